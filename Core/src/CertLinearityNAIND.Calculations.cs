/*
 * Recomputes an eleven-row linearity table on the form, where each row pairs an applied weight, a
 * found reading and an allowance and gets back an error, a count of divisions and a YES/NO
 * verdict. CalculateAllowableError is the entry point for an edited box. It either fills
 * allowances per row from the model class and the form's resolution, or only formats the edited
 * entry. It then copies the weight into the matching found box and finally calls CalculateErrors,
 * so verdicts use the latest allowances. Allowance boxes may be halved under one tolerance type,
 * and boxes reading "N/A" are left alone. The key handlers map Alt shortcuts to the form's label
 * click handlers, and entering a found control sets a per-row flag.
 */
using System;
using System.Windows.Forms;
using DataAccess;
using System.Globalization;

namespace Core
{
	public partial class CertLinearityNAIND : Form
	{
        #region Form Startup and Initialization

        private void CalculateErrors()
        {
            // Format string returned by Calculations.GetPrecisionD, reused for the found reading,
            // the applied weight and the error, so all three show the same number of decimals
            // within a row.
            string precDblToString;
            // Size of one division for the current row; the absolute error is divided by it to
            // turn an error in units into a count of divisions.
            double resolution;

            // Row 1. Rows 2 to 11 below repeat exactly these steps on their own numbered controls,
            // so a change to the rule here has to be made in all eleven blocks.
            if (Utilities.IsNumeric(this.txtWtsApp1.Text) == true && Utilities.IsNumeric(this.txtFound1.Text) == true && Utilities.IsNumeric(this.txtAllow1.Text) == true)
            {
                // Both precision and resolution are derived from the found reading, not from the
                // applied weight, so the reading decides the decimals and division size for the
                // whole row.
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound1.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound1.Text)));

