/*
 * Drives the titrator certificate screens through their own controls and handlers, then checks
 * what they write into the shared report in Utilities.tr, the StateMachine assessments and the
 * stored records. SetUp gives each test a fresh report with a unique serial and certificate id. It
 * also installs a text table that returns every key as its own text, so result labels read
 * "TEXT_PASSED" or "TEXT_FAILED". Single-screen tests build one screen, type readings and press
 * Next, whose handler must accept the readings and fill the report rows. Workflow tests hand
 * StateMachine's run to Drive, which gives each modal screen to a callback that fills and closes
 * it. Equipment tests store items, export them, remove them and import them again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;
using NUnit.Framework;
using static ObdaNex.Tests.Screens;
using Titrator;

namespace Titrator.Tests
{
	/// <summary>
	/// The titrator workflow and its screens, driven through their own controls and handlers under
	/// Xvfb, with reports stored in the SQL Server stand-in that .ci/run starts.
	/// </summary>
	[TestFixture]
	public class TitratorTests
	{
		/// <summary>Every text key reads as itself, so no key is ever missing.</summary>
		class KeyTexts : Hashtable
		{
			/// <summary>
			/// ContainsKey always answers true and the getter returns the key itself, so every text
			/// lookup succeeds and yields the key string.
			/// </summary>
			public override bool ContainsKey(object key) { return true; }
			/// <summary>
			/// The setter drops every write, so loading texts can never replace a key's self-text
			/// during a test.
			/// </summary>
			public override object this[object key] { get { return (string)key; } set { } }
		}

		/// <summary>
		/// These equal the key names because KeyTexts turns each key into its own text, so screens
		/// set their pass and fail labels to exactly these strings.
		/// </summary>
		static readonly string Passed = "TEXT_PASSED", Failed = "TEXT_FAILED";

		/// <summary>
		/// Runs once before all tests, so the working directory and proxy it sets are global for
		/// the whole run.
		/// </summary>
		[OneTimeSetUp]
		public void StartDsm()
		{
			// Relative file names, such as TitratorConfig.xml in AsFoundScreens, resolve against
			// the current directory, so it is set to the test output directory.
			System.IO.Directory.SetCurrentDirectory(TestContext.CurrentContext.TestDirectory);
			// Builds the proxy from ISFSData.xml in the test directory and makes it the current
			// one for every later call through ISFS.Service.Proxy.Proxy.Current.
			ISFS.Service.Proxy.Proxy.Current = ISFS.Client.DSM.Facade.DsmFacade.CreateProxy(System.IO.Path.Combine(TestContext.CurrentContext.TestDirectory, "ISFSData.xml"));
		}

		/// <summary>
		/// Runs before each test, so no test sees another's report, texts or assessments.
		/// </summary>
		[SetUp]
		public void SetUp()
		{
			// Replaces the program's text table with KeyTexts, so getText calls such as
			// CM_NOASLEFT return the key, which ByText then matches on the button.
			Utils._stringHash = new KeyTexts();
			Utilities.SetTechnicianID("T9");
			// Eight random hex characters make the serial unique, so reports stored by earlier
			// tests or runs cannot collide with this one.
			Utilities.tr = new TitratorReport { Model = "DL55", SerialNumber = "S-" + Guid.NewGuid().ToString("N").Substring(0, 8) };
			// GetTitratorReport reads a stored report back by this id, so it must be unique per
			// test.
			Utilities.tr.CertificateReportID = "T9-" + Guid.NewGuid().ToString("N").Substring(0, 10);
			// Resets the assessment bookkeeping as a new workflow does.
			typeof(StateMachine).GetMethod("SetupScreens", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new ArrayList() });
		}

		/// <summary>
		/// Clicks lblNext through OnClick and requires DialogResult OK. A screen that rejects its
		/// readings leaves DialogResult at None and fails the assertion here.
		/// </summary>
		static void Next(Form f) { Click(Ctl(f, "lblNext")); Assert.That(f.DialogResult, Is.EqualTo(DialogResult.OK)); }

		static Control ByText(Form f, string text)
		{
			// Searches only the form's direct controls, not nested ones. First throws
			// InvalidOperationException when no control's Text matches exactly.
			return f.Controls.Cast<Control>().First(c => c.Text == text);
		}

		/// <summary>Runs a workflow; each modal form shown is handed once to act, which must close it.</summary>
		static void Drive(Action<Form> act, Action run)
		{
			// Remembers the forms already handed to act, so a modal form is acted on once per
			// showing even though Idle fires many times.
			var handled = new System.Collections.Generic.HashSet<Form>();
			// Application.Idle also fires inside the message loop that ShowDialog runs, so this
			// handler sees each modal dialog while run is blocked on it.
			EventHandler idle = (s, e) =>
			{
				// ToList takes a snapshot, because act may close forms and change
				// Application.OpenForms while the loop is iterating.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					// A hidden form is removed from the set, so if the same instance is shown
					// again it is handed to act again.
					if (!f.Visible) handled.Remove(f);
					else if (f.Modal && handled.Add(f)) act(f);
				}
			};
			// The handler is added before run opens any dialog, and it is removed in finally so
			// that later tests never run a stale act.
			Application.Idle += idle;
			try { run(); }
			finally { Application.Idle -= idle; }
		}

		[Test]
		public void NewCertificateRunsFromModelSelectionThroughTheModelsScreensToAStoredReport()
		{
			// The T70 titrator of customer 100300 in the DSM stand-in's sample data, and a case
			// with the reference equipment a T70 certificate asks for.
			string id = Guid.NewGuid().ToString("N").Substring(0, 8), cas = "CASE-" + id;
			// Each item's serial or certificate number ends with id. This lets the grid selection
			// below pick exactly these items among those stored by other runs.
			new TitratorEquipment.CertCase { SerialNumber = cas }.AddUpdate();
			new TitratorEquipment.Voltmeter { CertCaseSerialNumber = cas, CertificateNumber = "V" + id, SerialNumber = "V" + id }.AddUpdate();
			new TitratorEquipment.Micrometer { CertCaseSerialNumber = cas, CertificateNumber = "M" + id, SerialNumber = "M" + id }.AddUpdate();
			new TitratorEquipment.RefResistor { CertCaseSerialNumber = cas, CertificateNumber = "R" + id, SerialNumber = "R" + id, Pt1000_0 = "1000.0", Pt1000_130 = "1498.0" }.AddUpdate();
			new TitratorEquipment.TestUnit { CertCaseSerialNumber = cas, SerialNumber = "U" + id, ChipID = "U" + id }.AddUpdate();
			new TitratorEquipment.TrimResistor { CertCaseSerialNumber = cas, CertificateNumber = "T" + id, SerialNumber = "T" + id, CertifiedValue = "10000" }.AddUpdate();
			// Replaces the technician's stored titrator list with the single entry DLTx.
			TechnicianTitratorList.DeleteTitratorList();
			TechnicianTitratorList.AddTitratorList(new[] { "DLTx" });
			// Records every modal form handed to act, in order, including any form the else branch
			// just closes.
			var shown = new ArrayList();
			Action<Form> act = f =>
			{
				shown.Add(f.Name);
				if (f is CertModelSelection)
				{
					Type(f, "txtSerial", "T70-0815");
					// No focus change happens in a test, so the box's Leave handler is run
					// directly by reflection after the serial is typed.
					f.GetType().GetMethod("txtSerial_Leave", Any).Invoke(f, new object[] { f, EventArgs.Empty });
					// Ticks column 0 only for rows whose column 2 or 3 ends with this test's id,
					// and unticks every other row.
					foreach (DataGridViewRow row in ((DataGridView)Ctl(f, "dtgEquipment")).Rows)
						row.Cells[0].Value = ((string)row.Cells[2].Value).EndsWith(id) || ((string)row.Cells[3].Value).EndsWith(id);
					// Clicks lblNext directly rather than through Next, so no DialogResult check
					// is made on this screen.
					Click(Ctl(f, "lblNext"));
				}
				else if (f is CertData)
				{
					Type(f, "txtSoftwareVersion", "2.5");
					Type(f, "txtMainBoardChipID", "M1"); Type(f, "txtFirmwareMainBoard", "1.0");
					Type(f, "txtDriveBoardChipID", "D1"); Type(f, "txtFirmwareDriveBoard", "1.0");
					Type(f, "txtSlot2Board", "A1"); Type(f, "txtFirmwareSlot2", "1.0");
					// Checks all three analog radio buttons in turn.
					foreach (string r in new[] { "rdoAnalog1", "rdoAnalog2", "rdoAnalog3" }) ((RadioButton)Ctl(f, r)).Checked = true;
					Click(Ctl(f, "lblNext"));
				}
				else if (f is CertEnvironment) { ((RadioButton)Field(f, "rdoYes")).Checked = true; Next(f); }
				else if (f is CertPhSensortInput)
				{
					// The same five voltages go into both the DVM boxes and the value boxes, so
					// every difference is zero.
					string[] test = { "0.0", "500.0", "1000.0", "1500.0", "1900.0" };
					// The screen has two rows of inputs here, n = 0 and 1.
					for (int n = 0; n < 2; n++)
					{
						// txtDVM and txtValue are two-dimensional TextBox arrays, which Ctl's
						// single index cannot address, so the boxes are reached through Field and
						// cast.
						for (int p = 0; p < 5; p++) { ((TextBox[,])Field(f, "txtDVM"))[n, p].Text = test[p]; ((TextBox[,])Field(f, "txtValue"))[n, p].Text = test[p]; }
						// Impedance row n reads 0.0 without and 0.2 with the load.
						Type(f, "txtWithout", n, "0.0"); Type(f, "txtWith", n, "0.2");
					}
					Next(f);
				}
				else if (f is CertVolumetricSensor)
				{
					// Row i gets plus and minus 1000·(i+1) and a sensor input of 1000·(i+1). Row 0
					// gets 1000, −1000 and 1000; row 1 gets 2000, −2000 and 2000.
					for (int i = 0; i < 2; i++) { Type(f, "txtPositive", i, (1000 * (i + 1)).ToString()); Type(f, "txtNegative", i, (-1000 * (i + 1)).ToString()); Type(f, "txtSensorInput", i, (1000 * (i + 1)).ToString()); }
					Next(f);
				}
				else if (f is CertSensorInput) { Type(f, "txtReading1", Text(f, "lblLoaded1")); Type(f, "txtReading2", Text(f, "lblLoaded2")); Next(f); }
				else if (f is CertBurette)
				{
					// Each of the three strokes starts at 0 and reads the screen's private
					// _setValue as its maximum, so the volume equals the set volume exactly.
					for (int i = 0; i < 3; i++) { Type(f, "txtZero", i, "0"); Type(f, "txtMax", i, ((decimal)Field(f, "_setValue")).ToString()); }
					Next(f);
				}
				else if (f is CertBuretteSummary) Next(f);
				else if (f is CertMiddle) Click(ByText(f, Utils.getText("CM_NOASLEFT")));
				else if (f is CertEnd) Click(ByText(f, Utils.getText("BTN_FINISH")));
				else f.Close();
			};
			// InitializeStateMachine shows the whole chain of screens modally and returns after
			// the last one closes.
			Drive(act, () => StateMachine.InitializeStateMachine());

			// The order is asserted exactly, so any extra modal form shown during the run would
			// also be recorded and fail the test.
			Assert.That(shown, Is.EqualTo(new[] { "CertModelSelection", "CertData", "CertEnvironment", "CertPhSensortInput", "CertVolumetricSensor",
				"CertSensorInput", "CertBurette", "CertBuretteSummary", "CertMiddle", "CertEnd" }));
			// Reads the report back from the store by the id that SetUp generated.
			TitratorReport stored = TitratorReport.GetTitratorReport(Utilities.tr.CertificateReportID);
			// SetUp set the model to DL55, so the expected T70 shows that model selection replaced
			// it from the serial.
			Assert.That(new[] { stored.Model, stored.ReportType, stored.Status, stored.Voltmeter.SerialNumber }, Is.EqualTo(new[] { "T70", "Tx", "Complete", "V" + id }));
			Assert.That(stored.PassedAcceptance, Is.True);
			// One row each is expected in the four arrays the screens fill.
			Assert.That(new[] { stored.PHSensorInputArray.Count, stored.VoltAmpSensorArray.Count, stored.SensorInputArray.Count, stored.BuretteSummaryArray.Count },
				Is.EqualTo(new[] { 1, 1, 1, 1 }));
		}

		[Test]
		public void EditingAStoredReportSavesTheChangedData()
		{
			// The T70 titrator of customer 100300 in the DSM stand-in's sample data.
			TitratorReport tr = Utilities.tr;
			// Fills the report fields that the edit workflow's screens display, before the report
			// is stored.
			tr.Model = "T70"; tr.SerialNumber = "T70-0815"; tr.CustLocationNum = "100300";
			tr.CompanyName = "Acme Pharma"; tr.Address1 = "3 Harbour Street"; tr.Address2 = "Unit 7"; tr.City = "Bristol"; tr.State = "Avon"; tr.ZipCode = "BS1 5TT";
			tr.TitratorSoftwareVersion = "2.5"; tr.MainboardChipID = "M1"; tr.MainboardFirmware = "1.0"; tr.DriveboardChipID = "D1"; tr.DriveboardFirmware = "1.0";
			tr.Slot2Board = "A1"; tr.Slot2Firmware = "1.0"; tr.Slot2Analog = true;
			tr.Cancelled = false;
			// The technician's titrator list is reset to DLTx, as in the new-certificate test.
			TechnicianTitratorList.DeleteTitratorList();
			TechnicianTitratorList.AddTitratorList(new[] { "DLTx" });
			bool added = false;
			Drive(f =>
			{
				// Every screen except CertData is closed unchanged, so only the inspection number
				// is edited.
				if (!(f is CertData)) { f.Close(); return; }
				Type(f, "txtInternalInspection", "INSP-EDIT");
				// lblSave is clicked here rather than lblNext.
				Click(Ctl(f, "lblSave"));
			}, () =>
			{
				// The report is stored inside run, so any dialog that add opens is also handed to
				// the callback.
				added = tr.add();
				// The edit workflow needs the device record, so its presence is asserted before
				// the workflow starts.
				Assert.That(TDevice.GetDeviceBySerialAndCustomer(tr.SerialNumber, tr.CustLocationNum), Is.Not.Null, "device of the DSM stand-in");
				StateMachine.InitializeStateMachineForEdits(tr.CertificateReportID);
			});
			Assert.That(added, Is.True);
			// The new inspection number must be read back from the store, not from the report in
			// memory.
			Assert.That(TitratorReport.GetTitratorReport(tr.CertificateReportID).InternalInspectionNum, Is.EqualTo("INSP-EDIT"));
		}

		[Test]
		public void SavingAStoredReportAgainKeepsAContactWithAnApostropheAndTheConductivitySensorRow()
		{
			TitratorReport tr = Utilities.tr;
			tr.CompanyName = "Acme Pharma"; tr.CalibrationDate = DateTime.Today; tr.NextCalibrationDate = DateTime.Today.AddYears(1);
			tr.CondSensorArray.Add(new TitratorReport.ReportCondSensor { ChipID = "CS-4", MPE = "0.5" });
			// The first add stores the report under its certificate id, together with the
			// conductivity row.
			Assert.That(tr.add(), Is.True);
			// The apostrophe must come back from the second save exactly as typed.
			tr.Contact = "Dana O'Brien";
			((TitratorReport.ReportCondSensor)tr.CondSensorArray[0]).MPE = "0.6";
			bool saved = false;
			// The second add saves the same certificate id again, with the changed contact and
			// MPE, and any form it shows is closed.
			Drive(f => f.Close(), () => saved = tr.add());
			Assert.That(saved, Is.True);
			TitratorReport stored = TitratorReport.GetTitratorReport(tr.CertificateReportID);
			Assert.That(stored.Contact, Is.EqualTo("Dana O'Brien"));
			// The conductivity row has to survive the repeated save with its changed MPE value.
			Assert.That(((TitratorReport.ReportCondSensor)stored.CondSensorArray[0]).MPE, Is.EqualTo("0.6"));
		}

		[Test]
		public void StromboliComparesTheDisplayWithTheThermometer()
		{
			var f = new CertStromboli(false);
			// The differences are 1, 0 and 5. The test expects the first two to pass and the third
			// to fail, with a difference of "5.00".
			string[] display = { "101", "100", "205" }, thermometer = { "100", "100", "200" };
			for (int i = 0; i < 3; i++) { Type(f, "txtDisplay", i, display[i]); Type(f, "txtThermometer", i, thermometer[i]); }
			Next(f);
			var rows = Utilities.tr.StromboliArray.Cast<TitratorReport.ReportStromboli>().ToList();
			Assert.That(rows.Select(r => r.Results), Is.EqualTo(new[] { Passed, Passed, Failed }));
			Assert.That(rows[2].Difference, Is.EqualTo("5.00"));
			// A single failed row makes the overall assessment false.
			Assert.That(StateMachine.GetOverallAssessment(), Is.False);
		}

		[Test]
		public void GeneratorCurrentIsTheVoltageOverTheGeneratorResistor()
		{
			// A generator value of 10 turns the voltages 1005, 2030 and 4000 into the expected
			// currents 100.50, 203.00 and 400.00.
			Utilities.tr.KFResistor.GeneratorValue = "10";
			var f = new CertGeneratorCurrent(false);
			string[] volts = { "1005", "2030", "4000" };
			for (int i = 0; i < 3; i++) Type(f, "txtVoltage", i, volts[i]);
			Next(f);
			var rows = Utilities.tr.VoltArray.Cast<TitratorReport.ReportVolt>().ToList();
			Assert.That(rows.Select(r => r.Current), Is.EqualTo(new[] { "100.50", "203.00", "400.00" }));
			// Only 203.00 is expected to fail.
			Assert.That(rows.Select(r => r.Result), Is.EqualTo(new[] { Passed, Failed, Passed }));
		}

		[Test]
		public void KFMeasuringInputComparesTheSpans()
		{
			var f = new CertVolt(false, 100);
			// Short-circuit readings are typed first: DVM 0.1 and titrator 0.3 mV.
			Type(f, "txtDVMShort", "0.1"); Type(f, "txtPointsShort", "0"); Type(f, "txtMVShort", "0.3");
			// The DVM span is 100.0 − 0.1 = 99.9 and the mV span is 101.5 − 0.3 = 101.2, which
			// gives the expected difference of 1.30.
			Type(f, "txtDVMTest", "100.0"); Type(f, "txtPointsTest", "5000"); Type(f, "txtMVTest", "101.5");
			Next(f);
			var r = (TitratorReport.KFMeasuringInput)Utilities.tr.KFMeasuringInputArray[0];
			Assert.That(r.Difference, Is.EqualTo("1.30"));
			Assert.That(r.Result, Is.EqualTo(Failed));
			// The failure has to reach both the KF measuring-input assessment and the overall
			// assessment.
			Assert.That(StateMachine.AssessmentKFMeasuringInput, Is.False);
			Assert.That(StateMachine.GetOverallAssessment(), Is.False);
		}

		[Test]
		public void MeasuringSystemComparesTheTitratorWithTheDVM()
		{
			var f = new CertMeasuringSystem(false);
			// The actual values minus the set values are 0.4, 1.5, 0.5, −1.0 and 0.0. Only the
			// 1.50 difference is expected to fail.
			string[] set = { "0.0", "500.2", "1000.0", "1500.0", "1900.0" }, actual = { "0.4", "501.7", "1000.5", "1499.0", "1900.0" };
			for (int i = 0; i < 5; i++) { Type(f, "txtSet", i, set[i]); Type(f, "txtActual", i, actual[i]); }
			Next(f);
			var rows = Utilities.tr.MeasuringSystemArray.Cast<TitratorReport.ReportMeasuringSystem>().ToList();
			Assert.That(rows.Select(r => r.Result), Is.EqualTo(new[] { Passed, Failed, Passed, Passed, Passed }));
			Assert.That(rows[1].Difference, Is.EqualTo("1.50"));
		}

		[Test]
		public void AmpSensorInputComparesWithTheCertifiedCurrents()
		{
			var iv = Utilities.tr.IVCalibrator;
			// Certified currents of 10.05 and 19.98 stand beside the nominal values 10 and 20.
			iv.NominalValue1 = "10"; iv.NominalValue2 = "20"; iv.CertifiedValue1 = "10.05"; iv.CertifiedValue2 = "19.98";
			var f = new CertAmpSensorInput(false);
			Type(f, "txtDisplay", 0, "10.1");
			Type(f, "txtDisplay", 1, "20.3");
			Next(f);
			var r = (TitratorReport.ReportAmpSensorInput)Utilities.tr.AmpSensorInputArray[0];
			// 20.3 − 19.98 = 0.32 is the difference the row is expected to keep, and the row is
			// expected to fail.
			Assert.That(r.Difference, Is.EqualTo("0.32"));
			Assert.That(r.Result, Is.EqualTo(Failed));
		}

		[Test]
		public void PolarizationCurrentIsTheDVMVoltageOverTheTrimResistor()
		{
			// Sets the case serial on the trim resistor before the screen is built.
			Utilities.tr.TrimResistor.CertCaseSerialNumber = "CASE";
			Utilities.tr.TrimResistor.CertifiedValue = "10000";
			var f = new CertPolarizationCurrent(false, false);
			string[] dvm = { "50", "102", "220" };
			for (int i = 0; i < 3; i++) Type(f, "txtDVM", i, dvm[i]);
			Next(f);
			var rows = Utilities.tr.PolarizationCurrentArray.Cast<TitratorReport.PolarizationCurrent>().ToList();
			// With the trim resistor at 10000, the DVM readings 50, 102 and 220 are expected to
			// give 5.00, 10.20 and 22.00.
			Assert.That(rows.Select(r => r.Calculated), Is.EqualTo(new[] { "5.00", "10.20", "22.00" }));
			Assert.That(rows.Select(r => r.Result), Is.EqualTo(new[] { Passed, Passed, Failed }));
			// 22.00 lies above the expected RangeMax of 21.00, so the third row fails.
			Assert.That(rows[2].RangeMax, Is.EqualTo("21.00"));
		}

		[Test]
		public void ImpedanceTestsEachInputInUse()
		{
			// Only inputs 0 and 1 receive readings, and exactly two rows are expected back.
			var f = new CertImpedance(false, 2, true, false, true, false);
			// 100.0 to 100.6 is a rise of 0.6, which is expected to pass; 50.0 to 52.0 is a rise
			// of 2.0, which is expected to fail.
			Type(f, "txtWithout", 0, "100.0"); Type(f, "txtWith", 0, "100.6");
			Type(f, "txtWithout", 1, "50.0"); Type(f, "txtWith", 1, "52.0");
			Next(f);
			var rows = Utilities.tr.ImpedanceArray.Cast<TitratorReport.ReportImpedance>().ToList();
			Assert.That(rows.Select(r => r.Result), Is.EqualTo(new[] { Passed, Failed }));
			Assert.That(StateMachine.AssessmentImpedance, Is.False);
		}

		[Test]
		public void ZeroPointChecksTheFittedSensorsOnly()
		{
			// Only sensors 1 and 4 are fitted.
			Utilities.tr.DL7xSensor1 = "pH";
			Utilities.tr.DL7xSensor4 = "KF";
			var f = new CertZeroPoint(false);
			// Box index 1 belongs to the unfitted sensor 2 and is expected to be disabled.
			Assert.That(Ctl(f, "txtSensor", 1).Enabled, Is.False);
			Type(f, "txtSensor", 0, "0.2");
			// Box index 3 belongs to sensor 4, and its −0.7 reading is expected to fail the row.
			Type(f, "txtSensor", 3, "-0.7");
			Next(f);
			var r = (TitratorReport.ReportZeropoint)Utilities.tr.ZeroPointArray[0];
			Assert.That(r.Result, Is.EqualTo(Failed));
			Assert.That(r.Sensor4, Is.EqualTo("-0.7"));
		}

		[Test]
		public void PhSensorInputChecksEveryTestVoltageAndTheImpedance()
		{
			var f = new CertPhSensortInput(false, false, "CHIP1");
			string[] test = { "0.0", "500.0", "1000.0", "1500.0", "1900.0" };
			for (int p = 0; p < 5; p++)
			{
				((TextBox[,])Field(f, "txtDVM"))[0, p].Text = test[p];
				((TextBox[,])Field(f, "txtValue"))[0, p].Text = (Convert.ToDecimal(test[p]) + (p == 4 ? 1.2m : 0.3m)).ToString();
			}
			Type(f, "txtWithout", 0, "0.0");
			Type(f, "txtWith", 0, "0.5");
			Next(f);
			var r = (TitratorReport.ReportPhSensorInput)Utilities.tr.PHSensorInputArray[0];
			// The 0.3 offsets are expected to pass and the 1.2 offset to fail; an impedance rise
			// of 0.5 is expected to pass.
			Assert.That(new[] { r.Result1, r.Result4, r.Result5, r.ImpedenceResult1 }, Is.EqualTo(new[] { Passed, Passed, Failed, Passed }));
			Assert.That(r.ChipID, Is.EqualTo("CHIP1"));
		}

		[Test]
		public void VolumetricSensorAveragesThePositiveAndNegativeVoltage()
		{
			// The first constructor argument true makes the screen voltametric, as the Voltametric
			// assertion checks.
			var f = new CertVolumetricSensor(true, false, "C1");
			Type(f, "txtPositive", 0, "1002"); Type(f, "txtNegative", 0, "-998"); Type(f, "txtSensorInput", 0, "1000.5");
			Type(f, "txtPositive", 1, "2015"); Type(f, "txtNegative", 1, "-2013"); Type(f, "txtSensorInput", 1, "2016");
			Next(f);
			var r = (TitratorReport.ReportVoltAmpSensor)Utilities.tr.VoltAmpSensorArray[0];
			// The averages of the two magnitudes are (1002 + 998) / 2 = 1000.00 and (2015 + 2013)
			// / 2 = 2014.00.
			Assert.That(new[] { r.MeasuredCurrent1, r.MeasuredCurrent2 }, Is.EqualTo(new[] { "1000.00", "2014.00" }));
			// Row 1's sensor reading of 1000.5 is expected to pass against 1000; 2016 and the 2014
			// current are expected to fail.
			Assert.That(new[] { r.CurrentResult1, r.CurrentResult2, r.SensorResult1, r.SensorResult2 }, Is.EqualTo(new[] { Passed, Failed, Passed, Failed }));
			Assert.That(r.Voltametric, Is.True);
		}

		[Test]
		public void AmperometricSensorInputIsComparedAsCurrent()
		{
			Utilities.tr.KFResistor.SensorTxValue = "10000";
			// With false the screen compares the sensor input as a current, using the KF
			// resistor's SensorTxValue.
			var f = new CertVolumetricSensor(false, false, "C1");
			Type(f, "txtPositive", 0, "1000"); Type(f, "txtNegative", 0, "-1000"); Type(f, "txtSensorInput", 0, "100.1");
			Type(f, "txtPositive", 1, "2000"); Type(f, "txtNegative", 1, "-2000"); Type(f, "txtSensorInput", 1, "201");
			Next(f);
			var r = (TitratorReport.ReportVoltAmpSensor)Utilities.tr.VoltAmpSensorArray[0];
			// An average voltage of 1000 with a resistor of 10000 is expected to give a sensor
			// average of 100.00, against which 100.1 passes. The second row's 201 is expected to
			// fail.
			Assert.That(new[] { r.SensorAvg1, r.SensorResult1, r.SensorResult2 }, Is.EqualTo(new[] { "100.00", Passed, Failed }));
		}

		[Test]
		public void ConductivityReadingsAreComparedInPercentOfTheCertifiedValues()
		{
			var kit = Utilities.tr.Tx;
			kit.Cert150k_25 = "150000"; kit.Cert50k_25 = "50000"; kit.Cert5k_25 = "5000"; kit.Cert500_25 = "500";
			kit.Cert50_25 = "50"; kit.Cert10_25 = "10"; kit.Cert3_25 = "3";
			var f = new CertCondSensor(false, "COND1");
			// Deviations from the certified values are 0.3% for 150450 and 0.4% for 10.04, both
			// expected to pass, and 3.3% for 3.1, expected to fail.
			string[] measured = { "150450", "50100", "5010", "501", "50.2", "10.04", "3.1" };
			for (int i = 0; i < 7; i++) Type(f, "txtMeasured", i, measured[i]);
			Next(f);
			var r = (TitratorReport.ReportCondSensor)Utilities.tr.CondSensorArray[0];
			Assert.That(new[] { r.Result1, r.Result6, r.Result7 }, Is.EqualTo(new[] { Passed, Passed, Failed }));
		}

		[Test]
		public void BuretteStrokesAreSummarizedAsVolumeErrors()
		{
			// Two stroke screens for burette B1, one at 100 and one at 50, both with 20 as the
			// last constructor argument.
			var full = new CertBurette(false, 100, "B1", 20);
			var half = new CertBurette(false, 50, "B1", 20);
			for (int i = 0; i < 3; i++)
			{
				// Each full stroke measures 21.002 − 1.000 = 20.002.
				Type(full, "txtZero", i, "1.000"); Type(full, "txtMax", i, "21.002");
				// Each half stroke measures 11.100 − 1.000 = 10.100.
				Type(half, "txtZero", i, "1.000"); Type(half, "txtMax", i, "11.100");
			}
			Next(full);
			Next(half);
			// The half-stroke average deviates by 10.100 − 10.000 = 0.100 from half of 20.
			Assert.That(Utilities.tr.GetReportBuretteTest("B1", 50).DeviationAvg, Is.EqualTo("0.100"));
			// The summary reads the two stroke results already stored in the report, so both Next
			// calls must come first.
			var summary = new CertBuretteSummary("B1", 10m, 2);
			Next(summary);
			var r = (TitratorReport.ReportBuretteSummary)Utilities.tr.BuretteSummaryArray[0];
			Assert.That(new[] { r.Error1, r.Error2 }, Is.EqualTo(new[] { "1.0", "50.0" }));
			Assert.That(new[] { r.Result1, r.Result2 }, Is.EqualTo(new[] { Passed, Failed }));
			// The failed second error has to reach the first burette-stroke assessment.
			Assert.That(StateMachine.AssessmentBuretteStroke[0], Is.False);
		}

		[Test]
		public void SensorInputChecksTheMillivoltSource()
		{
			var f = new CertSensorInput(false);
			// 1274 is expected to pass and 1.5 to fail.
			Type(f, "txtReading1", "1274");
			Type(f, "txtReading2", "1.5");
			Next(f);
			var r = (TitratorReport.ReportSensorInput)Utilities.tr.SensorInputArray[0];
			Assert.That(new[] { r.Result1, r.Result2 }, Is.EqualTo(new[] { Passed, Failed }));
		}

		[Test]
		public void CurrentSensorComparesTheCalculatedCurrent()
		{
			// The resistor value that CertCurrentSensor uses to turn the voltages into the
			// calculated current.
			Utilities.tr.KFResistor.SensorTxValue = "10000";
			var f = new CertCurrentSensor(false, "C1");
			Type(f, "txtPositive1", "1000.5"); Type(f, "txtNegative1", "-999.5"); Type(f, "txtSensorInput1", "100.1");
			Type(f, "txtPositive2", "2000"); Type(f, "txtNegative2", "-2000"); Type(f, "txtSensorInput2", "201");
			Next(f);
			var r = (TitratorReport.ReportAmpSensor)Utilities.tr.AmpSensorArray[0];
			Assert.That(new[] { r.VoltageResult1, r.SensorResult1, r.SensorResult2 }, Is.EqualTo(new[] { Passed, Passed, Failed }));
		}

		[Test]
		public void MeasuredValueChecksEveryTestValue()
		{
			var f = new CertMeasuredValue(false);
			// Copies each of the nine test values into its sensor box, so every reading matches
			// exactly.
			for (int i = 0; i < 9; i++) Type(f, "_caSensor1", i, Text(f, "_caTestValue", i));
			// The status label updates as boxes are typed, without pressing Next.
			Assert.That(Text(f, "lblStatus1"), Is.EqualTo(Passed));
			// Raising point 4 by 1.1 above its test value is expected to flip the status to
			// Failed.
			Type(f, "_caSensor1", 4, (Convert.ToDecimal(Text(f, "_caTestValue", 4)) + 1.1m).ToString());
			Assert.That(Text(f, "lblStatus1"), Is.EqualTo(Failed));
			Next(f);
			// Next stores one row per test value, nine in all.
			Assert.That(Utilities.tr.SensorInputLargeArray.Count, Is.EqualTo(9));
		}

		[Test]
		public void PolarizationOffsetSlopeIsTheDVMVoltageOverTheTrimResistor()
		{
			Utilities.tr.TrimResistor.SerialNumber = "T1";
			Utilities.tr.TrimResistor.CertifiedValue = "10000";
			var f = new CertPolarizationOffsetSlope(false, true, true);
			// A control's Visible stays false while its form is not shown, so the form is shown
			// before the visible rows are chosen.
			f.Show();
			var rows = Enumerable.Range(0, 4).Where(i => Ctl(f, "_caActual", i).Visible).ToList();
			// An actual value of ten times the set value is expected to pass on every visible row.
			foreach (int i in rows) Type(f, "_caActual", i, (Convert.ToDecimal(Text(f, "_caSet", i)) * 10).ToString());
			Assert.That(Text(f, "lblResults2"), Is.EqualTo(Passed));
			// Adding 50 to the last visible row is expected to fail the results.
			Type(f, "_caActual", rows.Last(), (Convert.ToDecimal(Text(f, "_caSet", rows.Last())) * 10 + 50).ToString());
			Assert.That(Text(f, "lblResults2"), Is.EqualTo(Failed));
			f.Hide();
		}

		[Test]
		public void BuretteVolumePassesEqualWeighings()
		{
			Utilities.tr.SpecifiedVolume = "10";
			// The reference burette's certified volumes that CertBuretteVol compares the weighings
			// with.
			Utilities.tr.Burette.Add(new TitratorEquipment.Burette { SerialNumber = "RB1", Percent10 = "1.000", Percent30 = "3.000", Percent50 = "5.000", Percent100 = "10.000", Uc95 = "0.002" });
			var f = new CertBuretteVol(false);
			foreach (string name in new[] { "_caRef10", "_caRef50", "_caRef100", "_caSeries10", "_caSeries50", "_caSeries100" })
			{
				// Boxes ending in 100, 50 or other sizes get 9.980, 4.990 or 0.998, so the
				// reference and series weighings are equal.
				string w = name.EndsWith("100") ? "9.980" : name.EndsWith("50") ? "4.990" : "0.998";
				for (int i = 0; i < 5; i++) Type(f, name, i, w);
			}
			Next(f);
			Assert.That(Utilities.tr.PassedAcceptance, Is.True);
			// One overview row is expected for each of the three volume sizes.
			Assert.That(Utilities.tr.BuretteOverviewArray.Count, Is.EqualTo(3));
		}

		[Test]
		public void EquipmentIsExportedAndImportedThroughTitratorEquipmentDat()
		{
			string cert = "DVM-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// Save fills the Equipment form's boxes by record field name and clicks lblSave.
			Save(new Equipment("TEXT_CERTCASE", ""), "SerialNumber", "CASE-" + cert);
			Save(new Equipment("TEXT_DIGVOLTMETER", "CASE-" + cert), "SerialNumber", "SN-" + cert, "CertificateNumber", cert, "ModelType", "M1");
			Assert.That(TitratorEquipment.GetVoltmeter(cert).CertCaseSerialNumber, Is.EqualTo("CASE-" + cert));

			// Writes every stored item to TitratorEquipment.dat.
			TitratorEquipment.ExportEquipment();
			// Import is for a machine that lacks the items, so every exported item is removed first.
			foreach (MethodInfo all in typeof(TitratorEquipment).GetMethods().Where(m => m.Name.StartsWith("GetAll") && m.GetParameters().Length == 0))
				foreach (object item in (Array)all.Invoke(null, null)) item.GetType().GetMethod("Delete").Invoke(item, null);
			// After deletion the lookup must no longer return the saved serial, otherwise import
			// would prove nothing.
			Assert.That(TitratorEquipment.GetVoltmeter(cert).SerialNumber, Is.Not.EqualTo("SN-" + cert));
			TitratorEquipment.ImportEquipment();
			var back = TitratorEquipment.GetVoltmeter(cert);
			// Serial, model type and case serial must all come back from the file.
			Assert.That(new[] { back.SerialNumber, back.ModelType, back.CertCaseSerialNumber }, Is.EqualTo(new[] { "SN-" + cert, "M1", "CASE-" + cert }));
		}

		[Test]
		public void AnAsLeftBuretteSummaryReplacesTheAsFoundResult()
		{
			// The as-found summary runs first and the as-left summary second, on a single burette
			// row each time.
			foreach (bool asFound in new[] { true, false })
			{
				Utilities.tr.BuretteArray.Clear();
				// The as-found row reads 21.000 against a set value of 20.000; the as-left row
				// reads exactly 20.000.
				Utilities.tr.BuretteArray.Add(new TitratorReport.ReportBuretteTest { SerialNumber = Utilities.tr.SerialNumber, Percent = 100, SetValueAvg = "20.000", ActualValueAvg = asFound ? "21.000" : "20.000" });
				Next(CreateScreen(new DataAccess.Screen { ScreenName = "CertBuretteSummary", IsAsFound = asFound, Variable1 = "10", Variable2 = "1" }));
			}
			// The overall assessment being true shows that the as-left result replaced the failing
			// as-found one.
			Assert.That(StateMachine.GetOverallAssessment(), Is.True);
		}

		[Test]
		public void ImportingTheExportOverTheStoredItemsUpdatesThem()
		{
			string cert = "DVM-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			new TitratorEquipment.CertCase { SerialNumber = "CASE-" + cert }.AddUpdate();
			// Default is stored as true before the export.
			new TitratorEquipment.Voltmeter { CertCaseSerialNumber = "CASE-" + cert, CertificateNumber = cert, SerialNumber = "SN-" + cert, Default = true }.AddUpdate();
			TitratorEquipment.ExportEquipment();
			// Importing over the stored items updates them rather than adding copies.
			TitratorEquipment.ImportEquipment();
			// Joining the serial with a bool gives "SN-…False", so exactly one voltmeter with that
			// certificate may remain, with Default false.
			Assert.That(TitratorEquipment.GetAllVoltmeter().Where(v => v.CertificateNumber == cert).Select(v => v.SerialNumber + v.Default), Is.EqualTo(new[] { "SN-" + cert + false }));
		}

		[Test]
		public void TheSecondDL15PolarizationScreenKeepsTheFirstScreensRows()
		{
			Utilities.tr.Model = "DL15";
			Utilities.tr.KFResistor.SensorDL32Value = "10";
			// Each screen is built only when the loop reaches it, after the previous screen's Next
			// has already written its rows.
			foreach (Form f in AsFoundScreens("DL15", "CertPolarizationOffsetSlope"))
			{
				// Showing the form makes the visible rows readable, as in the offset-slope test.
				f.Show();
				for (int i = 0; i < 4; i++) if (Ctl(f, "_caActual", i).Visible) Type(f, "_caActual", i, "1.0");
				Next(f);
			}
			// Both screens' rows end up in one array: 0.1 and 0.2 from the first screen, 0.5 and
			// 1.0 from the second.
			Assert.That(Utilities.tr.PolarizationOffsetSlopeArray.Cast<TitratorReport.PolarizationOffsetSlope>().Select(p => p.MPE), Is.EqualTo(new[] { "0.1", "0.2", "0.5", "1.0" }));
		}

		[Test]
		public void TheDL7xCertificateTakesTheKFResistorItsCurrentSensorScreenNeeds()
		{
			string id = Guid.NewGuid().ToString("N").Substring(0, 8);
			new TitratorEquipment.KFResistor { CertCaseSerialNumber = "CASE-" + id, CertificateNumber = "K" + id, SerialNumber = "K" + id, SensorTxValue = "10000" }.AddUpdate();
			new TitratorEquipment.Voltmeter { CertCaseSerialNumber = "CASE-" + id, CertificateNumber = "V" + id, SerialNumber = "V" + id }.AddUpdate();
			new TitratorEquipment.Micrometer { CertCaseSerialNumber = "CASE-" + id, CertificateNumber = "M" + id, SerialNumber = "M" + id }.AddUpdate();
			new TitratorEquipment.RefResistor { CertCaseSerialNumber = "CASE-" + id, CertificateNumber = "R" + id, SerialNumber = "R" + id }.AddUpdate();
			// Makes DL7x the only certificate available, so model selection picks it for the DL77
			// serial.
			Utilities.AvailableCertificatesTitrators = new System.Collections.Generic.List<string> { "DL7x" };
			Drive(f =>
			{
				if (!(f is CertModelSelection)) { f.Close(); return; }
				Type(f, "txtSerial", "DL77-7701");
				f.GetType().GetMethod("txtSerial_Leave", Any).Invoke(f, new object[] { f, EventArgs.Empty });
				foreach (DataGridViewRow row in ((DataGridView)Ctl(f, "dtgEquipment")).Rows)
					row.Cells[0].Value = ((string)row.Cells[2].Value).EndsWith(id);
				Click(Ctl(f, "lblNext"));
				// The form is closed after Next, and the other screens are never reached.
				f.Close();
			}, () => new CertModelSelection().ShowDialog());
			// The chosen KF resistor's SensorTxValue must have been copied into the report.
			Assert.That(Utilities.tr.KFResistor.SensorTxValue, Is.EqualTo("10000"));
		}

		/// <summary>Runs a new certificate for the serial with the stored items whose serial ends with id, each reading 1.0; returns the screens shown.</summary>
		static ArrayList RunWith(string serial, string id)
		{
			// Records every modal form name, in the order the forms are handed over.
			var shown = new ArrayList();
			Drive(f =>
			{
				shown.Add(f.Name);
				if (f is CertModelSelection)
				{
					Type(f, "txtSerial", serial);
					f.GetType().GetMethod("txtSerial_Leave", Any).Invoke(f, new object[] { f, EventArgs.Empty });
					foreach (DataGridViewRow row in ((DataGridView)Ctl(f, "dtgEquipment")).Rows)
						row.Cells[0].Value = ((string)row.Cells[2].Value).EndsWith(id);
					Click(Ctl(f, "lblNext"));
				}
				else if (f is CertData) { Type(f, "txtSoftwareVersion", "1.0"); Click(Ctl(f, "lblNext")); }
				else if (f is CertEnvironment) { ((RadioButton)Field(f, "rdoYes")).Checked = true; Next(f); }
				else if (f is CertScreen) { foreach (TextBox t in f.Controls.OfType<TextBox>()) t.Text = "1.0"; Next(f); }
				else if (f is CertMiddle) Click(ByText(f, Utils.getText("CM_NOASLEFT")));
				else if (f is CertEnd) Click(ByText(f, Utils.getText("BTN_FINISH")));
				else f.Close();
			}, () => StateMachine.InitializeStateMachine());
			// The list includes forms closed by the else branch.
			return shown;
		}

		[Test]
		public void TheDL32CertificateTestsWithTheKFResistorOrTheIVCalibratorChosen()
		{
			string id = Guid.NewGuid().ToString("N").Substring(0, 8);
			new TitratorEquipment.Voltmeter { CertCaseSerialNumber = "CASE-" + id, CertificateNumber = "V" + id, SerialNumber = "V" + id }.AddUpdate();
			new TitratorEquipment.KFResistor { CertCaseSerialNumber = "CASE-" + id, CertificateNumber = "K" + id, SerialNumber = "K" + id, GeneratorValue = "10", SensorDL32Value = "20000" }.AddUpdate();
			TechnicianTitratorList.DeleteTitratorList();
			TechnicianTitratorList.AddTitratorList(new[] { "DL32" });
			// These are the screens a DL32 certificate shows with the KF resistor chosen, ending
			// in CertMiddle and CertEnd.
			Assert.That(RunWith("DL32-3201", id), Is.EqualTo(new[] { "CertModelSelection", "CertData", "CertEnvironment", "CertGeneratorCurrent", "CertPolarizationCurrent", "CertVolt", "CertMiddle", "CertEnd" }));
			// The stored status must be Complete after the run.
			Assert.That(TitratorReport.GetTitratorReport(Utilities.tr.CertificateReportID).Status, Is.EqualTo("Complete"));
		}

		/// <summary>The screen built as the workflow builds it.</summary>
		static Form CreateScreen(DataAccess.Screen s)
		{
			// Invokes StateMachine's private static CreateScreen, so screens get the same
			// constructor arguments the workflow gives them.
			return (Form)typeof(StateMachine).GetMethod("CreateScreen", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { s });
		}

		/// <summary>The certificate's as-found screens of that name, each built when it is reached.</summary>
		static IEnumerable<Form> AsFoundScreens(string certificate, string screen)
		{
			// Reads TitratorConfig.xml from the current directory. First throws if no certificate
			// has that name.
			Certificate c = Utilities.LoadCertificates("TitratorConfig.xml").Cast<Certificate>().First(x => x.CertificateName == certificate);
			// Select is lazy, so each screen is constructed only when enumerated.
			return c.Screens.Cast<DataAccess.Screen>().Where(x => x.ScreenName == screen && x.IsAsFound).Select(CreateScreen);
		}

		[Test]
		public void TheDL32PolarizationCurrentReadsTheKFResistorInKiloOhmAsTheDL15ScreenDoes()
		{
			Utilities.tr.Model = "DL32";
			// A SensorDL32Value of 10 is expected to turn DVM readings 50, 100 and 200 into 5.00,
			// 10.00 and 20.00.
			Utilities.tr.KFResistor.SensorDL32Value = "10";
			var f = AsFoundScreens("DL32", "CertPolarizationCurrent").First();
			string[] dvm = { "50", "100", "200" };
			for (int i = 0; i < 3; i++) Type(f, "txtDVM", i, dvm[i]);
			Next(f);
			var rows = Utilities.tr.PolarizationCurrentArray.Cast<TitratorReport.PolarizationCurrent>().ToList();
			Assert.That(rows.Select(r => r.Calculated + r.Result), Is.EqualTo(new[] { "5.00" + Passed, "10.00" + Passed, "20.00" + Passed }));
		}

		[Test]
		public void TheKFOptionPolarizationKeepsTheOffsetRowBesideTheFourSlopeRows()
		{
			Utilities.tr.Model = "KF Option";
			Utilities.tr.KFResistor.SensorTxValue = "10000";
			var f = AsFoundScreens("KF Option", "CertPolarizationOffsetSlope").First();
			f.Show();
			// Fills the single offset row's actual value with 0, beside the four slope rows.
			Type(f, "txtActual", "0");
			for (int i = 0; i < 4; i++) Type(f, "_caActual", i, (Convert.ToDecimal(Text(f, "_caSet", i)) * 10).ToString());
			Next(f);
			// Order 0 is the offset row at 0, followed by the four slope rows with their set
			// values.
			Assert.That(Utilities.tr.PolarizationOffsetSlopeArray.Cast<TitratorReport.PolarizationOffsetSlope>().Select(p => p.Order + ":" + p.SetValue),
				Is.EqualTo(new[] { "0:0", "1:10", "2:-10", "3:100", "4:-100" }));
		}

		/// <summary>Types values into the Equipment form's boxes (record field name, value, ...) and saves.</summary>
		static void Save(Equipment f, params string[] values)
		{
			// _editors maps each record field's FieldInfo to its editing control.
			foreach (DictionaryEntry d in (Hashtable)Field(f, "_editors"))
			{
				// The name is looked up among the alternating values, and the value that follows
				// it is typed into the control.
				int i = Array.IndexOf(values, ((FieldInfo)d.Key).Name);
				if (i >= 0) ((Control)d.Value).Text = values[i + 1];
			}
			Click(Ctl(f, "lblSave"));
			// The form must accept the entries and close with DialogResult OK.
			Assert.That(f.DialogResult, Is.EqualTo(DialogResult.OK));
		}
	}
}
