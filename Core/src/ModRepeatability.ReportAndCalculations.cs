/*
 * Fills the repeatability section of a certificate report from this form's rows of empty, loaded,
 * added-load and IPR fields, and keeps the derived figures on the form up to date. A change to a
 * loaded value, or an arrow-key step, runs CalcStdDev. That computes IPR, then the differences and
 * deviation, then the spread, average, standard deviation, pass/fail and uncertainty, and writes
 * each result into a text box. UpdateReport later reads those text boxes, plus the unrounded
 * standard deviation kept in a field, into a ReportRepeatability record. It picks the record's
 * test run by report type, logs a service task, and stores the record in the report's
 * repeatability array. Most branches depend on the report type in Utilities.cr and on which rows
 * are visible, and several calculations assume the visible rows come first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using DSMInterface;


namespace Core
{
	/// <summary>
	/// Summary description for ModRepeatability.
	/// </summary>
	public partial class ModRepeatability : System.Windows.Forms.Form
	{
		#region Private Methods
		/// <summary>
		/// Builds one ReportRepeatability record from the form's current text and stores it in
		/// cr.RepeatabilityArray. It returns false, after showing and logging error 606, if any
		/// step throws. Changes made before the throw stay in place, such as a test run already
		/// advanced in StateMachine.
		/// </summary>
		public bool UpdateReport(CertificateReport cr)
		{
			try
			{
				CertificateReport.ReportRepeatability rr = new CertificateReport.ReportRepeatability();

				// AsFound is simply the opposite of the global as-left flag.
				if(Utilities.IsAsLeft) 
					rr.AsFound = false;
				else
					rr.AsFound = true;

				// When pnlHide is shown, no readings are copied and the reference weight is stored
				// as "-1". Malfunction stores the same value.
				if(!pnlHide.Visible) 
				{
					// Each reading is saved as its displayed text followed by a space and the unit
					// label, so "0.0012" with unit "g" is saved as "0.0012 g".
					rr.ReferenceWeight = Utilities.AddLeadingZero(txtReference.Text) + " " + lblU1.Text;
					rr.RepeatabilityEmpty1 = numEmpty1.Text + " " + lblU1.Text;
					rr.RepeatabilityEmpty2 = numEmpty2.Text + " " + lblU1.Text;
					rr.RepeatabilityLoaded1 = numLoaded1.Text + " " + lblU1.Text;
					rr.RepeatabilityLoaded2 = numLoaded2.Text + " " + lblU1.Text;
					rr.RepeatabilityDifference1 = txtDifference1.Text + " " + lblU1.Text;
					rr.RepeatabilityDifference2 = txtDifference2.Text + " " + lblU1.Text;
					rr.RepeatabilityEmpty3 = numEmpty3.Text + " " + lblU1.Text;
					rr.RepeatabilityLoaded3 = numLoaded3.Text + " " + lblU1.Text;
					rr.RepeatabilityDifference3 = txtDifference3.Text + " " + lblU1.Text;
					// Rows 1 to 3 are always saved. Rows 4 to 10 are saved only when their loaded
					// box is visible, so hidden rows keep the record's default values.
					if(numLoaded4.Visible)
					{
						rr.RepeatabilityEmpty4 = numEmpty4.Text + " " + lblU1.Text;
						rr.RepeatabilityLoaded4 = numLoaded4.Text + " " + lblU1.Text;
						rr.RepeatabilityDifference4 = txtDifference4.Text + " " + lblU1.Text;
					}
					if(numLoaded5.Visible)
					{
						rr.RepeatabilityEmpty5 = numEmpty5.Text + " " + lblU1.Text;
						rr.RepeatabilityLoaded5 = numLoaded5.Text + " " + lblU1.Text;
						rr.RepeatabilityDifference5 = txtDifference5.Text + " " + lblU1.Text;
					}
					if(numLoaded6.Visible)
					{
						rr.RepeatabilityEmpty6 = numEmpty6.Text + " " + lblU1.Text;
						rr.RepeatabilityLoaded6 = numLoaded6.Text + " " + lblU1.Text;
						rr.RepeatabilityDifference6 = txtDifference6.Text + " " + lblU1.Text;
					}
					if(numLoaded7.Visible)
					{
						rr.RepeatabilityEmpty7 = numEmpty7.Text + " " + lblU1.Text;
						rr.RepeatabilityLoaded7 = numLoaded7.Text + " " + lblU1.Text;
						rr.RepeatabilityDifference7 = txtDifference7.Text + " " + lblU1.Text;
					}
					if(numLoaded8.Visible)
					{
						rr.RepeatabilityEmpty8 = numEmpty8.Text + " " + lblU1.Text;
						rr.RepeatabilityLoaded8 = numLoaded8.Text + " " + lblU1.Text;
						rr.RepeatabilityDifference8 = txtDifference8.Text + " " + lblU1.Text;
					}
					if(numLoaded9.Visible)
					{
						rr.RepeatabilityEmpty9 = numEmpty9.Text + " " + lblU1.Text;
						rr.RepeatabilityLoaded9 = numLoaded9.Text + " " + lblU1.Text;
						rr.RepeatabilityDifference9 = txtDifference9.Text + " " + lblU1.Text;
					}
					if(numLoaded10.Visible)
					{
						rr.RepeatabilityEmpty10 = numEmpty10.Text + " " + lblU1.Text;
						rr.RepeatabilityLoaded10 = numLoaded10.Text + " " + lblU1.Text;
						rr.RepeatabilityDifference10 = txtDifference10.Text + " " + lblU1.Text;
					}

					rr.MaxAllowableError = Utilities.AddLeadingZero(txtAllowableErrorUoM.Text) + " " + lblU1.Text;
					rr.Uncertainty = txtUncertainty.Text + " " + lblU1.Text;
					// This is the raw value from CalcStandardDeviation, taken before it was
					// rounded for display. The thermal uncertainty below is built from it rather
					// than from the rounded text.
					rr.UnroundedStandardDeviation= _unroundedStandardDeviation;
					rr.StandardDeviation = txtStdDev.Text + " " + lblU1.Text;
					rr.Deviation = txtDeviation.Text + " " + lblU1.Text;
					rr.EDeviation = txtEDeviation.Text + " " + lblU1.Text;
					rr.AverageRepeatability = txtAvgRepeatability.Text + " " + lblU1.Text;
					rr.ControlMode = chkControlMode.Checked;					
					// RepeatabilityLoaded20 holds the CMV with its own unit when the CMV unit
					// label is shown, and an empty string otherwise.
					rr.RepeatabilityLoaded20 = lblCMVUoM.Visible ? txtCMV.Text + " " + lblCMVUoM.Text : "";

                    // Thermal uncertainty = 2x SQRT[(weighing system s)^2 + (residual error)^2]
                    if (Utilities.cr.ReportType.ToLower() == "thermal")
                    {
                        // Worked example: s = 0.0000005 gives 2 × sqrt(2.5e-13 + 5.29e-14) ≈
                        // 1.1007e-6, which is stored as "0.00000110" plus the unit. It is written
                        // to the thermal fields and also replaces rr.Uncertainty from above.
                        double wttUncertainty = 2 * Math.Sqrt(Math.Pow(_unroundedStandardDeviation, 2) + Math.Pow(0.00000023, 2));
                        Utilities.cr.ReportThermalFields.WeighingSystemStandardDeviation = rr.StandardDeviation;
                        Utilities.cr.ReportThermalFields.WeighingSystemUncertainty = wttUncertainty.ToString("F8") + " " + lblU1.Text;
                        rr.Uncertainty = Utilities.cr.ReportThermalFields.WeighingSystemUncertainty;
                    }

					// NATA uses the range as the run number. A range of 0 gives run 1, or run 2
					// for the second repeatability. Any other range takes the state machine's run
					// and advances it, so every such save uses up one run number.
					if(Utilities.cr.ReportType == "NATA")
						rr.TestRun = this._range;
					else if(this._range == 0)
						rr.TestRun = (_isSecondRepeatability) ? 2 : 1;
					else
					{
						rr.TestRun = StateMachine.GetTestRun();
						StateMachine.SetTestRun(rr.TestRun + 1);
					}

					if(lblIPR.Visible)
					{
						rr.AddedLoad1 = numAdditionalLoad1.Text;
						rr.AddedLoad2 = numAdditionalLoad2.Text;
						rr.AddedLoad3 = numAdditionalLoad3.Text;
						rr.AddedLoad4 = numAdditionalLoad4.Text;
						rr.AddedLoad5 = numAdditionalLoad5.Text;
						rr.AddedLoad6 = numAdditionalLoad6.Text;
						rr.AddedLoad7 = numAdditionalLoad7.Text;
						rr.AddedLoad8 = numAdditionalLoad8.Text;
						rr.AddedLoad9 = numAdditionalLoad9.Text;
						rr.AddedLoad10 = numAdditionalLoad10.Text;

						rr.IPR1 = txtIPR1.Text;
						rr.IPR2 = txtIPR2.Text;
						rr.IPR3 = txtIPR3.Text;
						rr.IPR4 = txtIPR4.Text;
						rr.IPR5 = txtIPR5.Text;
						rr.IPR6 = txtIPR6.Text;
						rr.IPR7 = txtIPR7.Text;
						rr.IPR8 = txtIPR8.Text;
						rr.IPR9 = txtIPR9.Text;
						rr.IPR10 = txtIPR10.Text;

						rr.D_5 = rdoD_5.Checked;
					}
				}
				else
				{
					// For SCC, the state machine's run counter is still advanced even though the
					// test is hidden, so later runs stay in step.
					rr.ReferenceWeight = "-1";
					if(cr.ReportType == "SCC")
						StateMachine.SetTestRun(StateMachine.GetTestRun() + 1);
				}
					

				// The assignments below override the test run and range chosen above. For SCC the
				// second assignment wins, so TestRun ends up equal to _range. Both MTKal types get
				// -1, and MTKalIND also takes _range as its range.
				rr.Range = Utilities.GetRange();

				if(cr.ReportType == "SCC")
					rr.TestRun = 1;

				if(cr.ReportType == "SCC")
					rr.TestRun = _range;

				if(cr.ReportType == "MTKalIND" || cr.ReportType == "MTKalLAB")
					rr.TestRun = -1;

				if(cr.ReportType == "MTKalIND")
					rr.Range = _range;

				// Pass/fail is read back from the label set by CalcMaxDifference, so it reflects
				// the last calculation shown on screen.
				if(this.lblPassed.Text == this.getText("TEXT_NO"))
					rr.WithinSpecs = false;
				else			
					rr.WithinSpecs = true;



				// The first save creates a service task and remembers its index. Later saves from
				// this form only update that task's Result. The duration is stored as the default
				// DateTime plus the elapsed time, so 90 seconds reads as 00:01:30.
				if(cr.ServiceEventReport != null)
				{
					if(_serviceTaskIndex == -1)
					{
						ServiceTask st = new ServiceTask();
						if(cr.AsFoundPerformed && !cr.AsLeftTest)
							st.TaskName = "Test Step: Repeatability As Found";
						else
							st.TaskName = "Test Step: Repeatability As Left";
						st.Result = IsTestPassed();
						st.TimeStamp = DateTime.Now;
						TimeSpan ts = DateTime.Now - _serviceTaskStart;
						st.TimeSpan = new DateTime().Add(ts);
						if(cr.ServiceEventReport.ServiceTasks == null)
							cr.ServiceEventReport.ServiceTasks = new List<ServiceTask>(); 

						cr.ServiceEventReport.ServiceTasks.Add(st);
						_serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
					}
					else
					{
						cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
					}
				}
				if (cr.ReportType == "ENAC" || cr.ReportType == "ENACSub")
				{
					// Convert.ToInt16 throws on non-numeric text. That exception ends in the
					// error-606 handler.
					cr.RepeatabilityNumberOfTests = Convert.ToInt16(ddlPoints.Text);
				}

				// An empty status means a new entry. A record with the same AsFound, Range and
				// TestRun is replaced; otherwise the record goes into the first null slot. If no
				// slot is free, the record is silently not stored.
				if(Utilities.GetStatus() == "")
				{
					bool replace = false;
				
					for(int i=0; i<cr.RepeatabilityArray.Length; i++) 
					{
						if(cr.RepeatabilityArray[i] != null && cr.RepeatabilityArray[i].AsFound == rr.AsFound && cr.RepeatabilityArray[i].Range == rr.Range && cr.RepeatabilityArray[i].TestRun == rr.TestRun) 
						{
							cr.RepeatabilityArray[i] = rr;
							replace = true;
							break;
						}
					}

					if(replace == false)
					{
						for(int i=0; i<cr.RepeatabilityArray.Length; i++) 
						{
							if(cr.RepeatabilityArray[i] == null) 
							{
								cr.RepeatabilityArray[i] = new CertificateReport.ReportRepeatability();
								cr.RepeatabilityArray[i] = rr;
								break;
							}
						}
					}

				}
				else
				{
					// In the other statuses an empty array is first given 10 slots. One scan then
					// takes the first null slot, or replaces a matching record found before that
					// slot.
					if(cr.RepeatabilityArray.Length == 0)
						cr.RepeatabilityArray = new CertificateReport.ReportRepeatability[10];

					for(int i=0; i<cr.RepeatabilityArray.Length; i++) 
					{
						if(cr.RepeatabilityArray[i] == null) 
						{
							cr.RepeatabilityArray[i] = new CertificateReport.ReportRepeatability();
							cr.RepeatabilityArray[i] = rr;
							break;
						}
						else if(cr.RepeatabilityArray[i].AsFound == rr.AsFound && cr.RepeatabilityArray[i].Range == rr.Range && cr.RepeatabilityArray[i].TestRun == rr.TestRun) 
						{
							cr.RepeatabilityArray[i] = rr;
							break;
						}
					}
				}
			} 
			catch(Exception ex) 
			{ 
				string strErrorMessage = "Error 606: " + ex.ToString();
				MessageBox.Show(strErrorMessage,"Error");
				AuditLog log = new AuditLog();
				log.Message = strErrorMessage;
				log.MessageNumber = 606;
				log.add("ModRep",true);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Asks for confirmation first. On Yes it marks the close as valid and hides the form with
		/// Cancel, so the caller can read DialogResult from the object that still exists.
		/// </summary>
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblCancel, Utilities.ButtonType.Update);
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			if(MessageBox.Show(this,Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"),Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) ==DialogResult.Yes)
			{
				this._isValidClosing = true;
				this.DialogResult = DialogResult.Cancel;
				this.Hide();
			}
		}
		/// <summary>
		/// Puts "0" into as many loaded boxes as are visible, starting from the first. This assumes
		/// the visible boxes are the leading ones.
		/// </summary>
		private void PreloadLoadedText()
		{
			for(int i=0; i<GetNumberOfTests(); i++)
				caLoaded[i].Text = "0";
		}
		/// <summary>
		/// Counts visible loaded boxes wherever they sit in caLoaded, not only the leading ones.
		/// </summary>
		private int GetNumberOfTests()
		{
			int v = 0;
			for(int i=0; i<this.caLoaded.Length; i++)
			{
				if(this.caLoaded[i].Visible)
					v++;
			}
			return v;
		}
		/// <summary>
		/// KeyPress filter. Backspace always passes. A lone decimal separator passes so a value can
		/// start with it. Otherwise the current text with the key appended at the end must be
		/// numeric, so "1.2" followed by "a" is rejected.
		/// </summary>
		private void ValidateNumericTextBox(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char) 8)
			{
				return;
			}

			string sTest = ((System.Windows.Forms.TextBox)sender).Text + e.KeyChar;

			if(sTest == System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator) {
				return;
			}

			// Carriage return (13) and form feed (12) are also swallowed, even when the text would
			// still be numeric.
			if(!Utilities.IsNumeric(sTest) || e.KeyChar == (char) 13 || e.KeyChar == (char) 12) {
				e.Handled = true;
			}
		}
		private void CalculateAllowableError()
		{
			
			double d = 0.0;
			
			this.txtAllowableErrorUoM.Text = d.ToString(Calculations.GetPrecisionD(d));
			
		}
		/// <summary>
		/// Up and down arrows step the focused numeric box by one resolution step, then recalculate
		/// everything through CalcStdDev. Text that is not numeric is left alone.
		/// </summary>
		private void CaptureKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox t = (System.Windows.Forms.TextBox) sender;
			
			if(!Utilities.IsNumeric_Regex(t.Text))
			{
				return;
			}

			double d;
			
			if (e.KeyValue==38) // Key Up
			{
				string p = "";
				d = Convert.ToDouble(t.Text);
				// For Delta ranges the step and format come from the current value itself.
				// Otherwise they come from the reference weight. If the reference cannot be
				// parsed, the FormatException is swallowed, d keeps its value and the format stays
				// empty, so default formatting is used.
				if(_workingDevice.Range.Contains("Delta"))
				{
					d += Convert.ToDouble(Calculations.GetResolutionD(d));
					p = Calculations.GetPrecisionD(d);
				}
				else
				{
					try
					{
						double tempD = Convert.ToDouble(this.txtReference.Text.Trim());
						d += Convert.ToDouble(Calculations.GetResolutionD(tempD));
						p = Calculations.GetPrecisionD(tempD);
					}
					catch(FormatException)
					{
					}
				}
				t.Text = d.ToString(p);

				// Only the up branch replaces E-notation text with the plain-digit form from
				// ConvertScientific.
				if (t.Text.IndexOf("E") != -1)
				{
					t.Text =  Utilities.ConvertScientific(d);
				}

				this.CalcStdDev(sender, e);
			}
			else if (e.KeyValue==40) // Key Down
			{
				string p = "";
				d = Convert.ToDouble(t.Text);
				if(_workingDevice.Range.Contains("Delta"))
				{
					d -= Convert.ToDouble(Calculations.GetResolutionD(d));
					p = Calculations.GetPrecisionD(d);
				}
				else
				{
					try
					{
						double tempD = Convert.ToDouble(this.txtReference.Text.Trim());
						d -= Convert.ToDouble(Calculations.GetResolutionD(tempD));
						p = Calculations.GetPrecisionD(tempD);
					}
					catch(FormatException)
					{
					}
				}

				t.Text = d.ToString(p);

                CalcStdDev(sender, e);
			}
		}
		/// <summary>
		/// Sets the pass label. Depending on configuration it compares the standard deviation or
		/// the deviation with the allowable error. Only a strictly greater value fails: 0.003
		/// against 0.002 gives red "No", and 0.002 against 0.002 passes. If either text cannot be
		/// parsed, the label keeps its last state.
		/// </summary>
		private void CalcMaxDifference(double[] points)
		{
			double dResult = 0d;

			try
			{
				double dResult2;
				if(_configureAllowableCompareStdDev)
				{
					dResult2 = Convert.ToDouble(this.txtStdDev.Text);
				}
				else
				{
					dResult2 = Convert.ToDouble(this.txtDeviation.Text);
				}
				dResult = Convert.ToDouble(this.txtAllowableErrorUoM.Text);

				if(dResult2 > dResult)
				{
					this.lblPassed.Text = this.getText("TEXT_NO");
					this.lblPassed.ForeColor = Color.Red;
				}
				else
				{
					this.lblPassed.Text = this.getText("TEXT_YES");
					this.lblPassed.ForeColor = Color.Green;
				}
			}
			catch(FormatException)
			{
				return;
			}
		}
		
		/// <summary>
		/// Writes the rounded standard deviation of the points to txtStdDev and keeps the unrounded
		/// value for UpdateReport. If the reference is not numeric, it returns and both stay as
		/// before.
		/// </summary>
		private void CalcStandardDeviation(double[] points)
		{
			if(!Utilities.IsNumeric(txtReference.Text))
				return;

			ArrayList list = new ArrayList();

			for(int i=0; i<points.Length; i++)
				list.Add(points[i]);

			// Thermal reports pass false here, so GetStandardDeviation is not allowed a variance
			// below zero. Every other type passes true.
			bool bAllowVarianceLessThanZero = (Utilities.cr.ReportType.ToLower() != "thermal");

			double dResult = Calculations.GetStandardDeviation(list, bAllowVarianceLessThanZero);

			//Added for Natl:  If StDev is less than lowest possible resolution 
			//of the device, then st Dev is equal to ( 0.41 x Resolution d(1) )
			
			if(Utilities.cr.ReportType == "NATA")
			{
				// NATA recomputes with the flag set to true and then applies a floor. With a
				// resolution of 0.01 at the reference, any result below 0.0041 becomes 0.0041.
				dResult = Calculations.GetStandardDeviation(list, true);

				double dResoluationMinimum = (.41 * Calculations.GetDoubleResolutionD(Convert.ToDouble(txtReference.Text)));
				if(dResult < dResoluationMinimum)
					dResult = dResoluationMinimum;
			}

			_unroundedStandardDeviation = dResult;

			// Record an extra decimal place for ENAC control mode and NATA.

			int intV = 1;
			if(Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
			{
				if( chkControlMode.Visible && chkControlMode.Checked)
					intV += 1;
			}

			if(Utilities.cr.ReportType == "NATA")
				intV += 1; 


			string strFormat = Calculations.GetFinestPrecision();

			if( Utilities.cr.ReportType == "ENAC" || 
				Utilities.cr.ReportType == "ENACSub" || 
				Utilities.cr.ReportType == "NATA")
				strFormat = Calculations.GetPrecisionD(Convert.ToDouble(txtReference.Text));

			// Only the last character of the precision format is parsed, so a single-digit
			// precision is assumed. "F4" becomes F5 with the base extra place, F6 with ENAC
			// control mode, and also F6 for NATA.
			int intVal = Convert.ToInt32(strFormat.Substring(strFormat.Length-1,1)) + intV;			
			strFormat = "F" + intVal;

			// THERMAL	: 7 decimals
			if(Utilities.cr.ReportType.ToLower() == "thermal")
				this.txtStdDev.Text = dResult.ToString("F7");
			else
				this.txtStdDev.Text = dResult.ToString(strFormat);
		}
		
		/// <summary>
		/// Runs when a loaded spin box changes. It resets the box's spin properties, using one
		/// extra place for ENAC in control mode, and leaves thermal boxes untouched. Then it
		/// recalculates.
		/// </summary>
		private void Loaded_TextChanged(object sender, EventArgs e)
		{
			NumericUpDown n = (NumericUpDown) sender;

			// ENAC precision has to be one place more precise.
			if(Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
			{
				if(chkControlMode.Checked && chkControlMode.Visible)
					Utils.UpdateSpinBoxProperties(ref n, 1);
				else
					Utils.UpdateSpinBoxProperties(ref n);
			}
			else if(Utilities.cr.ReportType.ToLower() != "thermal")
				Utils.UpdateSpinBoxProperties(ref n);

			CalcStdDev(sender, e);
		}

        /// <summary>
        /// points: should contain a max of 10 doubles
        /// This method calculates the standard deviation using the difference values.
        /// Example: 
        /// point [0] - 0.0061478500      points: Elength=10  
        /// point [1] - 0.0055501222
        /// point [2] - 0.0020559899
        /// point [3] - 0.0002221333
        /// point [4] - 0.0048010250
        /// point [5] - 0.0053425277
        /// point [6] - 0.0024512905
        /// point [7] - 0.0000000000
        /// </summary>
		private void CalcStdDev(object sender, EventArgs e)
		{
			// IPR must be computed before the differences, because CalcDifference reads the IPR
			// boxes. CalcDifference also refreshes the deviation.
			if(lblIPR.Visible)
				CalculateIPR();

			CalcDifference();
		
			int cnt = 0;
			for(int i=0; i<this.caLoaded.Length; i++)
			{
				if(this.caLoaded[i].Visible)
					cnt++;
			}

			// Points are taken from the first cnt rows, one per visible loaded box. The source is
			// IPR or the loaded value when configured for load, otherwise the difference text.
			// Unparsable text counts as 0.
			double[] points = new double[cnt];
			int p=0;
			
			for(int i=0; i<cnt; i++)
			{
				double dTemp = 0.0;
				try
				{
					if(_configureStdDevWithload)
					{
						if(lblIPR.Visible)
							dTemp = Convert.ToDouble(caIPR[i].Text);
						else
							dTemp = Convert.ToDouble(this.caLoaded[i].Value);
					}
					else
					{
						
						dTemp = Convert.ToDouble(caDifference[i].Text);
					}
						
				}
				catch(FormatException)
				{
					dTemp = 0.0;
				}
				points[p] = dTemp;
				p++;
			}

			// The statistics, pass/fail and uncertainty are recomputed only with two or more
			// points. With fewer, txtStdDev shows zero at the finest precision plus one place, for
			// example "0.0000" when the finest is F3, and the other fields keep their old values.
			if(points.Length > 1)
			{
				this.CalculateEDeviation();
				this.CalculateAverageRepeatability();
				this.CalcStandardDeviation(points);
				this.CalcMaxDifference(points);
				this.CalcUncertainty();
			}
			else
			{
				double dTemp = 0.0;
				
				string strFormat = Calculations.GetFinestPrecision();
				int intVal = Convert.ToInt32(strFormat.Substring(strFormat.Length-1,1)) + 1;			
				strFormat = "F" + intVal;
				this.txtStdDev.Text = dTemp.ToString(strFormat);
			}
		}

        /// <summary>
        /// EDeviation is used for absolute repeatability tests only.
        /// Example: 
        /// point [0] - 0.0061478500      points: Elength=10  
        /// point [1] - 0.0055501222
        /// point [2] - 0.0020559899
        /// point [3] - 0.0002221333
        /// point [4] - 0.0048010250
        /// point [5] - 0.0053425277
        /// point [6] - 0.0024512905
        /// point [7] - 0.0000000000
        /// </summary>
		private void CalculateEDeviation()
		{
			// Writes the spread, largest minus smallest, of the visible rows, stopping at the
			// first hidden row. Despite their names, min ends up holding the largest value and max
			// the smallest. Readings 10.002, 9.998 and 10.001 give 0.004.
			if(!Utilities.IsNumeric(txtReference.Text))
				return;

			// THERMAL
			double dRef = Convert.ToDouble(this.txtReference.Text);

			double min = Double.MinValue; 
			double max = Double.MaxValue;

			for(int i=0; i<caLoaded.Length; i++)
			{
				if(!caLoaded[i].Visible)
					break;

				// With control mode shown but unchecked, the IPR texts are used and non-numeric
				// ones are skipped. Otherwise the loaded spin box values are used.
				if(chkControlMode.Visible == true && chkControlMode.Checked == false)
				{
					if(Utilities.IsNumeric(caIPR[i].Text))
					{
						if(Convert.ToDouble(caIPR[i].Text) > min)
							min = Convert.ToDouble(caIPR[i].Text);

						if(Convert.ToDouble(caIPR[i].Text) < max)
							max = Convert.ToDouble(caIPR[i].Text);
					}
				}
				else
				{
					if(Convert.ToDouble(caLoaded[i].Value) > min)
						min = Convert.ToDouble(caLoaded[i].Value);

					if(Convert.ToDouble(caLoaded[i].Value) < max)
						max = Convert.ToDouble(caLoaded[i].Value);
				}
			}

			double result = min - max;

			// Scientific notation issue fixed below
			string format = "";

			// THERMAL
			if(Utilities.cr.ReportType.ToLower() == "thermal")
			{
				format = "F7";				
			}
			else
			{
				format = Calculations.GetPrecisionD(dRef);
				// The extra decimal place depends only on the checkbox being visible, not on
				// whether it is checked.
				if(chkControlMode.Visible)
				{
					// ENAC precision has to be one place more precise.
					int intVal = Convert.ToInt32(format.Substring(format.Length-1,1)) + 1;	
					format = "F" + intVal;
				}
			}

			this.txtEDeviation.Text = result.ToString(format); 
		}

        /// <summary>
        /// Example: 
        /// point [0] - 0.0061478500      points: Elength=10  
        /// point [1] - 0.0055501222
        /// point [2] - 0.0020559899
        /// point [3] - 0.0002221333
        /// point [4] - 0.0048010250
        /// point [5] - 0.0053425277
        /// point [6] - 0.0024512905
        /// point [7] - 0.0000000000
        /// </summary>
		private void CalculateAverageRepeatability()
		{
			// Plain mean of all visible loaded values, written with default number formatting, so
			// 10.002 and 9.998 show as "10". CalcStdDev calls it only with at least two visible
			// rows, so counter is never zero on that path.
			int counter = 0; 
			double avg = 0;
			for(int i=0; i<caLoaded.Length; i++)
			{
				if(caLoaded[i].Visible)
				{
					counter++;
					avg += Convert.ToDouble(caLoaded[i].Value);
				}
			}

			double result = avg / counter;
			this.txtAvgRepeatability.Text = result.ToString();
		}

		private void DeterminePassFail(double result)
		{
		}
		#endregion	
		#region Public Methods

		# region Malfunction
		/// <summary>
		/// Acts only for as-found tests. In a new entry it stores an as-found record with reference
		/// "-1" and WithinSpecs false, then closes with OK. It returns and leaves the form open for
		/// ENACSub, or when any as-found record exists before the first empty slot. In Edit status
		/// it only closes with OK.
		/// </summary>
		public void Malfunction()
		{
			// This method will save a pass result under Repeatablity test and
			// allow the UI to continue on to the Tolerance UI
			if (Utilities.IsAsLeft == false)
			{
				if (Utilities.GetStatus() == "")
				{
					if (Utilities.cr.ReportType == "ENACSub")
					{
						return;
					}
					for (int i = 0; i < Utilities.cr.RepeatabilityArray.Length; i++)
					{
						if (Utilities.cr.RepeatabilityArray[i] == null)
						{
							break;
						}
						else if (Utilities.cr.RepeatabilityArray[i].AsFound)
						{
							return;
						}
					}

					// create new object to save in the RepeatabilityArray
					CertificateReport.ReportRepeatability rr = new CertificateReport.ReportRepeatability();
					rr.Range = Utilities.GetRange();
					rr.AsFound = true;
					rr.ReferenceWeight = "-1";
					rr.WithinSpecs = false;

					// replace exiting object if already there
					bool replace = false;
					// Unlike UpdateReport, the match here ignores TestRun: any as-found record for
					// the same range is replaced.
					for (int i = 0; i < Utilities.cr.RepeatabilityArray.Length; i++)
					{
						if (Utilities.cr.RepeatabilityArray[i] != null && Utilities.cr.RepeatabilityArray[i].AsFound == rr.AsFound && Utilities.cr.RepeatabilityArray[i].Range == rr.Range)
						{
							Utilities.cr.RepeatabilityArray[i] = rr;
							replace = true;
							break;
						}
					}

					if (replace == false)
					{
						for (int i = 0; i < Utilities.cr.RepeatabilityArray.Length; i++)
						{
							if (Utilities.cr.RepeatabilityArray[i] == null)
							{
								Utilities.cr.RepeatabilityArray[i] = new CertificateReport.ReportRepeatability();
								Utilities.cr.RepeatabilityArray[i] = rr;
								break;
							}
						}
					}
					this._isValidClosing = true;
					this.DialogResult = DialogResult.OK;
					this.Hide();
					return;
				}
				else if (Utilities.GetStatus() == "Edit")
				{
					this._isValidClosing = true;
					this.DialogResult = DialogResult.OK;
					this.Hide();
				}

			}
		}

		#endregion

		/// <summary>
		/// Computes the expanded uncertainty 2·sqrt(s² + u² + (e/√3)²) into txtUncertainty. Here s
		/// is the displayed standard deviation, u is the reference weight's uncertainty for its
		/// class, and e is the linearity max error. With s = 0.001, u = 0 and e = 0.003 the result
		/// is "0.00400000".
		/// </summary>
		private void CalcUncertainty()
		{
			if(Utilities.IsNumeric_Regex(txtStdDev.Text))
			{
				double dStandardError = Convert.ToDouble(this.txtStdDev.Text);

				CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
				
				// A zero standard deviation is replaced by 0.577 times the resolution at zero, so
				// a resolution of 0.01 gives 0.00577.
				if(dStandardError == 0)
				{
					dStandardError = 0.577 * Convert.ToDouble(Calculations.GetResolutionD(0d));
				}

				double dResolutionErrors = 0;
				int i;

				// Uses linearity records of the same phase (as-found or as-left) and the current
				// range, reading only the number before the first space. If several records match,
				// the last one wins. Malfunction or a skipped as-found forces it to 0.
				for(i=0; i < Utilities.cr.LinearityArray.Length; i++)
				{
					if(Utilities.cr.LinearityArray[i] != null && Utilities.cr.LinearityArray[i].AsFound != Utilities.IsAsLeft && Utilities.cr.LinearityArray[i].Range == Utilities.GetRange())
					{
						if(Utilities.cr.LinearityArray[i].MaxError.Split(' ')[0] != "")
						{
							if(Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
							{
								dResolutionErrors = 0;
							}
							else
							{
								dResolutionErrors = Convert.ToDouble(Utilities.cr.LinearityArray[i].MaxError.Split(' ')[0]);
							}
						}
					}
				}


				double dTemp = 0.0, dReferenceWeight = 0.0;
				Span sp = null;
				sp = Span.GetSpan(Utilities._workingDevice);
                // A comparable model, when set, supplies the span and so the weight class. With no
                // span found, the class is empty.
                if (String.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
                {
                    sp = Span.GetSpan(Utilities._workingDevice);
                }
                else
                {
                    sp = Span.GetSpan(Utilities._workingModel);
                }
                string wClass = ((sp == null) ? "" : sp.WeightClass);

				try
				{
					// The reference is converted to grams using the unit label before looking up
					// its uncertainty. A non-numeric reference ends the method and leaves the old
					// uncertainty text.
					dReferenceWeight = Convert.ToDouble(this.txtReference.Text);
					dReferenceWeight = Utilities.ConvertToGrams(dReferenceWeight, this.lblU1.Text.Trim());
				}
				catch(FormatException)
				{
					return;
				}

				dTemp = Uncertainty.getUncertainty(dReferenceWeight, wClass);
				double uncert =  2 * Math.Sqrt(Math.Pow(dStandardError,2) + Math.Pow(dTemp,2) + Math.Pow(dResolutionErrors/Math.Sqrt(3),2));

				txtUncertainty.Text = uncert.ToString("F8");
			}
		}

		/// <summary>
		/// Fills each IPR box with loaded minus added load plus half the resolution, at the
		/// reference precision plus one place. For example, loaded 10.005, added 10.000 and
		/// resolution 0.001 give 0.0055. Rows whose loaded value is not numeric are blanked. The
		/// loop bound assumes caDifference, caLoaded, caAddedLoad and caIPR all have the same
		/// length.
		/// </summary>
		private void CalculateIPR()
		{
			if(!Utilities.IsNumeric(txtReference.Text))
				return;

			for(int i=0; i<caDifference.Length; i++)
			{
				if(Utilities.IsNumeric(caLoaded[i].Value))
				{
					decimal temp = Convert.ToDecimal(caLoaded[i].Value) - caAddedLoad[i].Value + Convert.ToDecimal(Calculations.GetDoubleResolutionD(Convert.ToDouble(caLoaded[i].Value)))/2;
					
					string strFormat = Calculations.GetPrecisionD(Convert.ToDouble(this.txtReference.Text));
					int intVal = Convert.ToInt32(strFormat.Substring(strFormat.Length-1,1)) + 1;			
					strFormat = strFormat.Substring(0,strFormat.Length-1) + intVal.ToString();
					this.caIPR[i].Text = temp.ToString(strFormat);
				}
				else
				{
					this.caIPR[i].Text = "";
				}
			}		
		}

		/// <summary>
		/// Fills every difference box using the formula chosen by _configureDifferenceCalc. If the
		/// reference is not numeric, every difference box is blanked.
		/// </summary>
		private void CalcDifference()
		{
			for(int i=0; i<caDifference.Length; i++)
			{
				if(Utilities.IsNumeric(txtReference.Text))
				{
					// The texts, not Value: a restored reading is put in as text (InitTxtFields).
					double dLoaded = Utilities.IsNumeric(caLoaded[i].Text) ? Convert.ToDouble(caLoaded[i].Text) : 0;
					double dEmpty = Utilities.IsNumeric(caEmpty[i].Text) ? Convert.ToDouble(caEmpty[i].Text) : 0;
					double dTemp = 0.0;

					switch(_configureDifferenceCalc)
					{
						// Load - Tare Load
						case 1:
							// With IPR shown, the difference is IPR minus the reference, and a
							// non-numeric IPR blanks the box and moves to the next row.
							if(lblIPR.Visible)
							{
								if(!Utilities.IsNumeric(caIPR[i].Text))
								{
									caDifference[i].Text = "";
									continue;
								}
								
								double dRef = Convert.ToDouble(this.txtReference.Text.Trim());
								dTemp = Convert.ToDouble(caIPR[i].Text) - dRef;
								string strFormat = "";
								
								// THERMAL
								if(Utilities.cr.ReportType.ToLower() == "thermal")
								{
									strFormat = "F7";
								}
								else
								{
									strFormat = Calculations.GetPrecisionD(dRef);
									int intVal = Convert.ToInt32(strFormat.Substring(strFormat.Length-1,1)) + 1;
									strFormat = "F" + intVal.ToString();
								}
			

								caDifference[i].Text = dTemp.ToString(strFormat);
							}
							else
							{
								// Scientific notation issue fixed below
								string strFormat = Calculations.GetPrecisionD(Convert.ToDouble(this.txtReference.Text.Trim()));
								
								// ENAC types measure against the CMV when it is visible and
								// numeric, otherwise against the reference. Other types use loaded
								// minus empty.
								if(Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
								{
									double dRef = 0.0;
									if(txtCMV.Visible == true && Utilities.IsNumeric(txtCMV.Text) == true)
									{
										dRef = Convert.ToDouble(txtCMV.Text.Trim());
									}
									else
									{
										dRef = Convert.ToDouble(this.txtReference.Text.Trim());
									}
									
									dTemp = dLoaded - dRef;

									if(chkControlMode.Visible)
									{
										// ENAC precision has to be one place more precise.
										int intVal = Convert.ToInt32(strFormat.Substring(strFormat.Length-1,1)) + 1;
										strFormat = "F" + intVal.ToString();
									}
								}
								else
								{
									dTemp = dLoaded - dEmpty;
								}


								caDifference[i].Text = dTemp.ToString(strFormat);
							}
							break;
						case 3:
							// one click only for repeatablity 3
							dTemp = dLoaded - dEmpty;

							// THERMAL
							string strFormat3;
							
							// Mode 3 formats with the precision of the difference itself rather
							// than the reference.
							if(Utilities.cr.ReportType.ToLower() != "thermal")
								strFormat3 = Calculations.GetPrecisionD(dTemp);
							else
								strFormat3 = "F7";

							caDifference[i].Text = dTemp.ToString(strFormat3);
							break;
						default:
							// The default mode takes the absolute gap to the reference, so
							// reference 10.000 and loaded 9.998 give 0.002. The extra place
							// applies only to ENAC, not ENACSub, and only when _controlMode is
							// set.
							double r = Convert.ToDouble(this.txtReference.Text.Trim());
							double temp = r - dLoaded;
							dTemp = Math.Abs(temp);

							// THERMAL
							string strFormat2;
							
							if(Utilities.cr.ReportType.ToLower() != "thermal")
								strFormat2 = Calculations.GetPrecisionD(Convert.ToDouble(this.txtReference.Text.Trim()));
							else
								strFormat2 = "F7";

							if(Utilities.cr.ReportType == "ENAC" && _controlMode == true)
							{
								// ENAC precision has to be one place more precise.
								int intVal = Convert.ToInt32(strFormat2.Substring(strFormat2.Length-1,1)) + 1;
								strFormat2 = strFormat2.Substring(0,strFormat2.Length-1) + intVal.ToString();
							}

							caDifference[i].Text = dTemp.ToString(strFormat2);
							break;
					}
				}
				else
				{
					caDifference[i].Text = "";
				}
			}
			// Deviation is refreshed after every difference pass so that it always matches the
			// current differences.
			CalcDeviation();
		}
		#endregion
	}
}
