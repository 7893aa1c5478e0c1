/*
 * Shows a modal, always-on-top prompt and passes the typed text, with the ID from
 * DataAccess.Utilities.GetTechnicianID, to DSMInterface.ARM.IsCachedPasswordValid. Enter or OK
 * runs the check, and only a match closes the form with DialogResult.OK. Escape or Cancel closes
 * it with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Core
{
    /// <summary>
    /// Signature of a regulated certificate: the technician enters the password again and it is
    /// checked against the password of the last successful sign-in. OK once it matches; Cancel
    /// leaves the decision to the caller.
    /// </summary>
    public class Password : Form
    {
        /// <summary>
        /// InitializeComponent never creates this container, so it stays null and Dispose skips it.
        /// </summary>
        private Container components = null;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        public Password()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(12, 12);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(336, 40);
            this.lblPassword.TabIndex = 0;
            this.lblPassword.Text = "This is a regulated certificate. Please enter your password to sign it.";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(12, 56);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(336, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMessage.Location = new System.Drawing.Point(12, 84);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(336, 20);
            this.lblMessage.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(192, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // Password
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 148);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Password";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// True when the password is the one of the technician's last successful sign-in; a
        /// missing sign-in record counts as a wrong password.
        /// </summary>
        public static bool IsPasswordValid(string password)
        {
            try
            {
                return DSMInterface.ARM.IsCachedPasswordValid(DataAccess.Utilities.GetTechnicianID(), password);
            }
            catch (Exception)
            {
                // Any exception from the ID lookup or the check counts as a failed match instead
                // of propagating to the click handler.
                return false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsPasswordValid(txtPassword.Text))
            {
                lblMessage.Text = "Invalid password.";
                // A wrong entry is cleared and the dialog stays open until a match or Cancel.
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
