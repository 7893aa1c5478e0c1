/*
 * A single-question dialog: the user picks or types one text in a combo box, and the mode decides
 * what happens to it. On load it fills the list from the string table and, in edit-remarks mode,
 * fetches the current certificate report's new remarks. It then shows them one at a time, and each
 * OK appends the reason to the shown remark and saves it before moving on. The window can only
 * close through Finish, because Finish sets the flag that the Closing handler checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    /// <summary>
    /// Pick list of standard texts. EditRemarks (the default, opened after a screen saved edits)
    /// walks the certificate's new edit remarks and appends the reason picked or typed for each
    /// ("item: old -> new -- reason"), which marks it as answered. Remarks (new PickList(false))
    /// hands the remark picked to DataAccess.Utilities.Remark; ModificationTracking the reason
    /// to _reason.
    /// </summary>
    public class PickList : Form
    {
        /// <summary>
        /// The mode picks where the list comes from, whether Cancel is shown, and where an accepted
        /// text goes.
        /// </summary>
        public enum PickListType { EditRemarks, Remarks, ModificationTracking }

        /// <summary>
        /// Set only in ModificationTracking mode, when OK accepts a non-blank text; it stays ""
        /// otherwise.
        /// </summary>
        public string _reason = "";

        /// <summary>
        /// Static, so every instance shares it, and each LoadStrings call replaces it with the
        /// latest table.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        private readonly PickListType _type;
        /// <summary>
        /// Stays empty unless the dialog loads in EditRemarks mode.
        /// </summary>
        private ReportEditRemarks[] _remarks = new ReportEditRemarks[0];
        /// <summary>
        /// Position of the shown remark in _remarks; AnswerRemark advances it.
        /// </summary>
        private int _index;
        /// <summary>
        /// Finish sets this; while it is false, PickList_Closing refuses every close.
        /// </summary>
        private bool _closing;

        private Container components = null;
        private Label lblTitle;
        private Label lblRemark;
        private ComboBox cboReason;
        private Button btnOK;
        private Button btnCancel;

        public PickList()
            : this(PickListType.EditRemarks)
        {
        }

        public PickList(bool editRemarks)
            : this(editRemarks ? PickListType.EditRemarks : PickListType.Remarks)
        {
        }

        public PickList(PickListType type)
        {
            // _type is assigned after the controls are built, which works because nothing reads it
            // before the Load event.
            InitializeComponent();
            _type = type;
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.cboReason = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(456, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Reason for change";
            // 
            // lblRemark
            // 
            this.lblRemark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemark.Location = new System.Drawing.Point(12, 40);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(456, 48);
            this.lblRemark.TabIndex = 1;
            // 
            // cboReason
            // 
            this.cboReason.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReason.Location = new System.Drawing.Point(12, 96);
            this.cboReason.MaxLength = 200;
            this.cboReason.Name = "cboReason";
            this.cboReason.Size = new System.Drawing.Size(456, 24);
            this.cboReason.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(312, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(393, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PickList
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(480, 174);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboReason);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PickList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.TopMost = true;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.PickList_Closing);
            this.Load += new System.EventHandler(this.PickList_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A missing key gives "", which LoadStrings uses both as "no label text" and as the end of
        /// the REASON_n sequence.
        /// </summary>
        private string getText(string key)
        {
            if (_stringHash.ContainsKey(key))
            {
                return (string)_stringHash[key];
            }
            return "";
        }

        /// <summary>
        /// Reasons for a change are the values of the keys REASON_1, REASON_2 … of PickList.dat;
        /// certificate remarks are the lines of the remarks file (ENURemarks.dat or the one of the
        /// UI language) that CertEnd reads too. Without the file the text is typed.
        /// </summary>
        private void LoadStrings()
        {
            // If the localization load fails, the table is emptied: the reason list stays empty
            // and the designer title is kept.
            try
            {
                ValvaRix.IObdaNexLocalization loc = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                _stringHash = loc.LoadStrings("PickList.dat", "ENUPickList.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                _stringHash = new Hashtable();
            }
            if (_type == PickListType.Remarks)
            {
                // The remarks file is named from the upper-cased three-letter Windows language
                // name (for example "deu" gives DEURemarks.dat), with ENURemarks.dat as the
                // fallback.
                string file = System.IO.Path.Combine(DataAccess.Utilities.GetDirectory(), System.Globalization.CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper() + "Remarks.dat");
                if (!System.IO.File.Exists(file))
                {
                    file = System.IO.Path.Combine(DataAccess.Utilities.GetDirectory(), "ENURemarks.dat");
                }
                if (System.IO.File.Exists(file))
                {
                    // Lines are trimmed and blank ones skipped; if neither file exists, the list
                    // stays empty and the text must be typed.
                    foreach (string line in System.IO.File.ReadAllLines(file))
                    {
                        if (line.Trim() != "")
                        {
                            cboReason.Items.Add(line.Trim());
                        }
                    }
                }
            }
            else
            {
                // Keys are read in order until the first one that is missing or empty. With
                // REASON_1, REASON_2 and REASON_4, only two items are added.
                for (int i = 1; getText("REASON_" + i) != ""; i++)
                {
                    cboReason.Items.Add(getText("REASON_" + i));
                }
            }
            // The title changes only when the table has a label for this mode.
            if (getText(_type == PickListType.Remarks ? "LBL_REMARKS" : "LBL_REASON") != "")
            {
                lblTitle.Text = getText(_type == PickListType.Remarks ? "LBL_REMARKS" : "LBL_REASON");
            }
        }

        private void PickList_Load(object sender, EventArgs e)
        {
            LoadStrings();
            // Only Remarks mode offers Cancel; the other modes can only end through an accepted
            // OK.
            btnCancel.Visible = _type == PickListType.Remarks;
            if (_type != PickListType.EditRemarks)
            {
                return;
            }
            _remarks = ReportEditRemarks.GetNewRemarks(DataAccess.Utilities.cr.CertificateReportID);
            _index = 0;
            // With no new remarks, the dialog closes at once with OK and never shows.
            if (_remarks.Length == 0)
            {
                Finish(DialogResult.OK);
                return;
            }
            ShowRemark();
        }

        private void ShowRemark()
        {
            // The counter appears only with more than one remark; the second of three shows
            // "(2/3)".
            lblRemark.Text = _remarks[_index].Remark + (_remarks.Length > 1 ? "   (" + (_index + 1) + "/" + _remarks.Length + ")" : "");
            cboReason.Text = "";
            cboReason.Focus();
        }

        /// <summary>
        /// Adds the reason to the remark being shown and stores it; true when all new remarks
        /// have their reason.
        /// </summary>
        public bool AnswerRemark(string reason)
        {
            // The remark becomes "old text -- reason" and is saved before the index moves on. With
            // two remarks, the first call returns false and the second returns true.
            _remarks[_index].Remark = _remarks[_index].Remark + " -- " + reason;
            _remarks[_index].Update();
            _index++;
            return _index >= _remarks.Length;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string text = cboReason.Text.Trim();
            // A blank or whitespace-only entry is refused and the dialog stays open.
            if (text == "")
            {
                MessageBox.Show(this, "Please select or enter a text.", "ObdaNex");
                cboReason.Focus();
                return;
            }
            if (_type == PickListType.EditRemarks)
            {
                // While remarks remain, the next one is shown and the dialog stays open; it
                // reaches Finish only after the last answer.
                if (!AnswerRemark(text))
                {
                    ShowRemark();
                    return;
                }
            }
            else if (_type == PickListType.Remarks)
            {
                DataAccess.Utilities.Remark = text;
            }
            else
            {
                _reason = text;
            }
            Finish(DialogResult.OK);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Finish(DialogResult.Cancel);
        }

        private void Finish(DialogResult result)
        {
            // The flag must be set before Close, or PickList_Closing cancels this close too.
            _closing = true;
            DialogResult = result;
            Close();
        }

        /// <summary>
        /// Every new edit remark needs its reason, so the list closes only through its buttons.
        /// </summary>
        private void PickList_Closing(object sender, CancelEventArgs e)
        {
            if (!_closing)
            {
                // Every other way of closing the window is cancelled.
                e.Cancel = true;
            }
        }
    }
}