                // The found and applied texts are rewritten in the shared format before the error
                // is taken, so the error is computed from the rounded values the user sees rather
                // than the raw typed digits.
                this.txtFound1.Text = Convert.ToDouble(this.txtFound1.Text).ToString(precDblToString);
                this.txtWtsApp1.Text = Convert.ToDouble(this.txtWtsApp1.Text).ToString(precDblToString);
                this.txtErrorUoM1.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound1.Text, CultureInfo.CurrentCulture) - Convert.ToDouble(this.txtWtsApp1.Text, CultureInfo.CurrentCulture))).ToString(precDblToString);
                // Divisions = |error| / resolution, rounded by Convert.ToInt32 to the nearest
                // integer with ties going to the even value. With resolution 0.5, an error of
                // -1.75 gives 3.5 and shows 4, while an error of 1.25 gives 2.5 and shows 2. The
                // error is read back from its formatted text, so the count uses the rounded error.
                // A resolution of zero makes the quotient infinite or NaN, and Convert.ToInt32
                // then throws OverflowException.
                this.txtDiv1.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM1.Text) / resolution)).ToString();

                // Strict greater-than, so a count equal to the allowance still passes. The
                // allowance can be fractional after halving: an allowance of 1.5 gives NO for 2
                // divisions and YES for 1.
                if (Convert.ToDouble(this.txtDiv1.Text) > Convert.ToDouble(this.txtAllow1.Text))
                    this.lblWithin1.Text = "NO";
                else
                    this.lblWithin1.Text = "YES";
            }
            else
                if (this.txtErrorUoM1.Text != "N/A")
                {
                    // Reached when any of the row's three inputs is not numeric. The error and
                    // division boxes are cleared unless the error box reads "N/A", which keeps a
                    // row marked not applicable intact. The YES/NO label is not touched and keeps
                    // its previous text.
                    this.txtErrorUoM1.Text = "";
                    this.txtDiv1.Text = "";
                }


            // Row 2, same steps as row 1.
            if (Utilities.IsNumeric(this.txtWtsApp2.Text) == true && Utilities.IsNumeric(this.txtFound2.Text) == true && Utilities.IsNumeric(this.txtAllow2.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound2.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound2.Text)));

                this.txtFound2.Text = Convert.ToDouble(this.txtFound2.Text).ToString(precDblToString);
                this.txtWtsApp2.Text = Convert.ToDouble(this.txtWtsApp2.Text).ToString(precDblToString);
                this.txtErrorUoM2.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound2.Text) - Convert.ToDouble(this.txtWtsApp2.Text))).ToString(precDblToString);
                this.txtDiv2.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM2.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv2.Text) > Convert.ToDouble(this.txtAllow2.Text))
                    this.lblWithin2.Text = "NO";
                else
                    this.lblWithin2.Text = "YES";
            }
            else
                if (this.txtErrorUoM2.Text != "N/A")
                {
                    this.txtErrorUoM2.Text = "";
                    this.txtDiv2.Text = "";
                }


            if (Utilities.IsNumeric(this.txtWtsApp3.Text) == true && Utilities.IsNumeric(this.txtFound3.Text) == true && Utilities.IsNumeric(this.txtAllow3.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound3.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound3.Text)));

                this.txtFound3.Text = Convert.ToDouble(this.txtFound3.Text).ToString(precDblToString);
                this.txtWtsApp3.Text = Convert.ToDouble(this.txtWtsApp3.Text).ToString(precDblToString);
                this.txtErrorUoM3.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound3.Text) - Convert.ToDouble(this.txtWtsApp3.Text))).ToString(precDblToString);
                this.txtDiv3.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM3.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv3.Text) > Convert.ToDouble(this.txtAllow3.Text))
                    this.lblWithin3.Text = "NO";
                else
                    this.lblWithin3.Text = "YES";
            }
            else
                if (this.txtErrorUoM3.Text != "N/A")
                {
                    this.txtErrorUoM3.Text = "";
                    this.txtDiv3.Text = "";
                }


            if (Utilities.IsNumeric(this.txtWtsApp4.Text) == true && Utilities.IsNumeric(this.txtFound4.Text) == true && Utilities.IsNumeric(this.txtAllow4.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound4.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound4.Text)));

                this.txtFound4.Text = Convert.ToDouble(this.txtFound4.Text).ToString(precDblToString);
                this.txtWtsApp4.Text = Convert.ToDouble(this.txtWtsApp4.Text).ToString(precDblToString);
                this.txtErrorUoM4.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound4.Text) - Convert.ToDouble(this.txtWtsApp4.Text))).ToString(precDblToString);
                this.txtDiv4.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM4.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv4.Text) > Convert.ToDouble(this.txtAllow4.Text))
                    this.lblWithin4.Text = "NO";
                else
                    this.lblWithin4.Text = "YES";
            }
            else
                if (this.txtErrorUoM4.Text != "N/A")
                {
                    this.txtErrorUoM4.Text = "";
                    this.txtDiv4.Text = "";
                }


            if (Utilities.IsNumeric(this.txtWtsApp5.Text) == true && Utilities.IsNumeric(this.txtFound5.Text) == true && Utilities.IsNumeric(this.txtAllow5.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound5.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound5.Text)));

                this.txtFound5.Text = Convert.ToDouble(this.txtFound5.Text).ToString(precDblToString);
                this.txtWtsApp5.Text = Convert.ToDouble(this.txtWtsApp5.Text).ToString(precDblToString);
                this.txtErrorUoM5.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound5.Text) - Convert.ToDouble(this.txtWtsApp5.Text))).ToString(precDblToString);
                this.txtDiv5.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM5.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv5.Text) > Convert.ToDouble(this.txtAllow5.Text))
                    this.lblWithin5.Text = "NO";
                else
                    this.lblWithin5.Text = "YES";
            }
            else
                if (this.txtErrorUoM5.Text != "N/A")
                {
                    this.txtErrorUoM5.Text = "";
                    this.txtDiv5.Text = "";
                }

            if (Utilities.IsNumeric(this.txtWtsApp6.Text) == true && Utilities.IsNumeric(this.txtFound6.Text) == true && Utilities.IsNumeric(this.txtAllow6.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound6.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound6.Text)));

                this.txtFound6.Text = Convert.ToDouble(this.txtFound6.Text).ToString(precDblToString);
                this.txtWtsApp6.Text = Convert.ToDouble(this.txtWtsApp6.Text).ToString(precDblToString);
                this.txtErrorUoM6.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound6.Text) - Convert.ToDouble(this.txtWtsApp6.Text))).ToString(precDblToString);
                this.txtDiv6.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM6.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv6.Text) > Convert.ToDouble(this.txtAllow6.Text))
                    this.lblWithin6.Text = "NO";
                else
                    this.lblWithin6.Text = "YES";
            }
            else
                if (this.txtErrorUoM6.Text != "N/A")
                {
                    this.txtErrorUoM6.Text = "";
                    this.txtDiv6.Text = "";
                }

            if (Utilities.IsNumeric(this.txtWtsApp7.Text) == true && Utilities.IsNumeric(this.txtFound7.Text) == true && Utilities.IsNumeric(this.txtAllow7.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound7.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound7.Text)));

                this.txtFound7.Text = Convert.ToDouble(this.txtFound7.Text).ToString(precDblToString);
                this.txtWtsApp7.Text = Convert.ToDouble(this.txtWtsApp7.Text).ToString(precDblToString);
                this.txtErrorUoM7.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound7.Text) - Convert.ToDouble(this.txtWtsApp7.Text))).ToString(precDblToString);
                this.txtDiv7.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM7.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv7.Text) > Convert.ToDouble(this.txtAllow7.Text))
                    this.lblWithin7.Text = "NO";
                else
                    this.lblWithin7.Text = "YES";
            }
            else
                if (this.txtErrorUoM7.Text != "N/A")
                {
                    this.txtErrorUoM7.Text = "";
                    this.txtDiv7.Text = "";
                }

            if (Utilities.IsNumeric(this.txtWtsApp8.Text) == true && Utilities.IsNumeric(this.txtFound8.Text) == true && Utilities.IsNumeric(this.txtAllow8.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound8.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound8.Text)));

                this.txtFound8.Text = Convert.ToDouble(this.txtFound8.Text).ToString(precDblToString);
                this.txtWtsApp8.Text = Convert.ToDouble(this.txtWtsApp8.Text).ToString(precDblToString);
                this.txtErrorUoM8.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound8.Text) - Convert.ToDouble(this.txtWtsApp8.Text))).ToString(precDblToString);
                this.txtDiv8.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM8.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv8.Text) > Convert.ToDouble(this.txtAllow8.Text))
                    this.lblWithin8.Text = "NO";
                else
                    this.lblWithin8.Text = "YES";
            }
            else
                if (this.txtErrorUoM8.Text != "N/A")
                {
                    this.txtErrorUoM8.Text = "";
                    this.txtDiv8.Text = "";
                }

            if (Utilities.IsNumeric(this.txtWtsApp9.Text) == true && Utilities.IsNumeric(this.txtFound9.Text) == true && Utilities.IsNumeric(this.txtAllow9.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound9.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound9.Text)));

                this.txtFound9.Text = Convert.ToDouble(this.txtFound9.Text).ToString(precDblToString);
                this.txtWtsApp9.Text = Convert.ToDouble(this.txtWtsApp9.Text).ToString(precDblToString);
                this.txtErrorUoM9.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound9.Text) - Convert.ToDouble(this.txtWtsApp9.Text))).ToString(precDblToString);
                this.txtDiv9.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM9.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv9.Text) > Convert.ToDouble(this.txtAllow9.Text))
                    this.lblWithin9.Text = "NO";
                else
                    this.lblWithin9.Text = "YES";
            }
            else
                if (this.txtErrorUoM9.Text != "N/A")
                {
                    this.txtErrorUoM9.Text = "";
                    this.txtDiv9.Text = "";
                }

            if (Utilities.IsNumeric(this.txtWtsApp10.Text) == true && Utilities.IsNumeric(this.txtFound10.Text) == true && Utilities.IsNumeric(this.txtAllow10.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound10.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound10.Text)));

                this.txtFound10.Text = Convert.ToDouble(this.txtFound10.Text).ToString(precDblToString);
                this.txtWtsApp10.Text = Convert.ToDouble(this.txtWtsApp10.Text).ToString(precDblToString);
                this.txtErrorUoM10.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound10.Text) - Convert.ToDouble(this.txtWtsApp10.Text))).ToString(precDblToString);
                this.txtDiv10.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM10.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv10.Text) > Convert.ToDouble(this.txtAllow10.Text))
                    this.lblWithin10.Text = "NO";
                else
                    this.lblWithin10.Text = "YES";
            }
            else
                if (this.txtErrorUoM10.Text != "N/A")
                {
                    this.txtErrorUoM10.Text = "";
                    this.txtDiv10.Text = "";
                }

            // Row 11, the last row handled; the table has no row beyond this one in any of the
            // methods below.
            if (Utilities.IsNumeric(this.txtWtsApp11.Text) == true && Utilities.IsNumeric(this.txtFound11.Text) == true && Utilities.IsNumeric(this.txtAllow11.Text) == true)
            {
                precDblToString = Calculations.GetPrecisionD(Convert.ToDouble(this.txtFound11.Text));
                resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(this.txtFound11.Text)));

                this.txtFound11.Text = Convert.ToDouble(this.txtFound11.Text).ToString(precDblToString);
                this.txtWtsApp11.Text = Convert.ToDouble(this.txtWtsApp11.Text).ToString(precDblToString);
                this.txtErrorUoM11.Text = Convert.ToDouble((Convert.ToDouble(this.txtFound11.Text) - Convert.ToDouble(this.txtWtsApp11.Text))).ToString(precDblToString);
                this.txtDiv11.Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(this.txtErrorUoM11.Text) / resolution)).ToString();

                if (Convert.ToDouble(this.txtDiv11.Text) > Convert.ToDouble(this.txtAllow11.Text))
                    this.lblWithin11.Text = "NO";
                else
                    this.lblWithin11.Text = "YES";
            }
            else
                if (this.txtErrorUoM11.Text != "N/A")
                {
                    this.txtErrorUoM11.Text = "";
                    this.txtDiv11.Text = "";
                }
        }

        /// <summary>
        /// Handler for an edited box. Any specification source other than None or SurveyorGeneral
        /// fills the allowances from the calculation tables. With None or SurveyorGeneral,
        /// allowances are whatever the user typed, and only the edited box's own text is
        /// reformatted with _precisionRange1.
        /// </summary>
        private void CalculateAllowableError(object sender, EventArgs e)
        {
            if (Utilities.SourceOfSpecifications != Utilities.SourceOfSpecs.None && Utilities.SourceOfSpecifications != Utilities.SourceOfSpecs.SurveyorGeneral)
                CalculateAllowable();
            else
            {
                // The cast happens only in this branch, so a sender that is not a TextBox throws
                // InvalidCastException here but passes through the other branch unharmed.
                TextBox tb = (TextBox)sender;
                if (Utilities.IsNumeric(tb.Text))
                    tb.Text = Convert.ToDouble(tb.Text).ToString(_precisionRange1);
            }
            // Order matters: allowances are set first, then the applied weight is copied into the
            // found box, and only then are errors computed. CalculateErrors therefore compares
            // against the fresh allowance and has a found value to work with even before the user
            // types one.
            AutoPopAsFound(sender);
            CalculateErrors();
        }

        /// <summary>
        /// Fills each row's allowance from its applied weight, then halves all of them if the
        /// tolerance type asks for it. A non-numeric weight clears that row's allowance unless the
        /// box reads "N/A".
        /// </summary>
        private void CalculateAllowable()
        {
            // Read once and passed unchanged for every row, so all eleven allowances use the same
            // model class.
            string modelClass = Utilities.cr.ModelClass;
            int allowable;

            // Only the applied weight is needed here; the found reading plays no part in the
            // allowance.
            if (Utilities.IsNumeric(this.txtWtsApp1.Text) == true)
            {
                // Calculations.CalculateLinearityAllowableError returns the allowance as a whole
                // number of divisions for this weight, the form's _resolution and the model class.
                // A return of -1 is the rejection signal checked next.
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp1.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                // On -1 the message is shown and the method returns at once. Later rows keep their
                // old allowances, and the halving step at the end is skipped, so rows already
                // filled in this call keep their full, unhalved values.
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow1.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow1.Text != "N/A")
                    this.txtAllow1.Text = "";


            // Row 2; from here each row repeats row 1's check with its own boxes, and each can
            // stop the whole method with the same message.
            if (Utilities.IsNumeric(this.txtWtsApp2.Text) == true)
            {
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp2.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow2.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow2.Text != "N/A")
                    this.txtAllow2.Text = "";


            if (Utilities.IsNumeric(this.txtWtsApp3.Text) == true)
            {
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp3.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow3.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow3.Text != "N/A")
                    this.txtAllow3.Text = "";


            if (Utilities.IsNumeric(this.txtWtsApp4.Text) == true)
            {
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp4.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow4.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow4.Text != "N/A")
                    this.txtAllow4.Text = "";


            if (Utilities.IsNumeric(this.txtWtsApp5.Text) == true)
            {
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp5.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow5.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow5.Text != "N/A")
                    this.txtAllow5.Text = "";


            if (Utilities.IsNumeric(this.txtWtsApp6.Text) == true)
            {
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp6.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow6.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow6.Text != "N/A")
                    this.txtAllow6.Text = "";


            if (Utilities.IsNumeric(this.txtWtsApp7.Text) == true)
            {
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp7.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow7.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow7.Text != "N/A")
                    this.txtAllow7.Text = "";


            if (Utilities.IsNumeric(this.txtWtsApp8.Text) == true)
            {
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp8.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow8.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow8.Text != "N/A")
                    this.txtAllow8.Text = "";


            if (Utilities.IsNumeric(this.txtWtsApp9.Text) == true)
            {
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp9.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow9.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow9.Text != "N/A")
                    this.txtAllow9.Text = "";


            if (Utilities.IsNumeric(this.txtWtsApp10.Text) == true)
            {
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp10.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow10.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow10.Text != "N/A")
                    this.txtAllow10.Text = "";


            if (Utilities.IsNumeric(this.txtWtsApp11.Text) == true)
            {
                // Last allowance row; if it succeeds, control reaches the tolerance check below.
                allowable = Calculations.CalculateLinearityAllowableError(Convert.ToDouble(this.txtWtsApp11.Text, CultureInfo.CurrentCulture), this._resolution, modelClass);
                if (allowable == -1)
                {
                    MessageBox.Show("Please enter in a smaller value.", "Invalid Value Entered");
                    return;
                }
                else
                    this.txtAllow11.Text = Convert.ToString(allowable);
            }
            else
                if (this.txtAllow11.Text != "N/A")
                    this.txtAllow11.Text = "";

            // Halving runs once, after all eleven rows are written, and only when every row
            // succeeded. For example, an allowance of 3 becomes 1.5.
            if (Utilities.GetToleranceType() == Utilities.ToleranceType.ToHalf)
                RecalculateAllowable();
        }

        /// <summary>
        /// Divides each numeric allowance by two in place, leaving blank and "N/A" boxes alone
        /// because they fail IsNumeric. The operation is not idempotent: a second call on the same
        /// values would quarter them, so it must only follow a fresh fill by CalculateAllowable.
        /// Results are written in the current culture, so 1.5 may display as "1,5".
        /// </summary>
        private void RecalculateAllowable()
        {
            if (Utilities.IsNumeric(this.txtAllow1.Text) == true)
                this.txtAllow1.Text = (Convert.ToDouble(this.txtAllow1.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow2.Text) == true)
                this.txtAllow2.Text = (Convert.ToDouble(this.txtAllow2.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow3.Text) == true)
                this.txtAllow3.Text = (Convert.ToDouble(this.txtAllow3.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow4.Text) == true)
                this.txtAllow4.Text = (Convert.ToDouble(this.txtAllow4.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow5.Text) == true)
                this.txtAllow5.Text = (Convert.ToDouble(this.txtAllow5.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow6.Text) == true)
                this.txtAllow6.Text = (Convert.ToDouble(this.txtAllow6.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow7.Text) == true)
                this.txtAllow7.Text = (Convert.ToDouble(this.txtAllow7.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow8.Text) == true)
                this.txtAllow8.Text = (Convert.ToDouble(this.txtAllow8.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow9.Text) == true)
                this.txtAllow9.Text = (Convert.ToDouble(this.txtAllow9.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow10.Text) == true)
                this.txtAllow10.Text = (Convert.ToDouble(this.txtAllow10.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
            if (Utilities.IsNumeric(this.txtAllow11.Text) == true)
                this.txtAllow11.Text = (Convert.ToDouble(this.txtAllow11.Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Compares the sender by reference with each applied-weight box; at most one box matches,
        /// and its text is copied verbatim into the found box of the same row. The copy overwrites
        /// any reading typed there earlier. A sender that is not an applied-weight box copies
        /// nothing.
        /// </summary>
        private void AutoPopAsFound(object sender)
        {
            // The cast to object forces a reference comparison, so only the exact control instance
            // matches.
            if (sender == (object)txtWtsApp1)
                txtFound1.Text = txtWtsApp1.Text;
            if (sender == (object)txtWtsApp2)
                txtFound2.Text = txtWtsApp2.Text;
            if (sender == (object)txtWtsApp3)
                txtFound3.Text = txtWtsApp3.Text;
            if (sender == (object)txtWtsApp4)
                txtFound4.Text = txtWtsApp4.Text;
            if (sender == (object)txtWtsApp5)
                txtFound5.Text = txtWtsApp5.Text;
            if (sender == (object)txtWtsApp6)
                txtFound6.Text = txtWtsApp6.Text;
            if (sender == (object)txtWtsApp7)
                txtFound7.Text = txtWtsApp7.Text;
            if (sender == (object)txtWtsApp8)
                txtFound8.Text = txtWtsApp8.Text;
            if (sender == (object)txtWtsApp9)
                txtFound9.Text = txtWtsApp9.Text;
            if (sender == (object)txtWtsApp10)
                txtFound10.Text = txtWtsApp10.Text;
            if (sender == (object)txtWtsApp11)
                txtFound11.Text = txtWtsApp11.Text;
        }
        #endregion

        #region Events

        /// <summary>
        /// Marks a row as visited when its found control gains focus. The sender is cast to
        /// NumericUpDown, so this handler can only be wired to controls of that type. The flag
        /// index is the control's position in caFound, so _hitTest must be at least as long as
        /// caFound, with rows in the same order.
        /// </summary>
        private void txtFound_Enter(object sender, EventArgs e)
        {
            NumericUpDown currSender = (NumericUpDown)sender;
            int currPos = -1;

            // Linear search by reference; it stops at the first match, so a control listed twice
            // in caFound only flags its first index.
            for (int i = 0; i < caFound.Length; i++)
                if ((object)caFound[i] == (object)currSender)
                {
                    currPos = i;
                    break;
                }

            // A control that is not in caFound leaves currPos at -1, and then no flag changes.
            if (currPos > -1)
                _hitTest[currPos] = true;
        }

        /// <summary>
        /// Passes the key event on to CertLinearityInd_KeyDown with the same sender and arguments,
        /// so any control wired to this handler responds to the same Alt shortcuts as the form.
        /// </summary>
        private void CaptureKeyDown(object sender, KeyEventArgs e)
        {
            CertLinearityInd_KeyDown(sender, e);
        }

        /// <summary>
        /// Each shortcut is tested on its own, and e.Handled is never set, so the key event
        /// continues on to the focused control after the matching click handler runs. The click
        /// handlers receive the KeyEventArgs as their EventArgs.
        /// </summary>
        private void CertLinearityInd_KeyDown(object sender, KeyEventArgs e)
        {
            #region Cancel Process (Alt+C)

            // Cancel is always available, whatever the visibility of the other labels.
            if (e.KeyCode == Keys.C && e.Alt == true)
                lblCancel_Click(sender, e);

            #endregion

            #region Next Page (Alt+Right)

            // Next is checked without testing lblNext visibility, so Alt+Right calls lblNext_Click
            // even when that label is hidden.
            if (e.KeyCode == Keys.Right && e.Alt == true)
                lblNext_Click(sender, e);

            #endregion

            #region Back Page (Alt+Left)
            // Back only fires while lblBack is visible, so the shortcut follows whatever hides or
            // shows that label.
            if (lblBack.Visible == true)
                if (e.KeyCode == Keys.Left && e.Alt == true)
                    lblBack_Click(sender, e);
            #endregion

            #region Save Current Data (Alt+S)
            // Alt+S saves only while Save is visible (Edit).
            if (lblSave.Visible == true)
                if (e.KeyCode == Keys.S && e.Alt == true)
                    lblSave_Click(sender, e);
            #endregion
        }
        #endregion
    }
}
