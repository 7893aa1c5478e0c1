/*
 * Shows a filterable grid of models and returns the chosen model name in _modelSelected. On load
 * the full list is fetched into a ModelData holder, and each edit of the name or capacity box
 * rebuilds the grid from that list. Labels, headers and fonts come from a translation table kept
 * in a static field, so every instance shares whichever table was loaded last. OK or Enter stores
 * the first cell of the selected row and sets DialogResult to OK, and FormClosing refuses any
 * close until that has happened.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Core.Popups
{
    public partial class frmModelSelection : Form
    {
        bool _MTComparable;
        string _serial = "";
        ModelData _modelData = new ModelData();
        public string _modelSelected = "";
        bool _validClosing = false;

        /// <summary>
        /// Static, so a load in any instance replaces the table that getText reads in all
        /// instances.
        /// </summary>
        private static System.Collections.Hashtable _stringHash = new System.Collections.Hashtable();


        public frmModelSelection()
        {
            InitializeComponent();
            LoadStrings();
            DisplayStrings();
        }

        public frmModelSelection(string serial, bool MTComparable)
        {
            InitializeComponent();
            ValvaRix.IObdaNexLocalization strings = ValvaRix.ObdaNexLocalization.GetTranslationHash();
            // Unlike the parameterless constructor, a load failure here propagates to the caller
            // instead of exiting.
            _stringHash = strings.LoadStrings("ModelMatch.dat", "ENUModelMatch.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            DisplayStrings();
            _MTComparable = MTComparable;
            _serial = serial;
        }

        /// <summary>
        /// Returns an empty string and shows a message box when the key is absent or maps to an
        /// empty value; callers still use the empty result.
        /// </summary>
        private string getText(string key)
        {
            string returnString = "";
            // --> Use the key to return the language dependent string.

            if (_stringHash.ContainsKey(key))
            {
                returnString = (string)_stringHash[key];
            }

            if (returnString == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }

            return returnString;
        }

        private void LoadStrings()
        {
            try
            {
                ValvaRix.IObdaNexLocalization strings = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                _stringHash = strings.LoadStrings("ModelMatch.dat", "ENUModelMatch.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                // The message is looked up in whatever table _stringHash already holds, then
                // Environment.Exit ends the whole process, not just this form.
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                System.Environment.Exit(0);
            }
        }

        private void DisplayStrings()
        {
            int i;
            for (i = 0; i < Controls.Count; i++)
            {
                // Replaces only the font family of each top-level control, keeping its size and
                // style.
                Controls[i].Font = new System.Drawing.Font(getText("FONT"), Controls[i].Font.Size, Controls[i].Font.Style);
            }

            lblModelName.Text = getText("LBL_MODEL");
            lblMaxCapacity.Text = getText("LBL_MAXCAPACITY");
            // Columns are looked up by their designer Name, so renaming a column there breaks
            // these lookups.
            grdModels.Columns["ModelName"].HeaderText = getText("HEADER_MODEL");
            grdModels.Columns["Configuration"].HeaderText = getText("HEADER_CONFIGURATION");
            grdModels.Columns["MaxCapacity"].HeaderText = getText("HEADER_MAXCAPACITY");
            grdModels.Columns["Capacity2"].HeaderText = getText("HEADER_CAPACITY2");
            grdModels.Columns["Capacity3"].HeaderText = getText("HEADER_CAPACITY3");
            grdModels.Columns["Capacity4"].HeaderText = getText("HEADER_CAPACITY4");
            grdModels.Columns["D1"].HeaderText = getText("HEADER_D1");
            grdModels.Columns["D2"].HeaderText = getText("HEADER_D2");
            grdModels.Columns["D3"].HeaderText = getText("HEADER_D3");
            grdModels.Columns["D4"].HeaderText = getText("HEADER_D4");
            
        }

        private void frmModelSelection_Load(object sender, EventArgs e)
        {
            //Get the model list and populate the datagridview

            _modelData._models = DataAccess.Model.GetGODOTModelList();

           

            PopulateModels();
        }

        private void PopulateModels()
        {
            //Clear out the list
            grdModels.Rows.Clear();

            //Now perform the search on the parameters
            string modelName = "";
            string maxCapacity = "";

            modelName = this.txtModelName.Text;
            maxCapacity = this.txtMaxCapacity.Text;

            // Rows are rebuilt from scratch on every call, and every text change in either box
            // comes here.
            List<DataAccess.Model> displayItems = _modelData.GetDisplayData(modelName, maxCapacity);

            if(displayItems.Count > 0)
            {
                foreach(DataAccess.Model displayModel in displayItems)
                {
                    string[] row = { displayModel.ModelName, displayModel.ConfigurationName, displayModel.Capacity1.ToString(),
                                     displayModel.Capacity2.ToString(), displayModel.Capacity3.ToString(), displayModel.Capacity4.ToString(),
                                     displayModel.d1.ToString(), displayModel.d2.ToString(), displayModel.d3.ToString(), displayModel.d4.ToString()};

                    grdModels.Rows.Add(row);
                }

                grdModels.AutoResizeColumns();
            }
            
        }

  
        private void txtModelName_TextChanged(object sender, EventArgs e)
        {
            PopulateModels();
        }

        private void txtMaxCapacity_TextChanged(object sender, EventArgs e)
        {
            PopulateModels();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //Save the model selected.

            if (ValidateModel() == false)
            {
                // Returning here leaves _validClosing false, so FormClosing cancels any close this
                // click would otherwise start.
                MessageBox.Show(getText("MSG_NOMODELSELECTED"), getText("MSG_NOMODELSELECTEDHEADER"));
                return;
            }

            // MultiSelect is off, so index 0 is the only selected row; cell 0 is the model name
            // column.
            _modelSelected = grdModels.SelectedRows[0].Cells[0].Value.ToString();

            // Must be true before DialogResult triggers the close, or FormClosing cancels it.
            _validClosing = true;

            this.DialogResult = DialogResult.OK;
        }



        private void frmModelSelection_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Wired to the form, both text boxes and the grid, so Enter in any of them runs
                // the same check and selection as OK.
                if (ValidateModel() == false)
                {
                    MessageBox.Show(getText("MSG_NOMODELSELECTED"), getText("MSG_NOMODELSELECTEDHEADER"));
                    return;
                }

                _modelSelected = grdModels.SelectedRows[0].Cells[0].Value.ToString();

                _validClosing = true;

                this.DialogResult = DialogResult.OK;
            }
        }

        private bool ValidateModel()
        {
            bool returnValue = true;

            // An empty result list or no selected row fails this check.
            if (grdModels.Rows.Count == 0 || grdModels.SelectedRows.Count == 0)
            {
                returnValue = false;
            }

            return returnValue;
        }

        private void grdModels_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Text columns compare as strings. Other columns compare numerically when the first
            // space-separated word of both cells parses as a decimal, so "100 kg" sorts after "20
            // kg", which string order would reverse; if either cell fails to parse, string order
            // is used. Of the numeric columns, only MaxCapacity and D1 are sortable.
            if (e.Column.Name == "ModelName" || e.Column.Name == "Configuration" )
            {
                e.SortResult = String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            else
            {
                string cell1 = e.CellValue1.ToString();
                decimal num1;
                bool isNum1 = decimal.TryParse(cell1.Split(' ')[0], out num1);

                string cell2 = e.CellValue2.ToString();
                decimal num2;
                bool isNum2 = decimal.TryParse(cell2.Split(' ')[0], out num2);
              

                if (isNum1 == true && isNum2 != false)
                {
                    e.SortResult = Decimal.Compare(num1, num2);
                }
                else
                {
                    e.SortResult = String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
                }
            }

            // Without Handled the grid ignores SortResult and uses its own comparison.
            e.Handled = true;
        }

        private void frmModelSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks any close that was not preceded by a valid selection.
            if (_validClosing == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Holds the full model list loaded on form load and filters it without changing it.
        /// </summary>
        public class ModelData
        {
            public List<DataAccess.Model> _models;

            public int Count()
            {
                return _models.Count;
            }

            /// <summary>
            /// Case-insensitive prefix match on ModelName; the capacity filter applies only when
            /// maxCapacity is numeric. Example: "ab" with "" keeps every model whose name starts
            /// with AB, "ab" with "500" keeps only those whose Capacity1 equals 500, and a
            /// non-numeric capacity such as "5x" is ignored.
            /// </summary>
            public List<DataAccess.Model> GetDisplayData(string modelName, string maxCapacity)
            {
                List<DataAccess.Model> items = new List<DataAccess.Model>();

                for (int i = 0; i < _models.Count; i++)
                {
                    //Check the model name first

                    if (_models[i].ModelName.ToUpper().StartsWith(modelName.ToUpper()))
                    {
                        if (DataAccess.Utilities.IsNumeric(maxCapacity) == false || (DataAccess.Utilities.IsNumeric(maxCapacity) == true && _models[i].Capacity1 == Convert.ToDecimal(maxCapacity)))
                        {
                            items.Add(_models[i]);
                        }
                    }
                       
                }

                
                return items;
            }
        }
    }
}
