/*
 * Reads, replaces and deletes rows of the MetCal2Mapping table, keyed by serial number, by
 * building SQL text with single quotes doubled and running it through the shared MC2DAO instance.
 * Save deletes any row with the same serial number and inserts the object's current values in one
 * batch. The readers copy each column into a new MetCal2Mapping with direct casts.
 * GetCompletedMappings logs failures to the audit log and returns the array as it stood, while the
 * two GetMapping overloads swallow failures and return an object that keeps its default field
 * values.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using DataAccess;

namespace DataAccess.DAO
{
    /// <summary>
    /// No access modifier makes the class internal; code outside the assembly reaches it through
    /// the MetCal2Mapping wrappers.
    /// </summary>
    class MetCal2MappingDAO
    {
        /// <summary>
        /// Returns true whenever RunNonQueryCommand returns, because that method handles database
        /// errors itself; false comes only from exceptions raised here, such as a null
        /// SerialNumber.
        /// </summary>
        public static bool Delete(MetCal2Mapping mapping)
        {
            try
            {
                string commandString =
                    "DELETE FROM MetCal2Mapping WHERE SerialNumber = '" + mapping.SerialNumber.Replace("'", "''") + "'; ";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(commandString);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// As with Delete, database errors are handled inside RunNonQueryCommand, so true means the
        /// batch was sent, not that the insert succeeded.
        /// </summary>
        public static bool Save(MetCal2Mapping mapping)
        {
            System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                // Configuration is sent as an N-prefixed Unicode literal and the other text
                // columns as plain literals. Every string field goes through Replace, so a null
                // field makes the method return false before anything is sent.
                String commandString = Utilities.GetDateFormat() +
                                       "DELETE FROM MetCal2Mapping WHERE SerialNumber = '" + mapping.SerialNumber.Replace("'", "''") + "'; " +
                                       "INSERT INTO MetCal2Mapping (SerialNumber, OldModel, Manufacturer, NewModel, " +
                                       "UserDefined, DateMapped, Configuration, Capacities, DValues, EValues, Class, Range, UnitOfMeasure) " +
                                       " VALUES ('" +
                                        mapping.SerialNumber.Replace("'", "''") + "', '" +
                                        mapping.OldModel.Replace("'", "''") + "', '" +
                                        mapping.Manufacturer.Replace("'", "''") + "', '" +
                                        mapping.NewModel.Replace("'", "''") + "', " +
                                        (mapping.UserDefined ? "1" : "0") + ", '" +
                                        Utilities.GetFormattedSQLDateTime(mapping.DateMapped) + "', N'" +
                                        mapping.Configuration.Replace("'", "''") + "', '" +
                                        mapping.Capacities.Replace("'", "''") + "', '" + 
                                        mapping.DValues.Replace("'", "''") + "', '" + 
                                        mapping.EValues.Replace("'", "''") + "', '" +
                                        mapping.Class.Replace("'", "''") + "', '" +
                                        mapping.Range.Replace("'", "''") + "', '" +
                                        mapping.UnitOfMeasure.Replace("'", "''") + "'); ";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(commandString);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static MetCal2Mapping[] GetCompletedMappings()
        {
            // Starts as an empty array, so callers get a zero-length result, not null, when there
            // are no rows or the query fails.
            MetCal2Mapping[] mappings = new MetCal2Mapping[0];

            try
            {
                string commandString =
                     "SELECT * FROM MetCal2Mapping WHERE Manufacturer <> ''";

                // After a failure RunCommand returns null, ds.Tables then throws into the catch
                // below, and the empty array is returned.
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(commandString);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        // The array is sized to the row count before it is filled, so if a cast
                        // fails partway, the later slots stay null.
                        mappings = new MetCal2Mapping[dt.Rows.Count];

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow curRow = dt.Rows[i];

                            mappings[i] = new MetCal2Mapping();

                            // Direct casts need each column to be non-NULL and of the matching
                            // type; a DBNull value throws InvalidCastException.
                            mappings[i].DateMapped = (DateTime)curRow["DateMapped"];
                            mappings[i].Manufacturer = (string)curRow["Manufacturer"];
                            mappings[i].NewModel = (string)curRow["NewModel"];
                            mappings[i].OldModel = (string)curRow["OldModel"];
                            mappings[i].SerialNumber = (string)curRow["SerialNumber"];
                            mappings[i].UserDefined = (bool)curRow["UserDefined"];
                            mappings[i].Configuration = (string)curRow["Configuration"];
                            mappings[i].Capacities = (string)curRow["Capacities"];
                            mappings[i].Class = (string)curRow["Class"];
                            mappings[i].DValues = (string)curRow["DValues"];
                            mappings[i].Range = (string)curRow["Range"];
                            mappings[i].EValues = (string)curRow["EValues"];
                            mappings[i].UnitOfMeasure = (string)curRow["UnitOfMeasure"];

                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are recorded through AuditLog, not shown in a message box as the MC2DAO
                // methods do.
                string message = "Error 515: " + e.ToString();
                AuditLog log = new AuditLog();
                log.Message = message;
                log.MessageNumber = 514;
                log.add("MetCal2MappingDAO", true);
            }

            return mappings;
        }

        public static MetCal2Mapping GetMapping(string serialNumber)
        {
            // Returned as is when no row matches, so a missing serial number gives empty strings
            // and a DateMapped set to the time the object was built.
            MetCal2Mapping mapping = new MetCal2Mapping();

            try
            {
                string commandString =
                    "SELECT * FROM MetCal2Mapping " +
                    "WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "'";

                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(commandString);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        // Only the first matching row is read; any further rows are ignored.
                        DataRow curRow = dt.Rows[0];

                        mapping.DateMapped = (DateTime)curRow["DateMapped"];
                        mapping.Manufacturer = (string)curRow["Manufacturer"];
                        mapping.NewModel = (string)curRow["NewModel"];
                        mapping.OldModel = (string)curRow["OldModel"];
                        mapping.SerialNumber = (string)curRow["SerialNumber"];
                        mapping.UserDefined = (bool)curRow["UserDefined"];
                        mapping.Configuration = (string)curRow["Configuration"];
                        mapping.Capacities = (string)curRow["Capacities"];
                        mapping.Class = (string)curRow["Class"];
                        mapping.Range = (string)curRow["Range"];
                        mapping.DValues = (string)curRow["DValues"];
                        mapping.EValues = (string)curRow["EValues"];
                        mapping.UnitOfMeasure = (string)curRow["UnitOfMeasure"];
                    }
                }
            }
            catch
            {
            }

            // Errors are swallowed, so a failed query and a missing mapping look the same to
            // callers: both give a default object, or a partly filled one if a cast fails midway.
            return mapping;
        }

        /// <summary>
        /// Same lookup as the single-key overload, but NewModel must also equal mappedModel, so a
        /// serial number mapped to a different model gives the default object.
        /// </summary>
        public static MetCal2Mapping GetMapping(string serialNumber, string mappedModel)
        {
            MetCal2Mapping mapping = new MetCal2Mapping();

            try
            {
                string commandString =
                    "SELECT * FROM MetCal2Mapping " +
                    "WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "' " +
                    "AND NewModel='" + mappedModel.Replace("'", "''") + "'";

                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(commandString);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow curRow = dt.Rows[0];

                        mapping.DateMapped = (DateTime)curRow["DateMapped"];
                        mapping.Manufacturer = (string)curRow["Manufacturer"];
                        mapping.NewModel = (string)curRow["NewModel"];
                        mapping.OldModel = (string)curRow["OldModel"];
                        mapping.SerialNumber = (string)curRow["SerialNumber"];
                        mapping.UserDefined = (bool)curRow["UserDefined"];
                        mapping.Configuration = (string)curRow["Configuration"];
                        mapping.Capacities = (string)curRow["Capacities"];
                        mapping.Class = (string)curRow["Class"];
                        mapping.Range = (string)curRow["Range"];
                        mapping.DValues = (string)curRow["DValues"];
                        mapping.EValues = (string)curRow["EValues"];
                        mapping.UnitOfMeasure = (string)curRow["UnitOfMeasure"];
                    }
                }
            }
            catch
            {
            }

            return mapping;
        }
    } // end class MetCal2MappingDAO


}
