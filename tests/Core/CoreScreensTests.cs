using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core;
using DataAccess;
using ISFS.Client.DSM.Facade;
using ISFS.Service.Proxy;
using NUnit.Framework;
using static ObdaNex.Tests.Screens;

namespace Core.Tests
{
	/// <summary>
	/// The Core screens of the workflow driven as a technician does: the screen is shown, values
	/// are typed into its boxes, its Next (or calculation) handler runs, and the working
	/// certificate DataAccess.Utilities.cr is read back. The model of every test: one range of
	/// 200 g, d = 0.001 g. Message boxes are answered by a timer.
	/// </summary>
	[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
	public class CoreScreensTests
	{
		[OneTimeSetUp]
		public void TextFilesBesideTests()
		{
			Directory.SetCurrentDirectory(TestContext.CurrentContext.TestDirectory);
			Proxy.Current = DsmFacade.CreateProxy("ISFSData.xml");
		}

		[SetUp]
		public void FreshCertificate()
		{
			Utilities.cr = new CertificateReport { CertificateReportID = "CT" + Guid.NewGuid().ToString("N").Substring(0, 8), DeviceUnitOfMeasure = "g", ReportType = "CR" };
			Utilities._workingDevice = new Device();
			Utilities.IsAsLeft = false;
			Utilities.SetRange(1);
			Utilities.SetStatus("");
			StateMachine.SetTestRun(0);
			Calculations.SetCapacity(new[] { "0.001", "0", "0", "0" }, new[] { "0.01", "0", "0", "0" }, new[] { 200.0, 0, 0, 0 });
		}

		[TearDown]
		public void DisposeScreens()
		{
			CloseScreens();
		}

		[Test]
		public void TemperatureTestStoresDeviationsAndFailsOutsideTheBand()
		{
			CertTemperature screen = Open(new CertTemperature());
			Type(screen, "txtInterval1", "5");
			Type(screen, "txtTarget1", "105.0");
			Type(screen, "txtDisplayed1", "106.2");
			Type(screen, "txtInterval2", "10");
			Type(screen, "txtTarget2", "160.0");
			Type(screen, "txtDisplayed2", "158.9");
			Type(screen, "txtToleranceAbove", "2");
			Type(screen, "txtToleranceBelow", "1");

			Click(screen, "lblNext_Click");

			Assert.AreEqual(DialogResult.OK, screen.DialogResult);
			CertificateReport.ReportTemperature row = Utilities.cr.MoistureAnalyzerArray[0];
			Assert.IsTrue(row.AsFound);
			Assert.AreEqual("1.2 °C", row.Deviation1);
			Assert.AreEqual("-1.1 °C", row.Deviation2);
			Assert.AreEqual("1.2 °C", row.MaxError);
			Assert.IsFalse(row.WithinSpecs, "-1.1 lies below the -1 tolerance");
		}

		[Test]
		public void TemperatureAsFoundPassedOverIsStoredAsNotPerformed()
		{
			CertTemperature screen = new CertTemperature();
			_shown.Add(screen);
			screen.Malfunction();
			screen.Malfunction();

			Assert.AreEqual("N/A", Utilities.cr.MoistureAnalyzerArray[0].MaxError);
			Assert.IsNull(Utilities.cr.MoistureAnalyzerArray[1], "one not-performed row per range");
		}

		[Test]
		public void BtcStoresTheDeviceOfTheRunWithItsErrors()
		{
			StateMachine.SetTestRun(2);
			CertBTC screen = Open(new CertBTC());
			Type(screen, "txtSerialNumber", "B-1002");
			Type(screen, "txtReferenceWeight", "10");
			Type(screen, "txtAsFound", "10.02");
			Type(screen, "txtAsLeft", "10.000");
			Type(screen, "txtCapacity1", "15");
			Type(screen, "txtD1", "0.01");
			Type(screen, "txtE1", "0.01");
			screen.CalculateErrors();

			Click(screen, "lblNext_Click");

			Assert.AreEqual("+0.020", Find<Label>(screen, "lblErrorAsFound").Text);
			CertificateReport.ReportBTC btc = Utilities.cr.BTCArray[1];
			Assert.AreEqual(2, btc.Order);
			Assert.AreEqual("B-1002", btc.SerialNumber);
			Assert.AreEqual("10.02", btc.AsFound);
			Assert.AreEqual(1, btc.NumRanges);
			Assert.AreEqual("", btc.Capacity2);
		}

		[Test]
		public void BtcFinishEndsTheBatch()
		{
			StateMachine.SetTestRun(3);
			CertBTC screen = Open(new CertBTC());

			Click(screen, "lblFinish_Click");

			Assert.AreEqual(DialogResult.Abort, screen.DialogResult);
			Assert.IsNull(Utilities.cr.BTCArray[2], "nothing typed, nothing stored");
		}

		[Test]
		public void HysteresisIsTheDifferenceOfTheTwoMeans()
		{
			NATA.Hysteresis screen = Open(new NATA.Hysteresis());
			Type(screen, "txtLoad", "100");
			string[] up = { "100.001", "100.002", "100.001", "100.000" };
			for (int i = 0; i < 4; i++)
			{
				Type(screen, "txtReading1_" + (i + 1), up[i]);
				Type(screen, "txtReading2_" + (i + 1), "100.004");
			}

			Click(screen, "lblNext_Click");

			Assert.AreEqual(DialogResult.OK, screen.DialogResult);
			Assert.AreEqual("0.003 g", Utilities.cr.ReportHysteresisNATA.Hysteresis);
			Assert.AreEqual("100.004 g", Utilities.cr.ReportHysteresisNATA.Reading2_4);
		}

		[Test]
		public void TemperatureNaindKeepsTemperatureAndThermometerAsFound()
		{
			CertTemperatureNAIND screen = Open(new CertTemperatureNAIND());
			Type(screen, "txtTemperature", "21.5");
			Type(screen, "txtEquipNo", "TH-7");

			Assert.IsTrue(screen.UpdateReport(Utilities.cr));

			Assert.AreEqual("21.5 °C", Utilities.cr.CurrentTemperature);
			Assert.AreEqual("TH-7", Utilities.cr.udf_string_3);
			Assert.AreEqual("", Utilities.cr.VarTemperature);
		}

		[Test]
		public void AsLeftDecisionYesRunsTheAsLeftTests()
		{
			CertMiddle screen = Open(new CertMiddle());
			Find<RadioButton>(screen, "rdoYes").Checked = true;

			Click(screen, "lblNext_Click");

			Assert.AreEqual(DialogResult.Retry, screen.DialogResult);
			Assert.IsTrue(Utilities.cr.AsLeftTest);
		}

		[Test]
		public void AdjustmentsPerformedAreStored()
		{
			ModAdjustments screen = Open(new ModAdjustments());
			Find<RadioButton>(screen, "rdoSensitivity1").Checked = true;
			Type(screen, "txtOthers", "Levelling feet set");

			screen.UpdateReport(Utilities.cr);

			Assert.AreEqual("Yes", Utilities.cr.Adjustments.Sensitivity);
			Assert.AreEqual("Levelling feet set", Utilities.cr.Adjustments.Others);
		}

		[Test]
		public void NataPreTestCorrectionIsActualLessLoadedMinusZeroMean()
		{
			NATA.PreTest screen = Open(new NATA.PreTest(1, 1));
			Type(screen, "txtActual", "200.004");
			Find<NumericUpDown>(screen, "numReading1").Value = 0.000m;
			Find<NumericUpDown>(screen, "numReading2").Value = 200.003m;
			Find<NumericUpDown>(screen, "numReading3").Value = 200.005m;
			Find<NumericUpDown>(screen, "numReading4").Value = 0.002m;

			Assert.AreEqual("0.001", Find<TextBox>(screen, "txtMean1").Text);
			Assert.AreEqual("200.004", Find<TextBox>(screen, "txtMean2").Text);
			Assert.AreEqual("200.003", Find<TextBox>(screen, "txtDifference").Text);
			Assert.AreEqual("0.001", Find<TextBox>(screen, "txtCorrection").Text);
		}

		[Test]
		public void EditRemarkGetsItsReasonFromThePickList()
		{
			Utilities.SetStatus("Edit");
			Utilities.EditRemarks("AF Temp Target", "105.0", "105.5", false);
			Assert.AreEqual(1, ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID));
			PickList pick = Open(new PickList());

			Assert.IsTrue(pick.AnswerRemark("Data entry error corrected"));

			Assert.AreEqual(0, ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID));
			StringAssert.EndsWith(" -- Data entry error corrected", ReportEditRemarks.GetRemarks(Utilities.cr.CertificateReportID)[0].Remark);
		}

