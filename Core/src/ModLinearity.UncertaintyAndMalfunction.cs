/*
 * Keeps the linearity form in step with the shared certificate report in Utilities.cr.
 * UpdateSCCAlwaysUseF2 locks the weights-applied boxes and sets _alwaysF2 when the report's weight
 * sets have different OIML classes. UpdateUncertaintyValues copies the twelve per-point
 * test-weight uncertainties of the as-found linearity record into the ENAC uncertainty arrays.
 * Malfunction stores a placeholder as-found record filled with "N/A" when the scale cannot be
 * tested, then closes the form with _cancelled set and an OK result.
 */
#pragma warning disable 108

namespace Core
{
    using System;


    using System.ComponentModel;


    using System.Drawing;


    using System.Windows.Forms;

    using DataAccess;

    using static DataAccess.CertificateReport;

    using static Calculations;


    using static Calculations.Uncertainty;
	




    public partial class ModLinearity : System.Windows.Forms.Form
    {
        /// <summary>
        /// Does anything only when the report holds two or more weight sets; with zero or one it
        /// returns without touching the form. It only locks the boxes and sets the flag, and
        /// nothing here clears _alwaysF2 or unlocks the boxes again.
        /// </summary>
        private void UpdateSCCAlwaysUseF2()
        {
            if (Utilities.cr.WeightSetArray.Length > 1)
            {
                bool DifferentClass = false;
                // Every later set is compared against the first set's class. For example, with
                // classes F1, F1, F2 the loop finds the mismatch at index 2 and stops.
                string FirstClass = Utilities.cr.WeightSetArray[0].ClassOIML;
                for (int ctr = 1; ctr < Utilities.cr.WeightSetArray.Length; ctr++)
                {
                    // The comparison uses string inequality, so it is case sensitive and exact.
                    if (Utilities.cr.WeightSetArray[ctr].ClassOIML != FirstClass)
                    {
                        DifferentClass = true;
                        break;
                    }
                }
                // On a mismatch, all eleven weights-applied boxes become read-only and turn
                // LightCoral, and the test-load info label is shown, so the user cannot type over
                // the applied weights.
                if (DifferentClass)
                {
                    txtWtsApp1.ReadOnly = true;
                    txtWtsApp2.ReadOnly = true;
                    txtWtsApp3.ReadOnly = true;
                    txtWtsApp4.ReadOnly = true;
                    txtWtsApp5.ReadOnly = true;
                    txtWtsApp6.ReadOnly = true;
                    txtWtsApp7.ReadOnly = true;
                    txtWtsApp8.ReadOnly = true;
                    txtWtsApp9.ReadOnly = true;
                    txtWtsApp10.ReadOnly = true;
                    txtWtsApp11.ReadOnly = true;
                    txtWtsApp1.BackColor = Color.LightCoral;
                    txtWtsApp2.BackColor = Color.LightCoral;
                    txtWtsApp3.BackColor = Color.LightCoral;
                    txtWtsApp4.BackColor = Color.LightCoral;
                    txtWtsApp5.BackColor = Color.LightCoral;
                    txtWtsApp6.BackColor = Color.LightCoral;
                    txtWtsApp7.BackColor = Color.LightCoral;
                    txtWtsApp8.BackColor = Color.LightCoral;
                    txtWtsApp9.BackColor = Color.LightCoral;
                    txtWtsApp10.BackColor = Color.LightCoral;
                    txtWtsApp11.BackColor = Color.LightCoral;
                    lblTestLoadInfo.Visible = true;
                    // The flag is what the rest of the form reads to know that this lock is in
                    // place.
                    _alwaysF2 = true;
                }
            }
        }

