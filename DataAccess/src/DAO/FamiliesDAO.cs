/*
 * Reads and writes rows of the Families table, where each row is keyed by a Family name and holds
 * one bit column per option. Each method builds a SQL string by concatenation and passes it to
 * RunCommand on the shared MC2DAO instance. The reads copy the first result table into a Families
 * object or a string array. String values go inside single quotes with each quote doubled, and
 * booleans become the literals 1 and 0. A failure inside a method's try block is caught there,
 * written to the audit log under an error number for that operation, and shown in a modal message
 * box instead of being rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace DataAccess.DAO
{
    public class FamiliesDAO
    {
        /// <summary>
        /// Returns defaults with every option true when no row matches or the query fails.
        /// </summary>
        public static Families getFamily(string family)
        {
            // Created before the query, so the caller gets this object back whether no row matches
            // or the query fails.
            Families thisFamily = new Families();
            try
            {
                // A null name becomes an empty string, and each single quote is doubled so the
                // name stays one SQL literal; for example Lab's becomes 'Lab''s'.
                string sql = "SELECT * FROM Families WHERE Family = '" + (family ?? "").Replace("'", "''") + "'";

                DataSet dataSet = MC2DAO.GetMC2DAO().RunCommand(sql);
                // If RunCommand returned null, this access throws and the catch reports error 525.
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        // Only the first matching row is read; if several rows share the name, the
                        // rest are ignored.
                        DataRow dataRow = dataTable.Rows[0];
                        // The casts throw on a NULL column; the catch then returns the object with
                        // the options read so far.
                        thisFamily.StabilityDetector = (bool)dataRow["ASD"];
                        thisFamily.AutoZero = (bool)dataRow["AutoZero"];
                        thisFamily.DeltaDisplay = (bool)dataRow["DeltaDisplay"];
                        thisFamily.Doorway = (bool)dataRow["Doorway"];
                        thisFamily.Environment = (bool)dataRow["Environment"];
                        thisFamily.InnerDraftShield = (bool)dataRow["InnerDraftShield"];
                        thisFamily.IntegrationTime = (bool)dataRow["IntegrationTime"];
                        thisFamily.Range = (bool)dataRow["Range"];
                        thisFamily.Readability = (bool)dataRow["Readability"];
                        thisFamily.RepeatabilityAdapter = (bool)dataRow["RepeatabilityAdapter"];
                        // The Waag option maps to the ScalesPan column, and VibrationAdapter and
                        // WeighingProcessAdapter map to the Vibration and WeighingProcess columns.
                        thisFamily.Waag = (bool)dataRow["ScalesPan"];
                        thisFamily.ShelfDraftShield = (bool)dataRow["ShelfDraftShield"];
                        thisFamily.ValueRelease = (bool)dataRow["ValueRelease"];
                        thisFamily.VibrationAdapter = (bool)dataRow["Vibration"];
                        thisFamily.WeighingMode = (bool)dataRow["WeighingMode"];
                        thisFamily.WeighingProcessAdapter = (bool)dataRow["WeighingProcess"];
                        // Readabilityd and ReadabilityFine are read last; if either column is
                        // absent, the lookup by name throws and the options set above are kept.
                        thisFamily.Readabilityd = (bool)dataRow["Readabilityd"];
                        thisFamily.ReadabilityFine = (bool)dataRow["ReadabilityFine"];
                    }
                }
            }
            catch (Exception e)
            {
                // Error 525 is also used by GetAllFamilyNames, so the number alone does not tell
                // which read failed; the full exception text is appended to tell them apart.
                string error = "Error 525: " + e.ToString();
                AuditLog thisLog = new AuditLog();
                thisLog.Message = error;
                thisLog.MessageNumber = 525;
                // The audit entry is written before the dialog, so it is recorded while the modal
                // box waits for the user.
                thisLog.add("FamiliesDAO", true);
                MessageBox.Show(error, "Error");
            }

            return (thisFamily);
        }

        /// <summary>
        /// Names come back in whatever order the database returns the rows, because the query has
        /// no ORDER BY.
        /// </summary>
        public static string[] GetAllFamilyNames()
        {
            // Starts as an empty array, so a failure before the table is read still returns a
            // non-null result.
            string[] familyNames = new string[0];
            try
            {
                // Every column is selected although only Family is read; a NULL Family throws and
                // ends in the error path.
                string sql = "SELECT * FROM Families";

                DataSet dataSet = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    // The array is sized to the row count, so no rows gives an empty array, never
                    // null. On failure the array keeps whatever names were filled in before the
                    // error.
                    familyNames = new string[dataTable.Rows.Count];
                    if (dataTable.Rows.Count > 0)
                    {
                        // Row i fills slot i, so the array and the table stay aligned; a Family
                        // value that is not a string fails the cast.
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                            familyNames[i] = (string)dataTable.Rows[i]["Family"];
                    }
                }
            }
            catch (Exception e)
            {
                string error = "Error 525: " + e.ToString();
                AuditLog thisLog = new AuditLog();
                thisLog.Message = error;
                thisLog.MessageNumber = 525;
                thisLog.add("FamiliesDAO", true);
                MessageBox.Show(error, "Error");
            }

            return (familyNames);
        }

        /// <summary>
        /// Booleans are written as 1 and 0 for bit columns. The Family name is inserted with the
        /// options.
        /// </summary>
        public static bool addFamily(Families thisFamily)
        {
            bool added = true;

            try
            {
                // The values must follow the column list order, which differs here from getFamily
                // and updateFamilies (Readabilityd, ReadabilityFine, then Readability). Adding an
                // option means adding a column name and a value at matching positions. The Family
                // value is escaped the same way as in getFamily.
                string sql = "INSERT INTO Families (Family, ASD, Autozero, DeltaDisplay, Doorway, Environment, InnerDraftShield, IntegrationTime, Range, " +
                "RepeatabilityAdapter, Readabilityd, ReadabilityFine, Readability, ScalesPan, ShelfDraftShield, ValueRelease, Vibration, WeighingMode, WeighingProcess) " +
                "VALUES ('" + (thisFamily.Family ?? "").Replace("'", "''") + "', " +
                (thisFamily.StabilityDetector ? "1" : "0") + ", " +
                (thisFamily.AutoZero ? "1" : "0") + ", " +
                (thisFamily.DeltaDisplay ? "1" : "0") + ", " +
                (thisFamily.Doorway ? "1" : "0") + ", " +
                (thisFamily.Environment ? "1" : "0") + ", " +
                (thisFamily.InnerDraftShield ? "1" : "0") + ", " +
                (thisFamily.IntegrationTime ? "1" : "0") + ", " +
                (thisFamily.Range ? "1" : "0") + ", " +
                (thisFamily.RepeatabilityAdapter ? "1" : "0") + ", " +
                (thisFamily.Readabilityd ? "1" : "0") + ", " +
                (thisFamily.ReadabilityFine ? "1" : "0") + ", " +
                (thisFamily.Readability ? "1" : "0") + ", " +
                (thisFamily.Waag ? "1" : "0") + ", " +
                (thisFamily.ShelfDraftShield ? "1" : "0") + ", " +
                (thisFamily.ValueRelease ? "1" : "0") + ", " +
                (thisFamily.VibrationAdapter ? "1" : "0") + ", " +
                (thisFamily.WeighingMode ? "1" : "0") + ", " +
                (thisFamily.WeighingProcessAdapter ? "1" : "0") + ")";

                // The returned DataSet is ignored, so only an exception counts as a failure, and
                // the catch reports it as error 524.
                MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception e)
            {
                string error = "Error 524: " + e.ToString();
                AuditLog thisLog = new AuditLog();
                thisLog.Message = error;
                thisLog.MessageNumber = 524;
                thisLog.add("FamiliesDAO", true);
                // Returns true even when the insert failed, because added is never set to false.
                MessageBox.Show(error, "Error");
            }

            return (added);
        }

        /// <summary>
        /// Finds the row by Family and rewrites every option column. The Family column itself is
        /// never changed, so renaming needs another statement. A name with no matching row updates
        /// nothing, and no exception is raised for that case.
        /// </summary>
        public static bool updateFamilies(Families thisFamily)
        {
            bool added = true;

            try
            {
                // Booleans are written as 1 and 0 for bit columns.
                string sql = "UPDATE Families SET " +
                "ASD = " + (thisFamily.StabilityDetector ? "1" : "0") +
                ", AutoZero = " + (thisFamily.AutoZero ? "1" : "0") +
                ", DeltaDisplay = " + (thisFamily.DeltaDisplay ? "1" : "0") +
                ", Doorway = " + (thisFamily.Doorway ? "1" : "0") +
                ", Environment = " + (thisFamily.Environment ? "1" : "0") +
                ", InnerDraftShield = " + (thisFamily.InnerDraftShield ? "1" : "0") +
                ", IntegrationTime = " + (thisFamily.IntegrationTime ? "1" : "0") +
                ", Range = " + (thisFamily.Range ? "1" : "0") +
                ", Readability = " + (thisFamily.Readability ? "1" : "0") +
                ", ReadabilityFine = " + (thisFamily.ReadabilityFine ? "1" : "0") +
                ", Readabilityd = " + (thisFamily.Readabilityd ? "1" : "0") +
                ", RepeatabilityAdapter = " + (thisFamily.RepeatabilityAdapter ? "1" : "0") +
                ", ScalesPan = " + (thisFamily.Waag ? "1" : "0") +
                ", ShelfDraftShield = " + (thisFamily.ShelfDraftShield ? "1" : "0") +
                ", ValueRelease = " + (thisFamily.ValueRelease ? "1" : "0") +
                ", Vibration = " + (thisFamily.VibrationAdapter ? "1" : "0") +
                ", WeighingMode = " + (thisFamily.WeighingMode ? "1" : "0") +
                ", WeighingProcess = " + (thisFamily.WeighingProcessAdapter ? "1" : "0") +
                " WHERE Family = '" + (thisFamily.Family ?? "").Replace("'", "''") + "'";

                // As in addFamily, the result of the command is not inspected.
                MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception e)
            {
                // Error 523 marks update failures, separate from 524 for inserts and 525 for
                // reads.
                string error = "Error 523: " + e.ToString();
                AuditLog thisLog = new AuditLog();
                thisLog.Message = error;
                thisLog.MessageNumber = 523;
                thisLog.add("FamiliesDAO", true);
                MessageBox.Show(error, "Error");
            }

            return (added);
        }
    }
}