		[Test]
		public void RegulatedSignatureRefusesAWrongPassword()
		{
			// Signed in as the program does (a first sign-in on this computer gives the Windows user).
			Assert.AreEqual("", MC2.Form1.SignIn("TECH01", "Calib-2026", "jsmith"));
			Password popup = Open(new Password());
			Type(popup, "txtPassword", "not-the-password");
			Click(popup, "btnOK_Click");
			Assert.AreEqual("Invalid password.", Find<Label>(popup, "lblMessage").Text);
			Type(popup, "txtPassword", "Calib-2026");
			Click(popup, "btnOK_Click");
			Assert.AreEqual(DialogResult.OK, popup.DialogResult);
		}

		[Test]
		public void AdditionalDataKeepsTareTypeAndLocation()
		{
			Utilities._workingDevice.udf_string_5 = "Lab 2";
			CertAdditionalMTKal screen = Open(new CertAdditionalMTKal(1));
			Type(screen, "txtCertID", "SE-123");
			Find<RadioButton>(screen, "rdoAdditive").Checked = true;

			screen.UpdateReport(Utilities.cr);

			Assert.AreEqual("SE-123", Utilities.cr.CustomerStateProvince);
			Assert.AreEqual("Additive", Utilities.cr.udf_string_1);
			Assert.AreEqual("200 g", Utilities.cr.udf_string_2, "maximum tare defaults to the capacity");
			Assert.AreEqual("Lab 2", Utilities.cr.udf_string_5);
		}

