/*
 * Integration tests that drive the data-access classes against a live SQL Server and a locally
 * seeded back-end store, and check what each class writes and reads back. A one-time setup
 * installs the back-end proxy, and each test starts from the same technician sign-in. Most tests
 * create rows under fresh random keys, read them back through the class under test, and then
 * delete them. Where a class gives no way to read a table, the raw Query helper reads it. Tests
 * that change shared seed rows store a per-run unique value, so a match proves that this run wrote
 * it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DataAccess;
using ISFS.Service.Proxy;
using NUnit.Framework;

namespace DataAccess.Tests
{
    // The jobs of the data layer, through its own classes, against the SQL Server stand-in that
    // .ci/run starts on 127.0.0.1:14330 (App.config).
    [TestFixture]
    public class DataAccessTests
    {
        /// <summary>
        /// Builds a key of "T" plus the first 10 hex digits of a new GUID, 11 characters in all.
        /// Each run gets keys that no earlier run used, so rows left behind by a failed test cannot
        /// collide with new ones.
        /// </summary>
        static string NewId()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// Runs once, before any test, and sets the static Proxy.Current that every later call
        /// shares. The XML path is resolved against the test output directory, so the seed file
        /// must be copied there.
        /// </summary>
        [OneTimeSetUp]
        public void StartStore()
        {
            // The DSM back end (ISFS) works on its local store, seeded from ISFSData.xml.
            Proxy.Current = ISFS.Client.DSM.Facade.DsmFacade.CreateProxy(Path.Combine(TestContext.CurrentContext.TestDirectory, "ISFSData.xml"));
        }

        /// <summary>
        /// Runs before each test, because some tests switch the technician ID (to TECH01 or a fresh
        /// ID). Without this reset, a later test would act as whoever ran last.
        /// </summary>
        [SetUp]
        public void SignIn()
        {
            Utilities.SetTechnicianID("TECH1");
            Utilities.SetStatus("");
        }

        [Test]
        public void WeighingCertificateIsSavedReadUpdatedAndDeleted()
        {
            // Fills one entry of each measurement array, so that add and update must round-trip
            // every child table and not just the header.
            CertificateReport cr = new CertificateReport();
            cr.CertificateReportID = NewId();
            cr.ReportType = "BCC";
            cr.CalibrationDate = DateTime.Today;
            cr.NextCalibrationDate = DateTime.Today.AddYears(1);
            // The apostrophe checks that text containing a quote survives the insert and the read
            // unchanged.
            cr.CustomerName = "O'Brien Labs";
            cr.DeviceSerialNumber = "B123";
            cr.ModelMaxCapacity1 = "220 g";
            cr.LinearityArray[0] = new CertificateReport.ReportLinearity { AsFound = true, LinearityNumberOfPoints = 2, LinearityWeightApplied1 = "100 g", LinearityReading1 = "100.0002 g" };
            cr.RepeatabilityArray[0] = new CertificateReport.ReportRepeatability { AsFound = true, ReferenceWeight = "200 g", RepeatabilityLoaded1 = "200.0001" };
            cr.ShiftTestArray[0] = new CertificateReport.ReportShiftTest { AsFound = true, ShiftRange = 1, ShiftCenter1 = "100.0000" };
            // A span with AsFound false is still one stored entry. The count check below expects
            // exactly one non-null span, so reading back must not create extra slots.
            cr.SpanArray[0] = new CertificateReport.ReportSpan { AsFound = false, Range = 1, Order = 0 };
            Assert.That(cr.add(), Is.True);

            CertificateReport read = CertificateReport.getCertificateReport(cr.CertificateReportID);
            Assert.That(read.CustomerName, Is.EqualTo("O'Brien Labs"));
            Assert.That(read.LinearityArray[0].LinearityReading1, Is.EqualTo("100.0002 g"));
            Assert.That(read.RepeatabilityArray[0].RepeatabilityLoaded1, Is.EqualTo("200.0001"));
            Assert.That(read.ShiftTestArray[0].ShiftCenter1, Is.EqualTo("100.0000"));
            Assert.That(read.SpanArray.Count(s => s != null), Is.EqualTo(1));

            read.CustomerName = "Harbour Pharma";
            read.LinearityArray[0].LinearityReading1 = "99.9998 g";
            // Changes one header field and one child field, so the update must write both the
            // report row and its linearity rows.
            Assert.That(read.update(), Is.True);
            CertificateReport updated = CertificateReport.getCertificateReport(cr.CertificateReportID);
            Assert.That(updated.CustomerName, Is.EqualTo("Harbour Pharma"));
            Assert.That(updated.LinearityArray[0].LinearityReading1, Is.EqualTo("99.9998 g"));

            Assert.That(updated.delete(), Is.True);
            // The test expects getCertificateReport on a deleted ID to return an object rather
            // than null, with a different ID. That result is how a missing report is detected
            // here.
            Assert.That(CertificateReport.getCertificateReport(cr.CertificateReportID).CertificateReportID, Is.Not.EqualTo(cr.CertificateReportID));
        }
        [Test]
        public void RepeatabilityOfASecondRangeAddedLaterIsStored()
        {
            // Only slot 0 is filled at first, so the stored report has a single repeatability row
            // for range 0.
            CertificateReport cr = new CertificateReport { CertificateReportID = NewId(), ReportType = "BCC", CalibrationDate = DateTime.Today, NextCalibrationDate = DateTime.Today.AddYears(1) };
            cr.RepeatabilityArray[0] = new CertificateReport.ReportRepeatability { AsFound = true, Range = 0, ReferenceWeight = "200 g", RepeatabilityLoaded1 = "200.0001" };
            Assert.That(cr.add(), Is.True);

            // The technician goes on to the second range of the balance.
            CertificateReport read = CertificateReport.getCertificateReport(cr.CertificateReportID);
            // Slot 1 did not exist when the report was added. The update must therefore insert
            // this new child row, not only rewrite the rows it read.
            read.RepeatabilityArray[1] = new CertificateReport.ReportRepeatability { AsFound = true, Range = 1, ReferenceWeight = "2 kg", RepeatabilityLoaded1 = "2.00001" };
            Assert.That(read.update(), Is.True);

            CertificateReport updated = CertificateReport.getCertificateReport(cr.CertificateReportID);
            // EquivalentTo ignores order, so the check holds however the rows come back, as long
            // as exactly these two weights are stored.
            Assert.That(updated.RepeatabilityArray.Where(r => r != null).Select(r => r.ReferenceWeight), Is.EquivalentTo(new[] { "200 g", "2 kg" }));
            updated.delete();
        }

        static DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.GetConnectionString()))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        [Test]
        public void OimlBandsOfAClassIIBalanceFollowItsVerificationInterval()
        {
            // Class II, e = 0.01 g, Max 220 g: 0.5 e up to 5000 e, 1 e up to 20000 e, 1.5 e above.
            CertificateReport cr = new CertificateReport { ModelClass = "II", e1 = "0.01", ModelMaxCapacity1 = "220 g" };
            // Worked example: e = 0.01 g, so 5000 e = 50 g and 20000 e = 200 g. The bands are
            // therefore 0 to 50, 50 to 200 and 200 to the 220 g Max. The third band's tolerance of
            // 1.5 e is 0.015.
            cr.AddOIMLBanding();
            Assert.That(new[] { cr.OIMLBandingArray[0].EndRange, cr.OIMLBandingArray[1].EndRange, cr.OIMLBandingArray[2].EndRange }, Is.EqualTo(new[] { 50.0, 200.0, 220.0 }).Within(1e-9));
            Assert.That(cr.OIMLBandingArray[1].StartRange, Is.EqualTo(50.0).Within(1e-9));
            Assert.That(double.Parse(cr.OIMLBandingArray[2].Tolerance), Is.EqualTo(0.015).Within(1e-12));
            // An empty fourth slot shows that exactly three bands were produced for this balance.
            Assert.That(cr.OIMLBandingArray[3], Is.Null);
        }

        [Test]
        public void WeighingCertificateIsUploadedToDataXAndRemovedLocally()
        {
            // TECH01 is a DataX user of the web-service stand-in; the stored password is encrypted.
            Config config = Config.getConfig("TECH01");
            // The password is stored encrypted, so the upload path must decrypt it before it signs
            // in.
            config.Password = Utilities.Encrypt("Calib-2026");
            // The test expects getConfig for an unknown ID to return an object with another
            // TechnicianID. That decides between updating the existing row and adding a new one,
            // so the test can be rerun.
            if (config.TechnicianID == "TECH01")
                config.update();
            else
            {
                config.TechnicianID = "TECH01";
                config.add();
            }
            // The upload acts for the signed-in technician, so that user is switched to the one
            // whose config was just written.
            Utilities.SetTechnicianID("TECH01");
            CertificateReport cr = new CertificateReport { CertificateReportID = NewId(), ReportType = "BCC", CalibrationDate = DateTime.Today, NextCalibrationDate = DateTime.Today.AddYears(1) };
            cr.RepeatabilityArray[0] = new CertificateReport.ReportRepeatability { AsFound = true, ReferenceWeight = "200 g" };
            Assert.That(cr.add(), Is.True);

            Assert.That(CertificateReport.getCertificateReport(cr.CertificateReportID).sendCertificate(), Is.True);
            // After a successful send, the report can no longer be read locally by its ID. That is
            // how the local removal is checked.
            Assert.That(CertificateReport.getCertificateReport(cr.CertificateReportID).CertificateReportID, Is.Not.EqualTo(cr.CertificateReportID));
        }

        [Test]
        public void TitratorReportIsSavedReadAndDeleted()
        {
            TitratorReport tr = new TitratorReport();
            tr.CertificateReportID = NewId();
            tr.SerialNumber = "T70-0815";
            tr.Model = "T70";
            tr.CompanyName = "Acme Pharma";
            tr.CalibrationDate = DateTime.Today;
            tr.NextCalibrationDate = DateTime.Today.AddYears(1);
            // One amp sensor is enough to prove that the child rows are written with the report.
            tr.AmpSensorArray.Add(new TitratorReport.ReportAmpSensor { Order = 1, ChipID = "C-9", SensorInput1 = "1.02" });
            Assert.That(tr.add(), Is.True);

            // IsTitratorReport is checked both before and after Delete, so it must reflect the
            // current table state.
            Assert.That(TitratorReport.IsTitratorReport(tr.CertificateReportID), Is.True);
            TitratorReport read = TitratorReport.GetTitratorReport(tr.CertificateReportID);
            Assert.That(read.SerialNumber, Is.EqualTo("T70-0815"));
            // The sensor array hands back its items without their type, so the cast is needed to
            // read SensorInput1.
            Assert.That(((TitratorReport.ReportAmpSensor)read.AmpSensorArray[0]).SensorInput1, Is.EqualTo("1.02"));

            Assert.That(read.Delete(), Is.True);
            Assert.That(TitratorReport.IsTitratorReport(tr.CertificateReportID), Is.False);
        }

        [Test]
        public void TitratorReportKeepsTheConductivitySensorMpe()
        {
            TitratorReport tr = new TitratorReport();
            tr.CertificateReportID = NewId();
            tr.SerialNumber = "T70-0815";
            tr.Model = "T70";
            tr.CompanyName = "Acme Pharma";
            tr.CalibrationDate = DateTime.Today;
            tr.NextCalibrationDate = DateTime.Today.AddYears(1);
            // Only the conductivity array is filled, so the read below checks that MPE and ChipID
            // are stored for this sensor type on their own.
            tr.CondSensorArray.Add(new TitratorReport.ReportCondSensor { ChipID = "CS-4", MPE = "0.5" });
            Assert.That(tr.add(), Is.True);

            TitratorReport.ReportCondSensor read = (TitratorReport.ReportCondSensor)TitratorReport.GetTitratorReport(tr.CertificateReportID).CondSensorArray[0];
            Assert.That(read.MPE, Is.EqualTo("0.5"));
            Assert.That(read.ChipID, Is.EqualTo("CS-4"));
            // Delete is called on the original instance, which works because the report is keyed
            // by its CertificateReportID.
            tr.Delete();
        }

        [Test]
        public void DeviceAndCustomerJoinTheLocalRowsWithTheDsmStore()
        {
            // Serial X555001 at location 100300 comes from the seeded store. ModelName is read
            // from there, not from a local row.
            Device device = Device.GetDeviceBySerialNumberAndCustomer("X555001", "100300", "", "", false);
            Assert.That(device.ModelName, Is.EqualTo("XPE 205"));
            // NewId makes the memo unique to this run, so the equality check below proves this
            // save wrote it.
            device.Memo = "Bench 3, " + NewId();
            Assert.That(device.AddUpdate(), Is.True);
            Assert.That(Device.GetDeviceBySerialNumberAndCustomer("X555001", "100300", "", "", false).Memo, Is.EqualTo(device.Memo));

            Customer customer = Customer.getCustomerByLocation("100300");
            Assert.That(customer.Name, Is.EqualTo("Acme Pharma"));
            customer.Contact = "Dana " + NewId();
            // Contact is set to a unique value in the same way. The City check confirms that
            // fields from the seeded store still come through after the local update.
            Assert.That(customer.update(false, true), Is.True);
            Customer again = Customer.getCustomerByLocation("100300");
            Assert.That(again.Contact, Is.EqualTo(customer.Contact));
            Assert.That(again.City, Is.EqualTo("Bristol"));
        }

        [Test]
        public void ChangedDeviceDataStaysFlaggedWhenTheDeviceIsSavedAgain()
        {
            Device device = Device.GetDeviceBySerialNumberAndCustomer("X555001", "100300", "", "", false);
            // Setting the flag marks the device as changed, so the saves must carry it into the
            // stored row.
            device.DeviceObdaNexDataHasChanged = true;
            Assert.That(device.AddUpdate(), Is.True);
            // The second save updates the local record that the first one left.
            Assert.That(device.AddUpdate(), Is.True);
            // GetChangedDevices must report the device after both saves. The first save writes the
            // record and the second updates it.
            Assert.That(DataAccess.DAO.DeviceDAO.GetChangedDevices().Any(d => d.SerialNumber == "X555001"), Is.True);
            // Clears the flag again, so that this seeded device does not stay listed as changed
            // for other tests and runs.
            DataAccess.DAO.DeviceDAO.ClearDeviceDataHasChanged("X555001", "100300");
        }

        [Test]
        public void WeightSetAndItsConventionalMassesAreStored()
        {
            WeightSet set = new WeightSet();
            set.WeightSetNumber = NewId();
            set.WeightClassType = "E2";
            set.ClassOIML = "E2";
            set.ActiveWeightSet = true;
            set.CalibrationDate = DateTime.Today;
            set.CalibrationDueDate = DateTime.Today.AddYears(1);
            Assert.That(set.add(), Is.True);
            // Each conventional-mass row points at the set by its number. The set must therefore
            // be added first.
            new ConventionalMassLookup { WeightSetNumber = set.WeightSetNumber, Nominal = "100", Serial = "S1", WeightValue = 100.00002, Uncertainty = 0.00005, Order = 1 }.add();
            new ConventionalMassLookup { WeightSetNumber = set.WeightSetNumber, Nominal = "50", Serial = "S2", WeightValue = 49.99999, Uncertainty = 0.00003, Order = 2 }.add();

            Assert.That(WeightSet.getWeightSetByWeightSetNumber(set.WeightSetNumber).WeightClassType, Is.EqualTo("E2"));
            Assert.That(ConventionalMassLookup.GetAllCMV(set.WeightSetNumber).Length, Is.EqualTo(2));
            // 150 g is made of the set's 100 g and 50 g pieces.
            Assert.That(Utilities.GetWeightListWithUsedWeights(set.WeightSetNumber, 150), Is.EqualTo("100,50"));
            // Worked example: 100.00002 + 49.99999 = 150.00001, the sum of the conventional masses
            // of the named pieces.
            Assert.That(ConventionalMassLookup.GetWeightValue(set.WeightSetNumber, new[] { "100", "50" }), Is.EqualTo(150.00001).Within(1e-9));

            Assert.That(WeightSet.DeleteWeightSet(set.WeightSetNumber), Is.True);
            // Deleting the set must also remove its conventional-mass rows, which is why no lookup
            // rows remain.
            Assert.That(ConventionalMassLookup.GetAllCMV(set.WeightSetNumber).Length, Is.EqualTo(0));
        }

        [Test]
        public void ConventionalMassesOfGramWeightsAreGivenInKilograms()
        {
            WeightSet set = new WeightSet { WeightSetNumber = NewId(), WeightClassType = "F1", ClassOIML = "F1", ActiveWeightSet = true, CalibrationDate = DateTime.Today, CalibrationDueDate = DateTime.Today.AddYears(1) };
            Assert.That(set.add(), Is.True);
            new ConventionalMassLookup { WeightSetNumber = set.WeightSetNumber, Nominal = "20", Serial = "S1", WeightValue = 20.00015, CMV = "20.00015", Order = 1 }.add();
            new ConventionalMassLookup { WeightSetNumber = set.WeightSetNumber, Nominal = "2", Serial = "S2", WeightValue = 2.0003, CMV = "2.0003", Order = 2 }.add();

            // Worked example: 20.00015 g / 1000 = 0.02000015 kg. The result is a string, so no
            // digits may be lost to rounding or trailing zeros.
            Assert.That(ConventionalMassLookup.GetWeightValuePrecise(set.WeightSetNumber, new[] { "20" }, "kg"), Is.EqualTo("0.02000015"));
            // Worked example: 2.0003 g / 1000 = 0.0020003 kg.
            Assert.That(ConventionalMassLookup.GetWeightValuePrecise(set.WeightSetNumber, new[] { "2" }, "kg"), Is.EqualTo("0.0020003"));
            WeightSet.DeleteWeightSet(set.WeightSetNumber);
        }

        [Test]
        public void WeightSetKeepsItsEditWhenItsNumberIsChanged()
        {
            WeightSet set = new WeightSet { WeightSetNumber = NewId(), WeightClassType = "E2", ClassOIML = "E2", ActiveWeightSet = true, CalibrationDate = DateTime.Today, CalibrationDueDate = DateTime.Today.AddYears(1) };
            Assert.That(set.add(), Is.True);

            WeightSet edited = WeightSet.getWeightSetByWeightSetNumber(set.WeightSetNumber);
            // The key itself is changed before update. The test expects the row to be found under
            // the new number afterwards, with the new description.
            edited.WeightSetNumber = NewId();
            edited.Description = "Recalibrated";
            Assert.That(edited.update(), Is.True);
            Assert.That(WeightSet.getWeightSetByWeightSetNumber(edited.WeightSetNumber).Description, Is.EqualTo("Recalibrated"));
            // Deletes by the new number, which is the only one the row should now have.
            WeightSet.DeleteWeightSet(edited.WeightSetNumber);
        }

        [Test]
        public void ConfigAndTechnicianRowsAreStored()
        {
            string id = NewId();
            // The apostrophe in the last name checks that quoted text round-trips. MODivID 7 is
            // read again below through the report.
            Technician tech = new Technician { TechnicianID = id, FirstName = "Ann", LastName = "O'Hara", MODivID = 7 };
            Assert.That(tech.add(), Is.True);
            Assert.That(Technician.getTechnician(id).LastName, Is.EqualTo("O'Hara"));

            // With the counter starting at 41, the next report ID takes 42.
            Config config = new Config { TechnicianID = id, CertificateIDCntr = 41 };
            Assert.That(config.add(), Is.True);
            Utilities.SetTechnicianID(id);
            CertificateReport cr = new CertificateReport();
            // Reads the signed-in technician's config and technician rows, so SetTechnicianID must
            // come first.
            cr.setCertificateReportID();
            // The technician's counter moves on by one and is part of the report ID.
            Assert.That(cr.CertificateReportID, Does.StartWith(id + "-042-"));
            // The new counter value must be written back, or the next report would reuse the same
            // number.
            Assert.That(Config.getConfig(id).CertificateIDCntr, Is.EqualTo(42));
            Assert.That(cr.MODivID, Is.EqualTo(7));
        }

        [Test]
        public void EditHistoryRecordsChangedValues()
        {
            string id = NewId();
            EditTable.AddEditTable(id, "Linearity reading 1", "100.0002");
            // The row is read with raw SQL because no reader for this table is used here.
            Assert.That(Query("SELECT Value FROM EditTable WHERE CertificateReportID = @p0", id).Rows[0]["Value"], Is.EqualTo("100.0002"));

            // EditRemarks works on the static Utilities.cr, so a report with the test's ID has to
            // be set there first.
            Utilities.cr = new CertificateReport { CertificateReportID = id };
            Utilities.EditRemarks("AF Reading 1", "100.0002", "100.0003", false);
            Utilities.EditRemarks("AF Error 1", "0.0002", "0.0003", true);
            // Old and new values here are equal, so no remark is recorded for them. That is why
            // the count below is 2 and not 3.
            Utilities.EditRemarks("AF Reading 2", "50.0001", "50.0001", false);
            // Both changes are recorded; only the entered one waits for its reason.
            Assert.That(ReportEditRemarks.GetRemarksCount(id), Is.EqualTo(2));
            // The test expects the remark text in the form "label: old -> new".
            Assert.That(ReportEditRemarks.GetNewRemarks(id).Single().Remark, Is.EqualTo("AF Reading 1: 100.0002 -> 100.0003"));
        }

        [Test]
        public void MetBillIsStoredWithItsDevicesPartsAndDates()
        {
            MetBill bill = new MetBill { LocationID = "100300", CustomerName = "Acme Pharma", TechnicianID = "TECH1" };
            bill.DeviceArray.Add(new MetBill.MetBillDevice { Order = 1, SerialNumber = "X555001", Model = "XPE 205" });
            bill.PartArray.Add(new MetBill.MetBillPart { Order = 1, Quantity = 2, PartNumber = "P-17", Description = "Draft shield" });
            bill.CertificateDates.Add(DateTime.Today);
            // Add returns the new bill's ID, and the three child-table queries below are keyed by
            // it.
            int billID = bill.Add();
            Assert.That(billID, Is.GreaterThan(0));
            Assert.That(Query("SELECT SerialNumber FROM MetBillDevice WHERE MetBillID = @p0", billID).Rows[0]["SerialNumber"], Is.EqualTo("X555001"));
            Assert.That(Query("SELECT Quantity FROM MetBillPart WHERE MetBillID = @p0", billID).Rows[0]["Quantity"], Is.EqualTo(2));
            // CertificateDates holds only today's date, so the stored CertDate must compare equal
            // to it.
            Assert.That(Query("SELECT CertDate FROM MetBillCertDates WHERE MetBillID = @p0", billID).Rows[0]["CertDate"], Is.EqualTo(DateTime.Today));
        }

        [Test]
        public void AsteaWorkOrderIsReadForTheTechnician()
        {
            // The stand-in's Astea database holds open orders of the user the tests run as.
            WorkOrder order = WorkOrder.GetWorkOrder("SV1001");
            Assert.That(order.SerialNumber, Is.EqualTo("B123456"));
            Assert.That(order.CustomerName, Is.EqualTo("Acme Foods Ltd"));
            Assert.That(order.City, Is.EqualTo("Leeds"));
            // The list must include SV1002 and leave out SV1003, so it is filtered rather than
            // holding every order.
            Assert.That(WorkOrder.GetWorkOrders().Select(w => w.AsteaOrderID), Does.Contain("SV1002").And.Not.Contain("SV1003"));
        }
    }
}
