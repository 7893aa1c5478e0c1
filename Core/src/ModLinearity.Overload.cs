/*
 * Lets the operator flag linearity readings as overloaded with F4, and reports whether the test
 * passed. ReadingKeyDown sends F4 from a reading box to ToggleOverload, but only for the listed
 * report types. ToggleOverload finds that box's row in caFound and uses _overloadReading as the
 * row's state: -1 means not overloaded, and any other value is the reading saved when the row was
 * flagged. Flagging colours the box Salmon and locks it, and clearing undoes both. IsTestPassed
 * reads the caWithin labels, which toggling may replace with "N/A".
 */
using System.Windows.Forms;
using System.Collections;
using DataAccess;
using ValvaRix;

namespace Core
{
	public partial class ModLinearity : Form
	{
        private void ToggleOverload(NumericUpDown reading)
        {
            // Linear search for the row of the pressed box; it is bounded by caApplied's length,
            // so caFound and caApplied rows share indices.
            int index = 0;
            for (index = 0; index < caApplied.Length; index++)
            {
                if (caFound[index] == reading)
                {
                    break;
                }
            }
            if (_overloadReading[index] == -1)
            {
                if (Utilities.cr.ReportType != "ENAC" && Utilities.cr.ReportType != "ENACSub")
                {
                    _overloadReading[index] = reading.Value;
                    reading.BackColor = System.Drawing.Color.Salmon;
                    reading.ReadOnly = true;
                }
                // The saved texts let the clear branch restore the earlier tolerance verdict and
                // error.
                if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                {
                    _oldWithinTolerance[index] = caWithin[index].Text;
                    _oldError[index] = caError[index].Text;
                    caWithin[index].Text = "N/A";
                    caError[index].Text = "N/A";
                }
                // For ENAC types, a flag cascades up through the fixed six rows. F4 on row 2 flags
                // rows 2 to 5. Rows already Salmon are skipped, so their saved values are not
                // overwritten.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                {
                    for (int i = index; i < 6; i++)
                    {
                        if (caFound[i].BackColor != System.Drawing.Color.Salmon)
                        {
                            _overloadReading[i] = caFound[i].Value;
                            caFound[i].BackColor = System.Drawing.Color.Salmon;
                            caFound[i].ReadOnly = true;
                            _oldWithinTolerance[i] = caWithin[i].Text;
                            _oldError[i] = caError[i].Text;
                            caWithin[i].Text = "N/A";
                            caError[i].Text = "N/A";
                        }
                    }
                }
            }
            else
            {
                if (Utilities.cr.ReportType != "ENAC" && Utilities.cr.ReportType != "ENACSub")
                {
                    // Puts back the reading captured when the row was flagged.
                    reading.Value = _overloadReading[index];
                    _overloadReading[index] = -1;
                    reading.BackColor = System.Drawing.Color.White;
                    reading.ReadOnly = false;
                }
                if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                {
                    caWithin[index].Text = _oldWithinTolerance[index];
                    caError[index].Text = _oldError[index];
                }
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                {
                    // A clear cascades downward. F4 on row 4 restores rows 4, 3 and 2 if they are
                    // Salmon, and leaves row 5 flagged.
                    for (int i = index; i >= 0; i--)
                    {
                        if (caFound[i].BackColor == System.Drawing.Color.Salmon)
                        {
                            caFound[i].Value = _overloadReading[i];
                            _overloadReading[i] = -1;
                            caFound[i].BackColor = System.Drawing.Color.White;
                            caFound[i].ReadOnly = false;
                            caWithin[i].Text = _oldWithinTolerance[i];
                            caError[i].Text = _oldError[i];
                        }
                    }
                }
            }
        }

        private void ReadingKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                // The sender is cast to NumericUpDown, so this handler suits only reading boxes.
                if (Utilities.cr.ReportType == "MTKalIND" || Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA" || Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                {
                    ToggleOverload((NumericUpDown)sender);
                }
            }
        }

        private bool? IsTestPassed()
        {
            bool isPassed = true;
            // Only visible rows count, and only the global TXT_NO text fails the test, so rows
            // showing "N/A" after an overload do not fail it. The result is always true or false.
            for (int i = 0; i < caWithin.Length; i++)
            {
                if (caWithin[i].Visible && caWithin[i].Text == Utilities.GetGlobalText("TXT_NO"))
                {
                    isPassed = false;
                    break;
                }
            }

            return isPassed;
        }

        private static Hashtable _stringHash = new Hashtable();
	}
}
