/*
 * Shows a grid of test-weight rows (quantity, class, nominal) and, when OK is pressed, turns them
 * into a total weight, a tolerance, an uncertainty and a squared uncertainty component that the
 * caller reads from public fields. The class choices come from the weight sets in
 * DataAccess.Utilities.cr. Editing a row's class rebuilds that row's nominal choices, and a weight
 * cart's nominal is locked to the value looked up by its cart number. Every calculation branches
 * on cr.ReportType and on the unit from GetUoM. Grid nominals are held in the display unit and
 * converted to grams for the lookup helpers. The results are set only on the OK path, so a caller
 * should read them only after the dialog returns DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DataAccess;
using System.Collections.Generic;


namespace Core.Popups
{
    public partial class CertWeightSelection : Form
    {
        /// <summary>
        /// Summed uncertainty in the display unit, set only by btnOK_Click; it stays 0 if the
        /// dialog is closed any other way.
        /// </summary>
        public double uncertainty;
        /// <summary>
        /// Summed tolerance from CalculateTolerance, in the display unit, set only on OK.
        /// </summary>
        public double tolerance;
        /// <summary>
        /// Quantity times nominal summed over valid rows, in the display unit. It is stored before
        /// the capacity check, so it holds a value even when OK is rejected.
        /// </summary>
        public double totalWeight;
        /// <summary>
        /// Variance-style term from CalculateUncertaintySquaredComponent; it is nonzero only for
        /// the MTKalIND and MTKalLAB report types.
        /// </summary>
        public double uncertaintySquaredComponent;
        /// <summary>
        /// These three lists are parallel: index i of each describes the same grid row, in grid
        /// order. They start empty and are only appended to, by UpdateUsedWeights.
        /// </summary>
        public List<int> _numberOfWeights = new List<int>();
        public List<double> _nominal = new List<double>();
        public List<string> _weightClass = new List<string>();

        /// <summary>
        /// Starts with an empty grid. DisplayStrings runs before InitializeDataGridProperties, so
        /// the UpdateHeader call inside the latter can replace the plain nominal header with one
        /// that carries the unit.
        /// </summary>
        public CertWeightSelection()
        {
            InitializeComponent();
            DisplayStrings();
            InitializeDataGridProperties();
        }

        /// <summary>
        /// Prefills the grid from an earlier selection. The lists are read in parallel by index, so
        /// nominal and weightClass must be at least as long as numberOfWeights. The option lists
        /// are built before any rows are added, so the combo cells have items to match against.
        /// </summary>
        public CertWeightSelection(List<int> numberOfWeights, List<double> nominal, List<string> weightClass, int pallets)
        {
            InitializeComponent();
            DisplayStrings();
            UpdateHeader();
            InitializeDataGridProperties();
            InitializeDataGridValues(numberOfWeights, nominal, weightClass, pallets);
        }

        /// <summary>
        /// Adds one row per entry. A null or empty numberOfWeights adds no rows, but the total
        /// label is still refreshed at the end.
        /// </summary>
        private void InitializeDataGridValues(List<int> numberOfWeights, List<double>nominal, List<string>weightClass, int pallets)
        {
            if ( numberOfWeights != null && numberOfWeights.Count > 0)
            {
                for (int i = 0; i < numberOfWeights.Count; i++)
                {
                    // The nominal goes in as text so that it can match the string items held by
                    // the nominal combo lists.
                    object[] newRow = { numberOfWeights[i], weightClass[i], nominal[i].ToString() };
                    dtgWeightSets.Rows.Add(newRow);
                    // A cart's nominal is added to the column items before it is assigned, because
                    // a combo cell whose value is not among its items raises DataError.
                    if ( weightClass[i].StartsWith("Weight Cart") )
                    {
                        if (!clmNominal.Items.Contains(nominal[i].ToString()))
                        {
                            clmNominal.Items.Add(nominal[i].ToString());
                        }
                        dtgWeightSets[2, i].Value = nominal[i].ToString();
                        dtgWeightSets[2, i].ReadOnly = true;
                    }
                    // Reuses the class-changed handler for column 1 of row i. Prefilled rows
                    // therefore get the same nominal list, read-only state and lb/oz handling as
                    // rows edited by hand. For carts, the handler replaces the value set above
                    // with the nominal from the cart lookup.
                    dtgWeightSets_CellEndEdit(new object(), new DataGridViewCellEventArgs(1, i));
                }
            }
            UpdateTotalWeight();
        }

        /// <summary>
        /// The order matters: the header and both option lists must be in place before any rows are
        /// added.
        /// </summary>
        private void InitializeDataGridProperties()
        {
            UpdateHeader();
            PopulateClassOptions();
            PopulateNominalOptions();
        }

        private void CertWeightSelection_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds text such as "&lt;nominal label&gt; (kg)". This overrides the plain label that
        /// DisplayStrings puts on column 2.
        /// </summary>
        private void UpdateHeader()
        {
            clmNominal.HeaderText = DataAccess.Utilities.GetGlobalText("LBL_NOMINAL") + " (" + DataAccess.Utilities.GetUoM() + ")";
        }

        /// <summary>
        /// Each weight cart gets its own option, "Weight Cart - &lt;set number&gt;", which later
        /// code splits on '-' to find the cart. Other sets contribute their ClassOIML, skipped when
        /// the list already holds that set's WeightClassType.
        /// </summary>
        private void PopulateClassOptions()
        {
            List<string> classOptions = new List<string>();
            for (int a = 0; a < DataAccess.Utilities.cr.WeightSetArray.Length; a++)
            {
                // Reading stops at the first null entry, so any sets stored after a gap are never
                // offered.
                if (DataAccess.Utilities.cr.WeightSetArray[a] == null) { break; }
                
                if (DataAccess.Utilities.cr.WeightSetArray[a].ClassOIML == "Weight Cart")
                {
                    classOptions.Add("Weight Cart - " + DataAccess.Utilities.cr.WeightSetArray[a].WeightSetNumber);
                }
                else if (!classOptions.Contains(DataAccess.Utilities.cr.WeightSetArray[a].WeightClassType))
                {
                    classOptions.Add(DataAccess.Utilities.cr.WeightSetArray[a].ClassOIML);
                }
            }
            
            for ( int b = 0; b < classOptions.Count; b++)
            {
                clmClass.Items.Add(classOptions[b]);
            }
        }

        private void PopulateNominalOptions()
        {
            string uom = DataAccess.Utilities.GetUoM();
            // For these two report types the column keeps a fixed 1-2-5 series from 1 mg to 5,000
            // kg. The values are written in grams and converted to the display unit.
            // PopulateNominalOptions(int) returns early for these types, so this column list is
            // what every row offers.
            if (DataAccess.Utilities.cr.ReportType == "MTKalIND" || DataAccess.Utilities.cr.ReportType == "MTKalLAB")
            {
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)0.001, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)0.002, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)0.005, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)0.010, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)0.020, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)0.050, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)0.100, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)0.200, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)0.500, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)1, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)2, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)5, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)10, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)20, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)50, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)100, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)200, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)500, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)1000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)2000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)5000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)10000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)20000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)50000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)100000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)200000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)500000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)1000000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)2000000, uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertFromGrams((decimal)5000000, uom).ToString());
            }
            else
            {
                // Other report types get a 1-2-5 series from 0.05 kg to 1,000 kg, converted from
                // kg to the display unit. Only the four values below 1 kg have '.' replaced by the
                // current culture's decimal separator.
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(0.05), "kg", uom).ToString().Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(0.1), "kg", uom).ToString().Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(0.2), "kg", uom).ToString().Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(0.5), "kg", uom).ToString().Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(1), "kg", uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(2), "kg", uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(5), "kg", uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(10), "kg", uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(20), "kg", uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(50), "kg", uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(100), "kg", uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(200), "kg", uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(500), "kg", uom).ToString());
                clmNominal.Items.Add(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(1000), "kg", uom).ToString());
            }
        }

        /// <summary>
        /// Builds a per-cell list that replaces the column list for one row. Its entries are the
        /// nominals GetNominalsBasedOnToleranceClass returns for the row's class, converted from
        /// grams to the display unit and formatted by ConvertScientific. The class cell must hold a
        /// value; the CellEndEdit caller checks this before calling.
        /// </summary>
        private void PopulateNominalOptions(int row)
        {
            if (DataAccess.Utilities.cr.ReportType == "MTKalIND" || DataAccess.Utilities.cr.ReportType == "MTKalLAB")
            {
                // The MTKal report types keep the column-wide list built by
                // PopulateNominalOptions().
                return;
            }

            string uom = DataAccess.Utilities.GetUoM();
            ((DataGridViewComboBoxCell)dtgWeightSets[2, row]).Items.Clear();
            double[] availableNominals = DataAccess.Uncertainty.GetNominalsBasedOnToleranceClass(dtgWeightSets[1, row].Value.ToString());
            for (int a = 0; a < availableNominals.Length; a++)
            {
                ((DataGridViewComboBoxCell)dtgWeightSets[2, row]).Items.Add((DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertFromGramsDouble(availableNominals[a], uom))).Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
            }
        }

        /// <summary>
        /// Unlike the other loops, this one visits every row, including the empty new-row entry. It
        /// skips any row whose quantity or nominal is null or not numeric, so it can run on a
        /// half-filled grid. Example: rows of 2 × 5 and 3 × 0.5 give 11.5 in the display unit.
        /// </summary>
        private double CalculateTotalWeight()
        {
            double total = 0;
            for (int b = 0; b < dtgWeightSets.Rows.Count; b++)
            {
                if (dtgWeightSets.Rows[b].Cells[0].Value != null && dtgWeightSets.Rows[b].Cells[2].Value != null && DataAccess.Utilities.IsNumeric(dtgWeightSets.Rows[b].Cells[0].Value) && DataAccess.Utilities.IsNumeric(dtgWeightSets.Rows[b].Cells[2].Value))
                {
                    int numOfWeights = Convert.ToInt32(dtgWeightSets.Rows[b].Cells[0].Value);
                    double sizeOfWeights = Convert.ToDouble(dtgWeightSets.Rows[b].Cells[2].Value);
                    total += numOfWeights * sizeOfWeights;
                }
            }
            return total;
        }

        /// <summary>
        /// Skips the last row, which is the grid's empty new-row entry, and assumes IsDataValidated
        /// has passed, since class values are read with ToString. The branch order decides each
        /// row's formula. ENAC and ENACSub rows above 1,000 g use the ENAC weights formula, even
        /// for carts. Next, carts take their conventional-mass tolerance. Then 17025 and HB44 in lb
        /// or oz use GetTolerance. All other rows use GetTotalTolerance in grams. Each row's value
        /// is multiplied by its quantity.
        /// </summary>
        private double CalculateTolerance()
        {
            double exactTolerance = 0;
            double tolerance = 0;
            string weightClass = "";
            double sizeOfWeights = 0;
            int numOfWeights = 0;
            for (int a = 0; a < dtgWeightSets.Rows.Count-1; a++)
            {
                numOfWeights = Convert.ToInt32(dtgWeightSets.Rows[a].Cells[0].Value);
                sizeOfWeights = Convert.ToDouble(dtgWeightSets.Rows[a].Cells[2].Value);
                weightClass = dtgWeightSets.Rows[a].Cells[1].Value.ToString();
                double sizeOfWeightsGrams = DataAccess.Utilities.ConvertToGrams(sizeOfWeights, DataAccess.Utilities.GetUoM());
                // The threshold is in grams, so a 2 kg row (2000 g) qualifies, while a 500 g row
                // falls through to the checks below whatever the report type.
                if (sizeOfWeightsGrams > 1000)
                {
                    if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
                    {
                        tolerance += (numOfWeights) * Calculations.CalculateUncertaintyWeightsENAC(sizeOfWeightsGrams, weightClass);
                        continue;
                    }
                }
                
                if (dtgWeightSets[1, a].Value.ToString().StartsWith("Weight Cart"))
                {
                    // A cart class such as "Weight Cart - 12" splits on '-' and trims to "12". The
                    // first conventional-mass record for that number supplies the tolerance, in
                    // grams, which joins the grams total.
                    tolerance += (numOfWeights) * DataAccess.ConventionalMassLookup.GetAllCMV(dtgWeightSets[1, a].Value.ToString().Split('-')[1].Trim())[0].Tolerance;
                }
                else
                {
                    if (( DataAccess.Utilities.cr.ReportType == "17025" || DataAccess.Utilities.cr.ReportType == "HB44") && ( DataAccess.Utilities.GetUoM() == "lb" || DataAccess.Utilities.GetUoM() == "oz"))
                    {
                        exactTolerance += (numOfWeights) * DataAccess.Uncertainty.GetTolerance(sizeOfWeights, weightClass, DataAccess.Utilities.GetUoM());
                        continue;
                    }
                    else
                    {
                        tolerance += (numOfWeights) * DataAccess.Uncertainty.GetTotalTolerance(sizeOfWeightsGrams, weightClass);
                    }
                }
            }
            // For 17025 and HB44 in lb or oz, GetTolerance already works in the display unit and
            // those rows were summed straight into exactTolerance, so only the cart tolerances held
            // in grams are converted and added. Every other case sums grams in tolerance and converts once here. For
            // example, 3 weights at 1 g each give 3 g, shown as 0.003 when the unit is kg.
            if ((DataAccess.Utilities.cr.ReportType == "17025" || DataAccess.Utilities.cr.ReportType == "HB44") && (DataAccess.Utilities.GetUoM() == "lb" || DataAccess.Utilities.GetUoM() == "oz"))
            {
                exactTolerance += Convert.ToDouble(DataAccess.Utilities.ConvertFromGrams(Convert.ToDecimal(tolerance), DataAccess.Utilities.GetUoM()));
            } else {
                exactTolerance = Convert.ToDouble(DataAccess.Utilities.ConvertFromGrams(Convert.ToDecimal(tolerance), DataAccess.Utilities.GetUoM()));
            }
            return exactTolerance;
        }

        /// <summary>
        /// MTKalIND treats the summed tolerance as a rectangular bound and returns (tolerance /
        /// √3)². For a tolerance of 0.003 that is about 0.001732², or roughly 3.0e-6. MTKalLAB
        /// sums, per weight, the square of half its total uncertainty after conversion to the
        /// display unit, so 4 weights with uncertainty 0.002 each give 4 × 0.001² = 4e-6. Every
        /// other report type returns 0.
        /// </summary>
        private double CalculateUncertaintySquaredComponent()
        {
            if (DataAccess.Utilities.cr.ReportType == "MTKalIND")
            {
                // Calls CalculateTolerance again instead of reading the tolerance field, so the
                // result does not depend on the order of the calls in btnOK_Click.
                double tol = CalculateTolerance() / Math.Sqrt(3);
                return Math.Pow(tol, 2);
            }
            else if (DataAccess.Utilities.cr.ReportType == "MTKalLAB")
            {
                double squaredComponent = 0;
                for (int a = 0; a < dtgWeightSets.Rows.Count - 1; a++)
                {
                    int numOfWeights = Convert.ToInt32(dtgWeightSets.Rows[a].Cells[0].Value);
                    double sizeOfWeights = Convert.ToDouble(dtgWeightSets.Rows[a].Cells[2].Value);
                    string weightClass = dtgWeightSets.Rows[a].Cells[1].Value.ToString();
                    double totalUncert = DataAccess.Uncertainty.GetTotalUncertainty(DataAccess.Utilities.ConvertToGrams(sizeOfWeights, DataAccess.Utilities.GetUoM()), weightClass);
                    // The uncertainty is converted to the display unit before it is halved and
                    // squared, so the term is in that unit squared.
                    totalUncert = Math.Pow(Convert.ToDouble(DataAccess.Utilities.ConvertFromGrams(Convert.ToDecimal(totalUncert), DataAccess.Utilities.GetUoM()) / 2), 2);
                    squaredComponent += numOfWeights * totalUncert;
                }
                return squaredComponent;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums the per-row uncertainty in the display unit, with the formula picked by report
        /// type. Like CalculateTolerance, it skips the last row and expects validated data.
        /// </summary>
        private double CalculateUncertainty()
        {
            double uncertainty = 0;
            for (int a = 0; a < dtgWeightSets.Rows.Count-1; a++)
            {
                int numOfWeights = Convert.ToInt32(dtgWeightSets.Rows[a].Cells[0].Value);
                double sizeOfWeights = Convert.ToDouble(dtgWeightSets.Rows[a].Cells[2].Value);
                string weightClass = dtgWeightSets.Rows[a].Cells[1].Value.ToString();
                
                // ENAC and ENACSub divide each contribution by √3. Carts use their record's
                // tolerance, and ENAC weights up to 100 g use the total tolerance. All remaining
                // rows, including every non-cart ENACSub row, use the GetCclassValue factor times
                // the nominal in the display unit.
                if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
                {
                    double weightSize = DataAccess.Utilities.ConvertToGrams(sizeOfWeights, DataAccess.Utilities.GetUoM());
                    if (dtgWeightSets[1, a].Value.ToString().StartsWith("Weight Cart"))
                    {
                        uncertainty += (numOfWeights) * DataAccess.Utilities.ConvertFromGramsDouble(DataAccess.ConventionalMassLookup.GetAllCMV(dtgWeightSets[1, a].Value.ToString().Split('-')[1].Trim())[0].Tolerance, DataAccess.Utilities.GetUoM()) / Math.Sqrt(3);
                    }
                    else if (weightSize <= 100 && DataAccess.Utilities.cr.ReportType == "ENAC")
                    {
                        uncertainty += (numOfWeights) * DataAccess.Utilities.ConvertFromGramsDouble(DataAccess.Uncertainty.GetTotalTolerance(weightSize, weightClass) / Math.Sqrt(3), DataAccess.Utilities.GetUoM());
                    }
                    else 
                    {
                        uncertainty += (numOfWeights) * (Calculations.Uncertainty.ENAC.GetCclassValue(weightClass) * sizeOfWeights / Math.Sqrt(3));
                    }
                }
                else if ((DataAccess.Utilities.cr.ReportType == "SCC" ||  DataAccess.Utilities.cr.ReportType == "SEA") &&((Calculations.ConvertToGrams(sizeOfWeights, DataAccess.Utilities.GetUoM()) < 100) || weightClass == "ASTM 0" || weightClass == "ASTM 1" || weightClass == "ASTM 2" || weightClass == "ASTM 3" || weightClass == "ASTM 4" || weightClass == "ASTM 5" || weightClass == "ASTM 6" || weightClass == "ASTM 7" || weightClass == "NIST F" || weightClass == "Inspector Class 3" || weightClass == "Inspector Class 2" || weightClass == "Inspector Class 1" ))
                {
                    // SCC and SEA reach this branch for weights under 100 g or for the ASTM, NIST
                    // F and Inspector classes listed above. The contribution is the cart or class
                    // tolerance converted from grams, with no √3 divisor.
                    double weightSize = DataAccess.Utilities.ConvertToGrams(sizeOfWeights, DataAccess.Utilities.GetUoM());
                    if (dtgWeightSets[1, a].Value.ToString().StartsWith("Weight Cart"))
                    {
                        uncertainty += (numOfWeights) * DataAccess.Utilities.ConvertFromGramsDouble(DataAccess.ConventionalMassLookup.GetAllCMV(dtgWeightSets[1, a].Value.ToString().Split('-')[1].Trim())[0].Tolerance, DataAccess.Utilities.GetUoM());
                    }
                    else
                    {
                        uncertainty += (numOfWeights) * DataAccess.Utilities.ConvertFromGramsDouble(DataAccess.Uncertainty.GetTolerance(weightSize, weightClass), DataAccess.Utilities.GetUoM());
                        continue;
                    }
                }
                else if (DataAccess.Utilities.cr.ReportType == "SCC" || DataAccess.Utilities.cr.ReportType == "SEA")
                {
                    // The remaining SCC and SEA rows use a per-class factor times quantity and
                    // nominal. A cart row first replaces its class with the DataSource of its
                    // weight set, and that value is then matched against the class names below.
                    // Example: 2 weights of 20 in class F1 add 2 × 20 × 5e-6 = 0.0002. A class
                    // that matches none of the names adds nothing.
                    if (dtgWeightSets[1, a].Value.ToString().StartsWith("Weight Cart"))
                    {
                        weightClass = DataAccess.WeightSet.getWeightSetByWeightSetNumber(dtgWeightSets[1, a].Value.ToString().Split('-')[1].Trim()).DataSource;
                    }
                    
                    if (weightClass == "E1")
                    {
                        uncertainty += (numOfWeights) * sizeOfWeights * 5 * Math.Pow(10, -7);
                    }
                    else if (weightClass == "E2")
                    {
                        uncertainty += (numOfWeights) * sizeOfWeights * 1.5 * Math.Pow(10, -6);
                    }
                    else if (weightClass == "F1")
                    {
                        uncertainty += (numOfWeights) * sizeOfWeights * 5 * Math.Pow(10, -6);
                    }
                    else if (weightClass == "F2")
                    {
                        uncertainty += (numOfWeights) * sizeOfWeights * 1.5 * Math.Pow(10, -5);
                    }
                    else if (weightClass == "M1")
                    {
                        uncertainty += (numOfWeights) * sizeOfWeights * 5 * Math.Pow(10, -5);
                    }
                    else if (weightClass == "M2")
                    {
                        uncertainty += (numOfWeights) * sizeOfWeights * 1.5 * Math.Pow(10, -4);
                    }
                    else if (weightClass == "M3")
                    {
                        uncertainty += (numOfWeights) * sizeOfWeights * 5 * Math.Pow(10, -4);
                    }
                    else if (weightClass == "M1-2")
                    {
                        uncertainty += (numOfWeights) * sizeOfWeights * 1 * Math.Pow(10, -5);
                    }
                    else if (weightClass == "M2-3")
                    {
                        uncertainty += (numOfWeights) * sizeOfWeights * 1 * Math.Pow(10, -4);
                    }
                }
                else
                {
                    // Other report types multiply the per-weight uncertainty in grams (from the
                    // cart record or GetTotalUncertainty) by the quantity. The row total is then
                    // converted to the display unit before it is added.
                    double rowUncertainty;
                    if (dtgWeightSets[1, a].Value.ToString().StartsWith("Weight Cart"))
                    {
                        rowUncertainty = (numOfWeights) * DataAccess.ConventionalMassLookup.GetAllCMV(dtgWeightSets[1, a].Value.ToString().Split('-')[1].Trim())[0].Uncertainty;
                    }
                    else
                    {
                        rowUncertainty = (numOfWeights) * DataAccess.Uncertainty.GetTotalUncertainty(DataAccess.Utilities.ConvertToGrams(sizeOfWeights, DataAccess.Utilities.GetUoM()), weightClass);
                    }
                    uncertainty += Convert.ToDouble(DataAccess.Utilities.ConvertFromGrams(Convert.ToDecimal(rowUncertainty), DataAccess.Utilities.GetUoM()));
                }
            }
            return uncertainty;
        }

        /// <summary>
        /// Applies the translated labels. The column 2 header set here has no unit; UpdateHeader,
        /// which the constructors call afterwards, replaces it.
        /// </summary>
        private void DisplayStrings()
        {
            lblTotalWeightInfo.Text = DataAccess.Utilities.GetGlobalText("LBL_TOTALWEIGHTSELECTED") + ":";
            dtgWeightSets.Columns[0].HeaderText = DataAccess.Utilities.GetGlobalText("LBL_QUANTITY");
            dtgWeightSets.Columns[2].HeaderText = DataAccess.Utilities.GetGlobalText("LBL_NOMINAL");
            dtgWeightSets.Columns[1].HeaderText = DataAccess.Utilities.GetGlobalText("LBL_CLASS");
            btnOK.Text = DataAccess.Utilities.GetGlobalText("BTN_OK");
        }

        /// <summary>
        /// Every row except the new-row entry needs a numeric quantity, a numeric nominal and a
        /// non-null class; the first failing row returns false. A grid with no filled rows passes
        /// and yields zero results.
        /// </summary>
        private bool IsDataValidated()
        {
            for (int i = 0; i < dtgWeightSets.Rows.Count-1; i++)
            {
                if (DataAccess.Utilities.IsNumeric(dtgWeightSets.Rows[i].Cells[0].Value) && DataAccess.Utilities.IsNumeric(dtgWeightSets.Rows[i].Cells[2].Value) && dtgWeightSets.Rows[i].Cells[1].Value != null)
                {
                    continue;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The steps run in order. Validation comes first, because the calculations convert and
        /// read cell values without checks. The capacity check returns before uncertainty,
        /// tolerance and the lists are touched. On either failure a message is shown and the form
        /// stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if ( !IsDataValidated() )
            {
                MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_VALIDATEDATA_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_VALIDATEDATA_HEADER"));
                return;
            }

            totalWeight = CalculateTotalWeight();
            if (totalWeight > Calculations.GetMaxCapacity() )
            {
                MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_TOTALWEIGHTINVALID_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_TOTALWEIGHTINVALID_HEADER"));
                return;
            }
            uncertainty = CalculateUncertainty();
            tolerance = CalculateTolerance();
            uncertaintySquaredComponent = CalculateUncertaintySquaredComponent();
            UpdateUsedWeights();
            // Tells a ShowDialog caller that the public result fields and lists now hold this
            // selection.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Appends each row's quantity, nominal and class in grid order; the lists are not cleared
        /// first.
        /// </summary>
        private void UpdateUsedWeights()
        {
            for (int i = 0; i < dtgWeightSets.Rows.Count-1; i++ )
            {
                _numberOfWeights.Add(Convert.ToInt32(dtgWeightSets.Rows[i].Cells[0].Value));
                _nominal.Add(Convert.ToDouble(dtgWeightSets.Rows[i].Cells[2].Value));
                _weightClass.Add(Convert.ToString(dtgWeightSets.Rows[i].Cells[1].Value));
            }
        }

        /// <summary>
        /// KeyPreview, set in the designer, lets the form receive key presses aimed at its
        /// controls. Enter then runs the same validation and calculation path as clicking OK.
        /// </summary>
        private void CertWeightSelection_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Because a handler is attached, the grid does not show its default error dialog, for
        /// example when a value is missing from a combo cell's items. The handler leaves the event
        /// arguments unchanged.
        /// </summary>
        private void dtgWeightSets_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            string val = Convert.ToString(dtgWeightSets[2, 0].Value);
            DataGridViewComboBoxCell.ObjectCollection check = clmNominal.Items;
            List<string> free = new List<string>();
            for(int a = 0; a < check.Count; a++)
            {
                free.Add(check[a].ToString());
            }
        }

        /// <summary>
        /// Only a change in the class column rebuilds that row's nominal choices. A cart gets the
        /// nominal from its conventional-mass record, converted from grams and made read-only.
        /// Other classes get the per-class list and stay editable. In lb or oz, the row's list is
        /// then replaced by the imperial list. An edit to any column refreshes the total label.
        /// </summary>
        private void dtgWeightSets_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // An empty class cell returns here, before the total label is refreshed.
                if (dtgWeightSets[e.ColumnIndex, e.RowIndex].Value == null) { return; }

                string selectedUoM = DataAccess.Utilities.GetUoM();
                if (dtgWeightSets[e.ColumnIndex, e.RowIndex].Value.ToString().StartsWith("Weight Cart"))
                {
                    decimal sizeOfWeights = Convert.ToDecimal(DataAccess.ConventionalMassLookup.GetAllCMV(dtgWeightSets[e.ColumnIndex, e.RowIndex].Value.ToString().Split('-')[1].Trim())[0].Nominal);
                    sizeOfWeights = DataAccess.Utilities.ConvertFromGrams(sizeOfWeights, selectedUoM);
                    // The cart's nominal is added to the column item list once if it is missing
                    // there, so that the value assigned below has a matching item.
                    if (!clmNominal.Items.Contains(sizeOfWeights.ToString()))
                    {
                        clmNominal.Items.Add(sizeOfWeights.ToString());
                    }
                    dtgWeightSets[2, e.RowIndex].Value = sizeOfWeights.ToString();
                    dtgWeightSets[2, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    PopulateNominalOptions(e.RowIndex);
                    dtgWeightSets[2, e.RowIndex].ReadOnly = false;
                }
                if (selectedUoM == "lb" || selectedUoM == "oz")
                {
                    PopulateNonMetricNominalOptions(e.RowIndex);
                }
            }
            UpdateTotalWeight();
        }

        /// <summary>
        /// Replaces the row's nominal items with fixed lists that are already in the display unit,
        /// so no conversion is applied. In oz, ASTM classes get 10 down to 0.0005, plus 0.0003,
        /// 0.0002 and 0.0001 when the class text has no "7"; other classes get 8 down to 0.01. In
        /// lb, ASTM 4 to 7 also get 10000 down to 500; every ASTM class gets 100 down to 0.00003,
        /// plus 0.00002 and 0.00001 without a "7"; other classes get 10000 down to 0.001.
        /// </summary>
        private void PopulateNonMetricNominalOptions(int row)
        {
            string selectedUoM = DataAccess.Utilities.GetUoM();
            if (selectedUoM == "lb" || selectedUoM == "oz")
            {
                if ( selectedUoM == "oz")
                {
                    ((DataGridViewComboBoxCell)dtgWeightSets[2, row]).Items.Clear();
                    List<double> availableNominals = new List<double>();
                    if (dtgWeightSets[1, row].Value.ToString().Contains("ASTM"))
                    {
                        availableNominals.Add(10);
                        availableNominals.Add(8);
                        availableNominals.Add(5);
                        availableNominals.Add(4);
                        availableNominals.Add(3);
                        availableNominals.Add(2);
                        availableNominals.Add(1);
                        availableNominals.Add(.5);
                        availableNominals.Add(.3);
                        availableNominals.Add(.25);
                        availableNominals.Add(.2);
                        availableNominals.Add(.125);
                        availableNominals.Add(.1);
                        availableNominals.Add(.0625);
                        availableNominals.Add(.05);
                        availableNominals.Add(0.03125);
                        availableNominals.Add(.03);
                        availableNominals.Add(.02);
                        availableNominals.Add(0.015625);
                        availableNominals.Add(.01);
                        availableNominals.Add(.005);
                        availableNominals.Add(.003);
                        availableNominals.Add(.002);
                        availableNominals.Add(.001);
                        availableNominals.Add(.0005);

                        // The "7" test searches the whole class text, so "ASTM 7" loses the three
                        // smallest sizes.
                        if (!dtgWeightSets[1, row].Value.ToString().Contains("7"))
                        {
                            availableNominals.Add(.0003);
                            availableNominals.Add(.0002);
                            availableNominals.Add(.0001);
                        }
                    }
                    else
                    {
                        availableNominals.Add(8);
                        availableNominals.Add(4);
                        availableNominals.Add(2);
                        availableNominals.Add(1);
                        availableNominals.Add(.5);
                        availableNominals.Add(.3);
                        availableNominals.Add(.25);
                        availableNominals.Add(.2);
                        availableNominals.Add(.125);
                        availableNominals.Add(.1);
                        availableNominals.Add(.0625);
                        availableNominals.Add(.05);
                        availableNominals.Add(0.03125);
                        availableNominals.Add(.03);
                        availableNominals.Add(.02);
                        availableNominals.Add(0.015625);
                        availableNominals.Add(.01);
                    }
                    for (int a = 0; a < availableNominals.Count; a++)
                    {
                        ((DataGridViewComboBoxCell)dtgWeightSets[2, row]).Items.Add(DataAccess.Utilities.ConvertScientific(availableNominals[a]).Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                    }
                    
                }
                else
                {
                    ((DataGridViewComboBoxCell)dtgWeightSets[2, row]).Items.Clear();
                    List<double> availableNominals = new List<double>();

                    if (dtgWeightSets[1, row].Value.ToString().Contains("ASTM 4") || dtgWeightSets[1, row].Value.ToString().Contains("ASTM 5") || dtgWeightSets[1, row].Value.ToString().Contains("ASTM 6") || dtgWeightSets[1, row].Value.ToString().Contains("ASTM 7"))
                    {
                        availableNominals.Add(10000);
                        availableNominals.Add(5000);
                        availableNominals.Add(3000);
                        availableNominals.Add(2500);
                        availableNominals.Add(2000);
                        availableNominals.Add(1000);
                        availableNominals.Add(500);
                    }
                    if (dtgWeightSets[1, row].Value.ToString().Contains("ASTM"))
                    {
                        availableNominals.Add(100);
                        availableNominals.Add(50);
                        availableNominals.Add(30);
                        availableNominals.Add(25);
                        availableNominals.Add(20);
                        availableNominals.Add(10);
                        availableNominals.Add(5);
                        availableNominals.Add(3);
                        availableNominals.Add(2);
                        availableNominals.Add(1);
                        availableNominals.Add(.5);
                        availableNominals.Add(.3);
                        availableNominals.Add(.2);
                        availableNominals.Add(.1);
                        availableNominals.Add(.05);
                        availableNominals.Add(.03);
                        availableNominals.Add(.02);
                        availableNominals.Add(.01);
                        availableNominals.Add(.005);
                        availableNominals.Add(.003);
                        availableNominals.Add(.002);
                        availableNominals.Add(.001);
                        availableNominals.Add(.0005);
                        availableNominals.Add(.0003);
                        availableNominals.Add(.0002);
                        availableNominals.Add(.0001);
                        availableNominals.Add(0.00005);
                        availableNominals.Add(0.00003);

                        if (!dtgWeightSets[1, row].Value.ToString().Contains("7"))
                        {
                            availableNominals.Add(0.00002);
                            availableNominals.Add(0.00001);
                        }
                    }
                    else
                    {
                        availableNominals.Add(10000);
                        availableNominals.Add(5000);
                        availableNominals.Add(3000);
                        availableNominals.Add(2500);
                        availableNominals.Add(2000);
                        availableNominals.Add(1000);
                        availableNominals.Add(500);
                        availableNominals.Add(100);
                        availableNominals.Add(50);
                        availableNominals.Add(30);
                        availableNominals.Add(25);
                        availableNominals.Add(20);
                        availableNominals.Add(10);
                        availableNominals.Add(5);
                        availableNominals.Add(3);
                        availableNominals.Add(2);
                        availableNominals.Add(1);
                        availableNominals.Add(.5);
                        availableNominals.Add(.3);
                        availableNominals.Add(.2);
                        availableNominals.Add(.1);
                        availableNominals.Add(.05);
                        availableNominals.Add(.03);
                        availableNominals.Add(.02);
                        availableNominals.Add(.01);
                        availableNominals.Add(.005);
                        availableNominals.Add(.003);
                        availableNominals.Add(.002);
                        availableNominals.Add(.001);
                    }
                    for (int b = 0; b < availableNominals.Count; b++)
                    {
                        ((DataGridViewComboBoxCell)dtgWeightSets[2, row]).Items.Add(DataAccess.Utilities.ConvertScientific(availableNominals[b]).Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                    }
                }                  
            }
        }

        /// <summary>
        /// Formats the sum from CalculateTotalWeight with ConvertScientific. It runs after every
        /// cell edit, every row removal and the constructor's prefill.
        /// </summary>
        private void UpdateTotalWeight()
        {
            lblTotalWeight.Text = DataAccess.Utilities.ConvertScientific(CalculateTotalWeight());
        }

        /// <summary>
        /// Recomputes the label from the grid cells only; the sender's text plays no part.
        /// </summary>
        private void txtNumberOfPallets_TextChanged(object sender, EventArgs e)
        {
            UpdateTotalWeight();
        }

        /// <summary>
        /// Removing rows does not raise CellEndEdit, so without this call the label would still
        /// count the deleted rows.
        /// </summary>
        private void dtgWeightSets_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            UpdateTotalWeight();
        }
    }
}
