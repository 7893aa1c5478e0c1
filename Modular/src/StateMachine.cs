/*
 * Runs a certificate's data-entry forms as a modal walk. The Launch methods build one form per
 * configured screen, or batches of setting forms for metal-detection reports, and keep the forms
 * and their screen records in two parallel lists. They then show the forms one at a time with
 * ShowDialog. GetNextScreen and GetPreviousScreen move a shared index across those lists, choosing
 * screens by Required flag, As Found/As Left type, the condition results stored through
 * SetConditionResult and, on resume, the saved status. Each dialog result picks the next step, and
 * leaving through the end runs the certificate's calculations. All state is static, so a walk
 * persists between calls until the already-launched flag is cleared and the forms are rebuilt.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using DataAccess;
using Core;
using Core.MetalDetection;
using Screen = DataAccess.Screen;

// Top level namespace for Modular Application
namespace Modular
{
    /// <summary>
    /// State machine for running screens of GOLD converted applciation.
    /// </summary>
    public class StateMachine
    {
        private static bool _isFirstScreen = false;
        /// <summary>
        /// Handed to each repeatability form that is not range-split, then flipped. A forward
        /// launch resets it to false before any form is built, so the first such form receives
        /// false.
        /// </summary>
        private static bool _isSecondRepeatability = false;
        /// <summary>
        /// While set, the Launch methods reuse the built forms and workflow lists instead of
        /// rebuilding them. It is cleared on completion, cancel, suspend and edit-save, but left
        /// set when a backward walk leaves through the front.
        /// </summary>
        private static bool _alreadyLaunched = false;    //quick fix because statewanted to use  class to launch the screens
        /// <summary>
        /// Counts the repeatability forms created since SetupScreens last reset it; ENACSub derives
        /// its repeatability flag from whether this count is odd.
        /// </summary>
        private static int _repeatabilityCounter = 0;
        /// <summary>
        /// Range order passed to Core.Calculations.GetRangeByOrder for range-split repeatability
        /// forms. SetupScreens starts it at 1, and each such form takes the next value.
        /// </summary>
        private static int _range = 0;
        /// <summary>
        /// Shared position in _workflowForms and _workflowScreens. It is -1 before the first
        /// screen, and set to the list count just before a backward launch so that the first
        /// decrement reaches the last screen.
        /// </summary>
        private static int _workflowIndex = 0;
        /// <summary>
        /// Forms in walk order, matched index by index with _workflowScreens; CertMiddle is removed
        /// from both once it has been answered.
        /// </summary>
        private static ArrayList _workflowForms = new ArrayList();
        /// <summary>
        /// Screen records whose Required, IsAsFound and Condition values decide which form at the
        /// same index is shown.
        /// </summary>
        private static ArrayList _workflowScreens = new ArrayList();
        /// <summary>
        /// The forms from the last build. They are kept apart from _workflowForms so that the next
        /// rebuild can dispose all of them, including forms already removed from the walk.
        /// </summary>
        private static Form[] forms = new Form[0];

       

        /// <summary>
        /// Set and store if a condition is met
        /// </summary>
        /// <param name="conditionIndex">Condition number</param>
        /// <param name="result">True if the condition is met else false</param>
        public static void SetConditionResult(int conditionIndex, bool result)
        {
            // We do this to remove and readd new value (rather than changing value of existing key if it exists)
            // because Java hashtable reference to object class implies it may be sensitive to them having the same
            // memory address.
            if (Utilities._stateMachineConditionHash.ContainsKey(conditionIndex))
            {
                Utilities._stateMachineConditionHash.Remove(conditionIndex);
            }

            // A later result for the same condition number replaces the earlier one, so the table
            // holds the last value set.
            Utilities._stateMachineConditionHash.Add(conditionIndex, result);
               
        }


        /// <summary>
        /// Return true if a condition is met.
        /// 
        /// </summary>
        /// <param name="conditionIndex">Condition number to retrieve.</param>
        /// <returns></returns>
        public static bool IsConditionMet(int conditionIndex)
        {
            // A condition number that was never set counts as not met, exactly like a stored
            // false.
            return (Utilities._stateMachineConditionHash.ContainsKey(conditionIndex) && (bool) Utilities._stateMachineConditionHash[conditionIndex] == true);
        }
        
        /// <summary>
        /// Moves the next screen.
        /// NOTE: Conditional and Repeatbility checks should be done at the screen, but moved here temporarily to shorten dev time
        /// </summary>
        /// <returns></returns>
        private static Form GetNextScreen()
        {
            // The index advances before it is tested. From -1 the first candidate is index 0;
            // after CertMiddle is removed and the index stepped back, the candidate is the screen
            // that followed it.
            _workflowIndex++;
            // The loop runs on the forms count, and when nothing qualifies it leaves the index
            // equal to that count, which the launch methods read as a finished forward walk.
            while (_workflowIndex <= _workflowForms.Count - 1)
            {
                Screen current = (Screen)_workflowScreens[_workflowIndex];
                // A suspended certificate stopped at CertMiddle (the only place the walk suspends),
                // so a resume goes on there: the As Found screens before it were done.
                if (Utilities.GetStatus() == "Resume" && current.IsAsFound && current.ScreenName != "CertMiddle")
                {
                    _workflowIndex++;
                    continue;
                }
                // A required screen without a condition is always returned. A required screen
                // whose condition is unmet is not returned here: it falls through to the As
                // Found/As Left test below, which checks the same condition again.
                if (current.Required)  //If screen is required
                {
                    if (current.Condition > 0)
                    {
                       
                        if (IsConditionMet(current.Condition))
                        {
                            return (Form)_workflowForms[_workflowIndex];
                        }
                    }
                    else
                    {
                        return (Form)_workflowForms[_workflowIndex];
                    }
                }

                // An optional screen is returned only while its half of the certificate (As Found
                // or As Left) is being performed, and then only if its condition, when it has one,
                // is met.
                if ((current.IsAsFound && Utilities._stateMachinePerformAsFound == true) || (!current.IsAsFound && Utilities._stateMachinePerformAsLeft == true))  //AND Performing certain types
                {

                    if (current.Condition > 0)
                    {
                       
                        if (IsConditionMet(current.Condition))
                        {
                            return (Form)_workflowForms[_workflowIndex];
                        }
                    }
                    else
                    {
                        return (Form)_workflowForms[_workflowIndex];
                    }
                }
                else if (current.IsAsFound && Utilities._stateMachinePerformAsFound == false)
                {
                    // An As Found screen passed over because As Found is not performed is told to
                    // record a malfunction, so its data is set even though it is never shown.
                    // Passed-over As Left screens get no such call.
                    PerformMalfunction(_workflowForms[_workflowIndex] as Form);
                }
                _workflowIndex++;
            }
            // Reached with the index equal to the forms count.
            return null;
        }


        /// <summary>
        /// Skip As Found data screens for Repeatability, Eccentricity and others if As Found Result = 'Malfunction'
        /// </summary>
        /// <param name="screen"></param>
        private static void PerformMalfunction(Form screen)
        {
            // The dispatch goes by the form's Name property, not the screen record; a form whose
            // name is not listed here is left unchanged.
            switch (screen.Name)
            {
                case "CertEccentricityInd":
                    ((CertEccentricityInd)screen).Malfunction();
                    break;
                case "CertLinearityInd":
                    ((CertLinearityInd)screen).Malfunction();
                    break;
                case "CertSpan":
                    ((CertSpan)screen).Malfunction();
                    break;
                case "CertSpanVerification":
                    ((CertSpanVerification)screen).Malfunction();
                    break;
                case "CertTemperature":
                    ((CertTemperature)screen).Malfunction();
                    break;
                case "CertRepeatabilityInd":
                    ((CertRepeatabilityInd)screen).Malfunction();
                    break;
                case "ModEccentricity":
                    ((ModEccentricity)screen).Malfunction();
                    break;
                case "ModLinearity":
                    ((ModLinearity)screen).Malfunction();
                    break;
                case "ModRepeatability":
                    ((ModRepeatability)screen).Malfunction();
                    break;

            }
        }

       

       /// <summary>
        /// Moves the previous screen.
        /// NOTE: Conditional and Repeatbility checks should be done at the screen, but moved here temporarily to shorten dev time
        /// </summary>
        /// <returns></returns>
        private static Form GetPreviousScreen()
        {
            
       
            // Mirrors GetNextScreen walking backward, with three differences. It does no resume
            // skipping, it passes over a required screen with an unmet condition without trying
            // the As Found/As Left test, and it marks no skipped screen as malfunctioning.
            _workflowIndex--;
          
            // When no earlier screen qualifies, the loop leaves the index at -1, and the launch
            // methods then return an empty string.
            while (_workflowIndex >= 0)
            {
                Screen current = (Screen)_workflowScreens[_workflowIndex];
                if (current.Required)  //If screen is required
                {
                    if (current.Condition > 0)
                    {
                      
                        if (IsConditionMet(current.Condition))
                        {
                            return (Form)_workflowForms[_workflowIndex];
                        }
                    }
                    else
                    {
                        return (Form)_workflowForms[_workflowIndex];
                    }
                }
                else                            //If screen not required
                {
                    if ((current.IsAsFound && Utilities._stateMachinePerformAsFound == true) || (current.IsAsFound == false && Utilities._stateMachinePerformAsLeft == true))  //AND Performing certain types
                    {
                      
                        if (current.Condition > 0)
                        {
                           
                            if (IsConditionMet(current.Condition))
                            {
                                return (Form)_workflowForms[_workflowIndex];
                            }
                        }
                        else
                        {
                            return (Form)_workflowForms[_workflowIndex];
                        }
                    }
                }
                _workflowIndex--;
            }
            return null;
        }


        /// <summary>
        /// Launch data cert screens
        /// </summary>
        /// <param name="startAtFront">Specify whether to start at beginning or end of workflow list</param>
        /// <returns>String saying whether it is to cont</returns>
        public static string LaunchResume(string certificateReportID, bool startAtFront)
        {
            // IsAsLeft set here survives only a backward launch, because a forward launch clears
            // it just below. Either way the walk loop sets it again for each screen before showing
            // it.
            if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
            {
                Utilities.IsAsLeft = true;
            }
            if (startAtFront)
            {
                // Reset before any forms are built, so the first repeatability form created in
                // this launch gets false.
                _isSecondRepeatability = false;
                Utilities.IsAsLeft = false;
            }
            else
            {
                _alreadyLaunched = true;
                // A backward launch never rebuilds forms, and GetPreviousScreen decrements first,
                // so the first form offered is the last one. With no earlier walk the lists are
                // empty, the index drops from 0 to -1, and the call returns an empty string.
                _workflowIndex = _workflowForms.Count;
            }
            
            DialogResult dr = DialogResult.None;

            Form currentForm = null;
            if (!_alreadyLaunched)
            {
                //Generate forms
                

                InitData();
                ArrayList screens = Utilities.WorkingCertificate.Screens;
                // Old forms are disposed before the new set replaces them; InitData has already
                // cleared the shared calculation state at this point.
                DisposeForms(forms);
                forms = SetupScreens(screens);
                
                // When screen creation was halted, the report ID gets an "XX" prefix ("123"
                // becomes "XX123"), and the call returns as cancelled without showing any form.
                if (Utilities.HaltScreenCreation == true)
                {
                    _alreadyLaunched = false;
                    Utilities.cr.CertificateReportID = "XX" + Utilities.cr.CertificateReportID;
                    return "Cancelled";
                }
                
                //Navigate backwards
                _workflowScreens = new ArrayList(Utilities.WorkingCertificate.Screens);
                // As Found fields start unlocked for a fresh walk; they lock once an As Left
                // screen is shown.
                Utilities.LockKeyAsFoundFields = false;
                _workflowForms.Clear();
                // Forms are placed by each screen's Order, while _workflowScreens keeps the
                // certificate's list order. Index i of both lists refers to the same screen only
                // when that list is sorted by Order.
                for (int i = 0; i < forms.Length; i++)
                {
                    _workflowForms.Add(forms[i]);
                }
                
                // Set to -1 so that the first GetNextScreen call lands on index 0.
                _workflowIndex = -1;
                _alreadyLaunched = true;
            }
            //Navigate forward and backward
            if (startAtFront)
            {
                currentForm = GetNextScreen();
            }
            else
            {
                currentForm = GetPreviousScreen();
            }
            while (currentForm != null)
            {
                // The current screen's type is published before its dialog opens.
                Utilities.IsAsLeft = !((Screen)_workflowScreens[_workflowIndex]).IsAsFound;
                if (Utilities.IsAsLeft == true)
                {
                    // Once any As Left screen has been shown, the lock stays on for the rest of
                    // the walk, even if the user goes back to As Found screens.
                    Utilities.LockKeyAsFoundFields = Utilities.LockKeyAsFoundFields || Utilities.IsAsLeft;
                }
                // Modal: the loop goes on only after the form closes, with the result it returned.
                dr = currentForm.ShowDialog();

                // CertMiddle sits between the As Found and As Left halves. A No answer from it is
                // handled like a No from any screen and goes back.
                if (currentForm.Name == "CertMiddle" && dr != DialogResult.No)
                {
                    if (dr == DialogResult.OK)
                    {
                        // OK turns off the optional As Left screens; required screens are still
                        // shown by GetNextScreen.
                        Utilities._stateMachinePerformAsLeft = false;
                        Utilities.IsAsLeft = true;
                    }else if (dr == DialogResult.Abort)
                    {
                        _alreadyLaunched = false;
                        // Abort suspends the walk. _alreadyLaunched is cleared, so the next launch
                        // builds all forms again.
                        return "Suspended";
                        
                    }else
                    {
                        // Any other result, except No and Abort, performs the optional As Left
                        // screens.
                        Utilities._stateMachinePerformAsLeft = true;
                        Utilities.IsAsLeft = true;
                    }

                    // The answered CertMiddle is dropped from both lists so it is never offered
                    // again. The index steps back one so that the next GetNextScreen lands on the
                    // following screen: with CertMiddle at 5, the index becomes 4, and the screen
                    // formerly at 6, now at 5, comes next.
                    _workflowForms.RemoveAt(_workflowIndex);
                    _workflowScreens.RemoveAt(_workflowIndex);
                    _workflowIndex--;
                }

                // No steps to the previous qualifying screen; from the first one this ends the
                // loop with the index at -1.
                if (dr == DialogResult.No)
                {
                    currentForm = GetPreviousScreen();
                }
                else
                {
                    if (dr == DialogResult.Cancel)
                    {
                        _alreadyLaunched = false;
                        // Each cancel adds another "XX" prefix to the report ID, so two cancels
                        // give "XXXX123".
                        Utilities.cr.CertificateReportID = "XX" + Utilities.cr.CertificateReportID;
                        return "Cancelled";
                    }
                    else
                    {
                        // Yes ends an edit early with "EditSave". For ENAC and ENACSub it first
                        // redoes uncertainty and minimum weigh, but only when a first uncertainty
                        // already exists.
                        if (dr == DialogResult.Yes)
                        {
                            if (Utilities.WorkingCertificate.CertificateName == "ENAC" || Utilities.WorkingCertificate.CertificateName == "ENACSub")
                            {
                                //If first uncertainty already done, we re-calc on edit
                                if (Core.Calculations.ENACUw != null)
                                {
                                    Calculations.UpdateUncertaintyES(Utilities.cr);
                                    // A new two-element array replaces the old one, so the
                                    // minimum-weigh recalculation starts from empty slots.
                                    Utilities.cr.ENACMinWeighArray = new CertificateReport.ReportENACMinWeigh[2];
                                    Calculations.CalculateENACMinWeigh(Utilities.cr);
                                }
                            }
                            _alreadyLaunched = false;
                            return "EditSave";
                        }
                        currentForm = GetNextScreen();
                    }
                }
            }

            // An index of -1 means the user went back past the first screen. No calculations run,
            // and _alreadyLaunched stays set, so a later launch reuses the current forms.
            if (_workflowIndex == -1)
            {
                return "";
            }
            // A finished forward walk runs the calculations for the certificate's type; the ENAC
            // recalculation runs only once ENACUw has been set.
            if (Utilities.WorkingCertificate.CertificateName == "ENAC" || Utilities.WorkingCertificate.CertificateName == "ENACSub")
            {
                //If first uncertainty already done, we re-calc on edit
                if (Core.Calculations.ENACUw != null)
                {
                    Calculations.UpdateUncertaintyES(Utilities.cr);
                    Utilities.cr.ENACMinWeighArray = new CertificateReport.ReportENACMinWeigh[2];
                    Calculations.CalculateENACMinWeigh(Utilities.cr);
                }
            }
            // DAQ3 certificates only update conformity.
            if (Utilities.WorkingCertificate.CertificateName == "DAQ3")
            {
                Calculations.UpdateDAQ3Conform(Utilities.cr);
            
            }
            // SCC computes its uncertainty before updating conformity.
            if (Utilities.WorkingCertificate.CertificateName == "SCC")
            {
                Core.Calculations.UpdateUncertaintySCC(Utilities.cr);
                Core.Calculations.UpdateSCCConform(Utilities.cr);
            }
            //Sweden: Calculate Non-Linearity Uncertainty and update data
            if (Utilities.WorkingCertificate.CertificateName == "MTKalIND")
            {

                Core.Calculations.Uncertainty.Sweden.CalculateIndUncertainty(Utilities.cr);
            }
            else if (Utilities.WorkingCertificate.CertificateName == "MTKalLAB")
            {

                Core.Calculations.Uncertainty.Sweden.CalculateLabUncertainty(Utilities.cr);
            }
            
            // Cleared so that the next launch builds a fresh set of forms.
            _alreadyLaunched = false;
            return "Complete";
        }

        /// <summary>
        /// Creates data screens and adds to a hashtable.
        /// </summary>
        /// <param name="screen">A screen containing screen name and parameters</param>
        /// <returns>A new certificate screen</returns>
        private static Form CreateScreen(Screen screen)
        {

            // Set first because some constructors below read Utilities.IsAsLeft
            // (CertEccentricityNAIND, ModEnvironment). SetupScreens resets it to false after the
            // last form.
            Utilities.IsAsLeft = !screen.IsAsFound;
            if (screen.ScreenName == "ModEccentricity")
            {
                // Variable fields go through Convert.ToInt16. A null field becomes 0, while an
                // empty or non-numeric field throws FormatException and a value outside the short
                // range throws OverflowException.
                ModEccentricity form = new ModEccentricity(Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3),
                Convert.ToInt16(screen.Variable4), Convert.ToInt16(screen.Variable5), Convert.ToInt16(screen.Variable6), Convert.ToInt16(screen.Variable7),
                Convert.ToInt16(screen.Variable8), Convert.ToInt16(screen.Variable9), Convert.ToInt16(screen.Variable10), Convert.ToInt16(screen.Variable11),
                Convert.ToInt16(screen.Variable12), Convert.ToInt16(screen.Variable13));
                return form;
            }
            else if (screen.ScreenName == "ModRepeatability")
            {
                ModRepeatability form;

                //Special Case SCC supports 2 sets of repeatabilities but each has to be stored separately.
                if (Utilities.WorkingCertificate.CertificateName == "MTKalIND" || (Utilities.WorkingCertificate.CertificateName == "SCC" && Utilities.GetCountrySetting("SCC_Multi_Rep").ToUpper() == "YES"))
                {
                    form = new ModRepeatability(Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3),
                                Convert.ToInt16(screen.Variable4), Convert.ToInt16(screen.Variable5), Convert.ToInt16(screen.Variable6), Convert.ToInt16(screen.Variable7),
                                Convert.ToInt16(screen.Variable8), Convert.ToInt16(screen.Variable9), Convert.ToInt16(screen.Variable10), Convert.ToInt16(screen.Variable11),
                                Convert.ToInt16(screen.Variable12), Convert.ToInt16(screen.Variable13), Convert.ToInt16(screen.Variable14), Convert.ToInt16(screen.Variable15),
                                Convert.ToInt16(screen.Variable16), Core.Calculations.GetRangeByOrder(_range), Convert.ToInt16(screen.Variable17));
                    _range++;
                }
                else
                {
                    // Other certificates pass the alternating flag instead of a range.
                    form = new ModRepeatability(Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3),
                                Convert.ToInt16(screen.Variable4), Convert.ToInt16(screen.Variable5), Convert.ToInt16(screen.Variable6), Convert.ToInt16(screen.Variable7),
                                Convert.ToInt16(screen.Variable8), Convert.ToInt16(screen.Variable9), Convert.ToInt16(screen.Variable10), Convert.ToInt16(screen.Variable11),
                                Convert.ToInt16(screen.Variable12), Convert.ToInt16(screen.Variable13), Convert.ToInt16(screen.Variable14), Convert.ToInt16(screen.Variable15),
                                Convert.ToInt16(screen.Variable16), _isSecondRepeatability, Convert.ToInt16(screen.Variable17));
                }
                // The flag alternates on every repeatability screen in both branches: the screens
                // receive false, true, false, true … (ENACSub too: its second run of each pass
                // follows the linearity and takes the linearity's last total weight).
                _isSecondRepeatability = !_isSecondRepeatability;
                // For ENACSub the flag is then recomputed from the count instead of toggled: after
                // the 1st form (count 1) it is true, after the 2nd false. It follows the number of
                // forms made since SetupScreens, whatever its prior value.
                _repeatabilityCounter++;
                //Special case for ENACSub.
                if (Utilities.WorkingCertificate.CertificateName == "ENACSub")
                    _isSecondRepeatability = (_repeatabilityCounter % 2 == 1 ? true : false);

                return form;

               
            }
            else if (screen.ScreenName == "ModLinearity")
            {
                return new ModLinearity(Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3),
                Convert.ToInt16(screen.Variable4), Convert.ToInt16(screen.Variable5), Convert.ToInt16(screen.Variable6), Convert.ToInt16(screen.Variable7),
                Convert.ToInt16(screen.Variable8), Convert.ToInt16(screen.Variable9), Convert.ToInt16(screen.Variable10), Convert.ToInt16(screen.Variable11),
                Convert.ToInt16(screen.Variable12), Convert.ToInt16(screen.Variable13));
            }
            else if (screen.ScreenName == "CertMinWeighReadingSE")
            {
                return new CertMinWeighReadingSE();
            }
            else if (screen.ScreenName == "CertMinWeighSE")
            {
                return new CertMinWeighSE();
            }
            else if (screen.ScreenName == "CertAdditionalMTKal")
            {
                return new CertAdditionalMTKal(Convert.ToInt16(screen.Variable1));
            }
            else if (screen.ScreenName == "CertLinearityOBMENO")
            {
                return new CertLinearityOBMENO();
            }
            else if (screen.ScreenName == "ModAdjustments")
            {
                return new ModAdjustments();
            }
            else if (screen.ScreenName == "ModTareTest")
            {
                return new ModTareTest(Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3));
            }
            else if (screen.ScreenName == "CertEccentricityNAIND")
            {
                return new CertEccentricityNAIND(Utilities.IsAsLeft);
            }
            else if (screen.ScreenName == "CertLinearityNAIND")
            {
                return new CertLinearityNAIND();
            }
            else if (screen.ScreenName == "CertLinearityNAINDInc")
            {
                return new CertLinearityNAINDInc();
            }
            else if (screen.ScreenName == "CertLinearityNAINDDesc")
            {
                return new CertLinearityNAINDDesc();
            }
            else if (screen.ScreenName == "CertRepeatabilityNAIND")
            {
                return new CertRepeatabilityNAIND();
            }
            else if (screen.ScreenName == "CertTemperatureNAIND")
            {
                return new CertTemperatureNAIND();
            }
            else if (screen.ScreenName == "ModEnvironment")
            {
                return new ModEnvironment(Utilities.IsAsLeft, Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2), Convert.ToInt16(screen.Variable3), Convert.ToInt16(screen.Variable4),
                Convert.ToInt16(screen.Variable5));
            }
            else if (screen.ScreenName == "CertMiddle")
            {
                return new CertMiddle();
            }
            else if (screen.ScreenName == "CertEnvironment")
            {
                return new CertEnvironment();
            }
            else if (screen.ScreenName == "CertEccentricityInd")
            {
                return new CertEccentricityInd();
            }
            else if (screen.ScreenName == "CertLinearityInd")
            {
                return new CertLinearityInd();
            }
            else if (screen.ScreenName == "CertSpan")
            {
                return new CertSpan();
            }
            else if (screen.ScreenName == "CertSpanVerification")
            {
                return new CertSpanVerification();
            }
            else if (screen.ScreenName == "CertTemperature")
            {
                return new CertTemperature();
            }
            else if (screen.ScreenName == "CertRepeatabilityInd")
            {
                return new CertRepeatabilityInd();
            }
            else if (screen.ScreenName == "CertUKPreTest")
            {
                return new CertUKPreTest();
            }
            else if (screen.ScreenName == "CertUKLinearityInd")
            {
                return new CertUKLinearityInd();
            }
            else if (screen.ScreenName == "CertUKEccentricityInd")
            {
                return new CertUKEccentricityInd();
            }
            else if (screen.ScreenName == "CertUKRepeatabilityInd")
            {
                return new CertUKRepeatabilityInd();
            }
            else if (screen.ScreenName == "NATA.PreTest")
            {
                return new Core.NATA.PreTest(Convert.ToInt16(screen.Variable1), Convert.ToInt16(screen.Variable2));
            }
            else if (screen.ScreenName == "NATA.Hysteresis")
            {
                return new Core.NATA.Hysteresis();
            }
            else if (screen.ScreenName == "NATA.CorrectionToReading")
            {
                return new Core.NATA.CorrectionToReading(Convert.ToInt16(screen.Variable1));
            }
            else if (screen.ScreenName == "ModThermalSetup")
            {
                // ModThermalSetup takes 18 distances from Variable1 through Variable18 in order.
                // ConvertVariableToInt turns blank fields into 0 rather than throwing.
                List<int> _distances = new List<int>();
                _distances.Add(ConvertVariableToInt(screen.Variable1));
                _distances.Add(ConvertVariableToInt(screen.Variable2));
                _distances.Add(ConvertVariableToInt(screen.Variable3));
                _distances.Add(ConvertVariableToInt(screen.Variable4));
                _distances.Add(ConvertVariableToInt(screen.Variable5));
                _distances.Add(ConvertVariableToInt(screen.Variable6));
                _distances.Add(ConvertVariableToInt(screen.Variable7));
                _distances.Add(ConvertVariableToInt(screen.Variable8));
                _distances.Add(ConvertVariableToInt(screen.Variable9));
                _distances.Add(ConvertVariableToInt(screen.Variable10));
                _distances.Add(ConvertVariableToInt(screen.Variable11));
                _distances.Add(ConvertVariableToInt(screen.Variable12));
                _distances.Add(ConvertVariableToInt(screen.Variable13));
                _distances.Add(ConvertVariableToInt(screen.Variable14));
                _distances.Add(ConvertVariableToInt(screen.Variable15));
                _distances.Add(ConvertVariableToInt(screen.Variable16));
                _distances.Add(ConvertVariableToInt(screen.Variable17));
                _distances.Add(ConvertVariableToInt(screen.Variable18));
                Core.Thermal.ModThermalSetup modThermalSetup = new Core.Thermal.ModThermalSetup(_distances);
                return modThermalSetup;
            }
            else if (screen.ScreenName == "ModThermalUncertainty")
            {
             
                // Both values use the same blank-tolerant conversion as the thermal setup
                // distances.
                Core.Thermal.ModThermalUncertainty modThermalUncertainty = new Core.Thermal.ModThermalUncertainty(ConvertVariableToInt(screen.Variable1), ConvertVariableToInt(screen.Variable2)); 
                return modThermalUncertainty;
            }
            // An unrecognised screen name gives no form, and SetupScreens stores that null in the
            // screen's slot.
            return null;
        }

        private static int ConvertVariableToInt(string p)
        {
            // An empty string gives 0. A null string compares unequal to "", and
            // Convert.ToInt32(null) also gives 0. Any other text must be a valid integer, or
            // Convert.ToInt32 throws.
            int result = 0;
            if (string.Compare(p, "") != 0)
            {
                result = Convert.ToInt32(p);
            }
            return result;
        }



        /// <summary>
        /// Remove array of elements that are null.
        /// </summary>
        /// <param name="forms"></param>
        /// <returns>List of Form objects.</returns>
        private static Form[] RemoveNullElements(Form[] forms)
        {
            Form[] tmpForms;
            // nullCount counts the non-null entries and sizes the compacted copy. For example, [A,
            // null, B] gives a copy [A, B] and leaves the array as [A, B, null].
            int nullCount = 0;
            for (int i = 0; i < forms.Length; i++)
            {
                if (forms[i] != null)
                {
                    nullCount++;
                }
            }

            tmpForms = new Form[nullCount];
            int index = 0;
            for (int i = 0; i < forms.Length; i++)
            {
                if (forms[i] != null)
                {
                    tmpForms[index] = forms[i];
                    index++;
                }
            }

            // The copy is written back into the caller's array, which keeps its length and is
            // returned as the same object.
            for (index = 0; index < tmpForms.Length; index++)
            {
                forms[index] = tmpForms[index];
            }
            //Mark the rest of the array as null
            for (int i = index; i < forms.Length; i++)
            {
                forms[i] = null;
            }

            return forms;
        }

        private static Form[] SetupBlankScreens(ArrayList screens)
        {
            // One slot more than there are screens; the last slot is never filled.
            Form[] forms = new Form[screens.Count + 1];

            for (int i = 0; i < screens.Count; i++)
            {
                // For each position i, the inner loop takes the first screen whose Order is i + 1.
                // A position without such a screen stays null, and a screen whose Order lies
                // outside 1 to count is never built.
                for (int j = 0; j < screens.Count; j++)
                {
                    Screen tmpScreen = (Screen)screens[j];
                    if (tmpScreen.Order - 1 == i)
                    {
                        forms[i] = CreateScreen(tmpScreen);
                        if (Utilities.HaltScreenCreation == true)
                        {
                            // A halt stops creation at once and returns null instead of a partial
                            // array.
                            return null;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            return forms;
        }

        /// <summary>
        /// Resets the flag that identifies if this class has already launched
        /// </summary>
        public static void ResetAlreadyLaunchedFlag()
        {
            // Makes the next forward launch rebuild the forms from the certificate's screens.
            _alreadyLaunched = false;

        }

        private static Form[] SetupScreens(ArrayList screens)
        {
            // Both counters restart, so repeatability ranges and the ENACSub count cover only the
            // forms of this build.
            _repeatabilityCounter = 0;
            _range = 1;

            Form[] forms = new Form[screens.Count];



            for (int i = 0; i < screens.Count; i++)
            {
                Screen tmpScreen = (Screen)screens[i];
                // Forms are placed by Order, so Order must run from 1 to the screen count. A
                // repeated Order overwrites the earlier form and leaves another slot null; an
                // Order outside that range throws IndexOutOfRangeException.
                forms[tmpScreen.Order - 1] = CreateScreen(tmpScreen);
            }
            // CreateScreen set IsAsLeft for each screen; it is reset so that the walk starts in As
            // Found.
            Utilities.IsAsLeft = false;


            return forms;
        }

        /// <summary>
        /// Launch only screens associated with a certificate.
        /// </summary>
        /// <returns>A string specifying where to go next</returns>
        public static String LaunchBlank()
        {
            ArrayList screens = Utilities.WorkingCertificate.Screens;
            ArrayList tmpScreens = new ArrayList();
            ArrayList screenFound = new ArrayList();
            for (int i = 0; i < screens.Count; i++)
            {
                // Only the first screen of each name is kept, in list order, so a name listed
                // twice gives a single form.
                if (!(screenFound.Contains(((Screen)screens[i]).ScreenName)))
                {
                    tmpScreens.Add((Screen)screens[i]);
                    screenFound.Add(((Screen)screens[i]).ScreenName);
                }

            }
            // SetupBlankScreens places the forms by their original Order values, and its returned
            // array is not kept here.
            SetupBlankScreens(tmpScreens);

            return "success?";
        }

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

       private static void InitData()
        {
            // The Sweden uncertainty lists, three of each kind, are replaced with empty lists.
            // Then the decision and page flags are cleared, page number and range in
            // Core.StateMachine become -1 through the chained assignment, and the point and
            // repetition counters go to 0.
            Core.Calculations.Uncertainty.Sweden._nominals1 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._nominals2 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._nominals3 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._uncertaintyOfWeights1 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._uncertaintyOfWeights2 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._uncertaintyOfWeights3 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._variationNominals1 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._variationNominals2 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._variationNominals3 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._variationVariations1 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._variationVariations2 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._variationVariations3 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._nominalBuoyancy1 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._nominalBuoyancy2 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._nominalBuoyancy3 = new List<double>();
            Core.Calculations.Uncertainty.Sweden._nominalNominals1 = new List<List<double>>();
            Core.Calculations.Uncertainty.Sweden._nominalNominals2 = new List<List<double>>();
            Core.Calculations.Uncertainty.Sweden._nominalNominals3 = new List<List<double>>();
            Core.Calculations.Uncertainty.Sweden._nominalWeightClasses1 = new List<List<string>>();
            Core.Calculations.Uncertainty.Sweden._nominalWeightClasses2 = new List<List<string>>();
            Core.Calculations.Uncertainty.Sweden._nominalWeightClasses3 = new List<List<string>>();
            Core.Utils._decisionScreenPassed = false;
            Core.Utils.NATA._header = 0;
            Core.StateMachine._pageNumber = Core.StateMachine._range = -1;
            Core.StateMachine._points = Core.StateMachine._reps = Core.StateMachine._pointsRange1 = Core.StateMachine._repsRange1 = Core.StateMachine._pointsRange2 = Core.StateMachine._repsRange2 = Core.StateMachine._pointsRange3 = Core.StateMachine._repsRange3 = 0;
            Core.Utils._range1AFPagesSet = Core.Utils._range2AFPagesSet = Core.Utils._range3AFPagesSet = Core.Utils._range1ALPagesSet = Core.Utils._range2ALPagesSet = Core.Utils._range3ALPagesSet = false;
        }

        private static Form[] SetupScreensMetalDetection()
        {
            // Builds ModSettings forms in three groups, numbered by the first constructor argument
            // (1, 2 or 3), from Utilities.MetalDetectionReference with ten reference IDs per form,
            // and puts a ProductValues form last.
            ArrayList screen = new ArrayList();
            // Unused slots stay 0, so a batch counts as non-empty when its first slot holds a
            // non-zero ID.
            int[] detectionPoints = new int[10];
            int startPosition = 0;
            int currentArraySize = 0;
            for (int i = 0; i < Utilities.MetalDetectionReference.Count; i++)
            {
                //Get Platform list
                List<string> platformList = new List<string>();
                // Platform names are split on commas without trimming. A reference matches only an
                // exact platform name or an exact "platform branding" pair, and an empty Platforms
                // value matches any device.
                platformList.AddRange(Utilities.MetalDetectionReference[i].Platforms.Split(','));
     
                //Compare Device to Variables to filter down the list
                if (currentArraySize == 10)
                { 
                 // A full batch is written out before the next entry is looked at, so a batch
                 // filled by the last entry of a phase carries into the next phase and takes that
                 // phase's group number.
                 ModSettings tmpScreen = new ModSettings(1, detectionPoints[0], detectionPoints[1], detectionPoints[2], detectionPoints[3],
                                                        detectionPoints[4], detectionPoints[5], detectionPoints[6], detectionPoints[7], detectionPoints[8], detectionPoints[9]);

                
                screen.Add(tmpScreen);
                detectionPoints = new int[10];
                currentArraySize = 0;
                }

                // Phase 1 collects IDs only for one hard-coded manufacturer name. The first entry
                // that is neither an actual-value label nor free text ends the phase and becomes
                // the start of phase 2. For any other manufacturer nothing is collected here, and
                // phase 2 starts at index 0.
                if (Utilities.cr.DeviceManufacturer == "Synerex Alnolor Valvimex" && !Utilities.MetalDetectionReference[i].ActualValueLabel && !Utilities.MetalDetectionReference[i].FreeText)
                {
                    startPosition = i;
                    // A partial group-1 batch is written only when it holds at least one ID.
                    if(detectionPoints[0] != 0)
                    {
                        ModSettings tmpScreen = new ModSettings(1, detectionPoints[0], detectionPoints[1], detectionPoints[2], detectionPoints[3],
                                                        detectionPoints[4], detectionPoints[5], detectionPoints[6], detectionPoints[7], detectionPoints[8], detectionPoints[9]);
                        screen.Add(tmpScreen);
                    }
                    detectionPoints = new int[10];
                    currentArraySize = 0;
                   
                    break;
                }
                else if (Utilities.cr.DeviceManufacturer == "Synerex Alnolor Valvimex")
                {
                    if (Utilities.MetalDetectionReference[i].Platforms == "" || 
                        platformList.Contains(Utilities.cr.ReportMetalDetectionFields.Platform) ||
                        platformList.Contains(Utilities.cr.ReportMetalDetectionFields.Platform + " " + Utilities.cr.ReportMetalDetectionFields.Branding))
                    {
                        detectionPoints[currentArraySize] = Utilities.MetalDetectionReference[i].ID;
                        currentArraySize++;
                    }
                }

            }

            // Phase 2 reads again the entry that ended phase 1 and collects group-2 IDs. It stops
            // at the first entry with PassFailListID 2, which becomes the start of phase 3.
            for (int i = startPosition; i < Utilities.MetalDetectionReference.Count; i++)
            {
                //Get Platform list
                List<string> platformList = new List<string>();
                platformList.AddRange(Utilities.MetalDetectionReference[i].Platforms.Split(','));


                if (currentArraySize == 10)
                {
                    ModSettings tmpScreen = new ModSettings(2, detectionPoints[0], detectionPoints[1], detectionPoints[2], detectionPoints[3],
                                                            detectionPoints[4], detectionPoints[5], detectionPoints[6], detectionPoints[7], detectionPoints[8], detectionPoints[9]);

                    
                    screen.Add(tmpScreen);
                    detectionPoints = new int[10];
                    currentArraySize = 0;

                }
                if (Utilities.MetalDetectionReference[i].PassFailListID == 2)
                {
                    startPosition = i;
                    // Unlike the other flushes, this one writes a form even when the batch is
                    // empty.
                    ModSettings tmpScreen = new ModSettings(2, detectionPoints[0], detectionPoints[1], detectionPoints[2], detectionPoints[3],
                                                            detectionPoints[4], detectionPoints[5], detectionPoints[6], detectionPoints[7], detectionPoints[8], detectionPoints[9]);
                   
                    screen.Add(tmpScreen);
                    detectionPoints = new int[10];
                    currentArraySize = 0;
                    break;
                }
                else
                {
                    if (Utilities.MetalDetectionReference[i].Platforms == "" || 
                        platformList.Contains(Utilities.cr.ReportMetalDetectionFields.Platform) ||
                        platformList.Contains(Utilities.cr.ReportMetalDetectionFields.Platform + " " + Utilities.cr.ReportMetalDetectionFields.Branding))
                    {
                        detectionPoints[currentArraySize] = Utilities.MetalDetectionReference[i].ID;
                        currentArraySize++;
                    }
                }
            }

            // Phase 3 starts at startPosition as last set and collects the rest of the list into
            // group 3, splitting it every ten IDs.
            for (int i = startPosition; i < Utilities.MetalDetectionReference.Count; i++)
            {
                //Get Platform list
                List<string> platformList = new List<string>();
                platformList.AddRange(Utilities.MetalDetectionReference[i].Platforms.Split(','));

                if (currentArraySize == 10)
                {
                    ModSettings tmpScreen = new ModSettings(3, detectionPoints[0], detectionPoints[1], detectionPoints[2], detectionPoints[3],
                                                            detectionPoints[4], detectionPoints[5], detectionPoints[6], detectionPoints[7], detectionPoints[8], detectionPoints[9]);

                    
                    screen.Add(tmpScreen);
                    detectionPoints = new int[10];
                    currentArraySize = 0;

                }
                if (Utilities.MetalDetectionReference[i].Platforms == "" || 
                    platformList.Contains(Utilities.cr.ReportMetalDetectionFields.Platform) ||
                    platformList.Contains(Utilities.cr.ReportMetalDetectionFields.Platform + " " + Utilities.cr.ReportMetalDetectionFields.Branding))
                {
                    detectionPoints[currentArraySize] = Utilities.MetalDetectionReference[i].ID;
                    currentArraySize++;
                }
            }
            // Whatever remains becomes the last group-3 form. Starting from an empty batch, 23
            // matching entries give forms holding 10, 10 and 3 IDs, the last with seven zero
            // slots.
            if (detectionPoints[0] != 0)
            {
                ModSettings tmpScreen = new ModSettings(3, detectionPoints[0], detectionPoints[1], detectionPoints[2], detectionPoints[3],
                                                        detectionPoints[4], detectionPoints[5], detectionPoints[6], detectionPoints[7], detectionPoints[8], detectionPoints[9]);

                
                screen.Add(tmpScreen);
                detectionPoints = new int[10];
            }
            // The ProductValues form is added after every settings form, so it is always the final
            // screen.
            ProductValues product = new ProductValues();
            screen.Add(product);


            // The counters are reset as in SetupScreens, so a later build starts from the same
            // values.
            _repeatabilityCounter = 0;
            _range = 1;

            Utilities.IsAsLeft = false;

            Form[] forms = new Form[screen.Count];



            for (int i = 0; i < screen.Count; i++)
            {
                forms[i] = screen[i] as Form;
         
            }

            return forms;
        }
        /// <summary>
        /// Launch data cert screens
        /// </summary>
        /// <param name="startAtFront">Specify whether to start at beginning or end of workflow list</param>
        /// <returns>String saying whether it is to cont</returns>
        public static String Launch(bool startAtFront)
        {
            // Runs the same walk as LaunchResume with four differences. It also builds
            // metal-detection forms, it calls InitData after building instead of before, it treats
            // Yes like any forward result rather than returning "EditSave", and it updates ENAC
            // conformity at the end in every case.
            if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
            {
                Utilities.IsAsLeft = true;
            }
            if (startAtFront)
            {
                _isSecondRepeatability = false;
                Utilities.IsAsLeft = false;
            }
            else
            {
                _alreadyLaunched = true;
                // As in LaunchResume, a backward launch reuses the existing lists and starts from
                // the last screen.
                _workflowIndex = _workflowForms.Count;
            }
          
            DialogResult dr = DialogResult.None;

            Form currentForm = null;
            if (!_alreadyLaunched)
            {
                //Generate forms

                if (Utilities.cr.ReportType == "MD")
                {
                    // As in the other branch, the previous forms are disposed before the rebuild.
                    DisposeForms(forms);
                    // The certificate's screen list is replaced with one record per built form, so
                    // the screen and form lists line up index by index.
                    forms = SetupScreensMetalDetection();
                    Utilities.WorkingCertificate.Screens.Clear();
                    for (int i = 0; i < forms.Length; i++)
                    {
                        // Each record is an optional As Found screen without a condition. These
                        // forms are therefore shown only while As Found is performed, and all of
                        // them are skipped under the Resume status. Order here counts from 0.
                        Screen tmpScreen = new Screen();
                        tmpScreen.Condition = 0;
                        tmpScreen.IsAsFound = true;
                        tmpScreen.Order = i;
                        tmpScreen.Required = false;
                        tmpScreen.ScreenName = "ModSettings";
                        Utilities.WorkingCertificate.Screens.Add(tmpScreen);
                    }
                }
                else
                {
                    ArrayList screens = Utilities.WorkingCertificate.Screens;
                    //clear out old screen array
                    for (int i = 0; i < forms.Length; i++)
                    {
                        if (forms[i] != null)
                        {
                            forms[i].Dispose();
                        }
                    }

                    forms = SetupScreens(screens);
                }
        

                // Checked after either build path; a halt cancels the launch with the "XX" prefix
                // on the report ID.
                if (Utilities.HaltScreenCreation == true)
                {
                    _alreadyLaunched = false;
                    Utilities.cr.CertificateReportID = "XX" + Utilities.cr.CertificateReportID;
                    return "Cancelled";
                }
                _workflowScreens = new ArrayList(Utilities.WorkingCertificate.Screens);
                Utilities.LockKeyAsFoundFields = false;
                _workflowForms.Clear();

              
                for (int i = 0; i < forms.Length; i++)
                {
                    _workflowForms.Add(forms[i]);
                }

                _workflowIndex = -1;
                // InitData runs here after the forms are built, the reverse of the order in
                // LaunchResume.
                InitData();
                _alreadyLaunched = true;
            }
            //Navigate forward and backward
            if (startAtFront)
            {
                currentForm = GetNextScreen();
            }
            else
            {
                currentForm = GetPreviousScreen();
            }
            while (currentForm != null)
            {
                Utilities.IsAsLeft = !((Screen)_workflowScreens[_workflowIndex]).IsAsFound;
                if (Utilities.IsAsLeft == true)
                {
                    Utilities.LockKeyAsFoundFields = Utilities.LockKeyAsFoundFields || Utilities.IsAsLeft;
                }
                dr = currentForm.ShowDialog();

                // Same CertMiddle handling as in LaunchResume: OK turns off optional As Left
                // screens, Abort suspends, and the answered screen is then removed from both
                // lists.
                if (currentForm.Name == "CertMiddle" && dr != DialogResult.No)
                {
                    if (dr == DialogResult.OK)
                    {
                        Utilities._stateMachinePerformAsLeft = false;
                        Utilities.IsAsLeft = true;
                    }
                    else if(dr == DialogResult.Abort)
                    {
                        _alreadyLaunched = false;
                        return "Suspended";

                    }
                    else
                    {
                        Utilities._stateMachinePerformAsLeft = true;
                        Utilities.IsAsLeft = true;
                    }

                    _workflowForms.RemoveAt(_workflowIndex);
                    _workflowScreens.RemoveAt(_workflowIndex);
                    _workflowIndex--;
                }

                if (dr == DialogResult.No)
                {
                    currentForm = GetPreviousScreen();
                }
                else
                {
                    if (dr == DialogResult.Cancel)
                    {
                        _alreadyLaunched = false;
                        // Each cancel adds another "XX" prefix to the report ID.
                        Utilities.cr.CertificateReportID = "XX" + Utilities.cr.CertificateReportID;
                        
                       return "Cancelled";
                    }
                    // Every other result, Yes included, moves forward.
                    currentForm = GetNextScreen();
                }
            }

            // An index of -1 means the user went back past the first screen, so no calculations
            // run and _alreadyLaunched stays set.
            if (_workflowIndex == -1)
            {
                return "";
            }
            if (Utilities.WorkingCertificate.CertificateName == "ENAC" || Utilities.WorkingCertificate.CertificateName == "ENACSub")
            {
                //If first uncertainty already done, we re-calc on edit
                if (Core.Calculations.ENACUw != null)
                {
                    Calculations.UpdateUncertaintyES(Utilities.cr);
                    Utilities.cr.ENACMinWeighArray = new CertificateReport.ReportENACMinWeigh[2];
                    Calculations.CalculateENACMinWeigh(Utilities.cr);
                }

                // Conformity is updated for ENAC and ENACSub even when ENACUw has not been set and
                // no uncertainty was recalculated.
                Core.Calculations.Conformity.UpdateConformityENAC(Utilities.cr);

            }
            if (Utilities.WorkingCertificate.CertificateName == "DAQ3")
            {
                Calculations.UpdateDAQ3Conform(Utilities.cr);

            }
            if (Utilities.WorkingCertificate.CertificateName == "SCC")
            {
                Core.Calculations.UpdateUncertaintySCC(Utilities.cr);
                Core.Calculations.UpdateSCCConform(Utilities.cr);
            }
            //Sweden: Calculate Non-Linearity Uncertainty and update data
            if (Utilities.WorkingCertificate.CertificateName == "MTKalIND")
            {


                Core.Calculations.Uncertainty.Sweden.CalculateIndUncertainty(Utilities.cr);
            }
            else if (Utilities.WorkingCertificate.CertificateName == "MTKalLAB")
            {

                Core.Calculations.Uncertainty.Sweden.CalculateLabUncertainty(Utilities.cr);
            }
            
            // Cleared so that the next launch builds a fresh set of forms.
            _alreadyLaunched = false;
            return "Complete";
        }

        /// <summary>
        /// Set the certificate id, read in from database
        /// </summary>
        /// <param name="certificateReportID"></param>
        public static void SetCertificateReportID(string certificateReportID)
        {
        }
    }
}
