/*
 * Reads and writes rows of the ConventionalMassLookup table by building SQL text, escaping quoted
 * values with EscapeSql, and running it through the shared MC2DAO command runner. The weight
 * value, uncertainty, tolerance and precise-text lookups walk a list of nominals. For each nominal
 * they take the first row in [Order] whose Serial has not been used yet in that call and add one
 * of its columns, so no physical weight is counted twice. Each failure is written to AuditLog
 * under a numbered message. Callers then get a marker value (-1.0, 0, "", an empty array, a
 * default object or true) instead of an exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;
using System.Collections;
using System.Globalization;

namespace DataAccess.DAO
{
    /// <summary>
    /// SQL access to ConventionalMassLookup. Errors are logged and shown in a message box rather
    /// than thrown to callers.
    /// </summary>
    public class ConventionalMassLookupDAO
    {
        #region Gets

        /// <summary>
        /// Gets the nominal weight value for the corresponding nominal weight
        /// </summary>
        /// <param name="weightSetNumber">WeightSetNumber</param>
        /// <param name="nominal">Nominal weight</param>
        /// <returns>Nominal Weight Value for corresponding nominal</returns>
        public static double GetWeightValue(string weightSetNumber, string nominal)
        {
            // Stays 0 when the query returns no table or throws; only a missing row gives -1.0.
            double returnValue = 0;

            try
            {
                // The nominal is used as passed, without the '.' to culture separator swap the
                // array overload does, so it must already match the stored text.
                string sql = "SELECT * FROM ConventionalMassLookup WHERE WeightSetNumber = '" + EscapeSql(weightSetNumber) + "' AND Nominal = '" + EscapeSql(nominal) + "'";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        // Only the first matching row is read; the cast needs the column to hold a
                        // double, otherwise the InvalidCastException lands in the catch and 0 is
                        // returned.
                        returnValue = (double)row["WeightValue"];
                    }
                    else
                    {
                        //return -1.0 if weight set isn't found
                        return -1.0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Error 505 is the number shared by the single-row and combination reads; the
                // entry is written to AuditLog before the modal message box, which blocks until
                // the user closes it.
                String errTxt = "Error 505: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 505;
                al.add("CMVLookupDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the nominal weight from a list of combination of weights
        /// </summary>
        /// <param name="weightSetNumber">WeightSetNumber</param>
        /// <param name="nominal">Nominal weights</param>
        /// <returns>Nominal Weight Value for corresponding nominals</returns>
        public static double GetWeightValue(string weightSetNumber, string[] nominal)
        {
            double returnValue = 0;
            // Serials already counted in this call, shared across all nominals so a repeated
            // nominal picks a different physical weight. Example: nominals "20","20" with rows of
            // serials A then B take A for the first and B for the second; with only A stored, the
            // second finds no free row and the method returns -1.0.
            ArrayList serialList = new ArrayList();

            //build the parameter list
            for (int n = 0; n < nominal.Length; n++)
            {
                try
                {
                    string sql = "SELECT Serial, WeightValue FROM ConventionalMassLookup WHERE WeightSetNumber = ";
                    // Nominals arrive with "." and are stored with the culture's decimal
                    // separator, so the separator is swapped before the lookup.
                    sql = sql + "'" + EscapeSql(weightSetNumber) + "' AND Nominal = '" + EscapeSql(nominal[n].Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) + "' ORDER BY [Order] ASC";
                    DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);

                    // When no table comes back, this nominal adds nothing and the loop moves to
                    // the next one without reaching the -1.0 checks.
                    if (ds.Tables.Count > 0)
                    {
                        bool found = false;
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // Rows are taken in [Order] sequence, and the first one whose serial
                            // is unused is counted.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                // ArrayList.Contains compares with Equals, so serials match by
                                // string value.
                                if (!serialList.Contains((string)row["Serial"]))
                                {
                                    found = true;
                                    returnValue += (double)row["WeightValue"];
                                    serialList.Add((string)row["Serial"]);
                                    // Only one row per nominal is counted; break stops at the
                                    // first free serial.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //return -1.0 if weight set isn't found
                            return -1.0;
                        }

                        // Every row for this nominal already had its serial used, so the set
                        // cannot make up the load and -1.0 is returned.
                        if (!found)
                        {
                            //return -1.0 if weight set isn't found
                            return -1.0;
                        }

                    }
                }
                catch (Exception ex)
                {
                    String errTxt = "Error 505: " + ex.ToString();
                    AuditLog al = new AuditLog();
                    al.Message = errTxt;
                    al.MessageNumber = 505;
                    al.add("CMVLookupDAO", true);
                    MessageBox.Show(errTxt, "Error");
                    // Any exception, including a cast failure on Serial or WeightValue, discards
                    // the partial sum and returns -1.0 at once.
                    return -1.0;
                }

            }

            // An empty nominal array skips the loop and returns 0. Example: "100" and "50" with
            // weight values 100.0003 and 49.9998 give 150.0001.
            return returnValue;
        }
        /// <summary>
        /// Same serial-deduplicated walk as GetWeightValue, summing Uncertainty linearly; returns
        /// -1.0 if a nominal cannot be supplied.
        /// </summary>
        public static double GetUncertainty(string weightSetNumber, string[] nominal)
        {
            double returnValue = 0;
            // A fresh serial list per call, and the same query order and serial rule as
            // GetWeightValue, so for the same rows the uncertainties come from the same weights
            // whose values were summed there.
            ArrayList serialList = new ArrayList();

            //build the parameter list
            for (int n = 0; n < nominal.Length; n++)
            {
                try
                {
                    string sql = "SELECT Serial, Uncertainty FROM ConventionalMassLookup WHERE WeightSetNumber = ";
                    sql = sql + "'" + EscapeSql(weightSetNumber) + "' AND Nominal = '" + EscapeSql(nominal[n].Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) + "' ORDER BY [Order] ASC";
                    DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);

                    if (ds.Tables.Count > 0)
                    {
                        bool found = false;
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                if (!serialList.Contains((string)row["Serial"]))
                                {
                                    found = true;
                                    // The cast requires Uncertainty to be a double; a DBNull or
                                    // other type throws and the catch returns -1.0.
                                    returnValue += (double)row["Uncertainty"];
                                    serialList.Add((string)row["Serial"]);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //return -1.0 if weight set isn't found
                            return -1.0;
                        }

                        // Reached with found false when every row of this nominal has a serial
                        // already taken by an earlier nominal in the list.
                        if (!found)
                        {
                            //return -1.0 if weight set isn't found
                            return -1.0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    String errTxt = "Error 505: " + ex.ToString();
                    AuditLog al = new AuditLog();
                    al.Message = errTxt;
                    al.MessageNumber = 505;
                    al.add("CMVLookupDAO", true);
                    MessageBox.Show(errTxt, "Error");
                    return -1.0;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Same walk, summing Tolerance; returns -1.0 if a nominal cannot be supplied.
        /// </summary>
        public static double GetTolerance(string weightSetNumber, string[] nominal)
        {
            double returnValue = 0;
            // Tolerances are summed for the same weights the other walks choose. Example: two
            // weights with tolerances 0.0005 and 0.0003 give 0.0008.
            ArrayList serialList = new ArrayList();

            //build the parameter list
            for (int n = 0; n < nominal.Length; n++)
            {
                try
                {
                    string sql = "SELECT Serial, Tolerance FROM ConventionalMassLookup WHERE WeightSetNumber = ";
                    sql = sql + "'" + EscapeSql(weightSetNumber) + "' AND Nominal = '" + EscapeSql(nominal[n].Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) + "' ORDER BY [Order] ASC";
                    DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);

                    if (ds.Tables.Count > 0)
                    {
                        bool found = false;
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                if (!serialList.Contains((string)row["Serial"]))
                                {
                                    found = true;
                                    returnValue += (double)row["Tolerance"];
                                    serialList.Add((string)row["Serial"]);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //return -1.0 if weight set isn't found
                            return -1.0;
                        }

                        if (!found)
                        {
                            //return -1.0 if weight set isn't found
                            return -1.0;
                        }

                    }
                }
                catch (Exception ex)
                {
                    String errTxt = "Error 505: " + ex.ToString();
                    AuditLog al = new AuditLog();
                    al.Message = errTxt;
                    al.MessageNumber = 505;
                    al.add("CMVLookupDAO", true);
                    MessageBox.Show(errTxt, "Error");
                    return -1.0;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Sums WeightValue like GetWeightValue and formats the result with the largest number of
        /// decimals found in any CMV string used. Example: CMVs "10.0012" and "5.01" give F4.
        /// Returns "" when a weight is missing.
        /// </summary>
        public static string GetWeightValuePrecise(string weightSetNumber, string[] nominal)
        {
            double returnValueCalculation = 0;
            // Largest count of digits after the separator across the chosen CMV strings; it starts
            // at 0, so if no CMV has a separator the result has no decimals.
            int decimalPlaces = 0;
            ArrayList serialList = new ArrayList();

            //build the parameter list
            for (int n = 0; n < nominal.Length; n++)
            {
                try
                {
                    string sql = "SELECT Serial, WeightValue, CMV FROM ConventionalMassLookup WHERE WeightSetNumber = ";
                    sql = sql + "'" + EscapeSql(weightSetNumber) + "' AND Nominal = '" + EscapeSql(nominal[n].Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) + "' ORDER BY [Order] ASC";
                    DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);

                    if (ds.Tables.Count > 0)
                    {
                        bool found = false;
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                // Same serial check as GetWeightValue, so the decimal count comes
                                // only from weights actually added to the sum.
                                if (!serialList.Contains((string)row["Serial"]))
                                {
                                    found = true;
                                    // The numeric sum comes from WeightValue; only the number of
                                    // decimals comes from the CMV text.
                                    returnValueCalculation += (double)row["WeightValue"];

                                    // CMV is split on the current culture's separator, so the
                                    // decimals are counted correctly only if the CMV was stored in
                                    // that culture.
                                    string[] temp = ((string)row["CMV"]).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                                    // A CMV without a separator splits into one part and leaves
                                    // decimalPlaces unchanged. Example: "200.05" splits into "200"
                                    // and "05", giving 2.
                                    if (temp.Length > 1)
                                        if (temp[1].Length > decimalPlaces)
                                            decimalPlaces = temp[1].Length;

                                    serialList.Add((string)row["Serial"]);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //return an empty string if weight set isn't found
                            return "";
                        }

                        // Every row of this nominal was already used, so "" signals that the set
                        // cannot supply the combination.
                        if (!found)
                        {
                            //return an empty string if weight set isn't found
                            return "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    String errTxt = "Error 505: " + ex.ToString();
                    AuditLog al = new AuditLog();
                    al.Message = errTxt;
                    al.MessageNumber = 505;
                    al.add("CMVLookupDAO", true);
                    MessageBox.Show(errTxt, "Error");
                    // Any exception discards the running sum and decimal count and returns "".
                    return "";
                }

            }
            // The F format with the counted decimals rounds away binary noise from the double sum,
            // e.g. 15.011200000000001 with 4 decimals becomes "15.0112". It uses the current
            // culture's separator, the same one the unit-converting overload searches for.
            return returnValueCalculation.ToString("F" + decimalPlaces);
        }
        /// <summary>
        /// Returns every weight of the set, or an empty array when none exist or the query fails;
        /// it is never null.
        /// </summary>
        public static ConventionalMassLookup[] GetAllCMV(string weightSetNumber)
        {
            // Starts as an empty array so a query with no table or an early failure still returns
            // a non-null value.
            ConventionalMassLookup[] array = new ConventionalMassLookup[0];
            try
            {
                string sql = "SELECT * FROM ConventionalMassLookup WHERE WeightSetNumber = '" + EscapeSql(weightSetNumber) + "'";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    // Sized to the row count; if a row fails to convert, the slots from that row
                    // on stay null in the returned array.
                    array = new ConventionalMassLookup[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        array[i] = new ConventionalMassLookup();
                        array[i].Nominal = (string)dt.Rows[i]["Nominal"];
                        array[i].WeightValue = (double)dt.Rows[i]["WeightValue"];
                        // WeightSetNumber comes from the argument, and ConventionalMassID is not
                        // read here, so every returned entry carries ID 0.
                        array[i].WeightSetNumber = weightSetNumber;
                        array[i].Serial = (string)dt.Rows[i]["Serial"];
                        array[i].Uncertainty = (double)dt.Rows[i]["Uncertainty"];
                        array[i].Tolerance = (double)dt.Rows[i]["Tolerance"];
                        array[i].Order = (int)dt.Rows[i]["Order"];
                        array[i].CMV = (string)dt.Rows[i]["CMV"];
                    }
                }
            }
            catch (Exception ex)
            {
                // Error 525 is used only by this list read.
                String errTxt = "Error 525: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 525;
                al.add("CMVLookupDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return array;
        }
        /// <summary>
        /// Gets the CMV table based on the weight set number and the nominal weight
        /// </summary>
        /// <param name="weightSetNumber">The weight set</param>
        /// <param name="nominal">The nominal weight</param>
        /// <returns>ConventionalMassLookup object</returns>
        public static ConventionalMassLookup GetConventionalMass(string weightSetNumber, string nominal)
        {
            // A default object with ConventionalMassID 0 is returned when nothing matches;
            // update() relies on this to decide between insert and update.
            ConventionalMassLookup returnValue = new ConventionalMassLookup();
            try
            {
                // The nominal is matched exactly as passed, with no separator swap, so it must
                // equal the stored text.
                string sql = "SELECT * FROM ConventionalMassLookup WHERE WeightSetNumber = '" + EscapeSql(weightSetNumber) + "' AND Nominal = '" + EscapeSql(nominal) + "'";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // If several rows share the set and nominal, only the first one returned
                        // is used.
                        DataRow row = dt.Rows[0];
                        returnValue.ConventionalMassID = (int)row["ConventionalMassID"];
                        returnValue.WeightSetNumber = weightSetNumber;
                        // WeightSetNumber and Nominal are copied from the arguments rather than
                        // from the row.
                        returnValue.Nominal = nominal;
                        returnValue.WeightValue = (double)row["WeightValue"];
                        returnValue.Serial = (string)row["Serial"];
                        returnValue.Uncertainty = (double)row["Uncertainty"];
                        returnValue.Tolerance = (double)row["Tolerance"];
                        returnValue.Order = (int)row["Order"];
                        returnValue.CMV = (string)row["CMV"];
                    }
                }
            }
            catch (Exception ex)
            {
                String errTxt = "Error 505: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 505;
                al.add("CMVLookupDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return returnValue;
        }
        #endregion

        #region Inserts



        /// <summary>
        /// Always returns true; failures are only logged as 501.
        /// </summary>
        public static bool addConventionalMass(ConventionalMassLookup cml)
        {
            bool success = true;

            try
            {
                // ConventionalMassID is left out of the column list, so the database supplies it;
                // the columns and VALUES follow the same order.
                string sql = "INSERT INTO ConventionalMassLookup (WeightSetNumber, Nominal, WeightValue, Serial, Uncertainty, Tolerance, [Order], CMV) ";
                // WeightSetNumber and Serial double their quotes inline as EscapeSql does but
                // without its null check, so a null there throws NullReferenceException, and the
                // insert is skipped and logged.
                sql = sql + " VALUES ('" + cml.WeightSetNumber.Replace("'", "''") + "', ";
                sql = sql + "'" + EscapeSql(cml.Nominal) + "', ";
                // Doubles use the invariant culture so a comma decimal separator cannot split the
                // VALUES list.
                sql = sql + cml.WeightValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
                sql = sql + "'" + cml.Serial.Replace("'", "''") + "', ";
                sql = sql + cml.Uncertainty.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ";
                sql = sql + cml.Tolerance.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ";
                // Order is an SQL reserved word, hence the brackets here and in the queries.
                sql = sql + cml.Order.ToString() + ", '" + EscapeSql(cml.CMV) + "');";

                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception ex)
            {
                // Failed inserts and deletes share error number 501.
                String errTxt = "Error 501: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 501;
                al.add("CMVLookupDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return success;
        }

        #endregion

        #region Deletes

        /// <summary>
        /// Removes every row with this set and nominal, matched as passed; true is returned even
        /// after a failure, since only the catch reacts to it.
        /// </summary>
        public static bool Delete(string weightSetNumber, string nominal)
        {
            bool success = true;

            try
            {
                string sql = "DELETE FROM ConventionalMassLookup WHERE WeightSetNumber = '" + EscapeSql(weightSetNumber) + "' AND Nominal = '" + EscapeSql(nominal) + "'";
               
                MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception ex)
            {
                String errTxt = "Error 501: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 501;
                al.add("CMVLookupDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return success;
        }


        /// <summary>
        /// Removes every weight of the set in one statement; like Delete, the result is always
        /// true.
        /// </summary>
        public static bool deleteConventionalMassByWeightSetNumber(string weightSetNumber)
        {
            bool success = true;

            try
            {
                string sql = "DELETE FROM ConventionalMassLookup WHERE WeightSetNumber = '" + EscapeSql(weightSetNumber) + "'";

                MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception ex)
            {
                String errTxt = "Error 501: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 501;
                al.add("CMVLookupDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return success;
        }

        #endregion

        #region Updates

        /// <summary>
        /// Matches on WeightSetNumber and Nominal, so those two values act as the key and are never
        /// changed by this update.
        /// </summary>
        public static bool UpdateConventionalMass(ConventionalMassLookup cml)
        {
            bool success = true;

            try
            {
                // Every row matching the set and nominal receives the same values;
                // ConventionalMassID is not part of the statement, so the ID that update() copies
                // has no effect here.
                string sql = "UPDATE ConventionalMassLookup SET ";
                sql = sql + "WeightSetNumber = '" + cml.WeightSetNumber.Replace("'", "''");
                sql = sql + "', Nominal = '" + EscapeSql(cml.Nominal);
                // As in the insert, the invariant culture keeps '.' as the decimal separator
                // whatever the user's locale.
                sql = sql + "', WeightValue = " + cml.WeightValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                sql = sql + ", Serial = '" + cml.Serial.Replace("'", "''");
                sql = sql + "', Uncertainty = " + cml.Uncertainty.ToString(System.Globalization.CultureInfo.InvariantCulture);
                sql = sql + ", Tolerance = " + cml.Tolerance.ToString(System.Globalization.CultureInfo.InvariantCulture);
                sql = sql + ", [Order] = " + cml.Order.ToString();
                sql = sql + ", CMV = '" + EscapeSql(cml.CMV) + "' ";
                sql += " WHERE WeightSetNumber = '" + EscapeSql(cml.WeightSetNumber) + "' AND Nominal = '" + EscapeSql(cml.Nominal) + "'";
              
                MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception ex)
            {
                // Error 500 marks a failed update.
                String errTxt = "Error 500: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 500;
                al.add("CMVLookupDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return success;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal, e.g. 5'A
        /// becomes 5''A. A null is returned as null, and C# concatenation turns it into an empty
        /// string, so the query then compares against ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #endregion
    }
}
