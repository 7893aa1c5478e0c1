using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;
using ISFS.Client.DSM.Facade;
using ISFS.Service.Proxy;
using MC2;
using NUnit.Framework;

namespace ObdaNex.Tests
{
	/// <summary>
	/// The jobs of the program's shell (sign-in, new certificates of each kind, the queue, work
	/// orders, weight sets) against the SQL Server stand-in that .ci/run starts and the ISFS store
	/// seeded from ISFSData.xml. Message boxes and dialogs are answered by a timer.
	/// </summary>
	[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
	public class MC2Tests
	{
		private const string Password = "Calib-2026";
		private string _tech;
		private Timer _dialogs;
		private readonly List<string> _seen = new List<string>(), _cancel = new List<string>(), _errors = new List<string>();

		[OneTimeSetUp]
		public void SignInTechnician()
		{
			Directory.SetCurrentDirectory(TestContext.CurrentContext.TestDirectory);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "mc2-tests-" + Guid.NewGuid().ToString("N")));
			Proxy.Current = DsmFacade.CreateProxy("ISFSData.xml");
			// An exception in a screen's event fails the test (unhandled, Mono would close every screen).
			Application.ThreadException += (s, e) => _errors.Add(e.Exception.ToString());
			new CertificateTemplate { Name = "Balance Calibration Certificate", ReportName = "BCC", SkillSet = "MC2", MODivID = 7, SpanTest = 1 }.add();
			_tech = NewTechnician(3);
			Assert.AreEqual("", Form1.SignIn(_tech, Password));
		}

		[SetUp]
		public void FreshCertificate()
		{
			Form1.CancelCert();
			if (Form1._technician.TechnicianID != _tech)
				Assert.AreEqual("", Form1.SignIn(_tech, Password));
			_seen.Clear();
			_cancel.Clear();
			_dialogs = new Timer { Interval = 300 };
			_dialogs.Tick += AnswerDialogs;
			_dialogs.Start();
		}

		[TearDown]
		public void StopAnsweringDialogs()
		{
			_dialogs.Dispose();
			List<string> errors = _errors.ToList();
			_errors.Clear();
			CollectionAssert.IsEmpty(errors);
		}