		[Test]
		public void TareTestErrorIsNetResultLessStandardWeight()
		{
			Utilities._workingDevice.udf_string_5 = "50";
			Utilities._workingDevice.udf_string_6 = "100";
			ModTareTest screen = Open(new ModTareTest(0, 1, 1));
			Find<NumericUpDown>(screen, "numNetResult").Value = 100.003m;

			screen.UpdateReport(Utilities.cr);

			CertificateReport.ReportTareTest tare = Utilities.cr.TareTestArray[0];
			Assert.AreEqual("0.003 g", tare.Error);
			Assert.AreEqual("150.000 g", tare.Gross);
			Assert.IsTrue(tare.AsFound);
		}

		[Test]
		public void SpanVerificationStoresDeviationAndPercentError()
		{
			CertSpanVerification screen = Open(new CertSpanVerification());
			Type(screen, "txtReferenceWeight1", "100");
			Type(screen, "txtDisplayed1", "100.020");

			Click(screen, "lblNext_Click");

			Assert.AreEqual(DialogResult.OK, screen.DialogResult);
			CertificateReport.ReportSpan span = Utilities.cr.SpanArray.First(x => x != null);
			Assert.AreEqual("0.020 g", span.SpanDeviation);
			Assert.AreEqual("0.02000000", span.SpanMaxAllowableDeviation);
		}

