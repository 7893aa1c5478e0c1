/*
 * Validates the linearity form's grid input before it is used. Two private checks read the
 * parallel arrays of text boxes (found, applied, preload, total weight, error and allowable) and
 * the points combo box, and parse their text as numbers. On the first failure each check shows a
 * message box with localized text, moves focus to the offending box where it knows one, and
 * returns false. IsLegalPrecision only tests found and applied values against the display
 * resolution, while IsDataValid runs a longer ordered chain that ends with the same resolution
 * test.
 */
#region NameSpaces and References
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;

using Core;
using DataAccess;
using ValvaRix;

#endregion

namespace Core
{
	public partial class ModLinearity : System.Windows.Forms.Form
	{

		
		
		
		/// <summary>
		/// Uses one index for caFound and caApplied, so caApplied needs at least as many boxes as
		/// caFound; unlike IsDataValid it also checks hidden boxes.
		/// </summary>
		private bool IsLegalPrecision()
		{
			// Check to see if the resolution entered by user is able to be displayed
			for (int i = 0; i < caFound.Length; i++)
			{
				try
				{
					// The value is tested against a resolution that Calculations derives from that
					// same value. Empty or non-numeric text throws FormatException, and the catch
					// below reports it with the same resolution message.
					if (!IsValidResolution(Convert.ToDouble(caFound[i].Text), Calculations.GetDoubleResolutionD(Convert.ToDouble(caFound[i].Text))))
					{
						MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
						caFound[i].Focus();
						return false;
					}
				}
				catch (FormatException)
				{
					MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
					caFound[i].Focus();
					return false;
				}
				try
				{
					if (!IsValidResolution(Convert.ToDouble(caApplied[i].Text), Calculations.GetDoubleResolutionD(Convert.ToDouble(caApplied[i].Text))))
					{
						MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
						caApplied[i].Focus();
						// Applied boxes also get their text selected so the user can retype at
						// once; found boxes only receive focus.
						caApplied[i].SelectAll();
						return false;
					}
				}
				catch(FormatException)
				{
					MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
					caApplied[i].Focus();
					caApplied[i].SelectAll();
					return false;
				}
            }
            return true;
        }