        /// <summary>
        /// There has been one or more Linearity Changes and we need to update the uncertainty Balues
        /// </summary>
        private void UpdateUncertaintyValues()
        {

            // If no non-null record has AsFound set, rl stays a freshly constructed record, and
            // its default field values are what get copied below. Null slots are skipped rather
            // than ending the search.
            ReportLinearity rl = new ReportLinearity();
            for (int i = 0; i < Utilities.cr.LinearityArray.Length; i++)
            {
                if (Utilities.cr.LinearityArray[i] != null && Utilities.cr.LinearityArray[i].AsFound)
                {
                    rl = Utilities.cr.LinearityArray[i];
                    break;
                }
            }


            // ctr indexes the ENAC arrays from 0 to 11, and each block is guarded by the length of
            // UncertaintyOfWeights. A shorter array receives only its first Length values, and
            // entries past index 11 in a longer array are left as they were.
            int ctr = 0;
            double d;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                // Every block follows the same rule. The raw value goes into UncertaintyOfWeights.
                // The numerator is d * 2 when _cmv is set and d * √3 otherwise. Uder is always d *
                // 2. For example, d = 0.03 gives a numerator of 0.06 or about 0.05196, and Uder =
                // 0.06.
                d = Convert.ToDouble(rl.TestWeightUncertainty1);
                ENAC.UncertaintyOfWeights[ctr] = d;
                // _cmv only picks the multiplier for the numerator; it has no effect on Uder.
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                // Point 2 comes from TestWeightUncertainty2 and is written at index 1.
                d = Convert.ToDouble(rl.TestWeightUncertainty2);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                d = Convert.ToDouble(rl.TestWeightUncertainty3);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                d = Convert.ToDouble(rl.TestWeightUncertainty4);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            // Points 5 onward follow the same pattern, each taken from its own numbered property.
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                d = Convert.ToDouble(rl.TestWeightUncertainty5);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                d = Convert.ToDouble(rl.TestWeightUncertainty6);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                d = Convert.ToDouble(rl.TestWeightUncertainty7);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                d = Convert.ToDouble(rl.TestWeightUncertainty8);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                d = Convert.ToDouble(rl.TestWeightUncertainty9);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                d = Convert.ToDouble(rl.TestWeightUncertainty10);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                // Point 11 is written at index 10.
                d = Convert.ToDouble(rl.TestWeightUncertainty11);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }

