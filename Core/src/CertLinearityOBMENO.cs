/*
 * Collects linearity readings for one page of one weighing range, works out each test point's
 * average, error and final value, and stores the results in the certificate report, the working
 * device setup and the shared uncertainty lists. On the first Load the form fills its control
 * arrays, claims a page and range from the StateMachine counters, and then InitData chooses points
 * and reps and prefills loads from the saved device rows. The drop-down change handlers lay out
 * the bars and the visible rows. F2 on a load row validates it through weight selection, and
 * reading changes recalculate their block. F4 flags a reading as overloaded. Next checks
 * validation, fixes the navigation keys and the points/reps once, gathers uncertainty data, and
 * then upserts report rows and device rows before hiding the form. Most cross-page state lives in
 * static fields of StateMachine, Utils, DataAccess.Utilities and Calculations, so it is shared
 * across instances and passes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace Core
{
	/// <summary>
	/// Linearity test screen for one page of one range. Up to 12 rows are shown; each test point
	/// takes a block of `reps` consecutive rows, and only the first row of a block carries the
	/// load, CMV, average, error and final value. The form is hidden rather than closed, so each
	/// instance keeps its own _page and _range.
	/// </summary>
	public class CertLinearityOBMENO : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set to true by Next, Back and Cancel just before the form hides, and reset to false on
		/// every Load. The Closing handler uses it to tell an intended exit from any other close.
		/// </summary>
		private bool _cancelled;
		/// <summary>
		/// -1 marks an instance that has not yet taken a page number from StateMachine.
		/// </summary>
		private int _page = -1;
		/// <summary>
		/// Range index for this instance, copied once from StateMachine._range in
		/// DeterminePageAndRangeNumbers. It chooses the per-range lists, the state machine keys and
		/// the Order offsets, and it stays -1 until then.
		/// </summary>
		private int _range = -1;
		
		/// <summary>
		/// Set on the first Load, so page and range setup runs only once per instance.
		/// </summary>
		private bool _visited;
		/// <summary>
		/// Makes Next run SetNumberOfLinearityPages, SetGlobalPointsAndReps and LockKeyFields only
		/// on the first press for this instance. A later Next on the same instance does not rewrite
		/// the state machine keys or the shared points and reps.
		/// </summary>
		private bool _pagesInitialized;
		/// <summary>
		/// Set by SetUpUncertaintyComponents on the range's last page. Until then UpdateReport
		/// leaves the Intervals field of each report row untouched.
		/// </summary>
		private bool _intervalsSelected;
		
		/// <summary>
		/// Set at the end of the first LoadDeviceData that finds device rows. Later calls skip
		/// rebuilding the shared Utils load lists and skip recomputing reps and points, and only
		/// place loads and colours.
		/// </summary>
		private bool _deviceLoaded;

		/// <summary>
		/// One flag per reading row, set when the row receives focus. Every visible reading must
		/// have been entered once before Next is accepted.
		/// </summary>
		private bool[] HitTestArray = new bool[12];
		/// <summary>
		/// -1 means the row is not flagged as overloaded. Reading controls keep the default
		/// NumericUpDown minimum of 0, so -1 is never a real reading. Any other value is the
		/// reading saved when the row was flagged, restored when the flag is cleared.
		/// </summary>
		private decimal[] _overloadReading = new decimal[]{-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1};
		/// <summary>
		/// The caLoad, caCMV, caAverage, caError, caFinalValue, caBars and caReading arrays index
		/// the 12 screen rows from 0, so index i holds the controls numbered i+1. FillControlArrays
		/// fills them on the first Load. Every per-row handler finds its row by searching one of
		/// these arrays for the sender.
		/// </summary>
		private TextBox[] caLoad = new TextBox[12];
		private TextBox[] caCMV = new TextBox[12];
		private TextBox[] caAverage = new TextBox[12];
		private TextBox[] caError = new TextBox[12];
		private TextBox[] caFinalValue = new TextBox[12];
		/// <summary>
		/// A bar is not tied to one row: SetBarLength moves bar i to the top of row i*reps. At 3
		/// reps only bars 0 to 3 can be placed, at rows 0, 3, 6 and 9.
		/// </summary>
		private Label[] caBars = new Label[12];
		/// <summary>
		/// A block's readings sit in rows position to position+reps-1. Their Value, DecimalPlaces,
		/// Increment and BackColor all feed PerformCalculations.
		/// </summary>
		private NumericUpDown[] caReading = new NumericUpDown[12];

		/// <summary>
		/// Filled in parallel by each F2 weight selection and never cleared. A lookup takes the
		/// last entry for a nominal.
		/// </summary>
		private List<double> _uncertaintyNominal = new List<double>();
		/// <summary>
		/// Runs parallel to _uncertaintyNominal: entry j is the uncertainty that the same popup
		/// returned with nominal j.
		/// </summary>
		private List<double> _uncertainty = new List<double>();

		/// <summary>
		/// Indexed by row slot. A slot with no weight selection keeps nominal 0 and null lists.
		/// </summary>
		private double[] _listNominals = new double[12];
		/// <summary>
		/// For each row slot, the individual weight nominals and their weight classes from the last
		/// F2 selection on that slot. SetUpUncertaintyComponents copies them and converts the
		/// nominals from g to the device unit.
		/// </summary>
		private List<double>[] _listNominalNominals = new List<double>[12];
		private List<string>[] _listNominalWeightClasses = new List<string>[12];

		public CertLinearityOBMENO()
		{
			// Only builds the controls. All data setup waits for the first Load, because it
			// depends on the StateMachine counters at the moment the form is first shown.
			InitializeComponent();
		}

		/// <summary>
		/// _cancelled is true when the form is leaving through Next, Back or Cancel. Any other
		/// close asks the user first and ends the whole process on Yes.
		/// </summary>
		private void CertLinearityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!_cancelled)
			{
				DialogResult dr = MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);

				if (dr == System.Windows.Forms.DialogResult.Yes)
				{
					// CancelCert runs first, then Environment.Exit ends the process at once, so no
					// caller code after this form runs.
					DataAccess.Utilities.CancelCert();
					Environment.Exit(0);
					return;
				}

				// Answering No keeps the form open.
				e.Cancel = true;
			}
		}

		private void LoadHeader()
		{
			// Runs on every Load, including repeat Loads of a hidden instance, so the banner
			// follows the current pass and the current range title.
			DataAccess.HeaderInfo hi = DataAccess.Utilities.GetHeaderData();

			lblTechnician.Text = hi._technicianNameHeader;
			lblVersion.Text = hi._softwareVersionHeader;
			lblSerial.Text = hi._serialNumberHeader;

			lblModelName.Text = hi._modelNameHeader;
			lblCapacity.Text = hi._capacity1Header;
			lblResolution.Text = hi._resolution1Header;

			lblSource.Text = hi._sourceOfSpecs;

			UpdateHeaderRange();

			lblCertificate.Text = DataAccess.Utilities.GetCertificateType();

			// The pass label follows IsAsLeft, which is read again on each Load.
			if (DataAccess.Utilities.IsAsLeft)
			{
				lblAsFound.Text = DataAccess.Utilities.GetGlobalText("TXT_ASLEFT");
			}
			else
			{
				lblAsFound.Text = DataAccess.Utilities.GetGlobalText("TXT_ASFOUND");
			}
		}

		/// <summary>
		/// Also called from InitData and rdoADR_CheckedChanged, so the title changes as soon as the
		/// ADR choice changes.
		/// </summary>
		private void UpdateHeaderRange()
		{
			if (Utils._ADRUsed == true)
			{
				label1.Text = "Linearity";
			}
			else
			{
				// Ranges are shown 1-based; with ADR there is a single range, so no number is
				// shown.
				label1.Text = "Linearity - Range " + (_range + 1).ToString();
			}
		}

		private void FillControlArrays()
		{
			// Index 0 must be the top box of each column. SetBarLength and SetControlVisibility
			// compare control tops by index and assume rows run downward in order.
			caCMV[0] = txtCMV1;
			caCMV[1] = txtCMV2;
			caCMV[2] = txtCMV3;
			caCMV[3] = txtCMV4;
			caCMV[4] = txtCMV5;
			caCMV[5] = txtCMV6;
			caCMV[6] = txtCMV7;
			caCMV[7] = txtCMV8;
			caCMV[8] = txtCMV9;
			caCMV[9] = txtCMV10;
			caCMV[10] = txtCMV11;
			caCMV[11] = txtCMV12;

			caReading[0] = numReading1;
			caReading[1] = numReading2;
			caReading[2] = numReading3;
			caReading[3] = numReading4;
			caReading[4] = numReading5;
			caReading[5] = numReading6;
			caReading[6] = numReading7;
			caReading[7] = numReading8;
			caReading[8] = numReading9;
			caReading[9] = numReading10;
			caReading[10] = numReading11;
			caReading[11] = numReading12;

			caError[0] = txtError1;
			caError[1] = txtError2;
			caError[2] = txtError3;
			caError[3] = txtError4;
			caError[4] = txtError5;
			caError[5] = txtError6;
			caError[6] = txtError7;
			caError[7] = txtError8;
			caError[8] = txtError9;
			caError[9] = txtError10;
			caError[10] = txtError11;
			caError[11] = txtError12;

			caFinalValue[0] = txtFinalValue1;
			caFinalValue[1] = txtFinalValue2;
			caFinalValue[2] = txtFinalValue3;
			caFinalValue[3] = txtFinalValue4;
			caFinalValue[4] = txtFinalValue5;
			caFinalValue[5] = txtFinalValue6;
			caFinalValue[6] = txtFinalValue7;
			caFinalValue[7] = txtFinalValue8;
			caFinalValue[8] = txtFinalValue9;
			caFinalValue[9] = txtFinalValue10;
			caFinalValue[10] = txtFinalValue11;
			caFinalValue[11] = txtFinalValue12;

			caLoad[0] = txtLoad1;
			caLoad[1] = txtLoad2;
			caLoad[2] = txtLoad3;
			caLoad[3] = txtLoad4;
			caLoad[4] = txtLoad5;
			caLoad[5] = txtLoad6;
			caLoad[6] = txtLoad7;
			caLoad[7] = txtLoad8;
			caLoad[8] = txtLoad9;
			caLoad[9] = txtLoad10;
			caLoad[10] = txtLoad11;
			caLoad[11] = txtLoad12;

			caAverage[0] = txtAverage1;
			caAverage[1] = txtAverage2;
			caAverage[2] = txtAverage3;
			caAverage[3] = txtAverage4;
			caAverage[4] = txtAverage5;
			caAverage[5] = txtAverage6;
			caAverage[6] = txtAverage7;
			caAverage[7] = txtAverage8;
			caAverage[8] = txtAverage9;
			caAverage[9] = txtAverage10;
			caAverage[10] = txtAverage11;
			caAverage[11] = txtAverage12;

			caBars[0] = lblBar1;
			caBars[1] = lblBar2;
			caBars[2] = lblBar3;
			caBars[3] = lblBar4;
			caBars[4] = lblBar5;
			caBars[5] = lblBar6;
			caBars[6] = lblBar7;
			caBars[7] = lblBar8;
			caBars[8] = lblBar9;
			caBars[9] = lblBar10;
			caBars[10] = lblBar11;
			caBars[11] = lblBar12;
		}

		/// <summary>
		/// Claims the next page from StateMachine and moves to the next range once the pages for
		/// the current points and reps are used up.
		/// </summary>
		private void DeterminePageAndRangeNumbers()
		{
			// Only the first call on an instance takes a page number, by incrementing the shared
			// counter. Load calls this once because of _visited, so each instance holds one page
			// for its lifetime.
			if (_page == -1)
			{
				StateMachine._pageNumber++;
				_page = StateMachine._pageNumber;
			}

			// _reps is still 0 before any linearity page has been completed, so the first form
			// starts the next range instead of counting pages.
			if (StateMachine._reps == 0)
			{
				StateMachine._range++;
			}
			else
			{
				// Pages = ceil(points / floor(12 / reps)). For example, 10 points at 3 reps give 4
				// points per page and 3 pages; 7 points at 5 reps give 2 per page and 4 pages.
				int numberOfPages = Convert.ToInt32(Math.Ceiling(StateMachine._points / (Math.Floor(12 / (decimal)StateMachine._reps))));

				// Past the last page of this range, wrap to page 0 of the next range and restart
				// the shared page counter.
				if (_page >= numberOfPages)
				{
					_page = 0;
					StateMachine._range++;
					StateMachine._pageNumber = 0;
				}
			}

			// Guards against a range counter that has not been advanced yet.
			if (StateMachine._range < 0)
			{
				StateMachine._range = 0;
			}

			// The instance keeps its own copy, so later pages that advance the shared range
			// counter do not move this page.
			_range = StateMachine._range;
		}

		private void CertLinearityOBMENO_Load(object sender, System.EventArgs e)
		{
			// Puts the form where the previous screen was, using the position that Next and Cancel
			// save through UpdateScreenPosition.
			this.Top = DataAccess.Utilities.top;
			this.Left = DataAccess.Utilities.left;

			LoadHeader();
			
			_cancelled = false;

			// Hiding the F2 hint also disables weight selection, because LaunchTestWeightSelection
			// reacts to F2 only while this label is visible.
			if (!DataAccess.Utilities.SkipAsFound() && Utils._decisionScreenPassed)
			{
				lblTestLoadInfo.Visible = false;
			}

			// A second Load on the same instance only refreshes the header and position. The state
			// set below must not be rebuilt.
			if (_visited)
			{
				_cancelled = false;
				return;
			}

			_visited = true;

			// Control arrays must be filled before anything indexes them. The page and range must
			// be known before InitData picks defaults and device rows.
			FillControlArrays();
			DeterminePageAndRangeNumbers();
			InitData();

			// When resuming, the as-found page is filled from the stored report and Next is
			// pressed automatically. IsDataValid lets this through without checking colours or
			// focus.
			if (DataAccess.Utilities.GetStatus() == "Resume" && !DataAccess.Utilities.IsAsLeft)
			{
				LoadEditFields();

				lblNext_Click(new object(), new EventArgs());
			}

			// In a plain as-left pass the points count cannot be changed here. Reps are not locked
			// on this line.
			if (DataAccess.Utilities.IsAsLeft && !DataAccess.Utilities.IsMalfunctioning() && !DataAccess.Utilities.SkipAsFound())
			{
				ddlPoints.Enabled = false;
			}
		}

		/// <summary>
		/// Rebuilds this page from report rows of the current pass. Report rows hold "value unit"
		/// text, so only the part before the first space is used.
		/// </summary>
		private void LoadEditFields()
		{
			// The ADR flag comes from the stored report rows and is applied to both radios.
			// Changing rdoADR.Checked raises rdoADR_CheckedChanged, which applies the flag's
			// reading precision again.
			Utils._ADRUsed = DataAccess.Utilities.cr.IsLinearityRowsADR();

			rdoADR.Checked = Utils._ADRUsed;
			rdoNonADR.Checked = !Utils._ADRUsed;

			// Setting the drop-down texts can raise their change handlers. On page 0 the reps
			// handler runs LoadDeviceData again and recolours every load, so the restore loop
			// below must come after these settings to leave the restored rows Chartreuse.
			int points = DataAccess.Utilities.cr.GetReportLinearityRowsPoints(_range, !DataAccess.Utilities.IsAsLeft);

			ddlPoints.Text = points.ToString();
			ddlReps.Text = DataAccess.Utilities.cr.GetReportLinearityRowsReps(_range, !DataAccess.Utilities.IsAsLeft, points).ToString();

			int GlobalPosition = 0;

			// Stops at the first null, so report rows must stay packed from index 0.
			for (int i = 0; i < DataAccess.Utilities.cr.LinearityArrayRows.Length; i++)
			{
				if (DataAccess.Utilities.cr.LinearityArrayRows[i] == null)
				{
					break;
				}

				// Negative orders are zero-point rows and are skipped. AsFound != IsAsLeft selects
				// the rows of the pass being run.
				if (DataAccess.Utilities.cr.LinearityArrayRows[i].Order >= 0 && 
					DataAccess.Utilities.cr.LinearityArrayRows[i].Page == _page && 
					DataAccess.Utilities.cr.LinearityArrayRows[i].Range == _range && 
					DataAccess.Utilities.cr.LinearityArrayRows[i].AsFound != DataAccess.Utilities.IsAsLeft)
				{
					// Inverts the Order formula used in UpdateReport to get the row slot. For
					// example, as found, range 1, page 1 and slot 4 store Order 4+1+12+12 = 29,
					// which maps back to slot 4.
					GlobalPosition = DataAccess.Utilities.cr.LinearityArrayRows[i].Order - (1 + (_range * 12) + (_page * 12) + (DataAccess.Utilities.cr.LinearityArrayRows[i].AsFound ? 0 : 1000));

					// Rows restored from the report count as validated.
					caLoad[GlobalPosition].BackColor = System.Drawing.Color.Chartreuse;
					
					// CMV is written before the load because setting the load text runs
					// TestLoadChanged, which reads this CMV to prefill the block's readings.
					// Repetition rows have an empty stored load, so their TestLoadChanged returns
					// at once.
					caCMV[GlobalPosition].Text = DataAccess.Utilities.cr.LinearityArrayRows[i].CMV.Split(' ')[0];
					caLoad[GlobalPosition].Text = DataAccess.Utilities.cr.LinearityArrayRows[i].Load.Split(' ')[0];
					caReading[GlobalPosition].Text = DataAccess.Utilities.cr.LinearityArrayRows[i].Reading.Split(' ')[0];
				}
			}

			// Only block-leading rows have a visible average, so each point is recalculated once.
			for (int i = 0; i < caAverage.Length; i++)
			{
				if (caAverage[i].Visible)
				{
					PerformCalculations(i);
				}
			}
		}

		/// <summary>
		/// Fills loads and CMVs from the saved device setup. Returns false when the device has no
		/// linearity rows.
		/// </summary>
		private bool LoadDeviceData()
		{
			DataAccess.Device dev = DataAccess.Utilities._workingDevice;

			if (dev.LinearityRowsArray.Count == 0)
			{
				return false;
			}
			else
			{
				bool foundLoadData = false;

				if (DataAccess.Utilities.IsAsLeft)
				{
					for (int i = 0; i < dev.LinearityRowsArray.Count; i++)
					{
						if (!dev.LinearityRowsArray[i].IsAsFound && dev.LinearityRowsArray[i].Range == _range && dev.LinearityRowsArray[i].Page == _page)
						{
							foundLoadData = true;
							break;
						}
					}
				}

				// One counter per range list. Leading rows and repetition rows both add to these
				// counters, so dividing by the load count below gives the reps.
				int numberOfRangeOneLoads = 0;
				int numberOfRangeTwoLoads = 0;
				int numberOfRangeThreeLoads = 0;
				int numberOfRangeFourLoads = 0;

				// The per-range load lists in Utils are shared across pages. They are rebuilt only
				// on page 0 and only once per instance, so later pages read what page 0 built.
				if (_page == 0 && !_deviceLoaded)
				{
					Utils._range1Loads.Clear();
					Utils._range2Loads.Clear();
					Utils._range3Loads.Clear();
					Utils._range4Loads.Clear();

					Utils._range1CMVs.Clear();
					Utils._range2CMVs.Clear();
					Utils._range3CMVs.Clear();
					Utils._range4CMVs.Clear();

					for (int i = 0; i < dev.LinearityRowsArray.Count; i++)
					{
						// Only the first row of each block is saved with a load (see
						// UpdateDevice), so rows with a blank load are repetitions. They count
						// toward the range total below but are not loads.
						if (dev.LinearityRowsArray[i].Load != "")
						{
							switch (dev.LinearityRowsArray[i].Range)
							{
								case 0: 
									Utils._range1Loads.Add(dev.LinearityRowsArray[i].Load); 
									Utils._range1CMVs.Add(dev.LinearityRowsArray[i].CMV);
									break;
								case 1: 
									Utils._range2Loads.Add(dev.LinearityRowsArray[i].Load);
									Utils._range2CMVs.Add(dev.LinearityRowsArray[i].CMV);
									break;
								case 2: 
									Utils._range3Loads.Add(dev.LinearityRowsArray[i].Load);
									Utils._range3CMVs.Add(dev.LinearityRowsArray[i].CMV);
									break;
								default: 
									Utils._range4Loads.Add(dev.LinearityRowsArray[i].Load);
									Utils._range4CMVs.Add(dev.LinearityRowsArray[i].CMV);
									break;
							}
						}

						switch (dev.LinearityRowsArray[i].Range)
						{
							case 0: numberOfRangeOneLoads++; break;
							case 1: numberOfRangeTwoLoads++; break;
							case 2: numberOfRangeThreeLoads++; break;
							default: numberOfRangeFourLoads++; break;
						}
						
						// The ADR choice comes from the last device row read.
						rdoADR.Checked = dev.LinearityRowsArray[i].ADR;
						rdoNonADR.Checked = !dev.LinearityRowsArray[i].ADR;

						Utils._ADRUsed = dev.LinearityRowsArray[i].ADR;
					}
				}

				// Applies the reading precision for the ADR flag just read from the device rows.
				// When the lists were not rebuilt, it uses the flag already stored in Utils.
				UpdateADRReadability(Utils._ADRUsed);

				// Reps = saved rows in the range / loads in the range. For example, 12 rows and 4
				// loads give 3 reps. Ranges from index 3 upward all fall into the fourth list.
				if (_page == 0 && !_deviceLoaded)
				{
					int numberOfReps = 0;
					int numberOfLoads = 0;

					switch (_range)
					{
						case 0:
							numberOfLoads = Utils._range1Loads.Count;

							if (numberOfLoads > 0)
							{
								numberOfReps = numberOfRangeOneLoads / numberOfLoads;
							}

							break;
						case 1:
							numberOfLoads = Utils._range2Loads.Count;
							
							if (numberOfLoads > 0)
							{
								numberOfReps = numberOfRangeTwoLoads / numberOfLoads;
							}

							break;
						case 2:
							numberOfLoads = Utils._range3Loads.Count;

							if (numberOfLoads > 0)
							{
								numberOfReps = numberOfRangeThreeLoads / numberOfLoads;
							}

							break;
						default:
							numberOfLoads = Utils._range4Loads.Count;

							if (numberOfLoads > 0)
							{
								numberOfReps = numberOfRangeFourLoads / numberOfLoads;
							}

							break;
					} 

					// Points and reps are replaced only when the range has saved loads. Setting
					// these texts can raise the change handlers, and on page 0 the reps handler
					// calls this method again while _deviceLoaded is still false.
					if (numberOfLoads > 0)
					{
						ddlReps.Text = numberOfReps.ToString();
						ddlPoints.Text = numberOfLoads.ToString();
					}
				}

				List<string> getLoads = new List<string>();
				List<string> getCMVs = new List<string>();

				// getLoads and getCMVs refer to the shared Utils lists themselves rather than
				// copies, so later pages read the entries that page 0 stored.
				switch (_range)
				{
					case 0:
						getLoads = Utils._range1Loads;
						getCMVs = Utils._range1CMVs;
						break;
					case 1:
						getLoads = Utils._range2Loads;
						getCMVs = Utils._range2CMVs;
						break;
					case 2:
						getLoads = Utils._range3Loads;
						getCMVs = Utils._range3CMVs;
						break;
					default:
						getLoads = Utils._range4Loads;
						getCMVs = Utils._range4CMVs;
						break;
				}
				
				int currentLocation = 0;
				// Skips loads shown on earlier pages. For example, at 3 reps (4 points per page)
				// page 1 starts at load 4.
				int nowPoints = _page * (Convert.ToInt32(Math.Floor(12/(decimal)Convert.ToInt32(ddlReps.Text))));
				
				// currentLocation carries on across loads, so each load goes to the next visible
				// load row in order.
				for (int i = nowPoints; i < getLoads.Count; i++)
				{
					// With 3 reps the visible load rows are 0, 3, 6 and 9, so loads 0 to 3 of page
					// 0 go into those rows. The inner loop moves currentLocation past the hidden
					// repetition rows in between.
					for (int l = currentLocation; l < caLoad.Length; l++)
					{
						currentLocation++;

						if (caLoad[l].Visible)
						{
							// CMV is written before the load again, so the TestLoadChanged run
							// from the load text prefills with the new CMV. PerformCalculations
							// then refreshes the block.
							caCMV[l].Text = getCMVs[i];
							caLoad[l].Text = getLoads[i];
							PerformCalculations(l);

							break;
						}
					}
				}

				// Hidden rows are emptied so stale values never reach the report or device.
				for (int i = 0; i < caLoad.Length; i++)
				{
					if (!caLoad[i].Visible)
					{
						caCMV[i].Text = "";
						caLoad[i].Text = "";
						caAverage[i].Text = "";
						caError[i].Text = "";
						caFinalValue[i].Text = "";
					}
				}
				
				// The chosen colour goes into every load's BackColor. IsDataValid treats
				// LightCoral on a visible load as not yet validated.
				System.Drawing.Color foreColor = new System.Drawing.Color();

				// Loads count as pre-validated only in the as-left pass that follows a normal
				// as-found pass. Otherwise every load must be confirmed again with F2.
				if (DataAccess.Utilities.IsAsLeft && !DataAccess.Utilities.IsMalfunctioning() && !DataAccess.Utilities.SkipAsFound())
				{
					foreColor = System.Drawing.Color.Chartreuse;
				}
				else
				{
					foreColor = System.Drawing.Color.LightCoral;
				}

				for (int i = 0; i < caLoad.Length; i++)
				{
					caLoad[i].BackColor = foreColor;
				}

				_deviceLoaded = true;

				return true;
			}
		}

		/// <summary>
		/// Page 0 starts from 3 reps and 4 points. Later pages inherit the range's settings and
		/// cannot change them. Setting Text on these drop-down lists selects the matching item, and
		/// the change handlers then lay out the rows.
		/// </summary>
		private void InitData()
		{
			if (_page == 0)
			{
				ddlReps.Text = "3";
				ddlPoints.Text = "4";
			}
			else
			{
				// Later pages copy the values that SetGlobalPointsAndReps stored when Next was
				// pressed on the range's first page.
				ddlReps.Text = StateMachine._reps.ToString();
				ddlPoints.Text = StateMachine._points.ToString();

				ddlReps.Enabled = false;
				ddlPoints.Enabled = false;
			}

			// Must run after the drop-downs are set, because it reads ddlReps to skip loads placed
			// on earlier pages and to find the rows that lead a block.
			bool loadedData = LoadDeviceData();

			// As-left with no saved device rows: reuse the points and reps chosen for this range
			// in the as-found pass. Range indexes 2 and above use the third range's values.
			if (_page == 0 && DataAccess.Utilities.IsAsLeft && !loadedData && !DataAccess.Utilities.IsMalfunctioning() && !DataAccess.Utilities.SkipAsFound())
			{
				ddlPoints.Enabled = false;

				if (_range == 0)
				{
					ddlReps.Text = StateMachine._repsRange1.ToString();
					ddlPoints.Text = StateMachine._pointsRange1.ToString();
				}
				else if (_range == 1)
				{
					ddlReps.Text = StateMachine._repsRange2.ToString();
					ddlPoints.Text = StateMachine._pointsRange2.ToString();
				}
				else
				{
					ddlReps.Text = StateMachine._repsRange3.ToString();
					ddlPoints.Text = StateMachine._pointsRange3.ToString();
				}
			}

			// The zero-load row appears only on a range's first page.
			if (_page == 0)
			{
				// The zero load box is read-only and holds its fixed text 0. The zero reading
				// starts at 0 with the precision returned for the value 0.
				txtZeroLoad.Visible = true;
				numZeroReading.Visible = true;
				
				decimal x = 0;
				numZeroReading.Value = x;
				string s = Calculations.GetPrecisionD(x);
				numZeroReading.DecimalPlaces = Convert.ToInt32(s.Replace("F", ""));
				numZeroReading.Increment = Convert.ToDecimal(Calculations.GetDoubleResolutionD(Convert.ToDouble(x)));
			}

			// Any load not prefilled from device data must be validated with F2 before Next.
			if (!DataAccess.Utilities.IsAsLeft || !loadedData)
			{
				for (int i = 0; i < caLoad.Length; i++)
				{
					caLoad[i].BackColor = System.Drawing.Color.LightCoral;
				}
			}

			// The ADR choice is offered only on the first page of the first range, and not in an
			// as-left pass unless as-found was skipped or the device is malfunctioning. Every
			// later page uses the stored choice.
			grpADR.Visible = (_page <= 0 && _range <= 0 && (!DataAccess.Utilities.IsAsLeft || DataAccess.Utilities.IsMalfunctioning() || DataAccess.Utilities.SkipAsFound()));
			
			UpdateADRReadability(Utils._ADRUsed);
			UpdateHeaderRange();

			// Appends to the designer text, so this must run only once per instance; the _visited
			// guard ensures that.
			lblUnit.Text += " " + DataAccess.Utilities.GetUoM();
		}

		/// <summary>
		/// With ADR, each reading takes its precision from its own value. Without ADR, all readings
		/// share the precision of the current range's capacity.
		/// </summary>
		private void UpdateADRReadability(bool isADR)
		{
			int decimalPlaces = 0;
			decimal increments = 0;

			if (isADR)
			{
				decimal x = 0;
				// GetPrecisionD returns a numeric format string starting with F, so removing the F
				// leaves the decimal count: F3 gives 3. The same parsing is used wherever
				// precision is applied.
				string s = Calculations.GetPrecisionD(x);
				numZeroReading.DecimalPlaces = Convert.ToInt32(s.Replace("F", ""));
				numZeroReading.Increment = Convert.ToDecimal(Calculations.GetDoubleResolutionD(Convert.ToDouble(x)));
				
				// Precision follows each reading's current Value, so a reading prefilled by
				// TestLoadChanged keeps the precision from that value until this method runs
				// again.
				for (int i = 0; i < caReading.Length; i++)
				{
					string precisionOne = Calculations.GetPrecisionD(Convert.ToDecimal(caReading[i].Value));

					decimalPlaces = Convert.ToInt32(precisionOne.Replace("F", ""));
					caReading[i].DecimalPlaces = decimalPlaces;
					caReading[i].Increment = Convert.ToDecimal(Calculations.GetDoubleResolutionD(Convert.ToDouble(caReading[i].Value)));
				}
			}
			else
			{
				// GetRangeByOrder takes a 1-based order, hence _range + 1. The capacity of that
				// range sets one common precision and step.
				double cap = Calculations.GetCapacityForRange(Calculations.GetRangeByOrder(_range + 1));
				string upper = Calculations.GetPrecisionD(Convert.ToDecimal(cap));
				decimalPlaces = Convert.ToInt32(upper.Replace("F", ""));
				increments = Convert.ToDecimal(Calculations.GetDoubleResolutionD(cap));

				numZeroReading.DecimalPlaces = decimalPlaces;
				numZeroReading.Increment = increments;

				for (int i = 0; i < caReading.Length; i++)
				{
					caReading[i].DecimalPlaces = decimalPlaces;
					caReading[i].Increment = increments;
				}
			}
		}

		/// <summary>
		/// Shows a block's output fields only on its first row, and only while points remain for
		/// this page. A reading is shown when a visible bar covers its top edge, so SetBarLength
		/// must run first.
		/// </summary>
		private void SetControlVisibility(int numberOfReps, int numberOfPoints)
		{
			bool found = false;
			// Points that fit on one page, as in SetBarLength. At 5 reps this is floor(12/5) = 2.
			int repsPerPage = Convert.ToInt32(Math.Floor(12/(decimal)numberOfReps));
			int remainingPoints = (((_page + 1) * repsPerPage < numberOfPoints) ? (repsPerPage) : (numberOfPoints - (_page * repsPerPage)));
			int visiblePoints = 0;

			for (int i = 0; i < caLoad.Length; i++)
			{
				// A row leads a block when i % reps == 0 and the block fits within 12 rows. At 5
				// reps, rows 0 and 5 lead; row 10 does not, because 10 + 5 > 12.
				if (i % numberOfReps == 0 && i + numberOfReps <= caLoad.Length)
				{
					found = true;
				}
				else
				{
					found = false;
				}

				// Stops once this page plus the points already shown reach the total for the
				// range.
				if (repsPerPage * _page + visiblePoints >= numberOfPoints)
				{
					found = false;
				}

				caLoad[i].Visible = found;
				caCMV[i].Visible = found;
				caAverage[i].Visible = found;
				caError[i].Visible = found;
				caFinalValue[i].Visible = found;

				// A reading is shown only when a visible bar spans its top. At 3 reps the bar at
				// row 0 starts at 178 and is 68 pixels tall, so it covers rows 0, 1 and 2, whose
				// tops are 178, 202 and 226. Row 3 at 250 falls outside it.
				bool barLocated = false;
				for (int j = 0; j < caBars.Length; j++)
				{
					if (caBars[j].Top <= caReading[i].Top && caReading[i].Top <= caBars[j].Top + caBars[j].Height && caBars[j].Visible)
					{
						barLocated = true;
						break;
					}
				}

				caReading[i].Visible = barLocated;

				// Counts the leading rows shown so far. On page 2 of 10 points at 3 reps, 4*2 plus
				// two shown points reaches 10, so every row from 4 onward is hidden.
				if (found && i % numberOfReps == 0)
				{
					visiblePoints++;
					remainingPoints--;
				}
			}
		}

		/// <summary>
		/// Sizes each bar to span `reps` reading boxes and the gaps between them, then shows one
		/// bar per point on this page.
		/// </summary>
		private void SetBarLength(int numberOfReps, int numberOfPoints)
		{
			// Gap between consecutive reading boxes, taken from the first two. With tops 178 and
			// 202 and a height of 20, the gap is 4.
			int elementDistance = numReading2.Top - (numReading1.Top + numReading1.Height);
			// With the designer layout (height 20, gap 4), 3 reps give a bar of 3×20 + 2×4 = 68
			// pixels.
			int barLength = (numberOfReps * numReading1.Height) + (elementDistance * (numberOfReps - 1));

			for (int i = 0; i < caBars.Length; i++)
			{
				caBars[i].Height = barLength;
			}

			for (int i = 0; i < caBars.Length; i++)
			{
				// Every bar starts hidden, so a smaller point count leaves no bar behind from an
				// earlier layout.
				caBars[i].Visible = false;
			}

			int repsPerPage = Convert.ToInt32(Math.Floor(12/(decimal)numberOfReps));
			// Points left for this page. For example, 10 points at 3 reps (4 per page) leave 4, 4
			// and then 2 on page 2.
			int remainingPoints = (((_page + 1) * repsPerPage < numberOfPoints) ? (repsPerPage) : (numberOfPoints - (_page * repsPerPage)));

			for (int i = 0; i < caBars.Length; i++)
			{
				// Stops when bar i would start beyond the last reading. At 5 reps bar 3 would
				// start at row 15.
				if (i * numberOfReps > caReading.Length - 1)
				{
					break;
				}

				caBars[i].Top = caReading[i * numberOfReps].Top;

				// A bar that would reach below the last reading box would cover rows that do not
				// exist, so layout stops there.
				if (caBars[i].Top + caBars[i].Height > numReading12.Top + numReading12.Height)
				{
					break;
				}

				// Bars past the page's remaining points stay hidden. On page 2 of 10 points at 3
				// reps remainingPoints is 2, so only bars 0 and 1 show.
				caBars[i].Visible = (remainingPoints > 0);
				remainingPoints--;
			}
		}

		/// <summary>
		/// Writes the state machine conditions that decide which later linearity pages and ranges
		/// are visited. Runs once per range and pass, guarded by the PagesSet flags. As-left keys
		/// are the as-found keys shifted: 7–15 become 41–49, and 20–39 become 50–69.
		/// </summary>
		private void SetNumberOfLinearityPages()
		{
			if (DataAccess.Utilities.IsAsLeft)
			{
				if ((_range == 0 && Utils._range1ALPagesSet) ||
					(_range == 1 && Utils._range2ALPagesSet) ||
					(_range == 2 && Utils._range3ALPagesSet))
				{
					return;
				}
			}
			else
			{
				if ((_range == 0 && Utils._range1AFPagesSet) ||
					(_range == 1 && Utils._range2AFPagesSet) ||
					(_range == 2 && Utils._range3AFPagesSet))
				{
					return;
				}
			}

			int points = Convert.ToInt32(ddlPoints.Text);
			int reps = Convert.ToInt32(ddlReps.Text);

			// The same page-count formula as DeterminePageAndRangeNumbers, but read from this
			// page's drop-downs. For example, 4 points at 3 reps give one page, so every
			// extra-page key becomes false.
			int numberOfPages = Convert.ToInt32(Math.Ceiling(points / (Math.Floor(12 / (decimal)reps))));

			if (_range == 0)
			{
				// Each key is removed before it is added, so Add never meets an existing key.
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 41 : 7);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 42 : 8);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 43 : 9);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 44 : 10);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 45 : 11);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 46 : 12);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 47 : 13);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 48 : 14);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 49 : 15);

				// For range index 0, keys 7–15 hold numberOfPages > 1 through > 9, one key per
				// possible extra page.
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 41 : 7, (numberOfPages > 1));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 42 : 8, (numberOfPages > 2));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 43 : 9, (numberOfPages > 3));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 44 : 10, (numberOfPages > 4));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 45 : 11, (numberOfPages > 5));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 46 : 12, (numberOfPages > 6));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 47 : 13, (numberOfPages > 7));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 48 : 14, (numberOfPages > 8));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 49 : 15, (numberOfPages > 9));

				// Range 0 also clears the keys of the other ranges, so the Adds in the branches
				// below start from empty slots.
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 50 : 20);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 51 : 21);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 52 : 22);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 53 : 23);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 54 : 24);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 55 : 25);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 56 : 26);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 57 : 27);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 58 : 28);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 59 : 29);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 60 : 30);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 61 : 31);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 62 : 32);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 63 : 33);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 64 : 34);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 65 : 35);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 66 : 36);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 67 : 37);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 68 : 38);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 69 : 39);
			}

			// With ADR there is only one range: every key for the other ranges is false and all
			// ranges are marked done.
			if (Utils._ADRUsed)
			{
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 50 : 20, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 51 : 21, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 52 : 22, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 53 : 23, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 54 : 24, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 55 : 25, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 56 : 26, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 57 : 27, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 58 : 28, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 59 : 29, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 60 : 30, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 61 : 31, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 62 : 32, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 63 : 33, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 64 : 34, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 65 : 35, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 66 : 36, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 67 : 37, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 68 : 38, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 69 : 39, false);

				if (!DataAccess.Utilities.IsAsLeft)
				{
					Utils._range1AFPagesSet = true;
					Utils._range2AFPagesSet = true;
					Utils._range3AFPagesSet = true;
				}
				else
				{
					Utils._range1ALPagesSet = true;
					Utils._range2ALPagesSet = true;
					Utils._range3ALPagesSet = true;
				}

				return;
			}
			else if (_range == 0)
			{
				// Range 0 without ADR: extra pages of the other ranges start false. Their own pass
				// fills them in later.
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 51 : 21, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 52 : 22, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 53 : 23, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 54 : 24, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 55 : 25, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 56 : 26, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 57 : 27, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 58 : 28, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 59 : 29, false);
				
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 61 : 31, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 62 : 32, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 63 : 33, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 64 : 34, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 65 : 35, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 66 : 36, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 67 : 37, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 68 : 38, false);
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 69 : 39, false);

				// Keys 20 and 30 (50 and 60 as left) switch the second and third range on, based
				// on the model's range text.
				if (DataAccess.Utilities.cr.ModelRange.Contains("2"))
				{
					// A range text that contains 2 takes this branch even if it also contains 3,
					// because 2 is tested first.
					DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 50 : 20, true);
					DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 60 : 30, false);
				}
				else if (DataAccess.Utilities.cr.ModelRange.Contains("3"))
				{
					DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 50 : 20, true);
					DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 60 : 30, true);
				}
				else
				{
					DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 50 : 20, false);
					DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 60 : 30, false);
				}

				if (!DataAccess.Utilities.IsAsLeft)
				{
					Utils._range1AFPagesSet = true;
				}
				else
				{
					Utils._range1ALPagesSet = true;
				}

				// Returns here so that range 0 does not go on to write the page keys of range
				// index 1 or 2.
				return;
			}
			else if (_range == 1)
			{
				// Range index 1 writes its own page keys 21–29 (51–59 as left) with the same > n
				// pattern.
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 51 : 21);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 52 : 22);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 53 : 23);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 54 : 24);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 55 : 25);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 56 : 26);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 57 : 27);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 58 : 28);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 59 : 29);

				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 51 : 21, (numberOfPages > 1));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 52 : 22, (numberOfPages > 2));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 53 : 23, (numberOfPages > 3));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 54 : 24, (numberOfPages > 4));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 55 : 25, (numberOfPages > 5));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 56 : 26, (numberOfPages > 6));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 57 : 27, (numberOfPages > 7));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 58 : 28, (numberOfPages > 8));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 59 : 29, (numberOfPages > 9));

				if (!DataAccess.Utilities.IsAsLeft)
				{
					Utils._range2AFPagesSet = true;
				}
				else
				{
					Utils._range2ALPagesSet = true;
				}
			}
			else
			{
				// Range index 2 and above use keys 31–39 (61–69 as left).
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 61 : 31);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 62 : 32);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 63 : 33);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 64 : 34);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 65 : 35);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 66 : 36);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 67 : 37);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 68 : 38);
				DataAccess.Utilities._stateMachineConditionHash.Remove(DataAccess.Utilities.IsAsLeft ? 69 : 39);

				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 61 : 31, (numberOfPages > 1));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 62 : 32, (numberOfPages > 2));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 63 : 33, (numberOfPages > 3));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 64 : 34, (numberOfPages > 4));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 65 : 35, (numberOfPages > 5));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 66 : 36, (numberOfPages > 6));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 67 : 37, (numberOfPages > 7));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 68 : 38, (numberOfPages > 8));
				DataAccess.Utilities._stateMachineConditionHash.Add(DataAccess.Utilities.IsAsLeft ? 69 : 39, (numberOfPages > 9));

				if (!DataAccess.Utilities.IsAsLeft)
				{
					Utils._range3AFPagesSet = true;
				}
				else
				{
					Utils._range3ALPagesSet = true;
				}
			}
		}

		/// <summary>
		/// Feeds this page's rows into the per-range uncertainty lists. On the last page it also
		/// collects the intervals and merges the weight sets picked with F2.
		/// </summary>
		private void SetUpUncertaintyComponents()
		{
			int points = Convert.ToInt32(ddlPoints.Text);
			int reps = Convert.ToInt32(ddlReps.Text);

			// For example, 10 points at 3 reps give 3 pages, so the interval step below runs only
			// on page 2.
			int pages = Convert.ToInt32(Math.Ceiling(points / (Math.Floor(12 / (decimal)reps))));

			// The lists are cleared only on a range's first page, so later pages add to them. In a
			// plain as-left pass the nominals and weight uncertainties from the as-found pass are
			// kept.
			if (_page == 0)
			{
				if (_range == 0)
				{
					Calculations.Uncertainty.Sweden._variationNominals1.Clear();
					Calculations.Uncertainty.Sweden._variationVariations1.Clear();

					if (!DataAccess.Utilities.IsAsLeft || (DataAccess.Utilities.IsAsLeft && DataAccess.Utilities.SkipAsFound()))
					{
						Calculations.Uncertainty.Sweden._nominals1.Clear();
						Calculations.Uncertainty.Sweden._uncertaintyOfWeights1.Clear();
					}
				}
				else if (_range == 1)
				{
					Calculations.Uncertainty.Sweden._variationNominals2.Clear();
					Calculations.Uncertainty.Sweden._variationVariations2.Clear();

					if (!DataAccess.Utilities.IsAsLeft || (DataAccess.Utilities.IsAsLeft && DataAccess.Utilities.SkipAsFound()))
					{
						Calculations.Uncertainty.Sweden._nominals2.Clear();
						Calculations.Uncertainty.Sweden._uncertaintyOfWeights2.Clear();
					}
				}
				else
				{
					Calculations.Uncertainty.Sweden._variationNominals3.Clear();
					Calculations.Uncertainty.Sweden._variationVariations3.Clear();

					if (!DataAccess.Utilities.IsAsLeft || (DataAccess.Utilities.IsAsLeft && DataAccess.Utilities.SkipAsFound()))
					{
						Calculations.Uncertainty.Sweden._nominals3.Clear();
						Calculations.Uncertainty.Sweden._uncertaintyOfWeights3.Clear();
					}
				}
			}
			
			for (int i = 0; i < caLoad.Length; i++)
			{
				// Any final value containing "-" is skipped. This covers the overload marker
				// "------" and also any negative value.
				if (caLoad[i].Visible && DataAccess.Utilities.IsNumeric(caLoad[i].Text) && !caFinalValue[i].Text.Contains("-"))
				{
					double nominal = Convert.ToDouble(caLoad[i].Text);
					bool add = false;

					// Nominals are kept unique and non-zero. The weight uncertainty below is added
					// only when a nominal is new, so the two lists stay index-aligned. The
					// variation lists get one entry per row, even for repeated nominals.
					if (_range == 0)
					{
						if (!Calculations.Uncertainty.Sweden._nominals1.Contains(nominal) && nominal != 0)
						{
							Calculations.Uncertainty.Sweden._nominals1.Add(nominal);
							add = true;
						}
					}
					else if (_range == 1)
					{
						if (!Calculations.Uncertainty.Sweden._nominals2.Contains(nominal) && nominal != 0)
						{
							Calculations.Uncertainty.Sweden._nominals2.Add(nominal);
							add = true;
						}
					}
					else
					{
						if (!Calculations.Uncertainty.Sweden._nominals3.Contains(nominal) && nominal != 0)
						{
							Calculations.Uncertainty.Sweden._nominals3.Add(nominal);
							add = true;
						}
					}
					
					double variation = 0;
					// -1 starts the max/min search; readings are never negative.
					decimal maxR = -1;
					decimal minR = -1;

					// Reads the reps readings of the block that starts at leading row i. For
					// readings 100.02, 100.04 and 100.03, maxR is 100.04, minR is 100.02 and the
					// variation is 0.02.
					for (int j = 0; j < reps; j++)
					{
						if (caReading[i+j].Value > maxR)
						{
							maxR = caReading[i+j].Value;
						}

						if (caReading[i+j].Value < minR || minR == -1)
						{
							minR = caReading[i+j].Value;
						}
					}

					// Rounding to 10 places removes floating noise from the subtraction, such as
					// 0.019999999999996 in place of 0.02.
					variation = Math.Round((Convert.ToDouble(maxR) - Convert.ToDouble(minR)), 10);

					if (_range == 0)
					{
						Calculations.Uncertainty.Sweden._variationNominals1.Add(nominal);
						Calculations.Uncertainty.Sweden._variationVariations1.Add(variation);
					}
					else if (_range == 1)
					{
						Calculations.Uncertainty.Sweden._variationNominals2.Add(nominal);
						Calculations.Uncertainty.Sweden._variationVariations2.Add(variation);
					}
					else
					{
						Calculations.Uncertainty.Sweden._variationNominals3.Add(nominal);
						Calculations.Uncertainty.Sweden._variationVariations3.Add(variation);
					}

					// Takes the last uncertainty recorded for this nominal. It stays 0 when the
					// nominal never came from the weight selection.
					double currentUncertainty = 0;

					for (int j = 0; j < _uncertaintyNominal.Count; j++)
					{
						if (_uncertaintyNominal[j] == nominal)
						{
							// The loop does not break, so a later entry for the same nominal
							// replaces an earlier one.
							currentUncertainty = _uncertainty[j];
						}
					}

					if (_range == 0)
					{
						if (add)
						{
							Calculations.Uncertainty.Sweden._uncertaintyOfWeights1.Add(currentUncertainty);
						}
					}
					else if (_range == 1)
					{
						if (add)
						{
							Calculations.Uncertainty.Sweden._uncertaintyOfWeights2.Add(currentUncertainty);
						}
					}
					else
					{
						if (add)
						{
							Calculations.Uncertainty.Sweden._uncertaintyOfWeights3.Add(currentUncertainty);
						}
					}
				}
			}

			// Intervals are settled once, on the range's last page. UpdateReport writes them only
			// after this has set _intervalsSelected.
			if (_page + 1 == pages)
			{
				_intervalsSelected = true;

				// When resuming an as-found pass, the intervals come from the stored report rows
				// as ':'-joined text; otherwise they come from the selection popup.
				if (DataAccess.Utilities.GetStatus() == "Resume" && !DataAccess.Utilities.IsAsLeft)
				{
					string intervals = "";

					// Takes the last matching row for this range and page whose Intervals text is
					// not empty.
					for (int i = 0; i < DataAccess.Utilities.cr.LinearityArrayRows.Length; i++)
					{
						if (DataAccess.Utilities.cr.LinearityArrayRows[i] == null)
						{
							break;
						}

						if (DataAccess.Utilities.cr.LinearityArrayRows[i].AsFound && DataAccess.Utilities.cr.LinearityArrayRows[i].Range == _range && DataAccess.Utilities.cr.LinearityArrayRows[i].Page == _page && DataAccess.Utilities.cr.LinearityArrayRows[i].Intervals != "")
						{
							intervals = DataAccess.Utilities.cr.LinearityArrayRows[i].Intervals;
						}
					}

					List<string> splitIntervals = new List<string>();
					// Splitting an empty string gives one empty item, so the resulting list always
					// has at least one entry.
					string[] split = intervals.Split(':');

					for (int i = 0; i < split.Length; i++)
					{
						splitIntervals.Add(split[i]);
					}

					if (_range == 0)
					{
						Calculations.Uncertainty.Sweden._intervals1 = splitIntervals;
					}
					else if (_range == 1)
					{
						Calculations.Uncertainty.Sweden._intervals2 = splitIntervals;
					}
					else
					{
						Calculations.Uncertainty.Sweden._intervals3 = splitIntervals;
					}
				}
				else
				{
					Popups.LinearityPointsSelection pointsSelection;
				
					if (_range == 0)
					{
						// The popup receives this range's unique nominals gathered above,
						// including those added on earlier pages of the range.
						pointsSelection = new Popups.LinearityPointsSelection(Calculations.Uncertainty.Sweden._nominals1, _range);
					}
					else if (_range == 1)
					{
						pointsSelection = new Popups.LinearityPointsSelection(Calculations.Uncertainty.Sweden._nominals2, _range);
					}
					else
					{
						pointsSelection = new Popups.LinearityPointsSelection(Calculations.Uncertainty.Sweden._nominals3, _range);
					}

					// ShowDialog is modal, so the next line runs only after the popup closes. The
					// range then takes the popup's _intervals list itself, not a copy.
					pointsSelection.ShowDialog();

					List<string> intervals = pointsSelection._intervals;

					if (_range == 0)
					{
						Calculations.Uncertainty.Sweden._intervals1 = intervals;
					}
					else if (_range == 1)
					{
						Calculations.Uncertainty.Sweden._intervals2 = intervals;
					}
					else
					{
						Calculations.Uncertainty.Sweden._intervals3 = intervals;
					}
				}
			}

			// Merges the weight sets by nominal value: a known nominal has its entry replaced, a
			// new one is appended. Slots with no F2 selection contribute nominal 0 with empty
			// lists.
			for (int i = 0; i < _listNominals.Length; i++)
			{
				/** 
				 * Take local copies of the list items.
				 **/
				List<double> individualNominals = new List<double>();
				List<string> weightClassesPerIndividual = new List<string>();

				if (_listNominalNominals[i] != null)
				{
					individualNominals.AddRange(_listNominalNominals[i]);
					weightClassesPerIndividual.AddRange(_listNominalWeightClasses[i]);
				}

				/**
				 * Convert weights from g to the device's unit of measure
				 **/
				for (int j = 0; j < individualNominals.Count; j++)
				{
					individualNominals[j] = DataAccess.Utilities.ConvertUnits(individualNominals[j], "g", DataAccess.Utilities.cr.DeviceUnitOfMeasure);
				}

				int index;

				if (_range == 0)
				{
					// Entries are matched on nominal value with IndexOf, so two slots with the
					// same nominal share one entry and the later slot replaces the earlier one.
					index = Calculations.Uncertainty.Sweden._nominalBuoyancy1.IndexOf(_listNominals[i]);

					/** Not found, add to the lists **/
					if (index == -1)
					{
						Calculations.Uncertainty.Sweden._nominalBuoyancy1.Add(_listNominals[i]);
						Calculations.Uncertainty.Sweden._nominalNominals1.Add(individualNominals);
						Calculations.Uncertainty.Sweden._nominalWeightClasses1.Add(weightClassesPerIndividual);
					}
					else
					{
						Calculations.Uncertainty.Sweden._nominalBuoyancy1[index] = _listNominals[i];
						Calculations.Uncertainty.Sweden._nominalNominals1[index] = individualNominals;
						Calculations.Uncertainty.Sweden._nominalWeightClasses1[index] = weightClassesPerIndividual;
					}
				}
				else if (_range == 1)
				{
					index = Calculations.Uncertainty.Sweden._nominalBuoyancy2.IndexOf(_listNominals[i]);

					if (index == -1)
					{
						Calculations.Uncertainty.Sweden._nominalBuoyancy2.Add(_listNominals[i]);
						Calculations.Uncertainty.Sweden._nominalNominals2.Add(individualNominals);
						Calculations.Uncertainty.Sweden._nominalWeightClasses2.Add(weightClassesPerIndividual);
					}
					else
					{
						Calculations.Uncertainty.Sweden._nominalBuoyancy2[index] = _listNominals[i];
						Calculations.Uncertainty.Sweden._nominalNominals2[index] = individualNominals;
						Calculations.Uncertainty.Sweden._nominalWeightClasses2[index] = weightClassesPerIndividual;
					}
				}
				else
				{
					index = Calculations.Uncertainty.Sweden._nominalBuoyancy3.IndexOf(_listNominals[i]);

					if (index == -1)
					{
						Calculations.Uncertainty.Sweden._nominalBuoyancy3.Add(_listNominals[i]);
						Calculations.Uncertainty.Sweden._nominalNominals3.Add(individualNominals);
						Calculations.Uncertainty.Sweden._nominalWeightClasses3.Add(weightClassesPerIndividual);
					}
					else
					{
						Calculations.Uncertainty.Sweden._nominalBuoyancy3[index] = _listNominals[i];
						Calculations.Uncertainty.Sweden._nominalNominals3[index] = individualNominals;
						Calculations.Uncertainty.Sweden._nominalWeightClasses3[index] = weightClassesPerIndividual;
					}
				}
			}
		}

		/// <summary>
		/// Fixes points and reps for the rest of the range. The per-range copies are read back when
		/// the as-left pass starts the same range.
		/// </summary>
		private void SetGlobalPointsAndReps()
		{
			// These shared values drive page counting in DeterminePageAndRangeNumbers and the
			// defaults of later pages in InitData.
			StateMachine._points = Convert.ToInt32(ddlPoints.Text);
			StateMachine._reps = Convert.ToInt32(ddlReps.Text);

			if (_range == 0)
			{
				// Per-range copies that InitData reads back in the as-left pass. Range indexes 2
				// and above all write the third set.
				StateMachine._pointsRange1 = Convert.ToInt32(ddlPoints.Text);
				StateMachine._repsRange1 = Convert.ToInt32(ddlReps.Text);
			}
			else if (_range == 1)
			{
				StateMachine._pointsRange2 = Convert.ToInt32(ddlPoints.Text);
				StateMachine._repsRange2 = Convert.ToInt32(ddlReps.Text);
			}
			else
			{
				StateMachine._pointsRange3 = Convert.ToInt32(ddlPoints.Text);
				StateMachine._repsRange3 = Convert.ToInt32(ddlReps.Text);
			}
			
			ddlPoints.Enabled = false;
			ddlReps.Enabled = false;

			// The uncertainty calculation takes its repeat count from the same reps.
			Calculations.Uncertainty.Sweden._numberOfRepeats = StateMachine._reps;
		}

		/// <summary>
		/// Blocks Next while any visible load is unvalidated (still LightCoral) or any visible
		/// reading has never been entered. A resumed as-found page passes without these checks.
		/// </summary>
		private bool IsDataValid()
		{
			if (DataAccess.Utilities.GetStatus() == "Resume" && !DataAccess.Utilities.IsAsLeft)
			{
				return true;
			}

			for (int i = 0; i < caLoad.Length; i++)
			{
				// Only visible rows count, so hidden rows left LightCoral never block Next.
				if (caLoad[i].BackColor == System.Drawing.Color.LightCoral && caLoad[i].Visible)
				{
					MessageBox.Show("Ensure all data has been validated before continuing");
					return false;
				}
			}

			for (int i = 0; i < HitTestArray.Length; i++)
			{
				// HitTestArray is set by EnterReading when a reading box gets focus. A visible
				// reading that was never focused blocks Next even when its prefilled value is
				// right.
				if (!HitTestArray[i] && caReading[i].Visible)
				{
					MessageBox.Show("Ensure all data has been validated before continuing");
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Upserts this page's rows into the device row list. The list is written to the device
		/// only after the last page of the range, and without ADR only after the last range.
		/// </summary>
		private void UpdateDevice(DataAccess.CertificateReport cr)
		{
			// Stops at the first hidden reading, so visible readings must be contiguous from row
			// 0.
			for (int i = 0; i < caReading.Length; i++)
			{
				if (!caReading[i].Visible)
				{
					break;
				}

				DataAccess.Device.LinearityRows lr2 = new DataAccess.Device.LinearityRows();
				// Device rows are always stored as as-found, so their Order never carries the
				// +1000 offset.
				lr2.IsAsFound = true;
				// Range 1, page 0 and row 2 give Order 2+1+12+0 = 15.
				lr2.Order = i + 1 + (_range * 12) + (_page * 12) + ((lr2.IsAsFound) ? (0) : (1000));
				lr2.Range = _range;
				lr2.CMV = caCMV[i].Visible ? caCMV[i].Text : "";
				lr2.ADR = Utils._ADRUsed;
				// Only leading rows carry a load and a CMV, so LoadDeviceData can later treat rows
				// with a blank load as repetitions.
				lr2.Load = caLoad[i].Visible ? caLoad[i].Text : "";
				lr2.Page = _page;
				lr2.Points = Convert.ToInt32(ddlPoints.Text);
				lr2.Reps = Convert.ToInt32(ddlReps.Text);

				// A row is matched on Order and Range. A match is replaced; otherwise the row is
				// appended.
				int exists = 0;
				bool alreadyExists = false;
				
				for (exists = 0; exists < Utils.Sweden.deviceLinearityRows.Count; exists++)
				{
					// Null entries in the shared list are skipped. After a break, exists holds the
					// index of the match.
					if (Utils.Sweden.deviceLinearityRows[exists] != null && 
						Utils.Sweden.deviceLinearityRows[exists].Order == lr2.Order && 
						Utils.Sweden.deviceLinearityRows[exists].Range == _range)
					{
						alreadyExists = true;
						break;
					}
				}
				
				if (!alreadyExists)
				{
					Utils.Sweden.deviceLinearityRows.Add(lr2);
				}
				else
				{
					Utils.Sweden.deviceLinearityRows[exists] = lr2;
				}
			}

			int points = Convert.ToInt32(ddlPoints.Text);
			int reps = Convert.ToInt32(ddlReps.Text);

			int pages = Convert.ToInt32(Math.Ceiling(points / (Math.Floor(12 / (decimal)reps))));

			bool push = false;
			
			// Pushes only on the range's last page. With ADR that is the single range; otherwise
			// only the model's last range pushes, so with 3 ranges only range index 2 writes.
			if (_page + 1 == pages)
			{
				if (Utils._ADRUsed)
				{
					push = true;
				}
				else
				{
					push = (_range == Calculations.GetNumberOfRanges() - 1);
				}
			}

			if (push)
			{
				DataAccess.Device dev = DataAccess.Utilities._workingDevice;
				
				// The device takes the shared list itself, so later edits to
				// Utils.Sweden.deviceLinearityRows also change the device's list.
				dev.LinearityRowsArray = Utils.Sweden.deviceLinearityRows;
				dev.AddUpdate();
			}
		}

		/// <summary>
		/// Order matters: page setup and the points/reps lock run once per instance.
		/// SetUpUncertaintyComponents must run before UpdateReport because it sets the intervals
		/// that UpdateReport writes.
		/// </summary>
		private void lblNext_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.NONE);
			
			if (!IsDataValid())
			{
				return;
			}
			
			// Records a forward move. Back records true.
			DataAccess.Utilities.SetBack(false);
			DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
			DataAccess.Utilities.cr.timeStamp.AddStep("Linearity", "Next");

			// Once Next is pressed, this instance no longer offers the ADR choice.
			grpADR.Enabled = false;

			// The radio choice is read only while the group is shown; otherwise the stored ADR
			// value stands.
			if (grpADR.Visible)
			{
				Utils._ADRUsed = rdoADR.Checked;
			}

			if (!_pagesInitialized)
			{
				_pagesInitialized = true;
				SetNumberOfLinearityPages();
				SetGlobalPointsAndReps();

				LockKeyFields();
			}

			SetUpUncertaintyComponents();

			UpdateReport(DataAccess.Utilities.cr);
			UpdateDevice(DataAccess.Utilities.cr);

			// Marks the exit as intentional so the close prompt is bypassed. Hide keeps the
			// instance and its page for Back navigation.
			_cancelled = true;
			// OK tells the caller that the screen moved forward. Back gives No and Cancel gives
			// Cancel, and all three hide rather than close the form.
			DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void LockKeyFields()
		{
			// The same lock is also applied in SetGlobalPointsAndReps, and Next calls both.
			ddlPoints.Enabled = false;
			ddlReps.Enabled = false;
		}

		private void lblBack_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);
			DataAccess.Utilities.cr.timeStamp.AddStep("Linearity", "Back");
			DataAccess.Utilities.SetBack(true);

			// Nothing is saved on Back. Entered values stay in this hidden instance's controls.
			_cancelled = true;
			DialogResult = DialogResult.No;
			this.Hide();
		}

		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);
			DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);

			// Unlike the Closing handler, Yes here neither calls CancelCert nor exits. It only
			// hides the form with DialogResult.Cancel, and No leaves the form shown.
			if (MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				_cancelled = true;
				DialogResult = DialogResult.Cancel;
				this.Hide();
			}
		}

		/// <summary>
		/// KeyPreview is on, so these Alt shortcuts work from any control.
		/// </summary>
		private void CertLinearityOBMENO_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.C && e.Alt)
			{
				lblCancel_Click(sender, e);
			}
			else if (e.KeyCode == Keys.Right && e.Alt)
			{
				// A keyboard Next runs the same validation and saving as a click.
				lblNext_Click(sender, e);
			}
			else if (e.KeyCode == Keys.Left && e.Alt)
			{
				lblBack_Click(sender, e);
			}
		}

		private void ddlReps_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Returns quietly while either drop-down has no number, which happens when InitData
			// sets reps before points.
			if (!DataAccess.Utilities.IsNumeric(ddlReps.Text) || !DataAccess.Utilities.IsNumeric(ddlPoints.Text))
			{
				return;
			}

			int reps = Convert.ToInt32(ddlReps.Text);
			int points = Convert.ToInt32(ddlPoints.Text);

			// Bars must be laid out before visibility, because reading visibility is decided by
			// bar position.
			SetBarLength(reps, points);
			SetControlVisibility(reps, points);

			// A change of reps on page 0 reloads device loads into the new block layout. caLoad[0]
			// is then passed on to reset its readings.
			if (_page == 0)
			{
				LoadDeviceData();
			}

			TestLoadChanged(caLoad[0], new EventArgs());
		}

		/// <summary>
		/// Points change only which rows and bars are shown. Loads are not placed again here.
		/// </summary>
		private void ddlPoints_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!DataAccess.Utilities.IsNumeric(ddlReps.Text) || !DataAccess.Utilities.IsNumeric(ddlPoints.Text))
			{
				return;
			}

			int reps = Convert.ToInt32(ddlReps.Text);
			int points = Convert.ToInt32(ddlPoints.Text);

			SetBarLength(reps, points);
			SetControlVisibility(reps, points);
		}

		/// <summary>
		/// Handlers are unhooked while clearing so that emptying the fields does not trigger
		/// calculations on blank text.
		/// </summary>
		private void ClearValues()
		{
			for (int i = 0; i < caLoad.Length; i++)
			{
				caLoad[i].TextChanged -= new EventHandler(TestLoadChanged);
				caReading[i].ValueChanged -= new EventHandler(ReadingChanged);

				caLoad[i].BackColor = System.Drawing.Color.LightCoral;

				caLoad[i].Text = "";
				caAverage[i].Text = "";
				caError[i].Text = "";
				caFinalValue[i].Text = "";
				caCMV[i].Text = "";
			
				caReading[i].Value = 0;

				caLoad[i].TextChanged += new EventHandler(TestLoadChanged);
				caReading[i].ValueChanged += new EventHandler(ReadingChanged);
			}
		}

		private void LaunchTestWeightSelection(object sender, KeyEventArgs e)
		{
			// The designer wires this to every load box's KeyDown. F2 is ignored while the F2 hint
			// label is hidden.
			if (e.KeyCode == Keys.F2 && lblTestLoadInfo.Visible)
			{
				LaunchTestWeightSelection(sender);
			}
		}

		/// <summary>
		/// F2 on a load row opens the weight selection and marks the row validated. The sender must
		/// be one of the load boxes.
		/// </summary>
		private void LaunchTestWeightSelection(object sender)
		{
			// Only boxes found in caLoad continue. Any other sender returns without opening the
			// popup.
			if (sender.GetType() != typeof(TextBox))
			{
				return;
			}

			TextBox txt = (TextBox)sender; 
			int position = -1;

			for (int i = 0; i < caLoad.Length; i++)
			{
				if (caLoad[i] == txt)
				{
					position = i;
					break;
				}
			}

			if (position == -1)
			{
				return;
			}
			
			Popups.CertCMVSelection popup = new Popups.CertCMVSelection();
			popup.ShowDialog();

			// Appended on every selection, so repeated picks leave older entries behind; lookups
			// take the last match.
			_uncertaintyNominal.Add(popup._nominal);
			_uncertainty.Add(popup._swedenUncertainty);
			
			this._listNominals[position] = popup._nominal;
			this._listNominalNominals[position] = popup._nominalArray;
			this._listNominalWeightClasses[position] = popup._weightClassArray;
			
			string initialCMV = caCMV[position].Text;
			string initialLoad = txt.Text;

			// CMV is set before the load so that TestLoadChanged, which fires on the load text,
			// reads the new CMV.
			caCMV[position].Text = popup._CMV.ToString();
			txt.Text = popup._nominal.ToString();

			// An unchanged load text raises no TextChanged, so a new CMV for the same load is
			// pushed through by hand.
			if (initialLoad == txt.Text && initialCMV != caCMV[position].Text)
			{
				TestLoadChanged(txt, new EventArgs());
			}

			// Chartreuse marks the row as validated for IsDataValid.
			txt.BackColor = System.Drawing.Color.Chartreuse;

			// Focus moves to the next visible load row. After the last one it goes to the zero
			// reading, or to the first reading when there is no zero row.
			bool jumpDefaultEnd = false;

			if (caLoad.Length >= position + 1)
			{
				for (int i = position + 1; i < caLoad.Length; i++)
				{
					if (caLoad[i].Visible)
					{
						caLoad[i].Focus();
						jumpDefaultEnd = true;
						break;
					}
				}
			}

			if (!jumpDefaultEnd)
			{
				if (numZeroReading.Visible)
				{
					numZeroReading.Focus();
				}
				else
				{
					numReading1.Focus();
				}
			}
		}
		
		/// <summary>
		/// Prefills every reading of the block with the CMV, rounded to the load's resolution.
		/// Non-numeric load text is ignored.
		/// </summary>
		private void TestLoadChanged(object sender, EventArgs e)
		{
			System.Windows.Forms.TextBox txt = (TextBox)sender;
			int sendingPosition = -1;

			for (sendingPosition = 0; sendingPosition < caLoad.Length; sendingPosition++)
			{
				if (caLoad[sendingPosition] == txt)
				{
					break;
				}
			}

			// Blank text from hidden rows or repetition rows stops here before any conversion.
			if (!DataAccess.Utilities.IsNumeric(txt.Text))
			{
				return;
			}

			double origVal = Convert.ToDouble(caLoad[sendingPosition].Text);
			double cmvVal = Convert.ToDouble(caCMV[sendingPosition].Text);

			// The resolution is looked up for the load value itself, not for the range capacity.
			double resolution = Convert.ToDouble(Calculations.GetResolutionD(origVal));
			
			int decimalPlaces = 0;

			// The decimal count comes from the resolution's text after the current culture's
			// decimal separator: 0.05 gives 2, and a whole-number resolution gives 0.
			string[] split = DataAccess.Utilities.ConvertScientific(resolution).Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());
		
			if (split.Length > 1)
			{
				decimalPlaces = split[1].Length;
			}

			// The CMV is rounded to the resolution's decimals, then raised to the next multiple of
			// the resolution. For example, resolution 0.05 and CMV 10.12 give a remainder of 0.02
			// and a prefill of 10.15.
			cmvVal = Math.Round(cmvVal, decimalPlaces);

			decimal remainder = Convert.ToDecimal(cmvVal) % Convert.ToDecimal(resolution);
			
			if (remainder != 0)
			{
				cmvVal += resolution - Convert.ToDouble(remainder);
			}

			// Assumes the load row leads its block, so the next reps-1 rows are its repetitions.
			for (int i = Convert.ToInt32(ddlReps.Text), reps = 0; reps < i; reps++)
			{
				// With ADR every reading in the block takes the load's resolution as its step and
				// decimal count, replacing what UpdateADRReadability set.
				if (Utils._ADRUsed)
				{
					caReading[sendingPosition + reps].Increment = Convert.ToDecimal(resolution);
					caReading[sendingPosition + reps].DecimalPlaces = decimalPlaces;
				}

				// Each changed value raises ValueChanged, so ReadingChanged recalculates the block
				// as the prefill goes in.
				caReading[sendingPosition + reps].Value = Math.Round(Convert.ToDecimal(cmvVal), decimalPlaces);
			}

			// Setting Value to the value it already holds raises no ValueChanged. A zero load
			// would leave the readings unchanged, so the recalculation is forced here.
			if (origVal == 0)
			{
				ReadingChanged(caReading[sendingPosition], new EventArgs());
			}
		}

		/// <summary>
		/// Maps any reading to the first row of its block and recalculates that block. Walks upward
		/// to the nearest row with a visible average. At 3 reps, reading 4 maps to row 3.
		/// </summary>
		private void ReadingChanged(object sender, EventArgs e)
		{
			int sendingPosition = 0;

			for (sendingPosition = 0; sendingPosition < caReading.Length; sendingPosition++)
			{
				if (caReading[sendingPosition] == (NumericUpDown)sender)
				{
					break;
				}
			}

			int GlobalPosition = 0;
			bool controlVisible = caAverage[sendingPosition].Visible;

			if (!controlVisible)
			{
				for (int i = 1; i < caReading.Length; i++)
				{
					if (caAverage[sendingPosition - i].Visible)
					{
						GlobalPosition = sendingPosition - i;
						break;
					}
				}
			}
			else
			{
				GlobalPosition = sendingPosition;
			}
			
			PerformCalculations(GlobalPosition);
		}

		/// <summary>
		/// Computes one block from `reps` readings starting at position. Nothing is computed while
		/// the load or CMV at position is not a number. For readings 100.02, 100.04 and 100.03 with CMV 100.01 and
		/// load 100: average 100.03, error 0.02, final value 100.02.
		/// </summary>
		private void PerformCalculations(int position)
		{
			bool anyOverload = false;
			List<double> readings = new List<double>();

			// Reps are read from the drop-down on every call, so a block is always the current
			// reps rows from position.
			int reps = Convert.ToInt32(ddlReps.Text);

			for (int i = 0; i < reps; i++)
			{
				readings.Add(Convert.ToDouble(caReading[position + i].Value));

				// A Salmon reading is how an F4 overload flag is detected here, so ToggleOverload
				// and this check must use the same colour.
				if (caReading[position + i].BackColor == System.Drawing.Color.Salmon)
				{
					anyOverload = true;
				}
			}

			// Readings and the overload flag are gathered first, but nothing is written when the
			// load or CMV is not a number, so the previous output text stays.
			if (!DataAccess.Utilities.IsNumeric(caLoad[position].Text) || !DataAccess.Utilities.IsNumeric(caCMV[position].Text))
			{
				return;
			}

			double nominal = Convert.ToDouble(caLoad[position].Text);

			double CMV = Convert.ToDouble(caCMV[position].Text);

			double average = CalculateAverage(readings);
			double error = CalculateError(average, CMV);
			double finalValue = CalculateFinalValue(error, nominal);

			// Any leftover below one increment rounds the final value up to the next increment.
			// For example, 100.03 at increment 0.02 becomes 100.04. The 9-place rounding keeps
			// floating residue from forcing a step.
			finalValue = Math.Round(finalValue, caReading[position].DecimalPlaces);
			double increments = Convert.ToDouble(caReading[position].Increment);

			if (finalValue != finalValue - Math.Round(finalValue % increments, 9))
			{
				finalValue -= (finalValue % increments);
				finalValue += increments;
			}

			string precision = Calculations.GetPrecisionD(nominal);

			string precisionValue = precision;
			
			// Average and error show two more decimals than the readings; the final value uses the
			// reading decimals.
			int decimalPlaces = caReading[position].DecimalPlaces + 2;

			// With readings at 2 decimals, average and error use F4.
			precisionValue = "F" + decimalPlaces.ToString();

			// An overloaded block shows "------" in all three outputs instead of numbers.
			caAverage[position].Text = (anyOverload) ? ("------") : (average.ToString(precisionValue));
			caError[position].Text = (anyOverload) ? ("------") : (error.ToString(precisionValue));
			caFinalValue[position].Text = (anyOverload) ? ("------") : (finalValue.ToString("F"+caReading[position].DecimalPlaces.ToString()));
		}

		private double CalculateError(double average, double CMV)
		{
			// Positive when the average reads above the CMV. Average 100.03 and CMV 100.01 give
			// 0.02.
			return average - CMV ;
		}

		private double CalculateFinalValue(double error, double testLoad)
		{
			// Moves the nominal load by the error: load 100 and error 0.02 give 100.02.
			return error + testLoad;
		}

		private double CalculateAverage(List<double> readings)
		{
			double total = 0;

			foreach (double reading in readings)
			{
				total += (double)reading;
			}

			// Reps come from a list starting at 1, so Count is never 0 here.
			return total / readings.Count;
		}

		/// <summary>return the linearity 12 results on the report</summary>
		public bool UpdateReport(DataAccess.CertificateReport cr)
		{
			try
			{
				// Only this report type gets linearity rows. Any other type writes nothing and
				// returns true.
				if (DataAccess.Utilities.cr.ReportType == "MTKalLAB")
				{
					if (DataAccess.Utilities.IsAsLeft)
					{
						int points = Convert.ToInt32(ddlPoints.Text);
						int reps = Convert.ToInt32(ddlReps.Text);

						Convert.ToInt32(Math.Ceiling(points / (Math.Floor(12 / (decimal)reps))));
					}

					// Every stored value gets a space and the unit added after it. LoadEditFields
					// splits on the first space to undo this.
					string uom = DataAccess.Utilities.GetUoM();

					// The zero row exists only on a range's first page, where InitData shows it.
					if (txtZeroLoad.Visible)
					{
						DataAccess.CertificateReport.ReportLinearityRows lr = new DataAccess.CertificateReport.ReportLinearityRows();
						lr.AsFound = !DataAccess.Utilities.IsAsLeft;
						// Zero-load rows get a negative Order, which keeps them apart from point
						// rows: -(range+1) as found, and 4 lower as left. Range 0 gives -1 as
						// found and -5 as left.
						lr.Order = (-1 * (_range + 1)) - ((lr.AsFound) ? (0) : (4));
						lr.Range = _range;
						lr.Page = _page;
						// The zero load is the box's fixed text plus the unit. The zero reading is
						// stored as displayed.
						lr.Load = txtZeroLoad.Text + " " + uom;
						lr.Reading = numZeroReading.Text + " " + uom;

						// Upserts into a fixed-size array: a matching row is replaced, or the row
						// goes into the first null slot. If there is no match and no free slot,
						// the row is not stored.
						for (int i = 0; i < cr.LinearityArrayRows.Length; i++)
						{
							if (cr.LinearityArrayRows[i] != null)
							{
								if (cr.LinearityArrayRows[i].AsFound != lr.AsFound ||
									cr.LinearityArrayRows[i].Order != lr.Order ||
									cr.LinearityArrayRows[i].Range != _range)
								{
									continue;
								}
								else
								{
									cr.LinearityArrayRows[i] = lr;
									break;
								}
							}

							cr.LinearityArrayRows[i] = new DataAccess.CertificateReport.ReportLinearityRows();
							cr.LinearityArrayRows[i] = lr;
							break;
						}
					}

					// One report row per visible reading, numbered so that LoadEditFields can map
					// it back to its slot. Stops at the first hidden reading.
					for (int i = 0; i < caReading.Length; i++)
					{
						if (!caReading[i].Visible)
						{
							break;
						}

						DataAccess.CertificateReport.ReportLinearityRows lr2 = new DataAccess.CertificateReport.ReportLinearityRows();

						lr2.AsFound = !DataAccess.Utilities.IsAsLeft;
						// As left, range 0, page 0 and row 0 give 0+1+0+0+1000 = 1001.
						lr2.Order = i + 1 + (_range * 12) + (_page * 12) + ((lr2.AsFound) ? (0) : (1000));
						lr2.Range = _range;
						lr2.Page = _page;
						// Rows after the first in a block store an empty load, CMV, average, error
						// and final value, because those boxes are hidden.
						lr2.Load = caLoad[i].Visible ? caLoad[i].Text + " " + uom : "";
						lr2.CMV = caCMV[i].Visible ? caCMV[i].Text + " " + uom : "";
						lr2.Average = caAverage[i].Visible ? caAverage[i].Text + " " + uom : "";
						lr2.Error = caError[i].Visible ? caError[i].Text + " " + uom : "";
						// The overload marker is stored without a unit.
						lr2.FinalValue = caFinalValue[i].Visible ? (caFinalValue[i].Text.Contains("-") ? caFinalValue[i].Text : caFinalValue[i].Text + " " + uom) : "";
						// Reading text is stored for every visible row, leading or not, since each
						// row of a block has its own reading.
						lr2.Reading = caReading[i].Text + " " + uom;

						// A reading flagged as overloaded stores the marker in place of its value
						// and unit.
						if (_overloadReading[i] != -1)
						{
							lr2.Reading = "------";
						}

						if (_intervalsSelected)
						{
							if (_range == 0)
							{
								lr2.Intervals = "";

								for (int j = 0; j < Calculations.Uncertainty.Sweden._intervals1.Count; j++)
								{
									lr2.Intervals += Calculations.Uncertainty.Sweden._intervals1[j] + ":";
								}
							}
							else if (_range == 1)
							{
								lr2.Intervals = "";

								for (int j = 0; j < Calculations.Uncertainty.Sweden._intervals2.Count; j++)
								{
									lr2.Intervals += Calculations.Uncertainty.Sweden._intervals2[j] + ":";
								}
							}
							else
							{
								lr2.Intervals = "";

								for (int j = 0; j < Calculations.Uncertainty.Sweden._intervals3.Count; j++)
								{
									lr2.Intervals += Calculations.Uncertainty.Sweden._intervals3[j] + ":";
								}
							}

							// Drops the trailing ':' to give the ':'-joined form that the resume
							// path splits.
							lr2.Intervals = lr2.Intervals.Substring(0, lr2.Intervals.Length - 1);
						}

						// The same upsert as the zero row, keyed on pass, Order and range.
						for (int j = 0; j < cr.LinearityArrayRows.Length; j++)
						{
							if (cr.LinearityArrayRows[j] != null)
							{
								if (cr.LinearityArrayRows[j].AsFound != lr2.AsFound ||
									cr.LinearityArrayRows[j].Order != lr2.Order ||
									cr.LinearityArrayRows[j].Range != _range)
								{
									continue;
								}
								else
								{
									cr.LinearityArrayRows[j] = lr2;
									break;
								}
							}

							cr.LinearityArrayRows[j] = new DataAccess.CertificateReport.ReportLinearityRows();
							cr.LinearityArrayRows[j] = lr2;
							break;
						}
					}

					// The ADR choice is recorded on the report only from a range's first page.
					if (_page == 0)
					{
						// udf_bit_2 receives the ADR flag.
						cr.udf_bit_2 = Utils._ADRUsed;
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				// All failures are reported under error 605 in both a message box and the audit
				// log, and the caller receives false.
				string strError = "Error 605: " + ex.ToString();
				MessageBox.Show(strError, "Error");
				DataAccess.AuditLog log = new DataAccess.AuditLog();
				log.Message = strError;
				log.MessageNumber = 605;
				log.add("LinOBMENO", true);
				return false;
			}
		}

		private void EnterReading(object sender, EventArgs e)
		{
			int idx = 0;

			for (idx = 0; idx < caReading.Length; idx++)
			{
				if (caReading[idx] == (NumericUpDown)sender)
				{
					break;
				}
			}

			// Records that the reading was entered, for IsDataValid.
			HitTestArray[idx] = true;
		}

		/// <summary>
		/// F4 toggles the overload flag on a reading and recalculates the block it belongs to.
		/// </summary>
		private void ReadingKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4)
			{
				// The toggle runs before the block lookup, so PerformCalculations sees the new
				// colour: Salmon writes the overload marker, and a second F4 brings the numbers
				// back.
				ToggleOverload((NumericUpDown)sender);

				int idx = 0;

				for (idx = 0; idx < caReading.Length; idx++)
				{
					if (caReading[idx] == (NumericUpDown)sender)
					{
						break;
					}
				}

				// The same upward walk as ReadingChanged: at 3 reps, reading 5 walks up to row 3.
				int GlobalPosition = 0;
				bool controlVisible = caAverage[idx].Visible;

				if (!controlVisible)
				{
					for (int i = 1; i < caReading.Length; i++)
					{
						if (caAverage[idx - i].Visible)
						{
							GlobalPosition = idx - i;
							break;
						}
					}
				}
				else
				{
					GlobalPosition = idx;
				}
				
				PerformCalculations(GlobalPosition);
			}
		}

		private void ToggleOverload(NumericUpDown reading)
		{
			int idx = 0;

			for (idx = 0; idx < caReading.Length; idx++)
			{
				if (caReading[idx] == (NumericUpDown)reading)
				{
					break;
				}
			}

			// The first press saves the current value and locks the box. The second press restores
			// the saved value and unlocks it.
			if (_overloadReading[idx] == -1)
			{
				// The value stays in the box while it is locked. ReadOnly stops typing but not
				// code, so restoring the saved value on release undoes changes made by code
				// meanwhile, such as a TestLoadChanged prefill.
				_overloadReading[idx] = reading.Value;
				reading.BackColor = System.Drawing.Color.Salmon;
				reading.ReadOnly = true;
			}
			else
			{
				reading.Value = _overloadReading[idx];
				_overloadReading[idx] = -1;
				reading.BackColor = System.Drawing.Color.White;
				reading.ReadOnly = false;
			}
		}

		private void rdoADR_CheckedChanged(object sender, EventArgs e)
		{
			// The radio value is applied only while the choice is on offer.
			if (grpADR.Visible)
			{
				Utils._ADRUsed = rdoADR.Checked;
			}

			UpdateADRReadability(Utils._ADRUsed);
			UpdateHeaderRange();
		}

		/// <summary>
		/// InitializeComponent never assigns this, so Dispose finds it null unless other code sets
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblAsFound;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		/// <summary>
		/// Reps offers 1 and 3 to 10, and points offers 4 to 10. Reps 7 to 10 fit one point per
		/// page, so 10 points give 10 pages, which the nine "more than n" keys in
		/// SetNumberOfLinearityPages cover.
		/// </summary>
		private System.Windows.Forms.ComboBox ddlReps;
		private System.Windows.Forms.Label lblReps;
		private System.Windows.Forms.ComboBox ddlPoints;
		private System.Windows.Forms.Label lblPoints;
		/// <summary>
		/// Load boxes are read-only and get text only from code. F2 on a focused box opens weight
		/// selection.
		/// </summary>
		private System.Windows.Forms.TextBox txtLoad11;
		private System.Windows.Forms.TextBox txtLoad10;
		private System.Windows.Forms.TextBox txtLoad9;
		private System.Windows.Forms.TextBox txtLoad8;
		private System.Windows.Forms.TextBox txtLoad7;
		private System.Windows.Forms.TextBox txtLoad6;
		private System.Windows.Forms.TextBox txtLoad5;
		private System.Windows.Forms.TextBox txtLoad4;
		private System.Windows.Forms.TextBox txtLoad3;
		private System.Windows.Forms.TextBox txtLoad2;
		private System.Windows.Forms.TextBox txtLoad1;
		private System.Windows.Forms.Label lblLoad;
		private System.Windows.Forms.TextBox txtLoad12;
		private System.Windows.Forms.TextBox txtCMV12;
		private System.Windows.Forms.TextBox txtCMV11;
		private System.Windows.Forms.TextBox txtCMV10;
		private System.Windows.Forms.TextBox txtCMV9;
		private System.Windows.Forms.TextBox txtCMV8;
		private System.Windows.Forms.TextBox txtCMV7;
		private System.Windows.Forms.TextBox txtCMV6;
		private System.Windows.Forms.TextBox txtCMV5;
		private System.Windows.Forms.TextBox txtCMV4;
		private System.Windows.Forms.TextBox txtCMV3;
		private System.Windows.Forms.TextBox txtCMV2;
		private System.Windows.Forms.TextBox txtCMV1;
		private System.Windows.Forms.Label lblCMV;
		/// <summary>
		/// Reading boxes allow up to 10000000. Their tops run from 178 to 442 in steps of 24, which
		/// the bar and visibility geometry relies on.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numReading11;
		private System.Windows.Forms.NumericUpDown numReading10;
		private System.Windows.Forms.NumericUpDown numReading9;
		private System.Windows.Forms.NumericUpDown numReading8;
		private System.Windows.Forms.NumericUpDown numReading7;
		private System.Windows.Forms.NumericUpDown numReading6;
		private System.Windows.Forms.NumericUpDown numReading5;
		private System.Windows.Forms.NumericUpDown numReading4;
		private System.Windows.Forms.NumericUpDown numReading3;
		private System.Windows.Forms.NumericUpDown numReading2;
		private System.Windows.Forms.NumericUpDown numReading1;
		private System.Windows.Forms.Label lblReading;
		private System.Windows.Forms.NumericUpDown numReading12;
		/// <summary>
		/// Bars are 8 pixels wide at x 421, between the reading and average columns. Only their
		/// height, top and visibility change at run time.
		/// </summary>
		private System.Windows.Forms.Label lblBar1;
		private System.Windows.Forms.Label lblBar2;
		private System.Windows.Forms.Label lblBar4;
		private System.Windows.Forms.Label lblBar3;
		private System.Windows.Forms.Label lblBar8;
		private System.Windows.Forms.Label lblBar7;
		private System.Windows.Forms.Label lblBar6;
		private System.Windows.Forms.Label lblBar5;
		private System.Windows.Forms.Label lblBar12;
		private System.Windows.Forms.Label lblBar11;
		private System.Windows.Forms.Label lblBar10;
		private System.Windows.Forms.Label lblBar9;
		private System.Windows.Forms.TextBox txtAverage12;
		private System.Windows.Forms.TextBox txtAverage11;
		private System.Windows.Forms.TextBox txtAverage10;
		private System.Windows.Forms.TextBox txtAverage9;
		private System.Windows.Forms.TextBox txtAverage8;
		private System.Windows.Forms.TextBox txtAverage7;
		private System.Windows.Forms.TextBox txtAverage6;
		private System.Windows.Forms.TextBox txtAverage5;
		private System.Windows.Forms.TextBox txtAverage4;
		private System.Windows.Forms.TextBox txtAverage3;
		private System.Windows.Forms.TextBox txtAverage2;
		private System.Windows.Forms.TextBox txtAverage1;
		private System.Windows.Forms.Label lblAverage;
		private System.Windows.Forms.TextBox txtError12;
		private System.Windows.Forms.TextBox txtError11;
		private System.Windows.Forms.TextBox txtError10;
		private System.Windows.Forms.TextBox txtError9;
		private System.Windows.Forms.TextBox txtError8;
		private System.Windows.Forms.TextBox txtError7;
		private System.Windows.Forms.TextBox txtError6;
		private System.Windows.Forms.TextBox txtError5;
		private System.Windows.Forms.TextBox txtError4;
		private System.Windows.Forms.TextBox txtError3;
		private System.Windows.Forms.TextBox txtError2;
		private System.Windows.Forms.TextBox txtError1;
		private System.Windows.Forms.Label lblError;
		private System.Windows.Forms.TextBox txtFinalValue12;
		private System.Windows.Forms.TextBox txtFinalValue11;
		private System.Windows.Forms.TextBox txtFinalValue10;
		private System.Windows.Forms.TextBox txtFinalValue9;
		private System.Windows.Forms.TextBox txtFinalValue8;
		private System.Windows.Forms.TextBox txtFinalValue7;
		private System.Windows.Forms.TextBox txtFinalValue6;
		private System.Windows.Forms.TextBox txtFinalValue5;
		private System.Windows.Forms.TextBox txtFinalValue4;
		private System.Windows.Forms.TextBox txtFinalValue3;
		private System.Windows.Forms.TextBox txtFinalValue2;
		private System.Windows.Forms.TextBox txtFinalValue1;
		private System.Windows.Forms.Label lblFinalValue;
		private System.Windows.Forms.Label lblTestLoadInfo;
		private System.Windows.Forms.Label lblInfoOverload;
		private System.Windows.Forms.Label lblUnit;
		/// <summary>
		/// Unlike the reading boxes, the zero reading allows negative values down to -10000000.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numZeroReading;
		private System.Windows.Forms.TextBox txtZeroLoad;
		/// <summary>
		/// Starts hidden with rdoADR checked, so the ADR radio is selected until the user or the
		/// stored data changes it.
		/// </summary>
		private System.Windows.Forms.GroupBox grpADR;
		private System.Windows.Forms.RadioButton rdoNonADR;
		private System.Windows.Forms.RadioButton rdoADR;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Frees the components container when disposing explicitly, then lets the base form
			// release its controls.
			if( disposing )
			{
				if( components != null ) 
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls and wires their events: load boxes to TestLoadChanged and F2,
		/// reading boxes to Enter, ValueChanged and F4, the drop-downs to the layout handlers, and
		/// the form to Load, Closing and KeyDown.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertLinearityOBMENO));
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblAsFound = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblResolution = new System.Windows.Forms.Label();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblCancel = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.ddlReps = new System.Windows.Forms.ComboBox();
			this.lblReps = new System.Windows.Forms.Label();
			this.ddlPoints = new System.Windows.Forms.ComboBox();
			this.lblPoints = new System.Windows.Forms.Label();
			this.txtLoad11 = new System.Windows.Forms.TextBox();
			this.txtLoad10 = new System.Windows.Forms.TextBox();
			this.txtLoad9 = new System.Windows.Forms.TextBox();
			this.txtLoad8 = new System.Windows.Forms.TextBox();
			this.txtLoad7 = new System.Windows.Forms.TextBox();
			this.txtLoad6 = new System.Windows.Forms.TextBox();
			this.txtLoad5 = new System.Windows.Forms.TextBox();
			this.txtLoad4 = new System.Windows.Forms.TextBox();
			this.txtLoad3 = new System.Windows.Forms.TextBox();
			this.txtLoad2 = new System.Windows.Forms.TextBox();
			this.txtLoad1 = new System.Windows.Forms.TextBox();
			this.lblLoad = new System.Windows.Forms.Label();
			this.txtLoad12 = new System.Windows.Forms.TextBox();
			this.txtCMV12 = new System.Windows.Forms.TextBox();
			this.txtCMV11 = new System.Windows.Forms.TextBox();
			this.txtCMV10 = new System.Windows.Forms.TextBox();
			this.txtCMV9 = new System.Windows.Forms.TextBox();
			this.txtCMV8 = new System.Windows.Forms.TextBox();
			this.txtCMV7 = new System.Windows.Forms.TextBox();
			this.txtCMV6 = new System.Windows.Forms.TextBox();
			this.txtCMV5 = new System.Windows.Forms.TextBox();
			this.txtCMV4 = new System.Windows.Forms.TextBox();
			this.txtCMV3 = new System.Windows.Forms.TextBox();
			this.txtCMV2 = new System.Windows.Forms.TextBox();
			this.txtCMV1 = new System.Windows.Forms.TextBox();
			this.lblCMV = new System.Windows.Forms.Label();
			this.numReading11 = new System.Windows.Forms.NumericUpDown();
			this.numReading10 = new System.Windows.Forms.NumericUpDown();
			this.numReading9 = new System.Windows.Forms.NumericUpDown();
			this.numReading8 = new System.Windows.Forms.NumericUpDown();
			this.numReading7 = new System.Windows.Forms.NumericUpDown();
			this.numReading6 = new System.Windows.Forms.NumericUpDown();
			this.numReading5 = new System.Windows.Forms.NumericUpDown();
			this.numReading4 = new System.Windows.Forms.NumericUpDown();
			this.numReading3 = new System.Windows.Forms.NumericUpDown();
			this.numReading2 = new System.Windows.Forms.NumericUpDown();
			this.numReading1 = new System.Windows.Forms.NumericUpDown();
			this.lblReading = new System.Windows.Forms.Label();
			this.numReading12 = new System.Windows.Forms.NumericUpDown();
			this.lblBar1 = new System.Windows.Forms.Label();
			this.lblBar2 = new System.Windows.Forms.Label();
			this.lblBar4 = new System.Windows.Forms.Label();
			this.lblBar3 = new System.Windows.Forms.Label();
			this.lblBar8 = new System.Windows.Forms.Label();
			this.lblBar7 = new System.Windows.Forms.Label();
			this.lblBar6 = new System.Windows.Forms.Label();
			this.lblBar5 = new System.Windows.Forms.Label();
			this.lblBar12 = new System.Windows.Forms.Label();
			this.lblBar11 = new System.Windows.Forms.Label();
			this.lblBar10 = new System.Windows.Forms.Label();
			this.lblBar9 = new System.Windows.Forms.Label();
			this.txtAverage12 = new System.Windows.Forms.TextBox();
			this.txtAverage11 = new System.Windows.Forms.TextBox();
			this.txtAverage10 = new System.Windows.Forms.TextBox();
			this.txtAverage9 = new System.Windows.Forms.TextBox();
			this.txtAverage8 = new System.Windows.Forms.TextBox();
			this.txtAverage7 = new System.Windows.Forms.TextBox();
			this.txtAverage6 = new System.Windows.Forms.TextBox();
			this.txtAverage5 = new System.Windows.Forms.TextBox();
			this.txtAverage4 = new System.Windows.Forms.TextBox();
			this.txtAverage3 = new System.Windows.Forms.TextBox();
			this.txtAverage2 = new System.Windows.Forms.TextBox();
			this.txtAverage1 = new System.Windows.Forms.TextBox();
			this.lblAverage = new System.Windows.Forms.Label();
			this.txtError12 = new System.Windows.Forms.TextBox();
			this.txtError11 = new System.Windows.Forms.TextBox();
			this.txtError10 = new System.Windows.Forms.TextBox();
			this.txtError9 = new System.Windows.Forms.TextBox();
			this.txtError8 = new System.Windows.Forms.TextBox();
			this.txtError7 = new System.Windows.Forms.TextBox();
			this.txtError6 = new System.Windows.Forms.TextBox();
			this.txtError5 = new System.Windows.Forms.TextBox();
			this.txtError4 = new System.Windows.Forms.TextBox();
			this.txtError3 = new System.Windows.Forms.TextBox();
			this.txtError2 = new System.Windows.Forms.TextBox();
			this.txtError1 = new System.Windows.Forms.TextBox();
			this.lblError = new System.Windows.Forms.Label();
			this.txtFinalValue12 = new System.Windows.Forms.TextBox();
			this.txtFinalValue11 = new System.Windows.Forms.TextBox();
			this.txtFinalValue10 = new System.Windows.Forms.TextBox();
			this.txtFinalValue9 = new System.Windows.Forms.TextBox();
			this.txtFinalValue8 = new System.Windows.Forms.TextBox();
			this.txtFinalValue7 = new System.Windows.Forms.TextBox();
			this.txtFinalValue6 = new System.Windows.Forms.TextBox();
			this.txtFinalValue5 = new System.Windows.Forms.TextBox();
			this.txtFinalValue4 = new System.Windows.Forms.TextBox();
			this.txtFinalValue3 = new System.Windows.Forms.TextBox();
			this.txtFinalValue2 = new System.Windows.Forms.TextBox();
			this.txtFinalValue1 = new System.Windows.Forms.TextBox();
			this.lblFinalValue = new System.Windows.Forms.Label();
			this.lblTestLoadInfo = new System.Windows.Forms.Label();
			this.lblInfoOverload = new System.Windows.Forms.Label();
			this.lblUnit = new System.Windows.Forms.Label();
			this.numZeroReading = new System.Windows.Forms.NumericUpDown();
			this.txtZeroLoad = new System.Windows.Forms.TextBox();
			this.grpADR = new System.Windows.Forms.GroupBox();
			this.rdoNonADR = new System.Windows.Forms.RadioButton();
			this.rdoADR = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numZeroReading)).BeginInit();
			this.grpADR.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblModelName.Location = new System.Drawing.Point(280, 40);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(301, 24);
			this.lblModelName.TabIndex = 622;
			this.lblModelName.Text = "Model:";
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(560, 64);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(224, 23);
			this.lblAsFound.TabIndex = 627;
			this.lblAsFound.Text = "As Found";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(560, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(224, 23);
			this.lblSource.TabIndex = 626;
			this.lblSource.Text = "MT";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblResolution.Location = new System.Drawing.Point(280, 64);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(275, 24);
			this.lblResolution.TabIndex = 624;
			this.lblResolution.Text = "Resolution:";
			// 
			// lblCapacity
			// 
			this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblCapacity.Location = new System.Drawing.Point(16, 64);
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Size = new System.Drawing.Size(264, 24);
			this.lblCapacity.TabIndex = 623;
			this.lblCapacity.Text = "Capacity:";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblSerial.Location = new System.Drawing.Point(16, 40);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(264, 24);
			this.lblSerial.TabIndex = 621;
			this.lblSerial.Text = "Serial #:";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Lime;
			this.label1.Location = new System.Drawing.Point(520, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 23);
			this.label1.TabIndex = 620;
			this.label1.Text = "Linearity";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblCertificate.Location = new System.Drawing.Point(8, 8);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(520, 23);
			this.lblCertificate.TabIndex = 619;
			this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 625;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(408, 488);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 671;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(664, 488);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 670;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox3.Location = new System.Drawing.Point(64, 538);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(199, 23);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 669;
			this.pictureBox3.TabStop = false;
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(536, 488);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 668;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(40, 520);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(740, 13);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 667;
			this.pictureBox2.TabStop = false;
			// 
			// lblTechnician
			// 
			this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblTechnician.Location = new System.Drawing.Point(288, 544);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 666;
			this.lblTechnician.Text = "Pat Sample";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblVersion.Location = new System.Drawing.Point(504, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(256, 23);
			this.lblVersion.TabIndex = 665;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ddlReps
			// 
			this.ddlReps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlReps.FormattingEnabled = true;
			this.ddlReps.Items.AddRange(new object[] {
            "1",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
			this.ddlReps.Location = new System.Drawing.Point(127, 90);
			this.ddlReps.Name = "ddlReps";
			this.ddlReps.Size = new System.Drawing.Size(56, 22);
			this.ddlReps.TabIndex = 1;
			this.ddlReps.SelectedIndexChanged += new System.EventHandler(this.ddlReps_SelectedIndexChanged);
			// 
			// lblReps
			// 
			this.lblReps.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblReps.Location = new System.Drawing.Point(0, 88);
			this.lblReps.Name = "lblReps";
			this.lblReps.Size = new System.Drawing.Size(121, 24);
			this.lblReps.TabIndex = 686;
			this.lblReps.Text = "Number of Reps";
			this.lblReps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ddlPoints
			// 
			this.ddlPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlPoints.FormattingEnabled = true;
			this.ddlPoints.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
			this.ddlPoints.Location = new System.Drawing.Point(338, 94);
			this.ddlPoints.Name = "ddlPoints";
			this.ddlPoints.Size = new System.Drawing.Size(56, 22);
			this.ddlPoints.TabIndex = 2;
			this.ddlPoints.SelectedIndexChanged += new System.EventHandler(this.ddlPoints_SelectedIndexChanged);
			// 
			// lblPoints
			// 
			this.lblPoints.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPoints.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPoints.Location = new System.Drawing.Point(189, 90);
			this.lblPoints.Name = "lblPoints";
			this.lblPoints.Size = new System.Drawing.Size(143, 24);
			this.lblPoints.TabIndex = 688;
			this.lblPoints.Text = "Number of Points";
			this.lblPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtLoad11
			// 
			this.txtLoad11.Location = new System.Drawing.Point(147, 418);
			this.txtLoad11.Name = "txtLoad11";
			this.txtLoad11.ReadOnly = true;
			this.txtLoad11.Size = new System.Drawing.Size(78, 20);
			this.txtLoad11.TabIndex = 14;
			this.txtLoad11.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad10
			// 
			this.txtLoad10.Location = new System.Drawing.Point(147, 394);
			this.txtLoad10.Name = "txtLoad10";
			this.txtLoad10.ReadOnly = true;
			this.txtLoad10.Size = new System.Drawing.Size(78, 20);
			this.txtLoad10.TabIndex = 13;
			this.txtLoad10.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad9
			// 
			this.txtLoad9.Location = new System.Drawing.Point(147, 370);
			this.txtLoad9.Name = "txtLoad9";
			this.txtLoad9.ReadOnly = true;
			this.txtLoad9.Size = new System.Drawing.Size(78, 20);
			this.txtLoad9.TabIndex = 12;
			this.txtLoad9.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad8
			// 
			this.txtLoad8.Location = new System.Drawing.Point(147, 346);
			this.txtLoad8.Name = "txtLoad8";
			this.txtLoad8.ReadOnly = true;
			this.txtLoad8.Size = new System.Drawing.Size(78, 20);
			this.txtLoad8.TabIndex = 11;
			this.txtLoad8.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad7
			// 
			this.txtLoad7.Location = new System.Drawing.Point(147, 322);
			this.txtLoad7.Name = "txtLoad7";
			this.txtLoad7.ReadOnly = true;
			this.txtLoad7.Size = new System.Drawing.Size(78, 20);
			this.txtLoad7.TabIndex = 10;
			this.txtLoad7.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad6
			// 
			this.txtLoad6.Location = new System.Drawing.Point(147, 298);
			this.txtLoad6.Name = "txtLoad6";
			this.txtLoad6.ReadOnly = true;
			this.txtLoad6.Size = new System.Drawing.Size(78, 20);
			this.txtLoad6.TabIndex = 9;
			this.txtLoad6.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad5
			// 
			this.txtLoad5.Location = new System.Drawing.Point(147, 274);
			this.txtLoad5.Name = "txtLoad5";
			this.txtLoad5.ReadOnly = true;
			this.txtLoad5.Size = new System.Drawing.Size(78, 20);
			this.txtLoad5.TabIndex = 8;
			this.txtLoad5.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad4
			// 
			this.txtLoad4.Location = new System.Drawing.Point(147, 250);
			this.txtLoad4.Name = "txtLoad4";
			this.txtLoad4.ReadOnly = true;
			this.txtLoad4.Size = new System.Drawing.Size(78, 20);
			this.txtLoad4.TabIndex = 7;
			this.txtLoad4.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad3
			// 
			this.txtLoad3.Location = new System.Drawing.Point(147, 226);
			this.txtLoad3.Name = "txtLoad3";
			this.txtLoad3.ReadOnly = true;
			this.txtLoad3.Size = new System.Drawing.Size(78, 20);
			this.txtLoad3.TabIndex = 6;
			this.txtLoad3.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad2
			// 
			this.txtLoad2.Location = new System.Drawing.Point(147, 202);
			this.txtLoad2.Name = "txtLoad2";
			this.txtLoad2.ReadOnly = true;
			this.txtLoad2.Size = new System.Drawing.Size(78, 20);
			this.txtLoad2.TabIndex = 5;
			this.txtLoad2.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtLoad1
			// 
			this.txtLoad1.Location = new System.Drawing.Point(147, 178);
			this.txtLoad1.Name = "txtLoad1";
			this.txtLoad1.ReadOnly = true;
			this.txtLoad1.Size = new System.Drawing.Size(78, 20);
			this.txtLoad1.TabIndex = 4;
			this.txtLoad1.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// lblLoad
			// 
			this.lblLoad.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblLoad.Location = new System.Drawing.Point(147, 111);
			this.lblLoad.Name = "lblLoad";
			this.lblLoad.Size = new System.Drawing.Size(78, 40);
			this.lblLoad.TabIndex = 701;
			this.lblLoad.Text = "Test Load";
			this.lblLoad.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtLoad12
			// 
			this.txtLoad12.Location = new System.Drawing.Point(147, 442);
			this.txtLoad12.Name = "txtLoad12";
			this.txtLoad12.ReadOnly = true;
			this.txtLoad12.Size = new System.Drawing.Size(78, 20);
			this.txtLoad12.TabIndex = 15;
			this.txtLoad12.TextChanged += new System.EventHandler(this.TestLoadChanged);
			this.txtLoad12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtCMV12
			// 
			this.txtCMV12.Location = new System.Drawing.Point(236, 442);
			this.txtCMV12.Name = "txtCMV12";
			this.txtCMV12.ReadOnly = true;
			this.txtCMV12.Size = new System.Drawing.Size(78, 20);
			this.txtCMV12.TabIndex = 715;
			this.txtCMV12.TabStop = false;
			// 
			// txtCMV11
			// 
			this.txtCMV11.Location = new System.Drawing.Point(236, 418);
			this.txtCMV11.Name = "txtCMV11";
			this.txtCMV11.ReadOnly = true;
			this.txtCMV11.Size = new System.Drawing.Size(78, 20);
			this.txtCMV11.TabIndex = 713;
			this.txtCMV11.TabStop = false;
			// 
			// txtCMV10
			// 
			this.txtCMV10.Location = new System.Drawing.Point(236, 394);
			this.txtCMV10.Name = "txtCMV10";
			this.txtCMV10.ReadOnly = true;
			this.txtCMV10.Size = new System.Drawing.Size(78, 20);
			this.txtCMV10.TabIndex = 712;
			this.txtCMV10.TabStop = false;
			// 
			// txtCMV9
			// 
			this.txtCMV9.Location = new System.Drawing.Point(236, 370);
			this.txtCMV9.Name = "txtCMV9";
			this.txtCMV9.ReadOnly = true;
			this.txtCMV9.Size = new System.Drawing.Size(78, 20);
			this.txtCMV9.TabIndex = 711;
			this.txtCMV9.TabStop = false;
			// 
			// txtCMV8
			// 
			this.txtCMV8.Location = new System.Drawing.Point(236, 346);
			this.txtCMV8.Name = "txtCMV8";
			this.txtCMV8.ReadOnly = true;
			this.txtCMV8.Size = new System.Drawing.Size(78, 20);
			this.txtCMV8.TabIndex = 710;
			this.txtCMV8.TabStop = false;
			// 
			// txtCMV7
			// 
			this.txtCMV7.Location = new System.Drawing.Point(236, 322);
			this.txtCMV7.Name = "txtCMV7";
			this.txtCMV7.ReadOnly = true;
			this.txtCMV7.Size = new System.Drawing.Size(78, 20);
			this.txtCMV7.TabIndex = 709;
			this.txtCMV7.TabStop = false;
			// 
			// txtCMV6
			// 
			this.txtCMV6.Location = new System.Drawing.Point(236, 298);
			this.txtCMV6.Name = "txtCMV6";
			this.txtCMV6.ReadOnly = true;
			this.txtCMV6.Size = new System.Drawing.Size(78, 20);
			this.txtCMV6.TabIndex = 708;
			this.txtCMV6.TabStop = false;
			// 
			// txtCMV5
			// 
			this.txtCMV5.Location = new System.Drawing.Point(236, 274);
			this.txtCMV5.Name = "txtCMV5";
			this.txtCMV5.ReadOnly = true;
			this.txtCMV5.Size = new System.Drawing.Size(78, 20);
			this.txtCMV5.TabIndex = 707;
			this.txtCMV5.TabStop = false;
			// 
			// txtCMV4
			// 
			this.txtCMV4.Location = new System.Drawing.Point(236, 250);
			this.txtCMV4.Name = "txtCMV4";
			this.txtCMV4.ReadOnly = true;
			this.txtCMV4.Size = new System.Drawing.Size(78, 20);
			this.txtCMV4.TabIndex = 706;
			this.txtCMV4.TabStop = false;
			// 
			// txtCMV3
			// 
			this.txtCMV3.Location = new System.Drawing.Point(236, 226);
			this.txtCMV3.Name = "txtCMV3";
			this.txtCMV3.ReadOnly = true;
			this.txtCMV3.Size = new System.Drawing.Size(78, 20);
			this.txtCMV3.TabIndex = 705;
			this.txtCMV3.TabStop = false;
			// 
			// txtCMV2
			// 
			this.txtCMV2.Location = new System.Drawing.Point(236, 202);
			this.txtCMV2.Name = "txtCMV2";
			this.txtCMV2.ReadOnly = true;
			this.txtCMV2.Size = new System.Drawing.Size(78, 20);
			this.txtCMV2.TabIndex = 704;
			this.txtCMV2.TabStop = false;
			// 
			// txtCMV1
			// 
			this.txtCMV1.Location = new System.Drawing.Point(236, 178);
			this.txtCMV1.Name = "txtCMV1";
			this.txtCMV1.ReadOnly = true;
			this.txtCMV1.Size = new System.Drawing.Size(78, 20);
			this.txtCMV1.TabIndex = 703;
			this.txtCMV1.TabStop = false;
			// 
			// lblCMV
			// 
			this.lblCMV.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCMV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCMV.Location = new System.Drawing.Point(236, 111);
			this.lblCMV.Name = "lblCMV";
			this.lblCMV.Size = new System.Drawing.Size(78, 40);
			this.lblCMV.TabIndex = 714;
			this.lblCMV.Text = "CMV";
			this.lblCMV.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// numReading11
			// 
			this.numReading11.Location = new System.Drawing.Point(320, 418);
			this.numReading11.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading11.Name = "numReading11";
			this.numReading11.Size = new System.Drawing.Size(95, 20);
			this.numReading11.TabIndex = 27;
			this.numReading11.Enter += new System.EventHandler(this.EnterReading);
			this.numReading11.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading10
			// 
			this.numReading10.Location = new System.Drawing.Point(320, 394);
			this.numReading10.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading10.Name = "numReading10";
			this.numReading10.Size = new System.Drawing.Size(95, 20);
			this.numReading10.TabIndex = 26;
			this.numReading10.Enter += new System.EventHandler(this.EnterReading);
			this.numReading10.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading9
			// 
			this.numReading9.Location = new System.Drawing.Point(320, 370);
			this.numReading9.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading9.Name = "numReading9";
			this.numReading9.Size = new System.Drawing.Size(95, 20);
			this.numReading9.TabIndex = 25;
			this.numReading9.Enter += new System.EventHandler(this.EnterReading);
			this.numReading9.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading8
			// 
			this.numReading8.Location = new System.Drawing.Point(320, 346);
			this.numReading8.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading8.Name = "numReading8";
			this.numReading8.Size = new System.Drawing.Size(95, 20);
			this.numReading8.TabIndex = 24;
			this.numReading8.Enter += new System.EventHandler(this.EnterReading);
			this.numReading8.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading7
			// 
			this.numReading7.Location = new System.Drawing.Point(320, 322);
			this.numReading7.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading7.Name = "numReading7";
			this.numReading7.Size = new System.Drawing.Size(95, 20);
			this.numReading7.TabIndex = 23;
			this.numReading7.Enter += new System.EventHandler(this.EnterReading);
			this.numReading7.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading6
			// 
			this.numReading6.Location = new System.Drawing.Point(320, 298);
			this.numReading6.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading6.Name = "numReading6";
			this.numReading6.Size = new System.Drawing.Size(95, 20);
			this.numReading6.TabIndex = 22;
			this.numReading6.Enter += new System.EventHandler(this.EnterReading);
			this.numReading6.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading5
			// 
			this.numReading5.Location = new System.Drawing.Point(320, 274);
			this.numReading5.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading5.Name = "numReading5";
			this.numReading5.Size = new System.Drawing.Size(95, 20);
			this.numReading5.TabIndex = 21;
			this.numReading5.Enter += new System.EventHandler(this.EnterReading);
			this.numReading5.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading4
			// 
			this.numReading4.Location = new System.Drawing.Point(320, 250);
			this.numReading4.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading4.Name = "numReading4";
			this.numReading4.Size = new System.Drawing.Size(95, 20);
			this.numReading4.TabIndex = 20;
			this.numReading4.Enter += new System.EventHandler(this.EnterReading);
			this.numReading4.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading3
			// 
			this.numReading3.Location = new System.Drawing.Point(320, 226);
			this.numReading3.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading3.Name = "numReading3";
			this.numReading3.Size = new System.Drawing.Size(95, 20);
			this.numReading3.TabIndex = 19;
			this.numReading3.Enter += new System.EventHandler(this.EnterReading);
			this.numReading3.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading2
			// 
			this.numReading2.Location = new System.Drawing.Point(320, 202);
			this.numReading2.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading2.Name = "numReading2";
			this.numReading2.Size = new System.Drawing.Size(95, 20);
			this.numReading2.TabIndex = 18;
			this.numReading2.Enter += new System.EventHandler(this.EnterReading);
			this.numReading2.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numReading1
			// 
			this.numReading1.Location = new System.Drawing.Point(320, 178);
			this.numReading1.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading1.Name = "numReading1";
			this.numReading1.Size = new System.Drawing.Size(95, 20);
			this.numReading1.TabIndex = 17;
			this.numReading1.Enter += new System.EventHandler(this.EnterReading);
			this.numReading1.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// lblReading
			// 
			this.lblReading.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblReading.Location = new System.Drawing.Point(320, 111);
			this.lblReading.Name = "lblReading";
			this.lblReading.Size = new System.Drawing.Size(95, 40);
			this.lblReading.TabIndex = 716;
			this.lblReading.Text = "Displayed Reading";
			this.lblReading.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// numReading12
			// 
			this.numReading12.Location = new System.Drawing.Point(320, 442);
			this.numReading12.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numReading12.Name = "numReading12";
			this.numReading12.Size = new System.Drawing.Size(95, 20);
			this.numReading12.TabIndex = 28;
			this.numReading12.Enter += new System.EventHandler(this.EnterReading);
			this.numReading12.ValueChanged += new System.EventHandler(this.ReadingChanged);
			this.numReading12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// lblBar1
			// 
			this.lblBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar1.Location = new System.Drawing.Point(421, 178);
			this.lblBar1.Name = "lblBar1";
			this.lblBar1.Size = new System.Drawing.Size(8, 20);
			this.lblBar1.TabIndex = 729;
			// 
			// lblBar2
			// 
			this.lblBar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar2.Location = new System.Drawing.Point(421, 202);
			this.lblBar2.Name = "lblBar2";
			this.lblBar2.Size = new System.Drawing.Size(8, 20);
			this.lblBar2.TabIndex = 730;
			// 
			// lblBar4
			// 
			this.lblBar4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar4.Location = new System.Drawing.Point(421, 250);
			this.lblBar4.Name = "lblBar4";
			this.lblBar4.Size = new System.Drawing.Size(8, 20);
			this.lblBar4.TabIndex = 732;
			// 
			// lblBar3
			// 
			this.lblBar3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar3.Location = new System.Drawing.Point(421, 226);
			this.lblBar3.Name = "lblBar3";
			this.lblBar3.Size = new System.Drawing.Size(8, 20);
			this.lblBar3.TabIndex = 731;
			// 
			// lblBar8
			// 
			this.lblBar8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar8.Location = new System.Drawing.Point(421, 346);
			this.lblBar8.Name = "lblBar8";
			this.lblBar8.Size = new System.Drawing.Size(8, 20);
			this.lblBar8.TabIndex = 736;
			// 
			// lblBar7
			// 
			this.lblBar7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar7.Location = new System.Drawing.Point(421, 322);
			this.lblBar7.Name = "lblBar7";
			this.lblBar7.Size = new System.Drawing.Size(8, 20);
			this.lblBar7.TabIndex = 735;
			// 
			// lblBar6
			// 
			this.lblBar6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar6.Location = new System.Drawing.Point(421, 298);
			this.lblBar6.Name = "lblBar6";
			this.lblBar6.Size = new System.Drawing.Size(8, 20);
			this.lblBar6.TabIndex = 734;
			// 
			// lblBar5
			// 
			this.lblBar5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar5.Location = new System.Drawing.Point(421, 274);
			this.lblBar5.Name = "lblBar5";
			this.lblBar5.Size = new System.Drawing.Size(8, 20);
			this.lblBar5.TabIndex = 733;
			// 
			// lblBar12
			// 
			this.lblBar12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar12.Location = new System.Drawing.Point(421, 442);
			this.lblBar12.Name = "lblBar12";
			this.lblBar12.Size = new System.Drawing.Size(8, 20);
			this.lblBar12.TabIndex = 740;
			// 
			// lblBar11
			// 
			this.lblBar11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar11.Location = new System.Drawing.Point(421, 418);
			this.lblBar11.Name = "lblBar11";
			this.lblBar11.Size = new System.Drawing.Size(8, 20);
			this.lblBar11.TabIndex = 739;
			// 
			// lblBar10
			// 
			this.lblBar10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar10.Location = new System.Drawing.Point(421, 394);
			this.lblBar10.Name = "lblBar10";
			this.lblBar10.Size = new System.Drawing.Size(8, 20);
			this.lblBar10.TabIndex = 738;
			// 
			// lblBar9
			// 
			this.lblBar9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBar9.Location = new System.Drawing.Point(421, 370);
			this.lblBar9.Name = "lblBar9";
			this.lblBar9.Size = new System.Drawing.Size(8, 20);
			this.lblBar9.TabIndex = 737;
			// 
			// txtAverage12
			// 
			this.txtAverage12.Location = new System.Drawing.Point(435, 442);
			this.txtAverage12.Name = "txtAverage12";
			this.txtAverage12.ReadOnly = true;
			this.txtAverage12.Size = new System.Drawing.Size(78, 20);
			this.txtAverage12.TabIndex = 753;
			this.txtAverage12.TabStop = false;
			// 
			// txtAverage11
			// 
			this.txtAverage11.Location = new System.Drawing.Point(435, 418);
			this.txtAverage11.Name = "txtAverage11";
			this.txtAverage11.ReadOnly = true;
			this.txtAverage11.Size = new System.Drawing.Size(78, 20);
			this.txtAverage11.TabIndex = 751;
			this.txtAverage11.TabStop = false;
			// 
			// txtAverage10
			// 
			this.txtAverage10.Location = new System.Drawing.Point(435, 394);
			this.txtAverage10.Name = "txtAverage10";
			this.txtAverage10.ReadOnly = true;
			this.txtAverage10.Size = new System.Drawing.Size(78, 20);
			this.txtAverage10.TabIndex = 750;
			this.txtAverage10.TabStop = false;
			// 
			// txtAverage9
			// 
			this.txtAverage9.Location = new System.Drawing.Point(435, 370);
			this.txtAverage9.Name = "txtAverage9";
			this.txtAverage9.ReadOnly = true;
			this.txtAverage9.Size = new System.Drawing.Size(78, 20);
			this.txtAverage9.TabIndex = 749;
			this.txtAverage9.TabStop = false;
			// 
			// txtAverage8
			// 
			this.txtAverage8.Location = new System.Drawing.Point(435, 346);
			this.txtAverage8.Name = "txtAverage8";
			this.txtAverage8.ReadOnly = true;
			this.txtAverage8.Size = new System.Drawing.Size(78, 20);
			this.txtAverage8.TabIndex = 748;
			this.txtAverage8.TabStop = false;
			// 
			// txtAverage7
			// 
			this.txtAverage7.Location = new System.Drawing.Point(435, 322);
			this.txtAverage7.Name = "txtAverage7";
			this.txtAverage7.ReadOnly = true;
			this.txtAverage7.Size = new System.Drawing.Size(78, 20);
			this.txtAverage7.TabIndex = 747;
			this.txtAverage7.TabStop = false;
			// 
			// txtAverage6
			// 
			this.txtAverage6.Location = new System.Drawing.Point(435, 298);
			this.txtAverage6.Name = "txtAverage6";
			this.txtAverage6.ReadOnly = true;
			this.txtAverage6.Size = new System.Drawing.Size(78, 20);
			this.txtAverage6.TabIndex = 746;
			this.txtAverage6.TabStop = false;
			// 
			// txtAverage5
			// 
			this.txtAverage5.Location = new System.Drawing.Point(435, 274);
			this.txtAverage5.Name = "txtAverage5";
			this.txtAverage5.ReadOnly = true;
			this.txtAverage5.Size = new System.Drawing.Size(78, 20);
			this.txtAverage5.TabIndex = 745;
			this.txtAverage5.TabStop = false;
			// 
			// txtAverage4
			// 
			this.txtAverage4.Location = new System.Drawing.Point(435, 250);
			this.txtAverage4.Name = "txtAverage4";
			this.txtAverage4.ReadOnly = true;
			this.txtAverage4.Size = new System.Drawing.Size(78, 20);
			this.txtAverage4.TabIndex = 744;
			this.txtAverage4.TabStop = false;
			// 
			// txtAverage3
			// 
			this.txtAverage3.Location = new System.Drawing.Point(435, 226);
			this.txtAverage3.Name = "txtAverage3";
			this.txtAverage3.ReadOnly = true;
			this.txtAverage3.Size = new System.Drawing.Size(78, 20);
			this.txtAverage3.TabIndex = 743;
			this.txtAverage3.TabStop = false;
			// 
			// txtAverage2
			// 
			this.txtAverage2.Location = new System.Drawing.Point(435, 202);
			this.txtAverage2.Name = "txtAverage2";
			this.txtAverage2.ReadOnly = true;
			this.txtAverage2.Size = new System.Drawing.Size(78, 20);
			this.txtAverage2.TabIndex = 742;
			this.txtAverage2.TabStop = false;
			// 
			// txtAverage1
			// 
			this.txtAverage1.Location = new System.Drawing.Point(435, 178);
			this.txtAverage1.Name = "txtAverage1";
			this.txtAverage1.ReadOnly = true;
			this.txtAverage1.Size = new System.Drawing.Size(78, 20);
			this.txtAverage1.TabIndex = 741;
			this.txtAverage1.TabStop = false;
			// 
			// lblAverage
			// 
			this.lblAverage.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAverage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblAverage.Location = new System.Drawing.Point(435, 111);
			this.lblAverage.Name = "lblAverage";
			this.lblAverage.Size = new System.Drawing.Size(78, 40);
			this.lblAverage.TabIndex = 752;
			this.lblAverage.Text = "Average";
			this.lblAverage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtError12
			// 
			this.txtError12.Location = new System.Drawing.Point(519, 442);
			this.txtError12.Name = "txtError12";
			this.txtError12.ReadOnly = true;
			this.txtError12.Size = new System.Drawing.Size(78, 20);
			this.txtError12.TabIndex = 766;
			this.txtError12.TabStop = false;
			// 
			// txtError11
			// 
			this.txtError11.Location = new System.Drawing.Point(519, 418);
			this.txtError11.Name = "txtError11";
			this.txtError11.ReadOnly = true;
			this.txtError11.Size = new System.Drawing.Size(78, 20);
			this.txtError11.TabIndex = 764;
			this.txtError11.TabStop = false;
			// 
			// txtError10
			// 
			this.txtError10.Location = new System.Drawing.Point(519, 394);
			this.txtError10.Name = "txtError10";
			this.txtError10.ReadOnly = true;
			this.txtError10.Size = new System.Drawing.Size(78, 20);
			this.txtError10.TabIndex = 763;
			this.txtError10.TabStop = false;
			// 
			// txtError9
			// 
			this.txtError9.Location = new System.Drawing.Point(519, 370);
			this.txtError9.Name = "txtError9";
			this.txtError9.ReadOnly = true;
			this.txtError9.Size = new System.Drawing.Size(78, 20);
			this.txtError9.TabIndex = 762;
			this.txtError9.TabStop = false;
			// 
			// txtError8
			// 
			this.txtError8.Location = new System.Drawing.Point(519, 346);
			this.txtError8.Name = "txtError8";
			this.txtError8.ReadOnly = true;
			this.txtError8.Size = new System.Drawing.Size(78, 20);
			this.txtError8.TabIndex = 761;
			this.txtError8.TabStop = false;
			// 
			// txtError7
			// 
			this.txtError7.Location = new System.Drawing.Point(519, 322);
			this.txtError7.Name = "txtError7";
			this.txtError7.ReadOnly = true;
			this.txtError7.Size = new System.Drawing.Size(78, 20);
			this.txtError7.TabIndex = 760;
			this.txtError7.TabStop = false;
			// 
			// txtError6
			// 
			this.txtError6.Location = new System.Drawing.Point(519, 298);
			this.txtError6.Name = "txtError6";
			this.txtError6.ReadOnly = true;
			this.txtError6.Size = new System.Drawing.Size(78, 20);
			this.txtError6.TabIndex = 759;
			this.txtError6.TabStop = false;
			// 
			// txtError5
			// 
			this.txtError5.Location = new System.Drawing.Point(519, 274);
			this.txtError5.Name = "txtError5";
			this.txtError5.ReadOnly = true;
			this.txtError5.Size = new System.Drawing.Size(78, 20);
			this.txtError5.TabIndex = 758;
			this.txtError5.TabStop = false;
			// 
			// txtError4
			// 
			this.txtError4.Location = new System.Drawing.Point(519, 250);
			this.txtError4.Name = "txtError4";
			this.txtError4.ReadOnly = true;
			this.txtError4.Size = new System.Drawing.Size(78, 20);
			this.txtError4.TabIndex = 757;
			this.txtError4.TabStop = false;
			// 
			// txtError3
			// 
			this.txtError3.Location = new System.Drawing.Point(519, 226);
			this.txtError3.Name = "txtError3";
			this.txtError3.ReadOnly = true;
			this.txtError3.Size = new System.Drawing.Size(78, 20);
			this.txtError3.TabIndex = 756;
			this.txtError3.TabStop = false;
			// 
			// txtError2
			// 
			this.txtError2.Location = new System.Drawing.Point(519, 202);
			this.txtError2.Name = "txtError2";
			this.txtError2.ReadOnly = true;
			this.txtError2.Size = new System.Drawing.Size(78, 20);
			this.txtError2.TabIndex = 755;
			this.txtError2.TabStop = false;
			// 
			// txtError1
			// 
			this.txtError1.Location = new System.Drawing.Point(519, 178);
			this.txtError1.Name = "txtError1";
			this.txtError1.ReadOnly = true;
			this.txtError1.Size = new System.Drawing.Size(78, 20);
			this.txtError1.TabIndex = 754;
			this.txtError1.TabStop = false;
			// 
			// lblError
			// 
			this.lblError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblError.Location = new System.Drawing.Point(519, 111);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(78, 40);
			this.lblError.TabIndex = 765;
			this.lblError.Text = "Error";
			this.lblError.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtFinalValue12
			// 
			this.txtFinalValue12.Location = new System.Drawing.Point(603, 442);
			this.txtFinalValue12.Name = "txtFinalValue12";
			this.txtFinalValue12.ReadOnly = true;
			this.txtFinalValue12.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue12.TabIndex = 779;
			this.txtFinalValue12.TabStop = false;
			// 
			// txtFinalValue11
			// 
			this.txtFinalValue11.Location = new System.Drawing.Point(603, 418);
			this.txtFinalValue11.Name = "txtFinalValue11";
			this.txtFinalValue11.ReadOnly = true;
			this.txtFinalValue11.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue11.TabIndex = 777;
			this.txtFinalValue11.TabStop = false;
			// 
			// txtFinalValue10
			// 
			this.txtFinalValue10.Location = new System.Drawing.Point(603, 394);
			this.txtFinalValue10.Name = "txtFinalValue10";
			this.txtFinalValue10.ReadOnly = true;
			this.txtFinalValue10.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue10.TabIndex = 776;
			this.txtFinalValue10.TabStop = false;
			// 
			// txtFinalValue9
			// 
			this.txtFinalValue9.Location = new System.Drawing.Point(603, 370);
			this.txtFinalValue9.Name = "txtFinalValue9";
			this.txtFinalValue9.ReadOnly = true;
			this.txtFinalValue9.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue9.TabIndex = 775;
			this.txtFinalValue9.TabStop = false;
			// 
			// txtFinalValue8
			// 
			this.txtFinalValue8.Location = new System.Drawing.Point(603, 346);
			this.txtFinalValue8.Name = "txtFinalValue8";
			this.txtFinalValue8.ReadOnly = true;
			this.txtFinalValue8.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue8.TabIndex = 774;
			this.txtFinalValue8.TabStop = false;
			// 
			// txtFinalValue7
			// 
			this.txtFinalValue7.Location = new System.Drawing.Point(603, 322);
			this.txtFinalValue7.Name = "txtFinalValue7";
			this.txtFinalValue7.ReadOnly = true;
			this.txtFinalValue7.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue7.TabIndex = 773;
			this.txtFinalValue7.TabStop = false;
			// 
			// txtFinalValue6
			// 
			this.txtFinalValue6.Location = new System.Drawing.Point(603, 298);
			this.txtFinalValue6.Name = "txtFinalValue6";
			this.txtFinalValue6.ReadOnly = true;
			this.txtFinalValue6.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue6.TabIndex = 772;
			this.txtFinalValue6.TabStop = false;
			// 
			// txtFinalValue5
			// 
			this.txtFinalValue5.Location = new System.Drawing.Point(603, 274);
			this.txtFinalValue5.Name = "txtFinalValue5";
			this.txtFinalValue5.ReadOnly = true;
			this.txtFinalValue5.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue5.TabIndex = 771;
			this.txtFinalValue5.TabStop = false;
			// 
			// txtFinalValue4
			// 
			this.txtFinalValue4.Location = new System.Drawing.Point(603, 250);
			this.txtFinalValue4.Name = "txtFinalValue4";
			this.txtFinalValue4.ReadOnly = true;
			this.txtFinalValue4.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue4.TabIndex = 770;
			this.txtFinalValue4.TabStop = false;
			// 
			// txtFinalValue3
			// 
			this.txtFinalValue3.Location = new System.Drawing.Point(603, 226);
			this.txtFinalValue3.Name = "txtFinalValue3";
			this.txtFinalValue3.ReadOnly = true;
			this.txtFinalValue3.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue3.TabIndex = 769;
			this.txtFinalValue3.TabStop = false;
			// 
			// txtFinalValue2
			// 
			this.txtFinalValue2.Location = new System.Drawing.Point(603, 202);
			this.txtFinalValue2.Name = "txtFinalValue2";
			this.txtFinalValue2.ReadOnly = true;
			this.txtFinalValue2.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue2.TabIndex = 768;
			this.txtFinalValue2.TabStop = false;
			// 
			// txtFinalValue1
			// 
			this.txtFinalValue1.Location = new System.Drawing.Point(603, 178);
			this.txtFinalValue1.Name = "txtFinalValue1";
			this.txtFinalValue1.ReadOnly = true;
			this.txtFinalValue1.Size = new System.Drawing.Size(78, 20);
			this.txtFinalValue1.TabIndex = 767;
			this.txtFinalValue1.TabStop = false;
			// 
			// lblFinalValue
			// 
			this.lblFinalValue.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFinalValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblFinalValue.Location = new System.Drawing.Point(603, 111);
			this.lblFinalValue.Name = "lblFinalValue";
			this.lblFinalValue.Size = new System.Drawing.Size(78, 40);
			this.lblFinalValue.TabIndex = 778;
			this.lblFinalValue.Text = "Final Value";
			this.lblFinalValue.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblTestLoadInfo
			// 
			this.lblTestLoadInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestLoadInfo.ForeColor = System.Drawing.Color.DarkRed;
			this.lblTestLoadInfo.Location = new System.Drawing.Point(-1, 441);
			this.lblTestLoadInfo.Name = "lblTestLoadInfo";
			this.lblTestLoadInfo.Size = new System.Drawing.Size(315, 47);
			this.lblTestLoadInfo.TabIndex = 780;
			this.lblTestLoadInfo.Text = "PRESS F2 TO SELECT WEIGHTS FOR A TEST LOAD YOU ARE IN";
			this.lblTestLoadInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblInfoOverload
			// 
			this.lblInfoOverload.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfoOverload.ForeColor = System.Drawing.Color.DarkRed;
			this.lblInfoOverload.Location = new System.Drawing.Point(3, 494);
			this.lblInfoOverload.Name = "lblInfoOverload";
			this.lblInfoOverload.Size = new System.Drawing.Size(412, 23);
			this.lblInfoOverload.TabIndex = 781;
			this.lblInfoOverload.Text = "PRESS F4 TO FLAG READING AS OVERLOADED";
			this.lblInfoOverload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblUnit
			// 
			this.lblUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnit.ForeColor = System.Drawing.Color.DarkRed;
			this.lblUnit.Location = new System.Drawing.Point(400, 93);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Size = new System.Drawing.Size(384, 23);
			this.lblUnit.TabIndex = 782;
			this.lblUnit.Text = "ALL VALUES ARE IN UNIT:";
			this.lblUnit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// numZeroReading
			// 
			this.numZeroReading.Location = new System.Drawing.Point(320, 154);
			this.numZeroReading.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numZeroReading.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
			this.numZeroReading.Name = "numZeroReading";
			this.numZeroReading.Size = new System.Drawing.Size(95, 20);
			this.numZeroReading.TabIndex = 16;
			this.numZeroReading.Visible = false;
			// 
			// txtZeroLoad
			// 
			this.txtZeroLoad.Location = new System.Drawing.Point(147, 154);
			this.txtZeroLoad.Name = "txtZeroLoad";
			this.txtZeroLoad.ReadOnly = true;
			this.txtZeroLoad.Size = new System.Drawing.Size(78, 20);
			this.txtZeroLoad.TabIndex = 800;
			this.txtZeroLoad.Text = "0";
			this.txtZeroLoad.Visible = false;
			// 
			// grpADR
			// 
			this.grpADR.Controls.Add(this.rdoNonADR);
			this.grpADR.Controls.Add(this.rdoADR);
			this.grpADR.Location = new System.Drawing.Point(12, 146);
			this.grpADR.Name = "grpADR";
			this.grpADR.Size = new System.Drawing.Size(129, 76);
			this.grpADR.TabIndex = 0;
			this.grpADR.TabStop = false;
			this.grpADR.Text = "Range Type";
			this.grpADR.Visible = false;
			// 
			// rdoNonADR
			// 
			this.rdoNonADR.AutoSize = true;
			this.rdoNonADR.Location = new System.Drawing.Point(7, 43);
			this.rdoNonADR.Name = "rdoNonADR";
			this.rdoNonADR.Size = new System.Drawing.Size(94, 18);
			this.rdoNonADR.TabIndex = 787;
			this.rdoNonADR.Text = "Multiple Range";
			this.rdoNonADR.UseVisualStyleBackColor = true;
			// 
			// rdoADR
			// 
			this.rdoADR.AutoSize = true;
			this.rdoADR.Checked = true;
			this.rdoADR.Location = new System.Drawing.Point(7, 19);
			this.rdoADR.Name = "rdoADR";
			this.rdoADR.Size = new System.Drawing.Size(85, 18);
			this.rdoADR.TabIndex = 0;
			this.rdoADR.TabStop = true;
			this.rdoADR.Text = "Multi-interval";
			this.rdoADR.UseVisualStyleBackColor = true;
			this.rdoADR.CheckedChanged += new System.EventHandler(this.rdoADR_CheckedChanged);
			// 
			// CertLinearityOBMENO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.grpADR);
			this.Controls.Add(this.numZeroReading);
			this.Controls.Add(this.txtZeroLoad);
			this.Controls.Add(this.lblUnit);
			this.Controls.Add(this.lblInfoOverload);
			this.Controls.Add(this.txtFinalValue12);
			this.Controls.Add(this.txtFinalValue11);
			this.Controls.Add(this.txtFinalValue10);
			this.Controls.Add(this.txtFinalValue9);
			this.Controls.Add(this.txtFinalValue8);
			this.Controls.Add(this.txtFinalValue7);
			this.Controls.Add(this.txtFinalValue6);
			this.Controls.Add(this.txtFinalValue5);
			this.Controls.Add(this.txtFinalValue4);
			this.Controls.Add(this.txtFinalValue3);
			this.Controls.Add(this.txtFinalValue2);
			this.Controls.Add(this.txtFinalValue1);
			this.Controls.Add(this.txtError12);
			this.Controls.Add(this.txtError11);
			this.Controls.Add(this.txtError10);
			this.Controls.Add(this.txtError9);
			this.Controls.Add(this.txtError8);
			this.Controls.Add(this.txtError7);
			this.Controls.Add(this.txtError6);
			this.Controls.Add(this.txtError5);
			this.Controls.Add(this.txtError4);
			this.Controls.Add(this.txtError3);
			this.Controls.Add(this.txtError2);
			this.Controls.Add(this.txtError1);
			this.Controls.Add(this.txtAverage12);
			this.Controls.Add(this.txtAverage11);
			this.Controls.Add(this.txtAverage10);
			this.Controls.Add(this.txtAverage9);
			this.Controls.Add(this.txtAverage8);
			this.Controls.Add(this.txtAverage7);
			this.Controls.Add(this.txtAverage6);
			this.Controls.Add(this.txtAverage5);
			this.Controls.Add(this.txtAverage4);
			this.Controls.Add(this.txtAverage3);
			this.Controls.Add(this.txtAverage2);
			this.Controls.Add(this.txtAverage1);
			this.Controls.Add(this.lblBar12);
			this.Controls.Add(this.lblBar11);
			this.Controls.Add(this.lblBar10);
			this.Controls.Add(this.lblBar9);
			this.Controls.Add(this.lblBar8);
			this.Controls.Add(this.lblBar7);
			this.Controls.Add(this.lblBar6);
			this.Controls.Add(this.lblBar5);
			this.Controls.Add(this.lblBar4);
			this.Controls.Add(this.lblBar3);
			this.Controls.Add(this.lblBar2);
			this.Controls.Add(this.lblBar1);
			this.Controls.Add(this.numReading12);
			this.Controls.Add(this.numReading11);
			this.Controls.Add(this.numReading10);
			this.Controls.Add(this.numReading9);
			this.Controls.Add(this.numReading8);
			this.Controls.Add(this.numReading7);
			this.Controls.Add(this.numReading6);
			this.Controls.Add(this.numReading5);
			this.Controls.Add(this.numReading4);
			this.Controls.Add(this.numReading3);
			this.Controls.Add(this.numReading2);
			this.Controls.Add(this.numReading1);
			this.Controls.Add(this.txtCMV12);
			this.Controls.Add(this.txtCMV11);
			this.Controls.Add(this.txtCMV10);
			this.Controls.Add(this.txtCMV9);
			this.Controls.Add(this.txtCMV8);
			this.Controls.Add(this.txtCMV7);
			this.Controls.Add(this.txtCMV6);
			this.Controls.Add(this.txtCMV5);
			this.Controls.Add(this.txtCMV4);
			this.Controls.Add(this.txtCMV3);
			this.Controls.Add(this.txtCMV2);
			this.Controls.Add(this.txtCMV1);
			this.Controls.Add(this.txtLoad12);
			this.Controls.Add(this.txtLoad11);
			this.Controls.Add(this.txtLoad10);
			this.Controls.Add(this.txtLoad9);
			this.Controls.Add(this.txtLoad8);
			this.Controls.Add(this.txtLoad7);
			this.Controls.Add(this.txtLoad6);
			this.Controls.Add(this.txtLoad5);
			this.Controls.Add(this.txtLoad4);
			this.Controls.Add(this.txtLoad3);
			this.Controls.Add(this.txtLoad2);
			this.Controls.Add(this.txtLoad1);
			this.Controls.Add(this.ddlPoints);
			this.Controls.Add(this.lblPoints);
			this.Controls.Add(this.ddlReps);
			this.Controls.Add(this.lblReps);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblResolution);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.label55);
			this.Controls.Add(this.lblTestLoadInfo);
			this.Controls.Add(this.lblFinalValue);
			this.Controls.Add(this.lblError);
			this.Controls.Add(this.lblAverage);
			this.Controls.Add(this.lblReading);
			this.Controls.Add(this.lblCMV);
			this.Controls.Add(this.lblLoad);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "CertLinearityOBMENO";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertLinearityInd_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityOBMENO_KeyDown);
			this.Load += new System.EventHandler(this.CertLinearityOBMENO_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReading12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numZeroReading)).EndInit();
			this.grpADR.ResumeLayout(false);
			this.grpADR.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
