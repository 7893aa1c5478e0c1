/*
 * Prepares the linearity test form each time it is shown. It decides which fields are visible,
 * editable, prefilled and coloured from five inputs: the certificate report type, the report
 * status (Edit, Resume, Recovered), whether this is the As Left pass, whether the device is
 * malfunctioning, and whether As Found is skipped. On the first showing it fills the fields and
 * then recalculates errors. The applied weights, preloads, CMV values and allowable errors come
 * from the working device, the certificate's in-memory linearity rows or the saved report record.
 * Later showings only refresh ENACSub substitution results when average repeatability has changed.
 * The form fields _visited and _firstLoad gate the one-time setup, _cancelled records whether the
 * form closed itself, and _allowModificationTracking is switched on only after all the
 * programmatic fills have run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    public partial class ModLinearity : Form
    {
        /// <summary>
        /// Load handler for the form. It has three paths. A revisit updates a little and returns
        /// early. An As Found pass with a malfunctioning device or a skipped As Found returns after
        /// Malfunction(). Every other case runs the full setup and then the Recovered and Resume
        /// handling at the end. The Recovered and Resume handling can hide the form at once with
        /// DialogResult.OK.
        /// </summary>
        private void CertLinearityInd_Load(object sender, EventArgs e)
        {
            // Positions the form at the shared coordinates held in Utilities.top and
            // Utilities.left.
            Top = Utilities.top;
            Left = Utilities.left;
            LoadHeader();
            _cancelled = false;
            // && binds tighter than ||. Key fields are locked in the As Found pass when the lock
            // setting is on, and for DAQ3 in either pass whenever the report is being edited.
            if (!Utilities.IsAsLeft && Utilities.LockKeyAsFoundFields ||
                (Utilities.cr.ReportType == "DAQ3" && Utilities.GetStatus() == "Edit"))
                LockKeyFields();
            // Every showing after the first takes this branch and returns, so none of the one-time
            // setup below repeats. It only restarts the service task start time and, for ENACSub
            // outside Edit and Resume, recomputes the substitution results.
            if (_visited)
            {
                _serviceTaskStart = DateTime.Now;
                // Nested tests: the recalculation needs ENACSub, a status other than Edit and
                // Resume, and the shared Utils._averageRepeatabilityChanged flag to be set.
                if (Utilities.cr.ReportType == "ENACSub" && Utilities.GetStatus() != "Edit") 
                    if (Utilities.GetStatus() != "Resume" && Utils._averageRepeatabilityChanged)
                    {
                        // The substitution load update can be suppressed through
                        // _disableSubsitutionCalculation. The total weight and the errors are
                        // still recomputed either way.
                        if (!_disableSubsitutionCalculation)
                            UpdateSubstitutionLoad();
                        UpdateTotalWeight();
                        // With a single substitution only error index 5 is recomputed and its
                        // applied box is marked LightCoral. Otherwise indices 4 and 5 are
                        // recomputed and both boxes are marked.
                        if (chkOneSubstitution.Checked)
                        {
                            CalculateError(5);
                            txtWtsApp6.BackColor = Color.LightCoral;
                        }
                        else
                        {
                            CalculateError(4);
                            CalculateError(5);
                            txtWtsApp5.BackColor = Color.LightCoral;
                            txtWtsApp6.BackColor = Color.LightCoral;
                        }
                        // Clearing the shared flag means the next revisit skips this work unless
                        // repeatability changes again.
                        Utils._averageRepeatabilityChanged = false;
                    }
                _cancelled = false;
                return;
            }
            // Set before the setup, so any later Load goes through the early-return branch above.
            _visited = true;
            // The long setup runs only while _firstLoad is still true. The flag is cleared at
            // once, so the setup cannot run a second time. The Recovered and Resume handling at
            // the end still runs when this block is skipped.
            if (_firstLoad)
            {
                _firstLoad = false;
                // Hides the Back link on the first As Left screen.
                if (Utilities.IsFirstScreen && Utilities.IsAsLeft)
                    lblBack.Visible = false;
                DisplayStrings();
                lblCertificate.Text = Utilities.GetCertificateType();
                // d is the working device. Its stored last-time linearity values (points, weights,
                // preloads, allowable errors, substitution flag) prefill many fields below.
                Device d = Utilities._workingDevice;
                // Allowable errors and manufacturer points are used only when the specification
                // source is Synerex Alnolor. Any other source lets the user choose the number of
                // points.
                if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
                    DisableAllowable();
                if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
                    SetUpManuSpec();
                if (Utilities.GetSourceOfSpecs() != "Synerex Alnolor")
                {
                    lblPoints.Visible = true;
                    cbPoints.Visible = true;
                }
                // In As Left, the CMV box is ticked when CMV was used in the earlier pass. For SEA
                // and SCC this also needs the As Found pass to have run normally and a status
                // other than Resume; for every other report type the shared flag alone is enough.
                if (Utilities.IsAsLeft && Utils._linearityCMVUsed)
                    if (Utilities.cr.ReportType != "SEA" && Utilities.cr.ReportType != "SCC" ||
                        (!Utilities.IsMalfunctioning() && !Utilities.SkipAsFound() && Utilities.GetStatus() != "Resume"))
                        chkCMV.Checked = true;
                // DAQ3 with CMV locks every applied weight and adds it to the tab order. Applied
                // weights are coloured Chartreuse in Edit or Resume and in a normal As Left pass,
                // and LightCoral otherwise. In As Found the CMV boxes are also cleared.
                if (Utilities.cr.ReportType == "DAQ3" && _cmv)
                {
                    lblTestLoadInfo.Visible = true;
                    for (int x = 0; x < caApplied.Length; x++)
                    {
                        caApplied[x].TabStop = true;
                        if (!Utilities.IsAsLeft)
                            caCMV[x].Text = "";
                        if (Utilities.GetStatus() == "Edit" || Utilities.GetStatus() == "Resume")
                            caApplied[x].BackColor = Color.Chartreuse;
                        else
                            if (Utilities.IsAsLeft && !Utilities.SkipAsFound() && !Utilities.IsMalfunctioning())
                            caApplied[x].BackColor = Color.Chartreuse;
                        else
                            caApplied[x].BackColor = Color.LightCoral;
                        caApplied[x].ReadOnly = true;
                    }
                }
                else
                    if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                    UpdateSCCAlwaysUseF2();
                // In a normal As Left pass for ENAC or ENACSub, the CMV choice from As Found is
                // carried over, except on Resume where the saved record decides below. ENACSub
                // also copies the single-substitution choice and disables its check box, so the
                // user cannot change it in As Left.
                if (Utilities.IsAsLeft)
                    if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                        if (!Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                        {
                            if (Utilities.GetStatus() != "Resume")
                                chkCMV.Checked = Utils._linearityCMVUsed;
                            if (Utilities.cr.ReportType == "ENACSub")
                            {
                                chkOneSubstitution.Checked = Utilities.SingleSubstitutionUsed;
                                chkOneSubstitution.Enabled = false;
                            }
                        }
                // For a resumed or edited ENAC or ENACSub report, CMV use and twelve uncertainty
                // figures come from the saved linearity record for this certificate and range.
                // Whether the As Found pass ran normally is passed as the third argument.
                // Divisions 1 to 6 go to _ENACUw and divisions 7 to 12 go to _ENACUwInputs.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    if (Utilities.GetStatus() == "Resume" || Utilities.GetStatus() == "Edit")
                    {
                        bool wasLinearityPass = !Utilities.SkipAsFound() && !Utilities.IsMalfunctioning();
                        CertificateReport.ReportLinearity reportLinearity =
                            CertificateReport.GetReportLinearity(StateMachine.GetCertificateReportID(),
                                Utilities.GetRange(), wasLinearityPass);
                        chkCMV.Checked = reportLinearity.CMVUsed;
                        _ENACUw[0] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision1);
                        _ENACUw[1] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision2);
                        _ENACUw[2] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision3);
                        _ENACUw[3] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision4);
                        _ENACUw[4] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision5);
                        _ENACUw[5] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision6);
                        _ENACUwInputs[0] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision7);
                        _ENACUwInputs[1] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision8);
                        _ENACUwInputs[2] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision9);
                        _ENACUwInputs[3] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision10);
                        _ENACUwInputs[4] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision11);
                        _ENACUwInputs[5] = Convert.ToDecimal(reportLinearity.LinearityErrorDivision12);
                        // In As Found, a saved reading of "----" marks an overloaded point, so
                        // ToggleOverload switches that found control into its overload state.
                        if (!Utilities.IsAsLeft)
                        {
                            if (reportLinearity.LinearityReading1 == "----") ToggleOverload(numFound1);
                            if (reportLinearity.LinearityReading2 == "----") ToggleOverload(numFound2);
                            if (reportLinearity.LinearityReading3 == "----") ToggleOverload(numFound3);
                            if (reportLinearity.LinearityReading4 == "----") ToggleOverload(numFound4);
                            if (reportLinearity.LinearityReading5 == "----") ToggleOverload(numFound5);
                            if (reportLinearity.LinearityReading6 == "----") ToggleOverload(numFound6);
                        }
                    }
                // In a normal As Left pass, the same twelve figures come from the in-memory As
                // Found row for the current range. If no row matches, the loop leaves a newly
                // constructed ReportLinearity, and its default field values are converted instead.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    if (Utilities.IsAsLeft && !Utilities.SkipAsFound() && !Utilities.IsMalfunctioning())
                    {
                        CertificateReport.ReportLinearity linearity = new CertificateReport.ReportLinearity();
                        for (int x = 0; x < Utilities.cr.LinearityArray.Length; x++)
                            if (Utilities.cr.LinearityArray[x].Range == Utilities.GetRange() &&
                                Utilities.cr.LinearityArray[x].AsFound)
                            {
                                linearity = Utilities.cr.LinearityArray[x];
                                break;
                            }

                        _ENACUw[0] = Convert.ToDecimal(linearity.LinearityErrorDivision1);
                        _ENACUw[1] = Convert.ToDecimal(linearity.LinearityErrorDivision2);
                        _ENACUw[2] = Convert.ToDecimal(linearity.LinearityErrorDivision3);
                        _ENACUw[3] = Convert.ToDecimal(linearity.LinearityErrorDivision4);
                        _ENACUw[4] = Convert.ToDecimal(linearity.LinearityErrorDivision5);
                        _ENACUw[5] = Convert.ToDecimal(linearity.LinearityErrorDivision6);
                        _ENACUwInputs[0] = Convert.ToDecimal(linearity.LinearityErrorDivision7);
                        _ENACUwInputs[1] = Convert.ToDecimal(linearity.LinearityErrorDivision8);
                        _ENACUwInputs[2] = Convert.ToDecimal(linearity.LinearityErrorDivision9);
                        _ENACUwInputs[3] = Convert.ToDecimal(linearity.LinearityErrorDivision10);
                        _ENACUwInputs[4] = Convert.ToDecimal(linearity.LinearityErrorDivision11);
                        _ENACUwInputs[5] = Convert.ToDecimal(linearity.LinearityErrorDivision12);
                    }
                // && binds tighter than ||. ENAC always enters this block, while ENACSub enters
                // only when the maximum capacity, converted from the unit shown in lblUoM1, is at
                // least 150000 g. For example, an ENACSub scale converting to 120000 g stays out.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub" &&
                    Utilities.ConvertToGrams(Calculations.GetMaxCapacity(), lblUoM1.Text) >= 150000)
                {
                    // Entering the block first makes all six applied weights read-only and shows
                    // the test load info label.
                    lblTestLoadInfo.Visible = true;
                    txtWtsApp1.ReadOnly = true;
                    txtWtsApp2.ReadOnly = true;
                    txtWtsApp3.ReadOnly = true;
                    txtWtsApp4.ReadOnly = true;
                    txtWtsApp5.ReadOnly = true;
                    txtWtsApp6.ReadOnly = true;
                    // This test can only pass for ENAC, because ENACSub reaches the block only at
                    // 150000 g or more. An ENAC scale under 150000 g without CMV gets its applied
                    // weights back as editable, and the info label is hidden again.
                    if (Utilities.cr.ReportType == "ENAC" && !_cmv &&
                        Utilities.ConvertToGrams(Calculations.GetMaxCapacity(), lblUoM1.Text) < 150000)
                    {
                        lblTestLoadInfo.Visible = false;
                        txtWtsApp1.ReadOnly = false;
                        txtWtsApp2.ReadOnly = false;
                        txtWtsApp3.ReadOnly = false;
                        txtWtsApp4.ReadOnly = false;
                        txtWtsApp5.ReadOnly = false;
                        txtWtsApp6.ReadOnly = false;
                    }
                    else
                    {
                        // Otherwise the locked applied weights are coloured with the same rule as
                        // the DAQ3 case above: Chartreuse in Edit or Resume or in a normal As Left
                        // pass, and LightCoral in every other case.
                        if (Utilities.GetStatus() == "Edit" || Utilities.GetStatus() == "Resume")
                        {
                            txtWtsApp1.BackColor = Color.Chartreuse;
                            txtWtsApp2.BackColor = Color.Chartreuse;
                            txtWtsApp3.BackColor = Color.Chartreuse;
                            txtWtsApp4.BackColor = Color.Chartreuse;
                            txtWtsApp5.BackColor = Color.Chartreuse;
                            txtWtsApp6.BackColor = Color.Chartreuse;
                        }
                        else
                            if (Utilities.IsAsLeft && !Utilities.SkipAsFound() && !Utilities.IsMalfunctioning())
                        {
                            txtWtsApp1.BackColor = Color.Chartreuse;
                            txtWtsApp2.BackColor = Color.Chartreuse;
                            txtWtsApp3.BackColor = Color.Chartreuse;
                            txtWtsApp4.BackColor = Color.Chartreuse;
                            txtWtsApp5.BackColor = Color.Chartreuse;
                            txtWtsApp6.BackColor = Color.Chartreuse;
                        }
                        else
                        {
                            txtWtsApp1.BackColor = Color.LightCoral;
                            txtWtsApp2.BackColor = Color.LightCoral;
                            txtWtsApp3.BackColor = Color.LightCoral;
                            txtWtsApp4.BackColor = Color.LightCoral;
                            txtWtsApp5.BackColor = Color.LightCoral;
                            txtWtsApp6.BackColor = Color.LightCoral;
                        }
                    }
                }
                // For MTKalIND and MTKalLAB in As Found, or in As Left after a malfunction or a
                // skipped As Found, the info label is shown. The points handler is then invoked
                // with a dummy sender, once for each applied-weight control.
                if (Utilities.cr.ReportType == "MTKalIND" || Utilities.cr.ReportType == "MTKalLAB")
                    if (!Utilities.IsAsLeft || Utilities.SkipAsFound() || Utilities.IsMalfunctioning())
                    {
                        lblTestLoadInfo.Visible = true;
                        for (int x = 0; x < caApplied.Length; x++)
                            cbPoints_SelectedIndexChanged(new object(), new EventArgs());
                    }
                // The overload info label is shown for five report types and hidden for all
                // others.
                lblInfoOverload.Visible = Utilities.cr.ReportType == "MTKalIND" || Utilities.cr.ReportType == "SCC" ||
                                          Utilities.cr.ReportType == "SEA" || Utilities.cr.ReportType == "ENAC" ||
                                          Utilities.cr.ReportType == "ENACSub";
                // For a resumed SCC or SEA report, the CMV flag of the first stored linearity row
                // restores both the check box and the shared Utils._linearityCMVUsed. This relies
                // on LinearityArray having at least one element.
                if (Utilities.cr.ReportType == "SEA" || Utilities.cr.ReportType == "SCC")
                    if (Utilities.GetStatus() == "Resume")
                        if (Utilities.cr.LinearityArray[0].CMVUsed)
                        {
                            chkCMV.Checked = true;
                            Utils._linearityCMVUsed = true;
                        }
                // && binds tighter than ||. For SCC or SEA, in As Found or in As Left after a
                // malfunction or a skipped As Found, a device that used substitution prefills the
                // substitution flag, twelve preloads and twelve applied weights. SEA recomputes
                // the total weight before each applied box goes through TransferLoadValue.
                if ((!Utilities.IsAsLeft || Utilities.SkipAsFound() || Utilities.IsMalfunctioning()) &&
                    Utilities.cr.ReportType == "SCC" ||
                    (!Utilities.IsAsLeft || Utilities.SkipAsFound() || Utilities.IsMalfunctioning()) &&
                    Utilities.cr.ReportType == "SEA")
                    if (d.SubstitutionUsed)
                    {
                        chkSubstitution.Checked = d.SubstitutionUsed;
                        txtPreload1.Text = d.LinearityPreloadWeight1;
                        txtPreload2.Text = d.LinearityPreloadWeight2;
                        txtPreload3.Text = d.LinearityPreloadWeight3;
                        txtPreload4.Text = d.LinearityPreloadWeight4;
                        txtPreload5.Text = d.LinearityPreloadWeight5;
                        txtPreload6.Text = d.LinearityPreloadWeight6;
                        txtPreload7.Text = d.LinearityPreloadWeight7;
                        txtPreload8.Text = d.LinearityPreloadWeight8;
                        txtPreload9.Text = d.LinearityPreloadWeight9;
                        txtPreload10.Text = d.LinearityPreloadWeight10;
                        txtPreload11.Text = d.LinearityPreloadWeight11;
                        txtPreload12.Text = d.LinearityPreloadWeight12;
                        txtWtsApp1.Text = d.LastTimeLinearityWeightsApplied1;
                        txtWtsApp2.Text = d.LastTimeLinearityWeightsApplied2;
                        txtWtsApp3.Text = d.LastTimeLinearityWeightsApplied3;
                        txtWtsApp4.Text = d.LastTimeLinearityWeightsApplied4;
                        txtWtsApp5.Text = d.LastTimeLinearityWeightsApplied5;
                        txtWtsApp6.Text = d.LastTimeLinearityWeightsApplied6;
                        txtWtsApp7.Text = d.LastTimeLinearityWeightsApplied7;
                        txtWtsApp8.Text = d.LastTimeLinearityWeightsApplied8;
                        txtWtsApp9.Text = d.LastTimeLinearityWeightsApplied9;
                        txtWtsApp10.Text = d.LastTimeLinearityWeightsApplied10;
                        txtWtsApp11.Text = d.LastTimeLinearityWeightsApplied11;
                        txtWtsApp12.Text = d.LastTimeLinearityWeightsApplied12;
                        if (Utilities.cr.ReportType == "SEA")
                            UpdateTotalWeight();
                        TransferLoadValue(txtWtsApp1);
                        TransferLoadValue(txtWtsApp2);
                        TransferLoadValue(txtWtsApp3);
                        TransferLoadValue(txtWtsApp4);
                        TransferLoadValue(txtWtsApp5);
                        TransferLoadValue(txtWtsApp6);
                        TransferLoadValue(txtWtsApp7);
                        TransferLoadValue(txtWtsApp8);
                        TransferLoadValue(txtWtsApp9);
                        TransferLoadValue(txtWtsApp10);
                        TransferLoadValue(txtWtsApp11);
                        TransferLoadValue(txtWtsApp12);
                    }
                // && binds tighter than ||. This block runs for any non-Synerex Alnolor
                // specification source, for every report type listed, and for the DAQ3 and As Left
                // cases spelled out above.
                if (Utilities.GetSourceOfSpecs() != "Synerex Alnolor" ||
                    Utilities.cr.ReportType == "DAQ3" && _workingDevice.Manufacturer != "Synerex Alnolor" &&
                    _workingDevice.Manufacturer != "Testut" &&
                    Utilities.GetCountrySetting("NonSynerexNoData").ToUpper() == "YES" ||
                    (Utilities.IsAsLeft && Utilities.cr.ReportType == "SEA") && !Utilities.IsMalfunctioning() &&
                    !Utilities.SkipAsFound() ||
                    (Utilities.IsAsLeft && Utilities.cr.ReportType == "DAQ3") && !Utilities.IsMalfunctioning() &&
                    !Utilities.SkipAsFound() || Utilities.cr.ReportType == "MTKalIND" ||
                    Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA" ||
                    Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                {
                    // The last-used number of points is restored only when it is non-zero and
                    // appears in the combo list. Otherwise cbPoints keeps the selection it already
                    // has.
                    if (d.LastTimeLinearityPoints != 0 &&
                        cbPoints.Items.Contains(d.LastTimeLinearityPoints.ToString()))
                        cbPoints.SelectedItem = d.LastTimeLinearityPoints.ToString();
                    // An empty first stored applied weight is taken to mean no stored set, so
                    // SetUpCustSpec supplies the defaults instead of the device values.
                    if (d.LastTimeLinearityWeightsApplied1 == "")
                        SetUpCustSpec();
                    else
                    {
                        // Each applied weight below is written and then passed through
                        // TransferLoadValue before the next one is written.
                        txtPreload1.Text = d.LinearityPreloadWeight1;
                        txtPreload2.Text = d.LinearityPreloadWeight2;
                        txtPreload3.Text = d.LinearityPreloadWeight3;
                        txtPreload4.Text = d.LinearityPreloadWeight4;
                        txtPreload5.Text = d.LinearityPreloadWeight5;
                        txtPreload6.Text = d.LinearityPreloadWeight6;
                        txtPreload7.Text = d.LinearityPreloadWeight7;
                        txtPreload8.Text = d.LinearityPreloadWeight8;
                        txtPreload9.Text = d.LinearityPreloadWeight9;
                        txtPreload10.Text = d.LinearityPreloadWeight10;
                        txtPreload11.Text = d.LinearityPreloadWeight11;
                        txtPreload12.Text = d.LinearityPreloadWeight12;
                        chkSubstitution.Checked = d.SubstitutionUsed;
                        txtWtsApp1.Text = d.LastTimeLinearityWeightsApplied1;
                        TransferLoadValue(txtWtsApp1);
                        txtWtsApp2.Text = d.LastTimeLinearityWeightsApplied2;
                        TransferLoadValue(txtWtsApp2);
                        txtWtsApp3.Text = d.LastTimeLinearityWeightsApplied3;
                        TransferLoadValue(txtWtsApp3);
                        txtWtsApp4.Text = d.LastTimeLinearityWeightsApplied4;
                        TransferLoadValue(txtWtsApp4);
                        txtWtsApp5.Text = d.LastTimeLinearityWeightsApplied5;
                        TransferLoadValue(txtWtsApp5);
                        txtWtsApp6.Text = d.LastTimeLinearityWeightsApplied6;
                        TransferLoadValue(txtWtsApp6);
                        txtWtsApp7.Text = d.LastTimeLinearityWeightsApplied7;
                        TransferLoadValue(txtWtsApp7);
                        txtWtsApp8.Text = d.LastTimeLinearityWeightsApplied8;
                        TransferLoadValue(txtWtsApp8);
                        txtWtsApp9.Text = d.LastTimeLinearityWeightsApplied9;
                        TransferLoadValue(txtWtsApp9);
                        txtWtsApp10.Text = d.LastTimeLinearityWeightsApplied10;
                        TransferLoadValue(txtWtsApp10);
                        txtWtsApp11.Text = d.LastTimeLinearityWeightsApplied11;
                        TransferLoadValue(txtWtsApp11);
                        txtWtsApp12.Text = d.LastTimeLinearityWeightsApplied12;
                        TransferLoadValue(txtWtsApp12);
                        // The preloads are written again after the transfers, so these fields end
                        // up holding the device's stored preloads whatever the transfer calls
                        // changed.
                        txtPreload1.Text = d.LinearityPreloadWeight1;
                        txtPreload2.Text = d.LinearityPreloadWeight2;
                        txtPreload3.Text = d.LinearityPreloadWeight3;
                        txtPreload4.Text = d.LinearityPreloadWeight4;
                        txtPreload5.Text = d.LinearityPreloadWeight5;
                        txtPreload6.Text = d.LinearityPreloadWeight6;
                        txtPreload7.Text = d.LinearityPreloadWeight7;
                        txtPreload8.Text = d.LinearityPreloadWeight8;
                        txtPreload9.Text = d.LinearityPreloadWeight9;
                        txtPreload10.Text = d.LinearityPreloadWeight10;
                        txtPreload11.Text = d.LinearityPreloadWeight11;
                        txtPreload12.Text = d.LinearityPreloadWeight12;
                        // In a resumed ENACSub As Found pass, boxes 5 and 6 are marked Chartreuse.
                        // These are the same two boxes the revisit branch marks LightCoral.
                        if (!Utilities.IsAsLeft && Utilities.GetStatus() == "Resume" &&
                            Utilities.cr.ReportType == "ENACSub")
                        {
                            txtWtsApp5.BackColor = Color.Chartreuse;
                            txtWtsApp6.BackColor = Color.Chartreuse;
                        }

                        // For ENACSub, each of the first six points runs TotalWeightChanged on its
                        // total weight box and then TransferLoadValue on its applied box, before
                        // the applied texts are copied below.
                        if (Utilities.cr.ReportType == "ENACSub")
                            for (int x = 0; x < 6; x++)
                            {
                                TotalWeightChanged(caTotalWeight[x], new EventArgs());
                                TransferLoadValue(caApplied[x]);
                            }
                        // Snapshots the applied and preload texts into the working arrays, and
                        // copies the working test weights into _initialTestWeights. Each array
                        // must be at least as long as the control array it is filled from.
                        for (int x = 0; x < caApplied.Length; x++)
                            _workingTestWeights[x] = caApplied[x].Text;
                        for (int x = 0; x < caPreload.Length; x++)
                            _workingPreloadWeights[x] = caPreload[x].Text;
                        for (int x = 0; x < caApplied.Length; x++)
                            _initialTestWeights[x] = _workingTestWeights[x];
                        // With CMV, the found readings are seeded from CMV values instead of test
                        // weights. Where those values come from depends on the report type and the
                        // pass.
                        if (_cmv)
                        {
                            // In a normal ENAC As Left pass, the CMV boxes come from the preload
                            // weight fields of the As Found row. Each numeric value is copied into
                            // its found control with CalculateErrors detached, so the copy
                            // triggers no recalculation, and the handler is then reattached.
                            if (Utilities.cr.ReportType == "ENAC" && Utilities.IsAsLeft && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                            {
                                CertificateReport.ReportLinearity linearity = new CertificateReport.ReportLinearity();
                                for (int x = 0; x < Utilities.cr.LinearityArray.Length; x++)
                                    if (Utilities.cr.LinearityArray[x].Range == Utilities.GetRange() &&
                                        Utilities.cr.LinearityArray[x].AsFound)
                                    {
                                        linearity = Utilities.cr.LinearityArray[x];
                                        break;
                                    }

                                txtCMV1.Text = linearity.LinearityPreloadWeight1;
                                txtCMV2.Text = linearity.LinearityPreloadWeight2;
                                txtCMV3.Text = linearity.LinearityPreloadWeight3;
                                txtCMV4.Text = linearity.LinearityPreloadWeight4;
                                txtCMV5.Text = linearity.LinearityPreloadWeight5;
                                txtCMV6.Text = linearity.LinearityPreloadWeight6;
                                for (int x = 0; x < 6; x++)
                                    if (Utilities.IsNumeric(caCMV[x].Text))
                                    {
                                        caFound[x].ValueChanged -= CalculateErrors;
                                        decimal y = Convert.ToDecimal(caCMV[x].Text);
                                        caFound[x].Value = y;
                                        caFound[x].ValueChanged += CalculateErrors;
                                    }
                            }
                            else
                            {
                                // For SCC, SEA or DAQ3 in As Left or Resume after a normal As
                                // Found, the CMV and total weight boxes come from the As Found
                                // row. Each value keeps only the text before its first space, so
                                // "12.5 kg" becomes "12.5". A numeric CMV is copied into the found
                                // control, and its applied box is marked Chartreuse.
                                if ((Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA" || Utilities.cr.ReportType == "DAQ3") &&
                                    (Utilities.IsAsLeft || Utilities.GetStatus() == "Resume") &&
                                    !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                                {
                                    CertificateReport.ReportLinearity linearity =
                                        new CertificateReport.ReportLinearity();
                                    for (int x = 0; x < Utilities.cr.LinearityArray.Length; x++)
                                        if (Utilities.cr.LinearityArray[x].Range == Utilities.GetRange() &&
                                            Utilities.cr.LinearityArray[x].AsFound)
                                        {
                                            linearity = Utilities.cr.LinearityArray[x];
                                            break;
                                        }

                                    txtCMV1.Text = linearity.LinearityCMV1.Split(' ')[0];
                                    txtCMV2.Text = linearity.LinearityCMV2.Split(' ')[0];
                                    txtCMV3.Text = linearity.LinearityCMV3.Split(' ')[0];
                                    txtCMV4.Text = linearity.LinearityCMV4.Split(' ')[0];
                                    txtCMV5.Text = linearity.LinearityCMV5.Split(' ')[0];
                                    txtCMV6.Text = linearity.LinearityCMV6.Split(' ')[0];
                                    txtCMV7.Text = linearity.LinearityCMV7.Split(' ')[0];
                                    txtCMV8.Text = linearity.LinearityCMV8.Split(' ')[0];
                                    txtCMV9.Text = linearity.LinearityCMV9.Split(' ')[0];
                                    txtCMV10.Text = linearity.LinearityCMV10.Split(' ')[0];
                                    txtCMV11.Text = linearity.LinearityCMV11.Split(' ')[0];
                                    txtCMV12.Text = linearity.LinearityCMV12.Split(' ')[0];
                                    txtTotalWeight1.Text = linearity.TotalWeight1.Split(' ')[0];
                                    txtTotalWeight2.Text = linearity.TotalWeight2.Split(' ')[0];
                                    txtTotalWeight3.Text = linearity.TotalWeight3.Split(' ')[0];
                                    txtTotalWeight4.Text = linearity.TotalWeight4.Split(' ')[0];
                                    txtTotalWeight5.Text = linearity.TotalWeight5.Split(' ')[0];
                                    txtTotalWeight6.Text = linearity.TotalWeight6.Split(' ')[0];
                                    txtTotalWeight7.Text = linearity.TotalWeight7.Split(' ')[0];
                                    txtTotalWeight8.Text = linearity.TotalWeight8.Split(' ')[0];
                                    txtTotalWeight9.Text = linearity.TotalWeight9.Split(' ')[0];
                                    txtTotalWeight10.Text = linearity.TotalWeight10.Split(' ')[0];
                                    txtTotalWeight11.Text = linearity.TotalWeight11.Split(' ')[0];
                                    txtTotalWeight12.Text = linearity.TotalWeight12.Split(' ')[0];
                                    for (int x = 0; x < caCMV.Length; x++)
                                        if (Utilities.IsNumeric(caCMV[x].Text))
                                        {
                                            caFound[x].Value = Convert.ToDecimal(caCMV[x].Text);
                                            caFound[x].Value = Convert.ToDecimal(caCMV[x].Text);
                                            caApplied[x].BackColor = Color.Chartreuse;
                                        }
                                }
                                else
                                {
                                    // In every other CMV case, the CMVs are recomputed and then
                                    // copied into the readings.
                                    UpdateCMV();
                                    CopyCMVsToReading();
                                }
                            }

                            // Every numeric found value is then replaced by the rounded value from
                            // Calculations.CalculateRoundedCMVValue.
                            for (int x = 0; x < caFound.Length; x++)
                                if (Utilities.IsNumeric(caFound[x].Value))
                                    caFound[x].Value = Calculations.CalculateRoundedCMVValue(caFound[x].Value);
                        }
                        else
                        {
                            // Without CMV, the test weights are copied into the readings for every
                            // report type except ENACSub, whose readings are left as they are.
                            if (Utilities.cr.ReportType != "ENACSub")
                                CopyTestWeightsToReading();
                            if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                                if (Utilities.IsAsLeft && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                                    for (int x = 0; x < caApplied.Length; x++)
                                        caApplied[x].BackColor = Color.Chartreuse;
                        }

                        // TestWeightLeave runs for every applied control as if focus had left it,
                        // so each filled value goes through the same leave handling as a typed
                        // one.
                        for (int x = 0; x < caApplied.Length; x++)
                            TestWeightLeave(caApplied[x], new EventArgs());
                    }
                    // Numeric controls are set up, and the layout is sized for the selected number
                    // of points. MTKalIND certificates get two extra rows, so 5 points gives
                    // UpdateControls(7). With no selection, Convert.ToInt32 of null yields 0. This
                    // test reads the working certificate name, not cr.ReportType.
                    SetupNumericControls();
                    int points;
                    points = Convert.ToInt32(cbPoints.SelectedItem);

                    if (Utilities.WorkingCertificate.CertificateName == "MTKalIND")
                        UpdateControls(points + 2);
                    else
                        UpdateControls(points);
                }
                // ENAC and ENACSub key fields are locked again after the fill when the lock
                // setting is on and As Found ran normally. This happens in both passes.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    if (Utilities.LockKeyAsFoundFields && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                        LockKeyFields();

                // For the "Other" and "Customer Specification" sources, the allowable boxes are
                // enabled. They are filled from the device's stored allowable errors unless the
                // first one is empty, which counts as none stored.
                if (Utilities.GetSourceOfSpecs() == "Other" || Utilities.GetSourceOfSpecs() == "Customer Specification")
                {
                    for (int x = 0; x < caAllowable.Length; x++)
                        caAllowable[x].Enabled = true;
                    if (d.LastTimeLinearityAllowableError1 != "")
                    {
                        txtAllow1.Text = d.LastTimeLinearityAllowableError1;
                        txtAllow2.Text = d.LastTimeLinearityAllowableError2;
                        txtAllow3.Text = d.LastTimeLinearityAllowableError3;
                        txtAllow4.Text = d.LastTimeLinearityAllowableError4;
                        txtAllow5.Text = d.LastTimeLinearityAllowableError5;
                        txtAllow6.Text = d.LastTimeLinearityAllowableError6;
                        txtAllow7.Text = d.LastTimeLinearityAllowableError7;
                        txtAllow8.Text = d.LastTimeLinearityAllowableError8;
                        txtAllow9.Text = d.LastTimeLinearityAllowableError9;
                        txtAllow10.Text = d.LastTimeLinearityAllowableError10;
                        txtAllow11.Text = d.LastTimeLinearityAllowableError11;
                        txtAllow12.Text = d.LastTimeLinearityAllowableError12;
                    }
                }
                // A malfunctioning device or a skipped As Found runs Malfunction(). In the As
                // Found pass the handler then returns. That skips edit loading, error calculation,
                // the locking below, the Recovered and Resume handling, and switching on
                // _allowModificationTracking.
                if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
                {
                    Malfunction();
                    if (!Utilities.IsAsLeft)
                        return;
                }
                // For DAQ3 on non-Synerex Alnolor or Testut devices, when the country setting says
                // there is no data, stored allowable errors are used. They can be edited unless
                // the report is resumed.
                if (Utilities.cr.ReportType == "DAQ3" && _workingDevice.Manufacturer != "Synerex Alnolor" &&
                    _workingDevice.Manufacturer != "Testut" &&
                    Utilities.GetCountrySetting("NonSynerexNoData").ToUpper() == "YES")
                {
                    txtAllow1.Text = d.LastTimeLinearityAllowableError1;
                    txtAllow2.Text = d.LastTimeLinearityAllowableError2;
                    txtAllow3.Text = d.LastTimeLinearityAllowableError3;
                    txtAllow4.Text = d.LastTimeLinearityAllowableError4;
                    txtAllow5.Text = d.LastTimeLinearityAllowableError5;
                    txtAllow6.Text = d.LastTimeLinearityAllowableError6;
                    txtAllow7.Text = d.LastTimeLinearityAllowableError7;
                    txtAllow8.Text = d.LastTimeLinearityAllowableError8;
                    txtAllow9.Text = d.LastTimeLinearityAllowableError9;
                    txtAllow10.Text = d.LastTimeLinearityAllowableError10;
                    txtAllow11.Text = d.LastTimeLinearityAllowableError11;
                    txtAllow12.Text = d.LastTimeLinearityAllowableError12;
                    if (Utilities.GetStatus() != "Resume")
                        EnableAllowable();
                }
                // Editing a DAQ3 report disables the allowable errors, even if the block above
                // just enabled them.
                if (Utilities.cr.ReportType == "DAQ3" && Utilities.GetStatus() == "Edit")
                    DisableAllowable();
                if (Utilities.GetStatus() == "Edit")
                    lblSave.Visible = true;
                // In Edit, or on Resume in As Found, the saved values are loaded by
                // LoadEditFields. CMVs are then refreshed for every type except DAQ3, and ENAC and
                // ENACSub recompute their uncertainty values.
                if (Utilities.GetStatus() == "Edit" ||
                    Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft)
                {
                    LoadEditFields();
                    if (Utilities.cr.ReportType != "DAQ3")
                        UpdateCMV();
                    if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                        UpdateUncertaintyValues();
                }
                // All errors are computed at once except for ENACSub in Edit or Resume. ENACSub in
                // every status instead computes each point separately below and shows the
                // one-substitution box.
                if (Utilities.cr.ReportType != "ENACSub" || (Utilities.GetStatus() != "Edit" && Utilities.GetStatus() != "Resume"))
                    CalculateErrors();
                if (Utilities.cr.ReportType == "ENACSub")
                {
                    chkOneSubstitution.Visible = true;
                    for (int i = 0; i < caApplied.Length; i++)
                        CalculateError(i);
                }
                // In a normal ENAC or ENACSub As Left pass, the allowable errors become read-only
                // and leave the tab order, and the CMV choice is frozen. ENACSub also freezes its
                // preloads. Otherwise the CMV check box is enabled, and ENACSub shows its CMV
                // label.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    if (Utilities.IsAsLeft && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                    {
                        for (int x = 0; x < caAllowable.Length; x++)
                        {
                            caAllowable[x].ReadOnly = true;
                            caAllowable[x].TabStop = false;
                        }
                        chkCMV.Enabled = false;
                        if (Utilities.cr.ReportType == "ENACSub" && Utilities.IsAsLeft && !Utilities.IsMalfunctioning() &&
                            !Utilities.SkipAsFound())
                            for (int x = 0; x < caPreload.Length; x++)
                            {
                                caPreload[x].ReadOnly = true;
                                caPreload[x].TabStop = false;
                            }
                    }
                    else
                    {
                        chkCMV.Enabled = true;
                        if (Utilities.cr.ReportType == "ENACSub")
                        {
                            lblCMV.Visible = true;
                            if (Utilities.IsAsLeft && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                                for (int x = 0; x < caPreload.Length; x++)
                                {
                                    caPreload[x].ReadOnly = true;
                                    caPreload[x].TabStop = false;
                                }
                        }
                    }
                // ENACSub shows each CMV box exactly where its preload box is visible. caCMV must
                // be at least as long as caPreload.
                if (Utilities.cr.ReportType == "ENACSub")
                {
                    lblCMV.Visible = true;
                    for (int x = 0; x < caPreload.Length; x++)
                        caCMV[x].Visible = caPreload[x].Visible;
                }
                // The SCC As Left loop runs over caAllowable but also indexes caApplied. In a
                // normal pass it locks the applied and allowable rows and the CMV choice. After a
                // malfunction or a skipped As Found it leaves the applied weights editable.
                if (Utilities.cr.ReportType == "SCC" && Utilities.IsAsLeft)
                    for (int x = 0; x < caAllowable.Length; x++)
                        if (!Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                        {
                            caApplied[x].ReadOnly = true;
                            caApplied[x].TabStop = false;
                            chkCMV.Enabled = false;
                            caAllowable[x].ReadOnly = true;
                            caAllowable[x].TabStop = false;
                            cbPoints.Enabled = true;
                            cbPoints.TabStop = false;
                        }
                        else
                        {
                            caApplied[x].ReadOnly = false;
                            caApplied[x].TabStop = true;
                        }
                // For ENACSub, each visible found control gets an increment equal to the scale
                // division at its total weight. Its decimal places are counted from that division
                // as text. If the division formats as "0.005", splitting on the decimal separator
                // gives "0" and "005", so 3 places. The loop stops at the first hidden control,
                // and a non-numeric total gives a division of 0.
                if (Utilities.cr.ReportType == "ENACSub")
                    for (int x = 0; x < caFound.Length; x++)
                    {
                        if (caFound[x].Visible == false) break;
                        double dDivision = Utilities.IsNumeric(caTotalWeight[x].Text)
                            ? Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(caTotalWeight[x].Text)))
                            : 0;
                        int iDecPlaces = 0;
                        string[] result =
                            Utilities.ConvertScientific(dDivision).Split(CultureInfo.CurrentCulture.NumberFormat
                                .NumberDecimalSeparator.ToCharArray());
                        if (result.Length > 1) iDecPlaces = result[1].Length;
                        caFound[x].Increment = Convert.ToDecimal(dDivision);
                        caFound[x].DecimalPlaces = iDecPlaces;
                    }
                // When editing ENAC or ENACSub, every _LoadChanged entry is reset, so all loads
                // start as unchanged after the fill above.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    if (Utilities.GetStatus() == "Edit")
                        for (int i = 0; i < _LoadChanged.Length; i++)
                            _LoadChanged[i] = false;
                // ENAC or ENACSub in As Left after a malfunction or a skipped As Found keeps the
                // points combo enabled but out of the tab order.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    if (Utilities.IsAsLeft)
                        if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
                        {
                            cbPoints.Enabled = true;
                            cbPoints.TabStop = false;
                        }
                // MTKalIND in As Left after a malfunction or a skipped As Found reopens points,
                // substitution, CMV, applied weights and preloads for entry. The loop indexes
                // caPreload by the length of caApplied.
                if (Utilities.cr.ReportType == "MTKalIND" && Utilities.IsAsLeft)
                    if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
                    {
                        cbPoints.Enabled = true;
                        cbPoints.TabStop = false;
                        chkSubstitution.Enabled = true;
                        chkCMV.Enabled = true;
                        for (int x = 0; x < caApplied.Length; x++)
                        {
                            caApplied[x].TabStop = true;
                            caPreload[x].ReadOnly = false;
                            caPreload[x].TabStop = true;
                        }
                    }
                // Runs after the SCC block above, so its settings win. A normal As Left pass locks
                // the CMV choice, allowable, preload and applied rows, and disables the points
                // combo, which the SCC block had enabled. Otherwise the applied weights, points,
                // CMV and substitution are reopened.
                if (Utilities.cr.ReportType == "SEA" || Utilities.cr.ReportType == "SCC" ||
                    Utilities.cr.ReportType == "DAQ3")
                    if (Utilities.IsAsLeft)
                    {
                        for (int x = 0; x < caAllowable.Length; x++)
                            if (!Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                            {
                                chkCMV.Enabled = false;
                                caAllowable[x].ReadOnly = true;
                                caAllowable[x].TabStop = false;
                                caPreload[x].ReadOnly = true;
                                caPreload[x].TabStop = false;
                                caApplied[x].ReadOnly = true;
                                caApplied[x].TabStop = false;
                                cbPoints.Enabled = false;
                                cbPoints.TabStop = false;
                            }
                            else
                            {
                                chkCMV.Enabled = true;
                                chkSubstitution.Enabled = true;
                                cbPoints.Enabled = true;
                                cbPoints.TabStop = false;
                                caApplied[x].ReadOnly = false;
                                caApplied[x].TabStop = true;
                            }
                    }
                // When SCC includes minimum weighing, the first point is fixed. Its applied weight
                // becomes read-only, and its preload is forced to "0" and locked.
                if (Utilities.cr.ReportType == "SCC" && Utilities._includeMinWeigh)
                {
                    txtWtsApp1.ReadOnly = true;
                    txtPreload1.Text = "0";
                    txtPreload1.ReadOnly = true;
                }
            }
            // In Recovered status, every screen except the last recovered one applies the
            // recovered update with this form's name and an As Found flag. It then marks itself
            // cancelled, sets OK and hides, passing on without user input. On the last screen only
            // the Back link is hidden.
            if (Utilities.GetStatus() == "Recovered")
                if (!Utilities.IsLastRecoveredScreenHit())
                {
                    Utilities.PerformRecoveredUpdate(Name, !Utilities.IsAsLeft);
                    _cancelled = true;
                    DialogResult = DialogResult.OK;
                    Hide();
                }
                else
                    lblBack.Visible = false;
            // A resumed As Found pass likewise closes immediately with OK and _cancelled set,
            // after the setup above has loaded the saved values.
            if (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft)
            {
                _cancelled = true;
                DialogResult = DialogResult.OK;
                Hide();
            }
            // Reached only by the paths that do not return earlier. The revisit branch and the As
            // Found malfunction branch leave _allowModificationTracking unchanged.
            _allowModificationTracking = true;
        }
    }
}