		[Test]
		public void SpanVerificationMalfunctionOnTheSecondRangeStoresItsOwnPlaceholder()
		{
			Utilities.cr.SpanArray[0] = new CertificateReport.ReportSpan { Range = 1, Order = 0, AsFound = true, SpanReferenceWeight = "100 g" };
			Utilities.SetRange(2);
			CertSpanVerification screen = new CertSpanVerification();
			_shown.Add(screen);

			screen.Malfunction();

			Assert.AreEqual(2, Utilities.cr.SpanArray[1]?.Range);
			Assert.AreEqual(DialogResult.OK, screen.DialogResult);
		}

		[Test]
		public void ThermalHeatFlowRunsGiveMeanDeviationAndPass()
		{
			Utilities.cr.ReportThermalFields.MaterialHeatFlow = "28.45 J/g";
			Utilities.cr.ReportThermalFields.HeatFlowTolerance = "1 J/g";
			Thermal.ModThermalUncertainty screen = Open(new Thermal.ModThermalUncertainty(1, 1));
			int n = 0;
			for (int i = 1; i <= 10; i++)
			{
				TextBox box = Find<TextBox>(screen, "txtReading1_" + i);
				if (box.Visible)
					box.Text = (n++ % 2 == 0) ? "28.4" : "28.6";
			}
			Assume.That(n % 2 == 0 && n > 1);

			Invoke(screen, "txtReading1_Leave", Find<TextBox>(screen, "txtReading1_1"), EventArgs.Empty);

			Assert.AreEqual("28.500", Find<TextBox>(screen, "txtMean1").Text);
			Assert.AreEqual((0.1 * Math.Sqrt(n / (n - 1.0))).ToString("F3"), Find<TextBox>(screen, "txtStandardDeviation1").Text);
			Assert.IsTrue(Find<Label>(screen, "lblPass1").Visible);
		}

		[Test]
		public void MetalDetectionProductValuesAreStored()
		{
			MetalDetection.ProductValues screen = Open(new MetalDetection.ProductValues());
			Type(screen, "txtProductName", "Crackers");
			Type(screen, "txtProductPhase", "45");
			Type(screen, "txtSensitivityValue1", "120");
			Type(screen, "txtSensitivityValue2", "80");

			Invoke(screen, "UpdateReport", Utilities.cr);

			Assert.AreEqual("Crackers", Utilities.cr.ReportMetalDetectionFields.ProductName);
			StringAssert.StartsWith("45", Utilities.cr.ReportMetalDetectionFields.ProductPhase);
		}

		[Test]
		public void MetalDetectionV3NeedsADetectionSpeedChoice()
		{
			Utilities.cr.ReportMetalDetectionFields.Platform = "V3";
			MetalDetection.ProductValues screen = Open(new MetalDetection.ProductValues());
			Type(screen, "txtProductName", "Crackers", "txtProductPhase", "45", "txtSensitivityValue1", "120", "txtOperatingFrequency", "300", "txtSize1", "2");
			foreach (string uom in new[] { "ddlPackToRejectUoM", "ddlDetectToRejectUoM", "ddlGateUoM" })
				Find<ComboBox>(screen, uom).SelectedItem = "N/A";
			Find<ComboBox>(screen, "ddlPassFail1").SelectedIndex = 1;

			Click(screen, "lblNext_Click");

			Assert.AreNotEqual(DialogResult.OK, screen.DialogResult, "no detection speed was chosen");
		}

		[Test]
		public void SpanDeviationIsLoadedLessEmptyLessReference()
		{
			CertSpan screen = Open(new CertSpan());
			Type(screen, "txtReferenceWeight", "200");
			Find<NumericUpDown>(screen, "numEmpty").Value = 0.02m;
			Find<NumericUpDown>(screen, "numDisplayed").Value = 200.03m;

			Assert.AreEqual("200.010", Find<TextBox>(screen, "txtDifference").Text);
			Assert.AreEqual("0.010", Find<TextBox>(screen, "txtDeviation").Text);
		}

