/*
 * Fills the repeatability form from three sources: the saved report record, the working device's
 * last-run values, and the in-memory report array when the user navigates back. It also supplies
 * default readings when a row's field is entered, and averages the difference column.
 * InitTxtFields reads the stored repeatability record for the current range, as-found/as-left
 * state and run. InitData applies device defaults by report type and ends with PrepopulateData
 * when going back. EnterEmpty and EnterLoaded fill a blank field from the reference weight or from
 * the row above, then call CalcDifference.
 */
using System;
using System.Windows.Forms;
using DataAccess;
using Core;

namespace Core
{
	/// <summary>
	/// Summary description for ModRepeatability.
	/// </summary>
	public partial class ModRepeatability : System.Windows.Forms.Form
	{
		#region UI Helper functions
		/// <summary>
		/// Each stored value is reduced to its first space-separated token before display, so a
		/// saved "12.5 kg" shows as "12.5". Any exception, including a bad number, ends the loading
		/// at that point and goes to the error handler below.
		/// </summary>
		private void InitTxtFields()
		{
			// This check uses the allowable box's text before this method overwrites it near the
			// end. So an initially empty box stays editable even after a value is loaded.
			if(txtAllowableErrorUoM.Text == "")
			{
				txtAllowableErrorUoM.ReadOnly = false;
				txtAllowableErrorUoM.TabStop = true;
			}

			try
			{
				DataAccess.CertificateReport cr = CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());
				DataAccess.CertificateReport.ReportRepeatability rr = new DataAccess.CertificateReport.ReportRepeatability();
				// The third argument is the negation of IsAsLeft, which selects the as-found
				// record. The last argument chooses run 2 for a second repeatability and run 1
				// otherwise.
				rr = CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(), Utilities.GetRange(), !Utilities.IsAsLeft, (_isSecondRepeatability?2:1));
				this.chkControlMode.Checked = rr.ControlMode;
				// IPRControlSetup receives the inverse of the stored control mode here. The mode
				// may still be forced on further down, after this call has already run.
				if(Utilities.cr.ReportType != "DAQ3")
					{
						this.IPRControlSetup(!chkControlMode.Checked);
					}

