/*
 * Runs a certificate as a chain of modal WinForms dialogs and records pass or fail per screen.
 * InitializeStateMachine shows model selection and data entry, then calls Launch. Launch builds
 * one form per Screen definition through SetupScreens and CreateScreen, and steps through them
 * with GetNextScreen and GetPreviousScreen according to each dialog's result. Position and forms
 * live in static fields (_workflowIndex, _workflowForms, _workflowScreens, _alreadyLaunched), so a
 * later Launch call can resume the same run instead of rebuilding it. Per-screen results go
 * through SetOverallAssessmentForScreen and the public assessment fields, and GetOverallAssessment
 * folds them into one verdict.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using DataAccess;
using Screen = DataAccess.Screen;
using TitratorReport = DataAccess.TitratorReport;

namespace Titrator
{
    public class StateMachine
    {
        /// <summary>
        /// Pass or fail per screen name for the as-found pass. SetupScreens creates it anew for
        /// each run, so it stays null until the first run builds its screens.
        /// </summary>
        private static Dictionary<string, bool> AssessmentAsFound;
        /// <summary>
        /// As-left counterpart of AssessmentAsFound; an entry here takes precedence in
        /// GetOverallAssessment for the same screen name.
        /// </summary>
        public static Dictionary<string, bool> AssessmentAsLeft;

        /// <summary>
        /// Folds a model name into a certificate type string, and several model names share one
        /// type. Matching uses string equality, so it is exact and case-sensitive, and any name not
        /// listed returns the empty string.
        /// </summary>
        private static string GetCertificateType(string modelName)
        {
            if (modelName == "DL15" || modelName == "DL22F&B" || modelName=="DL28")
            {
                return "DL15";
            }
            if (modelName == "Stromboli")
            {
                return "Stromboli";
            }
            if (modelName == "DL37")
            {
                return "DL37";
            }
            if (modelName == "DL36")
            {
                return "DL36";
            }
            if (modelName == "DL18" || modelName == "DL35")
            {
                return "DL18";
            }
            if (modelName == "DL32" || modelName == "DL39")
            {
                return "DL32";
            }
            if (modelName == "DL31" || modelName == "DL38")
            {
                return "DL31";
            }
            if (modelName == "DL50" || modelName == "DL53" || modelName == "DL55" || modelName == "DL58")
            {
                return "DL5x";
            }
            if (modelName == "DL12")
            {
                return "DL12";
            }
            if (modelName == "T50" || modelName == "T70" || modelName == "T90")
            {
                return "Tx";
            }
            if (modelName == "DL21" || modelName == "DL25")
            {
                return "DL2x";
            }
            if (modelName == "DL67" || modelName == "DL70ES" || modelName == "DL77")
            {
                return "DL7x";
            }
            if (modelName == "Burette")
            {
                return "Burette";
            }
            if (modelName == "KF Option")
            {
                return "KF Option";
            }
            if (modelName == "Burette Drive")
            {
                return "Burette Drive";
            }
            return "";
        }

        /// <summary>
        /// Returns true only when both single flags, every burette-stroke flag and every as-found
        /// screen pass. For each as-found key, the as-left entry decides when present. Example:
        /// AsFound {X: false} with AsLeft {X: true} gives true, while AsFound {X: false} with no
        /// as-left entry for X gives false.
        /// </summary>
        public static bool GetOverallAssessment()
        {
            if (!AssessmentImpedance || !AssessmentKFMeasuringInput)
            {
                return false;
            }
            // SetupScreens sizes this array to eight entries, all true; the field's initial empty
            // array makes this loop a no-op.
            for (int i = 0; i < AssessmentBuretteStroke.Length; i++)
            {
                if (!AssessmentBuretteStroke[i])
                {
                    return false;
                }
            }

            foreach (string key in AssessmentAsFound.Keys)
            {
                // The as-left result replaces, rather than combines with, the as-found result for
                // the same screen.
                if (AssessmentAsLeft.ContainsKey(key))
                {
                    if (!AssessmentAsLeft[key])
                    {
                        return false;
                    }
                }
                else if (!AssessmentAsFound[key])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Records one acceptance result for a screen in the as-left or as-found dictionary.
        /// Repeated calls for the same name are ANDed, so one failure sticks. Example: true then
        /// false gives false, and a later true leaves it false.
        /// </summary>
        public static void SetOverallAssessmentForScreen(string screenName, bool asLeft, bool passedAcceptance)
        {
            if (asLeft)
            {
                // The first result for a name is stored as it is; the ContainsKey test avoids the
                // KeyNotFoundException that the dictionary indexer throws for a missing key.
                AssessmentAsLeft[screenName] = ((AssessmentAsLeft.ContainsKey(screenName)) ? (AssessmentAsLeft[screenName] && passedAcceptance) : passedAcceptance);
            }
            else
            {
                AssessmentAsFound[screenName] = ((AssessmentAsFound.ContainsKey(screenName)) ? (AssessmentAsFound[screenName] && passedAcceptance) : passedAcceptance);
            }
        }

        public static bool IsAsLeft = false;
        static int _asLeftPackageIndex = 0;
        public static bool PrepareAsLeft = false;
        public static bool DeclinePrepareAsLeft = false;
        public static bool LastInSeries = false;
        public static string AsLeftPackageOption = "";
        /// <summary>
        /// One flag per burette stroke; SetupScreens replaces it with eight true entries, and any
        /// false entry makes GetOverallAssessment return false.
        /// </summary>
        public static bool[] AssessmentBuretteStroke = new bool[0];

        /// <summary>
        /// Both start true and are set back to true by SetupScreens; either one false fails
        /// GetOverallAssessment regardless of the dictionaries.
        /// </summary>
        public static bool AssessmentKFMeasuringInput = true;
        public static bool AssessmentImpedance = true;

        /// <summary>
        /// Both are set back to -1 by SetupScreens at the start of each run.
        /// </summary>
        public static int AssessmentScreenPosition = -1;
        public static int AssessmentBuretteIndex = -1;

        /// <summary>
        /// Resets all assessment state, then builds one form per Screen and stores it at index
        /// Order - 1. Order is therefore 1-based and must lie in 1..Count, or the store throws
        /// IndexOutOfRangeException. Two screens with the same Order leave the later one in that
        /// slot and some other slot null. Example: screens with Order 2, 1, 3 give [second, first,
        /// third].
        /// </summary>
        private static Form[] SetupScreens(ArrayList screens)
        {
            AssessmentAsFound = new Dictionary<string, bool>();
            AssessmentAsLeft = new Dictionary<string, bool>();
            // Eight stroke flags, each set to true by the loop below.
            AssessmentBuretteStroke = new bool[8];

            AssessmentScreenPosition = -1;
            AssessmentBuretteIndex = -1;
            AssessmentKFMeasuringInput = true;
            AssessmentImpedance = true;

            for (int index = 0; index < AssessmentBuretteStroke.Length; index++)
            {
                AssessmentBuretteStroke[index] = true;
            }

            Form[] frms = new Form[screens.Count];
            for (int i = 0; i < screens.Count; i++)
            {
                Screen s = (Screen)screens[i];
                frms[s.Order - 1] = CreateScreen(s);
            }
            // CreateScreen sets Utilities.IsAsLeft for each screen it builds, so the value is
            // cleared here and is false when the forms are returned, whatever the last screen's
            // pass was.
            Utilities.IsAsLeft = false;
            return frms;
        }

        /// <summary>
        /// Gets the next screen in workflow order.
        /// Skips screens that are not required for the current as found / as left pass.
        /// </summary>
        private static Form GetNextScreen()
        {
            // The index is incremented first, so a scan from -1 begins at slot 0 and a scan from
            // the current screen begins at the one after it. When nothing qualifies, the loop
            // exits with _workflowIndex equal to Count and null is returned.
            _workflowIndex++;
            while (_workflowIndex <= _workflowForms.Count - 1)
            {
                // A screen that CreateScreen did not build (for example CertZeroPoint without
                // sensor 4) is passed over instead of ending the workflow.
                if (_workflowForms[_workflowIndex] == null)
                {
                    _workflowIndex++;
                    continue;
                }
                //skip screen if not required as found
                if (((Screen)_workflowScreens[_workflowIndex]).Required)
                {
                    // A Required screen is shown whatever the as-found and as-left flags say, as
                    // long as its Condition is 0 or maps to true in _stateMachineConditionHash.
                    if (((Screen)_workflowScreens[_workflowIndex]).Condition > 0)
                    {
                        if ((bool)(Utilities._stateMachineConditionHash[((Screen)_workflowScreens[_workflowIndex]).Condition]))
                        {
                            return (Form)_workflowForms[_workflowIndex];
                        }
                    }
                    else
                    {
                        return (Form)_workflowForms[_workflowIndex];
                    }
                }
                // A non-required screen is shown only when its own pass is active: an as-found
                // screen needs _stateMachinePerformAsFound and an as-left screen needs
                // _stateMachinePerformAsLeft. Example: after the middle dialog returns OK,
                // _stateMachinePerformAsLeft is false, so every non-required as-left screen is
                // passed over.
                if ((((Screen)_workflowScreens[_workflowIndex]).IsAsFound && Utilities._stateMachinePerformAsFound) ||
                    (!((Screen)_workflowScreens[_workflowIndex]).IsAsFound && Utilities._stateMachinePerformAsLeft))
                {
                    if (((Screen)_workflowScreens[_workflowIndex]).Condition > 0)
                    {
                        int cond = ((Screen)_workflowScreens[_workflowIndex]).Condition;
                        // A Condition code missing from the hash counts as false here, and the
                        // screen is passed over.
                        if (Utilities._stateMachineConditionHash.ContainsKey(cond)
                            && (bool)(Utilities._stateMachineConditionHash[((Screen)_workflowScreens[_workflowIndex]).Condition]))
                        {
                            return (Form)_workflowForms[_workflowIndex];
                        }
                    }
                    else
                    {
                        return (Form)_workflowForms[_workflowIndex];
                    }
                }

                // Reached when the screen is not shown; the scan moves on to the next slot.
                _workflowIndex++;
            }
            return null;
        }

        /// <summary>
        /// Gets the previous screen in workflow order.
        /// Skips screens that are not required for the current as found / as left pass.
        /// </summary>
        private static Form GetPreviousScreen()
        {
            // The index is decremented first. When no earlier screen qualifies, the index ends at
            // -1, which Launch reads as the user having backed out before the first screen.
            _workflowIndex--;
            while (_workflowIndex >= 0)
            {
                if (_workflowForms[_workflowIndex] == null)
                {
                    _workflowIndex--;
                    continue;
                }
                //skip screen if not required as found
                if (((Screen)_workflowScreens[_workflowIndex]).Required)
                {
                    if (((Screen)_workflowScreens[_workflowIndex]).Condition > 0)
                    {
                        if ((bool)(Utilities._stateMachineConditionHash[((Screen)_workflowScreens[_workflowIndex]).Condition]))
                        {
                            return (Form)_workflowForms[_workflowIndex];
                        }

                    }
                    else
                    {
                        return (Form)_workflowForms[_workflowIndex];
                    }
                }

                // Walking back across a screen with one of these six Condition codes overwrites
                // _stateMachinePerformAsLeft with that code's value in the hash. The overwrite
                // runs before the pass check below, so this screen and any screens reached
                // afterwards, in either direction, are judged with the updated flag.
                if (((Screen)_workflowScreens[_workflowIndex]).Condition == 28 || ((Screen)_workflowScreens[_workflowIndex]).Condition == 29
                   || ((Screen)_workflowScreens[_workflowIndex]).Condition == 30 || ((Screen)_workflowScreens[_workflowIndex]).Condition == 31
                   || ((Screen)_workflowScreens[_workflowIndex]).Condition == 32 || ((Screen)_workflowScreens[_workflowIndex]).Condition == 33)
                {
                    Utilities._stateMachinePerformAsLeft = (bool)Utilities._stateMachineConditionHash[((Screen)_workflowScreens[_workflowIndex]).Condition];
                }

                if ((((Screen)_workflowScreens[_workflowIndex]).IsAsFound && Utilities._stateMachinePerformAsFound) ||
                    (!((Screen)_workflowScreens[_workflowIndex]).IsAsFound && Utilities._stateMachinePerformAsLeft))
                {
                    if (((Screen)_workflowScreens[_workflowIndex]).Condition > 0)
                    {
                        if ((bool)(Utilities._stateMachineConditionHash[((Screen)_workflowScreens[_workflowIndex]).Condition]))
                        {
                            return (Form)_workflowForms[_workflowIndex];
                        }
                    }
                    else
                    {
                        return (Form)_workflowForms[_workflowIndex];
                    }
                }

                _workflowIndex--;
            }
            return null;
        }

        /// <summary>
        /// Builds the form for one screen definition. Screen names and Condition codes pick the
        /// constructor and the serial number or chip ID to pass. Null is returned for an unknown
        /// name or an unmatched sub-case, and GetNextScreen and GetPreviousScreen pass that slot over.
        /// </summary>
        private static Form CreateScreen(Screen screen)
        {
            // Set before any constructor runs, so each form is built while Utilities.IsAsLeft
            // matches its own pass; SetupScreens clears it after all screens are built.
            Utilities.IsAsLeft = !screen.IsAsFound;
            if (screen.ScreenName == "CertStromboli")
            {
                CertStromboli cs = new CertStromboli(!screen.IsAsFound);
                return cs;
            }
            else if (screen.ScreenName == "CertBuretteVol")
            {
                CertBuretteVol cbv = new CertBuretteVol(!screen.IsAsFound);
                return cbv;
            }
            else if (screen.ScreenName == "CertGeneratorCurrent")
            {
                CertGeneratorCurrent cgc = new CertGeneratorCurrent(!screen.IsAsFound);
                return cgc;
            }
            else if (screen.ScreenName == "CertBurette")
            {
                // Condition selects which serial number the burette form receives. Variable1 and
                // Variable2 are parsed as 16-bit integers, so non-numeric text throws
                // FormatException and out-of-range values throw OverflowException.
                if (screen.Condition == 6)
                {
                    return new CertBurette(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), Utilities.tr.DL5xBuretteSerial1, Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 7)
                {
                    return new CertBurette(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), Utilities.tr.DL5xBuretteSerial2, Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 9)
                {
                    return new CertBurette(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), Utilities.tr.DriveboardChipID, Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 10 || screen.Condition == 11 || screen.Condition == 12 || screen.Condition == 13 ||
                    screen.Condition == 14 || screen.Condition == 15 || screen.Condition == 16)
                {
                    string s;
                    // Conditions 10 to 16 index DosingUnitArray at Condition - 10. Example:
                    // Condition 12 needs at least three dosing units (12 - 10 + 1 = 3); with only
                    // two, the serial is left empty instead of reading past the end.
                    if (screen.Condition - 10 + 1 > Utilities.tr.DosingUnitArray.Count)
                    {
                        s = "";
                    }
                    else
                    {
                        s = ((TitratorReport.DosingUnit)Utilities.tr.DosingUnitArray[Convert.ToInt16(screen.Condition) - 10]).SerialNumber;
                    }
                    return new CertBurette(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), s, Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 18)
                {
                    return new CertBurette(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), Utilities.tr.DL7xBuretteSerial1, Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 19)
                {
                    return new CertBurette(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), Utilities.tr.DL7xBuretteSerial2, Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 20)
                {
                    return new CertBurette(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), Utilities.tr.DL7xBuretteSerial3, Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 21)
                {
                    return new CertBurette(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), Utilities.tr.DL7xBuretteSerial4, Convert.ToInt16(screen.Variable2));
                }
                else
                {
                    // Any other Condition, including 0, uses Utilities.tr.SerialNumber.
                    return new CertBurette(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), Utilities.tr.SerialNumber, Convert.ToInt16(screen.Variable2));
                }
            }
            else if (screen.ScreenName == "CertBuretteSummary")
            {
                if (screen.Condition == 6)
                {
                    return new CertBuretteSummary(Utilities.tr.DL5xBuretteSerial1, Convert.ToDecimal(screen.Variable1), Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 7)
                {
                    return new CertBuretteSummary(Utilities.tr.DL5xBuretteSerial2, Convert.ToDecimal(screen.Variable1), Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 9)
                {
                    // This branch and the 10 to 16 branch use the two-argument constructor, which
                    // takes no Variable2.
                    return new CertBuretteSummary(Utilities.tr.DriveboardChipID, Convert.ToDecimal(screen.Variable1));
                }
                else if (screen.Condition == 10 || screen.Condition == 11 || screen.Condition == 12 || screen.Condition == 13 ||
                    screen.Condition == 14 || screen.Condition == 15 || screen.Condition == 16)
                {
                    string s;
                    // Same dosing-unit lookup as in the CertBurette branch: index Condition - 10,
                    // with an empty serial when the array is too short.
                    if (screen.Condition - 10 + 1 > Utilities.tr.DosingUnitArray.Count)
                    {
                        s = "";
                    }
                    else
                    {
                        s = ((TitratorReport.DosingUnit)Utilities.tr.DosingUnitArray[Convert.ToInt16(screen.Condition) - 10]).SerialNumber;
                    }
                    return new CertBuretteSummary(s, Convert.ToDecimal(screen.Variable1));
                }
                else if (screen.Condition == 18)
                {
                    // Conditions 18 to 21 parse Variable1 as a 16-bit integer before widening it
                    // to decimal, so a fractional text such as 2.5 throws FormatException in these
                    // four branches.
                    return new CertBuretteSummary(Utilities.tr.DL7xBuretteSerial1, (decimal)(Convert.ToInt16(screen.Variable1)), Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 19)
                {
                    return new CertBuretteSummary(Utilities.tr.DL7xBuretteSerial2, (decimal)Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 20)
                {
                    return new CertBuretteSummary(Utilities.tr.DL7xBuretteSerial3, (decimal)Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2));
                }
                else if (screen.Condition == 21)
                {
                    return new CertBuretteSummary(Utilities.tr.DL7xBuretteSerial4, (decimal)Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2));
                }
                else
                {
                    // Only this default branch swaps '.' for the current culture's decimal
                    // separator before parsing. Example: with ',' as the separator, "10.5" becomes
                    // "10,5" and parses to 10.5; without the swap, Convert.ToDecimal would not
                    // read the dot as a decimal point.
                    return new CertBuretteSummary(Utilities.tr.SerialNumber, Convert.ToDecimal(screen.Variable1.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)), Convert.ToInt16(screen.Variable2));
                }
            }
            else if (screen.ScreenName == "CertMeasuringSystem")
            {
                CertMeasuringSystem cm = new CertMeasuringSystem(!screen.IsAsFound);
                return cm;
            }
            else if (screen.ScreenName == "CertMiddle")
            {
                CertMiddle cm = new CertMiddle();
                return cm;
            }
            else if (screen.ScreenName == "CertAmpSensorInput")
            {
                CertAmpSensorInput cm = new CertAmpSensorInput(!screen.IsAsFound);
                return cm;
            }
            else if (screen.ScreenName == "CertSensorInput")
            {
                // _PHcount is twice the count returned by GetNumberOf5xPH and is set in
                // InitializeStateVariables before the screens are built. Example: one pH input
                // gives 2, so PHisChanged is true; two inputs give 4, so it is false. Only the
                // Condition 2 to 5 branches below pass it on.
                bool PHisChanged = (_PHcount * 1) <= 2;
                // A non-empty Variable5 means all five variables are supplied; this case takes
                // precedence over every Condition check.
                if (screen.Variable5 != "")
                {
                    CertSensorInput cs = new CertSensorInput(!screen.IsAsFound, Convert.ToString(screen.Variable1), Convert.ToBoolean(screen.Variable2), Convert.ToString(screen.Variable3), Convert.ToInt16(screen.Variable4), Convert.ToInt16(screen.Variable5));
                    return cs;
                }
                else if (screen.Condition == 22 || screen.Condition == 23 || screen.Condition == 24 || screen.Condition == 25
                    || screen.Condition == 26 || screen.Condition == 27 || screen.Condition == 28 || screen.Condition == 29
                    || screen.Condition == 30 || screen.Condition == 31 || screen.Condition == 32 || screen.Condition == 33)
                {
                    //set 5x condition methods

                    //PH or Cond
                    bool IsCond = (screen.Condition == 25 || screen.Condition == 26 || screen.Condition == 27
                        || screen.Condition == 31 || screen.Condition == 32 || screen.Condition == 33);
                    //Index (0-2)
                    int index = 0;
                    // Conditions 22 to 33 form four groups of three, and index is the position
                    // within the group (0 to 2). Conditions 25 to 27 and 31 to 33 set IsCond and
                    // read ConductivityChipIDArray; the others read AnalogChipIDArray. Example:
                    // Condition 32 gives IsCond true and index 32 - 31 = 1.
                    if (screen.Condition == 22 || screen.Condition == 23 || screen.Condition == 24)
                    {
                        index = Convert.ToInt16(screen.Condition) - 22;
                    }
                    else if (screen.Condition == 25 || screen.Condition == 26 || screen.Condition == 27)
                    {
                        index = Convert.ToInt16(screen.Condition) - 25;
                    }
                    else if (screen.Condition == 28 || screen.Condition == 29 || screen.Condition == 30)
                    {
                        index = Convert.ToInt16(screen.Condition) - 28;
                    }
                    else if (screen.Condition == 31 || screen.Condition == 32 || screen.Condition == 33)
                    {
                        index = Convert.ToInt16(screen.Condition) - 31;
                    }

                    string chipID;
                    bool IsLastScreen = false;
                    if (!IsCond)
                    {
                        // An index past the end of the chip list yields an empty chip ID and
                        // leaves IsLastScreen false.
                        if (index + 1 > Utilities.tr.AnalogChipIDArray.Count)
                        {
                            chipID = "";
                        }
                        else
                        {
                            chipID = (string)Utilities.tr.AnalogChipIDArray[index];
                            // IsLastScreen is true for the highest board index. Example: with
                            // three analog boards, only index 2 is last.
                            IsLastScreen = (index == (Utilities.tr.NumberOfAnalogBoards - 1));
                        }
                    }
                    else
                    {
                        if (index + 1 > Utilities.tr.ConductivityChipIDArray.Count)
                        {
                            chipID = "";
                        }
                        else
                        {
                            chipID = (string)Utilities.tr.ConductivityChipIDArray[index];
                            IsLastScreen = (index == (Utilities.tr.NumberOfConductivityBoards - 1));
                        }
                    }
                    // The last-screen flag is passed only when Variable3 is true; otherwise false
                    // is passed.
                    CertSensorInput cs = new CertSensorInput(!screen.IsAsFound, Convert.ToBoolean(screen.Variable1), Convert.ToBoolean(screen.Variable2), Convert.ToBoolean(screen.Variable3), Convert.ToString(chipID), Convert.ToBoolean(screen.Variable3) ? IsLastScreen : false);
                    return cs;
                }
                else
                {
                    //set pH methods
                    if (screen.Variable3 != "")
                    {
                        // Conditions 2 to 5 select the first to fourth pH serial. Any other
                        // Condition with Variable3 set matches no branch and falls through to the
                        // final return null.
                        if (screen.Condition == 2)
                        {
                            CertSensorInput cs = new CertSensorInput(!screen.IsAsFound, Utilities.tr.DL5xpHSerial1, PHisChanged, Convert.ToString(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3));
                            return cs;
                        }
                        else if (screen.Condition == 3)
                        {
                            CertSensorInput cs = new CertSensorInput(!screen.IsAsFound, Utilities.tr.DL5xpHSerial2, PHisChanged, Convert.ToString(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3));
                            return cs;
                        }
                        else if (screen.Condition == 4)
                        {
                            CertSensorInput cs = new CertSensorInput(!screen.IsAsFound, Utilities.tr.DL5xpHSerial3, PHisChanged, Convert.ToString(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3));
                            return cs;
                        }
                        else if (screen.Condition == 5)
                        {
                            CertSensorInput cs = new CertSensorInput(!screen.IsAsFound, Utilities.tr.DL5xpHSerial4, PHisChanged, Convert.ToString(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3));
                            return cs;
                        }
                    }
                    else
                    {
                        // With Variable3 empty, the short constructor is used and Condition is
                        // ignored.
                        CertSensorInput cs = new CertSensorInput(!screen.IsAsFound);
                        return cs;
                    }
                }
            }
            else if (screen.ScreenName == "CertVolt")
            {
                CertVolt cv = new CertVolt(!screen.IsAsFound, Convert.ToInt16(screen.Variable1));
                return cv;
            }
            else if (screen.ScreenName == "CertPolarizationCurrent")
            {
                CertPolarizationCurrent cpc = new CertPolarizationCurrent(!screen.IsAsFound, Convert.ToBoolean(screen.Variable1));
                return cpc;
            }
            else if (screen.ScreenName == "CertPolarizationOffsetSlope")
            {
                // Variable2 set passes both flags, and Variable1 alone passes one. With both
                // empty, no form is built and the method ends at return null.
                if (screen.Variable2 != "")
                {
                    CertPolarizationOffsetSlope cpos = new CertPolarizationOffsetSlope(!screen.IsAsFound, Convert.ToBoolean(screen.Variable1), Convert.ToBoolean(screen.Variable2));
                    return cpos;
                }
                else if (screen.Variable1 != "")
                {
                    CertPolarizationOffsetSlope cpos = new CertPolarizationOffsetSlope(!screen.IsAsFound, Convert.ToBoolean(screen.Variable1));
                    return cpos;
                }
            }
            else if (screen.ScreenName == "CertImpedance")
            {
                // A non-empty Variable3 supplies every argument directly; otherwise Variable1
                // chooses between the "7x" and 5x constructors.
                if (screen.Variable3 != "")
                {
                    CertImpedance ci = new CertImpedance(!screen.IsAsFound, Convert.ToInt16(screen.Variable1), Convert.ToBoolean(screen.Variable2), Convert.ToBoolean(screen.Variable3));
                    return ci;
                }
                else
                {
                    if (screen.Variable1 == "7x")
                    {
                        // When DL7xSensor4 has a value and DL7xSensor3 is empty, an extra argument
                        // of 1 is passed; every other sensor combination uses the overload without
                        // it.
                        if (Utilities.tr.DL7xSensor4 != "" && Utilities.tr.DL7xSensor3 == "")
                        {
                            CertImpedance ci = new CertImpedance(!screen.IsAsFound, Utilities.tr.GetNumberOfSensorInputs(), 1, Utilities.tr.IsDL7xSensor1Used(), Utilities.tr.IsDL7xSensor2Used());
                            return ci;
                        }
                        else
                        {
                            CertImpedance ci = new CertImpedance(!screen.IsAsFound, Utilities.tr.GetNumberOfSensorInputs(), Utilities.tr.IsDL7xSensor1Used(), Utilities.tr.IsDL7xSensor2Used());
                            return ci;
                        }
                    }
                    else
                    {
                        // Any Variable1 other than "7x", including an empty one, takes this path,
                        // which passes the 5x pH input count and four in-use flags.
                        int numberpH = Utilities.tr.GetNumberOf5xPH();
                        CertImpedance ci = new CertImpedance(!screen.IsAsFound, numberpH, Utilities.tr.IsDL5xPH1Used(), Utilities.tr.IsDL5xPH2Used(), Utilities.tr.IsDL5xPH3Used(), Utilities.tr.IsDL5xPH4Used());
                        return ci;
                    }
                }
            }
            else if (screen.ScreenName == "CertMeasuredValue")
            {
                // Same layout as the CertImpedance branch: Variable4 set passes all four
                // variables, and otherwise Variable1 equal to "7x" picks the sensor-count
                // overload.
                if (screen.Variable4 != "")
                {
                    CertMeasuredValue cmv = new CertMeasuredValue(!screen.IsAsFound,
                        Convert.ToString(screen.Variable1), Convert.ToString(screen.Variable2),
                        Convert.ToInt16(screen.Variable3), Convert.ToInt16(screen.Variable4));
                    return cmv;
                }
                else
                {
                    if (screen.Variable1 == "7x")
                    {
                        CertMeasuredValue cmv = new CertMeasuredValue(!screen.IsAsFound, Utilities.tr.GetNumberOfSensorInputs(), Utilities.tr.IsDL7xSensor1Used(), Utilities.tr.IsDL7xSensor2Used());
                        return cmv;
                    }
                    else
                    {
                        if (screen.Variable2 != "")
                        {
                            // As in the CertSensorInput branch, Conditions 2 to 5 pick pH value
                            // and serial pair 1 to 4; any other Condition here leaves the method
                            // at return null.
                            if (screen.Condition == 2)
                            {
                                CertMeasuredValue cmv = new CertMeasuredValue(!screen.IsAsFound, Utilities.tr.DL5xpH1, Utilities.tr.DL5xpHSerial1, Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2));
                                return cmv;
                            }
                            else if (screen.Condition == 3)
                            {
                                CertMeasuredValue cmv = new CertMeasuredValue(!screen.IsAsFound, Utilities.tr.DL5xpH2, Utilities.tr.DL5xpHSerial2, Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2));
                                return cmv;
                            }
                            else if (screen.Condition == 4)
                            {
                                CertMeasuredValue cmv = new CertMeasuredValue(!screen.IsAsFound, Utilities.tr.DL5xpH3, Utilities.tr.DL5xpHSerial3, Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2));
                                return cmv;
                            }
                            else if (screen.Condition == 5)
                            {
                                CertMeasuredValue cmv = new CertMeasuredValue(!screen.IsAsFound, Utilities.tr.DL5xpH4, Utilities.tr.DL5xpHSerial4, Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2));
                                return cmv;
                            }
                        }
                        else
                        {
                            CertMeasuredValue cmv = new CertMeasuredValue(!screen.IsAsFound);
                            return cmv;
                        }
                    }
                }
            }
            else if (screen.ScreenName == "CertZeroPoint")
            {
                if (Utilities.tr.DL7xSensor4 != "")
                {
                    CertZeroPoint czp = new CertZeroPoint(!screen.IsAsFound);
                    return czp;
                }
            }
            else if (screen.ScreenName == "CertEnvironment")
            {
                CertEnvironment ce = new CertEnvironment(!screen.IsAsFound);
                return ce;
            }
            else if (screen.ScreenName == "CertPhSensortInput")
            {
                bool IsCond = (screen.Condition == 25 || screen.Condition == 26 || screen.Condition == 27
                        || screen.Condition == 31 || screen.Condition == 32 || screen.Condition == 33);
                //Index (0-2)
                int index = 0;
                // Same group-of-three index and analog/conductivity split as the CertSensorInput
                // branch. A Condition outside 22 to 33 leaves index 0 and reads the analog list.
                if (screen.Condition == 22 || screen.Condition == 23 || screen.Condition == 24)
                {
                    index = Convert.ToInt16(screen.Condition) - 22;
                }
                else if (screen.Condition == 25 || screen.Condition == 26 || screen.Condition == 27)
                {
                    index = Convert.ToInt16(screen.Condition) - 25;
                }
                else if (screen.Condition == 28 || screen.Condition == 29 || screen.Condition == 30)
                {
                    index = Convert.ToInt16(screen.Condition) - 28;
                }
                else if (screen.Condition == 31 || screen.Condition == 32 || screen.Condition == 33)
                {
                    index = Convert.ToInt16(screen.Condition) - 31;
                }

                string chipID;
                if (!IsCond)
                {
                    if (index + 1 > Utilities.tr.AnalogChipIDArray.Count)
                    {
                        chipID = "";
                    }
                    else
                    {
                        chipID = (string)Utilities.tr.AnalogChipIDArray[index];
                    }
                }
                else
                {
                    if (index + 1 > Utilities.tr.ConductivityChipIDArray.Count)
                    {
                        chipID = "";
                    }
                    else
                    {
                        chipID = (string)Utilities.tr.ConductivityChipIDArray[index];
                    }
                }
                return new CertPhSensortInput(!screen.IsAsFound, Convert.ToBoolean(screen.Variable1), chipID);
            }
            else if (screen.ScreenName == "CertVolumetricSensor")
            {
                string pHPort = "";
                // Only the "Tx" certificate type derives the port from the chip ID lists by
                // Condition; every other type uses DL7xSensorSerial1.
                if (GetCertificateType(Utilities.tr.Model) == "Tx")
                {
                    bool IsCond = (screen.Condition == 25 || screen.Condition == 26 || screen.Condition == 27
                        || screen.Condition == 31 || screen.Condition == 32 || screen.Condition == 33);
                    //Index (0-2)
                    int index = 0;
                    if (screen.Condition == 22 || screen.Condition == 23 || screen.Condition == 24)
                    {
                        index = Convert.ToInt16(screen.Condition) - 22;
                    }
                    else if (screen.Condition == 25 || screen.Condition == 26 || screen.Condition == 27)
                    {
                        index = Convert.ToInt16(screen.Condition) - 25;
                    }
                    else if (screen.Condition == 28 || screen.Condition == 29 || screen.Condition == 30)
                    {
                        index = Convert.ToInt16(screen.Condition) - 28;
                    }
                    else if (screen.Condition == 31 || screen.Condition == 32 || screen.Condition == 33)
                    {
                        index = Convert.ToInt16(screen.Condition) - 31;
                    }

                    if (!IsCond)
                    {
                        if (index + 1 > Utilities.tr.AnalogChipIDArray.Count)
                        {
                            pHPort = "";
                        }
                        else
                        {
                            pHPort = (string)Utilities.tr.AnalogChipIDArray[index];
                        }
                    }
                    else
                    {
                        if (index + 1 > Utilities.tr.ConductivityChipIDArray.Count)
                        {
                            pHPort = "";
                        }
                        else
                        {
                            pHPort = (string)Utilities.tr.ConductivityChipIDArray[index];
                        }
                    }
                }
                else
                {
                    pHPort = DataAccess.Utilities.tr.DL7xSensorSerial1;
                }
                // The argument order differs from the other forms: the Variable1 flag comes first
                // and the as-left flag second.
                CertVolumetricSensor vol = new CertVolumetricSensor(Convert.ToBoolean(screen.Variable1), !screen.IsAsFound, pHPort);
                return vol;
            }
            else if (screen.ScreenName == "CertCurrentSensor")
            {
                string pHPort = "";
                // The port here is DL7xSensorSerial1 in every case; Condition and the variables
                // are not read.
                pHPort = DataAccess.Utilities.tr.DL7xSensorSerial1;
                CertCurrentSensor cur = new CertCurrentSensor(!screen.IsAsFound, pHPort);
                return cur;
            }
            else if (screen.ScreenName == "CertCondSensor")
            {
                //PH or Cond
                bool IsCond = (screen.Condition == 25 || screen.Condition == 26 || screen.Condition == 27
                    || screen.Condition == 31 || screen.Condition == 32 || screen.Condition == 33);
                //Index (0-2)
                int index = 0;
                // Same Condition-to-chip lookup as the other sensor branches; an index past the
                // end of the list passes an empty chip ID.
                if (screen.Condition == 22 || screen.Condition == 23 || screen.Condition == 24)
                {
                    index = Convert.ToInt16(screen.Condition) - 22;
                }
                else if (screen.Condition == 25 || screen.Condition == 26 || screen.Condition == 27)
                {
                    index = Convert.ToInt16(screen.Condition) - 25;
                }
                else if (screen.Condition == 28 || screen.Condition == 29 || screen.Condition == 30)
                {
                    index = Convert.ToInt16(screen.Condition) - 28;
                }
                else if (screen.Condition == 31 || screen.Condition == 32 || screen.Condition == 33)
                {
                    index = Convert.ToInt16(screen.Condition) - 31;
                }

                string chipID;
                if (!IsCond)
                {
                    if (index + 1 > Utilities.tr.AnalogChipIDArray.Count)
                    {
                        chipID = "";
                    }
                    else
                    {
                        chipID = (string)Utilities.tr.AnalogChipIDArray[index];
                    }
                }
                else
                {
                    if (index + 1 > Utilities.tr.ConductivityChipIDArray.Count)
                    {
                        chipID = "";
                    }
                    else
                    {
                        chipID = (string)Utilities.tr.ConductivityChipIDArray[index];
                    }
                }

                return new CertCondSensor(!screen.IsAsFound, chipID);
            }
            // Reached for an unrecognised ScreenName and for branches above that match none of
            // their sub-cases.
            return null;
        }

        /// <summary>
        /// Builds a fixed list of as-left forms for one package, each constructed with its as-left
        /// flag true. Only the "Tx" type has packages. Index 0 gives pH, two volumetric and one
        /// sensor-input form; index 1 gives conductivity, pH and two sensor-input forms. Any other
        /// type or index returns an empty list. packageOption is passed to each form as its chip or
        /// port string.
        /// </summary>
        private static ArrayList GetAsLeftPackage(string certType, int packageIndex, string packageOption)
        {
            ArrayList frmList = new ArrayList();
            switch (certType)
            {
                case "Tx":
                    string op = packageOption;

                    if (packageIndex == 0)
                    {
                        frmList.Add(new CertPhSensortInput(true, true, op));
                        frmList.Add(new CertVolumetricSensor(true, true, op));
                        // The two volumetric forms differ only in their leading flag, which
                        // CreateScreen fills from Variable1.
                        frmList.Add(new CertVolumetricSensor(false, true, op));
                        frmList.Add(new CertSensorInput(true, false, false, false, op, false));
                    }
                    else if (packageIndex == 1)
                    {
                        frmList.Add(new CertCondSensor(true, op));
                        frmList.Add(new CertPhSensortInput(true, false, op));
                        frmList.Add(new CertSensorInput(true, false, true, false, op, false));
                        frmList.Add(new CertSensorInput(true, true, true, false, op, false));
                    }
                    break;
            }
            return frmList;
        }

        /// <summary>
        /// The forms built by the latest SetupScreens call, kept so that Launch can dispose them
        /// before building the next set.
        /// </summary>
        private static Form[] forms = new Form[0];

        /// <summary>
        ///  workflowIndex is the current position in the workflow
        ///  workflowForms holds the forms of the current certificate
        ///  workflowScreens holds the screen definitions of the current certificate
        /// </summary>
        private static int _workflowIndex = 0;
        private static ArrayList _workflowForms = new ArrayList();
        private static ArrayList _workflowScreens = new ArrayList();
        private static bool _isFirstScreen = false;
        /// <summary>
        /// Shows the workflow's dialogs one at a time. It returns "Complete" after stepping past
        /// the last screen, "Cancelled" or "Suspended" on those exits, or the empty string when the
        /// user backs up before the first screen. With startAtFront true it moves forward from the
        /// stored index, building the forms first when no run is kept. With false it starts past
        /// the end and walks backwards.
        /// </summary>
        public static string Launch(bool startAtFront)
        {
            if (startAtFront)
            {
                Utilities.IsAsLeft = false;
            }
            else
            {
                _alreadyLaunched = true;
                // Setting the index to Count makes the first decrement in GetPreviousScreen land
                // on the last slot. Forcing _alreadyLaunched keeps the existing forms and answers
                // instead of rebuilding them.
                _workflowIndex = _workflowForms.Count;
            }
            Form frm;
            DialogResult result = DialogResult.None;
            if (!_alreadyLaunched)
            {
                // The per-run flags and _PHcount must be reset before SetupScreens, because
                // CreateScreen reads _PHcount while building forms.
                InitializeStateVariables();
                ArrayList screens = Utilities.WorkingCertificate.Screens;
                // The previous set of forms is disposed before the new set replaces the reference.
                DisposeForms(forms);
                forms = SetupScreens(screens);
                // When Utilities.HaltScreenCreation is set after building, the run is abandoned,
                // and the report ID gets the same XX prefix as a user cancel.
                if (Utilities.HaltScreenCreation)
                {
                    _alreadyLaunched = false;
                    Utilities.tr.CertificateReportID = "XX" + Utilities.tr.CertificateReportID;
                    return "Cancelled";
                }
                // The workflow takes a copy of the certificate's screen list, so the RemoveAt calls
                // below leave Utilities.WorkingCertificate.Screens whole.
                _workflowScreens = new ArrayList(Utilities.WorkingCertificate.Screens);
                // Cleared per run; the loop below latches it to true once any as-left screen is
                // shown.
                Utilities.LockKeyAsFoundFields = false;
                _workflowForms.Clear();
                // The forms and screen lists are matched by index. This holds only when Screens is
                // already in Order sequence, because SetupScreens placed each form by its Order.
                for (int i = 0; i < forms.Length; i++)
                {
                    _workflowForms.Add(forms[i]);
                }
                // Set to -1 so the first increment in GetNextScreen starts at slot 0.
                _workflowIndex = -1;
                _alreadyLaunched = true;
            }
            if (startAtFront)
            {
                frm = GetNextScreen();
            }
            else
            {
                frm = GetPreviousScreen();
            }

            while (frm != null)
            {
                // Set from the screen definition at the current index on every step, since
                // navigation can move in either direction across the two passes.
                Utilities.IsAsLeft = !((Screen)_workflowScreens[_workflowIndex]).IsAsFound;
                if (Utilities.IsAsLeft)
                {
                    // Once set, this stays true for the rest of the run; going back to an as-found
                    // screen does not clear it.
                    Utilities.LockKeyAsFoundFields = Utilities.LockKeyAsFoundFields || Utilities.IsAsLeft;
                }
                // ShowDialog blocks until the form closes, and its DialogResult drives the
                // navigation below: No goes back, Cancel ends the run, and anything else goes
                // forward.
                result = frm.ShowDialog();
                // The middle dialog decides whether an as-left pass follows: OK turns it off,
                // Abort suspends the run, and any other result except No turns it on. A Cancel
                // here also takes that last branch and removes the dialog before the Cancel check
                // below ends the run.
                if (frm.Name == "CertMiddle" && result != DialogResult.No)
                {
                    if (result == DialogResult.OK)
                    {
                        Utilities._stateMachinePerformAsLeft = false;
                        Utilities.IsAsLeft = true;
                    }
                    else if (result == DialogResult.Abort)
                    {
                        // Clearing _alreadyLaunched means the next Launch rebuilds every form and
                        // resets the assessments.
                        _alreadyLaunched = false;
                        return "Suspended";
                    }
                    else
                    {
                        Utilities._stateMachinePerformAsLeft = true;
                        Utilities.IsAsLeft = true;
                    }
                    // The middle dialog is removed from both lists, so it is not shown again in
                    // this run. Decrementing the index makes the next GetNextScreen land on the
                    // screen that followed it. Example: the middle dialog at 4 is removed, the
                    // index becomes 3, and GetNextScreen checks the new slot 4.
                    _workflowForms.RemoveAt(_workflowIndex);
                    _workflowScreens.RemoveAt(_workflowIndex);
                    _workflowIndex--;
                }
                if (result == DialogResult.No)
                {
                    frm = GetPreviousScreen();
                }
                else if (result == DialogResult.Cancel)
                {
                    _alreadyLaunched = false;
                    // The report ID is prefixed with XX here, as it is on the halt path above.
                    Utilities.tr.CertificateReportID = "XX" + Utilities.tr.CertificateReportID;
                    return "Cancelled";
                }
                else
                {
                    frm = GetNextScreen();
                }
            }
            // An index of -1 means GetPreviousScreen ran off the front. _alreadyLaunched stays
            // true, so the next Launch(true) reuses the same forms and answers.
            if (_workflowIndex == -1)
            {
                return "";
            }

            // A finished run clears _alreadyLaunched, so the next Launch builds new forms.
            _alreadyLaunched = false;
            return "Complete";
        }

        /// <summary>
        /// Opens the data dialog for an existing report by ID without running the screen workflow,
        /// disposing any earlier CertData first. The only value it returns is the empty string.
        /// </summary>
        public static string InitializeStateMachineForEdits(string certificateReportID)
        {
            Utils.LoadStrings();
            Utilities.AvailableCertificatesTitrators = new List<string>(TechnicianTitratorList.GetTitratorList());
            if (_certData != null)
            {
                _certData.Dispose();
            }
            _certData = new CertData(certificateReportID);

            _certData.ShowDialog();
            return "";
        }
        private static CertData _certData;
        private static CertEnd _certEnd;

        /// <summary>
        /// The top-level entry: model selection, then a loop of the data dialog and the workflow.
        /// Each OK on the data dialog calls Launch(true). After "Complete", the end dialog loops:
        /// No re-enters the workflow from the back, and OK or any other result finishes. A
        /// "Cancelled" result cancels the report and returns "Cancelled".
        /// </summary>
        public static string InitializeStateMachine()
        {
            _alreadyLaunched = false;
            // A new TitratorReport is assigned to Utilities.tr before anything below reads it;
            // InitializeStateVariables later calls into it during Launch.
            Utilities.tr = new TitratorReport();
            Utils.LoadStrings();
            Utilities.AvailableCertificatesTitrators = new List<string>(TechnicianTitratorList.GetTitratorList());
            // The last run's screens are disposed before they are replaced.
            DisposeForms(new Form[] { _certModelSelection, _certEnd, _certData });
            _certModelSelection = new CertModelSelection();
            _certEnd = new CertEnd();

            DialogResult result = _certModelSelection.ShowDialog();
            // Cancelling model selection returns the empty string before CertData is created.
            if (result == DialogResult.Cancel)
            {
                return "";
            }

            _certData = new CertData(Utilities._workingTDevice);

            bool isCDone = false;

            while (!isCDone)
            {
                result = _certData.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string s = Launch(true);
                    // Neither "" nor "Suspended" matches a branch, so for both the loop shows the
                    // data dialog again.
                    if (s != "")
                    {
                        if (s == "Cancelled")
                        {
                            Utilities.tr.Cancel();
                            return "Cancelled";
                        }
                        else if (s == "Complete")
                        {
                            bool endDone = false;
                            while (!endDone)
                            {
                                result = _certEnd.ShowDialog();
                                if (result == DialogResult.No)
                                {
                                    // Launch(false) walks back from the end. A result of "" leaves
                                    // isCDone false, so the data dialog is shown again; "Complete"
                                    // leaves endDone false, so the end dialog reappears.
                                    s = Launch(false);
                                    if (s == "")
                                    {
                                        endDone = true;
                                    }
                                    else if (s == "Cancelled")
                                    {
                                        Utilities.tr.Cancel();
                                        endDone = true;
                                        isCDone = true;
                                    }
                                }
                                else if (result == DialogResult.OK)
                                {
                                    isCDone = true;
                                    endDone = true;
                                }
                                else
                                {
                                    isCDone = true;
                                    endDone = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Any result other than OK from the data dialog ends the loop.
                    isCDone = true;
                }
            }
            return "";
        }

        private static bool _alreadyLaunched = false;
        private static CertModelSelection _certModelSelection;

        /// <summary>
        /// These flags, and the SI set below, are set back to false by InitializeStateVariables at
        /// the start of each run.
        /// </summary>
        private static bool _pHOption1AFAdded = false;
        private static bool _pHOption2AFAdded = false;
        private static bool _pHOption3AFAdded = false;
        private static bool _pHOption4AFAdded = false;
        private static bool _pHOption1ALAdded = false;
        private static bool _pHOption2ALAdded = false;
        private static bool _pHOption3ALAdded = false;
        private static bool _pHOption4ALAdded = false;

        private static bool _pHOption1AFAddedSI = false;
        private static bool _pHOption2AFAddedSI = false;
        private static bool _pHOption3AFAddedSI = false;
        private static bool _pHOption4AFAddedSI = false;
        private static bool _pHOption1ALAddedSI = false;
        private static bool _pHOption2ALAddedSI = false;
        private static bool _pHOption3ALAddedSI = false;
        private static bool _pHOption4ALAddedSI = false;

        /// <summary>
        /// Twice the 5x pH input count; CreateScreen compares it with 2 to set PHisChanged.
        /// </summary>
        private static int _PHcount = 0;

        /// <summary>
        /// Disposes a dropped set of screens; empty slots are passed over.
        /// </summary>
        private static void DisposeForms(Form[] dropped)
        {
            foreach (Form f in dropped)
            {
                if (f != null)
                {
                    f.Dispose();
                }
            }
        }

        /// <summary>
        /// Called by Launch before each rebuild. It dereferences Utilities.tr, which
        /// InitializeStateMachine assigns.
        /// </summary>
        private static void InitializeStateVariables()
        {
            _pHOption1AFAdded = false;
            _pHOption2AFAdded = false;
            _pHOption3AFAdded = false;
            _pHOption4AFAdded = false;
            _pHOption1ALAdded = false;
            _pHOption2ALAdded = false;
            _pHOption3ALAdded = false;
            _pHOption4ALAdded = false;

            _pHOption1AFAddedSI = false;
            _pHOption2AFAddedSI = false;
            _pHOption3AFAddedSI = false;
            _pHOption4AFAddedSI = false;
            _pHOption1ALAddedSI = false;
            _pHOption2ALAddedSI = false;
            _pHOption3ALAddedSI = false;
            _pHOption4ALAddedSI = false;
            _PHcount = DataAccess.Utilities.tr.GetNumberOf5xPH() * 2;
        }
    }
}
