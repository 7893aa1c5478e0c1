/*
 * Drives a sequence of billing forms as a list-based state machine held entirely in static fields,
 * so only one billing session exists at a time. ResetScreens starts a session: it rebuilds the
 * list with the first two screens, resets the order counters and builds a new MetBill with
 * gathered and padded certificate dates. The Add methods append more forms, and the Display
 * methods move a cursor through the list and show the form at it. Parts and service totals are
 * kept alongside as static values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DataAccess;

namespace MC2
{
    public class MetBillStates
    {
        private const int MAX_SCREENS = 5;

        private static int _position = 0;

        private static double _partsTotal = 0;
        private static double _serviceTotal = 0;

        public static int _deviceOrder = 1;
        public static int _partOrder = 1;

        private static MetBillScreen1 _screen1;
        private static MetBillScreen2 _screen2;
        private static MetBillScreen2 _screen2Device;
        private static MetBillScreen3 _screen3;
        private static MetBillScreen4 _screen4;

        // state machine
        private static List<Form> stateMachine = new List<Form>();
        /// <summary>
        /// Minus one means no screen has been shown yet, so the first DisplayNextScreen lands on
        /// index 0.
        /// </summary>
        private static int _iterator = -1;
        private static string[] _certificateReportID;

        // Global
        public static DataAccess.MetBill _metbill;

        public MetBillStates()
        {
        }

        public static double PartsTotal
        {
            set { _partsTotal = value; }
            get { return _partsTotal; }
        }

        public static double ServiceTotal
        {
            set { _serviceTotal = value; }
            get { return _serviceTotal; }
        }

        // Reset function
        public static void ResetScreens(string[] certificateReportID)
        {
            // Must run before any Display call, since it recreates the list the cursor indexes
            // into; the array must not be null because its Length is read.
            _iterator = -1;
            stateMachine = new List<Form>();
            _certificateReportID = certificateReportID;
           
            MetBillStates._deviceOrder = 1;
            MetBillStates._partOrder = 1;

            // An empty array builds the first screen without an ID; otherwise the first ID is
            // passed in.
            if (certificateReportID.Length == 0)
            {
                stateMachine.Add(new MetBillScreen1());
            }
            else
            {
                stateMachine.Add(new MetBillScreen1(certificateReportID[0]));
            }
           
           stateMachine.Add(new MetBillScreen2(certificateReportID));

            #region Create MetBill and Add Dates
            _metbill = new DataAccess.MetBill();
            for (int i = 0; i < certificateReportID.Length; i++)
            {
                if (DataAccess.TitratorReport.IsTitratorReport(certificateReportID[i]))
                {
                    // Dates are compared by their Date part, so reports calibrated on the same day
                    // at different times add one entry.
                    if (!_metbill.CertificateDates.Contains(DataAccess.TitratorReport.GetTitratorReport(certificateReportID[i]).CalibrationDate.Date))
                    {
                        _metbill.CertificateDates.Add(DataAccess.TitratorReport.GetTitratorReport(certificateReportID[i]).CalibrationDate.Date);
                    }
                }
                else
                {

                    if (!_metbill.CertificateDates.Contains(DataAccess.CertificateReport.getCertificateReport(certificateReportID[i]).CalibrationDate.Date))
                    {
                        _metbill.CertificateDates.Add(DataAccess.CertificateReport.getCertificateReport(certificateReportID[i]).CalibrationDate.Date);
                    }
                }
            }

            // Brings the list to exactly two entries: no dates gets two placeholders, one date
            // gets one.
            if (_metbill.CertificateDates.Count < 2)
            {
                _metbill.CertificateDates.Add(new DateTime(9999, 9, 9));//Defaults if not certificate report
                if (_metbill.CertificateDates.Count < 2)
                {
                    _metbill.CertificateDates.Add(new DateTime(9999, 9, 9));
                }
            }
            else if (_metbill.CertificateDates.Count > 2)
            {
                int total = _metbill.CertificateDates.Count;
                // For 3 dates, mod is (25 - 3) + 2 = 24, giving 27 entries; for 25 dates, mod is
                // 25 + 2 = 27, giving 52.
                int mod = (25 - total % 25) + 2;

                total++;
                if (mod != 0)
                {
                    for (int i = 0; i < mod; i++)
                    {
                        _metbill.CertificateDates.Add(new DateTime(9999, 9, 9));
                    }
                }
            }
            #endregion
        }


        // Display next screen
        public static void DisplayNextScreen()
        {
            // The cursor advances before showing, so a screen must already be added at the next
            // index or the list indexer throws.
            _iterator++;
           
            stateMachine[_iterator].Show();
        }

        public static void AddDeviceScreen()
        {
            stateMachine.Add(new MetBillScreen2(_certificateReportID));
        }

        public static void AddPartScreen()
        {
            stateMachine.Add(new MetBillScreen3());
        }

        public static void AddEndScreen()
        {
            stateMachine.Add(new MetBillScreen4());
        }

        public static void DisplayPreviousScreen()
        {
            _iterator--;
            // Stepping back from the first screen stays on it instead of going negative.
            if (_iterator < 0)
            {
                _iterator = 0;
            }
            stateMachine[_iterator].Show();
        }
    }
}
