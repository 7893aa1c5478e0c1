/*
 * Holds one change record against a certificate report and saves it through EditTableDAO, which
 * inserts it as one row.
 */
using System;
using DataAccess.DAO;

namespace DataAccess
{
    public class EditTable
    {
        /// <summary>
        /// EditID is not set here and is not written by the insert.
        /// </summary>
        public int EditID;
        public string CertificateReportID = "";
        public string Item = "";
        public string Value = "";
        /// <summary>
        /// The timestamp is taken when the object is built, so AddEditTable records the creation
        /// time.
        /// </summary>
        public DateTime TimeStamp = DateTime.Now;

        ///<summary>
        ///Records a change of an item on the given certificate report.
        ///</summary>
        public static void AddEditTable(string certificateReportID, string item, string val)
        {
            var editTable = new EditTable
                                {
                                    CertificateReportID = certificateReportID,
                                    Item = item,
                                    Value = val
                                };
            // The bool result is dropped, since the DAO already reports failures itself.
            editTable.add();
        }

        public bool add()
        {
            return EditTableDAO.addEditTable(this);
        }
    }
}
