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
using static ObdaNex.Tests.Screens;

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

		/// <summary>
		/// Works each test screen of the namespace that opens (modal) with the step, as the
		/// technician does, noting its name; dispose the timer to stop.
		/// </summary>
		private Timer WorkScreens(string screenNamespace, Action<Form> step)
		{
			Timer screens = new Timer { Interval = 300 };
			screens.Tick += (s, e) =>
			{
				screens.Stop();
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Namespace == screenNamespace).ToList())
				{
					_seen.Add(f.GetType().Name);
					step(f);
				}
				screens.Start();
			};
			screens.Start();
			return screens;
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

		private string StoreReport(string status, string reportType = "BCC", CertificateReport.ReportShiftTest shift = null)
		{
			CertificateReport cr = new CertificateReport { ReportType = reportType, SourceOfSpecification = "Synerex Alnolor", Status = status,
				DeviceSerialNumber = "X555001", DeviceModel = "XPE 205", ModelType = "XPE 205", ModelName = "XPE 205", DeviceManufacturer = "Synerex Alnolor",
				ModelRange = "Single Range (1)", ModelMaxCapacity1 = "220 g", ModelResolution1 = "0.00001 g", d1 = "0.00001", e1 = "0.001",
				DeviceUnitOfMeasure = "g", ModelClass = "I", CustomerLocationNumber = "100300", CustomerName = "Acme Pharma",
				CustomerAddress1 = "3 Harbour Street", CustomerCity = "Bristol", CustomerZipPostal = "BS1 5TT", CalibrationDate = DateTime.Now, NextCalibrationDate = DateTime.Now.AddYears(1) };
			cr.ShiftTestArray[0] = shift;
			Utilities.cr = cr;
			cr.setCertificateReportID();
			Assert.IsTrue(cr.add());
			return cr.CertificateReportID;
		}

		[Test]
		public void SignInChecksThePasswordWithTheSupportServiceAndTheDSM()
		{
			// The program's start on a computer where TECH01 never signed in: the sign-in dialog.
			SignIn dialog = new SignIn();
			Find<TextBox>(dialog, "txtTechnicianID").Text = "TECH01";
			Find<TextBox>(dialog, "txtPassword").Text = "not-the-password";
			Click(dialog, "btnOK_Click");
			StringAssert.Contains("wrong", Find<Label>(dialog, "lblMessage").Text);
			Assert.AreEqual("0", Form1._technician.TechnicianID);
			Find<TextBox>(dialog, "txtPassword").Text = "Calib-2026";
			Find<TextBox>(dialog, "txtUserName").Text = "jsmith";
			Click(dialog, "btnOK_Click");
			Assert.AreEqual(DialogResult.OK, dialog.DialogResult);
			Assert.AreEqual("Jane", Form1._technician.FirstName);
			Assert.AreEqual(Config.USES_ALLOWED_BEFORE_LOCK, Config.getConfig("TECH01").PastDueUsesLeft);
			// The DSM server set TECH01 up: the rights file names the service providers, the password is cached.
			CollectionAssert.AreEqual(new[] { "SP100", "SP200" }, Form1._technicanInformation.ServiceProviders.Select(p => p.ServiceProviderID));
			Assert.IsTrue(DSMInterface.ARM.IsCachedPasswordValid("TECH01", "Calib-2026"));
			// Later sign-ins go through the DSM server as the Windows user set up.
			Assert.AreEqual("jsmith", Technician.getTechnician("TECH01").ActiveDirectoryName);
			Assert.AreEqual("", Form1.SignIn("TECH01", "Calib-2026"));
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
		public void NewWeighingCertificateIsSaved()
		{
			Assert.IsTrue(new WeightSet { WeightSetNumber = "WS-W-" + _tech, WeightClassType = "E2", ClassOIML = "E2", ActiveWeightSet = true,
				CalibrationDate = DateTime.Today, CalibrationDueDate = DateTime.Today.AddYears(1) }.add());
			ShowNewCertificate().StartCertificate(0, "Synerex Alnolor");
			Assert.AreEqual("BCC", Utilities.cr.ReportType);
			StringAssert.StartsWith(_tech + "-", Utilities.cr.CertificateReportID);
			Assert.Greater(Utilities.GetTemplateID(), 0);
			Form weights = Form1.getForm("CertWeights");
			Assert.IsTrue(weights.Visible);
			DataGridView sets = Find<DataGridView>(weights, "dtgWeightSets");
			sets[0, sets.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "WS-W-" + _tech).Index].Value = true;
			Click(weights, "lblNext_Click");
			// The lab balance X555001 of the ISFS sample data.
			Form data = Form1.getForm("CertData");
			TextBox serial = Find<TextBox>(data, "txtSerial");
			serial.Text = "X555001";
			data.GetType().GetMethod("Populate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(data, new object[] { serial, EventArgs.Empty });
			// The technician visits the displayed reading of each test screen and goes on.
			Timer screens = WorkScreens("Core", f =>
			{
				Click(f, "numDisplayed_Enter");
				Click(f, "lblNext_Click");
			});
			string id = Utilities.cr.CertificateReportID;
			Click(data, "lblNext_Click");
			screens.Dispose();
			CollectionAssert.Contains(_seen, "CertSpan");
			// Modular's ENAC uncertainty reads d from its own copy of the ranges.
			Assert.AreEqual(Core.Calculations.GetDoubleResolutionD(0), Modular.Calculations.GetDoubleResolutionD(0));
			Click(Form1.getForm("CertEnd"), "lblSave_Click");
			CertificateReport stored = CertificateReport.getCertificateReport(id);
			Assert.AreEqual(new[] { "BCC", "X555001", "Single Range (1)", "" }, new[] { stored.ReportType, stored.DeviceSerialNumber, stored.ModelRange, stored.Status });
			Assert.AreEqual("WS-W-" + _tech, stored.WeightSetArray[0].WeightSetNumber);
			Assert.IsTrue(Form1.getForm("Main").Visible);
		}

		/// <summary>
		/// DAQ3 to the manufacturer's specifications: CertData checks the tolerance and loads of the
		/// model's eccentricity, linearity and repeatability (ISFS sample data of X555001).
		/// </summary>
		[Test]
		public void Daq3WithTheManufacturersSpecificationsPassesCertData()
		{
			new CertificateTemplate { Name = "DAQ3 Calibration Certificate", ReportName = "DAQ3", SkillSet = "MC2", MODivID = 7 }.add();
			NewCertificate form = ShowNewCertificate();
			form.StartCertificate(IndexOf(form, "DAQ3 Calibration Certificate"), "Synerex Alnolor");
			Form data = Form1.getForm("CertData");
			TextBox serial = Find<TextBox>(data, "txtSerial");
			serial.Text = "X555001";
			Invoke(data, "Populate", serial, EventArgs.Empty);
			Assert.IsTrue((bool)Call(data, "FieldValidation"));
		}

		/// <summary>ENAC with a class too coarse for the balance: No keeps the sets, so the next save asks again.</summary>
		[Test]
		public void EnacWeightClassWarningAnsweredNoIsAskedAgain()
		{
			Form data = Form1.getForm("CertData");
			Utilities.cr = new CertificateReport { ReportType = "ENAC" };
			Utilities.cr.WeightSetArray = new[] { new CertificateReport.ReportWeightSet { ClassOIML = "M3", Description3 = "1000" } };
			Core.Calculations.SetUnitOfMeasure("g");
			Core.Calculations.SetCapacity(new[] { "0.01", "0", "0", "0" }, new[] { "0.01", "0", "0", "0" }, new[] { 200.0, 0, 0, 0 });
			MethodInfo validation = data.GetType().GetMethod("WeightSetValidation", BindingFlags.Instance | BindingFlags.NonPublic);
			List<bool> results = new List<bool>();
			int asked = 0;
			_dialogs.Stop();
			WithDialogs(() =>
			{
				results.Add((bool)validation.Invoke(data, null));
				results.Add((bool)validation.Invoke(data, null));
			}, f => f.DialogResult = asked++ == 0 ? DialogResult.No : DialogResult.Yes);
			CollectionAssert.AreEqual(new[] { false, true }, results);
			Assert.AreEqual(2, asked);
			CollectionAssert.Contains(Utilities.AdditionalRemarks, "Los valores de incertidumbre están condicionadas por las pesas empleadas");
		}

		[Test]
		public void NewThermalCertificateOpensThermalData()
		{
			NewCertificate form = ShowNewCertificate();
			form.StartCertificate(IndexOf(form, NewCertificate.THERMAL), "");
			Assert.AreEqual("Thermal", Utilities.cr.ReportType);
			Assert.IsFalse(Utilities.IsCore("Thermal"));
			Form data = Form1.getForm("ThermalCertData");
			Assert.IsTrue(data.Visible);
			// The DSC1 of customer 100300 in the ISFS sample data; its test screen is passed step by step.
			TextBox serial = Find<TextBox>(data, "txtSerial");
			serial.Text = "DSC-1001";
			data.GetType().GetMethod("Populate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(data, new object[] { serial, EventArgs.Empty });
			Find<TextBox>(data, "txtModuleFirmwareVersion").Text = "FW 1.0";
			Find<TextBox>(data, "txtModuleID").Text = "MOD-9";
			_dialogs.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name == "ModThermalSetup").ToList())
				{
					foreach (ComboBox c in ((ComboBox[])f.GetType().GetField("cboResults1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Where(c => c != null && c.Visible))
						c.SelectedIndex = 1;
					Click(f, "lblNext_Click");
				}
			};
			Click(data, "lblNext_Click");
			Form end = Form1.getForm("CertEnd");
			Assert.IsTrue(end.Visible);
			string id = Utilities.cr.CertificateReportID;
			Click(end, "lblSave_Click");
			CertificateReport stored = CertificateReport.getCertificateReport(id);
			Assert.AreEqual(new[] { "Thermal", "DSC-1001", "FW 1.0", "DSC" }, new[] { stored.ReportType, stored.DeviceSerialNumber, stored.ReportThermalFields.ModuleFirmwareVersion, stored.ReportThermalFields.ReportType });
			CollectionAssert.Contains(_seen, "ModThermalSetup");
			Assert.IsTrue(Form1.getForm("Main").Visible);
		}

		[Test]
		public void NewMetalDetectionCertificateOpensItsData()
		{
			NewCertificate form = ShowNewCertificate();
			form.StartCertificate(IndexOf(form, NewCertificate.METAL_DETECTION), "");
			Assert.AreEqual("MD", Utilities.cr.ReportType);
			MDCertData data = (MDCertData)Form1.getForm("MDCertData");
			Assert.IsTrue(data.Visible);
			data["Serial"] = "MD350-0421";
			data.Populate(data, EventArgs.Empty);
			Assert.AreEqual("Dale Snacks Ltd", data["Company"]);
			data["Platform"] = "V3";
			data["Branding"] = "PRO";
			// Each test screen is filled in (1 in each box, the first choice of each list, the first
			// radio button) and left with Next.
			Func<Control, IEnumerable<Control>> all = null;
			all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
			Timer screens = WorkScreens("Core.MetalDetection", f =>
			{
				foreach (Control c in all(f).Where(c => c.Visible && c.Enabled))
				{
					if (c is TextBox && c.Text == "")
						c.Text = "1";
					else if (c is ComboBox box && box.Text == "")
						box.SelectedItem = box.Items.Cast<object>().FirstOrDefault(i => i.ToString() != "");
					else if (c is RadioButton radio && radio.Name.EndsWith("1"))
						radio.Checked = true;
				}
				Click(f, "lblNext_Click");
			});
			Assert.AreEqual("Complete", data.Next());
			screens.Dispose();
			CollectionAssert.Contains(_seen, "ModSettings");
			CollectionAssert.Contains(_seen, "ProductValues");
			string id = Utilities.cr.CertificateReportID;
			Click(Form1.getForm("CertEnd"), "lblSave_Click");
			CertificateReport stored = CertificateReport.getCertificateReport(id);
			Assert.AreEqual("MD", stored.ReportType);
			Assert.AreEqual("", stored.Status);
			// Factory settings, functional checks and checklist of a V3 PRO Valvimex detector: 13 rows.
			Assert.AreEqual(13, stored.ReportMetalDetectionFields.MetalDetectionData.Count);
			Assert.AreEqual("V3", stored.ReportMetalDetectionFields.Platform);
		}

		[Test]
		public void TitratorCertificateRunsTheTitratorWorkflow()
		{
			NewCertificate form = ShowNewCertificate();
			TechnicianTitratorList.DeleteTitratorList();
			TechnicianTitratorList.AddTitratorList(new[] { "DLTx" });
			bool cancelled = false;
			_dialogs.Tick += (s, e) =>
			{
				Form selection = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f is Titrator.CertModelSelection);
				if (selection != null && !cancelled)
				{
					cancelled = true;
					selection.BeginInvoke((Action)(() => Click(selection, "lblCancel_Click")));
				}
			};
			form.StartCertificate(IndexOf(form, NewCertificate.TITRATOR), "");
			// The titrator texts are loaded, the models come from the technician's titrator list and
			// the new titrator report is cancelled.
			Assert.IsTrue(Titrator.Utils._stringHash.ContainsKey("H_CCT"));
			CollectionAssert.AreEqual(new[] { "DLTx" }, Utilities.AvailableCertificatesTitrators);
			Assert.IsTrue(Utilities.tr.Cancelled);
			Assert.IsTrue(form.IsDisposed);
			Assert.IsTrue(Form1.getForm("Main").Visible);
		}

		[Test]
		public void SuspendedCertificateResumesFromTheQueue()
		{
			// An ISO 17025 certificate (a workflow one, which can be suspended) with its as-found
			// shift test stored.
			string id = StoreReport("Suspended", "17025",
				new CertificateReport.ReportShiftTest { AsFound = true, ShiftRange = 1, ShiftTestType = "Square Corner", ShiftWeightsApplied = "55 g" });
			((CertQueue)Form1.getForm("CertQueue")).OpenCertificate(id, false);
			Assert.AreEqual("Resume", Utilities.GetStatus());
			Form data = Form1.getForm("CertData");
			Assert.IsTrue(data.Visible);
			Assert.AreEqual("X555001", Find<TextBox>(data, "txtSerial").Text);
			// Next goes on where it was suspended, at the as-left question (which a resume answers
			// Yes): the first screen shown is the as-left shift test, with the stored load; the
			// certificate is cancelled there.
			string first = null, load = null;
			Timer screens = WorkScreens("Core", f =>
			{
				if (f.DialogResult != DialogResult.None)
					return;
				first = first ?? f.Name + (Utilities.IsAsLeft ? " AL" : " AF");
				load = load ?? f.Controls.Find("txtWeightsApplied", true).FirstOrDefault()?.Text;
				Click(f, "lblCancel_Click");
			});
			Click(data, "lblNext_Click");
			screens.Dispose();
			Assert.AreEqual("CertEccentricityNAIND AL", first);
			Assert.AreEqual("55", load);
			Assert.IsTrue(Form1.getForm("Main").Visible);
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
			// The Astea stand-in's order SV1002 of the OS user root.
			Form astea = Form1.getForm("Astea");
			astea.Show();
			DataGridView orders = Find<DataGridView>(astea, "dtgWorkOrders");
			orders.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "SV1002").Selected = true;
			Click(astea, "btnCertificate_Click");
			NewCertificate form = (NewCertificate)Form1.getForm("NewCertificate");
			Assert.IsTrue(form.Visible);
			form.StartCertificate(0, "Synerex Alnolor");
			Form data = Form1.getForm("CertData");
			data.Show();
			Assert.AreEqual("SV1002", Find<TextBox>(data, "txtWorkOrder").Text);
			Assert.AreEqual("X555001", Find<TextBox>(data, "txtSerial").Text);
			Assert.AreEqual("Acme Pharma", Find<TextBox>(data, "txtCompany").Text);
			// The order's device is a known one, so its data is there for Next.
			Assert.AreEqual("XPE 205", Find<TextBox>(data, "txtModel").Text);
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

		/// <summary>
		/// Two certificates of each state machine in one run: the screens of the first ones are
		/// disposed once dropped, so Mono's finalizer, which fails on them and ends the process,
		/// finds none.
		/// </summary>
		[Test]
		public void DroppedScreensAreDisposed()
		{
			List<Form> first = new List<Form>();
			EventHandler note = (s, e) => first.AddRange(Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Assembly != typeof(Form).Assembly).Except(first).ToList());
			_dialogs.Tick += note;
			for (int i = 0; i < 2; i++)
			{
				NewWeighingCertificateIsSaved();
				WeightSet.DeleteWeightSet("WS-W-" + _tech);
				SuspendedCertificateResumesFromTheQueue();
				NewMetalDetectionCertificateOpensItsData();
				NewThermalCertificateOpensThermalData();
				TitratorCertificateRunsTheTitratorWorkflow();
				_dialogs.Tick -= note;
			}
			CollectionAssert.IsEmpty(first.Where(f => !f.IsDisposed).Select(f => f.GetType().Name));
			first.Clear();
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// A metal-detection certificate edited from the queue: the edit's update stores the visit
		/// reference but not the platform and branding, so these are locked; the edit reason's pick
		/// list is disposed once read.
		/// </summary>
		[Test]
		public void MetalDetectionEditLocksWhatItDoesNotStore()
		{
			CertificateReport cr = new CertificateReport { ReportType = "MD", DeviceSerialNumber = "MD350-0421", DeviceModel = "MD 350", CustomerLocationNumber = "100500",
				CustomerName = "Dale Snacks Ltd", CustomerAddress1 = "Mill Road", CalibrationDate = DateTime.Now, NextCalibrationDate = DateTime.Now.AddYears(1) };
			cr.ReportMetalDetectionFields.Platform = "V3";
			cr.setCertificateReportID();
			Assert.IsTrue(cr.add());
			List<Form> picks = new List<Form>();
			// The pick list is noted before it is answered.
			_dialogs.Tick -= AnswerDialogs;
			_dialogs.Tick += (s, e) => picks.AddRange(Application.OpenForms.Cast<Form>().Where(f => f is Core.PickList).Except(picks).ToList());
			_dialogs.Tick += AnswerDialogs;
			((CertQueue)Form1.getForm("CertQueue")).OpenCertificate(cr.CertificateReportID, false);
			MDCertData data = (MDCertData)Form1.getForm("MDCertData");
			Assert.IsFalse(Find<TextBox>(data, "txtPlatform").Enabled || Find<TextBox>(data, "txtBranding").Enabled);
			data["VisitReference"] = "VR-77";
			Click(data, "btnSave_Click");
			Assert.AreEqual("VR-77", CertificateReport.getCertificateReport(cr.CertificateReportID).ReportMetalDetectionFields.VisitReferenceNumber);
			Assert.IsTrue(picks.Single().IsDisposed);
		}
	}
}
