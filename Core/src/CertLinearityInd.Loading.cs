/*
 * Loads and prepares a linearity test form for one weighing range. It reads localized strings,
 * labels and positions the controls, and gathers the numbered input controls into parallel arrays.
 * It then fills the points, applied weights, readings and allowable error from one of three
 * places: the device's last saved values, the stored certificate report, or the as-found results
 * when an as-left test follows. The load handler runs on every show but does its main setup only
 * on the first, and it may close the form at once when a resumed or recovered report already holds
 * this step. The helpers that check for blank inputs and find the largest applied weight read
 * every row through those shared arrays.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DataAccess;
using ValvaRix;

namespace Core
{
    public partial class CertLinearityInd : Form
    {
        /// <summary>
        /// Looks a key up in the loaded string table and returns its text. A key that is absent, or
        /// whose stored text is empty, yields "" and also shows a message box naming the key, so
        /// every caller still gets a string and never null.
        /// </summary>
        private string getText(string key)
        {
            string textvalue = "";
            // The key is checked before indexing, so an unknown key takes the message-box path
            // instead of raising an exception.
            if (_stringHash.ContainsKey(key))
            {
                textvalue = (string)_stringHash[key];
            }
            if (textvalue == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }
            return textvalue;
        }

        /// <summary>
        /// Fills _stringHash with this form's translated strings from the two named data files
        /// under the local translation root. DisplayStrings and every getText call depend on this
        /// having run first.
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                var obdaNexTranslationInterface = ObdaNexLocalization.GetTranslationHash();
                _stringHash = obdaNexTranslationInterface.LoadStrings("CertLinearity.dat", "ENUCertLinearity.dat", Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (FileNotFoundException)
            {
                // When a translation file is missing, the user is told and the whole process ends
                // with exit code 0, so nothing after this call runs in that case.
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Returns the largest numeric value among the applied-weight controls, parsed with the
        /// culture ci. A row that does not parse is skipped. The result starts at 0, so if every
        /// row is zero, negative or unreadable the result is 0; for example, rows of 10, 25 and 5
        /// give 25.
        /// </summary>
        public double GetLargestTestWeight()
        {
            double max = 0;

            for (int i = 0; i < caApplied.Length; i++)
            {
                try
                {
                    // FormatException is the only exception caught here; other conversion failures
                    // still reach the caller.
                    if (Convert.ToDouble(caApplied[i].Value, ci) > max)
                    {
                        max = Convert.ToDouble(caApplied[i].Value, ci);
                    }
                }
                catch (FormatException)
                {
                }
            }

            return max;
        }

        /// <summary>
        /// Ensures all data requested is entered in form
        /// </summary>
        /// <returns></returns>
        private bool IsDataComplete()
        {
            // Only visible controls count, so rows hidden for a smaller point count, or a hidden
            // allowable field, never make the data incomplete. Whitespace-only text counts as
            // blank.
            if (txtAllowable.Text.Trim() == "" && txtAllowable.Visible)
            {
                return false;
            }

            // caFound is indexed with caApplied's bounds, so the two arrays must have the same
            // length.
            for (int i = 0; i < caApplied.Length; i++)
            {
                if (caApplied[i].Text.Trim() == "" && caApplied[i].Visible)
                {
                    return false;
                }
                if (caFound[i].Text.Trim() == "" && caFound[i].Visible)
                {
                    return false;
                }
            }

            return true;
        }

        private void DisplayStrings()
        {
            // Only the form's direct child controls are visited. Each keeps its own size and style
            // and takes the font family named by the FONT string, so controls nested inside panels
            // or groups keep their font.
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Font = new Font(getText("FONT"), Controls[i].Font.Size, Controls[i].Font.Style);
            }

            lblPoints.Text = getText("LBL_NUMOFPOINTS");
            grpTestMethod.Text = getText("GRP_TESTMETHOD");
            rdoAccumulative.Text = getText("RDO_ABSOLUTE");
            rdoSubstitution.Text = getText("RDO_DIFFERENTIAL");
            lblMaxError.Text = getText("LBL_MAXERROR");
            lblAllowable.Text = getText("LBL_ALLOWABLE");
            lblPass.Text = getText("LBL_WITHINTOLERANCE");
            // The button captions come from the shared global strings through Utilities, and the
            // other captions from this form's own table.
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            lblReference.Text = getText("LBL_ACCUMREF");
            lblFound.Text = getText("LBL_ACCUMFOUND");
            lblDeviation.Text = getText("LBL_ACCUMDEV");
            chkTestNA.Text = getText("CHK_NOTAPPLICABLE");
            lblTestPoint.Text = getText("LBL_TESTPOINT");
            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
            label2.Text = getText("TEXT_NOTVALID");
            lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
            lblTestWeight.Text = getText("LBL_TESTWEIGHT");
            lblAllowableRounded.Text = getText("LBL_ALLOWABLEROUNDED");
        }

        /// <summary>
        /// Disables the fields that define the test (weight, point count, method, not-applicable
        /// flag, allowable error and each test point) so they cannot be changed.
        /// </summary>
        private void LockKeyFields()
        {
            txtTestWeight.Enabled = false;
            txtPoints.Enabled = false;
            grpTestMethod.Enabled = false;
            chkTestNA.Enabled = false;
            txtAllowable.Enabled = false;

            // The loop runs over caApplied's length while indexing caTestPoint, so the arrays must
            // be filled and of equal length before this is called.
            for (int i = 0; i < caApplied.Length; i++) 
            {
                caTestPoint[i].Enabled = false;
            }
        }

        /// <summary>
        /// Runs each time the form is shown. Locking and the header reload happen on every show;
        /// the block after the _visited check runs only on the first show that is not a back step.
        /// The form can close itself from here by setting _cancelled, setting DialogResult to OK
        /// and hiding.
        /// </summary>
        private void CertLinearityInd_Load(object sender, EventArgs e)
        {
            // Cleared first so that only the automatic close paths below mark this show as
            // skipped.
            _cancelled = false;

            // On later shows this runs before the _visited guard; the first show applies the lock
            // once the control arrays are filled, so the lock is applied each time the form is shown.
            if (_visited && !Utilities.IsAsLeft && Utilities.LockKeyAsFoundFields)
            {
                // On the first show _visited is still false, so this call is skipped and the lock
                // is applied further down instead.
                LockKeyFields();
            }
            LoadHeader();

            // prevent initialization block from being run more than once
            if (_visited)
            {
                // Later shows skip all setup, including CalculateErrors at the end.
                return;
            }

            _visited = true;
            _serviceTaskStart = DateTime.Now; // start timing this service task

            if (Utilities.IsBack())
            {
                // On a back step the else block below is skipped entirely, so no control arrays
                // are filled and no data is loaded on that show.
                _back = false;
            }
            else
            {
                CertificateTemplate ct = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
                // The not-applicable checkbox is offered only for customer specifications or for
                // the MW and USP report templates.
                if (Utilities.GetSourceOfSpecs().CompareTo("Customer Specification") == 0 || ct.ReportName == "MW" || ct.ReportName == "USP")
                {
                    chkTestNA.Visible = true;
                }

                if (Utilities.GetStatus() == "Edit")
                {
                    lblSave.Visible = true;
                }

                DisplayStrings();

                // The form takes the shared screen position, and the hiding panel is placed at a
                // fixed offset over the data rows.
                Top = Utilities.top;
                Left = Utilities.left;
                pnlHide.Left = 0;
                pnlHide.Top = 104;

                // initialize control array's
                caApplied[0] = numWtsApp1;
                // Eight rows are wired. Slot i of caApplied, caFound, caError and caTestPoint
                // belongs to the same test point, and later code relies on that pairing.
                caApplied[1] = numWtsApp2;
                caApplied[2] = numWtsApp3;
                caApplied[3] = numWtsApp4;
                caApplied[4] = numWtsApp5;
                caApplied[5] = numWtsApp6;
                caApplied[6] = numWtsApp7;
                caApplied[7] = numWtsApp8;

                caFound[0] = numFound1;
                caFound[1] = numFound2;
                caFound[2] = numFound3;
                caFound[3] = numFound4;
                caFound[4] = numFound5;
                caFound[5] = numFound6;
                caFound[6] = numFound7;
                caFound[7] = numFound8;

                caError[0] = txtErrorUoM1;
                caError[1] = txtErrorUoM2;
                caError[2] = txtErrorUoM3;
                caError[3] = txtErrorUoM4;
                caError[4] = txtErrorUoM5;
                caError[5] = txtErrorUoM6;
                caError[6] = txtErrorUoM7;
                caError[7] = txtErrorUoM8;

                caTestPoint[0] = txtTestPoint1;
                caTestPoint[1] = txtTestPoint2;
                caTestPoint[2] = txtTestPoint3;
                caTestPoint[3] = txtTestPoint4;
                caTestPoint[4] = txtTestPoint5;
                caTestPoint[5] = txtTestPoint6;
                caTestPoint[6] = txtTestPoint7;
                caTestPoint[7] = txtTestPoint8;

                // This must follow the array fill, because LockKeyFields walks caTestPoint.
                if (!Utilities.IsAsLeft && Utilities.LockKeyAsFoundFields)
                {
                    LockKeyFields();
                }

                // Every unit label shows the same unit of measure, read once per label.
                lblUoM1.Text = Utilities.GetUoM();
                lblUoM2.Text = Utilities.GetUoM();
                lblUoM3.Text = Utilities.GetUoM();
                lblUoM4.Text = Utilities.GetUoM();
                lblUoM5.Text = Utilities.GetUoM();
                lblUoM6.Text = Utilities.GetUoM();
                lblUoM7.Text = Utilities.GetUoM();
                lblUoM8.Text = Utilities.GetUoM();
                lblUoM10.Text = Utilities.GetUoM();
                lblUoM11.Text = Utilities.GetUoM();
                lblUoM12.Text = Utilities.GetUoM();
                lblUoM13.Text = Utilities.GetUoM();
                lblUoM14.Text = Utilities.GetUoM();
                lblUoM15.Text = Utilities.GetUoM();
                lblUoM16.Text = Utilities.GetUoM();
                lblUoM17.Text = Utilities.GetUoM();
                lblUoM19.Text = Utilities.GetUoM();
                lblUoM20.Text = Utilities.GetUoM();
                lblUoM21.Text = Utilities.GetUoM();
                lblUoM22.Text = Utilities.GetUoM();
                lblUoM23.Text = Utilities.GetUoM();
                lblUoM24.Text = Utilities.GetUoM();
                lblUoM25.Text = Utilities.GetUoM();
                lblUoM26.Text = Utilities.GetUoM();
                lblUoM34.Text = Utilities.GetUoM();
                lblUoM35.Text = Utilities.GetUoM();
                lblUoM37.Text = Utilities.GetUoM();
                lblUoM38.Text = Utilities.GetUoM();
                lblUoM39.Text = Utilities.GetUoM();
                lblUoM40.Text = Utilities.GetUoM();
                lblUoM41.Text = Utilities.GetUoM();
                lblUoM42.Text = Utilities.GetUoM();
                lblUoM43.Text = Utilities.GetUoM();
                lblUoM44.Text = Utilities.GetUoM();
                lblUoM36.Text = Utilities.GetUoM();
                lblUoM45.Text = Utilities.GetUoM();

                // Must run after caFound is filled. It also widens the found controls' ranges
                // before any found value is assigned below, since NumericUpDown rejects a Value
                // outside Minimum to Maximum.
                SetUpNumericValues();

                double zero = 0;
                // The maximum-error box starts at zero, formatted with the precision that
                // Calculations chooses for that value.
                txtMaxError.Text = zero.ToString(Calculations.GetPrecisionD(zero));
                Model cm = Utilities._workingModel;
                Device cd = Utilities._workingDevice;

                Linearity lin;
                // Linearity settings come from the device when the report has no comparable model,
                // and from the model otherwise.
                if (String.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
                {
                    lin = Linearity.GetLinearity(Utilities._workingDevice);
                }
                else
                {
                    lin = Linearity.GetLinearity(Utilities._workingModel);
                }
                // A reference weight of -1 marks the test as not applicable, so the checkbox is
                // ticked and the panel covers the inputs.
                if (lin != null && lin.RefWt == -1)
                {
                    chkTestNA.Checked = true;
                    pnlHide.Visible = true;
                }

                // on second entry get previous data (also valid for back)
                // (history data is loaded here; "new" data is loaded below)
                if ((Utilities.GetStatus() == "Edit") ||
                    ((Utilities.GetStatus() == "Resume") && (!Utilities.IsAsLeft)))
                {
                        // Reads this range's saved linearity row. The last argument is true for an
                        // as-found test and false for an as-left test.
                        CertificateReport.ReportLinearity rl = CertificateReport.GetReportLinearity(StateMachine.GetCertificateReportID(), Utilities.GetRange(), !Utilities.IsAsLeft);

                        // These checks apply only when a linearity setting exists. A saved "-1"
                        // means not applicable, and a saved "N/A" sends the form to the
                        // malfunction path. Both return before the rest of the loading runs.
                        if ((lin != null) && (rl.ReferenceWeight == "-1"))
                        {
                            chkTestNA.Checked = true;
                            pnlHide.Visible = true;

                            if (Utilities.GetStatus() == "Resume" 
                                && !Utilities.IsAsLeft)
                            {
                                // A resumed as-found test already stored as not applicable is
                                // passed over at once: the form reports OK and hides itself.
                                _cancelled = true;
                                DialogResult = DialogResult.OK;
                                this.Hide();
                            }
                            return;
                        }
                        else if ((lin != null) && (rl.ReferenceWeight == "N/A"))
                        {
                            Malfunction();
                            return;
                        }
                }

                if (!Utilities.IsBack())
                {
                    // For this source the test weight is fixed and setup goes through
                    // SetUpManuSpec; every other source gets the editable path below.
                    if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
                    {
                        txtTestWeight.ReadOnly = true;
                        txtTestWeight.TabStop = false;
                        if (!Utilities.IsBack())
                        {
                            SetUpManuSpec();
                        }
                    }
                    else
                    {
                        txtTestWeight.ReadOnly = false;
                        txtTestWeight.TabStop = true;
                        grpTestMethod.Visible = true;
                        lblPoints.Visible = true;
                        txtPoints.Visible = true;

                        // With no stored point count, the default is 8 points for industrial
                        // devices and 5 for all others.
                        if (cd.LastTimeLinearityPoints == 0)
                        {
                            if (Utilities.GetDeviceType() == "Industrial")
                            {
                                txtPoints.Text = "8";
                            }
                            else
                            {
                                txtPoints.Text = "5";
                            }
                        }
                        else
                        {
                            txtPoints.Text = cd.LastTimeLinearityPoints.ToString(ci);
                        }
                       
                        // With no linearity setting the reference weight becomes "0" in culture
                        // ci; otherwise it is the stored value.
                        _referenceWeight = lin==null?zero.ToString(ci):lin.RefWt.ToString(ci);

                        // An empty first applied weight means nothing was saved last time, so the
                        // customer-specification defaults are set up instead of restoring values.
                        if (cd.LastTimeLinearityWeightsApplied1 == "")
                        {
                            SetUpCustSpec();
                        }
                        else
                        {
                            // The method radio buttons are restored from the device's bit field.
                            // The accumulative handler is called directly so its side effects run
                            // before the substitution button is set to the opposite value.
                            rdoAccumulative.Checked = cd.udf_bit_1;
                            rdoAccumulative_CheckedChanged(new object(), new EventArgs());
                            rdoSubstitution.Checked = !(cd.udf_bit_1);

                            if (cd.LastTimeLinearityPoints == 0)
                            {
                                if (Utilities.GetDeviceType() == "Industrial")
                                {
                                    txtPoints.Text = "8";
                                }
                                else
                                {
                                    txtPoints.Text = "5";
                                }
                            }
                            else
                            {
                                txtPoints.Text = cd.LastTimeLinearityPoints.ToString(ci);
                            }
                            // The saved allowable-error slots are shifted by one: slot 1 holds the
                            // overall allowable error and slots 2 to 9 hold the eight test points.
                            txtTestPoint1.Text = cd.LastTimeLinearityAllowableError2;
                            txtTestPoint2.Text = cd.LastTimeLinearityAllowableError3;
                            txtTestPoint3.Text = cd.LastTimeLinearityAllowableError4;
                            txtTestPoint4.Text = cd.LastTimeLinearityAllowableError5;
                            txtTestPoint5.Text = cd.LastTimeLinearityAllowableError6;
                            txtTestPoint6.Text = cd.LastTimeLinearityAllowableError7;
                            txtTestPoint7.Text = cd.LastTimeLinearityAllowableError8;
                            txtTestPoint8.Text = cd.LastTimeLinearityAllowableError9;

                            numWtsApp1.Text = cd.LastTimeLinearityWeightsApplied1;
                            numWtsApp2.Text = cd.LastTimeLinearityWeightsApplied2;
                            numWtsApp3.Text = cd.LastTimeLinearityWeightsApplied3;
                            numWtsApp4.Text = cd.LastTimeLinearityWeightsApplied4;
                            numWtsApp5.Text = cd.LastTimeLinearityWeightsApplied5;
                            numWtsApp6.Text = cd.LastTimeLinearityWeightsApplied6;
                            numWtsApp7.Text = cd.LastTimeLinearityWeightsApplied7;
                            numWtsApp8.Text = cd.LastTimeLinearityWeightsApplied8;

                            txtAllowable.Text = cd.LastTimeLinearityAllowableError1;
                            txtTestWeight.Text = cd.LastTimeLinearityReferenceWeight;

                            // Rebuilds each found value from its test point. In a substitution
                            // test the test weight is added: a test point of 5 with a test weight
                            // of 100 gives a found value of 105. In an accumulative test the test
                            // point is used as it is. A row is skipped when its test point, or the
                            // weight it needs, is not numeric.
                            for (int i = 0; i < caFound.Length; i++)
                            {
                                if (Utilities.IsNumeric(caTestPoint[i].Text)
                                    && (!rdoSubstitution.Checked || Utilities.IsNumeric(txtTestWeight.Text)))
                                {
                                    decimal found = Convert.ToDecimal(
                                                    caTestPoint[i].Text, ci);

                                    if (rdoSubstitution.Checked)
                                    {
                                        found += Convert.ToDecimal(txtTestWeight.Text, ci);
                                    }
                                    caFound[i].Value = found;
                                }
                            }
                        }

                        if (rdoSubstitution.Checked)
                        {
                            lblTestType.Text = "Differential";
                        }
                        else
                        {
                            lblTestType.Text = "Absolute";
                        }
                        // Sets which rows are visible from the point count. Convert.ToInt32 throws
                        // if the text is not a whole number.
                        UpdateControls(Convert.ToInt32(txtPoints.Text,ci));
                    }
                    // For these two sources the allowable error stays editable, except on a locked
                    // as-found test. It is filled from the last saved value only when one exists,
                    // so a value set earlier is not cleared.
                    if (Utilities.GetSourceOfSpecs() == "Other" || Utilities.GetSourceOfSpecs() == "Customer Specification")
                    {
                        // The allowable error can be edited on an as-left test, or whenever
                        // as-found fields are not locked.
                        txtAllowable.Enabled = Utilities.IsAsLeft || !Utilities.LockKeyAsFoundFields;
                        if (cd.LastTimeLinearityAllowableError1 != "")
                        {
                            txtAllowable.Text = cd.LastTimeLinearityAllowableError1;
                        }
                    }
                }

                // On a malfunction or a skipped as-found step, the as-found form stops loading
                // here; an as-left form goes on loading after Malfunction runs.
                if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
                {
                    Malfunction();
                    if (!Utilities.IsAsLeft)
                    {
                        return;
                    }
                }

                if (Utilities.GetStatus() == "Resume" || Utilities.GetStatus() == "Edit")
                {
                    // in the case where we come back from certification data screen when 
                    // weight drive empty, this code often fails for some reason
                    // so keep this assignment inside of the following if block
                    if (!Utilities.IsBack())
                    {
                        // Reloads the certificate report by its id, for reading every stored
                        // linearity row.
                        CertificateReport cr = CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());
                        // loads weight and force information on "As Found" or "As Left"
                        // Utilities.cr.IsRepeatTest controls what we return for the 
                        // As Found / As Left
                        if ((Utilities.GetStatus() == "Edit") ||
                            ((Utilities.GetStatus() == "Resume") && (!Utilities.IsAsLeft))) 
                        {
                            // Rows are matched on range and on stage: an as-found test takes rows
                            // flagged AsFound, and an as-left test takes the others. If more than
                            // one row matches, the last one wins.
                            if (cr.LinearityArray.Length > 0)
                            {
                                try
                                {
                                    int j = 0;
                                    for (j = 0; j < cr.LinearityArray.Length; j++)
                                    {

                                        if (cr.LinearityArray[j].AsFound != Utilities.IsAsLeft &&
                                            cr.LinearityArray[j].Range == Utilities.GetRange())
                                        {
                                            if (!cr.LinearityArray[j].Accumulative)
                                            {
                                                rdoSubstitution.Checked = true;
                                            }
                                            else
                                            {
                                                rdoAccumulative.Checked = true;
                                            }

                                            // The point count is applied before the row values so
                                            // that the right rows are visible when they are
                                            // filled.
                                            txtPoints.Text = cr.LinearityArray[j].LinearityNumberOfPoints.ToString();

                                            UpdateControls(cr.LinearityArray[j].LinearityNumberOfPoints);

                                            // Split(' ')[0] keeps only the text before the first
                                            // space, so a stored "100 kg" becomes "100".
                                            numWtsApp1.Text = cr.LinearityArray[j].LinearityWeightApplied1.Split(' ')[0];
                                            numWtsApp2.Text = cr.LinearityArray[j].LinearityWeightApplied2.Split(' ')[0];
                                            numWtsApp3.Text = cr.LinearityArray[j].LinearityWeightApplied3.Split(' ')[0];
                                            numWtsApp4.Text = cr.LinearityArray[j].LinearityWeightApplied4.Split(' ')[0];
                                            numWtsApp5.Text = cr.LinearityArray[j].LinearityWeightApplied5.Split(' ')[0];
                                            numWtsApp6.Text = cr.LinearityArray[j].LinearityWeightApplied6.Split(' ')[0];
                                            numWtsApp7.Text = cr.LinearityArray[j].LinearityWeightApplied7.Split(' ')[0];
                                            numWtsApp8.Text = cr.LinearityArray[j].LinearityWeightApplied8.Split(' ')[0];

                                            numFound1.Text = cr.LinearityArray[j].LinearityReading1.Split(' ')[0];
                                            numFound2.Text = cr.LinearityArray[j].LinearityReading2.Split(' ')[0];
                                            numFound3.Text = cr.LinearityArray[j].LinearityReading3.Split(' ')[0];
                                            numFound4.Text = cr.LinearityArray[j].LinearityReading4.Split(' ')[0];
                                            numFound5.Text = cr.LinearityArray[j].LinearityReading5.Split(' ')[0];
                                            numFound6.Text = cr.LinearityArray[j].LinearityReading6.Split(' ')[0];
                                            numFound7.Text = cr.LinearityArray[j].LinearityReading7.Split(' ')[0];
                                            numFound8.Text = cr.LinearityArray[j].LinearityReading8.Split(' ')[0];

                                            txtTestPoint1.Text = cr.LinearityArray[j].LinearityErrorDivision1.Split(' ')[0];
                                            txtTestPoint2.Text = cr.LinearityArray[j].LinearityErrorDivision2.Split(' ')[0];
                                            txtTestPoint3.Text = cr.LinearityArray[j].LinearityErrorDivision3.Split(' ')[0];
                                            txtTestPoint4.Text = cr.LinearityArray[j].LinearityErrorDivision4.Split(' ')[0];
                                            txtTestPoint5.Text = cr.LinearityArray[j].LinearityErrorDivision5.Split(' ')[0];
                                            txtTestPoint6.Text = cr.LinearityArray[j].LinearityErrorDivision6.Split(' ')[0];
                                            txtTestPoint7.Text = cr.LinearityArray[j].LinearityErrorDivision7.Split(' ')[0];
                                            txtTestPoint8.Text = cr.LinearityArray[j].LinearityErrorDivision8.Split(' ')[0];

                                            txtAllowable.Text = cr.LinearityArray[j].MaxAllowableError.Split(' ')[0];
                                            txtTestWeight.Text = cr.LinearityArray[j].ReferenceWeight.Split(' ')[0];
                                            if (rdoSubstitution.Checked)
                                            {
                                                // These must be filled for a substitution test
                                                txtErrorUoM1.Text = cr.LinearityArray[j].LinearityErrorUOM1.Split(' ')[0];
                                                txtErrorUoM2.Text = cr.LinearityArray[j].LinearityErrorUOM2.Split(' ')[0];
                                                txtErrorUoM3.Text = cr.LinearityArray[j].LinearityErrorUOM3.Split(' ')[0];
                                                txtErrorUoM4.Text = cr.LinearityArray[j].LinearityErrorUOM4.Split(' ')[0];
                                                txtErrorUoM5.Text = cr.LinearityArray[j].LinearityErrorUOM5.Split(' ')[0];
                                                txtErrorUoM6.Text = cr.LinearityArray[j].LinearityErrorUOM6.Split(' ')[0];
                                                txtErrorUoM7.Text = cr.LinearityArray[j].LinearityErrorUOM7.Split(' ')[0];
                                                txtErrorUoM8.Text = cr.LinearityArray[j].LinearityErrorUOM8.Split(' ')[0];
                                            }
                                            else
                                            {
                                                // For an accumulative test the errors are worked out
                                                // from the readings instead of being read back.
                                                CalculateErrors();
                                            }
                                        }
                                    }
                                }
                                catch (NullReferenceException) { }
                            }
                        }
                        else if (Utilities.GetStatus() == "Resume" && Utilities.IsAsLeft)
                        {
                            // Finds the first as-found row for this range. If none matches, pos
                            // stays 0 and row 0 is used, so the array must not be empty.
                            int pos = 0;
                            for (int i = 0; i < Utilities.cr.LinearityArray.Length; i++)
                            {
                                if (Utilities.cr.LinearityArray[i].AsFound
                                    && Utilities.cr.LinearityArray[i].Range == Utilities.GetRange())
                                {
                                    pos = i;
                                    break;
                                }
                            }
                            // The as-left test reuses the as-found method, and the method choice
                            // is hidden so it cannot change.
                            if (Utilities.cr.LinearityArray[pos].Accumulative)
                            {
                                rdoAccumulative.Checked = true;
                            }
                            else
                            {
                                rdoSubstitution.Checked = true;
                            }
                            grpTestMethod.Visible = false;
                        }
                    }
                    // On resume or edit the method group is always hidden, whichever branch ran
                    // above.
                    grpTestMethod.Visible = false;
                }
                else if (!Utilities.IsBack() && Utilities.IsAsLeft 
                         && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                {
                    // A new as-left test looks up the as-found row for this range in the same way,
                    // with row 0 as the fallback.
                    int pos = 0;
                    for (int i = 0; i < Utilities.cr.LinearityArray.Length; i++)
                    {
                        if (Utilities.cr.LinearityArray[i].AsFound 
                            && Utilities.cr.LinearityArray[i].Range == Utilities.GetRange())
                        {
                            pos = i;
                            break;
                        }
                    }
                    if (Utilities.cr.LinearityArray[pos].Accumulative)
                    {
                        rdoAccumulative.Checked = true;
                    }
                    else
                    {
                        rdoSubstitution.Checked = true;
                    }
                    grpTestMethod.Visible = false;
                    // Loading "As Left" weights and force.
                    if (rdoSubstitution.Checked && 
                        Utilities.GetSourceOfSpecs() != "Synerex Alnolor")
                    {
                        // Applied weights are carried over only for a substitution test from a
                        // non-Synerex source; the allowable error is carried over in every case.
                        numWtsApp1.Text = Utilities.cr.LinearityArray[pos].LinearityWeightApplied1.Split(' ')[0];
                        numWtsApp2.Text = Utilities.cr.LinearityArray[pos].LinearityWeightApplied2.Split(' ')[0];
                        numWtsApp3.Text = Utilities.cr.LinearityArray[pos].LinearityWeightApplied3.Split(' ')[0];
                        numWtsApp4.Text = Utilities.cr.LinearityArray[pos].LinearityWeightApplied4.Split(' ')[0];
                        numWtsApp5.Text = Utilities.cr.LinearityArray[pos].LinearityWeightApplied5.Split(' ')[0];
                        numWtsApp6.Text = Utilities.cr.LinearityArray[pos].LinearityWeightApplied6.Split(' ')[0];
                        numWtsApp7.Text = Utilities.cr.LinearityArray[pos].LinearityWeightApplied7.Split(' ')[0];
                        numWtsApp8.Text = Utilities.cr.LinearityArray[pos].LinearityWeightApplied8.Split(' ')[0];
                    }
                    txtAllowable.Text = Utilities.cr.LinearityArray[pos].MaxAllowableError.Split(' ')[0];               
                }

                Linearity lineargCheck;
                if (String.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
                {
                    lineargCheck = Linearity.GetLinearity(Utilities._workingDevice);
                }
                else
                {
                    lineargCheck = Linearity.GetLinearity(Utilities._workingModel);
                }

                // The setting is looked up again from the same source as before. A not-applicable
                // reference weight covers the inputs here only for a non-accumulative test.
                if (lineargCheck != null && lineargCheck.RefWt == -1 
                    && !lineargCheck.Accumulative)
                {
                    pnlHide.Visible = true;
                }

                // Added to allow N/A checkbox to show up for correcting error nonMTComparable lins
                if (Utilities.IsAsLeft)
                {
                    // For MW and USP reports on an as-left test, the rows are scanned up to the
                    // first null entry. A row for this range saved with reference weight "-1"
                    // covers the inputs and hides the checkbox, so the not-applicable state cannot
                    // be changed.
                    if (ct.ReportName == "MW" || ct.ReportName == "USP")
                    {
                        for (int i = 0; i < Utilities.cr.LinearityArray.Length; i++)
                        {
                            if (Utilities.cr.LinearityArray[i] == null)
                            {
                                break;
                            }

                            if (Utilities.cr.LinearityArray[i].Range == Utilities.GetRange() 
                                && Utilities.cr.LinearityArray[i].ReferenceWeight == "-1")
                            {
                                pnlHide.Visible = true;
                                chkTestNA.Visible = false;
                                break;
                            }
                        }

                    }
                }
                // End of N/A Checkbox Code
            }

            // A recovered report brings this screen up to date through PerformRecoveredUpdate,
            // passing the form name and whether it is as-found, and then closes the form unless
            // this is the last recovered screen.
            if (Utilities.GetStatus() == "Recovered" && !Utilities.IsLastRecoveredScreenHit())
            {
                Utilities.PerformRecoveredUpdate(this.Name, !Utilities.IsAsLeft);
                _cancelled = true;
                DialogResult = DialogResult.OK;
                Hide();
            }

            // A resumed as-found test always passes straight through this screen. A resumed
            // as-left test stays open for input.
            if (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft)
            {
                _cancelled = true;
                DialogResult = DialogResult.OK;
                this.Hide();
            }

            // Runs on every show that reaches this point, including first shows that close
            // themselves just above.
            CalculateErrors();
        }

        /// <summary>
        /// Set the min/max values of the NumericUpDown controls. the control array
        /// numeric controls, the basic goal is to set min/max values of the NumericUpDown
        /// controls so that we don't get a saved bad value in the linearity row in the 
        /// certificate report table.
        /// </summary>
        private void SetUpNumericValues()
        {
            // Sets each found control's Minimum to the negative of its Maximum. A Maximum of 500,
            // for example, gives a range of -500 to 500, so negative readings can be entered and
            // assigned.
            for (int i = 0; i < caFound.Length; i++)
            {
                caFound[i].Minimum = -1 * caFound[i].Maximum;
            }
        }

    }
}