		[Test]
		public void SpanMalfunctionOnTheSecondRangeStoresItsOwnPlaceholder()
		{
			Utilities.cr.SpanArray[0] = new CertificateReport.ReportSpan { Range = 1, Order = -1, SpanReferenceWeight = "200 g" };
			Utilities.SetRange(2);
			CertSpan screen = new CertSpan();
			_shown.Add(screen);

			screen.Malfunction();

			Assert.AreEqual("N/A", Utilities.cr.SpanArray[1]?.SpanReferenceWeight);
			Assert.AreEqual(2, Utilities.cr.SpanArray[1].Range);
			Assert.AreEqual(DialogResult.OK, screen.DialogResult);
		}

		[Test]
		public void SpanEditOnARangeWithoutARecordLogsTheNewWeight()
		{
			Utilities.cr.SpanArray[0] = new CertificateReport.ReportSpan { Range = 1, Order = -1, SpanReferenceWeight = "200 g" };
			Utilities.SetRange(2);
			Utilities.SetStatus("Edit");
			CertSpan screen = new CertSpan();
			_shown.Add(screen);
			Type(screen, "txtReferenceWeight", "100");

			Call(screen, "PerformEdits", Utilities.cr);

			Assert.IsTrue(ReportEditRemarks.GetRemarks(Utilities.cr.CertificateReportID).Any(r => r.Remark.StartsWith("AF SP Applied:  -> 100")));
		}

		[Test]
		public void UkPreTestKeepsWeightsAndLaboratory()
		{
			CertUKPreTest screen = Open(new CertUKPreTest());
			Find<RadioButton>(screen, "rdoPreTestYes").Checked = true;
			Find<RadioButton>(screen, "rdoLab").Checked = true;
			Type(screen, "txtTestWeight", "100");
			Type(screen, "txtDisplayedWeight", "100.01");

			Invoke(screen, "UpdateReport", Utilities.cr);

			Assert.AreEqual("100", Utilities.cr.PTTestWeight);
			Assert.AreEqual("100.01", Utilities.cr.PTDisplayedWeight);
			Assert.AreEqual("LAB", Utilities.cr.udf_string_1);
		}

		[Test]
		public void UkPreTestEditToInServiceLogsOnlyThatChange()
		{
			Utilities.cr.udf_bit_1 = true;
			Utilities.cr.PTTestWeight = "N/A";
			CertUKPreTest screen = Open(new CertUKPreTest());
			Find<RadioButton>(screen, "rdoInService").Checked = true;

			Invoke(screen, "PerformEdits", Utilities.cr);

			CollectionAssert.AreEqual(new[] { "PT Approved: Approved -> In Service" },
				ReportEditRemarks.GetRemarks(Utilities.cr.CertificateReportID).Select(r => r.Remark).Where(r => r.StartsWith("PT Approved")));
		}

		[Test]
		public void UkPreTestDisplayedWeightLeftEmptyIsNotStored()
		{
			CertUKPreTest screen = UkPreTestOf20kg();
			TextBox box = Find<TextBox>(screen, "txtDisplayedWeight");
			box.Text = "";
			Invoke(screen, "UpdateDPrecision", box, EventArgs.Empty);

			WithDialogs(() => Click(screen, "lblNext_Click"));

			Assert.AreEqual(DialogResult.None, screen.DialogResult);
			Assert.AreEqual("", Utilities.cr.PTDisplayedWeight);
		}

		[Test]
		public void LinearityPointsTickedSplitTheRangeIntoIntervals()
		{
			Calculations.Uncertainty.Sweden._intervals1 = null;
			Popups.LinearityPointsSelection popup = Open(new Popups.LinearityPointsSelection(new List<double> { 10, 1, 5, 2 }, 0));
			DataGridView grid = Find<DataGridView>(popup, "dtgNominals");
			grid[0, 1].Value = true;
			grid[0, 2].Value = true;

			Click(popup, "btnOK_Click");

			CollectionAssert.AreEqual(new[] { "0-2", "2-5", "5-10" }, popup._intervals);
		}

