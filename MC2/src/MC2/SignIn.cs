/*
 * Shows a fixed dialog whose Sign in button passes the trimmed ID, user name and code, and the
 * untrimmed password, to Form1.SignIn. It closes with OK only when that call returns an empty
 * string; any other reply is shown in red and the password is cleared for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MC2
{
    /// <summary>
    /// The sign-in dialog: technician ID and password, checked by Form1.SignIn; for the first
    /// sign-in on this computer the Windows user name (Synerex technicians) or the set-up code
    /// the DSM server sent (partners).
    /// </summary>
    public class SignIn : Form
    {
        private Label lblTechnicianID;
        private TextBox txtTechnicianID;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblCode;
        private TextBox txtCode;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        public SignIn()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTechnicianID = new Label();
            this.txtTechnicianID = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.lblUserName = new Label();
            this.txtUserName = new TextBox();
            this.lblCode = new Label();
            this.txtCode = new TextBox();
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblTechnicianID.Location = new Point(12, 15);
            this.lblTechnicianID.Size = new Size(100, 20);
            this.lblTechnicianID.Text = "Technician ID";
            this.txtTechnicianID.Location = new Point(120, 12);
            this.txtTechnicianID.Name = "txtTechnicianID";
            this.txtTechnicianID.Size = new Size(180, 20);
            this.lblPassword.Location = new Point(12, 45);
            this.lblPassword.Size = new Size(100, 20);
            this.lblPassword.Text = "Password";
            this.txtPassword.Location = new Point(120, 42);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(180, 20);
            this.txtPassword.UseSystemPasswordChar = true;
            this.lblUserName.Location = new Point(12, 75);
            this.lblUserName.Size = new Size(100, 20);
            this.lblUserName.Text = "Windows user";
            this.txtUserName.Location = new Point(120, 72);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(180, 20);
            this.txtUserName.Text = Environment.UserName;
            this.lblCode.Location = new Point(12, 105);
            this.lblCode.Size = new Size(100, 20);
            this.lblCode.Text = "Set-up code";
            this.txtCode.Location = new Point(120, 102);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(180, 20);
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(12, 132);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(290, 32);
            this.btnOK.Location = new Point(144, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "Sign in";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(225, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(314, 207);
            this.Controls.Add(this.lblTechnicianID);
            this.Controls.Add(this.txtTechnicianID);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignIn";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ObdaNex - Sign in";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Runs on the UI thread, so the wait cursor is the only sign of progress until
            // Form1.SignIn returns.
            string reason = Form1.SignIn(txtTechnicianID.Text.Trim(), txtPassword.Text, txtUserName.Text.Trim(), txtCode.Text.Trim());
            Cursor = Cursors.Default;
            // A null reason also takes this branch, which leaves the dialog open with a blank
            // message.
            if (reason != "")
            {
                lblMessage.Text = reason;
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
