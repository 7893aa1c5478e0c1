using System;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;

using DataAccess;
using ValvaRix;

namespace Titrator
{
	/// <summary>
	/// This class contains utility methods 
	/// </summary>
	public class Utils
	{
		/// <summary>
		/// Filled by LoadStrings; getText reads it, so LoadStrings must run before any text is
		/// looked up.
		/// </summary>
		public static Hashtable _stringHash = new Hashtable();


		/// <summary>
		/// Checks a key pressed in a numeric text box
		/// </summary>
		/// <returns>True if the key should be rejected, false otherwise</returns>
		public static bool ValidateNumerical(object sender, KeyPressEventArgs e)
		{
			// The sender must be a TextBox; any other control makes this cast throw.
			TextBox textbox = (TextBox)sender;
			string strKeyChar = e.KeyChar.ToString();
			// The separator comes from the current culture, so "," is the separator under many
			// European cultures.
			string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

			// Returning true rejects the key; only digits, the culture's decimal separator, '-'
			// and backspace (8) get past this test.
			if (strKeyChar != sep && strKeyChar != "-" && 
				!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
			{  
				return true;		
			}
			else if (strKeyChar == sep && 
				textbox.Text.Substring(textbox.SelectionStart, textbox.SelectionLength).IndexOf(sep) == -1 && 
				textbox.Text.IndexOf(sep) != -1)
			{
				return true;
			}
			else if (strKeyChar == "-")
			{
				// A minus is accepted only at the caret start, and only when the box has no minus
				// yet or the selection being typed over contains it.
				if (textbox.SelectionStart != 0 || 
					textbox.Text.IndexOf("-") != -1 && 
					textbox.Text.Substring(textbox.SelectionStart, textbox.SelectionLength).IndexOf("-") == -1)
				{
					return true;
				}
			}
			else if (e.KeyChar != 8 && textbox.SelectionStart == 0 && 
				textbox.Text.Substring(textbox.SelectionStart, textbox.SelectionLength).IndexOf("-") == -1 && 
				textbox.Text.IndexOf("-") != -1)
			{
				return true;
			}

			return false;
		}

		// Load the localized strings from the translation files
		public static void LoadStrings()
		{
			ILogger log = LogManager.GetLogger(typeof(Utils));
			
			try
			{ 
				// Titrators.dat is the translated file and ENUTitrators.dat is passed next to it,
				// under the translation root path.
				IObdaNexLocalization query = ObdaNexLocalization.GetTranslationHash();
				_stringHash = query.LoadStrings("Titrators.dat", "ENUTitrators.dat", Utilities.GetObdaNexLocalRootTranslationPath());
			}
			catch (Exception e)
			{
				log.Error("Titrator load strings error: " + e.Message + " " + e.StackTrace);
				MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
				// Exit code 0 is used even though the strings failed to load; the app stops
				// because every getText call would come back empty.
				Environment.Exit(0);
			}		
		}

		public static string getText(string key)
		{
			string value = "";

			// A missing key and an empty translation are treated alike: both show a message box
			// and return an empty string.
			if(_stringHash.ContainsKey(key))
			{
				value = (string)_stringHash[key];
			}

			if(value == "")
			{
				MessageBox.Show("Missing text value for key: " + key);
			}

			return value;
		}	

		public static ArrayList LocalizeEquipment(ArrayList equipment)
		{
			ArrayList localEquipment = new ArrayList();
			// This assignment makes localEquipment the caller's list, so the caller's items are
			// rewritten in place and the new ArrayList above is discarded.
			localEquipment = equipment;
		
			for (int i = 0; i < localEquipment.Count; ++i)
			{
				// Only the first label that matches is replaced, in the order listed here; each
				// label keeps its " -" suffix so the text after it is preserved.
				if(((string)localEquipment[i]).Contains("Balance -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Balance -", getText("TEXT_BALANCE") + " -");
				}
				else if(((string)localEquipment[i]).Contains("Burette -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Burette -", getText("TEXT_BURETTE") + " -");
				}
				else if(((string)localEquipment[i]).Contains("Digital Temp -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Digital Temp -", getText("TEXT_DIGITALTEMP") + " -");
				}
				else if(((string)localEquipment[i]).Contains("Electrode -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Electrode -", getText("TEXT_ELECTRODE") + " -");
				}
				else if(((string)localEquipment[i]).Contains("I/V Calibrator -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("I/V Calibrator -", getText("TEXT_IVCALIBRATOR") + " -");
				}
				else if(((string)localEquipment[i]).Contains("Micrometer -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Micrometer -", getText("TEXT_MICROMETER") + " -");
				}
				else if(((string)localEquipment[i]).Contains("Reference Resistor -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Reference Resistor -", getText("TEXT_REFERENCERESISTOR") + " -");
				}
				else if(((string)localEquipment[i]).Contains("Trim Resistor -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Trim Resistor -", getText("TEXT_TRIMRESISTOR") + " -");
				}
				else if(((string)localEquipment[i]).Contains("Tx Conductivity -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Tx Conductivity -", getText("TEXT_TXCOND") + " -");
				}
				else if(((string)localEquipment[i]).Contains("Voltmeter -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Voltmeter -", getText("TEXT_VOLTMETER") + " -");
				}
				else if(((string)localEquipment[i]).Contains("Test Unit -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("Test Unit -", getText("TEXT_TESTUNIT") + " -");
				}
				else if(((string)localEquipment[i]).Contains("KF Resistor Unit -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("KF Resistor Unit -", getText("TEXT_KFRESISTOR") + " -");
				}
				else if(((string)localEquipment[i]).Contains("mV Sensor Resistor -"))
				{
					localEquipment[i] = ((string)localEquipment[i]).Replace("mV Sensor Resistor -", getText("TEXT_MVSENSORRESISTOR") + " -");
				}
			}
        
			return localEquipment;
		}
        
        /// <summary>
        /// Dissallow values into a text box other then numbers and the decimal separator
        /// </summary>
        /// <param name="keyPressed">text box key pressed</param>
        /// <param name="oldText">current text in the box</param>
        /// <returns>True for allowed key, false otherwise</returns>
		public static bool ValidateNumeric(char keyPressed, string oldText)
        {
            //Allow backspace
            if (keyPressed == 8)
                return true;

            //Create the potential new string
            string newString = oldText + keyPressed.ToString();

            //Allow negation
            if (newString == "-")
                return true;

            //Allow the decimal separator
            if (newString == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                return true;

            //Test the 'Key values'
            if (Utilities.IsNumeric(newString) == false || 
                keyPressed == 13 || keyPressed == 12)
                return false;

            return true;

        }
        
        /// <summary>
        /// Formats the numbers of panel and its child containers having 
        /// a . (Period) as a decimal separator with the current separator
        /// culture
        /// </summary>
        /// <param name="myPanel">Panel which controls is checked</param>
		public static void PanelNumberSeparator(Panel myPanel)
        {
            //Check panel controls
            int dotIndex = 0;

            for (int iPanel = 0; iPanel < myPanel.Controls.Count; iPanel++)
            {
                // The exact type test means controls derived from Panel, and other containers such
                // as GroupBox, are not searched; their child controls keep the period.
                if (myPanel.Controls[iPanel].GetType() == typeof(System.Windows.Forms.Panel))
                {
                    Panel CurrentPanel = (Panel)myPanel.Controls[iPanel];
                    PanelNumberSeparator(CurrentPanel);
                }
                else
                {
                    if (myPanel.Controls[iPanel].Text != "")
                    {
                        dotIndex = 0;
                        dotIndex = myPanel.Controls[iPanel].Text.IndexOf(".");

                        // Only the first '.' is converted, and only when a digit follows it: "1.5"
                        // becomes "1,5" under a comma culture, while "Ver." or "x.y" stay
                        // unchanged.
                        if (dotIndex != -1 &&
                            dotIndex < myPanel.Controls[iPanel].Text.Length - 1 &&
                            Utilities.IsNumeric(myPanel.Controls[iPanel].Text.Substring(dotIndex + 1, 1)))
                        {
                            //The string has the dot separtor and a char after the dot that is numeric.
                            myPanel.Controls[iPanel].Text = myPanel.Controls[iPanel].Text.Substring(0, dotIndex + 1).Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + myPanel.Controls[iPanel].Text.Substring(dotIndex + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats the numbers of a form and its child containers having
        /// a . (Period) as a decimal separator with the current separator
        /// culture
        /// </summary>
        /// <param name="myForm">Form which controls are checked</param>
		public static void FormatNumberSeparator(Form myForm)
        {
            //Check form controls
            int dotIndex = 0;
            for (int iForm = 0; iForm < myForm.Controls.Count; iForm++)
            {
                // A Panel here is handled by PanelNumberSeparator and then its own Text is checked
                // below as well, unlike the panel routine, which skips the Text of nested panels.
                if (myForm.Controls[iForm].GetType() == typeof(System.Windows.Forms.Panel))
                {
                    Panel CurrentPanel = (Panel)myForm.Controls[iForm];
                    PanelNumberSeparator(CurrentPanel);
                }

                if (myForm.Controls[iForm].Text != "")
                {
                    dotIndex = 0;
                    dotIndex = myForm.Controls[iForm].Text.IndexOf(".");

                    // Same rule as the panel version: the first '.' is replaced only when the next
                    // character is numeric, so "2.75" becomes "2,75" and "End." is left alone.
                    if (dotIndex != -1 &&
                        dotIndex < myForm.Controls[iForm].Text.Length - 1 &&
                        Utilities.IsNumeric(myForm.Controls[iForm].Text.Substring(dotIndex + 1, 1)))
                    {
                        //The string has the dot separtor and a char after the dot that is numeric.
                        myForm.Controls[iForm].Text = myForm.Controls[iForm].Text.Substring(0, dotIndex + 1).Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + myForm.Controls[iForm].Text.Substring(dotIndex + 1);
                    }
                }
            }
		}
	}
}
