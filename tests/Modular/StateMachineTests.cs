using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DataAccess;
using NUnit.Framework;
using static ObdaNex.Tests.Screens;

namespace Modular.Tests
{
	/// <summary>
	/// Modular.StateMachine runs a weighing certificate of Config.xml as the program does: it
	/// builds the Core screens of the definition and shows them one by one. A timer plays the
	/// technician: it notes each screen shown (AF/AL and its name) and leaves it with the next
	/// answer (Next = OK, Back = No, Cancel, Save = Yes; on CertMiddle the choice "AsLeft",
	/// "Finish" or "Suspend" and its Next). Message boxes are answered OK.
	/// </summary>
	[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
	public class StateMachineTests
	{
		private readonly List<string> _shown = new List<string>();
		private readonly Queue<object> _answers = new Queue<object>();
		private readonly HashSet<Form> _answered = new HashSet<Form>();
		private readonly List<string> _messages = new List<string>();

		[OneTimeSetUp]
		public void ProgramFolder()
		{
			Directory.SetCurrentDirectory(TestContext.CurrentContext.TestDirectory);
			ISFS.Service.Proxy.Proxy.Current = ISFS.Client.DSM.Facade.DsmFacade.CreateProxy(Path.Combine(TestContext.CurrentContext.TestDirectory, "ISFSData.xml"));
		}

		[SetUp]
		public void NewCertificate()
		{
			Start("SEA");
			// The SEA repeatability records whether its second run follows (condition 1).
			Utilities._stateMachineConditionHash[1] = false;
		}

		private static void Start(string type)
		{
			Utilities.cr = new CertificateReport { CertificateReportID = "MT" + Guid.NewGuid().ToString("N").Substring(0, 8), ReportType = type, DeviceUnitOfMeasure = "g" };
			Core.Calculations.SetCapacity(new string[4], new string[4], new double[4]);
			Utilities._workingDevice = new Device { UnitOfMeasure = "g" };
			Utilities._workingModel = new Model();
			Utilities.SetStatus("");
			Utilities.SetTemplateID(0);
			Utilities.SetRange(1);
			Utilities._stateMachineConditionHash.Clear();
			Utilities._stateMachinePerformAsFound = true;
			Utilities._stateMachinePerformAsLeft = false;
			Utilities.WorkingCertificate = Utilities.LoadCertificates("Config.xml").Cast<Certificate>().SingleOrDefault(c => c.CertificateName == type) ?? new Certificate { CertificateName = type };
			StateMachine.ResetAlreadyLaunchedFlag();
		}

		/// <summary>The device of the certificate: a 200 g balance, d = 0.001 g.</summary>
		private static void Balance()
		{
			Core.Calculations.SetCapacity(new[] { "0.001", "0", "0", "0" }, new[] { "0.01", "0", "0", "0" }, new[] { 200.0, 0, 0, 0 });
		}

		/// <summary>Runs the workflow call while the technician gives the answers in turn.</summary>
		private string Run(Func<string> launch, params object[] answers)
		{
			_shown.Clear();
			_messages.Clear();
			_answers.Clear();
			foreach (object a in answers)
				_answers.Enqueue(a);
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) => Answer();
			timer.Start();
			try { return launch(); }
			finally { timer.Stop(); timer.Dispose(); }
		}

		private void Answer()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
			{
				if (f.GetType().Namespace == null || !f.GetType().Namespace.StartsWith("Core"))
				{
					if (_answered.Add(f))
					{
						f.VisibleChanged += Forget;
						_messages.Add(f.Text);
					}
					f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.OK));
					continue;
				}
				// On a resume CertMiddle answers itself (as-left performed).
				if ((f.Name == "CertMiddle" && Utilities.GetStatus() == "Resume") || !_answered.Add(f))
					continue;
				f.VisibleChanged += Forget;
				_shown.Add((Utilities.IsAsLeft ? "AL " : "AF ") + f.Name);
				object answer = _answers.Count > 0 ? _answers.Dequeue() : DialogResult.Cancel;
				f.BeginInvoke((Action)(() => Leave(f, answer)));
			}
		}

		/// <summary>
		/// Leaves the screen as its own buttons do: the flag that keeps its Closing handler from
		/// asking to quit is set first. CertMiddle is answered through its choice and Next.
		/// </summary>
		private static void Leave(Form f, object answer)
		{
			foreach (string flag in new[] { "_cancelled", "_isValidClosing" })
			{
				for (Type type = f.GetType(); type != typeof(Form); type = type.BaseType)
				{
					FieldInfo field = type.GetField(flag, BindingFlags.Instance | BindingFlags.NonPublic);
					if (field != null)
						field.SetValue(f, true);
				}
			}
			if (answer is Action<Form>)
			{
				((Action<Form>)answer)(f);
				if (f.Visible && f.DialogResult == DialogResult.None)
					f.DialogResult = DialogResult.Cancel;
			}
			else if (answer is string)
			{
				Find<RadioButton>(f, answer.Equals("AsLeft") ? "rdoYes" : answer.Equals("Finish") ? "rdoNo" : "rdoSuspend").Checked = true;
				Click(f, "lblNext_Click");
			}
			else
				f.DialogResult = (DialogResult)answer;
		}

		private void Forget(object sender, EventArgs e)
		{
			Form f = (Form)sender;
			if (!f.Visible)
			{
				f.VisibleChanged -= Forget;
				_answered.Remove(f);
			}
		}

		[Test]
		public void ForwardRunShowsTheScreensInOrderAndCompletes()
		{
			string result = Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, "Finish");

			Assert.AreEqual("Complete", result);
			CollectionAssert.AreEqual(new[] { "AF ModEccentricity", "AF ModRepeatability", "AF ModLinearity", "AF CertMiddle" }, _shown);
			Assert.IsFalse(Utilities.cr.AsLeftTest);
		}

		[Test]
		public void BackShowsThePreviousScreenAgain()
		{
			string result = Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.No, DialogResult.OK, DialogResult.OK, DialogResult.OK, "Finish");

			Assert.AreEqual("Complete", result);
			CollectionAssert.AreEqual(new[] { "AF ModEccentricity", "AF ModRepeatability", "AF ModEccentricity", "AF ModRepeatability", "AF ModLinearity", "AF CertMiddle" }, _shown);
		}

		[Test]
		public void CancelStopsTheRunAndMarksTheReport()
		{
			string id = Utilities.cr.CertificateReportID;

			string result = Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.Cancel);

			Assert.AreEqual("Cancelled", result);
			Assert.AreEqual(2, _shown.Count);
			Assert.AreEqual("XX" + id, Utilities.cr.CertificateReportID);
		}

		[Test]
		public void SuspendedRunResumesAtTheAsLeftScreens()
		{
			Assert.AreEqual("Suspended", Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, "Suspend"));

			Utilities.SetStatus("Resume");
			string result = Run(() => StateMachine.LaunchResume(Utilities.cr.CertificateReportID, true), DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK);

			// On a resumed certificate the walk passes over the as-found screens and CertMiddle goes
			// straight on to the as-left part.
			Assert.AreEqual("Complete", result);
			CollectionAssert.AreEqual(new[] { "AL ModAdjustments", "AL ModEccentricity", "AL ModRepeatability", "AL ModLinearity" }, _shown.Where(s => s.StartsWith("AL")));
			CollectionAssert.DoesNotContain(_shown, "AF CertMiddle");
		}

		[Test]
		public void AsLeftPassRunsTheScreensAfterTheMiddleScreen()
		{
			string result = Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, "AsLeft", DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK);

			Assert.AreEqual("Complete", result);
			CollectionAssert.AreEqual(new[] { "AL ModAdjustments", "AL ModEccentricity", "AL ModRepeatability", "AL ModLinearity" }, _shown.Skip(4));
			Assert.IsTrue(Utilities.cr.AsLeftTest);
		}

		[Test]
		public void SkippedAsFoundRecordsTheSkippedTestsAsMalfunction()
		{
			Utilities._stateMachinePerformAsFound = false;

			string result = Run(() => StateMachine.Launch(true), "AsLeft", DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK);

			Assert.AreEqual("Complete", result);
			CollectionAssert.AreEqual(new[] { "AF CertMiddle", "AL ModAdjustments", "AL ModEccentricity", "AL ModRepeatability", "AL ModLinearity" }, _shown);
			Assert.AreEqual("N/A", Utilities.cr.LinearityArray.First(r => r != null && r.AsFound).LinearityErrorUOM1);
		}

		[Test]
		public void EditOfACompletedCertificateSaves()
		{
			Utilities.SetStatus("Edit");

			string result = Run(() => StateMachine.LaunchResume(Utilities.cr.CertificateReportID, true), DialogResult.OK, DialogResult.Yes);

			Assert.AreEqual("EditSave", result);
			CollectionAssert.AreEqual(new[] { "AF ModEccentricity", "AF ModRepeatability" }, _shown);
		}

		[Test]
		public void BackFromTheEndScreenReturnsToTheLastScreen()
		{
			Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, "Finish");

			string result = Run(() => StateMachine.Launch(false), DialogResult.OK);

			Assert.AreEqual("Complete", result);
			CollectionAssert.AreEqual(new[] { "AF ModLinearity" }, _shown);
		}

		[Test]
		public void Daq3ConformityIsWrittenIntoTheReportAtTheEnd()
		{
			Start("DAQ3");
			CertificateReport cr = Utilities.cr;
			cr.LinearityArray = new[] { new CertificateReport.ReportLinearity { AsFound = true, LinearityComments = "YES" } };
			cr.RepeatabilityArray = new[] { new CertificateReport.ReportRepeatability { AsFound = true, WithinSpecs = true } };
			cr.ShiftTestArray = new[] { new CertificateReport.ReportShiftTest { AsFound = true, ShiftWithinSpecs = false } };
			cr.udf_bit_2 = true;

			Assert.AreEqual("Complete", Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, "Finish"));

			Assert.IsFalse(cr.udf_bit_2, "the eccentricity (shift) test failed, so the DAQ3 certificate does not conform");
		}

		/// <summary>
		/// Each weighing type starts as New Certificate starts it, from the sample technician's
		/// template of that report name: a Config.xml type runs its definition here, any other
		/// (Core) type the template's columns. Its screens come up in turn to the middle screen
		/// (suspended there) or to the end of its repeated tests (Abort).
		/// </summary>
		[TestCase("ENAC", "ModEnvironment ModEccentricity ModRepeatability ModRepeatability ModLinearity CertMiddle")]
		[TestCase("ENACSub", "ModEnvironment ModEccentricity ModRepeatability ModLinearity ModRepeatability CertMiddle")]
		[TestCase("DAQ3", "ModEccentricity ModRepeatability ModLinearity CertMiddle")]
		[TestCase("SCC", "ModEnvironment ModEccentricity ModRepeatability ModRepeatability ModLinearity CertMiddle")]
		[TestCase("SEA", "ModEccentricity ModRepeatability ModLinearity CertMiddle")]
		[TestCase("HB44", "ModEnvironment CertEccentricityNAIND CertLinearityNAINDInc CertRepeatabilityNAIND CertMiddle")]
		[TestCase("17025", "ModEnvironment CertEccentricityNAIND CertLinearityNAINDInc CertRepeatabilityNAIND CertMiddle")]
		[TestCase("MTKalIND", "CertAdditionalMTKal ModEnvironment ModEccentricity ModRepeatability ModRepeatability ModLinearity CertMiddle")]
		[TestCase("MTKalLAB", "CertAdditionalMTKal ModEnvironment ModEccentricity ModRepeatability CertLinearityOBMENO CertMiddle")]
		[TestCase("NATA", "PreTest ModEnvironment ModEccentricity ModRepeatability Hysteresis CorrectionToReading CertMiddle")]
		[TestCase("UK", "CertUKPreTest CertEccentricityInd CertUKLinearityInd CertRepeatabilityInd CertMiddle")]
		[TestCase("MCC", "CertTemperature CertEccentricityInd CertLinearityInd CertRepeatabilityInd CertSpan CertMiddle")]
		[TestCase("CR", "ModEnvironment CertSpanVerification CertMiddle")]
		[TestCase("MW", "CertMinWeigh CertRepeatabilityInd")]
		[TestCase("USP", "CertMinWeigh CertRepeatabilityInd")]
		[TestCase("BTC", "CertBTC CertBTC")]
		public void WeighingTypeStartsFromItsTemplate(string type, string screens)
		{
			new Technician { TechnicianID = "SM" + type, SkillSet = "Balances;Titrators;Thermal", MODivID = 12 }.add();
			CertificateTemplate template = CertificateTemplate.getCertificateTemplateByTechnicianID("SM" + type).Single(t => t.ReportName == type);
			Start(type);
			Balance();
			Utilities.SetTemplateID(template.CertificateTemplateID);
			// The repeatability and linearity screens record whether their second run or further
			// pages (conditions 1, 7, 8, 80) follow.
			foreach (int condition in new[] { 1, 7, 8, 80 })
				Utilities._stateMachineConditionHash[condition] = false;
			string[] expected = screens.Split(' ');
			object[] answers = expected.Select((n, i) => n == "CertMiddle" ? "Suspend" : i < expected.Length - 1 ? (object)DialogResult.OK : DialogResult.Abort).ToArray();
			StringAssert.IsMatch("Suspended|Complete", Run(() => Utilities.IsCore(type) ? Core.StateMachine.Launch() : StateMachine.Launch(true), answers));
			CollectionAssert.AreEqual(expected.Select(n => "AF " + n), _shown);
		}

		[TestCase("ENAC", "Laboratory", 10)]
		[TestCase("SCC", "Laboratory", 10)]
		[TestCase("ENAC", "Industrial", 5)]
		public void EnacRepeatabilityShowsARowForEachOfItsPoints(string type, string deviceType, int expected)
		{
			Start(type);
			Balance();
			Utilities.SetDeviceType(deviceType);
			int rows = 0;
			string points = null;
			Action<Form> repeatability = f => { points = Text(f, "ddlPoints"); rows = Enumerable.Range(1, 10).Count(i => Ctl(f, "numLoaded" + i).Visible); Leave(f, DialogResult.Abort); };

			try { Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, repeatability); }
			finally { Utilities.SetDeviceType(""); }

			Assert.AreEqual(expected.ToString(), points);
			Assert.AreEqual(expected, rows, "a reading row for each point");
		}

		/// <summary>Notes whether each repeatability screen runs as the second run, and goes on.</summary>
		private static Action<Form> NoteSecondRun(List<object> second)
		{
			return f => { second.Add(Field(f, "_isSecondRepeatability")); Leave(f, DialogResult.OK); };
		}

		[Test]
		public void EnacSubSecondRepeatabilityFollowsTheLinearityAsTheSecondRun()
		{
			Start("ENACSub");
			Balance();
			Utilities.cr.LinearityArray[0] = new CertificateReport.ReportLinearity { AsFound = true, TotalWeight6 = "200 g", LinearityReading6 = "200" };
			List<object> second = new List<object>();

			Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, NoteSecondRun(second), DialogResult.OK, NoteSecondRun(second), "Suspend");

			CollectionAssert.AreEqual(new[] { "AF ModEnvironment", "AF ModEccentricity", "AF ModRepeatability", "AF ModLinearity", "AF ModRepeatability", "AF CertMiddle" }, _shown);
			CollectionAssert.AreEqual(new object[] { false, true }, second, "test runs 1 and 2, both needed by the ENAC uncertainty and minimum weight");
		}

		[Test]
		public void EnacSubIndustrialLinearityHasTheSixPointsOfItsSubstitution()
		{
			Start("ENACSub");
			Balance();
			Utilities.SetDeviceType("Industrial");
			string points = null;
			Action<Form> linearity = f => { points = Text(f, "cbPoints"); Leave(f, DialogResult.Abort); };

			try { Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, linearity); }
			finally { Utilities.SetDeviceType(""); }

			Assert.AreEqual("6", points, "points 5 and 6 are the substituted ones, point 4 their reference");
		}

		[Test]
		public void SeaAsLeftRepeatabilityIsTheFirstRunOfItsPass()
		{
			List<object> second = new List<object>();

			Assert.AreEqual("Complete", Run(() => StateMachine.Launch(true), DialogResult.OK, NoteSecondRun(second), DialogResult.OK, "AsLeft", DialogResult.OK, DialogResult.OK, NoteSecondRun(second), DialogResult.OK));

			CollectionAssert.AreEqual(new object[] { false, false }, second, "the as-left run is not the as-found run's second");
		}

		[Test]
		public void SeaAsLeftWithoutSecondRunKeepsTheAsFoundSecondRun()
		{
			CertificateReport.ReportRepeatability run2 = new CertificateReport.ReportRepeatability { AsFound = true, TestRun = 2 };
			Utilities.cr.RepeatabilityArray[0] = run2;
			// The as-left repeatability is left by its own close, "Perform a second repeatability test?" answered No.
			Action<Form> close = f => Do(f, "CloseScreen");

			Assert.AreEqual("Complete", Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, "AsLeft", DialogResult.OK, DialogResult.OK, close, DialogResult.OK));

			CollectionAssert.Contains(Utilities.cr.RepeatabilityArray, run2);
		}

		/// <summary>The screen is shown, the technician's steps run on it (its dialogs take the answers in turn) and it is left.</summary>
		private void OnScreen(Form screen, Action steps, params object[] answers)
		{
			Run(() => { screen.Show(); steps(); return ""; }, answers);
			Leave(screen, DialogResult.OK);
			screen.Dispose();
		}

		/// <summary>The screen is shown, the text typed into the box and the box left; returns the text of the result box (element i).</summary>
		private string TypeAndLeave(Form screen, string box, string text, string result, int i = -1)
		{
			OnScreen(screen, () =>
			{
				Type(screen, box, text);
				typeof(Control).GetMethod("OnLeave", Any).Invoke(Ctl(screen, box), new object[] { EventArgs.Empty });
				result = Text(screen, result, i);
			});
			return result;
		}

		/// <summary>The sample XPE 205 (220 g, d 0.00001 g) as the device under test.</summary>
		private static void Xpe205()
		{
			Utilities._workingDevice = new Device { ModelName = "XPE 205", Manufacturer = "Synerex Alnolor", UnitOfMeasure = "g", Capacity1 = 220, Capacity2 = null, Capacity3 = null, Capacity4 = null, D1 = 0.00001m, D2 = null, D3 = null, D4 = null };
		}

		[Test]
		public void Daq3EccentricityTakesTheRoundPlatformOfTheModel()
		{
			Start("DAQ3");
			Xpe205();
			Core.Calculations.SetCapacity(new[] { "0.00001", "0", "0", "0" }, new[] { "0.001", "0", "0", "0" }, new[] { 220.0, 0, 0, 0 });
			bool round = false;

			Run(() => StateMachine.Launch(true), (Action<Form>)(f => { round = Find<RadioButton>(f, "rdoRound").Checked; Leave(f, DialogResult.Abort); }));

			Assert.IsTrue(round, "XPE 205 has a round platform");
		}

		/// <summary>NATA shows it as "Max Diff"; SEA compares it with the allowable error.</summary>
		[TestCase("NATA", 3)]
		[TestCase("SEA", 1)]
		public void RepeatabilityDeviationIsTheLargestDifference(string type, int screensBefore)
		{
			Start(type);
			Balance();
			Utilities._stateMachineConditionHash[1] = false;
			string maxDiff = null;
			Action<Form> repeatability = f =>
			{
				Type(f, "txtReference", "100");
				NumericUpDown[] loaded = Field<NumericUpDown[]>(f, "caLoaded");
				for (int i = 0; i < 10; i++)
					loaded[i].Value = i == 3 ? 100.004m : 100.001m;
				maxDiff = Text(f, "txtDeviation");
				Leave(f, DialogResult.Abort);
			};

			Run(() => StateMachine.Launch(true), Enumerable.Repeat<object>(DialogResult.OK, screensBefore).Concat(new object[] { repeatability }).ToArray());

			Assert.AreEqual("0.004", maxDiff);
		}

		/// <summary>The technician goes into each shown reading box of the screen.</summary>
		private static void EnterBoxes(Form f, string boxes)
		{
			foreach (NumericUpDown box in Field<NumericUpDown[]>(f, boxes))
			{
				if (box.Visible)
					typeof(Control).GetMethod("OnEnter", Any).Invoke(box, new object[] { EventArgs.Empty });
			}
		}

		[Test]
		public void EccentricityBoxesShowTheirPictureAndEnteredBoxesPassTheConfirmCheck()
		{
			Core.ModEccentricity screen = new Core.ModEccentricity(1, 3, 1, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0);
			object confirmed = null;
			OnScreen(screen, () => { EnterBoxes(screen, "caPoint"); confirmed = Do(screen, "HitTestValidation"); });

			Assert.AreEqual(true, confirmed, "every shown box was entered");
			CollectionAssert.IsEmpty(_messages, "no \"Image file missing\", no \"Confirm fields\"");
		}

		[Test]
		public void MtKalLabStartsWithItsSwedishListsAndTheLinearityOffersWeightSelection()
		{
			Start("MTKalLAB");
			Balance();
			Core.Utils._decisionScreenPassed = true;
			Utilities._stateMachineConditionHash[7] = Utilities._stateMachineConditionHash[8] = false;
			bool weightSelection = false;
			Action<Form> linearity = f => { weightSelection = Ctl(f, "lblTestLoadInfo").Visible; Leave(f, DialogResult.OK); };

			Assert.AreEqual("Suspended", Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, linearity, "Suspend"));

			Assert.IsNotNull(Core.Calculations.Uncertainty.Sweden._variationVariations1, "the repeatability and linearity screens add to the Swedish lists");
			Assert.IsNotNull(Core.Calculations.Uncertainty.Sweden._uncertaintyOfWeights1);
			Assert.IsTrue(weightSelection, "F2 selects the weights of a new certificate after an earlier one passed its middle screen");
		}

		[Test]
		public void SccLinearityTestWeightGetsItsOimlAllowable()
		{
			Start("SCC");
			Balance();
			Utilities.SetSourceOfSpecs("Synerex Alnolor");
			string allowable = TypeAndLeave(new Core.ModLinearity(1, 3, 6, 0, 6, 5, 1, 0, 2, 2, 3, 0, 0), "txtWtsApp1", "100", "caAllowable", 0);

			Assert.AreEqual(Utilities.ConvertScientific(Core.Calculations.GetOIMLTolerance(100, Utilities.GetModelClass())), allowable);
		}

		[Test]
		public void SccSecondRepeatabilityTakesTheReferenceOfTheFirst()
		{
			Start("SCC");
			Balance();
			Utilities._workingDevice = new Device { UnitOfMeasure = "g", RepeatabilityRefWt2 = "0@100:", LastTimeRepeatabilityWeightsApplied = "100", LastTimeRepeatabilityAllowable = "0.00015", LastTimeRepeatabilityPoints = 10 };
			Core.ModRepeatability screen = new Core.ModRepeatability(1, 3, 10, 0, 10, 6, 1, 0, 0, 0, 1, 0, 0, 1, 0, 0, true, 0);
			string reference = null;
			OnScreen(screen, () => reference = Text(screen, "txtReference"));

			Assert.AreEqual("100", reference);
			CollectionAssert.IsEmpty(_messages, "no Error 606");
		}

		/// <summary>Calls the screen's method; Screens.Call would answer the dialogs that the answers here are queued for.</summary>
		private static object Do(Form f, string method, params object[] args)
		{
			return f.GetType().GetMethod(method, Any).Invoke(f, args);
		}

		/// <summary>The sample weight set of the SupportService stand-in, stored as a sync stores it, taken for the certificate.</summary>
		private static void SampleWeightSet(string number)
		{
			XElement set = XDocument.Load(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../stubs/WebServices/SampleData/SupportService.xml")).Descendants("WeightSet").Single(w => (string)w.Element("WeightSetNumber") == number);
			WeightSet.DeleteWeightSet(number);
			new WeightSet { WeightSetNumber = number, WeightClassType = (string)set.Element("ClassOIML"), ActiveWeightSet = true, CalibrationDate = DateTime.Today, CalibrationDueDate = DateTime.Today.AddYears(1) }.add();
			foreach (XElement c in set.Descendants("ConventionalMassValues"))
				new ConventionalMassLookup { WeightSetNumber = number, Serial = (string)c.Element("SerialNumber"), Nominal = (string)c.Element("Nominal"), CMV = (string)c.Element("ConventionalMassValue"), Uncertainty = (double)c.Element("Uncertainty"), Tolerance = (double)c.Element("Tolerance") }.add();
			Utilities.cr.WeightSetArray = new[] { new CertificateReport.ReportWeightSet { WeightSetNumber = number } };
		}

		/// <summary>The test weight selection (F2) answered with the weight of that row (sorted by nominal) and OK.</summary>
		private static object Tick(int row)
		{
			return (Action<Form>)(p => { Find<DataGridView>(p, "dtgWeights")[0, row].Value = true; Click(p, "btnOK_Click"); });
		}

		/// <summary>
		/// NATA to its middle screen: on the correction-to-reading screen each of the ten nominals
		/// takes a weight of the sample set WS-E2-10 with F2, the readings are entered and Next
		/// passes with the corrections of those readings, also on a resumed certificate, which
		/// holds only the pre-test row stored (before calibration).
		/// </summary>
		[TestCase(2)]
		[TestCase(1)]
		public void NataCorrectionToReadingTakesTheTenWeightsOfTheSampleSetAndPasses(int preTestRows)
		{
			Start("NATA");
			Balance();
			SampleWeightSet("WS-E2-10");
			Utilities.cr.ReportPreTestNATAArray = new CertificateReport.ReportPreTestNATA[preTestRows];
			Utilities.cr.ReportPreTestNATAArray[0] = new CertificateReport.ReportPreTestNATA();
			Core.Calculations.Uncertainty.NATA.PreTestLoad = 200;
			Core.Calculations.Uncertainty.NATA.PerformPreTestUncertainty = true;
			Exception error = null;
			Action<Form> corrections = f =>
			{
				foreach (TextBox nominal in Field<TextBox[]>(f, "caNominalMass"))
					Do(f, "LaunchTestWeightSelection", nominal);
				Field<NumericUpDown[]>(f, "caReading")[2].Value = 0.203m;
				EnterBoxes(f, "caReading");
				try { Click(f, "lblNext_Click"); }
				catch (TargetInvocationException e) { error = e.InnerException; }
			};
			object[] answers = new object[] { DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, corrections }.Concat(Enumerable.Range(0, 10).Select(Tick)).Concat(new[] { "Suspend" }).ToArray();

			string result = Run(() => StateMachine.Launch(true), answers);

			Assert.IsNull(error);
			Assert.AreEqual("Suspended", result);
			Assert.AreEqual("AF CertMiddle", _shown.Last());
			// The 0.2 g weight (CMV 0.20001 g) read 0.201 and 0.203 g between zeros of 0 g.
			Assert.AreEqual("-0.0020 g", Utilities.cr.ReportCorrectionsNATAArray.Single(r => r != null && r.Order == 1).Correction);
			Core.Calculations.Uncertainty.NATA.PerformPreTestUncertainty = false;
		}

		/// <summary>
		/// The 0.5 g weight picked on the first nominal, the balance reads 0.201 g, and the 0.2 g
		/// weight is picked instead: its rounded certified mass is the reading, which stays, and
		/// the correction is that of the 0.2 g weight.
		/// </summary>
		[Test]
		public void NataWeightPickedAgainGivesTheCorrectionOfTheNewWeight()
		{
			Start("NATA");
			Balance();
			SampleWeightSet("WS-E2-10");
			Core.NATA.CorrectionToReading screen = new Core.NATA.CorrectionToReading(1);
			string correction = null;
			OnScreen(screen, () =>
			{
				TextBox nominal = Field<TextBox[]>(screen, "caNominalMass")[0];
				Do(screen, "LaunchTestWeightSelection", nominal);
				NumericUpDown[] readings = Field<NumericUpDown[]>(screen, "caReading");
				readings[1].Value = readings[2].Value = 0.201m;
				Do(screen, "LaunchTestWeightSelection", nominal);
				correction = Text(screen, "caCorrection", 0);
			}, Tick(1), Tick(0));

			Assert.AreEqual("-0.0010", correction);
		}

		[Test]
		public void SecondNataCertificateRepeatabilityStartsAgainAtTheFirstRange()
		{
			string[] source = new string[2];
			for (int i = 0; i < 2; i++)
			{
				Start("NATA");
				Balance();
				Action<Form> repeatability = f => { source[i] = Text(f, "lblSource"); Leave(f, DialogResult.Abort); };
				Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, repeatability);
			}

			Assert.AreEqual(source[0], source[1]);
			StringAssert.EndsWith("1/2 Cap", source[1]);
		}

		[Test]
		public void SecondMtKalLabAfterOneCancelledOnItsLinearityStartsAtTheFirstRange()
		{
			string[] reps = new string[2];
			for (int i = 0; i < 2; i++)
			{
				Start("MTKalLAB");
				Balance();
				Action<Form> linearity = f => { reps[i] = Text(f, "ddlReps"); Leave(f, DialogResult.Cancel); };
				Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, linearity);
			}

			CollectionAssert.AreEqual(new[] { "3", "3" }, reps, "the first page of range 1 starts from 3 reps");
		}

		[Test]
		public void MtKalIndStartsWithoutTheLinearityWeightsOfTheCertificateBefore()
		{
			// As an MTKalLAB linearity leaves them: its loads and the weights chosen with F2 for each.
			Core.Calculations.Uncertainty.Sweden._nominalBuoyancy1.Add(50);
			Core.Calculations.Uncertainty.Sweden._nominalNominals1.Add(new List<double> { 50 });
			Core.Calculations.Uncertainty.Sweden._nominalWeightClasses1.Add(new List<string> { "E2" });
			Start("MTKalIND");
			Balance();

			Run(() => StateMachine.Launch(true), DialogResult.Abort);

			// The MTKalIND linearity adds its loads to these lists, and the uncertainty at the end
			// looks each load up by its place in them.
			CollectionAssert.IsEmpty(Core.Calculations.Uncertainty.Sweden._nominalBuoyancy1);
			CollectionAssert.IsEmpty(Core.Calculations.Uncertainty.Sweden._nominalNominals1);
		}

		/// <summary>
		/// The MTKalIND uncertainty at the end, as the linearity screen leaves its lists on a
		/// 100/220 g balance: one 50 g load whose tolerance is the last of the list (the first
		/// point was not zero), and a repeatability only at 200 g, in the range above it.
		/// </summary>
		[Test]
		public void MtKalIndUncertaintyOfALoadWithoutAVariationInItsRangeEnds()
		{
			Start("MTKalIND");
			Core.Calculations.SetCapacity(new[] { "0.001", "0.01", "0", "0" }, new[] { "0.01", "0.1", "0", "0" }, new[] { 100.0, 220, 0, 0 });
			Core.Calculations.Uncertainty.Sweden._intervals1 = new List<string> { "0-50" };
			Core.Calculations.Uncertainty.Sweden._nominals1 = new List<double> { 50 };
			Core.Calculations.Uncertainty.Sweden._tolerance = new List<double> { 0.0001 };
			Core.Calculations.Uncertainty.Sweden._preloadWeight = null;
			Core.Calculations.Uncertainty.Sweden._variationNominals1 = new List<double> { 200 };
			Core.Calculations.Uncertainty.Sweden._variationVariations1 = new List<double> { 0.00002 };
			Core.Calculations.Uncertainty.Sweden._nominalBuoyancy1.Clear();
			Core.Calculations.Uncertainty.Sweden._nominalWeightClasses1.Add(new List<string> { "E2" });
			Exception error = null;
			System.Threading.Thread end = new System.Threading.Thread(() =>
			{
				try { Core.Calculations.Uncertainty.Sweden.CalculateIndUncertainty(Utilities.cr); Core.Calculations.Uncertainty.Sweden.GetExistingTolerances(); }
				catch (Exception e) { error = e; }
			});
			end.Start();

			bool ended = end.Join(10000);
			if (!ended)
				end.Abort();
			Core.Calculations.Uncertainty.Sweden._nominalWeightClasses1.Clear();

			Assert.IsTrue(ended, "no endless search for a variation below range 1");
			Assert.IsNull(error, "no read past the end of the tolerance list");
			Assert.AreEqual("0-50", Utilities.cr.UncertaintyOBMENOArray[0].Range);
		}

		/// <summary>SCC test weights typed out of order (200, 0, 100 g) give the min weigh of the same weights typed in order.</summary>
		[Test]
		public void SccMinWeighReadsEachWeightsOwnUncertaintyRow()
		{
			Start("SCC");
			Core.Calculations.SetCapacity(new[] { "0.0001", "0", "0", "0" }, new[] { "0.001", "0", "0", "0" }, new[] { 220.0, 0, 0, 0 });
			Array.Clear(Core.Calculations._SCCReadingOverloaded, 0, Core.Calculations._SCCReadingOverloaded.Length);
			List<string> minWeighs = new List<string>();
			foreach (decimal[] weights in new[] { new decimal[] { 0, 100, 200 }, new decimal[] { 200, 0, 100 } })
			{
				Core.Calculations.SCCWeightsUsed = weights;
				Utilities.cr.UncertaintySCCArray = weights.Select(w => new CertificateReport.ReportUncertaintySCC { sTotalUnc = (0.0001m + w / 1000000m) + " g" }).ToArray();
				typeof(Core.Calculations).GetMethod("AddMinWeightCalculationSCCAndSEA", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { Utilities.cr });
				minWeighs.Add(Utilities.cr.MinWeighSCCArray[3].MinWeighSF2);
			}

			Assert.AreEqual(minWeighs[0], minWeighs[1]);
		}

		/// <summary>
		/// ENAC on an industrial device: the linearity has 5 of the scale's six test weights (35 to
		/// 175 g of the XPE 205), the middle screen is answered No, and the end of the certificate
		/// gives the uncertainty of those five points from the two repeatability runs.
		/// </summary>
		[Test]
		public void EnacIndustrialFivePointLinearityEndsWithItsFiveUncertaintyRows()
		{
			Start("ENAC");
			Xpe205();
			// As CertData gives them: the range shown, empty d and e for the others.
			string[] d = { "0.00001", "", "", "" }, e = { "0.001", "", "", "" };
			double[] capacity = { 220, 0, 0, 0 };
			Core.Calculations.SetCapacity(d, e, capacity);
			Calculations.SetCapacity(d, e, capacity);
			Utilities.SetDeviceType("Industrial");
			Utilities.cr.ModelMaxCapacity1 = "220";
			Utilities.cr.WeightSetArray = new[] { new CertificateReport.ReportWeightSet { ClassOIML = "E2" } };
			// What the eccentricity and repeatability screens passed on leave them.
			Core.Calculations.ENACEccLoad = 100;
			Core.Calculations.ENACDeltaEccentricity = 0.00002;
			for (int run = 1; run <= 2; run++)
				Utilities.cr.RepeatabilityArray[run - 1] = new CertificateReport.ReportRepeatability { AsFound = true, TestRun = run, ReferenceWeight = "100 g", RepeatabilityLoaded10 = "100.00001 g", UnroundedStandardDeviation = 0.00001 };
			Action<Form> linearity = f =>
			{
				TextBox[] applied = Field<TextBox[]>(f, "caApplied");
				NumericUpDown[] found = Field<NumericUpDown[]>(f, "caFound");
				for (int i = 0; i < 5; i++)
				{
					found[i].Value = Convert.ToDecimal(applied[i].Text);
					foreach (Control box in new Control[] { applied[i], found[i] })
						typeof(Control).GetMethod("OnEnter", Any).Invoke(box, new object[] { EventArgs.Empty });
				}
				Click(f, "lblNext_Click");
			};

			string result;
			try { result = Run(() => StateMachine.Launch(true), DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, linearity, "Finish"); }
			finally { Utilities.SetDeviceType(""); }

			Assert.AreEqual("Complete", result);
			CollectionAssert.AreEqual(new[] { 35.0, 70, 105, 140, 175 }, Utilities.cr.UncertaintyESArray.Select(u => u.Nominal));
			// Each row carries the eccentricity component of its own load.
			CollectionAssert.AreEqual(Core.Calculations.ENACUecc.Take(5).Select(u => u.ToString("F10")), Utilities.cr.UncertaintyESArray.Select(u => u.EccentricityComponent));
		}

		/// <summary>
		/// The ENAC tare test: 50 g tare, 100 g standard weight read as 100 g, then Next. The
		/// allowable follows the typed standard weight, and the one shown is stored.
		/// </summary>
		[Test]
		public void EnacTareTestStoresTheAllowableOfTheTypedStandardWeight()
		{
			Start("ENAC");
			Balance();
			Utilities.cr.ModelClass = "II";
			Utilities.IsAsLeft = true;
			Core.ModTareTest screen = new Core.ModTareTest(0, 1, 1);
			string shown = null;
			OnScreen(screen, () =>
			{
				foreach (string box in new[] { "txtTareWeight", "txtStdWeight", "numNetResult" })
				{
					typeof(Control).GetMethod("OnEnter", Any).Invoke(Ctl(screen, box), new object[] { EventArgs.Empty });
					if (box != "numNetResult")
						Type(screen, box, box == "txtTareWeight" ? "50" : "100");
					typeof(Control).GetMethod("OnLeave", Any).Invoke(Ctl(screen, box), new object[] { EventArgs.Empty });
				}
				shown = Text(screen, "txtAllowableError");
				Click(screen, "lblNext_Click");
			});

			Assert.AreEqual(Core.Calculations.GetOIMLTolerance(100, Utilities.GetModelClass()).ToString(Core.Calculations.GetPrecisionD(100.0)), shown);
			Assert.AreEqual(shown + " g", Utilities.cr.TareTestArray.Single(t => t != null && !t.AsFound).AllowableError);
		}
	}
}
