/*
 * Looks up test loads and weights for a scale by capacity in the SpainLookup table, and a first
 * linearity load by division value in SpainLookupFirst. Each method builds a SELECT TOP 1 query
 * that picks the row with the largest [Max] (or DValue) not above the given number. It runs the
 * query through the shared MC2DAO instance and reads one or more double columns from the first
 * row. Numbers go into the SQL text with the current culture's decimal separator swapped for a
 * dot. On any exception the method writes an SQL error to the audit log, shows a message box, and
 * returns 0 or whatever array entries it had already filled, so a failure and a missing row look
 * the same to callers.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace DataAccess.DAO
{
    class SpainLookupDAO
    {
        /// <summary>
        /// Returns TLEcc from the row with the largest [Max] that does not exceed capacity.
        /// Example: with rows whose Max is 100, 300 and 600, a capacity of 500 selects the 300 row,
        /// while a capacity of 50 selects none and the method returns 0.
        /// </summary>
        public static double GetEccentricityLoad(double capacity)
        {
            try
            {                
                // capacity.ToString() formats with the current culture, so under a comma-decimal
                // culture 1,5 becomes 1.5 after the Replace; otherwise the comma would not be read
                // as part of one number in the SQL. The TLEcc IS NOT NULL filter limits the search
                // to rows that carry an eccentricity load, which also keeps the cast below from
                // meeting DBNull.
                string sql = "SELECT TOP 1 TLEcc FROM SpainLookup WHERE TLEcc IS NOT NULL AND [Max] <= " + capacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC";
                System.Data.DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        // The cast only works if the column holds a double; any other stored type
                        // throws, lands in the catch block and yields 0.
                        return (double)row["TLEcc"];
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are not rethrown. The full exception text is written to the audit log and
                // shown to the user, then control falls through to return 0.
                string msg = "Error SpainLoad: " + e.ToString();
                AuditLog auditLog = new AuditLog() { Message = msg, MessageNumber = (int)AuditLog.Messages.ErrorSQL };
                auditLog.add("SpainLookupDAO", true);
                MessageBox.Show(msg, "Error");
            }
            return 0;
        }
        /// <summary>
        /// Reads the tare column Ta from the same row GetEccentricityLoad would select. The row is
        /// still chosen by TLEcc being non-null, so Ta itself may be empty.
        /// </summary>
        public static double GetTareWeight(double capacity)
        {  
            try
            {           
                string sql = "SELECT TOP 1 Ta FROM SpainLookup WHERE TLEcc IS NOT NULL AND [Max] <= " + capacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC";
                System.Data.DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        // Ta is not covered by the WHERE filter, so a null value is mapped to 0
                        // here instead of failing the cast.
                        if (row["Ta"] == DBNull.Value)
                            return 0;
                        return (double)row["Ta"];
                    }
                }
            }
            catch (Exception e)
            {
                string msg = "Error SpainLoad: " + e.ToString();
                AuditLog auditLog = new AuditLog() { Message = msg, MessageNumber = (int)AuditLog.Messages.ErrorSQL };
                auditLog.add("SpainLookupDAO", true);
                MessageBox.Show(msg, "Error");
            }
            return 0;
        }
        /// <summary>
        /// isMultiRange picks both the column and the filter. Single-range reads TIneta from rows
        /// with TLEcc set, while multi-range reads TInetb from rows where TInetb itself is set, so
        /// the two modes can select different rows for the same capacity.
        /// </summary>
        public static double GetStandardWeight(double capacity, bool isMultiRange)
        {
            try
            {
                string sql;
                if (!isMultiRange)
                    sql = "SELECT TOP 1 TIneta FROM SpainLookup WHERE TLEcc IS NOT NULL AND [Max] <= " + capacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC";
                else
                    sql = "SELECT TOP 1 TInetb FROM SpainLookup WHERE TInetb IS NOT NULL AND [Max] <= " + capacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC";
                System.Data.DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        if (!isMultiRange)
                        {
                            // TIneta is not part of the filter, so it can be null; that case
                            // returns 0.
                            if (row["TIneta"] == DBNull.Value)
                                return 0;
                            return (double)row["TIneta"];
                        }
                        else
                        {
                            if (row["TInetb"] == DBNull.Value)
                                return 0;
                            return (double)row["TInetb"];
                        }                        
                    }
                }
            }
            catch (Exception e)
            {
                string msg = "Error SpainLoad: " + e.ToString();
                AuditLog auditLog = new AuditLog() { Message = msg, MessageNumber = (int)AuditLog.Messages.ErrorSQL };
                auditLog.add("SpainLookupDAO", true);
                MessageBox.Show(msg, "Error");
            }
            return 0;
        }
        /// <summary>
        /// Returns six linearity loads. Index 0 is TL1 from SpainLookupFirst, chosen by division
        /// value d, and indexes 1 to 5 are TL2a, TL3a, TL4, TL5 and TL6 from the SpainLookup row
        /// chosen by maxCapacity. Each slot stays 0 when its query finds no row.
        /// </summary>
        public static double[] GetLinearityLoads(double maxCapacity, double d)
        {
            // The array is allocated before the try, so a partly filled array is still returned
            // after an error. For example, an exception from the second query's command leaves TL1
            // in slot 0 and zeros in slots 1 to 5.
            double[] loads = new double[6];
            try
            {
                // TL1
                string sql = "SELECT TOP 1 TL1 FROM SpainLookupFirst WHERE DValue <= " + d.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY DVALUE DESC;";
                // SpainLookupFirst is keyed by DValue rather than [Max]: the row with the largest
                // DValue not above d supplies TL1.
                System.Data.DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        loads[0] = (double)row["TL1"];
                    }
                }
                // TL2a, TL3a, TL4, TL5, TL6
                sql = "SELECT TOP 1 TL2a, TL3a, TL4, TL5, TL6 FROM SpainLookup WHERE TLEcc IS NOT NULL AND [Max] <= " + maxCapacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC;";
                ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        // None of these five columns is filtered for null, so a null in one of
                        // them throws at its cast and leaves that slot and every later slot at 0.
                        loads[1] = (double)row["TL2a"];
                        loads[2] = (double)row["TL3a"];
                        loads[3] = (double)row["TL4"];
                        loads[4] = (double)row["TL5"];
                        loads[5] = (double)row["TL6"];
                    }
                }
            }
            catch (Exception e)
            {
                string msg = "Error SpainLoad: " + e.ToString();
                AuditLog auditLog = new AuditLog() { Message = msg, MessageNumber = (int)AuditLog.Messages.ErrorSQL };
                auditLog.add("SpainLookupDAO", true);
                MessageBox.Show(msg, "Error");
            }
            return loads;
        }
        // Lecturabilidad
        public static double[] GetLinearityLoads(double maxCapacity, double fineCapacity, double dFine)
        {
            // Uses the same six-slot layout as the other overload, so callers can index both
            // alike. Here TL1 is chosen by dFine, slots 1 and 2 hold TL2b and TL3b from the row
            // chosen by fineCapacity, and slots 3 to 5 still come from the maxCapacity row. The
            // three queries run in this order.
            double[] loads = new double[6];
            try
            {
                // TL1
                string sql = "SELECT TOP 1 TL1 FROM SpainLookupFirst WHERE DValue <= " + dFine.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY DVALUE DESC;";
                System.Data.DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        loads[0] = (double)row["TL1"];
                    }
                }
                // TL2b, TL3b
                sql = "SELECT TOP 1 TL2b, TL3b FROM SpainLookup WHERE TL2b IS NOT NULL AND [Max] <= " + fineCapacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC;";
                // The fine-range row is the one with the largest [Max] not above fineCapacity
                // among rows with TL2b set. TL3b is not filtered, so a null there throws into the
                // catch and leaves slots 2 to 5 at 0.
                ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        loads[1] = (double)row["TL2b"];
                        loads[2] = (double)row["TL3b"];
                    }
                }
                // TL4 to TL6 come from the maxCapacity row with TLEcc set, the same row the first
                // overload uses for them.
                sql = "SELECT TOP 1 TL4, TL5, TL6 FROM SpainLookup WHERE TLEcc IS NOT NULL AND [Max] <= " + maxCapacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC;";
                ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        loads[3] = (double)row["TL4"];
                        loads[4] = (double)row["TL5"];
                        loads[5] = (double)row["TL6"];
                    }
                }
            }
            catch (Exception e)
            {
                string msg = "Error SpainLoad: " + e.ToString();
                AuditLog auditLog = new AuditLog() { Message = msg, MessageNumber = (int)AuditLog.Messages.ErrorSQL };
                auditLog.add("SpainLookupDAO", true);
                MessageBox.Show(msg, "Error");
            }
            return loads;
        }
        /// <summary>
        /// Returns two repeatability loads from the row selected by maxCapacity: slot 0 is TR1a and
        /// slot 1 is TR2. Both stay 0 if no row matches.
        /// </summary>
        public static double[] GetRepeatabilityLoads(double maxCapacity)
        {
            double[] loads = new double[2];
            try
            {
                // TR1a, TR2
                string sql = "SELECT TOP 1 TR1a, TR2 FROM SpainLookup WHERE TLEcc IS NOT NULL AND [Max] <= " + maxCapacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC;";
                System.Data.DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        loads[0] = (double)row["TR1a"];
                        loads[1] = (double)row["TR2"];
                    }
                }
            }
            catch (Exception e)
            {
                string msg = "Error SpainLoad: " + e.ToString();
                AuditLog auditLog = new AuditLog() { Message = msg, MessageNumber = (int)AuditLog.Messages.ErrorSQL };
                auditLog.add("SpainLookupDAO", true);
                MessageBox.Show(msg, "Error");
            }
            return loads;
        }
        // Lecturabilidad
        public static double[] GetRepeatabilityLoads(double maxCapacity, double fineCapacity)
        {
            // Slot 0 holds TR1b from the row chosen by fineCapacity among rows with TR1b set. Slot
            // 1 holds TR2 from the maxCapacity row, the same slot TR2 has in the single-range
            // overload. If the first query throws, the TR2 query never runs and both slots stay 0.
            double[] loads = new double[2];
            try
            {
                // TR1b
                string sql = "SELECT TOP 1 TR1b FROM SpainLookup WHERE TR1b IS NOT NULL AND [Max] <= " + fineCapacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC;";
                System.Data.DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        loads[0] = (double)row["TR1b"];
                    }
                }
                // TR2
                sql = "SELECT TOP 1 TR2 FROM SpainLookup WHERE TLEcc IS NOT NULL AND [Max] <= " + maxCapacity.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " ORDER BY [Max] DESC;";
                ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        System.Data.DataRow row = table.Rows[0];
                        loads[1] = (double)row["TR2"];
                    }
                }
            }
            catch (Exception e)
            {
                string msg = "Error SpainLoad: " + e.ToString();
                AuditLog auditLog = new AuditLog() { Message = msg, MessageNumber = (int)AuditLog.Messages.ErrorSQL };
                auditLog.add("SpainLookupDAO", true);
                MessageBox.Show(msg, "Error");
            }
            return loads;
        }
    }
}