		/// <summary>
		/// Checks run in a fixed order and the first failure returns, so each call shows at most
		/// one message.
		/// </summary>
		private bool IsDataValid()
		{
			int i = 0;
            int j;


            for (j = 0; j < caApplied.Length; j++)
            {
                // A visible applied box painted LightCoral blocks validation whatever its text;
                // hidden boxes are ignored.
                if (caApplied[j].BackColor == Color.LightCoral && caApplied[j].Visible)
                {
                    MessageBox.Show(getText("MSGBOX_SELECTWEIGHTSF2_TEXT"), getText("MSGBOX_SELECTWEIGHTSF2_HEADER"));
                    return false;
                }

            }

            try
			{
				// The result is discarded, since the call only probes whether the selection
				// parses. With no selection Convert.ToInt32 returns 0, so this check passes.
				Convert.ToInt32(cbPoints.SelectedItem);
			}
			catch(FormatException)
			{
				MessageBox.Show(getText("MSGBOX_INVALIDPOINTS_TEXT"), getText("MSGBOX_INVALIDPOINTS_HEADER"));
				cbPoints.Focus();
				return false;
			}

			try
			{
				// i lives outside the loop so the catch can focus the exact box that failed to
				// parse.
				for (; i < caApplied.Length; i++)
				{
					if(caApplied[i].Visible) Convert.ToDouble(caApplied[i].Text);
				}
			}
			catch(FormatException)
			{
				MessageBox.Show(getText("MSGBOX_INVALIDAPPLIED_TEXT"), getText("MSGBOX_INVALIDAPPLIED_HEADER"));
				caApplied[i].Focus();
				caApplied[i].SelectAll();
				return false;
			}
			
			try
			{
				for (i = 0; i < caFound.Length; i++)
				{
					if(caFound[i].Visible) Convert.ToDouble(caFound[i].Text);
				}
			}
			catch(FormatException)
			{
				MessageBox.Show(getText("MSGBOX_INVALIDDISPLAYED_TEXT"), getText("MSGBOX_INVALIDDISPLAYED_HEADER"));
				caFound[i].Focus();
				return false;
			}
			
            // Allow at most 5% of capacity on the first weigh
            if (Convert.ToDouble(numFound1.Value) > (Calculations.GetMaxCapacity() * .05) && _check1stDW)
			{
				// Reached only when _check1stDW is set and numFound1 exceeds 5% of max capacity: a
				// capacity of 3000 gives a limit of 150, so 150 passes and 150.1 fails.
				MessageBox.Show(getText("MSGBOX_INVALID5PERCENT_TEXT"), getText("MSGBOX_INVALID5PERCENT_HEADER"));
				numFound1.Focus();
				return false;
			}

			// If first applied weight is not equal zero, or first preload is not equal zero, tell user to update.
            if (Utilities.cr.ReportType == "SEA" && Utilities._includeMinWeigh)
            {
                bool valid = true;
                // With substitution checked, the first preload box must be zero instead of the
                // first applied box. IsNumeric short-circuits the conversion, so bad text yields
                // false rather than an exception.
                if(chkSubstitution.Checked)
                    valid = Utilities.IsNumeric(caPreload[0].Text) && Convert.ToDouble(caPreload[0].Text) == 0;
                else
	                valid = Utilities.IsNumeric(caApplied[0].Text) && Convert.ToDouble(caApplied[0].Text) == 0;

                if (!valid)
                {
                    MessageBox.Show("Please update the first load to zero.", "Invalid Load");
                    return false;
                }
            }
			
			try
			{
				for (i = 0; i < caPreload.Length; i++)
				{
					if(caPreload[i].Visible) Convert.ToDouble(caPreload[i].Text);
				}
			}
			catch(FormatException)
			{
				MessageBox.Show(getText("MSGBOX_INVALIDPRELOAD_TEXT"), getText("MSGBOX_INVALIDPRELOAD_HEADER"));
				caPreload[i].Focus();
				caPreload[i].SelectAll();
				return false;
			}

            i = 0;
            // Only visible, numeric totals above max capacity fail here; non-numeric totals are
            // skipped and no focus moves.
            for (; i < caTotalWeight.Length; i++)
            {
                if (caTotalWeight[i].Visible && Utilities.IsNumeric(caTotalWeight[i].Text) &&
                    Convert.ToDouble(caTotalWeight[i].Text) > Calculations.GetMaxCapacity() )
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDAPPLIED_TEXT"), getText("MSGBOX_INVALIDAPPLIED_HEADER"));
                    return false;
                }
            }

			// Check Weigh Error fields to make sure they are valid
			try
			{
				for (i = 0; i < caError.Length; i++)
				{
					// "N/A" is accepted in error boxes without parsing.
					if(caError[i].Visible && caError[i].Text!="N/A") Convert.ToDouble(caError[i].Text);
				}
			}
			catch(FormatException)
			{
				MessageBox.Show(getText("MSGBOX_INVALIDDEVIATION_TEXT"), getText("MSGBOX_INVALIDDEVIATION_HEADER"));
				caError[i].Focus();
				caError[i].SelectAll();
				return false;
			}

			// Check Allowable Error fields to make sure they are valid
			try
			{
				for (i = 0; i < caAllowable.Length; i++)
				{
					if(caAllowable[i].Visible) Convert.ToDouble(caAllowable[i].Text);
				}
			}
			catch(FormatException)
			{
				MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"), getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
				caAllowable[i].Focus();
				caAllowable[i].SelectAll();
				return false;
			}
			
			// Check to see if the displayed resolution entered by user is able to be displayed
			try
			{
				for (i = 0; i < caFound.Length; i++)
				{
                    // The first three found boxes are always checked, even when empty, and empty
                    // text lands in the FormatException catch. From index 3 on, empty or "N/A"
                    // boxes are skipped.
                    if ((i < 3) || (i > 2 && caFound[i].Text != "" && caFound[i].Text != "N/A"))
                    {
                        if (!IsValidResolution(Convert.ToDouble(caFound[i].Text), Calculations.GetDoubleResolutionD(Convert.ToDouble(caFound[i].Text))))
                        {
                            MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                            caFound[i].Focus();
                            return false;
                        }
                    }
				}
			}
			catch(FormatException)
			{
				MessageBox.Show(getText("MSGBOX_INVALIDDISPLAYED_TEXT"), getText("MSGBOX_INVALIDDISPLAYED_HEADER"));
				caFound[i].Focus();
				return false;
			}
			// Reached only when every check above has passed.
			return true;
		}
	
	}
}