		[Test]
		public void LinearityPointsOpenedTwiceKeepTheRecommendedIntervals()
		{
			Calculations.Uncertainty.Sweden._intervals1 = new List<string> { "0-2", "2-5", "5-10" };
			for (int i = 0; i < 2; i++)
			{
				Popups.LinearityPointsSelection popup = Open(new Popups.LinearityPointsSelection(new List<double> { 10, 1, 5, 2 }, 0));
				Click(popup, "btnOK_Click");
				CollectionAssert.AreEqual(new[] { "0-2", "2-5", "5-10" }, popup._intervals);
			}
			CollectionAssert.AreEqual(new[] { "0-2", "2-5", "5-10" }, Calculations.Uncertainty.Sweden._intervals1);
		}

		[Test]
		public void MinimumWeightReadingsGiveAverageAndSpread()
		{
			Utilities.cr.MinWeighSEArray[0] = new CertificateReport.ReportMinWeighSE { Order = 0, MinWeight = "0.1 g", RelativeError = "0.1", CoverageFactor = "2", SOP = "ISO" };
			CertMinWeighReadingSE screen = Open(new CertMinWeighReadingSE());
			Find<NumericUpDown>(screen, "numReading1").Value = 0.101m;

			Assert.AreEqual("0.101", Find<TextBox>(screen, "txtMaxDifference").Text);
			Assert.AreEqual("0.100", Find<TextBox>(screen, "txtMinDifference").Text);
			Assert.AreEqual("0.1001", Find<TextBox>(screen, "txtAverageWeight").Text);
		}

		[Test]
		public void ThermalSetUpStepsAreStoredWithTheirResults()
		{
			List<int> variables = new List<int> { 1, 4, 5 };
			while (variables.Count < 18)
				variables.Add(0);
			Thermal.ModThermalSetup screen = Open(new Thermal.ModThermalSetup(variables));
			Assert.AreEqual("Step 4", Find<Label>(screen, "lbl1Tests1Step_1").Text);
			Find<ComboBox>(screen, "cbo1Tests1Result_1").SelectedItem = "Pass";
			Find<ComboBox>(screen, "cbo1Tests1Result_2").SelectedItem = "Fail";

			Click(screen, "lblNext_Click");

			List<CertificateReport.ReportThermalData> steps = Utilities.cr.ReportThermalFields.ThermalData.Cast<CertificateReport.ReportThermalData>().ToList();
			Assert.AreEqual(2, steps.Count);
			Assert.AreEqual(5, steps[1].StepID);
			Assert.AreEqual("Fail", steps[1].Result);
		}

		[Test]
		public void CmvSelectionSumsTheTickedWeightsOfTheCertificateSets()
		{
			string set = "WS" + Guid.NewGuid().ToString("N").Substring(0, 6);
			WithDialogs(() =>
			{
				Assert.IsTrue(new WeightSet { WeightSetNumber = set, WeightClassType = "F1", ClassOIML = "F1", ActiveWeightSet = true, CalibrationDate = DateTime.Today, CalibrationDueDate = DateTime.Today.AddYears(1) }.add());
				Assert.IsTrue(new ConventionalMassLookup { WeightSetNumber = set, Nominal = "100", CMV = "100.0002", Serial = "A1" }.add());
				Assert.IsTrue(new ConventionalMassLookup { WeightSetNumber = set, Nominal = "50", CMV = "49.9999", Serial = "A2" }.add());
			});
			Utilities.cr.WeightSetArray = new[] { new CertificateReport.ReportWeightSet { WeightSetNumber = set } };
			Popups.CertCMVSelection popup = Open(new Popups.CertCMVSelection());
			DataGridView grid = Find<DataGridView>(popup, "dtgWeights");
			Assert.AreEqual(2, grid.Rows.Count);
			grid[0, 0].Value = true;
			grid[0, 1].Value = true;

			Click(popup, "btnOK_Click");

			Assert.AreEqual(150, popup._nominal, 1e-9);
			Assert.AreEqual(150.0001, popup._CMV, 1e-9);
		}

