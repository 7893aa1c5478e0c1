/*
 * Adjusts a numeric field's step size and shown decimal places when the Up or Down arrow meets a
 * boundary value, and reports the test result as pass, fail or not applicable. The key handler
 * stores the boundary check in the shared _isBoundary field, and takes the new increment and
 * precision from the value that Calculations gives for the pressed direction.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using DataAccess;

namespace Core
{
    public partial class CertLinearityInd : Form
    {
        private static Hashtable _stringHash = new Hashtable();

        private void ValKeyDown(object sender, KeyEventArgs e)
        {
            NumericUpDown targetNumericUpDown = (NumericUpDown)sender;
            
            bool isUpKeyPressed = false;
            //38 is the key code for "Up Key", 40 is the key code for "Down Key"
            if (e.KeyValue == 38)
            {
                isUpKeyPressed = true;
            }
            else if (e.KeyValue == 40)
            {
                isUpKeyPressed = false;
            }
            else
            {
                //Neither UpKey nor DownKey pressed
                return;
            }
            // A zero value leaves the increment and decimal places unchanged.
            if (Convert.ToDouble(targetNumericUpDown.Value) == 0)
                return;

            _isBoundary = Calculations.IsBoundary(Convert.ToDouble(targetNumericUpDown.Value));
            if (_isBoundary)
            {
                string changedString = Calculations.GetFormattedChangedValue(Convert.ToDouble(targetNumericUpDown.Value), isUpKeyPressed);
                double changedValue = Convert.ToDouble(changedString);

                string precision = Calculations.GetPrecisionD( changedValue );
                int newPrecision = 0;
                // The part after 'F' is parsed, so "F3" gives 3 decimal places.
                newPrecision = Convert.ToInt16(precision.Split('F')[1]);
                        
                decimal newResolution = Convert.ToDecimal(Calculations.GetResolutionD(changedValue));
                
                targetNumericUpDown.Increment = newResolution;
                targetNumericUpDown.DecimalPlaces = newPrecision;
            }
        }

        /// <summary>
        /// Returns null when the test is marked not applicable; otherwise it returns true only if
        /// the label shows the global Yes text.
        /// </summary>
        private bool? IsTestPassed()
        {
            if (chkTestNA.Checked)
            {
                return null;
            }
            else
            {
                return lblWithin1.Text == Utilities.GetGlobalText("TXT_YES");
            }
        }
    }
}
