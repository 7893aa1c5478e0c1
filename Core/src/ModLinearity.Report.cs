/*
 * Copies the values shown on the linearity test form into a new CertificateReport.ReportLinearity
 * record and stores it in the certificate report's linearity array, replacing an earlier record
 * with the same as-found state and range. The count of visible applied-weight controls sets how
 * many of the twelve point slots get values; the others get "N/A". Overload markers then replace
 * readings with "----". ENAC report types also get uncertainty and overload fields, the MTKalIND
 * report type also gets one row per point, and a service task is created or updated when the
 * report has a service event report. The cancel handler and the numeric-control setup work on the
 * same form state.
 */
using System; 
using System.Globalization;
using System.Collections.Generic;
using System.Drawing; 
using System.Windows.Forms; 
using System.Media;
using System.Linq;

using DataAccess;

using DSMInterface; 

namespace Core 
{ 
    public partial class ModLinearity : System.Windows.Forms.Form 
    {

       /// <summary>
       /// Builds the linearity record from the form's controls and the shared DataAccess.Utilities
       /// state, then writes it and related fields into cr. Returns true once the record has been
       /// placed, or once no slot was found for it, and returns false on the invalid-points path or
       /// on any exception inside the main block.
       /// </summary>
       public bool UpdateReport(CertificateReport cr)
            {
                // Counts the visible applied-weight controls, so it does not depend on the points
                // combo box. For example, if caApplied holds twelve controls and entries 0 to 4
                // are visible, the count is 5.
                int LineararityRunPoints = 0;

                // On a FormatException the invalid-points message is shown, focus moves to
                // cbPoints and the method returns false before anything is written to cr.
                try
                {
                    for (int fRunNum = 0; fRunNum < caApplied.Length; fRunNum++)
                    {
                        if (caApplied[fRunNum].Visible) LineararityRunPoints++;
                    }
                }
                catch(FormatException)
                {
                    System.Windows.Forms.MessageBox.Show(this.getText("MSGBOX_INVALIDPOINTS_TEXT"), this.getText("MSGBOX_INVALIDPOINTS_HEADER"));
                    cbPoints.Focus();
                    return false;
                }

                try
                {
               
                
                    // This record is a new object on every call and is only put into
                    // cr.LinearityArray near the end. An exception before that leaves the array as
                    // it was, but earlier writes to cr fields such as udf_string_10,
                    // SubstitutionUsed, EnvironmentHasBeenVerified or the service task stay in
                    // place.
                    CertificateReport.ReportLinearity rl = new CertificateReport.ReportLinearity(); 
                    // Points 1 to 3 are always filled. Each applied weight is the text passed
                    // through AddLeadingZero, followed by a space and the unit label lblUoM1.
                    rl.LinearityWeightApplied1 = DataAccess.Utilities.AddLeadingZero(txtWtsApp1.Text) + " " + lblUoM1.Text; 
                    rl.LinearityWeightApplied2 = DataAccess.Utilities.AddLeadingZero(txtWtsApp2.Text) + " " + lblUoM1.Text; 
                    rl.LinearityWeightApplied3 = DataAccess.Utilities.AddLeadingZero(txtWtsApp3.Text) + " " + lblUoM1.Text;
                    // Points 4 to 12 depend on the visible-point count. With a count of 5, the
                    // tests 5 > 3 and 5 > 4 pass, so slots 4 and 5 are filled, and 5 > 5 fails, so
                    // slots 6 to 12 become "N/A".
                    if (LineararityRunPoints > 3)
                        rl.LinearityWeightApplied4 = DataAccess.Utilities.AddLeadingZero(txtWtsApp4.Text) + " " + lblUoM1.Text;
                    else
                        rl.LinearityWeightApplied4 = "N/A";
                    if (LineararityRunPoints > 4)
                        rl.LinearityWeightApplied5 = DataAccess.Utilities.AddLeadingZero(txtWtsApp5.Text) + " " + lblUoM1.Text;
                    else
                        rl.LinearityWeightApplied5 = "N/A";
                    if (LineararityRunPoints > 5)
                        rl.LinearityWeightApplied6 = DataAccess.Utilities.AddLeadingZero(txtWtsApp6.Text) + " " + lblUoM1.Text;
                    else
                        rl.LinearityWeightApplied6 = "N/A";
                    if (LineararityRunPoints > 6)
                        rl.LinearityWeightApplied7 = DataAccess.Utilities.AddLeadingZero(txtWtsApp7.Text) + " " + lblUoM1.Text;
                    else
                        rl.LinearityWeightApplied7 = "N/A";
                    if (LineararityRunPoints > 7)
                        rl.LinearityWeightApplied8 = DataAccess.Utilities.AddLeadingZero(txtWtsApp8.Text) + " " + lblUoM1.Text;
                    else
                        rl.LinearityWeightApplied8 = "N/A";
                    if (LineararityRunPoints > 8)
                        rl.LinearityWeightApplied9 = DataAccess.Utilities.AddLeadingZero(txtWtsApp9.Text) + " " + lblUoM1.Text;
                    else
                        rl.LinearityWeightApplied9 = "N/A";
                    if (LineararityRunPoints > 9)
                        rl.LinearityWeightApplied10 = DataAccess.Utilities.AddLeadingZero(txtWtsApp10.Text) + " " + lblUoM1.Text;
                    else
                        rl.LinearityWeightApplied10 = "N/A";
                    if (LineararityRunPoints > 10)
                        rl.LinearityWeightApplied11 = DataAccess.Utilities.AddLeadingZero(txtWtsApp11.Text) + " " + lblUoM1.Text;
                    else
                        rl.LinearityWeightApplied11 = "N/A";
                    if (LineararityRunPoints > 11)
                        rl.LinearityWeightApplied12 = DataAccess.Utilities.AddLeadingZero(txtWtsApp12.Text) + " " + lblUoM1.Text;
                    else
                        rl.LinearityWeightApplied12 = "N/A";

                    // CMV values follow each text box's own visibility rather than the point
                    // count. A hidden box gives an empty string and a visible one gives its text
                    // plus the unit.
                    rl.LinearityCMV1 = (txtCMV1.Visible ? txtCMV1.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV2 = (txtCMV2.Visible ? txtCMV2.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV3 = (txtCMV3.Visible ? txtCMV3.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV4 = (txtCMV4.Visible ? txtCMV4.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV5 = (txtCMV5.Visible ? txtCMV5.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV6 = (txtCMV6.Visible ? txtCMV6.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV7 = (txtCMV7.Visible ? txtCMV7.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV8 = (txtCMV8.Visible ? txtCMV8.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV9 = (txtCMV9.Visible ? txtCMV9.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV10 = (txtCMV10.Visible ? txtCMV10.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV11 = (txtCMV11.Visible ? txtCMV11.Text + " " + this.lblUoM1.Text : "");
                    rl.LinearityCMV12 = (txtCMV12.Visible ? txtCMV12.Text + " " + this.lblUoM1.Text : "");

                    // Copies the weight uncertainties by position into TestWeightUncertainty1 to
                    // 12. Array indices above 11 match no case and are ignored. If the array is
                    // shorter, the remaining fields keep their defaults on the new record.
                    for (int icntr = 0; icntr < Calculations.Uncertainty.ENAC.UncertaintyOfWeights.Length; icntr++)
                    {
                        switch (icntr)
                        {
                            case 0:
                                rl.TestWeightUncertainty1 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 1:
                                rl.TestWeightUncertainty2 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 2:
                                rl.TestWeightUncertainty3 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 3:
                                rl.TestWeightUncertainty4 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 4:
                                rl.TestWeightUncertainty5 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 5:
                                rl.TestWeightUncertainty6 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 6:
                                rl.TestWeightUncertainty7 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 7:
                                rl.TestWeightUncertainty8 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 8:
                                rl.TestWeightUncertainty9 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 9:
                                rl.TestWeightUncertainty10 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 10:
                                rl.TestWeightUncertainty11 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                            case 11:
                                rl.TestWeightUncertainty12 = (decimal)Calculations.Uncertainty.ENAC.UncertaintyOfWeights[icntr];
                                break;
                        }
                    }


                    // Reading, error, preload and total weight for points 1 to 3 are set
                    // unconditionally. Preloads get no unit suffix, and total weights get neither
                    // a unit nor any text when their box is hidden.
                    rl.LinearityReading1 = numFound1.Text + " " + lblUoM1.Text;
                    rl.LinearityReading2 = numFound2.Text + " " + lblUoM1.Text;
                    rl.LinearityReading3 = numFound3.Text + " " + lblUoM1.Text;
                    rl.LinearityErrorUOM1 = txtErrorUoM1.Text + " " + lblUoM1.Text;
                    rl.LinearityErrorUOM2 = txtErrorUoM2.Text + " " + lblUoM1.Text;
                    rl.LinearityErrorUOM3 = txtErrorUoM3.Text + " " + lblUoM1.Text;
                    rl.LinearityPreloadWeight1 = DataAccess.Utilities.AddLeadingZero(txtPreload1.Text);
                    rl.LinearityPreloadWeight2 = DataAccess.Utilities.AddLeadingZero(txtPreload2.Text);
                    rl.LinearityPreloadWeight3 = DataAccess.Utilities.AddLeadingZero(txtPreload3.Text);
                    rl.TotalWeight1 = (txtTotalWeight1.Visible ? txtTotalWeight1.Text : "");
                    rl.TotalWeight2 = (txtTotalWeight2.Visible ? txtTotalWeight2.Text : "");
                    rl.TotalWeight3 = (txtTotalWeight3.Visible ? txtTotalWeight3.Text : "");
                    // A point counts as within tolerance only when its label text equals the
                    // localized "TXT_YES" text exactly. Any other text, including empty, gives
                    // false.
                    if (lblWithin1.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                        rl.LinearityWithinTolerance1 = true;
                    else
                        rl.LinearityWithinTolerance1 = false;
                    if (lblWithin2.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                        rl.LinearityWithinTolerance2 = true;
                    else
                        rl.LinearityWithinTolerance2 = false;
                    if (lblWithin3.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                        rl.LinearityWithinTolerance3 = true;
                    else
                        rl.LinearityWithinTolerance3 = false;

                    // For each of points 4 to 12 that was run, this copies preload, total weight,
                    // reading, error, tolerance flag and allowable error. The total weight of each
                    // of these points is kept only while txtTotalWeight2 is visible. For a point
                    // not run, only reading, error and allowable error become "N/A", and the other
                    // fields keep their defaults.
                    if (LineararityRunPoints > 3)
                    {
                        rl.LinearityPreloadWeight4 = DataAccess.Utilities.AddLeadingZero(txtPreload4.Text);
                        rl.TotalWeight4 = (txtTotalWeight2.Visible ? txtTotalWeight4.Text : "");
                        rl.LinearityReading4 = numFound4.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM4 = txtErrorUoM4.Text + " " + lblUoM1.Text;
                        if (lblWithin4.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                            rl.LinearityWithinTolerance4 = true;
                        else
                            rl.LinearityWithinTolerance4 = false;
                        rl.LinearityAllowableErrorDivision4 = DataAccess.Utilities.AddLeadingZero(txtAllow4.Text) + " " + lblUoM1.Text;
                    }
                    else
                    {
                        rl.LinearityReading4 = "N/A";
                        rl.LinearityErrorUOM4 = "N/A";
                        rl.LinearityAllowableErrorDivision4 = "N/A";
                    }
                    if (LineararityRunPoints > 4)
                    {
                        rl.LinearityPreloadWeight5 = DataAccess.Utilities.AddLeadingZero(txtPreload5.Text);
                        rl.TotalWeight5 = (txtTotalWeight2.Visible ? txtTotalWeight5.Text : "");
                        rl.LinearityReading5 = numFound5.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM5 = txtErrorUoM5.Text + " " + lblUoM1.Text;
                        if (lblWithin5.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                            rl.LinearityWithinTolerance5 = true;
                        else
                            rl.LinearityWithinTolerance5 = false;
                        rl.LinearityAllowableErrorDivision5 = DataAccess.Utilities.AddLeadingZero(txtAllow5.Text) + " " + lblUoM1.Text;
                    }
                    else
                    {
                        rl.LinearityReading5 = "N/A";
                        rl.LinearityErrorUOM5 = "N/A";
                        rl.LinearityAllowableErrorDivision5 = "N/A";
                    }
                    if (LineararityRunPoints > 5)
                    {
                        rl.LinearityPreloadWeight6 = DataAccess.Utilities.AddLeadingZero(txtPreload6.Text);
                        rl.TotalWeight6 = (txtTotalWeight2.Visible ? txtTotalWeight6.Text : "");
                        rl.LinearityReading6 = numFound6.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM6 = txtErrorUoM6.Text + " " + lblUoM1.Text;
                        if (lblWithin6.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                            rl.LinearityWithinTolerance6 = true;
                        else
                            rl.LinearityWithinTolerance6 = false;
                        rl.LinearityAllowableErrorDivision6 = DataAccess.Utilities.AddLeadingZero(txtAllow6.Text) + " " + lblUoM1.Text;
                    }
                    else
                    {
                        rl.LinearityReading6 = "N/A";
                        rl.LinearityErrorUOM6 = "N/A";
                        rl.LinearityAllowableErrorDivision6 = "N/A";
                    }
                    if (LineararityRunPoints > 6)
                    {
                        rl.LinearityPreloadWeight7 = DataAccess.Utilities.AddLeadingZero(txtPreload7.Text);
                        rl.TotalWeight7 = (txtTotalWeight2.Visible ? txtTotalWeight7.Text : "");
                        rl.LinearityReading7 = numFound7.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM7 = txtErrorUoM7.Text + " " + lblUoM1.Text;
                        if (lblWithin7.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                            rl.LinearityWithinTolerance7 = true;
                        else
                            rl.LinearityWithinTolerance7 = false;
                        rl.LinearityAllowableErrorDivision7 = DataAccess.Utilities.AddLeadingZero(txtAllow7.Text) + " " + lblUoM1.Text;
                    }
                    else
                    {
                        rl.LinearityReading7 = "N/A";
                        rl.LinearityErrorUOM7 = "N/A";
                        rl.LinearityAllowableErrorDivision7 = "N/A";
                    }
                    if (LineararityRunPoints > 7)
                    {
                        rl.LinearityPreloadWeight8 = DataAccess.Utilities.AddLeadingZero(txtPreload8.Text);
                        rl.TotalWeight8 = (txtTotalWeight2.Visible ? txtTotalWeight8.Text : "");
                        rl.LinearityReading8 = numFound8.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM8 = txtErrorUoM8.Text + " " + lblUoM1.Text;
                        if (lblWithin8.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                            rl.LinearityWithinTolerance8 = true;
                        else
                            rl.LinearityWithinTolerance8 = false;
                        rl.LinearityAllowableErrorDivision8 = DataAccess.Utilities.AddLeadingZero(txtAllow8.Text) + " " + lblUoM1.Text;
                    }
                    else
                    {
                        rl.LinearityReading8 = "N/A";
                        rl.LinearityErrorUOM8 = "N/A";
                        rl.LinearityAllowableErrorDivision8 = "N/A";
                    }
                    if (LineararityRunPoints > 8)
                    {
                        rl.LinearityPreloadWeight9 = DataAccess.Utilities.AddLeadingZero(txtPreload9.Text);
                        rl.TotalWeight9 = (txtTotalWeight2.Visible ? txtTotalWeight9.Text : "");
                        rl.LinearityReading9 = numFound9.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM9 = txtErrorUoM9.Text + " " + lblUoM1.Text;
                        if (lblWithin9.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                            rl.LinearityWithinTolerance9 = true;
                        else
                            rl.LinearityWithinTolerance9 = false;
                        rl.LinearityAllowableErrorDivision9 = DataAccess.Utilities.AddLeadingZero(txtAllow9.Text) + " " + lblUoM1.Text;
                    }
                    else
                    {
                        rl.LinearityReading9 = "N/A";
                        rl.LinearityErrorUOM9 = "N/A";
                        rl.LinearityAllowableErrorDivision9 = "N/A";
                    }
                    if (LineararityRunPoints > 9)
                    {
                        rl.LinearityPreloadWeight10 = DataAccess.Utilities.AddLeadingZero(txtPreload10.Text);
                        rl.TotalWeight10 = (txtTotalWeight2.Visible ? txtTotalWeight10.Text : "");
                        rl.LinearityReading10 = numFound10.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM10 = txtErrorUoM10.Text + " " + lblUoM1.Text;
                        if (lblWithin10.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                            rl.LinearityWithinTolerance10 = true;
                        else
                            rl.LinearityWithinTolerance10 = false;
                        rl.LinearityAllowableErrorDivision10 = DataAccess.Utilities.AddLeadingZero(txtAllow10.Text) + " " + lblUoM1.Text;
                    }
                    else
                    {
                        rl.LinearityReading10 = "N/A";
                        rl.LinearityErrorUOM10 = "N/A";
                        rl.LinearityAllowableErrorDivision10 = "N/A";
                    }
                    if (LineararityRunPoints > 10)
                    {
                        rl.LinearityPreloadWeight11 = DataAccess.Utilities.AddLeadingZero(txtPreload11.Text);
                        rl.TotalWeight11 = (txtTotalWeight2.Visible ? txtTotalWeight11.Text : "");
                        rl.LinearityReading11 = numFound11.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM11 = txtErrorUoM11.Text + " " + lblUoM1.Text;
                        if (lblWithin11.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                            rl.LinearityWithinTolerance11 = true;
                        else
                            rl.LinearityWithinTolerance11 = false;
                        rl.LinearityAllowableErrorDivision11 = DataAccess.Utilities.AddLeadingZero(txtAllow11.Text) + " " + lblUoM1.Text;
                    }
                    else
                    {
                        rl.LinearityReading11 = "N/A";
                        rl.LinearityErrorUOM11 = "N/A";
                        rl.LinearityAllowableErrorDivision11 = "N/A";
                    }
                    if (LineararityRunPoints > 11)
                    {
                        rl.LinearityPreloadWeight12 = DataAccess.Utilities.AddLeadingZero(txtPreload12.Text);
                        rl.TotalWeight12 = (txtTotalWeight2.Visible ? txtTotalWeight12.Text : "");
                        rl.LinearityReading12 = numFound12.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM12 = txtErrorUoM12.Text + " " + lblUoM1.Text;
                        if (lblWithin12.Text == DataAccess.Utilities.GetGlobalText("TXT_YES"))
                            rl.LinearityWithinTolerance12 = true;
                        else
                            rl.LinearityWithinTolerance12 = false;
                        rl.LinearityAllowableErrorDivision12 = DataAccess.Utilities.AddLeadingZero(txtAllow12.Text) + " " + lblUoM1.Text;
                    }
                    else
                    {
                        rl.LinearityReading12 = "N/A";
                        rl.LinearityErrorUOM12 = "N/A";
                        rl.LinearityAllowableErrorDivision12 = "N/A";
                    }
                    // _overloadReading uses -1 for "no overload"; any other value marks that point
                    // overloaded. These checks run after the per-point blocks, so they override
                    // both real values and "N/A". The array needs at least twelve entries,
                    // otherwise the index error is caught below and the method returns false.
                    if (_overloadReading[0] != -1)
                    {
                        rl.LinearityReading1 = "----";
                        rl.LinearityErrorUOM1 = "N/A";
                    }
                    if (_overloadReading[1] != -1)
                    {
                        rl.LinearityReading2 = "----";
                        rl.LinearityErrorUOM2 = "N/A";
                    }
                    if (_overloadReading[2] != -1)
                    {
                        rl.LinearityReading3 = "----";
                        rl.LinearityErrorUOM3 = "N/A";
                    }
                    if (_overloadReading[3] != -1)
                    {
                        rl.LinearityReading4 = "----";
                        rl.LinearityErrorUOM4 = "N/A";
                    }
                    if (_overloadReading[4] != -1)
                    {
                        rl.LinearityReading5 = "----";
                        rl.LinearityErrorUOM5 = "N/A";
                    }
                    if (_overloadReading[5] != -1)
                    {
                        rl.LinearityReading6 = "----";
                        rl.LinearityErrorUOM6 = "N/A";
                    }
                    if (_overloadReading[6] != -1)
                    {
                        rl.LinearityReading7 = "----";
                        rl.LinearityErrorUOM7 = "N/A";
                    }
                    if (_overloadReading[7] != -1)
                    {
                        rl.LinearityReading8 = "----";
                        rl.LinearityErrorUOM8 = "N/A";
                    }
                    if (_overloadReading[8] != -1)
                    {
                        rl.LinearityReading9 = "----";
                        rl.LinearityErrorUOM9 = "N/A";
                    }
                    if (_overloadReading[9] != -1)
                    {
                        rl.LinearityReading10 = "----";
                        rl.LinearityErrorUOM10 = "N/A";
                    }
                    if (_overloadReading[10] != -1)
                    {
                        rl.LinearityReading11 = "----";
                        rl.LinearityErrorUOM11 = "N/A";
                    }
                    if (_overloadReading[11] != -1)
                    {
                        rl.LinearityReading12 = "----";
                        rl.LinearityErrorUOM12 = "N/A";
                    }

                    // For both ENAC report types, any of the first six found-value controls
                    // painted Salmon marks the whole certificate "Overload" in udf_string_10.
                    // Otherwise the field is cleared. Controls beyond index 5 are not checked.
                    if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
                    {
                        bool applyOverload = false;
                        for (int iCntr = 0; iCntr < 6; iCntr++)
                        {
                            if (caFound[iCntr].BackColor == Color.Salmon)
                            {
                                applyOverload = true;
                                break;
                            }
                        }
                        cr.udf_string_10 = applyOverload ? "Overload" : "";
                    }


                    // Allowable errors for points 1 to 3 are always set; those for points 4 to 12
                    // were set in the per-point blocks above.
                    rl.LinearityAllowableErrorDivision1 = DataAccess.Utilities.AddLeadingZero(txtAllow1.Text) + " " + lblUoM1.Text;
                    rl.LinearityAllowableErrorDivision2 = DataAccess.Utilities.AddLeadingZero(txtAllow2.Text) + " " + lblUoM1.Text;
                    rl.LinearityAllowableErrorDivision3 = DataAccess.Utilities.AddLeadingZero(txtAllow3.Text) + " " + lblUoM1.Text;
                    // For the MTKalIND certificate the stored point count is two less than the
                    // visible count, and the count is restored right after. For example, 8 visible
                    // points are stored as 6, while the row loop further down still writes 8 rows.
                    if (DataAccess.Utilities.WorkingCertificate.CertificateName == "MTKalIND")
                        LineararityRunPoints -= 2;
                    rl.LinearityNumberOfPoints = LineararityRunPoints;
                    if (DataAccess.Utilities.WorkingCertificate.CertificateName == "MTKalIND")
                        LineararityRunPoints += 2;
                    // Substitution counts as used when the box is checked or when the report type
                    // is ENACSub. The same value goes on both the record and the certificate.
                    rl.LinearitySubstitutionMethod = (chkSubstitution.Checked || DataAccess.Utilities.cr.ReportType == "ENACSub");
                    cr.SubstitutionUsed = (chkSubstitution.Checked || DataAccess.Utilities.cr.ReportType == "ENACSub");
                    rl.CMVUsed = _cmv;
                    int nPoints = 0;
                    // The tolerance check walks the count selected in cbPoints, not the visible
                    // count. A null selection converts to 0 and skips the loop. A non-numeric item
                    // throws and ends in the error handler below. Any point labelled with the
                    // localized "TXT_NO" clears EnvironmentHasBeenVerified and sets the comment to
                    // "NO". Nothing here sets the flag back to true.
                    nPoints = Convert.ToInt32(cbPoints.SelectedItem); 
                    for (int i = 0; i < nPoints; i++)
                    {
                        if (caWithin[i].Text == DataAccess.Utilities.GetGlobalText("TXT_NO"))
                        {
                            cr.EnvironmentHasBeenVerified = false;
                            rl.LinearityComments = "NO";
                        }
                    }


                    // For ENAC report types the twelve error-division fields take the six _ENACUw
                    // values for points 1 to 6 and the six _ENACUwInputs values for points 7 to
                    // 12, formatted with ToString.
                    if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
                    {
                        rl.LinearityErrorDivision1 = _ENACUw[0].ToString();
                        rl.LinearityErrorDivision2 = _ENACUw[1].ToString();
                        rl.LinearityErrorDivision3 = _ENACUw[2].ToString();
                        rl.LinearityErrorDivision4 = _ENACUw[3].ToString();
                        rl.LinearityErrorDivision5 = _ENACUw[4].ToString();
                        rl.LinearityErrorDivision6 = _ENACUw[5].ToString();
                        rl.LinearityErrorDivision7 = _ENACUwInputs[0].ToString();
                        rl.LinearityErrorDivision8 = _ENACUwInputs[1].ToString();
                        rl.LinearityErrorDivision9 = _ENACUwInputs[2].ToString();
                        rl.LinearityErrorDivision10 = _ENACUwInputs[3].ToString();
                        rl.LinearityErrorDivision11 = _ENACUwInputs[4].ToString();
                        rl.LinearityErrorDivision12 = _ENACUwInputs[5].ToString();
                    }
                    // For plain ENAC only, preloads 1 to 6 are replaced by the raw CMV texts, with
                    // no AddLeadingZero and no unit. This overwrites the values set earlier, and
                    // ENACSub keeps the preload texts.
                    if (DataAccess.Utilities.cr.ReportType == "ENAC")
                    {
                        rl.LinearityPreloadWeight1 = txtCMV1.Text;
                        rl.LinearityPreloadWeight2 = txtCMV2.Text;
                        rl.LinearityPreloadWeight3 = txtCMV3.Text;
                        rl.LinearityPreloadWeight4 = txtCMV4.Text;
                        rl.LinearityPreloadWeight5 = txtCMV5.Text;
                        rl.LinearityPreloadWeight6 = txtCMV6.Text;
                    }

                    // Range and AsFound together are the key used to find the record's slot in
                    // cr.LinearityArray at the end. AsFound is the inverse of the global as-left
                    // flag.
                    rl.Range = DataAccess.Utilities.GetRange();
                    if (DataAccess.Utilities.IsAsLeft)
                        rl.AsFound = false;
                    else
                        rl.AsFound = true;

                    // A service task is only created when the report has a service event report.
                    // The first call adds a task and remembers its list position in
                    // _serviceTaskIndex; later calls only refresh that task's Result.
                    if (cr.ServiceEventReport != null)
                    {
                        if (_serviceTaskIndex == -1)
                        {
                            ServiceTask task = new ServiceTask();

                            if (DataAccess.Utilities.IsAsLeft)
                                task.TaskName = "Test Step: Linearity As Left";
                            else
                                task.TaskName = "Test Step: Linearity As Found";

                            task.Result = IsTestPassed();
                            task.TimeStamp = System.DateTime.Now;

                            // The elapsed time since _serviceTaskStart is stored as a DateTime by
                            // adding it to the default DateTime. For example, 2 minutes 30 seconds
                            // becomes 00:02:30 on that value's first day.
                            TimeSpan runtime = DateTime.Now - _serviceTaskStart;
                            task.TimeSpan = new DateTime().Add(runtime);

                            // The task list is created on first use, so a report without one can
                            // still receive a task.
                            if (cr.ServiceEventReport.ServiceTasks == null)
                                cr.ServiceEventReport.ServiceTasks = new List<ServiceTask>();
                            cr.ServiceEventReport.ServiceTasks.Add(task);
                            // The remembered index relies on the task staying at that position in
                            // the list for later calls.
                            _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                        }
                        else
                        {
                            cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                        }
                    }

                    // For the MTKalIND report type, each point is also written as a separate row
                    // in cr.LinearityArrayRows. New rows start after the highest existing order,
                    // rounded up to an even number. For example, a maximum of 4 gives 5 and then
                    // 6, and a maximum of 5 gives 6.
                    if (DataAccess.Utilities.cr.ReportType == "MTKalIND")
                    {
                        int iOrder = DataAccess.Utilities.cr.GetReportLinearityRowsMaxOrder() + 1;
                        if (iOrder % 2 != 0) iOrder++;
                        //check to see if linearity was already performed for the same orienetation(Asfound or AsLeft) and delete the original
                        int overwriteOrder = -1;
                        // Removes every row with the same as-found state as the current run and
                        // keeps the first removed row's order. The scan stops at the first empty
                        // slot, so rows after an empty slot are not examined.
                        for (int iLineararityCntr = 0; iLineararityCntr < cr.LinearityArrayRows.Length; iLineararityCntr++)
                        {
                            if (cr.LinearityArrayRows[iLineararityCntr] == null)
                                break;
                            if (cr.LinearityArrayRows[iLineararityCntr].AsFound == !DataAccess.Utilities.IsAsLeft)
                            {
                                if (overwriteOrder == -1)
                                    overwriteOrder = cr.LinearityArrayRows[iLineararityCntr].Order;
                                cr.LinearityArrayRows[iLineararityCntr] = null;
                            }
                        }

                        // Reusing the removed rows' starting order places the new rows where the
                        // previous run of the same state was.
                        if (overwriteOrder != -1)
                            iOrder = overwriteOrder;

                        // Rows use the full visible count, restored above. With iOrder 6 and 4
                        // points, the orders are 6, 7, 8 and 9.
                        for (int iLineararityRunPointCntr = 0; iLineararityRunPointCntr < LineararityRunPoints; iLineararityRunPointCntr++)
                        {
                            var rlRows = new CertificateReport.ReportLinearityRows();
                            rlRows.AsFound = !DataAccess.Utilities.IsAsLeft;
                            rlRows.Order = iOrder + iLineararityRunPointCntr;
                            rlRows.PreLoad = caPreload[iLineararityRunPointCntr].Text + " " + lblUoM1.Text;
                            rlRows.Load = caApplied[iLineararityRunPointCntr].Text + " " + lblUoM1.Text;
                            // Unlike the record fields, row values always carry the unit, and
                            // total weight is empty when its control is hidden.
                            rlRows.TotalWeight = (caTotalWeight[iLineararityRunPointCntr].Visible ? caTotalWeight[iLineararityRunPointCntr].Text + " " + lblUoM1.Text : "");
                            rlRows.Reading = caFound[iLineararityRunPointCntr].Text + " " + lblUoM1.Text;

                            // Overloaded points get "----" as the row reading, matching the record
                            // fields set earlier.
                            if (_overloadReading[iLineararityRunPointCntr] != -1)
                            {
                                rlRows.Reading = "----";
                            }

                            // Each row goes into the first empty slot, or replaces an existing row
                            // with the same as-found state and order, whichever comes first. If
                            // the array is full and nothing matches, the row is not stored.
                            for (int iLineararityRowsCntr = 0; iLineararityRowsCntr < cr.LinearityArrayRows.Length; iLineararityRowsCntr++)
                            {
                                if (cr.LinearityArrayRows[iLineararityRowsCntr] == null)
                                {
                                    cr.LinearityArrayRows[iLineararityRowsCntr] = new CertificateReport.ReportLinearityRows();
                                    cr.LinearityArrayRows[iLineararityRowsCntr] = rlRows;
                                    break;
                                }
                                else if (cr.LinearityArrayRows[iLineararityRowsCntr].AsFound == rlRows.AsFound && cr.LinearityArrayRows[iLineararityRowsCntr].Order == rlRows.Order)
                                {
                                    cr.LinearityArrayRows[iLineararityRowsCntr] = rlRows;
                                    break;
                                }
                            }
                        }
                    }

                    // Both branches place rl into the first empty slot, or replace a record with
                    // the same AsFound and Range, whichever comes first. If the array is full and
                    // nothing matches, rl is not stored and the method still returns true.
                    if (DataAccess.Utilities.GetStatus() == "")
                    {
                        for (int iLineararityCntr = 0; iLineararityCntr < cr.LinearityArray.Length; iLineararityCntr++)
                        {
                            if (cr.LinearityArray[iLineararityCntr] == null)
                            {
                                cr.LinearityArray[iLineararityCntr] = new CertificateReport.ReportLinearity();
                                cr.LinearityArray[iLineararityCntr] = rl;
                                break;
                            }
                            else if (cr.LinearityArray[iLineararityCntr].AsFound == rl.AsFound && cr.LinearityArray[iLineararityCntr].Range == rl.Range)
                            {
                                cr.LinearityArray[iLineararityCntr] = rl;
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (int iLineararityCntr = 0; iLineararityCntr < cr.LinearityArray.Length; iLineararityCntr++)
                        {
                            if (cr.LinearityArray[iLineararityCntr] == null)
                            {
                                cr.LinearityArray[iLineararityCntr] = new CertificateReport.ReportLinearity();
                                cr.LinearityArray[iLineararityCntr] = rl;
                                break;
                            }
                            else if (cr.LinearityArray[iLineararityCntr].AsFound == rl.AsFound && cr.LinearityArray[iLineararityCntr].Range == rl.Range)
                            {
                                cr.LinearityArray[iLineararityCntr] = rl;
                                break;
                            }
                        } 
                    }

                    return true;
                }
                catch (Exception exLin)
                {
                    // Any failure while building or storing the record is shown to the user as
                    // error 605 with the exception text. The same text is added to the audit log
                    // under number 605, and the method returns false.
                    string sRptMsg = "Error 605: " + exLin.ToString();
                    System.Windows.Forms.MessageBox.Show(sRptMsg, "Error");
                    DataAccess.AuditLog al = new DataAccess.AuditLog();
                    al.Message = sRptMsg;
                    al.MessageNumber = 605;
                    al.add("Lin", true);
                    return false;
                }
            }

        /// <summary>
        /// Flashes the cancel label and saves the form's screen position, then asks for
        /// confirmation. Only on Yes does it set _cancelled, return DialogResult.Cancel and hide
        /// the form. On No the form keeps its state.
        /// </summary>
        private void lblCancel_Click(object sender, System.EventArgs e) 
        { 
            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Red); 
            DataAccess.Utilities.UpdateScreenPosition(Top, Left); 
            if (MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            { 
                _cancelled = true; 
                DialogResult = System.Windows.Forms.DialogResult.Cancel; 
                this.Hide(); 
            }  
        }

        /// <summary>
        /// Sets each found-value control's step and displayed precision from the resolution for its
        /// current value, so both follow the value entered.
        /// </summary>
        private void UpdateNumericControls()
        {
            for (int i = 0; i < caFound.Length; i++)
            {
                double d = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(caFound[i].Value)));
                int d1 = 0;
                // The decimal count is the number of characters after the current culture's
                // decimal separator in the converted resolution text. For example, a text of 0.01
                // splits into "0" and "01", giving 2 decimal places and a step of 0.01. A text of
                // 1 has no separator, giving 0 places.
                string[] s = DataAccess.Utilities.ConvertScientific(d).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (s.Length > 1)
                {
                    d1 = s[1].Length;
                }
                caFound[i].Increment = Convert.ToDecimal(d);
                caFound[i].DecimalPlaces = d1;
            }
        }


    } 
}
