/*
 * Shows a modal grid of device records, built from either a general device list or a titrator
 * list, and stores the one the user picks in a public field for the caller to read. A constructor
 * loads the translation table, wraps each record in a DeviceItem whose customer name comes from a
 * per-form cache, and applies the translated texts to the controls. The Load event then fills the
 * grid from those items. OK or Enter checks that a row is selected, maps that row through its Tag
 * back to the same position in the source list, and only then lets the form close with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using DataAccess;
using DSMInterface;
using Device = DataAccess.Device;
using Customer = DSMInterface.Customer;
using ValvaRix;

namespace Core.Popups
{
    public class frmDeviceSelection : Form
    {
        /// <summary>
        /// Set only after a selection has been stored; FormClosing cancels every close attempt
        /// while it is false.
        /// </summary>
        private bool _validClosing;
        /// <summary>
        /// Filled by SetSelected when the chosen item came from the general device list; it stays
        /// null after a titrator is chosen.
        /// </summary>
        public Device _deviceSelected;
        private IList<Device> _devices;
        /// <summary>
        /// Filled by SetSelected when the chosen item came from the titrator list; it stays null
        /// after a general device is chosen.
        /// </summary>
        public TDevice _titratorDeviceSeelcted;
        private IList<TDevice> _titratorDevices;

        private string _serial = "";

        /// <summary>
        /// Caches customers by location number for the life of this form, including whatever
        /// GetCustomerByID returned for a number.
        /// </summary>
        private readonly IDictionary<string, Customer> _customers = new Dictionary<string, Customer>();

        /// <summary>
        /// The field is static, so each LoadStrings call replaces the strings for every instance.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        /// <summary>
        /// Holds one entry per source record, in source order, so an index into it is also an index
        /// into _devices or _titratorDevices.
        /// </summary>
        private IList<DeviceItem> _items; 

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grdDevices;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerLocationNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModelName;
        private System.Windows.Forms.Label lblMultipleDevices;

        /// <summary>
        /// Leaves _items null, so PopulateDevices adds no rows for a form built this way.
        /// </summary>
        public frmDeviceSelection()
        {
            InitializeComponent();
            LoadStrings();
            DisplayStrings();
        }

        public frmDeviceSelection(string serial)
        {
            InitializeComponent();
            LoadStrings();
            DisplayStrings();
            _serial = serial;
        }

        /// <summary>
        /// Each DeviceItem built here calls GetCustomer, so all customer lookups happen during
        /// construction, before the form is shown.
        /// </summary>
        public frmDeviceSelection(IList<Device> devices, string serial)
        {
            InitializeComponent();
            LoadStrings();
            _devices = devices;
            _serial = serial;
            _items = new List<DeviceItem>();
            foreach (var d in devices)
            {
                // The _customers field initializer has already run before this constructor body,
                // so GetCustomer can use the cache here.
                _items.Add(new DeviceItem(d, GetCustomer));
            }
            DisplayStrings();
        }

        public frmDeviceSelection(IList<TDevice> devices, string serial)
        {
            InitializeComponent();
            LoadStrings();
            _titratorDevices = devices;
            _serial = serial;
            _items = new List<DeviceItem>();
            foreach (var d in devices)
            {
                _items.Add(new DeviceItem(d, GetCustomer));
            }
            DisplayStrings();
        }

        private string getText(string key)
        {
            string temp = "";
            if (_stringHash.ContainsKey(key))
            {
                temp = (string)_stringHash[key];
            }
            // Both a missing key and an empty value show a message and return an empty string, so
            // labels then show blank.
            if (temp == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }
            return temp;
        }

        private void LoadStrings()
        {
            try
            {
                // On failure, the catch below calls getText on the static table as it was before
                // this call, since the assignment never happened.
                IObdaNexLocalization localization = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                // This must run before DisplayStrings, which reads every label and the font name
                // from the loaded strings.
                _stringHash = localization.LoadStrings("DeviceSelection.dat", "ENUDeviceSelection.dat", Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                // When the translation files cannot be loaded, the whole process ends with exit
                // code 0.
                Environment.Exit(0);
            }
        }

	    private void DisplayStrings() 
        {
            for (int i = 0; i < this.Controls.Count; i++) 
            {
                // Only the font family comes from the translations. Each control keeps its own
                // size and style.
                this.Controls[i].Font = new Font(getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);
            }

            lblMultipleDevices.Text = getText("LBL_MULTIPLEDEVICES");
            grdDevices.Columns["SerialNumber"].HeaderText = getText("HEADER_SERIALNUMBER");
            grdDevices.Columns["CustomerLocationNumber"].HeaderText = getText("HEADER_CUSTOMERID");
            grdDevices.Columns["CustomerName"].HeaderText = getText("HEADER_CUSTOMERNAME");
            grdDevices.Columns["ModelName"].HeaderText = getText("HEADER_MODEL");
	    }

        /// <summary>
        /// Rows are added on Load rather than in the constructor, so the grid is filled only when
        /// the form is about to be shown.
        /// </summary>
        private void frmDeviceSelection_Load(object sender, EventArgs e)
        {
            PopulateDevices();
        }

        private void PopulateDevices()
        {
            // Clearing first means a repeated load does not duplicate rows.
            grdDevices.Rows.Clear();
            if (_items != null && _items.Count > 0)
            {
                foreach (var d in _items)
                {
                    var rowIndex = grdDevices.Rows.Add(d.SerialNumber, d.CustomerLocationNumber, d.CustomerName, d.ModelName);
                    // The Tag links the row to its DeviceItem, which SetSelected needs after the
                    // user sorts the columns.
                    grdDevices.Rows[rowIndex].Tag = d;
                }
                grdDevices.AutoResizeColumns();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidateDeviceSelection())
            {
                MessageBox.Show(getText("MSG_NODEVICESELECTED"), getText("MSG_NODEVICESELECTEDHEADER"));
                return;
            }
            SetSelected();
            _validClosing = true;
            // _validClosing is set first because assigning DialogResult on a modal form starts the
            // close, and FormClosing checks the flag at that moment.
            DialogResult = DialogResult.OK;
        }

        private void frmDeviceSelection_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is attached to both the form and the grid, so Enter confirms the choice
            // wherever focus is.
            if (e.KeyCode == Keys.Return)
            {
                if (!ValidateDeviceSelection())
                {
                    MessageBox.Show(getText("MSG_NODEVICESELECTED"), getText("MSG_NODEVICESELECTEDHEADER"));
                    return;
                }
                SetSelected();
                _validClosing = true;
                DialogResult = DialogResult.OK;
            }
        }

        private void SetSelected()
        {
            // The row's Tag is used rather than its position because sorting reorders the grid
            // rows but not _items. The index into _items also indexes the source list, since both
            // constructors build _items in that list's order.
            var selectedItem = grdDevices.SelectedRows[0].Tag as DeviceItem;
            // For example, with items built from records A, B, C and the grid sorted so C is on
            // top, selecting that row gives C's item, IndexOf returns 2, and the lookup reads the
            // source record at position 2. When the Tag is null, the row's own position is used
            // instead.
            var index = selectedItem != null ? _items.IndexOf(selectedItem) : grdDevices.SelectedRows[0].Index;
            // Type records which constructor built the item, so only the matching list
            // (_titratorDevices or _devices) is read.
            if (_items[index].Type == DeviceItem.DeviceType.Titrator)
            {
                _titratorDeviceSeelcted = _titratorDevices[index];
            }
            else
            {
                _deviceSelected = _devices[index];
            }
        }

        private bool ValidateDeviceSelection()
        {
            // The grid has MultiSelect off and FullRowSelect on, so at most one row can be
            // selected.
            var valid = (grdDevices.SelectedRows.Count != 0);
            return valid;
        }

        private void grdDevices_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Cells are compared as text, not as numbers, so serial "10" sorts before "9".
            e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            // Setting Handled makes the grid use this result instead of its default comparison.
            e.Handled = true;
        }

        private void frmDeviceSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless OK or Enter has first stored a selection, so the caller
            // always gets a chosen device or titrator back.
            if (!_validClosing)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For example, three records with location numbers "100", "100" and "200" lead to two
        /// GetCustomerByID calls, and the second "100" record reads the cached result.
        /// </summary>
        private Customer GetCustomer(string locationNumber)
        {
            // Customers are fetched once per location number and cached, so records that share a
            // customer ID make only one lookup.
            if (!_customers.ContainsKey(locationNumber))
            {
                _customers.Add(locationNumber, DSMInterface.ARM.GetCustomerByID(locationNumber));
            }
            return _customers[locationNumber];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values set here are the keys DisplayStrings looks up. The English header
        /// and label texts set here are replaced with translated ones when a constructor calls
        /// DisplayStrings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceSelection));
            this.grdDevices = new System.Windows.Forms.DataGridView();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerLocationNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblMultipleDevices = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDevices)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDevices
            // 
            this.grdDevices.AllowUserToAddRows = false;
            this.grdDevices.AllowUserToDeleteRows = false;
            this.grdDevices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerialNumber,
            this.CustomerLocationNumber,
            this.CustomerName,
            this.ModelName});
            this.grdDevices.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdDevices.Location = new System.Drawing.Point(9, 65);
            this.grdDevices.MultiSelect = false;
            this.grdDevices.Name = "grdDevices";
            this.grdDevices.ReadOnly = true;
            this.grdDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDevices.Size = new System.Drawing.Size(551, 266);
            this.grdDevices.TabIndex = 3;
            this.grdDevices.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.grdDevices_SortCompare);
            this.grdDevices.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeviceSelection_KeyDown);
            // 
            // SerialNumber
            // 
            this.SerialNumber.HeaderText = "Serial Number";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Width = 90;
            // 
            // CustomerLocationNumber
            // 
            this.CustomerLocationNumber.HeaderText = "Customer ID";
            this.CustomerLocationNumber.Name = "CustomerLocationNumber";
            this.CustomerLocationNumber.ReadOnly = true;
            this.CustomerLocationNumber.Width = 83;
            // 
            // CustomerName
            // 
            this.CustomerName.HeaderText = "Customer Name";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            this.CustomerName.Width = 98;
            // 
            // ModelName
            // 
            this.ModelName.HeaderText = "Model Name";
            this.ModelName.Name = "ModelName";
            this.ModelName.ReadOnly = true;
            this.ModelName.Width = 85;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(249, 337);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblMultipleDevices
            // 
            this.lblMultipleDevices.Location = new System.Drawing.Point(9, 13);
            this.lblMultipleDevices.Name = "lblMultipleDevices";
            this.lblMultipleDevices.Size = new System.Drawing.Size(551, 31);
            this.lblMultipleDevices.TabIndex = 5;
            this.lblMultipleDevices.Text = "This Serial Number is assigned to multiple Customer IDs. Please select the record with the correct combination of serial number and Customer ID for the device under test.";
            // 
            // frmDeviceSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(572, 376);
            this.ControlBox = false;
            this.Controls.Add(this.lblMultipleDevices);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grdDevices);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeviceSelection";
            this.Text = "ObdaNex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeviceSelection_FormClosing);
            this.Load += new System.EventHandler(this.frmDeviceSelection_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeviceSelection_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdDevices)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This is one grid row, with the customer name resolved when the row is built.
        /// </summary>
        public class DeviceItem
        {
            /// <summary>
            /// Records which kind of source list an item was built from, so SetSelected reads the
            /// matching list.
            /// </summary>
            public enum DeviceType
            {
                Titrator,
                Other
            }

            public DeviceType Type;
            public string SerialNumber;
            public string CustomerLocationNumber;
            public string CustomerName;
            public string ModelName;

            /// <summary>
            /// The customer's Name is read from whatever getCustomer returns for the location
            /// number. In this form that is GetCustomer, so repeated numbers share one lookup.
            /// </summary>
            public DeviceItem(Device device, Func<string, Customer> getCustomer)
            {
                SerialNumber = device.SerialNumber;
                CustomerLocationNumber = device.CustomerLocationNumber;
                CustomerName = getCustomer(CustomerLocationNumber).Name;
                ModelName = device.ModelName;
                Type = DeviceType.Other;
            }

            /// <summary>
            /// This works the same way as the general device constructor, but it marks the item as
            /// Titrator so SetSelected reads _titratorDevices.
            /// </summary>
            public DeviceItem(TDevice device, Func<string, Customer> getCustomer)
            {
                SerialNumber = device.SerialNumber;
                CustomerLocationNumber = device.CustomerLocationNumber;
                CustomerName = getCustomer(CustomerLocationNumber).Name;
                ModelName = device.ModelName;
                Type = DeviceType.Titrator;
            }
        }
    }
}
