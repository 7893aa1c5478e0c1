/*
 * Maps rows of the WeightSet table to WeightSet objects and writes those objects back, sending
 * every statement through the shared MC2DAO instance from GetMC2DAO. The four readers use the same
 * column-to-field mapping. Each starts from a default object or a zero-length array, and that is
 * what it returns when nothing matches or an error stops it partway. The writers return bool: Add
 * and Update count a non-null RunCommand result as success, Delete counts only the absence of an
 * exception, and Inactivate returns true on every path. Text is quoted by doubling apostrophes,
 * and dates go through the Utilities formatting helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using Utilities = DSMUtilities.Utilities;

namespace DataAccess.DAO
{
    /// <summary>
    /// Builds SQL text by concatenation and runs it through MC2DAO. Errors are logged to the audit
    /// log, shown in a message box and swallowed, so callers get defaults instead of exceptions.
    /// </summary>
    public class WeightSetDAO
    {
        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal, e.g. O'Neil becomes
        /// O''Neil. A null input stays null, which concatenates as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks up one row by WeightSetID and copies its columns into a new WeightSet; the
        /// WeightSet class forwards its GetWeightSet straight to this method.
        /// </summary>
        public static WeightSet GetWeightSet(int weightSetID)
        {
            // Created before the try block, so every exit path returns this object, filled or not.
            WeightSet thisWeightSet = new WeightSet();
            try
            {
               // The ID is an int, so concatenation emits only digits and needs no quoting or
               // escaping; 42 gives "... WHERE WeightSetID = 42".
               string sqlCommand = "SELECT * FROM WeightSet WHERE WeightSetID = " + weightSetID;
                // If RunCommand hands back null, reading results.Tables throws, and the catch
                // returns the default object after logging.
                DataSet results = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);

                // No table or no row leaves the default object with WeightSetID 0; callers such as
                // WeightSet.update rely on this to detect a missing set.
                if (results.Tables.Count > 0)
                {
                    DataTable weightSetTable = results.Tables[0];
                    if (weightSetTable.Rows.Count > 0)
                    {
                        // Only the first row is read; any further rows in the result are ignored.
                        DataRow weightSetRow = weightSetTable.Rows[0];
                        // Direct casts throw on DBNull; the throw lands in the catch and returns a
                        // partly filled object.
                        thisWeightSet.WeightSetID = (int)weightSetRow["WeightSetID"];
                        thisWeightSet.WeightSetNumber = (string)weightSetRow["WeightSetNumber"];
                        thisWeightSet.WeightClassType = (string)weightSetRow["WeightClassType"];
                        thisWeightSet.NISTTraceabilityNumber = (string)weightSetRow["NISTTraceabilityNumber"];
                        thisWeightSet.CalibrationDate = (DateTime)weightSetRow["CalibrationDate"];
                        thisWeightSet.CalibratedBy = (string)weightSetRow["CalibratedBy"];
                        thisWeightSet.CalibrationDueDate = (DateTime)weightSetRow["CalibrationDueDate"];
                        thisWeightSet.ActiveWeightSet = (bool)weightSetRow["ActiveWeightSet"];
                        thisWeightSet.DefaultSelected = (bool)weightSetRow["DefaultSelected"];
                        thisWeightSet.CertificateNumber = (string)weightSetRow["CertificateNumber"];
                        thisWeightSet.ClassOIML = (string)weightSetRow["ClassOIML"];
                        thisWeightSet.Description = (string)weightSetRow["Description"];
                        thisWeightSet.Description2 = (string)weightSetRow["Description2"];
                        thisWeightSet.Description3 = (string)weightSetRow["Description3"];
                        thisWeightSet.DataSource = (string)weightSetRow["DataSource"];
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() carries the exception type, message and stack trace, so the log
                // entry and the box show all three.
                string AuditErrorMessage = "Error 505: " + ex.ToString();
                AuditLog log = new AuditLog() { Message = AuditErrorMessage, MessageNumber = 505 };
                // The source string "WeighSetDAO" is used by every handler in this class, so audit
                // entries from here share that exact text.
                log.add("WeighSetDAO", true);
                // The message box is modal, so the calling thread waits until the user closes it
                // before the default object is returned.
                MessageBox.Show(AuditErrorMessage, "Error");
            }
            return thisWeightSet;
        }

        /// <summary>
        /// Looks up a set by its WeightSetNumber text instead of the numeric key; WeightSet.update
        /// uses it to decide between insert and update.
        /// </summary>
        public static WeightSet GetWeightSetByWeightSetNumber(string weightSetNumber)
        {
            WeightSet thisWeightSet = new WeightSet();
            try
            {
               // The N prefix makes the literal Unicode so non-ASCII set numbers compare
               // correctly.
               string sqlCommand = "SELECT * FROM WeightSet WHERE WeightSetNumber = N'" + EscapeSql(weightSetNumber) + "'";
                // As in GetWeightSet, a null DataSet surfaces as an exception in the catch, not as
                // a null return.
                DataSet results = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);

                if (results.Tables.Count > 0)
                {
                    DataTable weightSetTable = results.Tables[0];
                    if (weightSetTable.Rows.Count > 0)
                    {
                        // If several rows share the number, the first row the query returns wins,
                        // and the rest are ignored.
                        DataRow weightSetRow = weightSetTable.Rows[0];
                        thisWeightSet.WeightSetID = (int)weightSetRow["WeightSetID"];
                        thisWeightSet.WeightSetNumber = (string)weightSetRow["WeightSetNumber"];
                        thisWeightSet.WeightClassType = (string)weightSetRow["WeightClassType"];
                        thisWeightSet.NISTTraceabilityNumber = (string)weightSetRow["NISTTraceabilityNumber"];
                        thisWeightSet.CalibrationDate = (DateTime)weightSetRow["CalibrationDate"];
                        thisWeightSet.CalibratedBy = (string)weightSetRow["CalibratedBy"];
                        thisWeightSet.CalibrationDueDate = (DateTime)weightSetRow["CalibrationDueDate"];
                        thisWeightSet.ActiveWeightSet = (bool)weightSetRow["ActiveWeightSet"];
                        thisWeightSet.DefaultSelected = (bool)weightSetRow["DefaultSelected"];
                        thisWeightSet.CertificateNumber = (string)weightSetRow["CertificateNumber"];
                        thisWeightSet.ClassOIML = (string)weightSetRow["ClassOIML"];
                        thisWeightSet.Description = (string)weightSetRow["Description"];
                        thisWeightSet.Description2 = (string)weightSetRow["Description2"];
                        thisWeightSet.Description3 = (string)weightSetRow["Description3"];
                        thisWeightSet.DataSource = (string)weightSetRow["DataSource"];
                    }
                }
            }
            catch (Exception ex)
            {
                // Error number 504 marks the by-number lookup in the audit log, apart from 505 for
                // the by-ID lookup.
                string AuditErrorMessage = "Error 504: " + ex.ToString();
                AuditLog log = new AuditLog() { Message = AuditErrorMessage, MessageNumber = 504 };
                log.add("WeighSetDAO", true);
                MessageBox.Show(AuditErrorMessage, "Error");
            }
            return thisWeightSet;            
        }

        /// <summary>
        /// Returns one WeightSet per row whose ActiveWeightSet bit is set, in the order the query
        /// returns them.
        /// </summary>
        public static WeightSet[] GetActiveWeightSets()
        {
            // The zero-length default means callers get an empty array, not null, when the table
            // is empty or the query fails early.
            WeightSet[] thisWeightSet = new WeightSet[0];
            try
            {
                // The literal 1 compares against the bit column, so only rows marked active are
                // returned; inactive ones are those cleared by InactivateWeightSet.
                string sqlCommand = "SELECT * FROM WeightSet WHERE  ActiveWeightSet = 1";
                DataSet results = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);

                if (results.Tables.Count > 0)
                {
                    DataTable weightSetTable = results.Tables[0];
                    // The array is sized to the row count up front; three rows give a
                    // three-element array before any row is read.
                    int count = weightSetTable.Rows.Count;
                    // If a row throws during the loop, the array is returned with null entries
                    // after the failing index.
                    thisWeightSet = new WeightSet[count];
                    for (int index = 0; index < count; index++)
                    {
                        // Each element is created just before its fields are copied, so an
                        // exception leaves the current element partly filled and the later ones
                        // null.
                        thisWeightSet[index] = new WeightSet();
                        DataRow weightSetRow = weightSetTable.Rows[index];
                        thisWeightSet[index].WeightSetID = (int)weightSetRow["WeightSetID"];
                        thisWeightSet[index].WeightSetNumber = (string)weightSetRow["WeightSetNumber"];
                        thisWeightSet[index].WeightClassType = (string)weightSetRow["WeightClassType"];
                        thisWeightSet[index].NISTTraceabilityNumber = (string)weightSetRow["NISTTraceabilityNumber"];
                        thisWeightSet[index].CalibrationDate = (DateTime)weightSetRow["CalibrationDate"];
                        thisWeightSet[index].CalibratedBy = (string)weightSetRow["CalibratedBy"];
                        thisWeightSet[index].CalibrationDueDate = (DateTime)weightSetRow["CalibrationDueDate"];
                        thisWeightSet[index].ActiveWeightSet = (bool)weightSetRow["ActiveWeightSet"];
                        thisWeightSet[index].DefaultSelected = (bool)weightSetRow["DefaultSelected"];
                        thisWeightSet[index].CertificateNumber = (string)weightSetRow["CertificateNumber"];
                        thisWeightSet[index].ClassOIML = (string)weightSetRow["ClassOIML"];
                        thisWeightSet[index].Description = (string)weightSetRow["Description"];
                        thisWeightSet[index].Description2 = (string)weightSetRow["Description2"];
                        thisWeightSet[index].Description3 = (string)weightSetRow["Description3"];
                        thisWeightSet[index].DataSource = (string)weightSetRow["DataSource"];
                    }
                }
            }
            catch (Exception ex)
            {
                // Error number 503 identifies a failure while reading the active sets.
                string AuditErrorMessage = "Error 503: " + ex.ToString();
                AuditLog log = new AuditLog() { Message = AuditErrorMessage, MessageNumber = 503 };
                log.add("WeighSetDAO", true);
                MessageBox.Show(AuditErrorMessage, "Error");
            }
            return thisWeightSet;
        }
        /// <summary>
        /// Returns every row, active or not, with the same per-row mapping and the same
        /// partial-array behavior on a failing row as GetActiveWeightSets.
        /// </summary>
        public static WeightSet[] GetAllWeightSets()
        {
            WeightSet[] thisWeightSet = new WeightSet[0];
            try
            {
                // No WHERE clause, so the result holds the whole table; WeightSet.getAllWeightSets
                // uses this for its snapshot and conversion passes.
                string sqlCommand = "SELECT * FROM WeightSet";
                DataSet results = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);

                if (results.Tables.Count > 0)
                {
                    DataTable weightSetTable = results.Tables[0];
                    int count = weightSetTable.Rows.Count;
                    thisWeightSet = new WeightSet[count];
                    for (int index = 0; index < count; index++)
                    {
                        thisWeightSet[index] = new WeightSet();
                        DataRow weightSetRow = weightSetTable.Rows[index];
                        thisWeightSet[index].WeightSetID = (int)weightSetRow["WeightSetID"];
                        thisWeightSet[index].WeightSetNumber = (string)weightSetRow["WeightSetNumber"];
                        thisWeightSet[index].WeightClassType = (string)weightSetRow["WeightClassType"];
                        thisWeightSet[index].NISTTraceabilityNumber = (string)weightSetRow["NISTTraceabilityNumber"];
                        thisWeightSet[index].CalibrationDate = (DateTime)weightSetRow["CalibrationDate"];
                        thisWeightSet[index].CalibratedBy = (string)weightSetRow["CalibratedBy"];
                        thisWeightSet[index].CalibrationDueDate = (DateTime)weightSetRow["CalibrationDueDate"];
                        thisWeightSet[index].ActiveWeightSet = (bool)weightSetRow["ActiveWeightSet"];
                        thisWeightSet[index].DefaultSelected = (bool)weightSetRow["DefaultSelected"];
                        thisWeightSet[index].CertificateNumber = (string)weightSetRow["CertificateNumber"];
                        thisWeightSet[index].ClassOIML = (string)weightSetRow["ClassOIML"];
                        thisWeightSet[index].Description = (string)weightSetRow["Description"];
                        thisWeightSet[index].Description2 = (string)weightSetRow["Description2"];
                        thisWeightSet[index].Description3 = (string)weightSetRow["Description3"];
                        thisWeightSet[index].DataSource = (string)weightSetRow["DataSource"];
                    }
                }
            }
            catch (Exception ex)
            {
                // Error number 502 identifies a failure while reading all sets.
                string AuditErrorMessage = "Error 502: " + ex.ToString();
                AuditLog log = new AuditLog() { Message = AuditErrorMessage, MessageNumber = 502 };
                log.add("WeighSetDAO", true);
                MessageBox.Show(AuditErrorMessage, "Error");
            }
            return thisWeightSet;
        }

        /// <summary>
        /// Returns false when the insert fails or throws; a throw is also logged and shown.
        /// </summary>
        public static bool AddWeightSet(WeightSet thisWeightSet)
        {
            // Stays true unless RunCommand returns null or the catch runs.
            bool result = true;
            try
            {
                // In the statement built next, fields passed through EscapeSql can be null and
                // load as empty literals, while fields with an inline Replace throw on null and
                // take the catch path. WeightSetID is not in the column list, so the database
                // supplies it.
                CultureInfo cul = CultureInfo.CurrentCulture;
                // The date-format prefix from GetDateFormat runs in the same batch, so the
                // formatted date literals are read in the expected order.
                string sqlCommand = Utilities.GetDateFormat() +
                    "INSERT INTO WeightSet (WeightSetNumber, WeightClassType, NISTTraceabilityNumber, CalibrationDate, CalibratedBy, CalibrationDueDate, ActiveWeightSet, DefaultSelected, CertificateNumber, ClassOIML, DataSource, Description, Description2, Description3) " +
                                    " VALUES (N'" + thisWeightSet.WeightSetNumber.Replace("'", "''") + "', '" + EscapeSql(thisWeightSet.WeightClassType) +
                                    "', N'" + thisWeightSet.NISTTraceabilityNumber.Replace("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(thisWeightSet.CalibrationDate) + "', '" + EscapeSql(thisWeightSet.CalibratedBy) + 
                                    "', '" + Utilities.GetFormattedSQLDateTime(thisWeightSet.CalibrationDueDate) + "', " + (thisWeightSet.ActiveWeightSet ? "1" : "0") + 
                                    ", " + (thisWeightSet.DefaultSelected ? "1" : "0") + 
                                    ", '" + thisWeightSet.CertificateNumber.Replace("'", "''") + "', N'" + EscapeSql(thisWeightSet.ClassOIML) +
                                       "', '" + EscapeSql(thisWeightSet.DataSource) + "', N'" + thisWeightSet.Description.Replace("'", "''") + "', N'" + thisWeightSet.Description2.Replace("'", "''") + "', N'" + thisWeightSet.Description3.Replace("'", "''") + "')";
                // Any non-null DataSet counts as success, even one with no tables, because an
                // INSERT returns no rows.
                result = MC2DAO.GetMC2DAO().RunCommand(sqlCommand) != null;

            }
            catch (Exception ex)
            {
                // Error number 501 is also used by DeleteWeightSet below, so the exception text in
                // the message tells the two apart.
                string AuditErrorMessage = "Error 501: " + ex.ToString();
                AuditLog log = new AuditLog() { Message = AuditErrorMessage, MessageNumber = 501 };
                log.add("WeighSetDAO", true);
                MessageBox.Show(AuditErrorMessage, "Error");
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Removes the set and its mass rows in one batch by number; returns false only if the
        /// batch throws.
        /// </summary>
        public static bool DeleteWeightSet(string weightSetName)
        {
            try
            {
                // Both DELETE statements go in one command string separated by semicolons. A
                // number that matches no rows deletes nothing and still reaches the true return.
                // The same escaping is applied to each copy of the name.
                string sqlCommand = "DELETE FROM WeightSet WHERE WeightSetNumber= N'" + EscapeSql(weightSetName) + "'; " +
                                    "DELETE FROM ConventionalMassLookup WHERE WeightSetNumber= N'" + EscapeSql(weightSetName) + "';";
                // The value returned by RunNonQueryCommand is not inspected, so only an exception
                // turns the result to false.
                MC2DAO.GetMC2DAO().RunNonQueryCommand(sqlCommand);

            }
            catch (Exception ex)
            {
                // Same error number 501 as AddWeightSet; the stack trace in the message shows
                // which method failed.
                string AuditErrorMessage = "Error 501: " + ex.ToString();
                AuditLog log = new AuditLog() { Message = AuditErrorMessage, MessageNumber = 501 };
                log.add("WeighSetDAO", true);
                MessageBox.Show(AuditErrorMessage, "Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Matches by WeightSetID, so a set whose number was changed is still found. Like
        /// AddWeightSet, it returns false on failure.
        /// </summary>
        public static bool UpdateWeightSet(WeightSet thisWeightSet)
        {
            // Same success rule as AddWeightSet: true unless RunCommand returns null or the catch
            // runs.
            bool result = true;
            try
            {
                CultureInfo cul = CultureInfo.CurrentCulture;
                // The SET list writes every mapped field, including WeightSetNumber, so a renamed
                // set keeps its ID. A WeightSetID with no matching row changes nothing in the
                // table. Fields using an inline Replace throw on null, as in AddWeightSet.
                string sqlCommand = Utilities.GetDateFormat() +
                    "UPDATE WeightSet SET WeightSetNumber = N'" + thisWeightSet.WeightSetNumber.Replace("'", "''") + "', WeightClassType = '" + EscapeSql(thisWeightSet.WeightClassType) +
                    "', NISTTraceabilityNumber = N'" + thisWeightSet.NISTTraceabilityNumber.Replace("'", "''") 
                                     + "', CalibrationDate = '" + Utilities.GetFormattedSQLDateTime(thisWeightSet.CalibrationDate) + "', CalibratedBy = '"
                                     + EscapeSql(thisWeightSet.CalibratedBy) + "', CalibrationDueDate = '" + Utilities.GetFormattedSQLDateTime(thisWeightSet.CalibrationDueDate) + "', ActiveWeightSet = " + (thisWeightSet.ActiveWeightSet ? "1" : "0")
                                     + ", DefaultSelected = " + (thisWeightSet.DefaultSelected ? "1" : "0") + ", CertificateNumber = '" + thisWeightSet.CertificateNumber.Replace("'", "''") + "', ClassOIML = N'" + EscapeSql(thisWeightSet.ClassOIML)
                                     + "', Description = N'" + thisWeightSet.Description.Replace("'", "''") + "', Description2 = N'" + thisWeightSet.Description2.Replace("'", "''") + "', Description3 = N'" + thisWeightSet.Description3.Replace("'", "''") + "', DataSource = '" 
                                                            + EscapeSql(thisWeightSet.DataSource) + "'  WHERE WeightSetID = " + thisWeightSet.WeightSetID;
                // A non-null DataSet is taken as success whether or not any row was actually
                // changed.
                result = MC2DAO.GetMC2DAO().RunCommand(sqlCommand) != null;

            }
            catch (Exception ex)
            {
                // Error number 500 is shared with InactivateWeightSet below.
                string AuditErrorMessage = "Error 500: " + ex.ToString();
                AuditLog log = new AuditLog() { Message = AuditErrorMessage, MessageNumber = 500 };
                log.add("WeighSetDAO", true);
                MessageBox.Show(AuditErrorMessage, "Error");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Matches by WeightSetNumber, not by WeightSetID, so only the number on the passed object
        /// matters here.
        /// </summary>
        public static bool InactivateWeightSet(WeightSet thisWeightSet)
        {
            // result is never reassigned, so the method returns true even when the update throws
            // and the catch runs.
            bool result = true;
            try
            {
              // Deactivation also clears DefaultSelected, so an inactive set is never left as the
              // default.
              string sqlCommand = "UPDATE WeightSet SET ActiveWeightSet = 0, DefaultSelected = 0  WHERE WeightSetNumber = N'" + EscapeSql(thisWeightSet.WeightSetNumber) + "'";
                // The returned DataSet is not checked; a number that matches no rows changes
                // nothing.
                MC2DAO.GetMC2DAO().RunCommand(sqlCommand);

            }
            catch (Exception ex)
            {
                // Error number 500 is the same as for UpdateWeightSet; the stack trace in the
                // message tells them apart.
                string AuditErrorMessage = "Error 500: " + ex.ToString();
                AuditLog log = new AuditLog() { Message = AuditErrorMessage, MessageNumber = 500 };
                log.add("WeighSetDAO", true);
                MessageBox.Show(AuditErrorMessage, "Error");
            }
            return result;
        }
    }
}
