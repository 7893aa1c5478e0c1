/*
 * Shows customers that match a partial name in a grid with a checkbox column, and hands the chosen
 * customer's location number back through the public field _selectedLocationNumber. The
 * constructor that takes a name fills the grid from Customer.getCustomerListByPartialName.
 * Clicking a cell unchecks every other row. OK, or Enter, scans the rows for a checked one. OK
 * (once a row is checked) and Cancel both clear the grid, set DialogResult and hide the form, so
 * the caller reads the field afterwards. Labels are replaced with Utilities.GetGlobalText values
 * when the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Core.Popups
{
    public class frmCompanySelection : Form
    {
        #region class properties
        /// <summary>
        /// An empty string means nothing was chosen. btnOK_Click resets it on each attempt and then
        /// sets it from column 1 of a checked row.
        /// </summary>
        public string _selectedLocationNumber = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView dtgCompany;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAddress1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAddress2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmState;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZip;

        #endregion

        #region default constructor
        /// <summary>
        /// Creates an instance of a <see cref="frmCompanySelection"/>
        /// </summary>
        public frmCompanySelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates an instance of a <see cref="frmCompanySelection"/> with the customer name Prefilled
        /// and search results loaded into the grid.
        /// </summary>
        /// <param name="CompanyName">Name of the company to search.</param>
        public frmCompanySelection(string CompanyName)
        {
            InitializeComponent();
            // Each Customer becomes one row, and the array order must match the column order set
            // in InitializeComponent: the unchecked select box, then location, name, two address
            // lines, city, state and postal code. An empty result leaves the grid with no rows.
            List<Customer> _namesList = Customer.getCustomerListByPartialName(CompanyName);
            for (int _iCtr = 0; _iCtr < _namesList.Count; _iCtr++)
            {
                object[] _row = new object[] {false, 
                                               _namesList[_iCtr].LocationNumber, 
                                               _namesList[_iCtr].Name, 
                                               _namesList[_iCtr].Address1, 
                                               _namesList[_iCtr].Address2,
                                               _namesList[_iCtr].City,
                                               _namesList[_iCtr].StateProvince,
                                               _namesList[_iCtr].ZipPostal};
                dtgCompany.Rows.Add(_row);
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the click event for the cancel button.
        /// Clears the datagrid when canceling to ensure another search will start fresh.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearDataGrid();
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Handles click event for the close button.
        /// Reads in the selected row location number, 
        /// Reads in the check box values, 
        /// Clears the datagrid as the selection was already made,
        /// Sets the dialogresult value and hides the dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The reset keeps an earlier choice from being returned when no row is checked now.
            _selectedLocationNumber = "";
            for (int _iCtr = 0; _iCtr < dtgCompany.Rows.Count; _iCtr++)
            {
                // The cast expects each select cell to hold a bool, which the constructor and the
                // click handler both store. If more than one row were checked, the last checked
                // row in grid order would win.
                if ((bool)dtgCompany[0, _iCtr].Value == true)
                {
                    _selectedLocationNumber = (string)dtgCompany[1, _iCtr].Value;
                }

            }
            // With no checked row the message is shown, the grid keeps its rows, and DialogResult
            // is not set, so the user can pick a row and try again.
            if (_selectedLocationNumber == "")
            {
                MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CUSTOMERREQUIRED_TEXT"), Utilities.GetGlobalText("MSGBOX_CUSTOMERREQUIRED_HEADER"));
            }
            else
            {
                // The grid is cleared only on success, so a failed attempt keeps the search
                // results on screen.
                ClearDataGrid();
                this.DialogResult = DialogResult.OK;
                this.Hide();
            }
        }

        /// <summary>
        /// Clears the rows in the datagrid to ensure future searches are a "clean slate".
        /// </summary>
        private void ClearDataGrid()
        {
            dtgCompany.Rows.Clear();
        }

        /// <summary>
        /// Handles the Cell end edit event for the datagridview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgCompany_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Handles the event for editing a cell.
        /// Assures that a user can only select one option at a time.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgCompany_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Every row except the clicked one is unchecked, whichever column was clicked, so at
            // most one row stays checked. The clicked row's own checkbox is left for the grid to
            // toggle.
            for (int _iCtr = 0; _iCtr < dtgCompany.Rows.Count; _iCtr++)
            {
                if (_iCtr != e.RowIndex)
                {
                    dtgCompany[0, _iCtr].Value = false;
                }
            }
        }

        /// <summary>
        /// Event handler for the key down event.
        /// Commits the current row so the user doesn't have to double click the checkbox to 
        /// finalize the process.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCompanySelection_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees Enter before the grid does. The pending cell
            // edit is committed first so that a checkbox ticked just before Enter is already true
            // when btnOK_Click scans the rows. For example, tick row 3 and press Enter, and row
            // 3's location number is returned.
            if (e.KeyCode == Keys.Enter)
            {
                dtgCompany.CommitEdit(DataGridViewDataErrorContexts.Commit);
                btnOK_Click(sender, e);
            }
        }


        /// <summary>
        /// Event handler for the form load event.
        /// Displays the control texts by calling them from the global text handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCompanySelection_Load(object sender, EventArgs e)
        {
            DisplayStrings();
        }
        #endregion
        #region class methods
        private void DisplayStrings()
        {
            // Load runs after the constructor has filled the grid, and these texts replace the
            // designer's literal ones. Columns are found by the Name strings set in
            // InitializeComponent, so renaming a column there breaks these lookups. Both address
            // headers share one text and get a " 1" or " 2" suffix.
            btnOK.Text = Utilities.GetGlobalText("BTN_OK");
            btnCancel.Text = Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER");
            this.Text = Utilities.GetGlobalText("TEXT_SELECTCOMPANY");
            dtgCompany.Columns["clmSelect"].HeaderText = Utilities.GetGlobalText("CLM_SELECT");
            dtgCompany.Columns["clmLocation"].HeaderText = Utilities.GetGlobalText("CLM_MTCUSTOMERID");
            dtgCompany.Columns["clmName"].HeaderText = Utilities.GetGlobalText("CLM_COMPANY");
            dtgCompany.Columns["clmAddress1"].HeaderText = Utilities.GetGlobalText("CLM_ADDRESS") + " 1";
            dtgCompany.Columns["clmAddress2"].HeaderText = Utilities.GetGlobalText("CLM_ADDRESS") + " 2";
            dtgCompany.Columns["clmCity"].HeaderText = Utilities.GetGlobalText("CLM_CITY");
            dtgCompany.Columns["clmState"].HeaderText = Utilities.GetGlobalText("CLM_STATE");
            dtgCompany.Columns["clmZip"].HeaderText = Utilities.GetGlobalText("CLM_POSTALCODE");
        }
        #endregion

        #region designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components owned by the designer container are disposed here. The base
            // form releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order in which columns are added here puts the select checkbox at index 0 and the
        /// location at index 1. The click handlers use those indexes, and the constructor builds
        /// its row arrays in the same order, so reordering the columns here changes what those
        /// methods read.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanySelection));
            this.btnOK = new System.Windows.Forms.Button();
            this.dtgCompany = new System.Windows.Forms.DataGridView();
            this.clmSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAddress1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAddress2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(471, 317);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(157, 24);
            this.btnOK.TabIndex = 644;
            this.btnOK.Text = "Use Selected Customer";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dtgCompany
            // 
            this.dtgCompany.AllowUserToAddRows = false;
            this.dtgCompany.AllowUserToDeleteRows = false;
            this.dtgCompany.AllowUserToOrderColumns = true;
            alternatingRowStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.dtgCompany.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dtgCompany.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.Color.Silver;
            columnHeaderStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCompany.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dtgCompany.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSelect,
            this.clmLocation,
            this.clmName,
            this.clmAddress1,
            this.clmAddress2,
            this.clmCity,
            this.clmState,
            this.clmZip});
            this.dtgCompany.Location = new System.Drawing.Point(12, 12);
            this.dtgCompany.Name = "dtgCompany";
            rowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dtgCompany.RowsDefaultCellStyle = rowStyle;
            this.dtgCompany.Size = new System.Drawing.Size(700, 299);
            this.dtgCompany.TabIndex = 643;
            this.dtgCompany.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCompany_CellEndEdit);
            this.dtgCompany.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCompany_CellContentClick);
            // 
            // clmSelect
            // 
            this.clmSelect.HeaderText = "Select";
            this.clmSelect.Name = "clmSelect";
            this.clmSelect.Width = 43;
            // 
            // clmLocation
            // 
            this.clmLocation.HeaderText = "MT Customer ID";
            this.clmLocation.Name = "clmLocation";
            this.clmLocation.ReadOnly = true;
            this.clmLocation.Width = 107;
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Company Name";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            this.clmName.Width = 107;
            // 
            // clmAddress1
            // 
            this.clmAddress1.HeaderText = "Address1";
            this.clmAddress1.Name = "clmAddress1";
            this.clmAddress1.ReadOnly = true;
            this.clmAddress1.Width = 80;
            // 
            // clmAddress2
            // 
            this.clmAddress2.HeaderText = "Address 2";
            this.clmAddress2.Name = "clmAddress2";
            this.clmAddress2.ReadOnly = true;
            this.clmAddress2.Width = 83;
            // 
            // clmCity
            // 
            this.clmCity.HeaderText = "City";
            this.clmCity.Name = "clmCity";
            this.clmCity.ReadOnly = true;
            this.clmCity.Width = 50;
            // 
            // clmState
            // 
            this.clmState.HeaderText = "State / Province";
            this.clmState.Name = "clmState";
            this.clmState.ReadOnly = true;
            this.clmState.Width = 108;
            // 
            // clmZip
            // 
            this.clmZip.HeaderText = "Postal Code";
            this.clmZip.Name = "clmZip";
            this.clmZip.ReadOnly = true;
            this.clmZip.Width = 89;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(634, 317);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 645;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCompanySelection
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(726, 354);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtgCompany);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompanySelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Company";
            this.Load += new System.EventHandler(this.frmCompanySelection_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCompanySelection_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCompany)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
