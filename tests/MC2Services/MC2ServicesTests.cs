/*
 * NUnit tests, run on one STA thread, that drive the program's screens and sync against the
 * SupportService, DataX, the certificate viewer and the printer folder. The one-time setup must
 * run first: it loads the DSM store, copies the label files, sets up TECH01 with the DSM server
 * and signs in, and every test relies on that session. StoreReport and StoreResults write a
 * certificate report to the database, make it Utilities.cr, and return its ID. The tests then
 * drive forms through the Screens helpers (Click, Field, WithDialogs) and check what was stored,
 * uploaded, rendered or printed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DataAccess;
using ISFS.Client.DSM.Facade;
using ISFS.Service.Proxy;
using MC2;
using NUnit.Framework;
using static ObdaNex.Tests.Screens;

namespace ObdaNex.Tests
{
	/// <summary>
	/// Sign-in and sync with the SupportService, uploads to DataX, and the certificate preview,
	/// print, PDF and metrology bill, against the stand-ins .ci/run starts (SQL Server and the web
	/// services with their sample data: technician TECH01).
	/// </summary>
	[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
	public class MC2ServicesTests
	{
		private const string Tech = "TECH01", Password = "Calib-2026";

		[OneTimeSetUp]
		public void Start()
		{
			// Relative paths below, such as ISFSData.xml and the Labels folder, resolve against
			// the test output directory only because of this call.
			Directory.SetCurrentDirectory(TestContext.CurrentContext.TestDirectory);
			Proxy.Current = DsmFacade.CreateProxy("ISFSData.xml");
			// The label files, where the program looks for them (C:\ObdaNex\; a plain file name here).
			Directory.CreateDirectory(Path.Combine(Directory.GetCurrentDirectory(), "C:", "ObdaNex"));
			// Overwrite is true, so a second run over the same directory does not throw on files
			// copied earlier.
			foreach (string file in Directory.GetFiles("Labels"))
				File.Copy(file, @"C:\ObdaNex\" + Path.GetFileName(file), true);
			// A first start on this machine: the technician is set up with the DSM server (rights, service providers).
			Assert.IsTrue(DSMInterface.ARM.SetupSynerexUser(Tech, "jsmith", Password, "CORP"), DSMInterface.ARM.GetErrorDetails());
			// An empty string from SignIn means the sign-in succeeded; any other text is the
			// message shown to the technician.
			Assert.AreEqual("", Form1.SignIn(Tech, Password));
		}

		/// <summary>
		/// Stores a minimal certificate with one passing thermal step. It becomes Utilities.cr
		/// before its ID is set and it is added. Callers pass a tagged serial, so each test works
		/// on a device of its own.
		/// </summary>
		private static string StoreReport(string serial, string reportType = "Thermal")
		{
			CertificateReport cr = new CertificateReport { ReportType = reportType, Language = "ENU", Status = "", DeviceSerialNumber = serial,
				DeviceModel = "DSC 3", ModelName = "DSC 3", CustomerLocationNumber = "100300", CustomerName = "Acme Pharma",
				CustomerAddress1 = "3 Harbour Street", CustomerCity = "Bristol", CalibrationDate = DateTime.Today, NextCalibrationDate = DateTime.Today.AddYears(1) };
			cr.ReportThermalFields.ThermalData.Add(new CertificateReport.ReportThermalData { Order = 1, HeaderID = 1, StepID = 1, Result = "Pass" });
			Utilities.cr = cr;
			cr.setCertificateReportID();
			Assert.IsTrue(cr.add());
			return cr.CertificateReportID;
		}

		/// <summary>
		/// Opens a session on the SupportService at the technician's web server, using the
		/// configured password; the session string must be passed to every later call.
		/// </summary>
		private static ObdaNex.SupportService.SupportService StandIn(out string session)
		{
			ObdaNex.SupportService.SupportService service = new ObdaNex.SupportService.SupportService();
			service.Url = Utilities.GetWebServer(Tech) + "/ObdaNexService/SupportService.asmx";
			session = service.Login(Tech, Form1.getConfigValue("SupportServicePW"));
			return service;
		}

		[Test]
		public void SyncFromTheMainWindowDownloadsDevicesAndWeightSets()
		{
			Config config = Config.getConfig(Tech);
			// The last-seen sequence numbers are reset to 0 and saved, so the checks below do not
			// depend on what an earlier sync in the run already fetched.
			config.LastDeviceSequenceNumber = config.LastWeightSetSequenceNumber = config.LastCustomerSequenceNumber = 0;
			config.update();
			// WithDialogs returns the names of the dialogs it saw; finding "Sync" shows the button
			// really opened the sync dialog.
			List<string> seen = WithDialogs(() => Click(Form1.getForm("Main"), "btnSync_Click"));
			CollectionAssert.Contains(seen, "Sync");
			Assert.AreEqual("Packing hall 2", Device.GetDeviceBySerialNumberAndCustomer("B123456", "100200", "", "Standard", true).DeptRoom);
			Assert.IsTrue(WeightSet.getActiveWeightSets().Any(w => w.WeightSetNumber == "WS-E2-01"));
		}

		[Test]
		public void NewDeviceAndCustomerAreUploaded()
		{
			// Six hex characters of a new GUID make the values checked on the server unique to
			// this run.
			string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
			Device device = Device.GetDeviceBySerialNumberAndCustomer("X555001", "100300", "", "", false);
			device.DeptRoom = "Room " + tag;
			// Only records flagged as changed are meant to be sent; the last assertion checks that
			// the device flag is cleared again after upload.
			device.DeviceObdaNexDataHasChanged = true;
			Assert.IsTrue(device.AddUpdate(), "device saved");
			Customer customer = Customer.getCustomerByLocation("100300");
			customer.Contact = "Contact " + tag;
			customer.CustomerDataChanged = true;
			customer.update(false, true);
			CollectionAssert.Contains(WithDialogs(() => Click(Form1.getForm("Main"), "btnSync_Click")), "Sync");

			string session;
			ObdaNex.SupportService.SupportService service = StandIn(out session);
			Assert.IsTrue(service.GetDeviceData(session, 0).Any(d => d.SerialNumber == "X555001" && d.DeptRoom == device.DeptRoom), "device sent");
			Assert.IsTrue(service.GetCustomerData(session, 0).Any(c => c.LocationNumber == "100300" && c.Contact == customer.Contact), "customer sent");
			Assert.IsFalse(DataAccess.DAO.DeviceDAO.GetChangedDevices().Any(d => d.SerialNumber == "X555001"), "flag cleared");
		}

		[Test]
		public void CertificatesAndAuditLogAreUploadedToDataX()
		{
			string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
			// Both results share one tag, so each string checked in the uploaded file can only
			// come from this run's thermal, metal-detection, titrator or audit records.
			string id = StoreResults("Thermal", tag);
			StoreResults("MD", tag);
			TitratorReport titrator = new TitratorReport { CertificateReportID = "TCR-" + tag, SerialNumber = "T70-0815", Model = "T70", CompanyName = "Acme Pharma",
				CalibrationDate = DateTime.Today, NextCalibrationDate = DateTime.Today.AddYears(1) };
			Assert.IsTrue(titrator.add());
			new AuditLog { Message = "Print Error " + tag, MessageNumber = 24 }.add("CertPreview", true);
			CollectionAssert.Contains(WithDialogs(() => Click(Form1.getForm("Main"), "btnSync_Click")), "Sync");

			// STANDIN_DATA must be set in the environment; Path.Combine throws if it is null.
			string held = File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("STANDIN_DATA"), "web", "DataX.xml"));
			StringAssert.Contains("CertificateReportID=\"" + id + "\"", held);
			StringAssert.Contains("CertificateReportID=\"TCR-" + tag + "\"", held);
			StringAssert.Contains("Print Error " + tag, held);
			StringAssert.Contains("Bread " + tag, held);
			StringAssert.Contains("1." + tag, held);
			// Carriage returns are removed so the match works whether the file uses CRLF or LF
			// line ends; the expected text assumes six spaces of indentation between the two
			// elements.
			StringAssert.Contains("<Test1Average>156." + tag + "</Test1Average>\n      <Test1Result>1</Test1Result>", held.Replace("\r", ""));
			// After the upload, the titrator report is no longer found locally as a titrator
			// report.
			Assert.IsFalse(TitratorReport.IsTitratorReport(titrator.CertificateReportID));
		}

		[Test]
		public void SavedCertificateIsPreviewed()
		{
			string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
			// This constructor renders the report into the viewer; PageText is then searched for
			// the title and the tagged serial.
			CertPreview preview = new CertPreview(StoreReport("PV" + tag, "BCC"), false, true);
			string page = Field<CrystalReportViewer>(preview, "crystalReportViewer1").PageText;
			StringAssert.Contains("Balance Calibration Certificate", page);
			StringAssert.Contains("DeviceSerialNumber: PV" + tag, page);
			StringAssert.Contains("Test1Average: 156." + tag, Field<CrystalReportViewer>(new CertPreview(StoreResults("Thermal", tag), false, true), "crystalReportViewer1").PageText);
		}

		[Test]
		public void PrintingACertificateCountsIt()
		{
			string id = StoreReport("PR" + Guid.NewGuid().ToString("N").Substring(0, 6));
			// The printer folder may not exist before the first print, so the count starts at 0 in
			// that case.
			int printed = Directory.Exists(Printer.Folder) ? Directory.GetFiles(Printer.Folder).Length : 0;
			Assert.IsTrue(new CertPreview().CertPrint(id));
			Assert.AreEqual(1, CertificateReport.getCertificateReport(id).TimesPrinted);
			Assert.AreEqual(printed + 1, Directory.GetFiles(Printer.Folder).Length);
		}

		[Test]
		public void CertificateIsExportedAsRestrictedPdf()
		{
			string serial = "EX" + Guid.NewGuid().ToString("N").Substring(0, 6);
			string id = StoreReport(serial);
			// This constructor writes the PDF as a side effect. The slash in the customer name is
			// dropped from the file name: "Acme/Pharma" becomes "AcmePharma".
			new CertPreview(id, "Acme/Pharma", serial, false);
			string pdf = System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Utilities.GetObdaNexCertDir() + @"\" + id + "_" + serial + "_AcmePharma.PDF"));
			StringAssert.StartsWith("%PDF", pdf);
			// An /Encrypt entry shows the PDF carries an encryption dictionary, that is,
			// restrictions.
			StringAssert.Contains("/Encrypt", pdf);
		}

		[Test]
		public void MetrologyBillIsMadeForACertificateAndPrinted()
		{
			string serial = "MB" + Guid.NewGuid().ToString("N").Substring(0, 6);
			string id = StoreReport(serial);
			// The bill is set up for this one certificate, and its screens open one after another;
			// Last() picks the most recently opened instance of each type.
			MetBillStates.ResetScreens(new[] { id });
			MetBillStates.DisplayNextScreen();

			Form screen1 = Application.OpenForms.OfType<MetBillScreen1>().Last();
			Assert.AreEqual("100300", Field<TextBox>(screen1, "txtLocationID").Text);
			Click(screen1, "lblNext_Click");
			Click(Application.OpenForms.OfType<MetBillScreen2>().Last(), "lblNext_Click");
			MetBillScreen3 parts = Application.OpenForms.OfType<MetBillScreen3>().Last();
			// Worked example: 2 parts at 15 with 10 discount give 2 × 15 = 30, less 10 % = 27 as
			// the extended price. One service at 100 adds 100, giving a total of 127.
			Field<TextBox[]>(parts, "caPartNumber")[0].Text = "P-100";
			Field<TextBox[]>(parts, "caQuantity")[0].Text = "2";
			Field<TextBox[]>(parts, "caPrice")[0].Text = "15";
			Field<TextBox[]>(parts, "caDiscount")[0].Text = "10";
			Click(parts, "lblNext_Click");
			MetBillScreen4 end = Application.OpenForms.OfType<MetBillScreen4>().Last();
			Field<TextBox[]>(end, "caServiceQuantity")[0].Text = "1";
			Field<TextBox[]>(end, "caServicePrice")[0].Text = "100";
			Click(end, "lblNext_Click");

			CertPreview bill = Application.OpenForms.OfType<CertPreview>().Last();
			string page = Field<CrystalReportViewer>(bill, "crystalReportViewer1").PageText;
			StringAssert.Contains("SerialNumber: " + serial, page);
			// The expected amounts are formatted with the current culture, as the report is
			// expected to format them.
			StringAssert.Contains("ExtendedPrice: " + 27.ToString("0.00"), page);
			StringAssert.Contains("Total: " + 127.ToString("0.00"), page);

			int printed = Directory.Exists(Printer.Folder) ? Directory.GetFiles(Printer.Folder).Length : 0;
			// Clicking the first item of the viewer's toolbar must add exactly one file to the
			// printer folder.
			Field<CrystalReportViewer>(bill, "crystalReportViewer1").Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
			Assert.AreEqual(printed + 1, Directory.GetFiles(Printer.Folder).Length);
		}

		// A thermal (DSC) or metal-detection certificate with readings and results.
		private static string StoreResults(string type, string tag)
		{
			// Both the thermal and the metal-detection fields are filled whatever the type. The
			// thermal ReportType is "DSC" for anything but "MD", and the serial is the type
			// followed by the tag.
			CertificateReport cr = new CertificateReport { ReportType = type, Language = "ENU", Status = "", DeviceSerialNumber = type + tag, CustomerName = "Acme Pharma",
				CalibrationDate = DateTime.Today, NextCalibrationDate = DateTime.Today.AddYears(1) };
			cr.ReportThermalFields.ReportType = type == "MD" ? "" : "DSC";
			cr.ReportThermalFields.Test1Average = "156." + tag;
			cr.ReportThermalFields.Test1Result = 1;
			cr.ReportMetalDetectionFields.ProductName = "Bread " + tag;
			cr.ReportMetalDetectionFields.MetalDetectionMetalType.Add(new CertificateReport.ReportMetalDetectionMetalType { MetalID = "1", MetalType = "Ferrous", Size = "1." + tag, Pass = true });
			Utilities.cr = cr;
			cr.setCertificateReportID();
			Assert.IsTrue(cr.add());
			return cr.CertificateReportID;
		}

		[Test]
		public void DscUncertaintyScreenLeavesOutTheSampleTest()
		{
			// The screen is built while a thermal DSC 3 certificate is current.
			Utilities.cr = new CertificateReport { ReportType = "Thermal", DeviceModel = "DSC 3" };
			// The private CreateScreen factory is called through reflection with the
			// ModThermalUncertainty screen of the DSC entry in ThermalConfig.xml.
			Certificate dsc = Utilities.LoadCertificates("ThermalConfig.xml").Cast<Certificate>().Single(c => c.CertificateName == "DSC");
			Form screen = (Form)typeof(Modular.StateMachine).GetMethod("CreateScreen", BindingFlags.Static | BindingFlags.NonPublic)
				.Invoke(null, new object[] { dsc.Screens.Cast<DataAccess.Screen>().Single(s => s.ScreenName == "ModThermalUncertainty") });
			screen.Show();
			Assert.IsTrue(Field<Label>(screen, "lblTestType1").Visible && Field<Label>(screen, "lblTestType2").Visible);
			Assert.IsFalse(Field<Label>(screen, "lblTestType3").Visible, "sample test");
			// The screen is disposed rather than closed.
			screen.Dispose();
		}

		[Test]
		public void MetalDetectionEditFromTheQueueWritesEditRemarks()
		{
			CertificateReport cr = new CertificateReport { ReportType = "MD", Language = "ENU", Status = "", DeviceSerialNumber = "MD350-0421", DeviceModel = "MD 350",
				CustomerLocationNumber = "100500", CustomerName = "Dale Snacks Ltd", CustomerAddress1 = "4 Oven Street", CalibrationDate = DateTime.Today, NextCalibrationDate = DateTime.Today.AddYears(1) };
			cr.ReportMetalDetectionFields.Platform = "V3";
			Utilities.cr = cr;
			cr.setCertificateReportID();
			Assert.IsTrue(cr.add());
			((CertQueue)Form1.getForm("CertQueue")).OpenCertificate(cr.CertificateReportID, false);
			MDCertData data = (MDCertData)Form1.getForm("MDCertData");
			// The indexer sets the screen field by name, as the technician would type it.
			data["Contact"] = "Jo Baker";
			// The reason for the change is picked from the list.
			WithDialogs(() => Click(data, "btnSave_Click"), f =>
			{
				Type(f, "cboReason", "Customer request");
				Find<Button>(f, "btnOK").PerformClick();
			});
			Assert.AreEqual("Jo Baker", CertificateReport.getCertificateReport(cr.CertificateReportID).CustomerContact);
			// The stored contact was empty, so nothing stands between "Contact:" and the arrow.
			// The reason picked in the list follows the dashes.
			CollectionAssert.Contains(ReportEditRemarks.GetRemarks(cr.CertificateReportID).Select(r => r.Remark), "Contact:  -> Jo Baker -- Customer request");
		}
	}
}
