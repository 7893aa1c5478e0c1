/*
 * Drives the eccentricity test form. The user picks not applicable, a CLR pattern with 3, 4, 6, 8
 * or 10 points, or a shape with a center reading, then places numbered load spots, steps the
 * numeric readings by the scale resolution, and leaves through Back or Save. The pattern handlers
 * and PerformCalculations finish by calling GetDeviations, GetErrors and CalculateError, so the
 * visible reading boxes and their derived results stay current; the pattern handlers also rerun
 * SetupPositioningBoxes and RepositionCheckBoxes so the direction check boxes follow the drawing.
 * The handlers share several fields: _counter holds the last spot number placed, _oldCMV holds the
 * CMV setting while not applicable is chosen, and _cancelled tells the Closing handler that Back
 * or Save has already ended the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataAccess;
using ValvaRix;

namespace Core
{
	public partial class ModEccentricity : System.Windows.Forms.Form
	{

        /// <summary>
        /// Checking N/A shows pnlHide, stores the current Utils._eccentricityCMVUsed in _oldCMV and
        /// replaces it with -1, and records the tare, bottom and CMV check boxes' visibility before
        /// hiding them. Unchecking puts both the setting and the visibility back.
        /// </summary>
        private void rdoNotApplicable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoNotApplicable.Checked)
            {
                pnlHide.Visible = true;

                _oldCMV = Utils._eccentricityCMVUsed;
                Utils._eccentricityCMVUsed = -1;

                _NATareVisible = chkTare.Visible;
                _NABottomVisible = chkPosDown.Visible;
                _NACheckCMVVisibile = chkCMV.Visible;
                chkTare.Visible = false;
                chkPosDown.Visible = false;
                chkCMV.Visible = false;
            }
            else
            {
                // The code treats -2 as "no stored value", so the global CMV setting is restored
                // only when a real value was saved on the way in.
                if (_oldCMV != -2)
                {
                    Utils._eccentricityCMVUsed = _oldCMV;
                }
                pnlHide.Visible = false;
                // Visibility comes from the flags captured the last time N/A was checked, so the
                // two branches must alternate to restore the right state.
                chkTare.Visible = _NATareVisible;
                chkPosDown.Visible = _NABottomVisible;
                chkCMV.Visible = _NACheckCMVVisibile;
            }
        }

        private void txtAllowableErrorUoM_Leave(object sender, System.EventArgs e)
        {
            // Both boxes are parsed only as a check. If either text is not a number, the handler
            // returns without touching the text or recalculating.
            try
            {
                Convert.ToDouble(txtAllowableErrorUoM.Text);
                Convert.ToDouble(txtWeightsApplied.Text);
            }
            catch (FormatException)
            {
                return;
            }

            // The allowable error text is normalised through Utilities.AddLeadingZero before
            // CalculateError reads it.
            txtAllowableErrorUoM.Text = Utilities.AddLeadingZero(txtAllowableErrorUoM.Text);
            CalculateError();
        }

        // closing the form without saving or going back cancels the whole certificate
        private void CertEccentricityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Back and Save set _cancelled before hiding the form, so only other closes reach the
            // prompt. Yes cancels the certificate and ends the whole process. Any other answer
            // sets e.Cancel, which keeps the form open.
            if (!_cancelled)
            {
                DialogResult result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"),
                    Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Utilities.CancelCert();
                    // Environment.Exit ends the process, so the return after it is never reached.
                    Environment.Exit(0);
                    return;
                }
                e.Cancel = true;
            }
        }

        private void numCenter_Enter(object sender, System.EventArgs e)
        {
            // An empty center reading is prefilled with the applied weight, formatted to the
            // precision GetPrecisionD gives for that weight. If the applied weight is not numeric,
            // the box stays blank.
            if (numCenter.Text == "")
            {
                double weight = 0;
                try
                {
                    weight = Convert.ToDouble(txtWeightsApplied.Text.Trim());
                    numCenter.Text = weight.ToString(Calculations.GetPrecisionD(weight));
                }
                catch (FormatException)
                {
                }
            }

            // The helper image shows the center position for square and round shapes. Any other
            // shape leaves the current image in place.
            if (rdoSquare.Checked)
            {
                LoadImage("Images\\Square_center.bmp");
                return;
            }
            if (rdoRound.Checked)
            {
                LoadImage("Images\\Circle_center.bmp");
            }
        }

        // only the last numbered spot can be removed
        private void PointClick(object sender, System.EventArgs e)
        {
            // Each spot label carries its order number as its text. Example: with spots 1, 2 and 3
            // placed, _counter is 3. Clicking spot 2 does nothing, while clicking spot 3 hides it
            // and drops _counter to 2.
            Label spot = (Label)sender;
            if (Convert.ToInt32(spot.Text) == _counter)
            {
                _counter--;
                spot.Visible = false;
            }
        }

        private void AreaClick(object sender, System.EventArgs e)
        {
            Label area = (Label)sender;

            // Finds the clicked area's position in caArea. caSpot[index] is the spot label for
            // that same area, so the two arrays are indexed in parallel.
            int index;
            for (index = 0; index < caArea.Length; index++)
            {
                if (caArea[index] == area)
                {
                    break;
                }
            }

            // The pattern size comes from the checked radio button. When none of 3, 4, 6 or 8 is
            // checked, the code falls back to 10.
            int pointCount;
            if (rdo3.Checked)
            {
                pointCount = 3;
            }
            else if (rdo4.Checked)
            {
                pointCount = 4;
            }
            else if (rdo6.Checked)
            {
                pointCount = 6;
            }
            else if (rdo8.Checked)
            {
                pointCount = 8;
            }
            else
            {
                pointCount = 10;
            }

            // A shown spot is removed only if it is the most recent one and the pattern is not yet
            // complete. An empty area receives the next number. Example: with 4 points and spots 1
            // to 3 placed, clicking an empty area shows spot 4 and makes _counter 4. From then on,
            // clicking that area removes nothing.
            if (caSpot[index].Visible)
            {
                if (_counter != pointCount && Convert.ToInt32(caSpot[index].Text) == _counter)
                {
                    _counter--;
                    caSpot[index].Visible = false;
                }
            }
            else
            {
                _counter++;
                caSpot[index].Text = _counter.ToString();
                caSpot[index].Visible = true;
            }
        }

        /// <summary>
        /// Shows or hides the deviation header, unit label and maximum deviation box together. Each
        /// per-position deviation box is shown only when its caPoint reading is visible, so unused
        /// positions stay hidden when the column is switched on.
        /// </summary>
        private void ToggleDeviationVisibility(bool visible)
        {
            lblDeviation.Visible = visible;
            lblUoM13.Visible = visible;
            lblMaxDeviation.Visible = visible;
            txtMaxDeviation.Visible = visible;

            for (int i = 0; i < caDeviation.Length; i++)
            {
                caDeviation[i].Visible = caPoint[i].Visible & visible;
            }
        }

        /// <summary>
        /// Switches the form between the CLR point pattern and the picture-based shapes, then
        /// rebuilds the boxes, results and check box layout for whichever mode is now active.
        /// </summary>
        private void rdoCLR_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoCLR.Checked)
            {
                lblPosition5.Text = getText("LBL_POSITION") + " 5";
                grpPoints.Visible = true;

                // The 10-point option is offered only for the MTKalIND and MTKalLAB report types.
                if (Utilities.cr.ReportType == "MTKalIND" || Utilities.cr.ReportType == "MTKalLAB")
                {
                    rdo10.Visible = true;
                }
                else
                {
                    rdo10.Visible = false;
                }

                // Setting Checked to a value it already has raises no CheckedChanged event. If
                // rdo8 is already checked, its handler is therefore called directly so the 8-point
                // layout is still applied; otherwise setting Checked triggers it.
                if (rdo8.Checked)
                {
                    rdo8_CheckedChanged(new object(), new EventArgs());
                }
                else
                {
                    rdo8.Checked = true;
                }

                pctModel.Visible = false;
                lblCLR.Visible = true;
                // Each of the first eight areas is sent to the back before lblCLR. Because lblCLR
                // is sent to the back last, it ends up underneath all the areas, which stay
                // clickable.
                for (int i = 0; i < 8; i++)
                {
                    caArea[i].Visible = true;
                    caArea[i].SendToBack();
                }
                lblCLR.SendToBack();

                lblPosition5.Visible = true;
                lblPosition6.Visible = true;
                lblPosition7.Visible = true;
                lblPosition8.Visible = true;
                numPoint5.Visible = true;
                numPoint6.Visible = true;
                numPoint7.Visible = true;
                numPoint8.Visible = true;
                lblUoM8.Visible = true;
                lblUoM9.Visible = true;
                lblUoM10.Visible = true;
                lblUoM11.Visible = true;
                // The deviation and error boxes for positions 5 to 8 follow the visibility of
                // their column headers rather than being forced on.
                txtDeviation5.Visible = lblDeviation.Visible;
                txtDeviation6.Visible = lblDeviation.Visible;
                txtDeviation7.Visible = lblDeviation.Visible;
                txtDeviation8.Visible = lblDeviation.Visible;
                txtError5.Visible = lblError.Visible;
                txtError6.Visible = lblError.Visible;
                txtError7.Visible = lblError.Visible;
                txtError8.Visible = lblError.Visible;

                // CLR mode has no center reading, so the center label, box, unit and error are all
                // hidden.
                lblCenter.Visible = false;
                numCenter.Visible = false;
                lblUoM12.Visible = false;
                txtErrorCenter.Visible = false;

                // ENAC and ENACSub reports hide the whole deviation column in CLR mode.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                {
                    ToggleDeviationVisibility(false);
                }

                // The rdo8 handling above has already run, so for SCC this writes the CLR
                // reference weight computed there. Calling the Leave handler directly makes the
                // values that depend on the applied weight update as if the user had typed it.
                if (Utilities.cr.ReportType != "MTKalLAB" && Utilities.cr.ReportType != "MTKalIND" &&
                    Utilities.cr.ReportType != "NATA" && _configReferenceWeight != _configCLRReferenceWeight)
                {
                    txtWeightsApplied.Text = _configCLRReferenceWeight.ToString(Calculations.GetPrecisionD(_configCLRReferenceWeight));
                    txtWeightsApplied_Leave(new object(), new EventArgs());
                }
            }
            else
            {
                // Leaving CLR hides every area and spot, brings back the picture and resets the
                // spot counter to zero.
                grpPoints.Visible = false;
                rdo10.Visible = false;
                pctModel.Visible = true;
                lblCLR.Visible = false;
                for (int i = 0; i < caArea.Length; i++)
                {
                    caArea[i].Visible = false;
                    caSpot[i].Visible = false;
                }

                SetNonCLRControls();

                // The standard reference weight is restored only when it differs from the CLR one,
                // which avoids a needless recalculation through the Leave handler.
                if (_configReferenceWeight != _configCLRReferenceWeight)
                {
                    txtWeightsApplied.Text = _configReferenceWeight.ToString(Calculations.GetPrecisionD(_configReferenceWeight));
                    txtWeightsApplied_Leave(new object(), new EventArgs());
                }
                _counter = 0;
            }

            // Runs for both branches, so labels, results and check box positions always match the
            // mode just chosen.
            SetupPositioningBoxes();
            GetDeviations();
            GetErrors();
            CalculateError();
            RepositionCheckBoxes();
        }

        private void SetupPositioningBoxes()
        {
            // For SCC, the column captions depend on whether a center reading is shown: deviation
            // wording when it is, error wording when it is not.
            if (Utilities.cr.ReportType == "SCC")
            {
                if (numCenter.Visible)
                {
                    lblDeviation.Text = getText("LBL_DEVIATION");
                    lblMaxError.Text = getText("LBL_MAXDEVIATION");
                    lblMaxDeviation.Text = getText("LBL_MAXDEVIATION");
                    lblAllowable.Text = getText("LBL_ALLOWABLEDEVIATION");
                }
                else
                {
                    lblDeviation.Text = getText("LBL_ERROR");
                    lblMaxError.Text = getText("LBL_MAXERROR");
                    lblMaxDeviation.Text = getText("LBL_MAXERROR");
                    lblAllowable.Text = getText("LBL_ALLOWABLEERROR");
                }
            }

            // A 3-point hopper shows the four straight check boxes and clears Up. A triangle shows
            // Up with the two diagonal boxes. Every other case shows the four straight boxes.
            if (rdo3.Checked && rdoHopper.Checked)
            {
                chkPosUp.Visible = true;
                chkPosDown.Visible = true;
                chkPosLeft.Visible = true;
                chkPosRight.Visible = true;
                chkPosRightTri.Visible = false;
                chkPostLeftTri.Visible = false;
                chkPosUp.Checked = false;
            }
            else if (rdoTriangle.Checked)
            {
                chkPosUp.Visible = true;
                chkPosDown.Visible = false;
                chkPosLeft.Visible = false;
                chkPosRight.Visible = false;
                chkPosRightTri.Visible = true;
                chkPostLeftTri.Visible = true;
            }
            else
            {
                chkPosUp.Visible = true;
                chkPosDown.Visible = true;
                chkPosLeft.Visible = true;
                chkPosRight.Visible = true;
                chkPosRightTri.Visible = false;
                chkPostLeftTri.Visible = false;
            }
        }

        private void rdo8_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires when rdo8 is checked and again when it is unchecked, so
            // ChangeCLRTestWeightValue(8) and the refresh at the end run in both cases.
            ChangeCLRTestWeightValue(8);

            if (rdo8.Checked)
            {
                _counter = 0;
                // The outline spans five gaps (the offset from lblCLR's left edge to the first
                // area) and four area widths. Example: an area 10 px right of lblCLR and 40 px
                // wide gives 10*5 + 40*4 = 210 px.
                lblCLR.Width = (lblArea1.Left - lblCLR.Left) * 5 + lblArea1.Width * 4;
                lblCLR.Height = 98;

                decimal weight;
                // Only the first eight areas are offered for clicks. All spots are cleared because
                // _counter was reset above.
                for (int i = 0; i < 8; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = true;
                    caArea[i].SendToBack();
                }
                for (int i = 8; i < caArea.Length; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = false;
                }
                lblCLR.SendToBack();

                lblPosition3.Visible = true;
                lblPosition4.Visible = true;
                lblPosition5.Visible = true;
                lblPosition6.Visible = true;
                lblPosition7.Visible = true;
                lblPosition8.Visible = true;
                lblPosition9.Visible = false;
                lblPosition10.Visible = false;
                numPoint3.Visible = true;
                numPoint4.Visible = true;
                numPoint5.Visible = true;
                numPoint6.Visible = true;
                numPoint7.Visible = true;
                numPoint8.Visible = true;
                numPoint9.Visible = false;
                numPoint10.Visible = false;
                lblUoM3.Visible = true;
                lblUoM4.Visible = true;
                lblUoM8.Visible = true;
                lblUoM9.Visible = true;
                lblUoM10.Visible = true;
                lblUoM11.Visible = true;
                lblUoM16.Visible = false;
                lblUoM17.Visible = false;
                txtDeviation3.Visible = lblDeviation.Visible;
                txtDeviation4.Visible = lblDeviation.Visible;
                txtDeviation5.Visible = lblDeviation.Visible;
                txtDeviation6.Visible = lblDeviation.Visible;
                txtDeviation7.Visible = lblDeviation.Visible;
                txtDeviation8.Visible = lblDeviation.Visible;
                txtDeviation9.Visible = false;
                txtDeviation10.Visible = false;
                txtError3.Visible = lblError.Visible;
                txtError4.Visible = lblError.Visible;
                txtError5.Visible = lblError.Visible;
                txtError6.Visible = lblError.Visible;
                txtError7.Visible = lblError.Visible;
                txtError8.Visible = lblError.Visible;
                txtError9.Visible = false;
                txtError10.Visible = false;

                // For SCC, the CLR reference weight is the maximum capacity divided by 7, rounded
                // up. Example: capacity 100 gives 14.28…, which becomes 15.
                if (Utilities.cr.ReportType == "SCC")
                {
                    _configCLRReferenceWeight = Convert.ToDecimal(Math.Ceiling(Calculations.GetMaxCapacity() / 7d));
                    txtWeightsApplied.Text = _configCLRReferenceWeight.ToString();
                    txtWeightsApplied_Leave(new object(), new EventArgs());
                }

                // ENACSub first applies the 4-point test weight setup, then presets all eight
                // readings. Each reading is capacity / 7 rounded up, then rounded to the nearest
                // multiple of the applied weight's resolution. Example: capacity 100 gives 15;
                // with resolution 2, 15 / 2 = 7.5, which decimal Math.Round takes to the even 8,
                // giving 16.
                if (Utilities.cr.ReportType == "ENACSub" && rdoCLR.Checked)
                {
                    ConfigureTestWeightValue(4);
                    txtWeightsApplied_Leave(new object(), new EventArgs());

                    weight = Convert.ToDecimal(Math.Ceiling(Calculations.GetMaxCapacity() / 7d));
                    weight = Math.Round(weight / Calculations.GetResolutionD(Convert.ToDecimal(txtWeightsApplied.Text))) *
                             Calculations.GetResolutionD(Convert.ToDecimal(txtWeightsApplied.Text));
                    numPoint1.Value = weight;
                    numPoint2.Value = weight;
                    numPoint3.Value = weight;
                    numPoint4.Value = weight;
                    numPoint5.Value = weight;
                    numPoint6.Value = weight;
                    numPoint7.Value = weight;
                    numPoint8.Value = weight;
                    txtWeightsApplied.Text = Convert.ToString(weight);
                }
            }

            // These refresh calls sit outside the if, so they run on uncheck too and the results
            // match whichever button is checked now.
            GetDeviations();
            GetErrors();
            CalculateError();
            SetupPositioningBoxes();
            RepositionCheckBoxes();
        }

        private void rdo6_CheckedChanged(object sender, System.EventArgs e)
        {
            ChangeCLRTestWeightValue(6);

            if (rdo6.Checked)
            {
                _counter = 0;
                // For 6 points the outline spans four gaps and three area widths. Example: with a
                // 10 px gap and 40 px areas, that is 40 + 120 = 160 px.
                lblCLR.Width = (lblArea1.Left - lblCLR.Left) * 4 + lblArea1.Width * 3;
                lblCLR.Height = 98;

                decimal weight;
                for (int i = 0; i < 6; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = true;
                    caArea[i].SendToBack();
                }
                for (int i = 6; i < caArea.Length; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = false;
                }
                lblCLR.SendToBack();

                lblPosition3.Visible = true;
                lblPosition4.Visible = true;
                lblPosition5.Visible = true;
                lblPosition6.Visible = true;
                lblPosition7.Visible = false;
                lblPosition8.Visible = false;
                lblPosition9.Visible = false;
                lblPosition10.Visible = false;
                numPoint3.Visible = true;
                numPoint4.Visible = true;
                numPoint5.Visible = true;
                numPoint6.Visible = true;
                numPoint7.Visible = false;
                numPoint8.Visible = false;
                numPoint9.Visible = false;
                numPoint10.Visible = false;
                lblUoM3.Visible = true;
                lblUoM4.Visible = true;
                lblUoM8.Visible = true;
                lblUoM9.Visible = true;
                lblUoM10.Visible = false;
                lblUoM11.Visible = false;
                lblUoM16.Visible = false;
                lblUoM17.Visible = false;
                txtDeviation3.Visible = lblDeviation.Visible;
                txtDeviation4.Visible = lblDeviation.Visible;
                txtDeviation5.Visible = lblDeviation.Visible;
                txtDeviation6.Visible = lblDeviation.Visible;
                txtDeviation7.Visible = false;
                txtDeviation8.Visible = false;
                txtDeviation9.Visible = false;
                txtDeviation10.Visible = false;
                txtError3.Visible = lblError.Visible;
                txtError4.Visible = lblError.Visible;
                txtError5.Visible = lblError.Visible;
                txtError6.Visible = lblError.Visible;
                txtError7.Visible = false;
                txtError8.Visible = false;
                txtError9.Visible = false;
                txtError10.Visible = false;

                if (Utilities.cr.ReportType == "SCC")
                {
                    // For SCC with 6 points, the weight is capacity / 5 rounded down. Example:
                    // capacity 100 gives 20, and capacity 99 gives 19.
                    _configCLRReferenceWeight = Convert.ToDecimal(Math.Floor(Calculations.GetMaxCapacity() / 5d));
                    txtWeightsApplied.Text = _configCLRReferenceWeight.ToString();
                    txtWeightsApplied_Leave(new object(), new EventArgs());
                }

                if (Utilities.cr.ReportType == "ENACSub" && rdoCLR.Checked)
                {
                    ConfigureTestWeightValue(4);
                    txtWeightsApplied_Leave(new object(), new EventArgs());

                    // ENACSub rounds capacity / 5 up here, then snaps it to the resolution of the
                    // applied weight and writes it into all six readings.
                    weight = Convert.ToDecimal(Math.Ceiling(Calculations.GetMaxCapacity() / 5d));
                    weight = Math.Round(weight / Calculations.GetResolutionD(Convert.ToDecimal(txtWeightsApplied.Text))) *
                             Calculations.GetResolutionD(Convert.ToDecimal(txtWeightsApplied.Text));
                    numPoint1.Value = weight;
                    numPoint2.Value = weight;
                    numPoint3.Value = weight;
                    numPoint4.Value = weight;
                    numPoint5.Value = weight;
                    numPoint6.Value = weight;
                    txtWeightsApplied.Text = Convert.ToString(weight);
                }
            }

            GetDeviations();
            GetErrors();
            CalculateError();
            SetupPositioningBoxes();
            RepositionCheckBoxes();
        }

        private void RepositionCheckBoxes()
        {
            // In CLR mode, the left and right boxes sit 4 px outside the outline and are centered
            // on its height. Up and down are centered on its width and sit 8 px above or below.
            // Example: Left 100 and Width 210 put chkPosRight at 314.
            if (lblCLR.Visible)
            {
                chkPosRight.Left = lblCLR.Left + lblCLR.Width + 4;
                chkPosLeft.Left = lblCLR.Left - 4 - chkPosLeft.Width;
                chkPosRight.Top = lblCLR.Top + lblCLR.Height / 2 - chkPosRight.Height / 2;
                chkPosLeft.Top = chkPosRight.Top;
                chkPosUp.Left = lblCLR.Left + lblCLR.Width / 2 - chkPosUp.Width / 2;
                chkPosDown.Left = chkPosUp.Left;
                chkPosUp.Top = lblCLR.Top - chkPosUp.Height - 8;
                chkPosDown.Top = lblCLR.Top + lblCLR.Height + 8;
            }
            else
            {
                // Without the CLR outline, the boxes return to fixed coordinates set around the
                // shape picture.
                chkPosRight.Left = 765;
                chkPosRight.Top = 347;
                chkPosLeft.Left = 511;
                chkPosLeft.Top = 347;
                chkPosUp.Left = 640;
                chkPosDown.Left = 640;
                chkPosDown.Top = 473;
                chkPosUp.Top = 224;
            }
        }

        private void rdo4_CheckedChanged(object sender, System.EventArgs e)
        {
            ChangeCLRTestWeightValue(4);

            if (rdo4.Checked)
            {
                _counter = 0;
                // Non-rolling 4-point tests use the first four areas in an outline three gaps and
                // two widths wide.
                if (!rdoRolling.Checked)
                {
                    lblCLR.Width = (lblArea1.Left - lblCLR.Left) * 3 + lblArea1.Width * 2;
                    lblCLR.Height = 98;
                    for (int i = 0; i < 4; i++)
                    {
                        caSpot[i].Visible = false;
                        caArea[i].Visible = true;
                        caArea[i].SendToBack();
                    }
                    for (int i = 4; i < caArea.Length; i++)
                    {
                        caSpot[i].Visible = false;
                        caArea[i].Visible = false;
                    }
                }
                else
                {
                    // A rolling test reuses the 8-point width with a lower height of 64 and offers
                    // only the even-indexed areas 0, 2, 4 and 6 as its four positions.
                    lblCLR.Width = (lblArea1.Left - lblCLR.Left) * 5 + lblArea1.Width * 4;
                    lblCLR.Height = 64;
                    for (int i = 0; i < caArea.Length; i++)
                    {
                        caSpot[i].Visible = false;
                    }
                    caArea[0].Visible = true;
                    caArea[2].Visible = true;
                    caArea[4].Visible = true;
                    caArea[6].Visible = true;
                    caArea[0].SendToBack();
                    caArea[2].SendToBack();
                    caArea[4].SendToBack();
                    caArea[6].SendToBack();
                    caArea[1].Visible = false;
                    caArea[3].Visible = false;
                    caArea[5].Visible = false;
                    caArea[7].Visible = false;
                }
                lblCLR.SendToBack();

                lblPosition3.Visible = true;
                lblPosition4.Visible = true;
                lblPosition5.Visible = false;
                lblPosition6.Visible = false;
                lblPosition7.Visible = false;
                lblPosition8.Visible = false;
                lblPosition9.Visible = false;
                lblPosition10.Visible = false;
                numPoint3.Visible = true;
                numPoint4.Visible = true;
                numPoint5.Visible = false;
                numPoint6.Visible = false;
                numPoint7.Visible = false;
                numPoint8.Visible = false;
                numPoint9.Visible = false;
                numPoint10.Visible = false;
                lblUoM3.Visible = true;
                lblUoM4.Visible = true;
                lblUoM8.Visible = false;
                lblUoM9.Visible = false;
                lblUoM10.Visible = false;
                lblUoM11.Visible = false;
                lblUoM16.Visible = false;
                lblUoM17.Visible = false;
                txtDeviation3.Visible = lblDeviation.Visible;
                txtDeviation4.Visible = lblDeviation.Visible;
                txtDeviation5.Visible = false;
                txtDeviation6.Visible = false;
                txtDeviation7.Visible = false;
                txtDeviation8.Visible = false;
                txtDeviation9.Visible = false;
                txtDeviation10.Visible = false;
                txtError3.Visible = lblError.Visible;
                txtError4.Visible = lblError.Visible;
                txtError5.Visible = false;
                txtError6.Visible = false;
                txtError7.Visible = false;
                txtError8.Visible = false;
                txtError9.Visible = false;
                txtError10.Visible = false;

                if (Utilities.cr.ReportType == "SCC")
                {
                    // For SCC with 4 points, the weight is capacity / 3 rounded down. Example:
                    // capacity 100 gives 33.
                    _configCLRReferenceWeight = Convert.ToDecimal(Math.Floor(Calculations.GetMaxCapacity() / 3d));
                    txtWeightsApplied.Text = _configCLRReferenceWeight.ToString();
                    txtWeightsApplied_Leave(new object(), new EventArgs());
                }

                // SEA and SCC then refresh the reference weight after any change made above.
                if (Utilities.cr.ReportType == "SEA" || Utilities.cr.ReportType == "SCC")
                {
                    RefreshReferenceWeight();
                }

                // Unlike the 6- and 8-point handlers, this ENACSub setup does not depend on rdoCLR
                // being checked.
                if (Utilities.cr.ReportType == "ENACSub")
                {
                    ConfigureTestWeightValue(4);
                }
            }

            GetDeviations();
            GetErrors();
            CalculateError();
            SetupPositioningBoxes();
            RepositionCheckBoxes();
        }


		// if cancel button is clicked don't save so return to caller with Cancel result
		private void lblBack_Click(object sender, System.EventArgs e)
		{
            // Setting _cancelled stops the Closing handler from offering to cancel the certificate
            // once Back has been used.
            Utilities.LblFlash(lblBack, Utilities.ButtonType.Back);
			Utilities.SetBack(true);
			_cancelled = true;

            Utilities.cr.timeStamp.AddStep("Eccentricity", "Back");
			// DialogResult.No tells the caller that nothing was saved.
			this.DialogResult = DialogResult.No;
            this.Hide();
		}

        private void PerformRegulatedCheck()
        {
            // For regulated devices, this form is hidden while the password dialog runs modally,
            // then shown again.
            if (Utilities.IsRegulated())
            {
                Password pwForm = new Password();
                this.Hide();
                pwForm.ShowDialog();
                this.Show();
            }
        }

		// update Certification object fields with values from controls
		// if all fields are entered and valid save the report
		private void lblSave_Click(object sender, System.EventArgs e)
		{			
            // The steps run in order: flash, optional password, store the screen position, clear
            // the back flag, then validate.
            Utilities.LblFlash(lblSave, Utilities.ButtonType.Save);   
		    
            PerformRegulatedCheck();
		    Utilities.UpdateScreenPosition(this.Top, this.Left);  //want to save position used regardless of NA or valid data
            Utilities.SetBack(false);
		    // When validation fails, the form stays open. The screen position and back flag have
		    // already been updated by then.
		    if (!FieldValidation(0))
			{
				return;
			}

            // last chance to change the center delta
            CalculateError();

			// PerformEdits runs before UpdateReport, so the report update works from the fields
			// just copied into Utilities.cr.
			PerformEdits(Utilities.cr);
		    UpdateReport(Utilities.cr);

            // If the report has new remarks, a pick list is shown modally while this form is
            // disabled, to stop input reaching it.
            if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                PickList remarkFrm = new PickList();
                this.Enabled = false;
                remarkFrm.ShowDialog();
                this.Enabled = true;
            }

		    // _cancelled stops the Closing prompt now that the save has finished.
		    _cancelled = true;

			this.DialogResult = DialogResult.Yes;
            this.Hide();
		}

        /// <summary>
        /// Handles ValueChanged for the reading controls. It adjusts each control's Increment and
        /// DecimalPlaces to the scale resolution at its current value, then refreshes the results.
        /// Setting _performCalculationsDisabled skips the whole method.
        /// </summary>
        private void PerformCalculations(object sender, System.EventArgs e)
        {
            if (_performCalculationsDisabled) return;

            // The code treats num.Text as the value shown before this change and compares it with
            // num.Value to tell whether the reading went up, went down or stayed the same.
            NumericUpDown num = (NumericUpDown)sender;
            // When the new value is a resolution boundary, the step size for the range being
            // entered is recomputed, and the value may be moved by one step of that new size.
            if (Calculations.IsBoundary(Convert.ToDouble(num.Value)))
            {
                decimal lastValue = Convert.ToDecimal(num.Text);

                if (num.Value > Convert.ToDecimal(num.Text))
                {
                    double res = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(num.Value)));
                    // The second lookup takes the resolution one step above the current value,
                    // which is the range being stepped into.
                    res = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(num.Value) + res));

                    if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    {
                        // For dual-range devices on ENAC reports, the step is instead the double
                        // resolution of the applied weight.
                        if (_workingDevice.Range.Contains("Dual"))
                            res = Calculations.GetDoubleResolutionD(Convert.ToDouble(txtWeightsApplied.Text));
                    }

                    int precision = 0;

                    // The precision is the digit count after the culture's decimal separator in
                    // the step text. Example: 0.05 splits into "0" and "05", giving 2; a step of 1
                    // has no separator, giving 0.
                    string[] d = Utilities.ConvertScientific(res).Split(
                        System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (d.Length > 1)
                    {
                        // this needs to be done with a char in case comma is changed as deci. sep.     
                        precision = d[1].Length;
                    }

                    num.Increment = Convert.ToDecimal(res);
                    num.DecimalPlaces = precision;
                    // The handler is detached around this assignment so that setting Value does
                    // not call this method again. A previous value of zero is left unchanged.
                    if (lastValue != 0)
                    {
                        num.ValueChanged -= new EventHandler(this.PerformCalculations);
                        num.Value = lastValue + num.Increment;
                        num.ValueChanged += new EventHandler(this.PerformCalculations);
                    }
                    
                }
                else if (num.Value < Convert.ToDecimal(num.Text))
                {
                    double res = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(num.Value)));
                    // When moving down, the lookup uses the value one step below, which is the
                    // range being stepped into.
                    res = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(num.Value) - res));

                    if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    {
                        if (_workingDevice.Range.Contains("Dual"))
                            res = Calculations.GetDoubleResolutionD(Convert.ToDouble(txtWeightsApplied.Text));
                    }

                    int precision = 0;

                    string[] d = Utilities.ConvertScientific(res).Split(
                        System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (d.Length > 1)
                    {
                        // this needs to be done with a char in case comma is changed as deci. sep.     
                        precision = d[1].Length;
                    }

                    num.Increment = Convert.ToDecimal(res);
                    num.DecimalPlaces = precision;
                    // The handler stays attached here, so this assignment raises ValueChanged and
                    // the method runs once more for the adjusted value.
                    num.Value = lastValue - num.Increment;
                }
                else
                {
                    double res = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(num.Value)));
                    // The value did not move, for example on first load, so only the step size and
                    // decimal places are reset.
                    res = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(num.Value) - res));

                    if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    {
                        if (_workingDevice.Range.Contains("Dual"))
                            res = Calculations.GetDoubleResolutionD(Convert.ToDouble(txtWeightsApplied.Text));
                    }

                    int precision = 0;

                    string[] d = Utilities.ConvertScientific(res).Split(
                        System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (d.Length > 1)
                    {
                        // this needs to be done with a char in case comma is changed as deci. sep.     
                        precision = d[1].Length;
                    }

                    num.Increment = Convert.ToDecimal(res);
                    num.DecimalPlaces = precision;
                }
            }
            else if (Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(num.Value) - num.Increment)))
            {
                if (num.Value < Convert.ToDecimal(num.Text))
                    num.Value = Convert.ToDecimal(num.Text) - num.Increment;

            }
            else
            {
                // For an ordinary value, the step is the resolution at that value, unless the
                // dual-range ENAC rule above replaces it.
                double res = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(num.Value)));
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                {
                    if (_workingDevice.Range.Contains("Dual"))
                        res = Calculations.GetDoubleResolutionD(Convert.ToDouble(txtWeightsApplied.Text));
                }

                int precision = 0;

                string[] d = Utilities.ConvertScientific(res).Split(
                    System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (d.Length > 1)
                {
                    // this needs to be done with a char in case comma is changed as deci. sep.     
                    precision = d[1].Length;
                }

                num.Increment = Convert.ToDecimal(res);
                num.DecimalPlaces = precision;
            }

            // These refreshes run for every path, so the deviations, errors and result always
            // reflect the final value.
            GetDeviations();
            GetErrors();
            CalculateError();
        }

        /// <summary>
        /// Sets the pre-tare control to the given load, then uses the load's double resolution as
        /// the step size, with decimal places taken from that step the same way PerformCalculations
        /// takes them.
        /// </summary>
        private void ConfigurePreTareControl(decimal load)
        {
            numPreTare.Value = load;

            double res = Calculations.GetDoubleResolutionD(Convert.ToDouble(load));

            int precision = 0;

            string[] d = Utilities.ConvertScientific(res).Split(
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            if (d.Length > 1)
            {
                // this needs to be done with a char in case comma is changed as deci. sep.     
                precision = d[1].Length;
            }

            numPreTare.Increment = Convert.ToDecimal(res);
            numPreTare.DecimalPlaces = precision;
        }
	}
}
