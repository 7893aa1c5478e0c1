/*
 * NUnit fixture that drives the ARM static facade end to end against a seeded data store and a DSM
 * web service on local port 18080. A one-time setup picks the configuration folder, installs the
 * proxy for the whole fixture, and launches the service itself only when nothing answers. The
 * tests share state. NUnit runs tests that have an Order first, in ascending order, and unordered
 * tests after them. So TECH01, set up in Order(1), is then signed in, read and set up again by
 * later tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using DSMInterface;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Client.DSM.Facade;
using NUnit.Framework;

namespace ObdaNex.Tests
{
	/// <summary>
	/// The jobs of the DSM interface through its ARM facade, against the ISFS store seeded from ISFSData.xml and
	/// the DSM server stand-in (started by .ci/run on port 18080, or here when nothing answers there).
	/// </summary>
	[TestFixture]
	public class DSMInterfaceTests
	{
		/// <summary>
		/// Set only when this fixture launched the service itself, so teardown kills just that
		/// process; it stays null when an external service already answered.
		/// </summary>
		private Process _server;

		[OneTimeSetUp]
		public void StartStore()
		{
			// Local user, rights and transfer files go to a fresh folder: the running stand-ins' one, which the DSM responder serves.
			string standins = Environment.GetEnvironmentVariable("STANDIN_DATA");
			// Without STANDIN_DATA, each run gets its own temp folder, named with a 32-hex-digit
			// GUID ("N" format without dashes).
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", standins != null ? Path.Combine(standins, "xdg") : Path.Combine(Path.GetTempPath(), "dsm-tests-" + Guid.NewGuid().ToString("N")));
			// Installed once for the fixture; the tool proxy in ToolIsSetReadyAndNotReady is built
			// from this same Proxy.Current.
			Proxy.Current = DsmFacade.CreateProxy(Path.Combine(TestContext.CurrentContext.TestDirectory, "ISFSData.xml"));
			// Any WebException here, whether a refused connection or an HTTP error status, counts
			// as no service and leads to a launch; a successful response body is discarded.
			try { new WebClient().DownloadString("http://127.0.0.1:18080/DSMService.asmx"); }
			catch (WebException)
			{
				// Resolved relative to the test output directory, two levels up.
				string dll = Path.Combine(TestContext.CurrentContext.TestDirectory, "../../stubs/WebServices/bin/WebServices.dll");
				// A fresh GUID-named data folder, so each launched service starts without files
				// from earlier runs.
				string data = Path.Combine(Path.GetTempPath(), "dsm-server-" + Guid.NewGuid().ToString("N"));
				// Paths are quoted so spaces keep each one a single argument; UseShellExecute
				// false starts dotnet directly.
				_server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port 18080 --data \"" + data + "\"") { UseShellExecute = false });
				// A fixed three-second wait with no readiness check; later tests assume the
				// service is up by then.
				System.Threading.Thread.Sleep(3000);
			}
		}

		[OneTimeTearDown]
		public void StopServer()
		{
			// Only a process started by StartStore is killed.
			if (_server != null) _server.Kill();
		}

		[Test, Order(1)]
		public void FirstTimeSetupRegistersTechnicianWithRights()
		{
			Assert.IsFalse(ARM.IsSTMConfigured("TECH01"));
			Assert.IsTrue(ARM.SetupSynerexUser("TECH01", "jsmith", "Calib-2026", "CORP"), ARM.GetErrorDetails());
			// Checked with lower-case "tech01", so the test requires the configuration lookup to
			// ignore case.
			Assert.IsTrue(ARM.IsSTMConfigured("tech01"));
			Assert.AreEqual(30, ARM.GetAuthenticationTimeSpan("TECH01", ServiceTools.ObdaNex));
		}

		[Test, Order(2)]
		public void SignInIsCheckedByTheServer()
		{
			// Only the prefix "2.2" of the error text is checked, not the whole message.
			Assert.IsFalse(ARM.IsSynerexUserAuthenticated("TECH01", "jsmith", "wrong", "CORP", ServiceTools.ObdaNex));
			StringAssert.StartsWith("2.2", ARM.GetErrorDetails());
			Assert.IsTrue(ARM.IsSynerexUserAuthenticated("TECH01", "jsmith", "Calib-2026", "CORP", ServiceTools.ObdaNex), ARM.GetErrorDetails());
			// A successful server sign-in must leave this password accepted by
			// IsCachedPasswordValid.
			Assert.IsTrue(ARM.IsCachedPasswordValid("TECH01", "Calib-2026"));
			// Compared against local DateTime.Now with one minute of slack.
			Assert.That(ARM.GetLastTimeAuthenticated("TECH01", ServiceTools.ObdaNex), Is.EqualTo(DateTime.Now).Within(TimeSpan.FromMinutes(1)));
		}

		[Test, Order(2)]
		public void DisabledTechnicianCannotSetUp()
		{
			// The set-up must fail with a "2.3" prefix and leave GONE01 unconfigured.
			Assert.IsFalse(ARM.SetupSynerexUser("GONE01", "gone", "old", "CORP"));
			StringAssert.StartsWith("2.3", ARM.GetErrorDetails());
			Assert.IsFalse(ARM.IsSTMConfigured("GONE01"));
		}

		[Test, Order(3)]
		public void UserInformationAndRightsComeFromTheRightsFile()
		{
			// Reads data written by the Order(1) set-up of TECH01, hence Order(3).
			var info = ARM.GetUserInformation("TECH01");
			Assert.AreEqual("SP100", info.DefaultServiceProvider);
			// AreEqual is order-sensitive: territories must come back North, then South.
			CollectionAssert.AreEqual(new[] { "North", "South" }, info.ServiceProviders.Select(x => x.ServiceTerritory));
			Assert.IsFalse(info.IsDistributor);
			Assert.AreEqual("true", ARM.GetDRMServiceToolElementByViewName("TECH01", ServiceTools.ObdaNex, "Certificates", "Edit"));
			// A tool without rights yields a document whose root element is named Error, not a
			// null.
			Assert.AreEqual("Error", ARM.GetDRM("TECH01", ServiceTools.Insite).DocumentElement.Name);
		}

		[Test, Order(3)]
		public void ExternalTechnicianSetsUpWithTheEmailedCode()
		{
			// The first call, with the wrong code "000000", must fail and still leave "482913"
			// accepted by the next call.
			Assert.IsFalse(ARM.SetupNonSynerexUser("DIST07", "Fresh-Pass1", "000000"));
			Assert.IsTrue(ARM.SetupNonSynerexUser("DIST07", "Fresh-Pass1", "482913"), ARM.GetErrorDetails());
			Assert.IsTrue(ARM.IsNonSynerexUserAuthenticated("DIST07", "Fresh-Pass1", ServiceTools.ObdaNex), ARM.GetErrorDetails());
			Assert.IsTrue(ARM.GetUserInformation("DIST07").IsDistributor);
		}

		[Test]
		public void ModelsComeWithConfigurationsAndTestLimits()
		{
			Model model = ARM.GetModel("BBA 236");
			Assert.AreEqual("Weighing", model.ModelType);
			ConfigurationWeighing config = model.ConfigurationWeighings.Single(x => x.Configuration == "60kg x 10g");
			Assert.AreEqual(60m, config.Capacity1);
			Assert.AreEqual("III", config.Class);
			Assert.AreEqual(0.02m, config.Sensitivity.Tolerance);
			Assert.AreEqual("Rectangular", config.Eccentricity.PlatterShape);
			Assert.AreEqual(10m, config.Linearity.Increment);
			Assert.AreEqual(10, config.Repeatability.Points);
			// NUnit compares the sequences element by element, so 20 must come before 30.
			Assert.AreEqual(new[] { 20, 30 }, config.TemperatureList.Select(x => x.TargetTemp));
			Assert.AreEqual(1, ARM.GetModelWeighingConfiguration("BBA 236", "30/60kg x 5/10g").ConfigurationWeighings.Count);
			// A model name paired with a manufacturer it is not listed under gives null.
			Assert.IsNull(ARM.GetModel("BBA 236", "Kerndl"));
		}

		[Test]
		public void ManufacturersAndModelsAreListedByModelType()
		{
			// AreEquivalent ignores order, unlike the exact-order AreEqual on GetModelListByGODOT
			// below.
			CollectionAssert.AreEquivalent(new[] { "Synerex Alnolor", "Kerndl" }, ARM.GetManufacturerList("Weighing"));
			CollectionAssert.AreEquivalent(new[] { "BBA 236", "XPE 205" }, ARM.GetModelListByManufacturer("Synerex Alnolor", "Weighing"));
			CollectionAssert.AreEqual(new[] { "XPE 205" }, ARM.GetModelListByGODOT());
		}

		[Test, Order(2)]
		public void CustomersAndDevicesAreFound()
		{
			CollectionAssert.AreEquivalent(new[] { "100200", "100300" }, ARM.GetCustomersByPartialName("acme").Select(x => x.CustomerID));
			CollectionAssert.AreEquivalent(new[] { "100200", "100400" }, ARM.GetCustomersAssociatedWithDevice("B123456").Select(x => x.CustomerID));
			// A second set-up (another sign-in) adds no territory twice.
			Assert.IsTrue(ARM.SetupSynerexUser("TECH01", "jsmith", "Calib-2026", "CORP"), ARM.GetErrorDetails());
			// The repeated set-up above must not duplicate territories; Single() on
			// ServiceTerritories throws if 100200 has zero or several.
			Customer customer = ARM.GetCustomerByID("100200");
			Assert.AreEqual("Leeds", customer.City);
			Assert.AreEqual("SP100", customer.ServiceTerritories.Single().ServiceProviderID);
			Device device = ARM.GetDevicesByCustomerID("100200").Single();
			Assert.AreEqual("BBA 236", device.ModelName);
			Assert.AreEqual("C-17", device.DeviceConfigurationWeighingData.CellID);
			// An unknown device on a known customer gives null, not an exception.
			Assert.IsNull(ARM.GetDevice("100200", "NOPE"));
		}

		[Test]
		public void ServiceEventWithTasksIsAddedAndCancelled()
		{
			// SequenceNumber 77 is the key ServiceEvent.Get(77) uses to read this event back.
			var evnt = new ServiceEvent { EventName = "Calibration", File = "X555001-recal.pdf", Result = true, TechnicianID = "TECH01", SequenceNumber = 77 };
			evnt.ServiceTasks = new[] { "Test Step: Sensitivity As Found", "Test Step: Sensitivity As Left" }.Select(x => new ServiceTask { TaskName = x, TimeStamp = DateTime.Now, Result = true }).ToList();
			Assert.IsTrue(ARM.AddServiceEvent("100300", "X555001", evnt));
			ServiceEvent stored = ServiceEvent.Get(77);
			CollectionAssert.AreEqual(new[] { "Test Step: Sensitivity As Found", "Test Step: Sensitivity As Left" }, stored.ServiceTasks.Select(x => x.TaskName));

			// A "Cancel Event" for the same File must remove the earlier Calibration for that file
			// and be stored itself.
			Assert.IsTrue(ARM.AddServiceEvent("100300", "X555001", new ServiceEvent { EventName = "Cancel Event", File = "X555001-recal.pdf" }));
			var events = ServiceEvent.Get("100300", "X555001");
			Assert.IsFalse(events.Any(x => x.EventName == "Calibration" && x.File == "X555001-recal.pdf"));
			Assert.IsTrue(events.Any(x => x.EventName == "Cancel Event"));
		}

		[Test]
		public void ServiceEventOfUnknownTypeIsNotStored()
		{
			// The string overload takes an event type name; the unknown "Repainting" must return
			// false and store nothing.
			Assert.IsFalse(ARM.AddServiceEvent("100200", "B123456", "Repainting"));
			Assert.IsFalse(ServiceEvent.Get("100200", "B123456").Any(x => x.EventName == "Repainting"));
		}

		[Test]
		public void ActivityIsWrittenToTheLog()
		{
			// The GUID makes the marker unique, so Single finds exactly this entry even with log
			// rows from earlier runs.
			string marker = "login " + Guid.NewGuid();
			ARM.WriteActivity(ServiceTools.ObdaNex, marker, "MitaRa", false);
			// A 300-character message is expected back with 249 characters, read via logs.Last(),
			// which assumes the newest entry comes last.
			ARM.WriteActivity(ServiceTools.ObdaNex, new string('x', 300), "MitaRa", true);
			var logs = ActivityLog.GetActivityLogs();
			Assert.AreEqual("MitaRa", logs.Single(x => x.Message == marker).AreaOccurred);
			Assert.AreEqual(249, logs.Last().Message.Length);
		}

		[Test]
		public void ToolIsSetReadyAndNotReady()
		{
			// Reads the tool's stored readiness directly through the proxy, bypassing ARM.
			var tools = Proxy.Current.Factory.CreateProxy<IServiceToolProcess>();
			Assert.IsTrue(ARM.SetServiceToolReadiness(ServiceTools.ObdaNex, false, "Certificates in queue"));
			var readiness = tools.Call(x => x.GetServiceToolByName("ObdaNex")).Readiness;
			Assert.IsFalse(readiness.Ready);
			Assert.AreEqual("Certificates in queue", readiness.Message);
			// Resets the tool to Ready with a null message, so other runs do not see it left not
			// ready.
			ARM.SetServiceToolReadiness(ServiceTools.ObdaNex, true, null);
			Assert.IsTrue(tools.Call(x => x.GetServiceToolByName("ObdaNex")).Readiness.Ready);
		}

		[Test]
		public void QueuedFileIsUploadedByTheDsmAndDownloadedBack()
		{
			string folder = Path.Combine(Path.GetTempPath(), "dsm-files-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "B123456.pdf"), "certificate");
			// Needs the service that StartStore found or launched.
			Assert.IsTrue(ARM.IsDSMConnected());
			ARM.AddFileToUploadQueue(ServiceTools.ObdaNex, Path.Combine(folder, "B123456.pdf"), "Certificates");
			Assert.IsTrue(ARM.StartDSMTransfers());
			// The queue must already be empty when StartDSMTransfers returns.
			CollectionAssert.IsEmpty(ARM.GetListOfQueuedFiles(ServiceTools.ObdaNex));
			// The remote path is the queue folder name plus the file name; the back subfolder is
			// not created here, so the download must create it.
			Assert.IsTrue(ARM.DownloadSpecificFile(ServiceTools.ObdaNex, Path.Combine(folder, "back"), "Certificates\\B123456.pdf"));
			Assert.AreEqual("certificate", File.ReadAllText(Path.Combine(folder, "back", "B123456.pdf")));
			// A file missing on the server makes the download return false.
			Assert.IsFalse(ARM.DownloadSpecificFile(ServiceTools.ObdaNex, folder, "Certificates\\NOPE.pdf"));
		}
	}
}