		/// <summary>The screens are disposed, not closed: their Closing handlers ask and end the process.</summary>
		[OneTimeTearDown]
		public void DisposeScreens()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				f.Dispose();
		}

		private static string NewTechnician(int usesLeft)
		{
			string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
			new Technician { TechnicianID = id, FirstName = "Test", LastName = "Tech", SkillSet = "MC2", MODivID = 7, AllowThermal = true, AllowMD = true }.add();
			new Config { TechnicianID = id, Password = Utilities.Encrypt(Password), PastDueUsesLeft = usesLeft }.add();
			return id;
		}

		private static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		private static void Click(Form form, string handler)
		{
			form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
		}

		/// <summary>
		/// While a test runs, a timer answers message boxes (Yes/OK) and the edit-reason pick list,
		/// cancels the dialogs named in _cancel and notes the dialogs it saw.
		/// </summary>
		private void AnswerDialogs(object sender, EventArgs e)
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
			{
				string name = f.GetType().Name;
				_seen.Add(name);
				if (_cancel.Contains(name))
					f.DialogResult = DialogResult.Cancel;
				else if (name == "PickList")
				{
					f.Controls.Find("cboReason", true)[0].Text = "Customer request";
					((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
				}
				else if (name.Contains("MessageBox"))
					f.DialogResult = f.Controls.Cast<Control>().Any(c => c.Text == "&Yes" || c.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
			}
		}

		private static NewCertificate ShowNewCertificate()
		{
			NewCertificate form = (NewCertificate)Form1.getForm("NewCertificate");
			form.Show();
			return form;
		}

		private static int IndexOf(NewCertificate form, string name)
		{
			return Find<ComboBox>(form, "cboCertificate").Items.IndexOf(name);
		}

		private string StoreReport(string status)
		{
			CertificateReport cr = new CertificateReport { ReportType = "BCC", SourceOfSpecification = "Synerex Alnolor", Status = status,
				DeviceSerialNumber = "X555001", DeviceModel = "XPE 205", ModelType = "XPE 205", ModelName = "XPE 205", DeviceManufacturer = "Synerex Alnolor",
				ModelRange = "Single Range (1)", ModelMaxCapacity1 = "220 g", ModelResolution1 = "0.00001 g", d1 = "0.00001", e1 = "0.001",
				DeviceUnitOfMeasure = "g", ModelClass = "I", CustomerLocationNumber = "100300", CustomerName = "Acme Pharma",
				CustomerAddress1 = "3 Harbour Street", CustomerCity = "Bristol", CustomerZipPostal = "BS1 5TT", CalibrationDate = DateTime.Now, NextCalibrationDate = DateTime.Now.AddYears(1) };
			Utilities.cr = cr;
			cr.setCertificateReportID();
			Assert.IsTrue(cr.add());
			return cr.CertificateReportID;
		}

		[Test]
		public void SignInChecksThePasswordWithTheSupportService()
		{
			StringAssert.Contains("wrong", Form1.SignIn("TECH01", "not-the-password"));
			Assert.AreEqual("0", Form1._technician.TechnicianID);
			Assert.AreEqual("", Form1.SignIn("TECH01", "Calib-2026"));
			Assert.AreEqual("Jane", Form1._technician.FirstName);
			Assert.AreEqual(Config.USES_ALLOWED_BEFORE_LOCK, Config.getConfig("TECH01").PastDueUsesLeft);
		}

		[Test]
		public void PastDueCountLocksSignInWithoutTheServer()
		{
			string id = NewTechnician(1);
			StringAssert.Contains("wrong", Form1.SignIn(id, "not-the-password"));
			Assert.AreEqual("", Form1.SignIn(id, Password));
			Assert.AreEqual(0, Config.getConfig(id).PastDueUsesLeft);
			StringAssert.Contains("past due", Form1.SignIn(id, Password));
		}

		[Test]
		public void NewWeighingCertificateGoesToWeightSelection()
		{
			ShowNewCertificate().StartCertificate(0, "Customer Specification");
			Assert.AreEqual("BCC", Utilities.cr.ReportType);
			StringAssert.StartsWith(_tech + "-", Utilities.cr.CertificateReportID);
			Assert.AreEqual("Customer Specification", Utilities.GetSourceOfSpecs());
			Assert.Greater(Utilities.GetTemplateID(), 0);
			Assert.IsTrue(Form1.getForm("CertWeights").Visible);
		}

		[Test]
		public void NewThermalCertificateOpensThermalData()
		{
			NewCertificate form = ShowNewCertificate();
			form.StartCertificate(IndexOf(form, NewCertificate.THERMAL), "");
			Assert.AreEqual("Thermal", Utilities.cr.ReportType);
			Assert.IsFalse(Utilities.IsCore("Thermal"));
			Assert.IsTrue(Form1.getForm("ThermalCertData").Visible);
		}

		[Test]
		public void NewMetalDetectionCertificateOpensItsData()
		{
			NewCertificate form = ShowNewCertificate();
			form.StartCertificate(IndexOf(form, NewCertificate.METAL_DETECTION), "");
			Assert.AreEqual("MD", Utilities.cr.ReportType);
			Assert.AreEqual("MD", Utilities.WorkingCertificate.CertificateName);
			Assert.IsTrue(Form1.getForm("MDCertData").Visible);
		}

		[Test]
		public void TitratorCertificateRunsTheTitratorWorkflow()
		{
			NewCertificate form = ShowNewCertificate();
			_cancel.Add("CertModelSelection");
			form.StartCertificate(IndexOf(form, NewCertificate.TITRATOR), "");
			CollectionAssert.Contains(_seen, "CertModelSelection");
			Assert.IsTrue(form.IsDisposed);
			Assert.IsTrue(Form1.getForm("Main").Visible);
		}

		[Test]
		public void SuspendedCertificateResumesFromTheQueue()
		{
			string id = StoreReport("Suspended");
			((CertQueue)Form1.getForm("CertQueue")).OpenCertificate(id, false);
			Assert.AreEqual("Resume", Utilities.GetStatus());
			Assert.AreEqual(id, Utilities.cr.CertificateReportID);
			Form data = Form1.getForm("CertData");
			Assert.IsTrue(data.Visible);
			Assert.AreEqual("X555001", Find<TextBox>(data, "txtSerial").Text);
			Assert.AreEqual("220", Find<TextBox>(data, "txtCapacity1").Text);
		}

		[Test]
		public void CompletedCertificateIsEditedFromTheQueue()
		{
			string id = StoreReport("");
			((CertQueue)Form1.getForm("CertQueue")).OpenCertificate(id, false);
			Assert.AreEqual("Edit", Utilities.GetStatus());
			Form data = Form1.getForm("CertData");
			Find<TextBox>(data, "txtDept").Text = "Lab 2";
			Click(data, "lblSave_Click");
			CollectionAssert.Contains(_seen, "PickList");
			Assert.AreEqual("Lab 2", CertificateReport.getCertificateReport(id).DeviceDeptRoom);
			Assert.IsTrue(Form1.getForm("Main").Visible);
		}

		[Test]
		public void WorkOrderPrefillsTheCertificateData()
		{
			WorkOrder order = new WorkOrder { AsteaOrderID = "WO-4711", SerialNumber = "NEW-0001", CustomerName = "Acme Pharma (order)",
				Address1 = "3 Harbour Street", City = "Bristol", ZipPostal = "BS1 5TT", CustomerLocationNumber = "100300" };
			((Astea)Form1.getForm("Astea")).StartCertificate(order);
			NewCertificate form = (NewCertificate)Form1.getForm("NewCertificate");
			Assert.IsTrue(form.Visible);
			form.StartCertificate(0, "Synerex Alnolor");
			Form data = Form1.getForm("CertData");
			data.Show();
			Assert.AreEqual("WO-4711", Find<TextBox>(data, "txtWorkOrder").Text);
			Assert.AreEqual("NEW-0001", Find<TextBox>(data, "txtSerial").Text);
			Assert.AreEqual("Acme Pharma (order)", Find<TextBox>(data, "txtCompany").Text);
			Form1.CancelCert();
			Assert.IsFalse(Utilities.IsWorkOrderActive());
		}

		[Test]
		public void WeightSetsAreExportedAndImported()
		{
			string number = "WS-" + _tech;
			Assert.IsTrue(new WeightSet { WeightSetNumber = number, WeightClassType = "F1", ClassOIML = "F1", ActiveWeightSet = true, CalibratedBy = "Lab",
				CalibrationDate = DateTime.Today, CalibrationDueDate = DateTime.Today.AddYears(1) }.add());
			Form form = Form1.getForm("WeightSets");
			form.Show();
			Click(form, "lblExport_Click");
			StringAssert.Contains(number, File.ReadAllText(Path.Combine(Utilities.GetLocalDirectory(), "WSBackup.dat")));
			WeightSet.DeleteWeightSet(number);
			Click(form, "lblImport_Click");
			Assert.AreEqual(number, WeightSet.getWeightSetByWeightSetNumber(number).WeightSetNumber);
		}
	}
}
