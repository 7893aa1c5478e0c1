/*
 * Lets the user tick weights that have a conventional mass value (CMV) from the loaded weight
 * sets, then turns the ticked rows into summed nominal, CMV, tolerance and uncertainty figures
 * that the caller reads from the public fields. On load, each weight set number on Utilities.cr is
 * looked up, its CMV entries become grid rows, and the grid is sorted by nominal. Ticking a
 * checkbox commits the edit and refreshes the running total. OK or Enter runs SetValues first and
 * then IsDataValid. The form closes with DialogResult.OK only when validation passes, and the
 * fields are refilled on every OK press.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAccess;

namespace Core.Popups
{
    public partial class CertCMVSelection : Form
    {

        #region Variables
        /// <summary>
        /// SetValues fills these four sums over the ticked rows, converting each from grams to the
        /// unit returned by Utilities.GetUoM().
        /// </summary>
        public double _nominal = 0;
        public double _CMV = 0;
        public double _uncertainty = 0;
        public double _tolerance = 0;
        /// <summary>
        /// SetValues clears and rebuilds these lists, adding one entry per ticked row in grid
        /// order, so index i refers to the same weight in each list.
        /// </summary>
        public List<double> _toleranceArray = new List<double>();
        public List<double> _nominalArray = new List<double>();
        public List<string> _weightClassArray = new List<string>();
        /// <summary>
        /// SetValues sets this to the sum of the squared half-uncertainties, already in the display
        /// unit.
        /// </summary>
        public double _swedenUncertainty = 0;
        public double _swedenAirBuoyancy = 0;
        public double _uncertaintyComponentENAC = 0;
        /// <summary>
        /// Held in grams; it stays zero unless the target constructor is used.
        /// </summary>
        public double _targetNominal = 0;

        #endregion Variables

        #region Constructors
        public CertCMVSelection()
        {
            InitializeComponent();
            DisplayStrings();
        }

        /// <summary>
        /// Making the label visible is what makes IsDataValid require the selection to match this
        /// target.
        /// </summary>
        public CertCMVSelection(double targetNominalInGrams)
        {
            InitializeComponent();
            DisplayStrings();
            this._targetNominal = targetNominalInGrams;
            this.lblTargetNominal.Visible = true;
            this.lblTargetNominal.Text = DataAccess.Utilities.GetGlobalText("TEXT_TARGETNOMINAL") + ": "+ this._targetNominal + " g";
        }

        #endregion Constructors

        #region Event Handlers
        private void CertCMVSelection_Load(object sender, EventArgs e)
        {
            List<string> weightsetArray = new List<string>();

            // The scan stops at the first null entry, so any sets after a null gap are never
            // listed.
            for (int x = 0; x < Utilities.cr.WeightSetArray.Length; x++)
            {
                if (Utilities.cr.WeightSetArray[x] == null)
                {
                    break;
                }
                else
                {
                    weightsetArray.Add(Utilities.cr.WeightSetArray[x].WeightSetNumber);
                }
            }

            for (int x = 0; x < weightsetArray.Count; x++)
            {
                ConventionalMassLookup[] cmvArray = ConventionalMassLookup.GetAllCMV(weightsetArray[x]);

                for (int y = 0; y < cmvArray.Length; y++)
                {
                    // The cell order must match the designer's column order, because SetValues and
                    // CalculateTotalWeight read cells by index (0 select, 1 nominal, 2 CMV, 3
                    // class, 5 weight set number).
                    object[] row = { false, Convert.ToDouble(cmvArray[y].Nominal), cmvArray[y].CMV, WeightSet.getWeightSetByWeightSetNumber(weightsetArray[x]).WeightClassType, cmvArray[y].Serial, weightsetArray[x] };

                    // Entries whose CMV is an empty string are left out of the grid.
                    if (cmvArray[y].CMV != "")
                    {
                        this.dtgWeights.Rows.Add(row);
                    }
                }
            }

            // Nominal is stored as a double, so the sort is numeric: 2 comes before 10.
            this.dtgWeights.Sort(this.dtgWeights.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void DisplayStrings()
        {
            this.Text = Utilities.GetGlobalText("TEXT_SELECTCMVWEIGHTS");
            this.lblTotalWeightInfo.Text = Utilities.GetGlobalText("LBL_TOTALWEIGHTSELECTED") + ":";
            this.dtgWeights.Columns[0].HeaderText = Utilities.GetGlobalText("CLM_SELECT");
            this.dtgWeights.Columns[1].HeaderText = Utilities.GetGlobalText("CLM_NOMINAL");
            this.dtgWeights.Columns[2].HeaderText = Utilities.GetGlobalText("CLM_CMV");
            this.dtgWeights.Columns[3].HeaderText = Utilities.GetGlobalText("CLM_CLASS");
            this.dtgWeights.Columns[4].HeaderText =Utilities.GetGlobalText("CLM_SERIAL");
            this.dtgWeights.Columns[5].HeaderText = Utilities.GetGlobalText("CLM_WSSERIAL");
            this.btnOK.Text = Utilities.GetGlobalText("BTN_OK");
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees Enter even when the grid has focus.
        /// </summary>
        private void CertCMVSelection_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Reads _nominal, so it gives a meaningful answer only after SetValues has run.
        /// </summary>
        private bool IsDataValid()
        {
            if(_nominal > Calculations.GetMaxCapacity())
            {
                MessageBox.Show(Utilities.GetGlobalText("MSGBOX_TOTALWEIGHTINVALID_TEXT"), Utilities.GetGlobalText("MSGBOX_TOTALWEIGHTINVALID_HEADER"));
                return false;
            }

            if(lblTargetNominal.Visible)
            {
                // The comparison is exact equality. For example, with a 5 g target and a gram
                // unit, the ticked nominals must sum to exactly 5; 4.999 is rejected.
                if (_nominal != Convert.ToDouble(Utilities.ConvertFromGrams(Convert.ToDecimal(this._targetNominal), Utilities.cr.DeviceUnitOfMeasure)))
                {
                    MessageBox.Show(Utilities.GetGlobalText("MSGBOX_TARGETNOMINAL_TEXT"), Utilities.GetGlobalText("MSGBOX_TARGETNOMINAL_HEADER"));
                    return false;
                }
            }

            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SetValues must come first so validation sees the current selection. A failed check
            // leaves the form open, but the public fields already hold the new values.
            this.SetValues();

            if(!this.IsDataValid())
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// For each ticked row, uncertainty and tolerance in grams are looked up by weight set
        /// number and nominal. They are summed raw and converted once at the end, while the per-row
        /// tolerance list is converted row by row.
        /// </summary>
        private void SetValues()
        {
            double nominal = 0, CMV = 0, uncertainty = 0, uncertaintySweden = 0, tolerance = 0;

            this._nominalArray.Clear();
            this._toleranceArray.Clear();
            this._weightClassArray.Clear();

            for (int x = 0; x < this.dtgWeights.Rows.Count; x++)
            {
                // The cast works because every row is added with false in column 0.
                if ((bool)this.dtgWeights[0, x].Value)
                {
                    nominal += Convert.ToDouble(this.dtgWeights[1, x].Value.ToString());
                    CMV += Convert.ToDouble(this.dtgWeights[2, x].Value.ToString());

                    this._nominalArray.Add(Convert.ToDouble(this.dtgWeights[1, x].Value.ToString()));

                    double uncertaintyInGrams = ConventionalMassLookup.GetUncertainty(this.dtgWeights[5, x].Value.ToString(), Convert.ToDouble(this.dtgWeights[1, x].Value.ToString()));
                    double toleranceInGrams = ConventionalMassLookup.GetTolerance(this.dtgWeights[5, x].Value.ToString(), Convert.ToDouble(this.dtgWeights[1, x].Value.ToString()));

                    // For these two report types, a "Weight Cart" class is replaced by the weight
                    // set's DataSource value.
                    if (Utilities.cr.ReportType == "MTKalIND" || Utilities.cr.ReportType == "MTKalLAB")
                    {
                        if (this.dtgWeights[3, x].Value.ToString() == "Weight Cart")
                        {
                            this._weightClassArray.Add(WeightSet.getWeightSetByWeightSetNumber((this.dtgWeights[5, x].Value.ToString())).DataSource);
                        }
                        else
                        {
                            this._weightClassArray.Add(this.dtgWeights[3, x].Value.ToString());
                        }
                    }
                    else
                    {
                        this._weightClassArray.Add(this.dtgWeights[3, x].Value.ToString());
                    }

                    if (Utilities.cr.ReportType == "ENAC")
                    {
                        // For ENAC the uncertainty is halved before being added to both the plain
                        // sum and the Sweden sum.
                        uncertaintyInGrams = uncertaintyInGrams / 2;
                    }

                    uncertainty += uncertaintyInGrams;
                    tolerance += toleranceInGrams;

                    this._toleranceArray.Add(Convert.ToDouble(Utilities.ConvertFromGrams(Convert.ToDecimal(toleranceInGrams), Utilities.GetUoM())));
                    // Each term is converted, halved, squared and rounded to 15 decimals. An
                    // uncertainty of 0.004 gives (0.002)² = 0.000004.
                    uncertaintySweden += Math.Round(Math.Pow((Convert.ToDouble(Utilities.ConvertFromGrams(Convert.ToDecimal(uncertaintyInGrams), Utilities.GetUoM())) / 2),2), 15);
                }
            }

            this._tolerance = Convert.ToDouble(Utilities.ConvertFromGrams(Convert.ToDecimal(tolerance), Utilities.GetUoM()));
            this._nominal = Convert.ToDouble(Utilities.ConvertFromGrams(Convert.ToDecimal(nominal), Utilities.GetUoM()));
            this._CMV = Convert.ToDouble(Utilities.ConvertFromGrams(Convert.ToDecimal(CMV), Utilities.GetUoM()));
            this._uncertainty = Convert.ToDouble(Utilities.ConvertFromGrams(Convert.ToDecimal(uncertainty), Utilities.GetUoM()));
            this._swedenUncertainty = uncertaintySweden;
        }

        /// <summary>
        /// Moves E2 to E1 and F1 to E2, keeping other classes as given. It then converts the
        /// nominal to grams, looks up the total tolerance for that class and converts the result
        /// back to the given unit.
        /// </summary>
        private double GetUncertaintyESWInputs(double nominal, string modelClass, string unitOfMeasure)
        {
            if (modelClass == "E2")
            {
                modelClass = "E1";
            }
            else if (modelClass == "F1")
            {
                modelClass = "E2";
            }

            double nominalInGrams = Utilities.ConvertToGrams(nominal, unitOfMeasure);
            double uncertainty = Uncertainty.GetTotalTolerance(nominalInGrams, modelClass);
            double uncertaintyInUOM = Convert.ToDouble(Utilities.ConvertFromGrams(Convert.ToDecimal(uncertainty), unitOfMeasure));

            return uncertaintyInUOM;
        }

        /// <summary>
        /// Applies the same class shift, but only when CMVUsed is true. It returns the squared
        /// tolerance over 4 when the CMV is not used or the nominal is below 10 in the given unit,
        /// and over 2 otherwise. A tolerance of 0.2 gives 0.01 or 0.02.
        /// </summary>
        private double GetUncertaintyESW(double nominal, string modelClass, bool CMVUsed, string unitOfMeasure)
        {
            if(CMVUsed)
            {

                if (modelClass == "E2")
                {
                    modelClass = "E1";
                }
                else if (modelClass == "F1")
                {
                    modelClass = "E2";
                }
            }

            double nominalInGrams = Utilities.ConvertToGrams(nominal, unitOfMeasure);
            double uncertainty = Uncertainty.GetTotalTolerance(nominalInGrams, modelClass);
            double uncertaintyInUOM = Convert.ToDouble(Utilities.ConvertFromGrams(Convert.ToDecimal(uncertainty), unitOfMeasure));

            if (!CMVUsed)
            {
                return Math.Pow(uncertaintyInUOM, 2) / 4;
            }
            else
            {

                if (CMVUsed && nominal < 10)
                {
                    return Math.Pow(uncertaintyInUOM, 2) / 4;
                }
                
                return Math.Pow(uncertaintyInUOM, 2) / 2;
            }
        }

        private void dtgWeights_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Without committing, the checkbox cell would still hold its value from before the
            // click, and the total would lag one click behind.
            this.dtgWeights.CommitEdit(DataGridViewDataErrorContexts.Commit);
            this.lblTotalWeight.Text = (this.CalculateTotalWeight()).ToString();
        }

        /// <summary>
        /// Sums the raw grid nominal of the ticked rows with no unit conversion, unlike the
        /// _nominal value from SetValues.
        /// </summary>
        private double CalculateTotalWeight()
        {
            double totalWeight = 0;

            for(int x = 0; x < this.dtgWeights.Rows.Count; x++)
            {
                if((bool)this.dtgWeights[0,x].Value)
                {
                    totalWeight += Convert.ToDouble(this.dtgWeights[1, x].Value.ToString());
                }
            }

            return totalWeight;
        }

        #endregion Event Handlers
    }
}