            ctr++;
            if (ctr < ENAC.UncertaintyOfWeights.Length)
            {
                // The last block covers point 12 at index 11, which is the highest index this
                // method writes.
                d = Convert.ToDouble(rl.TestWeightUncertainty12);
                ENAC.UncertaintyOfWeights[ctr] = d;
                if (_cmv)
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * 2;
                }
                else
                {
                    ENAC.UncertaintyOfWeightsNumerator[ctr] = d * Math.Sqrt(3);
                }
                ENAC.Uder[ctr] = d * 2;
            }
        }

        /// <summary>
        /// Scale Malfunctions and needs repair
        /// </summary>
        public void Malfunction()
        {
            // Runs only for the as-found test. During an as-left test the method does nothing and
            // the form stays open.
            if (!Utilities.IsAsLeft)    //ASFOUND TEST
            {
                // In Edit status the form is flagged cancelled and hidden here, but execution
                // carries on, so a placeholder record can still be appended below.
                if (Utilities.GetStatus() == "Edit")
                {
                    _cancelled = true;
                    DialogResult = DialogResult.OK;
                    this.Hide();
                }
                // The scan assumes records are packed from the front and stops at the first null
                // slot. If an as-found record appears before that, the method returns without
                // adding a duplicate. Outside Edit status it also returns without hiding the form.
                for (int i = 0; i < Utilities.cr.LinearityArray.Length; i++)
                {
                    if (Utilities.cr.LinearityArray[i] == null)
                    {
                        break; //never found an AF record
                    }
                    if (Utilities.cr.LinearityArray[i].AsFound)
                        return;
                }

                // The placeholder marks a test that could not be carried out. Every reading,
                // weight, error and allowable-error field for the twelve points is "N/A", and
                // every tolerance flag is false, so none of the points counts as passing.
                ReportLinearity rl = new ReportLinearity();
                rl.AsFound = true;
                rl.LinearityAllowableErrorDivision1 = "N/A";
                rl.LinearityAllowableErrorDivision2 = "N/A";
                rl.LinearityAllowableErrorDivision3 = "N/A";
                rl.LinearityAllowableErrorDivision4 = "N/A";
                rl.LinearityAllowableErrorDivision5 = "N/A";
                rl.LinearityAllowableErrorDivision6 = "N/A";
                rl.LinearityAllowableErrorDivision7 = "N/A";
                rl.LinearityAllowableErrorDivision8 = "N/A";
                rl.LinearityAllowableErrorDivision9 = "N/A";
                rl.LinearityAllowableErrorDivision10 = "N/A";
                rl.LinearityAllowableErrorDivision11 = "N/A";
                rl.LinearityAllowableErrorDivision12 = "N/A";

                rl.LinearityErrorDivision1 = "N/A";
                rl.LinearityErrorDivision2 = "N/A";
                rl.LinearityErrorDivision3 = "N/A";
                rl.LinearityErrorDivision4 = "N/A";
                rl.LinearityErrorDivision5 = "N/A";
                rl.LinearityErrorDivision6 = "N/A";
                rl.LinearityErrorDivision7 = "N/A";
                rl.LinearityErrorDivision8 = "N/A";
                rl.LinearityErrorDivision9 = "N/A";
                rl.LinearityErrorDivision10 = "N/A";
                rl.LinearityErrorDivision11 = "N/A";
                rl.LinearityErrorDivision12 = "N/A";

                rl.LinearityErrorUOM1 = "N/A";
                rl.LinearityErrorUOM2 = "N/A";
                rl.LinearityErrorUOM3 = "N/A";
                rl.LinearityErrorUOM4 = "N/A";
                rl.LinearityErrorUOM5 = "N/A";
                rl.LinearityErrorUOM6 = "N/A";
                rl.LinearityErrorUOM7 = "N/A";
                rl.LinearityErrorUOM8 = "N/A";
                rl.LinearityErrorUOM9 = "N/A";
                rl.LinearityErrorUOM10 = "N/A";
                rl.LinearityErrorUOM11 = "N/A";
                rl.LinearityErrorUOM12 = "N/A";

                // The point count comes from the points combo box, for example "6" gives 6. Only a
                // FormatException falls back to 6; any other conversion exception escapes the
                // method.
                try
                {
                    rl.LinearityNumberOfPoints = Convert.ToInt16(cbPoints.SelectedItem);
                }
                catch (FormatException ex)
                {
                    rl.LinearityNumberOfPoints = 6;
                }

                rl.LinearityReading1 = "N/A";
                rl.LinearityReading2 = "N/A";
                rl.LinearityReading3 = "N/A";
                rl.LinearityReading4 = "N/A";
                rl.LinearityReading5 = "N/A";
                rl.LinearityReading6 = "N/A";
                rl.LinearityReading7 = "N/A";
                rl.LinearityReading8 = "N/A";
                rl.LinearityReading9 = "N/A";
                rl.LinearityReading10 = "N/A";
                rl.LinearityReading11 = "N/A";
                rl.LinearityReading12 = "N/A";

                rl.LinearityWeightApplied1 = "N/A";
                rl.LinearityWeightApplied2 = "N/A";
                rl.LinearityWeightApplied3 = "N/A";
                rl.LinearityWeightApplied4 = "N/A";
                rl.LinearityWeightApplied5 = "N/A";
                rl.LinearityWeightApplied6 = "N/A";
                rl.LinearityWeightApplied7 = "N/A";
                rl.LinearityWeightApplied8 = "N/A";
                rl.LinearityWeightApplied9 = "N/A";
                rl.LinearityWeightApplied10 = "N/A";
                rl.LinearityWeightApplied11 = "N/A";
                rl.LinearityWeightApplied12 = "N/A";

                rl.LinearityWithinTolerance1 = false;
                rl.LinearityWithinTolerance2 = false;
                rl.LinearityWithinTolerance3 = false;
                rl.LinearityWithinTolerance4 = false;
                rl.LinearityWithinTolerance5 = false;
                rl.LinearityWithinTolerance6 = false;
                rl.LinearityWithinTolerance7 = false;
                rl.LinearityWithinTolerance8 = false;
                rl.LinearityWithinTolerance9 = false;
                rl.LinearityWithinTolerance10 = false;
                rl.LinearityWithinTolerance11 = false;
                rl.LinearityWithinTolerance12 = false;

                // The overall error summary fields are also marked "N/A", while Range is taken
                // from Utilities so the record still reports which range it belongs to.
                rl.MaxAllowableError = "N/A";
                rl.MaxError = "N/A";
                rl.Range = Utilities.GetRange();
                rl.ReferenceWeight = "N/A";

                // The placeholder goes into the first empty slot. If the array has no null slot,
                // the record is not stored, but the form still closes below.
                for (int i = 0; i < Utilities.cr.LinearityArray.Length; i++)
                {
                    if (Utilities.cr.LinearityArray[i] == null)
                    {
                        Utilities.cr.LinearityArray[i] = new ReportLinearity();
                        Utilities.cr.LinearityArray[i] = rl;
                        break;
                    }
                }
                // Closing with DialogResult.OK and _cancelled set tells the caller that the dialog
                // ended through the malfunction path rather than through a normal save.
                _cancelled = true;
                DialogResult = DialogResult.OK;
                this.Hide();
            }
        }
    }
}