		[Test]
		public void WeightSelectionReturnsTheWeightsOfTheGrid()
		{
			Utilities.cr.WeightSetArray = new[] { new CertificateReport.ReportWeightSet { WeightSetNumber = "W1", ClassOIML = "F1", WeightClassType = "F1" } };
			Popups.CertWeightSelection popup = Open(new Popups.CertWeightSelection(new List<int> { 2 }, new List<double> { 50 }, new List<string> { "F1" }, 0));

			Click(popup, "btnOK_Click");

			Assert.AreEqual(DialogResult.OK, popup.DialogResult);
			CollectionAssert.AreEqual(new[] { 2 }, popup._numberOfWeights);
			CollectionAssert.AreEqual(new[] { 50.0 }, popup._nominal);
			CollectionAssert.AreEqual(new[] { "F1" }, popup._weightClass);
		}

		[Test]
		public void EnvironmentAsLeftKeepsItsOwnReadings()
		{
			Utilities.IsAsLeft = true;
			Utilities.cr.CurrentTemperature = "20.0 °C";
			CertEnvironment screen = Open(new CertEnvironment());
			Type(screen, "txtTemperature", "21.0");
			Type(screen, "txtEquipNo", "TH-7");
			Type(screen, "txtRelHumidity", "45");
			Type(screen, "txtAirPressure", "1013");
			Find<CheckBox>(screen, "chkConditions").Checked = true;

			bool stored = false;
			WithDialogs(() => stored = screen.UpdateReport(Utilities.cr));

			Assert.IsTrue(stored);
			Assert.AreEqual("20.0 °C", Utilities.cr.CurrentTemperature, "as found stays");
			Assert.AreEqual("21.0 °C", Utilities.cr.VarTemperature);
			StringAssert.StartsWith("45.0", Utilities.cr.RelHumidity2);
			Assert.IsTrue(Utilities.cr.ConditionsVerified2);
		}

		[Test]
		public void NataCorrectionIsCertifiedMassLessLoadPlusZeroMeans()
		{
			NATA.CorrectionToReading screen = Open(new NATA.CorrectionToReading(1));
			Type(screen, "txtCertifiedMass1", "100.0002");
			Find<NumericUpDown>(screen, "numReading1").Value = 0.000m;
			Find<NumericUpDown>(screen, "numReading2").Value = 100.001m;
			Find<NumericUpDown>(screen, "numReading3").Value = 100.003m;
			Find<NumericUpDown>(screen, "numReading4").Value = 0.002m;

			Assert.AreEqual((-0.0008).ToString("F4"), Find<TextBox>(screen, "txtCorrection1").Text);
		}

		[Test]
		public void UkPreTestDisplayedWeightTypedIntoThePrefilledBoxIsStored()
		{
			CertUKPreTest screen = UkPreTestOf20kg();
			TextBox box = Find<TextBox>(screen, "txtDisplayedWeight");
			Invoke(screen, "txtDisplayedWeight_Enter", box, EventArgs.Empty);
			Application.DoEvents();
			box.SelectedText = "20.01";
			Invoke(screen, "UpdateDPrecision", box, EventArgs.Empty);

			WithDialogs(() => Click(screen, "lblNext_Click"));

			Assert.AreEqual(20.01, Convert.ToDouble(Utilities.cr.PTDisplayedWeight), 1e-9);
		}

		/// <summary>The UK pre-test of an industrial device with the pre-test on and a 20 kg test weight.</summary>
		private static CertUKPreTest UkPreTestOf20kg()
		{
			CertUKPreTest screen = Open(new CertUKPreTest());
			Find<RadioButton>(screen, "rdoPreTestYes").Checked = true;
			Find<RadioButton>(screen, "rdoIndustrial").Checked = true;
			Type(screen, "txtTestWeight", "20");
			return screen;
		}
	}
}
