/*
 * Runs a certificate's sequence of modal screens and reports how the user left it. SetStateMachine
 * reads the certificate template and sorts its enabled tests into the ordered name list _states.
 * Launch and LaunchResume each build a machine, walk that list forward or back according to each
 * dialog's result, then run extra loops chosen by the template's report name (min weigh/USP,
 * BCCP/BCCA ranges, BTC), returning "Cancelled", "Suspended", "EditSave" or "Complete". The
 * position, as-left flag, test run and report ID are static, so screens and static helpers see the
 * machine that is running. Calls must go constructor, SetStateMachine, then getCurrentState before
 * each getNextState or getPreviousState.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    public class StateMachine
    {
        /// <summary>
        /// Sizes both _states and the order array in SetStateMachine. The template can fill slots 0
        /// to 12 only, so the higher slots stay empty and sort to the end.
        /// </summary>
        private const int NUMBER_OF_STATES = 20;
        /// <summary>
        /// Index of the state last handed out; -1 means none yet. Static, so the static
        /// EnableAsLeft can rewind the machine that is running.
        /// </summary>
        private static int _currentState;
        private CertificateTemplate _certTemp;
        private static string _certificateReportID;

        private bool _multiRangeEditThroughOnce;

        /// <summary>
        /// State names in run order after SetStateMachine. Unused slots stay null, and a null just
        /// past the current index ends the step loops.
        /// </summary>
        private String[] _states = new string[NUMBER_OF_STATES];
        /// <summary>
        /// When true, getNextState and getPreviousState append "AsLeft" to the state name, so
        /// GetForm picks the separate as-left screen.
        /// </summary>
        private static bool _asLeft = false;
        /// <summary>
        /// Run counter that screens read through GetTestRun. The MW/USP and BTC loops set it,
        /// starting at 1 for the first run.
        /// </summary>
        private static int _testRun = 0;
        public static int _pageNumber = -1;
        public static int _points = 0, _reps = 0, _range = -1, _pointsRange1 = 0, _repsRange1 = 0, _pointsRange2 = 0, _repsRange2 = 0, _pointsRange3 = 0, _repsRange3 = 0;

        private Hashtable _formHash = new Hashtable();
        /// <summary>
        /// The screens of the last machine built. Launch and LaunchResume drop their machine when
        /// they return, so the next one disposes them (Mono's finalizer fails on them).
        /// </summary>
        private static Hashtable _lastFormHash;

        /// <summary>
        /// Disposes the screens of the previous machine before building a new set, so only the
        /// latest machine's screens stay alive. The keys must match the names that getNextState and
        /// getPreviousState produce, and a name with no key makes GetForm return null, so the step
        /// loops skip that state. The as-left keys hold their own instances of the same screen
        /// types, so as-found and as-left entries never share one window.
        /// </summary>
        public StateMachine()
        {
            if (_lastFormHash != null)
            {
                foreach (Form f in _lastFormHash.Values)
                {
                    f.Dispose();
                }
            }
            _lastFormHash = _formHash;
            _formHash.Add("CertEccentricity", new CertEccentricityInd());
            _formHash.Add("CertLinearity", new CertLinearityInd());
            _formHash.Add("CertRepeatability", new CertRepeatabilityInd());
            _formHash.Add("CertSpan", new CertSpan());
            _formHash.Add("CertMiddle", new CertMiddle());
            _formHash.Add("CertEccentricityAsLeft", new CertEccentricityInd());
            _formHash.Add("CertLinearityAsLeft", new CertLinearityInd());
            _formHash.Add("CertRepeatabilityAsLeft", new CertRepeatabilityInd());
            _formHash.Add("CertSpanAsLeft", new CertSpan());
            _formHash.Add("CertEnvironment", new CertEnvironment());
            _formHash.Add("CertTemperature", new CertTemperature());
            _formHash.Add("CertTemperatureAsLeft", new CertTemperature());
            _formHash.Add("CertSpanVerification", new CertSpanVerification());
            _formHash.Add("CertSpanVerificationAsLeft", new CertSpanVerification());
            _formHash.Add("CertBTC", new CertBTC());
        }

        //required when ABORT is preesed and user must restart
        private void ResetStates()
        {
            // Each key is removed before it is added back because Hashtable.Add throws on a key
            // that already exists.
            _formHash.Remove("CertEccentricity");
            _formHash.Remove("CertLinearity");
            _formHash.Remove("CertRepeatability");
            _formHash.Remove("CertSpan");
            _formHash.Remove("CertMiddle");
            _formHash.Remove("CertEccentricityAsLeft");
            _formHash.Remove("CertLinearityAsLeft");
            _formHash.Remove("CertRepeatabilityAsLeft");
            _formHash.Remove("CertSpanAsLeft");
            _formHash.Remove("CertEnvironment");
            _formHash.Remove("CertTemperature");
            _formHash.Remove("CertTemperatureAsLeft");
            _formHash.Remove("CertSpanVerification");
            _formHash.Remove("CertSpanVerificationAsLeft");
            _formHash.Remove("CertBTC");

            _formHash.Add("CertEccentricity", new CertEccentricityInd());
            _formHash.Add("CertLinearity", new CertLinearityInd());
            _formHash.Add("CertRepeatability", new CertRepeatabilityInd());
            _formHash.Add("CertSpan", new CertSpan());
            _formHash.Add("CertMiddle", new CertMiddle());
            _formHash.Add("CertEccentricityAsLeft", new CertEccentricityInd());
            _formHash.Add("CertLinearityAsLeft", new CertLinearityInd());
            _formHash.Add("CertRepeatabilityAsLeft", new CertRepeatabilityInd());
            _formHash.Add("CertSpanAsLeft", new CertSpan());
            _formHash.Add("CertEnvironment", new CertEnvironment());
            _formHash.Add("CertTemperature", new CertTemperature());
            _formHash.Add("CertTemperatureAsLeft", new CertTemperature());
            _formHash.Add("CertSpanVerification", new CertSpanVerification());
            _formHash.Add("CertSpanVerificationAsLeft", new CertSpanVerification());
            _formHash.Add("CertBTC", new CertBTC());
        }

        /// <summary>
        /// Returns null for any name that has no key, such as "" or an as-left name with no
        /// matching entry. The step loops treat null as "skip this state".
        /// </summary>
        public Form GetForm(string formName)
        {
            Form frm = null;
            if (_formHash.ContainsKey(formName))
            {
                frm = (Form)_formHash[formName];
            }
            return frm;
        }

        /// <summary>
        /// Clearing _currentState to -1 makes the running step loop start again at the first state
        /// on its next pass, now with "AsLeft" names. Both step loops call this when a screen
        /// returns Retry.
        /// </summary>
        public static void EnableAsLeft()
        {
            _asLeft = true;
            DataAccess.Utilities.IsAsLeft = true;

            //@note: this is to reset the case history
            _currentState = -1;
        }

        public static bool IsAsLeft()
        {
            return _asLeft;
        }

        /// <summary>
        /// Screens read this to know which run they are recording. The loops below set it.
        /// </summary>
        public static int GetTestRun()
        {
            return _testRun;
        }

        public static void SetTestRun(int testRun)
        {
            _testRun = testRun;
        }

        /// <summary>
        /// Static, so it holds one report ID for the whole process rather than one per machine.
        /// </summary>
        public static String GetCertificateReportID()
        {
            return _certificateReportID;
        }

        public static void SetCertificateReportID(String certificateReportID)
        {
            _certificateReportID = certificateReportID;
        }
        /// <summary>
        /// inspects all forms in state machine and pulls up back the one that's suspended
        /// </summary>
        public static String LaunchResume(String certificateReportID)
        {
            // Building the machine disposes the screens of the machine built before it.
            StateMachine fsm = new StateMachine();

            // A certificate with status "Resume" restarts directly in as-left mode, so the step
            // loop shows the "AsLeft" screens from the first state.
            if (DataAccess.Utilities.GetStatus() == "Resume")
                _asLeft = true;
            else
                _asLeft = false;
            // The screens read as-left and the as-found lock from DataAccess; a certificate before
            // may have left them set.
            DataAccess.Utilities.IsAsLeft = false;
            DataAccess.Utilities.LockKeyAsFoundFields = false;

            //note: for testing purposes - set the state machine here.
            fsm.SetStateMachine();

            //skip page 1 if as found pages were done
            bool beginFromState = true;

            //step through the states and launch the form.
            Form frm;
            DialogResult result;
            // getCurrentState looks one slot past the index. The loop ends when that slot is null,
            // meaning there are no more states to show.
            while (fsm.getCurrentState() != null)
            {
                if (beginFromState == true)
                {
                    // Moving forward advances the index. The name may come back as "" (metric span
                    // skip) or with "AsLeft" appended.
                    frm = fsm.GetForm(fsm.getNextState());
                }
                else
                {
                    // Moving back clamps at index 0, so pressing back on the first screen shows it
                    // again.
                    frm = fsm.GetForm(fsm.getPreviousState());
                }

                if (frm != null)
                {
                    // Each screen stays in _formHash after closing, so stepping back shows the
                    // same instance again.
                    result = frm.ShowDialog();

                    //check if cancel is pressed
                    // change to add support for holding getting the temperature running.
                    if (result == DialogResult.Cancel)
                    {
                        // Cancel here returns without changing the report ID, unlike the Cancel
                        // paths further down.
                        DataAccess.Utilities.SetBack(false);
                        return "Cancelled";
                    }
                    if(result == DialogResult.Retry) {
                        // Retry switches to as-left mode and rewinds to the first state. The
                        // result is not No, so the loop then moves forward from there.
                        StateMachine.EnableAsLeft();
                    }
                    //check if abort is pressed 
                    if (result == DialogResult.Abort)
                    {
                        // Abort leaves the certificate suspended. Nothing after the step loop
                        // runs.
                        return "Suspended";
                    }
                    //check if edit & save pressed
                    if (result == DialogResult.Yes)
                    {
                        // Yes ends the run as "EditSave". Launch does not check for this result.
                        return "EditSave";
                    }

                    // No steps back one state on the next pass. Any other result steps forward.
                    if (result == DialogResult.No)
                    {
                        beginFromState = false;
                    }
                    else
                    {
                        beginFromState = true;
                    }
                }
                else if (_currentState == 0)
                {
                    beginFromState = true;
                }
            }
            //Load up the min weigh
            DataAccess.CertificateTemplate certTemp = DataAccess.CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID());
            // MW and USP run a fixed number of min weigh plus repeatability pairs, set by the
            // report's array length.
            if (certTemp.ReportName == "MW" || certTemp.ReportName == "USP")
            {
                int limit = 0;
                _testRun = 0;
                // resume was hating the old array and causing issues with the indext.
                if (DataAccess.Utilities.GetStatus() == "Resume")
                {
                    // On resume, both arrays are replaced with empty 30-slot arrays, so earlier
                    // runs are dropped and the limit below becomes 30.
                    DataAccess.Utilities.cr.MinWeighArray = new CertificateReport.ReportMinWeigh[30];
                    DataAccess.Utilities.cr.USPArray = new CertificateReport.ReportUSP[30];
                }
                if (certTemp.ReportName == "MW")
                {
                    // For example, a fresh 30-slot MinWeighArray gives up to 30 runs, with
                    // _testRun going from 1 to 30.
                    limit = DataAccess.Utilities.cr.MinWeighArray.Length;
                }
                else
                {
                    limit = DataAccess.Utilities.cr.USPArray.Length;
                }
                for (int i = 0; i < limit; i++)
                {
                    _testRun++;
                    DialogResult mwresult;
                    Form mwfrm = new CertMinWeigh();
                    // Only Cancel is checked on the min weigh screen. Any other result goes on to
                    // that run's repeatability screen.
                    mwresult = mwfrm.ShowDialog();
                    mwfrm.Dispose();

                    //check if cancel is pressed
                    if (mwresult == DialogResult.Cancel)
                    {
                        DataAccess.Utilities.SetBack(false);
                        DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }

                    //Repeatability for MW and USP
                    mwfrm = new CertRepeatabilityInd();
                    mwresult = mwfrm.ShowDialog();
                    mwfrm.Dispose();

                    //check if cancel is pressed
                    if (mwresult == DialogResult.Cancel)
                    {
                        DataAccess.Utilities.SetBack(false);
                        DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }

                    //check if abort is pressed 
                    if (mwresult == DialogResult.Abort)
                    {
                        // Abort on the repeatability screen ends the runs early but still reaches
                        // "Complete".
                        break;
                    }
                    if (mwresult == DialogResult.No)
                    {
                        // Decrementing both counters makes the loop's increments land on the same
                        // run number again, so the pair is repeated. For example, No on run 3
                        // shows run 3 again.
                        _testRun--;
                        i--;
                    }
                    if (mwresult == DialogResult.Yes)
                    {//Edit and Save
                        return "EditSave";
                    }
                }
            }
            if (certTemp.ReportName == "BCCP")
            {
                // The device's Range string decides how many repeatability screens follow, one for
                // each range.
                Device d = Device.GetDeviceBySerialNumberAndCustomer(DataAccess.Utilities.cr.DeviceSerialNumber, DataAccess.Utilities.cr.CustomerLocationNumber, DataAccess.Utilities.cr.SourceOfSpecification, DataAccess.Utilities.cr.ReportType, true);
                String multiRange = d.Range;
                int limit = 0;
                // Example: "Dual" gives 2, "1" or anything containing "Delta" gives 1, and "3"
                // gives 3. Any other text reaches Convert.ToInt16, which throws FormatException on
                // a non-numeric string.
                if (multiRange.Contains("Dual"))
                {
                    limit = 2;
                }
                else
                {
                    if (multiRange == "1" || multiRange.Contains("Delta"))
                    {
                        limit = 1;
                    }
                    else
                    {
                        limit = Convert.ToInt16(multiRange);
                    }

                }
                // The range index starts at 1. The repeatability screen reads it to know which
                // range it is recording.
                DataAccess.Utilities.SetRange(1);
                for (int i = 0; i < limit; i++)
                {
                    frm = new CertRepeatabilityInd();
                    DialogResult result2;
                    result2 = frm.ShowDialog();
                    frm.Dispose();

                    //check if cancel is pressed
                    if (result2 == DialogResult.Cancel)
                    {
                        DataAccess.Utilities.SetBack(false);
                        DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }
                    if (result2 == DialogResult.Yes)
                    {
                        return "EditSave";
                    }
                    // The range advances after each screen. With a limit of 3 it ends at 4. Abort
                    // and No are not handled and simply move on to the next range.
                    DataAccess.Utilities.SetRange(DataAccess.Utilities.GetRange() + 1);
                }
            }
            else if (certTemp.ReportName == "BCCA")
            {
                // BCCA runs its range screens in as-left mode. Otherwise it does the same as BCCP.
                _asLeft = true;
                Device d = Device.GetDeviceBySerialNumberAndCustomer(DataAccess.Utilities.cr.DeviceSerialNumber, DataAccess.Utilities.cr.CustomerLocationNumber, DataAccess.Utilities.cr.SourceOfSpecification, DataAccess.Utilities.cr.ReportType, true);
                String multiRange = d.Range;
                int limit = 0;
                if (multiRange.Contains("Dual"))
                {
                    limit = 2;
                }
                else
                {
                    if (multiRange == "1" || multiRange.Contains("Delta"))
                    {
                        limit = 1;
                    }
                    else
                    {
                        limit = Convert.ToInt16(multiRange);
                    }

                }
                DataAccess.Utilities.SetRange(1);
                for (int i = 0; i < limit; i++)
                {
                    frm = new CertRepeatabilityInd();
                    DialogResult result2;
                    result2 = frm.ShowDialog();
                    frm.Dispose();

                    //check if cancel is pressed
                    if (result2 == DialogResult.Cancel)
                    {
                        DataAccess.Utilities.SetBack(false);
                        DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }
                    if (result2 == DialogResult.Yes)
                    {
                        return "EditSave";
                    }
                    DataAccess.Utilities.SetRange(DataAccess.Utilities.GetRange() + 1);
                }
            }

            // BTC shows one screen for each slot of BTCArray. Abort stops early, and No is not
            // handled.
            if (certTemp.ReportName == "BTC")
            {
                _testRun = 0;
                for (int i = 0; i < DataAccess.Utilities.cr.BTCArray.Length; i++)
                {
                    _testRun++;
                    DialogResult BTCresult;
                    Form BTCfrm = new CertBTC();
                    BTCresult = BTCfrm.ShowDialog();
                    BTCfrm.Dispose();

                    //check if cancel is pressed
                    if (BTCresult == DialogResult.Cancel)
                    {
                        DataAccess.Utilities.SetBack(false);
                        DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }

                    //check if abort is pressed 
                    if (BTCresult == DialogResult.Abort)
                    {
                        break;
                    }
                    if (BTCresult == DialogResult.Yes)
                    {//Edit and Save
                        return "EditSave";
                    }
                }
                // Only this branch clears _testRun. After the MW/USP branch it keeps the last run
                // number.
                _testRun = 0;//reseting _testRun in case user cancels out
            }
            // This is reached when the step loop runs out of states and no extra loop returned
            // early.
            return "Complete";
        }

        public static String Launch()
        {
            // Building the machine disposes the screens of the previous machine.
            StateMachine fsm = new StateMachine();

            // Launch always starts in as-found mode and clears the DataAccess flags that the
            // screens read, since a previous certificate may have left them set.
            _asLeft = false;
            DataAccess.Utilities.IsAsLeft = false;
            DataAccess.Utilities.LockKeyAsFoundFields = false;

            //note: for testing purposes - set the state machine here.
            fsm.SetStateMachine();

            // A span test is checked before any screen opens. If the span check fails, the
            // certificate is cancelled at once.
            for (int i = 0; i < fsm._states.Length; i++)
            {
                if (fsm._states[i] == "CertSpan")
                {
                    CertSpan s = new CertSpan();
                    if (!s.IsCMVValid())
                    {
                        DataAccess.Utilities.SetBack(false);
                        // Prefixing the report ID with "XX" marks a cancelled report. Every Cancel
                        // path below does the same.
                        DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }
                }
            }
            //skip page 1 if as found pages were done
            bool beginFromState = true;

            //step through the states and launch the form.
            Form frm;
            DialogResult result;
            // This step loop matches the one in LaunchResume, except that Cancel also marks the
            // report ID and Yes is not treated specially.
            while (fsm.getCurrentState() != null)
            {
                if (beginFromState == true)
                {
                    frm = fsm.GetForm(fsm.getNextState());
                }
                else
                {
                    frm = fsm.GetForm(fsm.getPreviousState());
                }

                if (frm != null)
                {
                    result = frm.ShowDialog();

                    //check if cancel is pressed
                    if (result == DialogResult.Cancel)
                    {
                        DataAccess.Utilities.SetBack(false);
                        // The ID gets the "XX" prefix before "Cancelled" is returned.
                        DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }
                    if (result == DialogResult.Retry) {
                        // Retry starts the as-left pass from the first state.
                        StateMachine.EnableAsLeft();
                    }
                    //check if abort is pressed 
                    if (result == DialogResult.Abort)
                    {
                        return "Suspended";
                    }
                    // No steps back on the next pass. Any other result steps forward.
                    if (result == DialogResult.No)
                    {
                        beginFromState = false;
                    }
                    else
                    {
                        beginFromState = true;
                    }
                }
                else if (_currentState == 0)
                {
                    beginFromState = true;
                }
            }
            //Load up the min weigh
            DataAccess.CertificateTemplate certTemp = DataAccess.CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID());
            // Unlike LaunchResume, BCCP here shows a single repeatability screen for range 1,
            // whatever the device's Range holds.
            if (certTemp.ReportName == "BCCP")
            {
                Device d = Device.GetDeviceBySerialNumberAndCustomer(DataAccess.Utilities.cr.DeviceSerialNumber, DataAccess.Utilities.cr.CustomerLocationNumber, DataAccess.Utilities.cr.SourceOfSpecification, DataAccess.Utilities.cr.ReportType, true);
                String multiRange = d.Range;
                int limit = 0;
                if (multiRange.Contains("Dual") || multiRange == "1" || multiRange.Contains("Delta"))
                {
                    // Put in the catch all since we no longer need limit for Delta ranges.
                }
                else
                {
                    limit = Convert.ToInt16(multiRange);
                }
                //adding this for BCCR Forms with once step.
                DataAccess.Utilities.SetRange(1);
                // Only Cancel is checked. Any other result falls through to the later branches.
                CertRepeatabilityInd frm2 = new CertRepeatabilityInd();
                DialogResult result2;
                result2 = frm2.ShowDialog();
                frm2.Dispose();

                //check if cancel is pressed
                if (result2 == DialogResult.Cancel)
                {
                    DataAccess.Utilities.SetBack(false);
                    DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                    return "Cancelled";
                }
            }
            else if (certTemp.ReportName == "BCCA")
            {
                // As in LaunchResume, BCCA is recorded in as-left mode.
                _asLeft = true;
                //Add this since this is the spot where you launch the form.
                DataAccess.Utilities.SetRange(1);
                CertRepeatabilityInd frm2 = new CertRepeatabilityInd();
                DialogResult result2;
                result2 = frm2.ShowDialog();
                frm2.Dispose();

                //check if cancel is pressed
                if (result2 == DialogResult.Cancel)
                {
                    DataAccess.Utilities.SetBack(false);
                    DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                    return "Cancelled";
                }
            }

            // Min weigh and repeatability screens alternate in one list that grows by a pair each
            // time the last screen is passed. So the number of runs is open-ended, and only Abort
            // or Cancel ends the loop.
            if (certTemp.ReportName == "MW" || certTemp.ReportName == "USP")
            {
                //add a new Min Weigh Form to the array.
                List<Form> minweighForms = new List<Form>();
                minweighForms.Add(new CertMinWeigh());

                // Add in the Repeatabilty form after the fact.
                minweighForms.Add(new CertRepeatabilityInd());

                //Set up the boolean to see if the user is moving through the forms in a positive manner.
                bool nextState = true;
                // The counter starts at -1 so the first forward step shows index 0, the first min
                // weigh screen. Even indexes are min weigh screens and odd indexes are
                // repeatability screens.
                int counter = -1;
                bool breakIt = false;
                _testRun = 1;

                while(!breakIt)
                {
                    if (nextState)
                    {
                        counter++;
                    }
                    else if (counter > 0)
                    {
                        // Going back from index 0 stays at 0, so that screen is shown again.
                        counter--;
                    }
                    DialogResult mwresult;
                    // Screens are reused rather than recreated, so stepping back reopens the same
                    // instance.
                    mwresult = minweighForms[counter].ShowDialog();
                    

                    //check if cancel is pressed
                    if (mwresult == DialogResult.Cancel)
                    {
                        // Every screen in the list is disposed before returning, because this loop
                        // owns them rather than _formHash.
                        minweighForms.ForEach(f => f.Dispose());
                        DataAccess.Utilities.SetBack(false);
                        DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }

                    //check if abort is pressed 
                    if (mwresult == DialogResult.Abort)
                    {
                        // Abort ends the open-ended loop. The code then goes on to "Complete".
                        breakIt = true;
                    }
                    else if (mwresult == DialogResult.No)
                    {
                        // _testRun is not lowered when stepping back.
                        nextState = false;
                    }
                    else
                    {
                        nextState = true;
                        // Passing the last screen appends another pair and moves to the next run.
                        // Example: OK on index 1 (repeatability, run 1) adds indexes 2 and 3 and
                        // sets _testRun to 2, then index 2 is shown next.
                        if(counter == minweighForms.Count-1)
                        {
                            minweighForms.Add(new CertMinWeigh());
                            minweighForms.Add(new CertRepeatabilityInd());
                            _testRun++;
                        }
                    }
                }
                // Disposes every screen created during the runs once the loop ends normally.
                minweighForms.ForEach(f => f.Dispose());
            }

            // BTC repeats a fresh screen for each run until Abort, with no fixed limit.
            if (certTemp.ReportName == "BTC")
            {
                _testRun = 0;
                // Only Cancel or Abort leave this loop. Other results show another run.
                while (true)
                {
                    _testRun++;
                    DialogResult BTCresult;
                    Form BTCfrm = new CertBTC();
                    BTCresult = BTCfrm.ShowDialog();
                    BTCfrm.Dispose();

                    //check if cancel is pressed
                    if (BTCresult == DialogResult.Cancel)
                    {
                        DataAccess.Utilities.SetBack(false);
                        DataAccess.Utilities.cr.CertificateReportID = "XX" + DataAccess.Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }

                    //check if abort is pressed 
                    if (BTCresult == DialogResult.Abort)
                    {
                        break;
                    }
                    // Lowering the counter here means the increment at the top repeats the same
                    // run number, so No redoes the current run.
                    if (BTCresult == DialogResult.No)
                    {
                        _testRun--;
                    }
                }
            }

            // The counter is cleared so screens shown later don't see the last run number.
            _testRun = 0;//reseting _testRun in case user cancels out
            return "Complete";
        }

        /// <summary>
        /// Builds _states from the template. Each enabled test writes its order value and name into
        /// a fixed slot, with a blank slot holding 1000. Sorting by order value then gives the run
        /// sequence, and blank slots sink to the end with null names. It also sets _currentState to
        /// -1 so the walk starts at slot 0.
        /// </summary>
        public void SetStateMachine()
        {
            _certTemp = CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID());
            // This is the static index, so it also rewinds any other machine.
            _currentState = -1;
            int[] _tempArray = new int[NUMBER_OF_STATES];

            // 1000 sorts after every order value below it, which places unused slots last.
            for (int i = 0; i < NUMBER_OF_STATES; i++)//Initializing array everthing to a value of 1000 indicating a blank slot
            {
                _tempArray[i] = 1000;
            }

            // A test counts as enabled when its template value is above 0. That value is its
            // position in the run order.
            if (_certTemp.AsFoundShiftTest > 0)
            {
                _tempArray[0] = _certTemp.AsFoundShiftTest;
                _states[0] = "CertEccentricity";
            }
            if (_certTemp.AsFoundLinearityTest > 0)
            {
                _tempArray[1] = _certTemp.AsFoundLinearityTest;
                _states[1] = "CertLinearity";
            }
            if (_certTemp.SpanTest > 0)
            {
                _tempArray[3] = _certTemp.SpanTest;
                _states[3] = "CertSpan";
            }
            // An as-left shift test adds two states, "CertMid" and one ordered just after it.
            // Neither name has a key in _formHash, so GetForm skips both.
            if (_certTemp.AsLeftShiftTest > 0)
            {
                _tempArray[4] = _certTemp.AsLeftShiftTest;
                _states[4] = "CertMid";
                _tempArray[5] = _certTemp.AsLeftShiftTest + 1;
                _states[5] = "CertAsLeftEccentricity";
            }
            // "CertMid" takes the as-left linearity order only when the shift test has not already
            // claimed slot 4.
            if (_certTemp.AsLeftLinearityTest > 0)
            {
                if (_tempArray[4] == 1000)
                {
                    _tempArray[4] = _certTemp.AsLeftLinearityTest; 
                    _states[4] = "CertMid";
                }
                _tempArray[6] = _certTemp.AsLeftLinearityTest + 1;
                _states[6] = "CertAsLeftLinearity";
            }
            // Slots are fixed, so the order of these if blocks does not affect the result, except
            // where two blocks write the same slot.
            if (_certTemp.RepeatabilityTest > 0)
            {
                _tempArray[2] = _certTemp.RepeatabilityTest;
                _states[2] = "CertRepeatability";
            }
            // A temperature step shows the environment screen for CR and BCCA reports, and the
            // temperature screen for every other report type.
            if (DataAccess.Utilities.cr.ReportType == "CR" || DataAccess.Utilities.cr.ReportType == "BCCA")//Only for Balance
            {
                if (_certTemp.Temperature > 0)
                {
                    _tempArray[7] = _certTemp.Temperature;
                    _states[7] = "CertEnvironment";
                }
            }
            else
            {
                if (_certTemp.Temperature > 0)
                {
                    _tempArray[7] = _certTemp.Temperature;
                    _states[7] = "CertTemperature";
                }
            }
            if (_certTemp.USP > 0)
            {
                _tempArray[8] = _certTemp.USP;
                _states[8] = "CertUSP";
            }
            if (_certTemp.MinWeigh > 0)
            {
                _tempArray[9] = _certTemp.MinWeigh;
                _states[9] = "CertMinWeigh";
            }
            if (_certTemp.Middle > 0)
            {
                _tempArray[10] = _certTemp.Middle;
                _states[10] = "CertMiddle";
            }
            // The moisture analyzer uses slot 11 but shows the same temperature screen.
            if (_certTemp.MoistureAnalyzer > 0)
            {
                _tempArray[11] = _certTemp.MoistureAnalyzer;
                _states[11] = "CertTemperature";
            }
            if (_certTemp.SpanVerification > 0)
            {
                _tempArray[12] = _certTemp.SpanVerification;
                _states[12] = "CertSpanVerification";
            }
            // BTC and span verification share slot 12. When both are enabled, BTC overwrites span
            // verification.
            if (_certTemp.BTC > 0)
            {
                _tempArray[12] = _certTemp.BTC;
                _states[12] = "CertBTC";
            }
            int temp;
            string temp2;
            // Bubble sort that moves each name with its order value. Example: shift test 1,
            // repeatability 3, span 2 give slots 0, 2 and 3 the values 1, 3 and 2, and the result
            // is CertEccentricity, CertSpan, CertRepeatability, then nulls.
            for (int j = 0; j < NUMBER_OF_STATES; j++)//Heres where we do the sorting
            {
                for (int i = 0; i < NUMBER_OF_STATES - 1; i++)
                {
                    // The strict comparison never swaps equal values, so ties keep their slot
                    // order.
                    if (_tempArray[i] > _tempArray[i + 1])
                    {
                        temp = _tempArray[i + 1];
                        temp2 = _states[i + 1];
                        _tempArray[i + 1] = _tempArray[i];
                        _states[i + 1] = _states[i];
                        _tempArray[i] = temp;
                        _states[i] = temp2;
                    }
                }

            }
            // For CRMA, every name shifts one slot right and the environment screen goes first.
            // The last slot's name is dropped.
            if (DataAccess.Utilities.cr.ReportType == "CRMA")
            {
                //Shifting each element to the right by 1 to put the Environment Page first
                for (int i = _states.Length; i > 1; i--)
                {
                    _states[i - 1] = _states[i - 2];
                }
                _states[0] = "CertEnvironment";

            }
        }


        /// <summary>
        /// Returns the name the next getNextState call will land on, without moving. A null result
        /// tells the step loops that they are finished.
        /// </summary>
        public String getCurrentState()
        {

            return _states[_currentState + 1];
        }


        /// <summary>
        /// Advances one slot and turns its name into a _formHash key. It returns "" to skip a state
        /// and adds "AsLeft" in as-left mode.
        /// </summary>
        public String getNextState()
        {
            _currentState++;
            // If the new state is CertMiddle and any slot holds exactly "Repeatability", it
            // returns "RepeatabilityAsLeft" before the other checks.
            if (_states[_currentState] == "CertMiddle")
            {
                for (int i = 0; i < _states.Length; i++)
                {
                    if (_states[i] == "Repeatability")
                    {
                        return "RepeatabilityAsLeft";
                    }
                }
            }
            // The template is reloaded on every call so the metric span skip can test the report
            // name.
            CertificateTemplate certTemp = DataAccess.CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID());
            if (!_asLeft)
            {
                if (certTemp.ReportName == "MW" || certTemp.ReportName == "USP")
                {
                    // For MW and USP in metric division, the span step returns "". GetForm finds
                    // no form for it, so the state is passed over.
                    if (_states[_currentState] == "CertSpan" && DataAccess.Utilities.GetDivision() == Utilities.Division.Metric)
                    { // Skip for now
                        return "";
                    }
                }

                return _states[_currentState];//returns normal state
            }
            else
            {
                if (certTemp.ReportName == "MW" || certTemp.ReportName == "USP")
                {
                    if (_states[_currentState] == "CertSpan" && DataAccess.Utilities.GetDivision() == Utilities.Division.Metric)
                    { // Skip for now
                        return "";
                    }
                }
                // For example, "CertSpan" becomes "CertSpanAsLeft", which is a key. A name such as
                // "CertMiddleAsLeft" has no key and is skipped.
                string newstate = _states[_currentState] + "AsLeft";
                return newstate;//Returns As Left state

            }
        }


        /// <summary>
        /// Steps back one slot. Unlike getNextState, it applies no metric span skip.
        /// </summary>
        public String getPreviousState()
        {
            _currentState--;
            // The index cannot go below 0, so backing up from the first state shows it again.
            if (_currentState < 0)
            {
                _currentState = 0;
            }
            if (!_asLeft)
            {
                return _states[_currentState];//returns normal state
            }
            else
            {
                string newstate = _states[_currentState] + "AsLeft";
                return newstate;//Returns As Left state
            }
        }

        /// <summary>
        /// Forwards to the current report's add method and returns its result unchanged.
        /// </summary>
        public bool addReport()
        {
            return DataAccess.Utilities.cr.add();
        }
    }
}