				if(Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
				{
					this.txtReference.Text = rr.ReferenceWeight.Split(' ')[0];
				}

				this.numEmpty1.Text = rr.RepeatabilityEmpty1.Split(' ')[0];
				this.numEmpty2.Text = rr.RepeatabilityEmpty2.Split(' ')[0];
				this.numEmpty3.Text = rr.RepeatabilityEmpty3.Split(' ')[0];
				this.numLoaded1.Text = rr.RepeatabilityLoaded1.Split(' ')[0];
				this.numLoaded2.Text = rr.RepeatabilityLoaded2.Split(' ')[0];
				this.numLoaded3.Text = rr.RepeatabilityLoaded3.Split(' ')[0];
				this.txtDifference1.Text = rr.RepeatabilityDifference1.Split(' ')[0];
				this.txtDifference2.Text = rr.RepeatabilityDifference2.Split(' ')[0];
				this.txtDifference3.Text = rr.RepeatabilityDifference3.Split(' ')[0];
				// Rows 1 to 3 are always filled, so the count starts at 3. Each later row is
				// checked on its own, and the highest row with a non-empty loaded reading sets the
				// count. For example, if rows 4 and 6 are filled but row 5 is blank, the count
				// becomes 6.
				int ptsRequired = 3;
				if(rr.RepeatabilityLoaded4 != "")
				{
					this.numEmpty4.Text = rr.RepeatabilityEmpty4.Split(' ')[0];
					this.numLoaded4.Text = rr.RepeatabilityLoaded4.Split(' ')[0];
					this.txtDifference4.Text = rr.RepeatabilityDifference4.Split(' ')[0];
					ptsRequired = 4;
				}
				if(rr.RepeatabilityLoaded5 != "")
				{
					this.numEmpty5.Text = rr.RepeatabilityEmpty5.Split(' ')[0];
					this.numLoaded5.Text = rr.RepeatabilityLoaded5.Split(' ')[0];
					this.txtDifference5.Text = rr.RepeatabilityDifference5.Split(' ')[0];
					ptsRequired = 5;
				}
				if(rr.RepeatabilityLoaded6 != "")
				{
					this.numEmpty6.Text = rr.RepeatabilityEmpty6.Split(' ')[0];
					this.numLoaded6.Text = rr.RepeatabilityLoaded6.Split(' ')[0];
					this.txtDifference6.Text = rr.RepeatabilityDifference6.Split(' ')[0];
					ptsRequired = 6;
				}
				if(rr.RepeatabilityLoaded7 != "")
				{
					this.numEmpty7.Text = rr.RepeatabilityEmpty7.Split(' ')[0];
					this.numLoaded7.Text = rr.RepeatabilityLoaded7.Split(' ')[0];
					this.txtDifference7.Text = rr.RepeatabilityDifference7.Split(' ')[0];
					ptsRequired = 7;
				}
				if(rr.RepeatabilityLoaded8 != "")
				{
					this.numEmpty8.Text = rr.RepeatabilityEmpty8.Split(' ')[0];
					this.numLoaded8.Text = rr.RepeatabilityLoaded8.Split(' ')[0];
					this.txtDifference8.Text = rr.RepeatabilityDifference8.Split(' ')[0];
					ptsRequired = 8;
				}
				if(rr.RepeatabilityLoaded9 != "")
				{
					this.numEmpty9.Text = rr.RepeatabilityEmpty9.Split(' ')[0];
					this.numLoaded9.Text = rr.RepeatabilityLoaded9.Split(' ')[0];
					this.txtDifference9.Text = rr.RepeatabilityDifference9.Split(' ')[0];
					ptsRequired = 9;
				}
				if(rr.RepeatabilityLoaded10 != "")
				{
					this.numEmpty10.Text = rr.RepeatabilityEmpty10.Split(' ')[0];
					this.numLoaded10.Text = rr.RepeatabilityLoaded10.Split(' ')[0];
					this.txtDifference10.Text = rr.RepeatabilityDifference10.Split(' ')[0];
					ptsRequired = 10;
				}
				// A blank first token becomes 0; any other token goes through Convert.ToDecimal. A
				// non-numeric token, or a value outside the control's Minimum..Maximum range,
				// throws and ends loading in the catch block.
				this.numAdditionalLoad1.Value = (rr.AddedLoad1.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad1.Split(' ')[0]);
				this.numAdditionalLoad2.Value = (rr.AddedLoad2.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad2.Split(' ')[0]);
				this.numAdditionalLoad3.Value = (rr.AddedLoad3.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad3.Split(' ')[0]);
				this.numAdditionalLoad4.Value = (rr.AddedLoad4.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad4.Split(' ')[0]);
				this.numAdditionalLoad5.Value = (rr.AddedLoad5.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad5.Split(' ')[0]);
				this.numAdditionalLoad6.Value = (rr.AddedLoad6.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad6.Split(' ')[0]);
				this.numAdditionalLoad7.Value = (rr.AddedLoad7.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad7.Split(' ')[0]);
				this.numAdditionalLoad8.Value = (rr.AddedLoad8.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad8.Split(' ')[0]);
				this.numAdditionalLoad9.Value = (rr.AddedLoad9.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad9.Split(' ')[0]);
				this.numAdditionalLoad10.Value = (rr.AddedLoad10.Split(' ')[0] == "") ? 0 : System.Convert.ToDecimal(rr.AddedLoad10.Split(' ')[0]);

				// An empty first added load forces control mode on, replacing the stored value set
				// above, except for DAQ3 reports.
				if(rr.AddedLoad1 == "" && Utilities.cr.ReportType != "DAQ3")
				{
					this.chkControlMode.Checked = true;
				}

				// The D_5 flag chooses between the two radio buttons; false selects rdoD_10.
				if(rr.D_5)
					this.rdoD_5.Checked = true;
				else
					this.rdoD_10.Checked = true;

				// The control layout is updated for the derived point count before the dropdown
				// text is set to the same number.
				this.UpdateControls(ptsRequired);
				this.ddlPoints.Text = ptsRequired.ToString();
				this.txtAllowableErrorUoM.Text = rr.MaxAllowableError.Split(' ')[0];
				this.txtUncertainty.Text = rr.Uncertainty.Split(' ')[0];
				if (Utilities.cr.ReportType == "ENACSub" || Utilities.cr.ReportType == "ENAC")
				{
					this.SetupNumericControls();
				}

			}
			catch (Exception ex)
			{
				// Failures are shown to the user and logged as message 606 under "ModRep". The
				// exception is not rethrown, so the form stays open with whatever fields were set
				// before the failure.
				string errorMsg = "Error 606: "+ex.ToString();
				MessageBox.Show(errorMsg,"Error");
				AuditLog log = new AuditLog();
				log.Message = errorMsg;
				log.MessageNumber = 606;
				log.add("ModRep", true);
			}
		}

