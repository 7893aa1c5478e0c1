using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;
using NUnit.Framework;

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
		}

		private static void Start(string type)
		{
			Utilities.cr = new CertificateReport { CertificateReportID = "MT" + Guid.NewGuid().ToString("N").Substring(0, 8), ReportType = type, DeviceUnitOfMeasure = "g" };
			Utilities._workingDevice = new Device { UnitOfMeasure = "g" };
			Utilities._workingModel = new Model();
			Utilities.SetStatus("");
			Utilities.SetRange(1);
			Utilities._stateMachineConditionHash.Clear();
			Utilities._stateMachinePerformAsFound = true;
			Utilities._stateMachinePerformAsLeft = false;
			Utilities.WorkingCertificate = Utilities.LoadCertificates("Config.xml").Cast<Certificate>().Single(c => c.CertificateName == type);
			StateMachine.ResetAlreadyLaunchedFlag();
		}

		/// <summary>Runs the workflow call while the technician gives the answers in turn.</summary>
		private string Run(Func<string> launch, params object[] answers)
		{
			_shown.Clear();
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
				FieldInfo field = f.GetType().GetField(flag, BindingFlags.Instance | BindingFlags.NonPublic);
				if (field != null)
					field.SetValue(f, true);
			}
			if (answer is string)
			{
				((RadioButton)f.Controls.Find(answer.Equals("AsLeft") ? "rdoYes" : answer.Equals("Finish") ? "rdoNo" : "rdoSuspend", true).Single()).Checked = true;
				f.GetType().GetMethod("lblNext_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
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
	}
}