		/// <summary>
		/// Seeds the form from the working device's last-run values, with branches per report type
		/// and per run. A back navigation can then overwrite the readings with the in-memory
		/// record.
		/// </summary>
		private void InitData()
		{
			Device workingDevice = Utilities._workingDevice;

			if(Utilities.GetSourceOfSpecs() != "Synerex Toledo" || Utilities.cr.ReportType == "MTKalIND" || Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "NATA"|| Utilities.cr.ReportType == "DAQ3" || Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
			{
				// A point count of zero means nothing is stored, so the layout and dropdown are
				// left as they are.
				if(workingDevice.LastTimeRepeatabilityPoints != 0)
				{
					this.UpdateControls(workingDevice.LastTimeRepeatabilityPoints);

					this.ddlPoints.Text = workingDevice.LastTimeRepeatabilityPoints.ToString();

					// "-1" in the weights-applied field marks the test as not applicable. For
					// MTKal reports, the range that comes first by order clears that mark again.
					if(workingDevice.LastTimeRepeatabilityWeightsApplied == "-1") 
					{
						chkTestNA.Checked = true;

						if(Utilities.cr.ReportType == "MTKalIND" || Utilities.cr.ReportType == "MTKalLAB")
						{
							if(this._range == Calculations.GetRangeByOrder(1))
								chkTestNA.Checked = false;
						}
					}
				}

				// A second repeatability reads the "2" device fields, except for NATA and SCC, which
				// always uses the first-run fields.
				if(!this._isSecondRepeatability || Utilities.cr.ReportType == "NATA" || Utilities.cr.ReportType == "SCC")
				{
					// The stored allowable is shown first, then replaced by the OIML tolerance
					// computed from the reference weight; that tolerance is 0 when the reference
					// is not numeric. The tolerance is doubled for Full_Dual, so 0.05 becomes 0.1.
					// DAQ3 then goes back to the stored value.
					if(workingDevice.LastTimeRepeatabilityAllowable != "")
					{
						this.txtAllowableErrorUoM.Text = workingDevice.LastTimeRepeatabilityAllowable ;

						double allowable = 0.0;
						if (Utilities.IsNumeric(this.txtReference.Text))
						{
							double refWgt = System.Convert.ToDouble(this.txtReference.Text);
							allowable = Calculations.GetOIMLTolerance(refWgt, Utilities.GetModelClass());
						}
						this.txtAllowableErrorUoM.Text = Utilities.ConvertScientific(allowable);
						
						// for Type Full_Dual the allowable is doubled
						if(Utilities.GetToleranceType() == Utilities.ToleranceType.Full_Dual)
						{
							allowable = allowable  *  2;
						}
						
						this.txtAllowableErrorUoM.Text = Utilities.ConvertScientific(allowable);

						// for DAQMaster3 take it from the db
						if(Utilities.cr.ReportType == "DAQ3")
						{
							txtAllowableErrorUoM.Text = workingDevice.LastTimeRepeatabilityAllowable;
						}						
					}

					// texts some reports' receive their values from RS232 and must be retrieved and suplied to Repeatability screen
					if(Utilities.cr.ReportType == "MTKalIND" || Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "NATA")
					{
						// The string holds per-range entries separated by ':', and each entry is
						// "range@weight". Its last character is dropped before splitting. For
						// example, "1@100:2@200:" gives the entries "1@100" and "2@200", and range
						// 2 gets the reference "200". An entry that matches the range must contain
						// '@', otherwise indexing [1] throws.
						if(workingDevice.RepeatabilityRefWt2.Length > 0)
						{
							string allInfo = workingDevice.RepeatabilityRefWt2.Substring(0, workingDevice.RepeatabilityRefWt2.Length - 1);
							foreach(string rangeInformation in allInfo.Split(':'))
							{
								string[] refwgtVals = rangeInformation.Split('@');
								if(refwgtVals[0] == this._range.ToString())
								{
									this.txtReference.Text = refwgtVals[1];

									if (Utilities.cr.ReportType != "SCC")
									{
										// The leave handler runs with _allowableRecalcOnRefLeave
										// cleared, and the caller's value is put back afterwards.
										// SCC calls the handler with the flag unchanged.
										bool linkRecalc = this._allowableRecalcOnRefLeave;
										this._allowableRecalcOnRefLeave = false;
										this.txtReference_Leave(this.txtReference, new EventArgs());
										this._allowableRecalcOnRefLeave = linkRecalc;
									} 
									else 
									{
										this.txtReference_Leave(this.txtReference, new EventArgs());
									}
									break;
								}
							}
						}
						else if(Utilities.cr.ReportType == "SCC" && workingDevice.LastTimeRepeatabilityWeightsApplied != "") 
						{
							this.txtReference.Text = workingDevice.LastTimeRepeatabilityWeightsApplied;
							this.txtReference_Leave(this.txtReference, new EventArgs());
						}
					}
					else if(workingDevice.LastTimeRepeatabilityWeightsApplied != ""  && workingDevice.LastTimeRepeatabilityWeightsApplied != "-1")
					{
						this.txtReference.Text = workingDevice.LastTimeRepeatabilityWeightsApplied;
						this._initialReferenceWeight = System.Convert.ToDouble(workingDevice.LastTimeRepeatabilityWeightsApplied);
						 
						bool linkRecalc = this._allowableRecalcOnRefLeave;
						this._allowableRecalcOnRefLeave = false;
						this.txtReference_Leave(this.txtReference, new EventArgs());
						this._allowableRecalcOnRefLeave = linkRecalc;

						// When a DAQ3 report is resumed or edited, the reference and allowable
						// cannot be changed.
						if(Utilities.cr.ReportType == "DAQ3" && (Utilities.GetStatus() == "Resume" || Utilities.GetStatus() == "Edit")) 
						{
							this.txtReference.ReadOnly = true;
							this.txtAllowableErrorUoM.ReadOnly = true;
						}
					}
				} 
				else 
				{
					// The second run reads the device's "2" fields and treats "-1" as no
					// reference.
					if(workingDevice.RepeatabilityAllowable2 != "")
					{
						this.txtAllowableErrorUoM.Text = workingDevice.RepeatabilityAllowable2;      
					}

					if(workingDevice.RepeatabilityRefWt2 != "" && workingDevice.RepeatabilityRefWt2 != "-1")
					{
						this.txtReference.Text = workingDevice.RepeatabilityRefWt2;
						this._initialReferenceWeight = System.Convert.ToDouble(workingDevice.RepeatabilityRefWt2);

						bool linkRecalc = this._allowableRecalcOnRefLeave;
						this._allowableRecalcOnRefLeave = false;
						this.txtReference_Leave(this.txtReference, new EventArgs());
						this._allowableRecalcOnRefLeave = linkRecalc;
					}

					// for day2 of repeatability for daqmaster3 same parameters as first repeatability entered its values
					if(Utilities.cr.ReportType == "DAQ3" && workingDevice.LastTimeRepeatabilityWeightsApplied != "")
					{
						this.txtReference.Text = workingDevice.LastTimeRepeatabilityWeightsApplied;
						this.txtAllowableErrorUoM.Text = workingDevice.LastTimeRepeatabilityAllowable;
						this.txtReference.ReadOnly = true;
						this.txtAllowableErrorUoM.ReadOnly = true;

						bool linkRecalc = this._allowableRecalcOnRefLeave;
						this._allowableRecalcOnRefLeave = false;
						this.txtReference_Leave(this.txtReference, new EventArgs());
						this._allowableRecalcOnRefLeave = linkRecalc;
					}
				}
			}

			// This sits outside the report-type condition, so a resumed ENACSub report always
			// locks the allowable and control mode.
			if(Utilities.cr.ReportType == "ENACSub" && Utilities.GetStatus() == "Resume")
			{
				this.txtAllowableErrorUoM.ReadOnly = true;
				this.chkControlMode.Enabled = false;
			}


			// On back navigation, the first non-null record whose as-found flag and range match
			// the current screen fills the readings. The method returns there, so later matches
			// are ignored.
			if(Utilities.IsBack())
			{
				for(int i = 0; i < Utilities.cr.RepeatabilityArray.Length; i++)
				{
					if(Utilities.cr.RepeatabilityArray[i] != null)
					{
						if(Utilities.cr.RepeatabilityArray[i].AsFound == !Utilities.IsAsLeft
							&& Utilities.cr.RepeatabilityArray[i].Range == Utilities.GetRange())
						{
							DataAccess.CertificateReport.ReportRepeatability rr = new DataAccess.CertificateReport.ReportRepeatability();
							rr = Utilities.cr.RepeatabilityArray[i];
							this.PrepopulateData(rr);
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies all ten empty and loaded readings plus the reference, each cut to its first
		/// token, then recomputes. A placeholder sender is passed to CalcStdDev. Differences and
		/// added loads are not copied here.
		/// </summary>
		private void PrepopulateData(DataAccess.CertificateReport.ReportRepeatability rr)
		{
			this.numEmpty1.Text = rr.RepeatabilityEmpty1.Split(' ')[0];
			this.numEmpty2.Text = rr.RepeatabilityEmpty2.Split(' ')[0];
			this.numEmpty3.Text = rr.RepeatabilityEmpty3.Split(' ')[0];
			this.numEmpty4.Text = rr.RepeatabilityEmpty4.Split(' ')[0];
			this.numEmpty5.Text = rr.RepeatabilityEmpty5.Split(' ')[0];
			this.numEmpty6.Text = rr.RepeatabilityEmpty6.Split(' ')[0];
			this.numEmpty7.Text = rr.RepeatabilityEmpty7.Split(' ')[0];
			this.numEmpty8.Text = rr.RepeatabilityEmpty8.Split(' ')[0];
			this.numEmpty9.Text = rr.RepeatabilityEmpty9.Split(' ')[0];
			this.numEmpty10.Text = rr.RepeatabilityEmpty10.Split(' ')[0];

			this.numLoaded1.Text = rr.RepeatabilityLoaded1.Split(' ')[0];
			this.numLoaded2.Text = rr.RepeatabilityLoaded2.Split(' ')[0];
			this.numLoaded3.Text = rr.RepeatabilityLoaded3.Split(' ')[0];
			this.numLoaded4.Text = rr.RepeatabilityLoaded4.Split(' ')[0];
			this.numLoaded5.Text = rr.RepeatabilityLoaded5.Split(' ')[0];
			this.numLoaded6.Text = rr.RepeatabilityLoaded6.Split(' ')[0];
			this.numLoaded7.Text = rr.RepeatabilityLoaded7.Split(' ')[0];
			this.numLoaded8.Text = rr.RepeatabilityLoaded8.Split(' ')[0];
			this.numLoaded9.Text = rr.RepeatabilityLoaded9.Split(' ')[0];
			this.numLoaded10.Text = rr.RepeatabilityLoaded10.Split(' ')[0];
			
			this.txtReference.Text = rr.ReferenceWeight.Split(' ')[0];
			
			this.CalcStdDev(new object(), new EventArgs());
		}

		/// <summary>
		/// Finds the entered field in caEmpty and marks it as visited. If the sender is not in the
		/// array, the index stays 0 and the field is handled as row 1.
		/// </summary>
		private void EnterEmpty(object sender, EventArgs e)
		{
			NumericUpDown empty = (NumericUpDown)sender;
			int actualIndex = 0;
			for(int i = 0; i < caEmpty.Length; i++)
			{
				if(caEmpty[i] == empty)
				{
					actualIndex = i;
					this._hitTestEmpty[i] = true;
					break;
				}
			}

			this._hitTestEmpty[actualIndex] = true;
			// Row 1 defaults a blank field to zero, but only when the reference is numeric. Delta
			// ranges on non-thermal reports use the finest precision. Thermal reports use "F7", so
			// 0 becomes "0.0000000". All others use the precision derived from the reference
			// weight.
			if (actualIndex == 0)
			{
				double actualValue = 0;
				if(Utilities.IsNumeric_Regex(this.txtReference.Text))
				{
					string format = "";
					if(Utilities.cr.ReportType.ToLower() != "thermal" && _workingDevice.Range.Contains("Delta"))
					{
						format = Calculations.GetFinestPrecision();
					}
					else
					{
						double refWeight = System.Convert.ToDouble(txtReference.Text);
						if(Utilities.cr.ReportType.ToLower() == "thermal")
						{
							format = "F7";
						}
						else
						{
							format = Calculations.GetPrecisionD(refWeight);
						}
					}
					if(empty.Text == "")
						empty.Text = actualValue.ToString(format);
				}
			}
			else if(caEmpty[actualIndex].Text == "")
			{
				int prevActualInd = actualIndex-1;
				if(Utilities.IsNumeric_Regex(this.caEmpty[prevActualInd].Text))
				{
					this.caEmpty[actualIndex].Text = this.caEmpty[prevActualInd].Text;
				}
			}
			// Differences are recomputed on every entry, even when no field changed.
			this.CalcDifference();
		}

		/// <summary>
		/// Works like EnterEmpty for the loaded column. Row 1 defaults to the reference weight,
		/// formatted with the precision derived from that weight; later blank rows copy the row
		/// above.
		/// </summary>
		private void EnterLoaded(object sender, EventArgs e)
		{
			NumericUpDown txtLoaded = (NumericUpDown)sender;
			int actualIndex = 0;

			for(int i = 0; i < caLoaded.Length; i++)
			{
				if(caLoaded[i] == txtLoaded)
				{
					actualIndex = i;
					break;
				}
			}
			this._hitTestLoaded[actualIndex] = true;

			double actualValue = 0;
			if(actualIndex == 0)
			{
				if(Utilities.IsNumeric_Regex(this.txtReference.Text))
				{
					actualValue = System.Convert.ToDouble(this.txtReference.Text);
					if(txtLoaded.Text == "")
						txtLoaded.Text = actualValue.ToString(Calculations.GetPrecisionD(actualValue));
				}
			}
			else if(caLoaded[actualIndex].Text == "")
			{
				int prevActualInd = actualIndex-1;
				if(Utilities.IsNumeric_Regex(this.caLoaded[prevActualInd].Text))
				{
					caLoaded[actualIndex].Text = caLoaded[prevActualInd].Text;
				}
			}

			this.CalcDifference();
		}

		/// <summary>
		/// Fills the header labels. The test-name assignments run in order, so the thermal text,
		/// applied last, replaces any MTKalIND range suffix or ENACSub title.
		/// </summary>
		private void LoadHeader()
		{
			HeaderInfo header = Utilities.GetHeaderData();
			this.lblTechnician.Text = header._technicianNameHeader;
			this.lblVersion.Text = header._softwareVersionHeader;
			this.lblSerial.Text = header._serialNumberHeader;

			this.lblModelName.Text = header._modelNameHeader;
			this.lblCapacity.Text = header._capacity1Header;
			this.lblResolution.Text = header._resolution1Header;
			this.lblSource.Text = header._sourceOfSpecs;
			this.lblTestName.Text = getText("TXT_REPEATABILITY");
			
			if(Utilities.cr.ReportType == "MTKalIND")
			{
				// Appends this range's capacity, followed by the unit label's current text.
				this.lblTestName.Text = lblTestName.Text + " Range: " + Calculations.GetCapacityForRange(this._range).ToString() + " " + lblU1.Text;
			}

			if(Utilities.cr.ReportType == "ENACSub" && _isSecondRepeatability == false)
			{
				this.lblTestName.Text = getText("LBL_REPEATABILITYWITHSUB");
			}


			if(Utilities.IsAsLeft)
			{
				this.lblAsFound.Text = Utilities.GetGlobalText("TXT_ASLEFT");
			}
			else
			{
				this.lblAsFound.Text = Utilities.GetGlobalText("TXT_ASFOUND");
			}

			this.lblCertificate.Text = Utilities.GetCertificateType();

			if(Utilities.cr.ReportType.ToLower() == "thermal")
			{
				this.lblTestName.Text =  "Measurement Results Mass";
				this.lblCapacity.Text = "";
				this.lblResolution.Text = "";
				this.lblCertificate.Text = header._reportType;
				this.lblAsFound.Visible = false;
			}
		}
		#endregion


		#region Calculations
		/// <summary>
		/// Averages only the difference fields that parse as numbers; text that fails to parse is
		/// skipped. For example, "0.2", "0.4" and "" give N = 2 and a mean of 0.3. If no field
		/// parses, the division is 0.0 / 0, so the result is NaN and no exception is thrown.
		/// </summary>
		private double GetMeanValue()
		{
			int N = 0;
			double sum = 0.0;
			double mean = 0.0;
			for (int i = 0; i < caDifference.Length; i++)
			{
				try
				{
					double d = System.Convert.ToDouble(caDifference[i].Text);
					N++;
					sum = sum + d;
				}
				catch (FormatException)
				{
				}
			}
			mean = sum / N;
			
			return mean;
		}
		#endregion
	}
}
