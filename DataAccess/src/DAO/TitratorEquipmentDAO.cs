/*
 * Reads and writes titrator calibration equipment records. There is one SQL table per equipment
 * type plus a table of certificate cases, and every call builds T-SQL text and runs it through
 * MC2DAO.GetMC2DAO(). Most types share one pattern: a lookup by certificate number or serial
 * number fills a new object from the first matching row; an AddUpdate method uses that lookup to
 * choose between INSERT, UPDATE and a duplicate ValidationException; and a Delete method removes
 * rows by the same key. String values are written as quoted literals with each single quote
 * doubled. Readers swallow exceptions and return default or partly filled objects, while writers
 * report failure as false and rethrow only ValidationException. GetEquipmentList and
 * GetNumberOfEquipment list or count the items assigned to one certificate case.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess.DAO
{
    /// <summary>
    /// Summary description for TitratorEquipmentDAO.
    /// </summary>
    class TitratorEquipmentDAO
    {
        #region CertCase
        /// <summary>
        /// Saves a certificate case keyed by SerialNumber. GetCertCase decides the branch: an empty
        /// SerialNumber in its result leads to an INSERT, otherwise an UPDATE is built whose WHERE
        /// matches the same serial. Returns true when the command ran without throwing. Returns
        /// false when anything in the try throws, such as a null SerialNumber or a database error.
        /// No duplicate check exists here because the serial itself is the key.
        /// </summary>
        public static bool AddUpdateCertCase(TitratorEquipment.CertCase certCase)
        {
            string strCommand;

            try
            {
                // The command is built as one batch. When Default is set, the reset statement
                // comes first, so every case, this one included, drops to 0 before the insert or
                // update below sets this one back to 1 in the same RunCommand call.
                strCommand = "";

                // Set all CertCase Defaults to 0 if this one had a Default of 1
                if (certCase.Default)
                    strCommand += "UPDATE TitratorEquipCertCase SET [Default] = 0; ";

                // The lookup only chooses the branch. None of its fields are copied into the
                // command; every written value comes from the caller's certCase.
                TitratorEquipment.CertCase eq = GetCertCase(certCase.SerialNumber);

                // If a record does not currently exist, insert
                if (eq.SerialNumber == "")
                {
                    strCommand += "INSERT INTO TitratorEquipCertCase (SerialNumber, [Default]) ";
                    // Doubling each single quote keeps the value inside the quoted literal. For
                    // example, serial AB'1 becomes 'AB''1'. The same Replace is applied to every
                    // string value this class writes.
                    strCommand += " VALUES ('" + certCase.SerialNumber.Replace("'", "''") + "', ";
                    // The bool is written as the literal 1 or 0. Example: serial AB'1 with Default
                    // true and no existing row gives the batch UPDATE TitratorEquipCertCase SET
                    // [Default] = 0; INSERT INTO TitratorEquipCertCase (SerialNumber, [Default])
                    // VALUES ('AB''1', 1).
                    strCommand += (certCase.Default ? "1" : "0") + ") ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                // Otherwise update
                else
                {
                    // The SET writes back the same serial that the WHERE matches, so for an
                    // existing case only the [Default] value can change.
                    strCommand += "UPDATE TitratorEquipCertCase SET SerialNumber = '" + certCase.SerialNumber.Replace("'", "''") + "', ";
                    strCommand += "[Default] = " + (certCase.Default ? "1" : "0") + " ";
                    strCommand += "WHERE SerialNumber = '" + certCase.SerialNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch // Failure to add
            { return false; }
            // True only means no exception was raised while building or running the batch; it says
            // nothing about how many rows changed.
            return true;
        }

        /// <summary>
        /// Removes the case row with a matching SerialNumber. Returns false on any exception, and
        /// true otherwise, including when no row matched.
        /// </summary>
        public static bool DeleteCertCase(TitratorEquipment.CertCase certCase)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipCertCase WHERE SerialNumber = '" + certCase.SerialNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Returns the serial numbers of all certificate cases in the order set by ORDER BY
        /// SerialNumber. The zero-length array is replaced only once a non-empty first table
        /// arrives. So no result set, no rows, or a failed query all give an empty array rather
        /// than null.
        /// </summary>
        public static String[] GetCertCaseList()
        {
            String[] list = new String[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipCertCase ORDER BY SerialNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                // RunCommand returns a DataSet; only its first table is read, and an empty set or
                // table leaves the result at length zero.
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                // The array is sized to the row count before filling. If the cast on row i throws,
                // for example on a DBNull serial, the catch leaves entries i onward null and the
                // partly filled array is returned.
                list = new String[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }
        #endregion

        #region Transfers

        /// <summary>
        /// Builds display labels for the equipment assigned to one certificate case by querying
        /// thirteen tables in a fixed order, from Balance first to mV sensor resistor last. Each
        /// block has its own try/catch, so a failure in one table cuts short only that table's
        /// entries and later blocks still run. A label is the type text, a dash and an identifier.
        /// Example: case C1 with balances B2 and B1 and burette S9 yields Balance - B1, Balance -
        /// B2, Burette - S9.
        /// </summary>
        public static System.Collections.ArrayList GetEquipmentList(string certCase)
        {
            // An ArrayList of strings. If certCase is null, every block's Replace call throws,
            // each catch skips its table, and the list comes back empty.
            System.Collections.ArrayList ret = new System.Collections.ArrayList();

            // Balance
            try
            {
                string strCommand;
                DataSet dataSet;

                // Only the identifier column is selected. ORDER BY sorts the labels within this
                // type, while the order between types comes from the sequence of blocks.
                strCommand = "SELECT CertificateNumber FROM TitratorEquipBalance WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY CertificateNumber";
                // The command text is the SELECT only. The certificate case goes in as a quoted
                // literal whose single quotes have been doubled on the previous line.
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            // Labels are appended inside the loop, so rows added before a failed
                            // cast are kept. The exception stops only the remaining rows of this
                            // table.
                            ret.Add("Balance - " + (string)dr["CertificateNumber"]);
                        }
                    }
                }
            }
            catch {}

            // Burette
            try
            {
                string strCommand;
                DataSet dataSet;

                // Burettes are labelled and sorted by SerialNumber, not certificate number, which
                // is the same key GetBurette and DeleteBurette use.
                strCommand = "SELECT SerialNumber FROM TitratorEquipBurette WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY SerialNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            ret.Add("Burette - " + (string)dr["SerialNumber"]);
                        }
                    }
                }
            }
            catch {}

            // Digital Temp
            try
            {
                string strCommand;
                DataSet dataSet;

                // Digital temperature systems are read from TitratorEquipDigTempMeas and labelled
                // Digital Temp.
                strCommand = "SELECT CertificateNumber FROM TitratorEquipDigTempMeas WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY CertificateNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            ret.Add("Digital Temp - " + (string)dr["CertificateNumber"]);
                        }
                    }
                }
            }
            catch {}

            // Electrode
            try
            {
                string strCommand;
                DataSet dataSet;

                // Electrodes are identified by CertificateNumber in the label, as
                // AddUpdateElectrode keys them.
                strCommand = "SELECT CertificateNumber FROM TitratorEquipElectrode WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY CertificateNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            ret.Add("Electrode - " + (string)dr["CertificateNumber"]);
                        }
                    }
                }
            }
            catch {}

            // IV Calibrator
            try
            {
                string strCommand;
                DataSet dataSet;

                // The I/V calibrator table is read the same way, keyed and sorted by
                // CertificateNumber.
                strCommand = "SELECT CertificateNumber FROM TitratorEquipIVCalibrator WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY CertificateNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            // This block labels the table I/V Calibrator, while
                            // GetNumberOfEquipment maps the text I/V Calibrator Resistor to the
                            // same table. The two sets of type strings therefore differ.
                            ret.Add("I/V Calibrator - " + (string)dr["CertificateNumber"]);
                        }
                    }
                }
            }
            catch {}

            // Micrometer
            try
            {
                string strCommand;
                DataSet dataSet;

                // Micrometers come after the I/V calibrators in the list, following the block
                // order rather than any sort on type.
                strCommand = "SELECT CertificateNumber FROM TitratorEquipMicrometer WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY CertificateNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            ret.Add("Micrometer - " + (string)dr["CertificateNumber"]);
                        }
                    }
                }
            }
            catch {}

            // Reference Resistor
            try
            {
                string strCommand;
                DataSet dataSet;

                // Reference resistors are labelled by CertificateNumber, as AddUpdateRefResistor
                // and DeleteRefResistor use that column as the key.
                strCommand = "SELECT CertificateNumber FROM TitratorEquipRefResistor WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY CertificateNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            ret.Add("Reference Resistor - " + (string)dr["CertificateNumber"]);
                        }
                    }
                }
            }
            catch {}

            // Trim Resistor
            try
            {
                string strCommand;
                DataSet dataSet;

                // Trim resistors are read from TitratorEquipTrimResistor, keyed and sorted by
                // CertificateNumber.
                strCommand = "SELECT CertificateNumber FROM TitratorEquipTrimResistor WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY CertificateNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            ret.Add("Trim Resistor - " + (string)dr["CertificateNumber"]);
                        }
                    }
                }
            }
            catch {}

            // Tx
            try
            {
                string strCommand;
                DataSet dataSet;

                // The Tx table is keyed and sorted by CertificateNumber like most blocks above.
                strCommand = "SELECT CertificateNumber FROM TitratorEquipTx WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY CertificateNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            // Rows of TitratorEquipTx get the label text Tx Conductivity.
                            ret.Add("Tx Conductivity - " + (string)dr["CertificateNumber"]);
                        }
                    }
                }
            }
            catch {}

            // Voltmeter
            try
            {
                string strCommand;
                DataSet dataSet;

                // Voltmeters are the last type labelled by CertificateNumber; the remaining three
                // blocks use SerialNumber.
                strCommand = "SELECT CertificateNumber FROM TitratorEquipVoltmeter WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY CertificateNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            ret.Add("Voltmeter - " + (string)dr["CertificateNumber"]);
                        }
                    }
                }
            }
            catch {}
            
            // TestUnit
            try
            {
                string strCommand;
                DataSet dataSet;

                // Test units, KF resistors and mV sensor resistors are labelled and sorted by
                // SerialNumber, the key their AddUpdate and Delete methods use.
                strCommand = "SELECT SerialNumber FROM TitratorEquipTestUnit WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY SerialNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            ret.Add("Test Unit - " + (string)dr["SerialNumber"]);
                        }
                    }
                }
            }
            catch { }

            // KF Resistor
            try
            {
                string strCommand;
                DataSet dataSet;

                // The KF resistor block follows the same nested checks as the earlier blocks.
                strCommand = "SELECT SerialNumber FROM TitratorEquipKFResistor WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY SerialNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count > 0)
                {
                    DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            DataRow dr = dataTable.Rows[i];
                            // The label text for this table is KF Resistor Unit.
                            ret.Add("KF Resistor Unit - " + (string)dr["SerialNumber"]);
                        }
                    }
                }
            }
            catch { }

            // mV Sensor Resistor
            try
            {
                string strCommand;
                DataSet dataSet;

                // The mV sensor resistors live in TitratorEquipmVResistor, which is the table read
                // here.
                strCommand = "SELECT SerialNumber FROM TitratorEquipmVResistor WHERE CertCaseSerialNumber = '";
                strCommand += certCase.Replace("'", "''");
                strCommand += "' ORDER BY SerialNumber";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                // Unlike the earlier blocks, this last block returns ret directly on an empty
                // result. Since no block follows, the list returned is the same as if it had
                // fallen through.
                if (dataSet.Tables.Count <= 0)
                    return ret;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return ret;

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    ret.Add("mV Sensor Resistor - " + (string)dr["SerialNumber"]);
                }
            }
            catch { }

            // Reached when the mV block finishes its loop or throws. In both cases the list holds
            // whatever all blocks managed to add.
            return ret;
        }
        #endregion

        #region Certificate Case
        /// <summary>
        /// Looks up one certificate case by exact SerialNumber and copies the first returned row
        /// into a new CertCase. If no table or row comes back, or the query or a cast throws, the
        /// object is returned as constructed or partly filled. AddUpdateCertCase reads an empty
        /// SerialNumber in the result as "no existing case".
        /// </summary>
        public static TitratorEquipment.CertCase GetCertCase(string serial)
        {
            TitratorEquipment.CertCase certCase = new TitratorEquipment.CertCase();

            try
            {
                string strCommand;
                DataSet dataSet;

                // SELECT * is read by column name below, so the order of columns in the table does
                // not matter.
                strCommand = "SELECT * FROM TitratorEquipCertCase WHERE SerialNumber = '" + serial.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return certCase;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return certCase;
                DataRow dr = dataTable.Rows[0];
                certCase.SerialNumber = (string)dr["SerialNumber"];
                // [Default] is cast straight to bool, which needs a non-null bit value. A DBNull
                // here throws after SerialNumber has already been copied, and that partly filled
                // object is returned.
                certCase.Default = (bool)dr["Default"];
            }
            catch {}

            return certCase;
        }
        #endregion

        #region Micrometer
        /// <summary>
        /// Saves a micrometer keyed by CertificateNumber. The choice between insert, update and a
        /// duplicate error comes from the lookup result compared with the caller's MicrometerId,
        /// where 0 marks a record not yet stored. Returns true after the writes, false on any other
        /// exception, and lets ValidationException reach the caller. The reference resistor,
        /// digital temperature, balance, electrode, trim resistor, I/V calibrator, voltmeter and Tx
        /// methods below follow the same steps.
        /// </summary>
        public static bool AddUpdateMicrometer(TitratorEquipment.Micrometer equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // The lookup uses the certificate number the caller wants to save. Three outcomes
                // follow: no row holds it (Id 0), the caller's own row holds it (same Id), or
                // another row holds it (different Id). Example: row 7 holds M-1 and the caller
                // sends Id 9 with M-1; 7 differs from 9, so DuplicateCertificationNumber is
                // thrown.
                TitratorEquipment.Micrometer eq = GetMicrometer(equipment.CertificateNumber);
                // If no row has the new number but the caller has an Id, the caller is renaming an
                // existing row. Taking the caller's object sends control to the update with WHERE
                // MicrometerID set to that Id. Example: row 7 holds M-1 and the caller sends Id 7
                // with M-2. The lookup of M-2 gives Id 0, eq becomes the caller's object, and row
                // 7 is rewritten with M-2.
                if (eq.MicrometerId == 0 && equipment.MicrometerId != 0)
                    eq = equipment;

                // The text returned here is placed in front of the insert or update, in the same
                // batch as the date literal that GetFormattedSQLDateTime writes. The later
                // default-reset statement carries no date and gets no prefix.
                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.MicrometerId == 0)
                {
                    // On this path both Ids are 0: no row holds the certificate number and the
                    // caller has no Id. The INSERT lists no MicrometerID, so the value comes from
                    // the table.
                    strCommand = format + "INSERT INTO TitratorEquipMicrometer (CertCaseSerialNumber, CertificateNumber, [Default], ";
                    strCommand += "LastCertDate, Manufacturer, ModelType, SerialNumber) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', '" + equipment.Manufacturer.Replace("'", "''") + "', '";
                    strCommand += equipment.ModelType.Replace("'", "''") + "', '" + equipment.SerialNumber.Replace("'", "''") + "') ";
                    // The insert goes through RunCommand. Any exception it throws falls to the
                    // general catch and the method returns false.
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.MicrometerId != equipment.MicrometerId)
                        throw new ValidationException(ValidationErrorType.DuplicateCertificationNumber);
                    
                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipMicrometer SET CertCaseSerialNumber = '";
                    // Every column is rewritten from the caller's object, not only the changed
                    // ones. A null string property makes Replace throw, so the method returns
                    // false before this update is sent.
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''" ) + "', SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "', ";
                    strCommand += "[Default] = " + (equipment.Default ? "1" : "0") + ", CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', ";
                    strCommand += "LastCertDate = '" + DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', Manufacturer = '";
                    strCommand += equipment.Manufacturer.Replace("'", "''") + "', ModelType = '" + equipment.ModelType.Replace("'", "''") + "' ";
                    // Here eq's Id equals the caller's Id, whether eq came from the lookup or was
                    // replaced by the caller's object, so the WHERE targets the caller's row.
                    strCommand += "WHERE MicrometerID = " + eq.MicrometerId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other micrometers to this serial number's certificate case to non-default
                if (equipment.Default)
                {
                    // Runs as a separate command after the insert or update has been sent, so a
                    // failure here returns false after the earlier command has already run. It
                    // clears [Default] on the other micrometers of the same certificate case,
                    // those with a different certificate number, and leaves the saved row at 1.
                    // Rows in other certificate cases keep their flags.
                    strCommand = "UPDATE TitratorEquipMicrometer SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND CertificateNumber <> '" + equipment.CertificateNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            // Also returned when the caller's Default is false, in which case the other rows'
            // flags were not touched.
            return true;
        }

        /// <summary>
        /// Deletes by CertificateNumber only, so the Id on the passed object plays no part. True
        /// means no exception was raised, not that a row existed.
        /// </summary>
        public static bool DeleteMicrometer(TitratorEquipment.Micrometer equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipMicrometer WHERE CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Exact-match lookup on CertificateNumber that returns a new Micrometer filled from the
        /// first row. If nothing matches or the query throws, the object stays as constructed, and
        /// AddUpdateMicrometer reads an Id of 0 in the result as "no match". Because the Id is
        /// copied first, a later cast failure, such as a DBNull Manufacturer, still yields a
        /// non-zero Id with only some fields set.
        /// </summary>
        public static TitratorEquipment.Micrometer GetMicrometer(string certificateNumber)
        {
            TitratorEquipment.Micrometer micrometer = new TitratorEquipment.Micrometer();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipMicrometer WHERE CertificateNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return micrometer;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return micrometer;
                DataRow dr = dataTable.Rows[0];
                micrometer.MicrometerId = (int)dr["MicrometerID"];
                micrometer.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                micrometer.Default = (bool)dr["Default"];
                micrometer.CertificateNumber = (string)dr["CertificateNumber"];
                // LastCertDate is unboxed directly to DateTime, so a DBNull in that column ends
                // the copy here and the object is returned partly filled.
                micrometer.LastCertDate = (DateTime)dr["LastCertDate"];
                micrometer.Manufacturer = (string)dr["Manufacturer"];
                micrometer.ModelType = (string)dr["ModelType"];
                micrometer.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return micrometer;
        }

        /// <summary>
        /// Returns the first row with [Default] = 1 anywhere in the table. AddUpdateMicrometer
        /// clears the flag only within one certificate case, so several cases can each hold a
        /// default. With no ORDER BY, which of those comes first is up to the server.
        /// </summary>
        public static TitratorEquipment.Micrometer GetDefaultMicrometer()
        {
            TitratorEquipment.Micrometer micrometer = new TitratorEquipment.Micrometer();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipMicrometer WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return micrometer;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return micrometer;
                // Only the first row is used, even when several rows carry the flag.
                DataRow dr = dataTable.Rows[0];
                micrometer.MicrometerId = (int)dr["MicrometerID"];
                micrometer.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                micrometer.Default = (bool)dr["Default"];
                micrometer.CertificateNumber = (string)dr["CertificateNumber"];
                micrometer.LastCertDate = (DateTime)dr["LastCertDate"];
                micrometer.Manufacturer = (string)dr["Manufacturer"];
                micrometer.ModelType = (string)dr["ModelType"];
                micrometer.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return micrometer;
        }
        #endregion

        #region Reference Resistor
        /// <summary>
        /// Saves a reference resistor keyed by CertificateNumber with the same insert,
        /// rename-update and duplicate rules as AddUpdateMicrometer, using RefResistorId and the
        /// RefResistorID column. Returns false on non-validation failures and rethrows
        /// ValidationException.
        /// </summary>
        public static bool AddUpdateRefResistor(TitratorEquipment.RefResistor equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: row 3 holds R-1. A caller with Id 0 and R-1 gets eq.Id 3, which is not
                // 0, so the duplicate error is thrown. A caller with Id 3 and R-1 gets an update
                // of row 3.
                TitratorEquipment.RefResistor eq = GetRefResistor(equipment.CertificateNumber);
                if (eq.RefResistorId == 0 && equipment.RefResistorId != 0)
                    eq = equipment;

                // Placed ahead of the INSERT or UPDATE text, in the same batch as the LastCertDate
                // literal.
                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.RefResistorId == 0)
                {
                    strCommand = format + "INSERT INTO TitratorEquipRefResistor (CertCaseSerialNumber, CertificateNumber, [Default], ";
                    // Pt100_0, Pt100_130, Pt1000_0 and Pt1000_130 are strings on the object and
                    // are written as quoted text literals. No numeric conversion happens in this
                    // class.
                    strCommand += "LastCertDate, Pt100_0, Pt100_130, Pt1000_0, Pt1000_130, SerialNumber, Manufacturer) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', '" + equipment.Pt100_0.Replace("'", "''") + "', '";
                    strCommand += equipment.Pt100_130.Replace("'", "''") + "', '" + equipment.Pt1000_0.Replace("'", "''") + "', '";
                    strCommand += equipment.Pt1000_130.Replace("'", "''") + "', '" + equipment.SerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.Manufacturer.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.RefResistorId != equipment.RefResistorId)
                        throw new ValidationException(ValidationErrorType.DuplicateCertificationNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipRefResistor SET CertCaseSerialNumber = '";
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', Pt100_0 = '" + equipment.Pt100_0.Replace("'", "''") + "', ";
                    strCommand += "Pt100_130 = '" + equipment.Pt100_130.Replace("'", "''") + "', Pt1000_0 = '" + equipment.Pt1000_0.Replace("'", "''") + "', ";
                    strCommand += "Pt1000_130 = '" + equipment.Pt1000_130.Replace("'", "''") + "', SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "', ";
                    strCommand += "Manufacturer = '" + equipment.Manufacturer.Replace("'", "''") + "' ";
                    // The target row is picked by RefResistorID, so a changed certificate number
                    // is written into that row instead of creating a new one.
                    strCommand += "WHERE RefResistorID = " + eq.RefResistorId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other Ref Resistors to this serial's certficate case to non-default
                if (equipment.Default)
                {
                    // Clears the flag on other reference resistors in the same certificate case,
                    // matched by a certificate number different from the saved one.
                    strCommand = "UPDATE TitratorEquipRefResistor SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND CertificateNumber <> '" + equipment.CertificateNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            return true;
        }

        /// <summary>
        /// Removes every row with this certificate number. The object's RefResistorId is not used.
        /// </summary>
        public static bool DeleteRefResistor(TitratorEquipment.RefResistor equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipRefResistor WHERE CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Looks up the first reference resistor row with this certificate number. It returns the
        /// constructed object when there is no match, and a partly filled one if a cast throws.
        /// </summary>
        public static TitratorEquipment.RefResistor GetRefResistor(string certificateNumber)
        {
            TitratorEquipment.RefResistor refResistor = new TitratorEquipment.RefResistor();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipRefResistor WHERE CertificateNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return refResistor;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return refResistor;
                DataRow dr = dataTable.Rows[0];
                // RefResistorID is the integer key. AddUpdateRefResistor compares it with the
                // caller's Id to tell an update from a duplicate.
                refResistor.RefResistorId = (int)dr["RefResistorID"];
                refResistor.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                refResistor.Default = (bool)dr["Default"];
                refResistor.CertificateNumber = (string)dr["CertificateNumber"];
                refResistor.LastCertDate = (DateTime)dr["LastCertDate"];
                refResistor.Pt100_0 = (string)dr["Pt100_0"];
                refResistor.Pt100_130 = (string)dr["Pt100_130"];
                refResistor.Pt1000_0 = (string)dr["Pt1000_0"];
                refResistor.Pt1000_130 = (string)dr["Pt1000_130"];
                refResistor.SerialNumber = (string)dr["SerialNumber"];
                refResistor.Manufacturer = (string)dr["Manufacturer"];
            }
            catch {}

            return refResistor;
        }

        /// <summary>
        /// Returns the first row flagged as default across all certificate cases, in whatever order
        /// the server returns them.
        /// </summary>
        public static TitratorEquipment.RefResistor GetDefaultRefResistor()
        {
            TitratorEquipment.RefResistor refResistor = new TitratorEquipment.RefResistor();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipRefResistor WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return refResistor;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return refResistor;
                DataRow dr = dataTable.Rows[0];
                refResistor.RefResistorId = (int)dr["RefResistorID"];
                refResistor.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                refResistor.Default = (bool)dr["Default"];
                refResistor.CertificateNumber = (string)dr["CertificateNumber"];
                refResistor.LastCertDate = (DateTime)dr["LastCertDate"];
                refResistor.Pt100_0 = (string)dr["Pt100_0"];
                refResistor.Pt100_130 = (string)dr["Pt100_130"];
                refResistor.Pt1000_0 = (string)dr["Pt1000_0"];
                refResistor.Pt1000_130 = (string)dr["Pt1000_130"];
                refResistor.SerialNumber = (string)dr["SerialNumber"];
                refResistor.Manufacturer = (string)dr["Manufacturer"];
            }
            catch {}

            return refResistor;
        }
        #endregion

        #region Digital Temp Measure
        /// <summary>
        /// Saves a digital temperature measuring system keyed by CertificateNumber with the same
        /// decision rules as AddUpdateMicrometer. The object's DigTempMeasId is stored in the
        /// DigTempID column.
        /// </summary>
        public static bool AddUpdateDigTempMeas(TitratorEquipment.DigTempMeas equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: the caller sends Id 0 with certificate D-5 and no row holds D-5, so
                // both Ids are 0 and a new row is inserted.
                TitratorEquipment.DigTempMeas eq = GetDigTempMeas(equipment.CertificateNumber);
                if (eq.DigTempMeasId == 0 && equipment.DigTempMeasId != 0)
                    eq = equipment;

                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.DigTempMeasId == 0)
                {
                    // Meter and sensor serials and temperatures are stored as separate text
                    // columns and written as quoted literals.
                    strCommand = format + "INSERT INTO TitratorEquipDigTempMeas (CertCaseSerialNumber, CertificateNumber, [Default], ";
                    strCommand += "LastCertDate, SerialNumberMeter, SerialNumberSensor, TempMeter, TempSensor) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', '" + equipment.SerialNumberMeter.Replace("'", "''") + "', '";
                    strCommand += equipment.SerialNumberSensor.Replace("'", "''") + "', '" + equipment.TempMeter.Replace("'", "''") + "', '";
                    strCommand += equipment.TempSensor.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.DigTempMeasId != equipment.DigTempMeasId)
                        throw new ValidationException(ValidationErrorType.DuplicateCertificationNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipDigTempMeas SET CertCaseSerialNumber = '";
                    // As in the other updates, every column is rewritten from the caller's object.
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', SerialNumberMeter = '";
                    strCommand += equipment.SerialNumberMeter.Replace("'", "''") + "', SerialNumberSensor = '" + equipment.SerialNumberSensor.Replace("'", "''") + "', ";
                    strCommand += "TempMeter = '" + equipment.TempMeter.Replace("'", "''") + "', TempSensor = '" + equipment.TempSensor.Replace("'", "''") + "' ";
                    // The key column is DigTempID. The DigTempMeasId field maps to it here and in
                    // both readers.
                    strCommand += "WHERE DigTempID = " + eq.DigTempMeasId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other instances of digital temp measurement to this serial's certificate case to non-default
                if (equipment.Default)
                {
                    // Clears [Default] on the other digital temperature systems of this
                    // certificate case. Systems in other cases are left as they are.
                    strCommand = "UPDATE TitratorEquipDigTempMeas SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND CertificateNumber <> '" + equipment.CertificateNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            return true;
        }

        /// <summary>
        /// Deletes by CertificateNumber regardless of the object's DigTempMeasId.
        /// </summary>
        public static bool DeleteDigTempMeas(TitratorEquipment.DigTempMeas equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipDigTempMeas WHERE CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Reads the first matching row into a new DigTempMeas. AddUpdateDigTempMeas treats an Id
        /// of 0 in the result as no match.
        /// </summary>
        public static TitratorEquipment.DigTempMeas GetDigTempMeas(string certificateNumber)
        {
            TitratorEquipment.DigTempMeas digTempMeas = new TitratorEquipment.DigTempMeas();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipDigTempMeas WHERE CertificateNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return digTempMeas;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return digTempMeas;
                DataRow dr = dataTable.Rows[0];
                // The Id is read from the DigTempID column, not from a column named after the
                // field.
                digTempMeas.DigTempMeasId = (int)dr["DigTempID"];
                digTempMeas.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                digTempMeas.Default = (bool)dr["Default"];
                digTempMeas.CertificateNumber = (string)dr["CertificateNumber"];
                digTempMeas.LastCertDate = (DateTime)dr["LastCertDate"];
                digTempMeas.SerialNumberMeter = (string)dr["SerialNumberMeter"];
                digTempMeas.SerialNumberSensor = (string)dr["SerialNumberSensor"];
                digTempMeas.TempMeter = (string)dr["TempMeter"];
                digTempMeas.TempSensor = (string)dr["TempSensor"];
            }
            catch {}

            return digTempMeas;
        }

        /// <summary>
        /// Returns the first digital temperature row flagged as default, from any certificate case.
        /// </summary>
        public static TitratorEquipment.DigTempMeas GetDefaultDigTempMeas()
        {
            TitratorEquipment.DigTempMeas digTempMeas = new TitratorEquipment.DigTempMeas();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipDigTempMeas WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return digTempMeas;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return digTempMeas;
                DataRow dr = dataTable.Rows[0];
                digTempMeas.DigTempMeasId = (int)dr["DigTempID"];
                digTempMeas.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                digTempMeas.Default = (bool)dr["Default"];
                digTempMeas.CertificateNumber = (string)dr["CertificateNumber"];
                digTempMeas.LastCertDate = (DateTime)dr["LastCertDate"];
                digTempMeas.SerialNumberMeter = (string)dr["SerialNumberMeter"];
                digTempMeas.SerialNumberSensor = (string)dr["SerialNumberSensor"];
                digTempMeas.TempMeter = (string)dr["TempMeter"];
                digTempMeas.TempSensor = (string)dr["TempSensor"];
            }
            catch {}

            return digTempMeas;
        }
        #endregion

        #region Analytical Balance
        /// <summary>
        /// Saves an analytical balance keyed by CertificateNumber with the same insert,
        /// rename-update and duplicate rules as AddUpdateMicrometer, keyed on BalanceID. Only the
        /// model, serial, date and default flag are stored besides the two keys.
        /// </summary>
        public static bool AddUpdateBalance(TitratorEquipment.Balance equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: balance row 12 holds B-7 and the caller sends Id 12 with B-7. The
                // lookup returns Id 12, equal to the caller's, so the update branch runs on row
                // 12.
                TitratorEquipment.Balance eq = GetBalance(equipment.CertificateNumber);
                if (eq.BalanceId == 0 && equipment.BalanceId != 0)
                    eq = equipment;

                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.BalanceId == 0)
                {
                    // The insert lists six columns. BalanceID is not among them, so the table
                    // supplies it.
                    strCommand = format + "INSERT INTO TitratorEquipBalance (CertCaseSerialNumber, CertificateNumber, [Default], ";
                    strCommand += "LastCertDate, ModelType, SerialNumber) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', '" + equipment.ModelType.Replace("'", "''") + "', '";
                    strCommand += equipment.SerialNumber.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.BalanceId != equipment.BalanceId)
                        throw new ValidationException(ValidationErrorType.DuplicateCertificationNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipBalance SET CertCaseSerialNumber = '";
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', ModelType = '";
                    strCommand += equipment.ModelType.Replace("'", "''") + "', SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "' ";
                    // The update targets BalanceID from eq, which equals the caller's Id on this
                    // path.
                    strCommand += "WHERE BalanceID = " + eq.BalanceId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other balances on this serial's to non-default
                if (equipment.Default)
                {
                    // Clears the flag on the case's other balances, those whose certificate number
                    // differs from the saved one.
                    strCommand = "UPDATE TitratorEquipBalance SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND CertificateNumber <> '" + equipment.CertificateNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            return true;
        }

        /// <summary>
        /// Deletes by CertificateNumber. True is returned even if no balance matched.
        /// </summary>
        public static bool DeleteBalance(TitratorEquipment.Balance equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipBalance WHERE CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Looks up a balance by certificate number. The result's BalanceId stays as constructed
        /// when nothing matches, which AddUpdateBalance reads as "not stored".
        /// </summary>
        public static TitratorEquipment.Balance GetBalance(string certificateNumber)
        {
            TitratorEquipment.Balance balance = new TitratorEquipment.Balance();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipBalance WHERE CertificateNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return balance;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return balance;
                DataRow dr = dataTable.Rows[0];
                // The column is named BalanceId here and BalanceID in GetDefaultBalance. DataRow
                // lookup by name falls back to a case-insensitive match, so both read the same
                // column.
                balance.BalanceId = (int)dr["BalanceId"];
                balance.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                balance.Default = (bool)dr["Default"];
                balance.CertificateNumber = (string)dr["CertificateNumber"];
                balance.LastCertDate = (DateTime)dr["LastCertDate"];
                balance.ModelType = (string)dr["ModelType"];
                balance.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return balance;
        }

        /// <summary>
        /// Returns the first certificate case with [Default] = 1. After an AddUpdateCertCase call
        /// that sets Default, only that case holds 1, because its batch clears every case first.
        /// </summary>
        public static TitratorEquipment.CertCase GetDefaultCertCase()
        {
            TitratorEquipment.CertCase certCase = new TitratorEquipment.CertCase();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipCertCase WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return certCase;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return certCase;
                DataRow dr = dataTable.Rows[0];
                // Only the flag and the serial are copied; CertCase has no other columns read
                // here.
                certCase.Default = (bool)dr["Default"];
                certCase.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return certCase;
        }

        /// <summary>
        /// Returns the first balance flagged as default in any certificate case, with no ordering.
        /// </summary>
        public static TitratorEquipment.Balance GetDefaultBalance()
        {
            TitratorEquipment.Balance balance = new TitratorEquipment.Balance();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipBalance WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return balance;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return balance;
                DataRow dr = dataTable.Rows[0];
                balance.BalanceId = (int)dr["BalanceID"];
                balance.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                balance.Default = (bool)dr["Default"];
                balance.CertificateNumber = (string)dr["CertificateNumber"];
                balance.LastCertDate = (DateTime)dr["LastCertDate"];
                balance.ModelType = (string)dr["ModelType"];
                balance.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return balance;
        }
        #endregion

        #region Burette
        /// <summary>
        /// Saves a burette keyed by SerialNumber rather than certificate number. A clash raises
        /// DuplicateSerialNumber. No [Default] value is written and no reset step runs, so burette
        /// flags are never changed here. The Id rules match AddUpdateMicrometer, using BuretteId
        /// and the BuretteID column.
        /// </summary>
        public static bool AddUpdateBurette(TitratorEquipment.Burette equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: row 4 holds serial S-2 and the caller sends Id 0 with S-2. The lookup
                // returns Id 4, which differs from 0, so DuplicateSerialNumber is thrown.
                TitratorEquipment.Burette eq = GetBurette(equipment.SerialNumber);

                // The prefix is fetched here, before the Id check, and is placed in front of
                // whichever statement follows.
                string format = DataAccess.Utilities.GetDateFormat();

                // If there's an Equipment with this burette ID, then update
                if (eq.BuretteId == 0 && equipment.BuretteId != 0)
                    eq = equipment;

                // If there's no record with this ID number, then insert
                if (eq.BuretteId == 0)
                {
                    // Column names that begin with a digit, such as [10Percent], must be bracketed
                    // in T-SQL, so they are quoted this way in both the insert and the update.
                    strCommand = format + "INSERT INTO TitratorEquipBurette (CertCaseSerialNumber, LastCertDate, ";
                    strCommand += "BuretteType, [10Percent], [100Percent], [30Percent], [50Percent], SerialNumber, Uc95, ";
                    strCommand += "Volume, CertificateNumber) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    // The date literal is written between the case serial and the burette type,
                    // matching the column order listed above.
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate);
                    strCommand += "', '" + equipment.BuretteType.Replace("'", "''") + "', '" + equipment.Percent10.Replace("'", "''") + "', '";
                    strCommand += equipment.Percent100.Replace("'", "''") + "', '" + equipment.Percent30.Replace("'", "''") + "', '";
                    strCommand += equipment.Percent50.Replace("'", "''") + "', '" + equipment.SerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.Uc95.Replace("'", "''") + "', '" + equipment.Volume.Replace("'", "''");
                    strCommand += "', '" + equipment.CertificateNumber.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.BuretteId != equipment.BuretteId)
                        throw new ValidationException(ValidationErrorType.DuplicateSerialNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipBurette SET CertCaseSerialNumber = '";
                    // Every column is rewritten from the caller's object, and CertificateNumber is
                    // an ordinary field here rather than the key.
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', BuretteType = '";
                    strCommand += equipment.BuretteType.Replace("'", "''") + "', [10Percent] = '" + equipment.Percent10.Replace("'", "''") + "', ";
                    strCommand += "[100Percent] = '" + equipment.Percent100.Replace("'", "''") + "', [30Percent] = '" + equipment.Percent30.Replace("'", "''") + "', ";
                    strCommand += "[50Percent] = '" + equipment.Percent50.Replace("'", "''") + "', SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "', ";
                    strCommand += "Uc95 = '" + equipment.Uc95.Replace("'", "''") + "', Volume = '" + equipment.Volume.Replace("'", "''") + "', ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "' ";
                    // BuretteID from eq is the caller's own Id on this path, so a changed
                    // SerialNumber is written into the existing row.
                    strCommand += "WHERE BuretteID = " + eq.BuretteId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException) { throw; }
            catch // Possible failure to add
            { return false; }
            // Returned after a single command; burettes have no second default-reset command.
            return true;
        }

        /// <summary>
        /// Deletes every burette row with this SerialNumber; the certificate number and Id are not
        /// used.
        /// </summary>
        public static bool DeleteBurette(TitratorEquipment.Burette equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipBurette WHERE SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Reads every micrometer with no filter and no ORDER BY. MicrometerID is not copied, so
        /// each element's MicrometerId keeps the constructor's value. If that value is 0 and the
        /// element is passed to AddUpdateMicrometer unchanged, the lookup finds the stored row's
        /// non-zero Id and the duplicate error is thrown.
        /// </summary>
        public static TitratorEquipment.Micrometer[] GetAllMicrometer()
        {
            TitratorEquipment.Micrometer[] list = new TitratorEquipment.Micrometer[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipMicrometer";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                // The array is sized to the row count first. A cast failure on row i leaves
                // elements i onward null in the returned array.
                list = new TitratorEquipment.Micrometer[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.Micrometer();
                    // Fields are copied by column name, so a missing column throws and ends the
                    // loop at this row.
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].Manufacturer = (string)dr["Manufacturer"];
                    list[i].ModelType = (string)dr["ModelType"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Reads all reference resistors without ordering. The RefResistorID column is not copied
        /// into the elements.
        /// </summary>
        public static TitratorEquipment.RefResistor[] GetAllRefResistor()
        {
            TitratorEquipment.RefResistor[] list = new TitratorEquipment.RefResistor[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipRefResistor";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.RefResistor[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.RefResistor();
                    // Same copy as GetRefResistor except for the Id, which this list leaves unset.
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].Pt100_0 = (string)dr["Pt100_0"];
                    list[i].Pt100_130 = (string)dr["Pt100_130"];
                    list[i].Pt1000_0 = (string)dr["Pt1000_0"];
                    list[i].Pt1000_130 = (string)dr["Pt1000_130"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                    list[i].Manufacturer = (string)dr["Manufacturer"];
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Reads every digital temperature system. DigTempID is not read, so elements carry no
        /// stored Id.
        /// </summary>
        public static TitratorEquipment.DigTempMeas[] GetAllDigTempMeas()
        {
            TitratorEquipment.DigTempMeas[] list = new TitratorEquipment.DigTempMeas[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipDigTempMeas";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.DigTempMeas[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.DigTempMeas();
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].SerialNumberMeter = (string)dr["SerialNumberMeter"];
                    list[i].SerialNumberSensor = (string)dr["SerialNumberSensor"];
                    list[i].TempMeter = (string)dr["TempMeter"];
                    list[i].TempSensor = (string)dr["TempSensor"];
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Reads all balances in server order. BalanceID is not copied.
        /// </summary>
        public static TitratorEquipment.Balance[] GetAllBalance()
        {
            TitratorEquipment.Balance[] list = new TitratorEquipment.Balance[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipBalance";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.Balance[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.Balance();
                    // A DBNull in any of these text, date or bit columns ends the loop through the
                    // casts and the swallowed exception.
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].ModelType = (string)dr["ModelType"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Reads every electrode row. The Electrode class has a CertifiedResistance text field,
        /// read here as it is in GetElectrode.
        /// </summary>
        public static TitratorEquipment.Electrode[] GetAllElectrode()
        {
            TitratorEquipment.Electrode[] list = new TitratorEquipment.Electrode[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipElectrode";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.Electrode[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.Electrode();
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    // CertifiedResistance stays a string, as it is stored and written by
                    // AddUpdateElectrode.
                    list[i].CertifiedResistance = (string)dr["CertifiedResistance"];
                    list[i].Manufacturer = (string)dr["Manufacturer"];
                    list[i].ModelType = (string)dr["ModelType"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Reads all trim resistors. TrimResistorID is not copied.
        /// </summary>
        public static TitratorEquipment.TrimResistor[] GetAllTrimResistor()
        {
            TitratorEquipment.TrimResistor[] list = new TitratorEquipment.TrimResistor[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipTrimResistor";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.TrimResistor[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.TrimResistor();
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    // CertifiedValue is kept as text, matching AddUpdateTrimResistor.
                    list[i].CertifiedValue = (string)dr["CertifiedValue"];
                    list[i].Manufacturer = (string)dr["Manufacturer"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Reads every I/V calibrator, including both nominal and both certified values as strings.
        /// IVCalibratorID is not copied.
        /// </summary>
        public static TitratorEquipment.IVCalibrator[] GetAllIVCalibrator()
        {
            TitratorEquipment.IVCalibrator[] list = new TitratorEquipment.IVCalibrator[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipIVCalibrator";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.IVCalibrator[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.IVCalibrator();
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].CertifiedValue1 = (string)dr["CertifiedValue1"];
                    list[i].CertifiedValue2 = (string)dr["CertifiedValue2"];
                    list[i].Manufacturer = (string)dr["Manufacturer"];
                    list[i].NominalValue1 = (string)dr["NominalValue1"];
                    list[i].NominalValue2 = (string)dr["NominalValue2"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Reads all voltmeters without ordering; the Id column is not read.
        /// </summary>
        public static TitratorEquipment.Voltmeter[] GetAllVoltmeter()
        {
            TitratorEquipment.Voltmeter[] list = new TitratorEquipment.Voltmeter[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipVoltmeter";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.Voltmeter[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.Voltmeter();
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].Manufacturer = (string)dr["Manufacturer"];
                    list[i].ModelType = (string)dr["ModelType"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Reads all KF resistors. The generator and sensor values are text columns and are copied
        /// as strings.
        /// </summary>
        public static TitratorEquipment.KFResistor[] GetAllKFResistor()
        {
            TitratorEquipment.KFResistor[] list = new TitratorEquipment.KFResistor[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipKFResistor";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.KFResistor[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.KFResistor();
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].Supplier = (string)dr["Supplier"];
                    list[i].GeneratorValue = (string)dr["GeneratorValue"];
                    list[i].SensorTxValue = (string)dr["SensorTxValue"];
                    list[i].SensorDL32Value = (string)dr["SensorDL32Value"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Reads all mV sensor resistors. Only the case serial, certificate number, flag, date,
        /// supplier and serial are copied.
        /// </summary>
        public static TitratorEquipment.mVSensorResistor[] GetAllmVSensorResistor()
        {
            TitratorEquipment.mVSensorResistor[] list = new TitratorEquipment.mVSensorResistor[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipmVResistor";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.mVSensorResistor[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.mVSensorResistor();
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].Supplier = (string)dr["Supplier"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }
        

        /// <summary>
        /// Reads every Tx kit with all seven Cert values and both NTC values as strings. TxID is
        /// not copied.
        /// </summary>
        public static TitratorEquipment.Tx[] GetAllTx()
        {
            TitratorEquipment.Tx[] list = new TitratorEquipment.Tx[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipTx";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.Tx[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.Tx();
                    // The Cert columns are assigned in alphabetical order here, unlike the column
                    // order used by AddUpdateTx. Reading by name makes the order irrelevant.
                    list[i].Cert10_25 = (string)dr["Cert10_25"];
                    list[i].Cert150k_25 = (string)dr["Cert150k_25"];
                    list[i].Cert3_25 = (string)dr["Cert3_25"];
                    list[i].Cert50_25 = (string)dr["Cert50_25"];
                    list[i].Cert500_25 = (string)dr["Cert500_25"];
                    list[i].Cert50k_25 = (string)dr["Cert50k_25"];
                    list[i].Cert5k_25 = (string)dr["Cert5k_25"];
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].Manufacturer = (string)dr["Manufacturer"];
                    list[i].ModelType = (string)dr["ModelType"];
                    list[i].NTC0 = (string)dr["NTC0"];
                    list[i].NTC25 = (string)dr["NTC25"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }
        /// <summary>
        /// Reads all test units. This table has no certificate number or LastCertDate read; a test
        /// unit carries ChipID and FirmwareVersion instead. TestUnitID is not copied.
        /// </summary>
        public static TitratorEquipment.TestUnit[] GetAllTestUnit()
        {
            TitratorEquipment.TestUnit[] list = new TitratorEquipment.TestUnit[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipTestUnit";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.TestUnit[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.TestUnit();
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].ChipID = (string)dr["ChipID"];
                    list[i].Default = (bool)dr["Default"];
                    list[i].FirmwareVersion = (string)dr["FirmwareVersion"];
                    list[i].Manufacturer = (string)dr["Manufacturer"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                }
            }
            catch { }

            return list;
        }
        
        /// <summary>
        /// Reads every burette with no ordering. No [Default] column is read, since burettes are
        /// stored without one by AddUpdateBurette. BuretteID is not copied.
        /// </summary>
        public static TitratorEquipment.Burette[] GetAllBurettes()
        {
            TitratorEquipment.Burette[] list = new TitratorEquipment.Burette[0];

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipBurette";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return list;

                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return list;

                list = new TitratorEquipment.Burette[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = dataTable.Rows[i];
                    list[i] = new TitratorEquipment.Burette();
                    list[i].CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                    list[i].LastCertDate = (DateTime)dr["LastCertDate"];
                    list[i].BuretteType = (string)dr["BuretteType"];
                    // Columns named with a leading digit are read by their plain names; brackets
                    // are only needed in the SQL text.
                    list[i].Percent10 = (string)dr["10Percent"];
                    list[i].Percent100 = (string)dr["100Percent"];
                    list[i].Percent30 = (string)dr["30Percent"];
                    list[i].Percent50 = (string)dr["50Percent"];
                    list[i].SerialNumber = (string)dr["SerialNumber"];
                    list[i].Uc95 = (string)dr["Uc95"];
                    list[i].Volume = (string)dr["Volume"];
                    list[i].CertificateNumber = (string)dr["CertificateNumber"];
                }
            }
            catch { }

            return list;
        }
        /// <summary>
        /// Gets the specified Burette not by ID, but by its serial number
        /// </summary>
        public static TitratorEquipment.Burette GetBurette(string certificateNumber)
        {
            TitratorEquipment.Burette burette = new TitratorEquipment.Burette();

            try
            {
                string strCommand;
                DataSet dataSet;

                // The parameter named certificateNumber is compared against the SerialNumber
                // column, so callers pass a burette serial. AddUpdateBurette passes
                // equipment.SerialNumber here.
                strCommand = "SELECT * FROM TitratorEquipBurette WHERE SerialNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return burette;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return burette;
                DataRow dr = dataTable.Rows[0];
                // BuretteID is copied first, so AddUpdateBurette sees a non-zero Id whenever a row
                // with this serial exists.
                burette.BuretteId = (int)dr["BuretteID"];
                burette.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                burette.LastCertDate = (DateTime)dr["LastCertDate"];
                burette.BuretteType = (string)dr["BuretteType"];
                burette.Percent10 = (string)dr["10Percent"];
                burette.Percent100 = (string)dr["100Percent"];
                burette.Percent30 = (string)dr["30Percent"];
                burette.Percent50 = (string)dr["50Percent"];
                burette.SerialNumber = (string)dr["SerialNumber"];
                burette.Uc95 = (string)dr["Uc95"];
                burette.Volume = (string)dr["Volume"];
                burette.CertificateNumber = (string)dr["CertificateNumber"];
            }
            catch {}

            return burette;
        }
        #endregion

        #region Electrode
        /// <summary>
        /// Saves an electrode tester keyed by CertificateNumber with the same insert, rename-update
        /// and duplicate rules as AddUpdateMicrometer, using ElectrodeId and the ElectrodeID
        /// column.
        /// </summary>
        public static bool AddUpdateElectrode(TitratorEquipment.Electrode equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: row 20 holds E-1 and the caller sends Id 20 with E-9. No row holds E-9,
                // so eq becomes the caller's object and row 20 is updated to E-9.
                TitratorEquipment.Electrode eq = GetElectrode(equipment.CertificateNumber);
                if (eq.ElectrodeId == 0 && equipment.ElectrodeId != 0)
                    eq = equipment;

                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.ElectrodeId == 0)
                {
                    // The column list names eight columns, and the VALUES below supply them in the
                    // same order.
                    strCommand = format + "INSERT INTO TitratorEquipElectrode (CertCaseSerialNumber, CertificateNumber, [Default], ";
                    strCommand += "LastCertDate, CertifiedResistance, Manufacturer, ModelType, SerialNumber) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', '" + equipment.CertifiedResistance.Replace("'", "''") + "', '";
                    strCommand += equipment.Manufacturer.Replace("'", "''") + "', '" + equipment.ModelType.Replace("'", "''") + "', '";
                    strCommand += equipment.SerialNumber.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.ElectrodeId != equipment.ElectrodeId)
                        throw new ValidationException(ValidationErrorType.DuplicateCertificationNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipElectrode SET CertCaseSerialNumber = '";
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', CertifiedResistance = '";
                    strCommand += equipment.CertifiedResistance.Replace("'", "''") + "', Manufacturer = '" + equipment.Manufacturer.Replace("'", "''") + "', ";
                    strCommand += "ModelType = '" + equipment.ModelType.Replace("'", "''") + "', SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "' ";
                    // The WHERE uses ElectrodeID from eq, which is the caller's Id whenever this
                    // branch is reached.
                    strCommand += "WHERE ElectrodeID = " + eq.ElectrodeId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other electrodes to this serial's certificate case to non-default
                if (equipment.Default)
                {
                    // Clears [Default] on the case's other electrodes, those with a different
                    // certificate number, after the saved row has been written.
                    strCommand = "UPDATE TitratorEquipElectrode SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND CertificateNumber <> '" + equipment.CertificateNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            return true;
        }

        /// <summary>
        /// Deletes electrodes by CertificateNumber, ignoring ElectrodeId.
        /// </summary>
        public static bool DeleteElectrode(TitratorEquipment.Electrode equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipElectrode WHERE CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Looks up an electrode by certificate number. AddUpdateElectrode relies on ElectrodeId
        /// staying at its constructed value when no row matches.
        /// </summary>
        public static TitratorEquipment.Electrode GetElectrode(string certificateNumber)
        {
            TitratorEquipment.Electrode electrode = new TitratorEquipment.Electrode();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipElectrode WHERE CertificateNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return electrode;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return electrode;
                DataRow dr = dataTable.Rows[0];
                electrode.ElectrodeId = (int)dr["ElectrodeID"];
                electrode.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                electrode.Default = (bool)dr["Default"];
                electrode.CertificateNumber = (string)dr["CertificateNumber"];
                electrode.LastCertDate = (DateTime)dr["LastCertDate"];
                electrode.CertifiedResistance = (string)dr["CertifiedResistance"];
                electrode.Manufacturer = (string)dr["Manufacturer"];
                electrode.ModelType = (string)dr["ModelType"];
                electrode.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return electrode;
        }

        /// <summary>
        /// Returns the first electrode flagged as default, from any certificate case.
        /// </summary>
        public static TitratorEquipment.Electrode GetDefaultElectrode()
        {
            TitratorEquipment.Electrode electrode = new TitratorEquipment.Electrode();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipElectrode WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return electrode;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return electrode;
                DataRow dr = dataTable.Rows[0];
                electrode.ElectrodeId = (int)dr["ElectrodeID"];
                electrode.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                electrode.Default = (bool)dr["Default"];
                electrode.CertificateNumber = (string)dr["CertificateNumber"];
                electrode.LastCertDate = (DateTime)dr["LastCertDate"];
                electrode.CertifiedResistance = (string)dr["CertifiedResistance"];
                electrode.Manufacturer = (string)dr["Manufacturer"];
                electrode.ModelType = (string)dr["ModelType"];
                electrode.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return electrode;
        }
        #endregion

        #region TrimResistor
        /// <summary>
        /// Saves a trim resistor keyed by CertificateNumber with the same insert, rename-update and
        /// duplicate rules as AddUpdateMicrometer, keyed on TrimResistorID.
        /// </summary>
        public static bool AddUpdateTrimResistor(TitratorEquipment.TrimResistor equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: row 2 holds T-1 and a caller with Id 5 saves T-1. The lookup gives Id
                // 2, which differs from 5, so DuplicateCertificationNumber is thrown before
                // anything is written.
                TitratorEquipment.TrimResistor eq = GetTrimResistor(equipment.CertificateNumber);
                if (eq.TrimResistorId == 0 && equipment.TrimResistorId != 0)
                    eq = equipment;

                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.TrimResistorId == 0)
                {
                    // Seven columns are inserted; TrimResistorID is left to the table.
                    strCommand = format + "INSERT INTO TitratorEquipTrimResistor (CertCaseSerialNumber, CertificateNumber, [Default], ";
                    strCommand += "LastCertDate, CertifiedValue, Manufacturer, SerialNumber) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', '" + equipment.CertifiedValue.Replace("'", "''") + "', '";
                    strCommand += equipment.Manufacturer.Replace("'", "''") + "', '" + equipment.SerialNumber.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.TrimResistorId != equipment.TrimResistorId)
                        throw new ValidationException(ValidationErrorType.DuplicateCertificationNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipTrimResistor SET CertCaseSerialNumber = '";
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', CertifiedValue = '";
                    strCommand += equipment.CertifiedValue.Replace("'", "''") + "', Manufacturer = '" + equipment.Manufacturer.Replace("'", "''") + "', ";
                    strCommand += "SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "' ";
                    // TrimResistorID from eq matches the caller's Id on this path.
                    strCommand += "WHERE TrimResistorID = " + eq.TrimResistorId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other trim resistors on this serial to non-default
                if (equipment.Default)
                {
                    // Clears the flag on the other trim resistors of this certificate case,
                    // matched by certificate number.
                    strCommand = "UPDATE TitratorEquipTrimResistor SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND CertificateNumber <> '" + equipment.CertificateNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            return true;
        }

        /// <summary>
        /// Saves an mV sensor resistor keyed by SerialNumber. The decision is only insert or
        /// update: there is no Id and no duplicate error, so a serial already in the table is
        /// always overwritten. Returns false on any exception. Nothing in the try throws
        /// ValidationException, so a plain catch is enough.
        /// </summary>
        public static bool AddUpdatemVSensorResistor(TitratorEquipment.mVSensorResistor equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                string format = DataAccess.Utilities.GetDateFormat();

                // GetmVSensorResistor copies SerialNumber from a matching row. An empty
                // SerialNumber in its result therefore means no row holds this serial, and the
                // insert runs.
                if (GetmVSensorResistor(equipment.SerialNumber).SerialNumber == "")
                {
                    strCommand = format + "INSERT INTO TitratorEquipmVResistor (SerialNumber, CertCaseSerialNumber, [Default], ";
                    strCommand += "LastCertDate, Supplier, CertificateNumber) ";
                    // N before a literal makes it a Unicode (nvarchar) string in T-SQL. Here it is
                    // used for SerialNumber and Supplier, while the case serial and certificate
                    // number go in as plain literals.
                    strCommand += " VALUES (N'" + equipment.SerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', N'" + equipment.Supplier.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipmVResistor SET ";
                    strCommand += "CertCaseSerialNumber = '";
                    // Every column, including the serial itself, is rewritten from the caller's
                    // object.
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', Supplier = N'";
                    strCommand += equipment.Supplier.Replace("'", "''") + "', SerialNumber = N'" + equipment.SerialNumber.Replace("'", "''") + "' ";
                    // The row is found by the same serial the SET writes, so the serial cannot
                    // change through this method.
                    strCommand += "WHERE SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other mV sensor resistors on this serial to non-default
                if (equipment.Default)
                {
                    // Unlike the certificate-keyed types, the other rows are picked by a different
                    // SerialNumber within the same certificate case.
                    strCommand = "UPDATE TitratorEquipmVResistor SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND SerialNumber <> '" + equipment.SerialNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch
            { return false; }
            return true;
        }

        /// <summary>
        /// Saves a KF resistor keyed by SerialNumber with the same insert-or-overwrite logic as
        /// AddUpdatemVSensorResistor. There is no Id and no duplicate error, and any exception
        /// returns false.
        /// </summary>
        public static bool AddUpdateKFResistor(TitratorEquipment.KFResistor equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                string format = DataAccess.Utilities.GetDateFormat();

                // GetKFResistor returns an object with an empty SerialNumber when no row matches,
                // which sends the call to the insert.
                if (GetKFResistor(equipment.SerialNumber).SerialNumber == "")
                {
                    strCommand = format + "INSERT INTO TitratorEquipKFResistor (SerialNumber, CertCaseSerialNumber, [Default], ";
                    // GeneratorValue, SensorTxValue and SensorDL32Value are text values on the
                    // object and are written as quoted literals.
                    strCommand += "LastCertDate, Supplier, GeneratorValue, SensorTxValue, SensorDL32Value, CertificateNumber) ";
                    strCommand += " VALUES (N'" + equipment.SerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', N'" + equipment.Supplier.Replace("'", "''") + "', '";
                    strCommand += equipment.GeneratorValue.Replace("'", "''") + "', '" + equipment.SensorTxValue.Replace("'", "''") + "', '";
                    strCommand += equipment.SensorDL32Value.Replace("'", "''") + "', '" + equipment.CertificateNumber.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipKFResistor SET ";
                    strCommand += "CertCaseSerialNumber = '";
                    // Every column is written from the caller's object, and SerialNumber both
                    // selects the row and is set to the same value.
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', Supplier = N'" + equipment.Supplier.Replace("'", "''") + "', ";
                    strCommand += "GeneratorValue = '" + equipment.GeneratorValue.Replace("'", "''") + "', SensorTxValue = '" + equipment.SensorTxValue.Replace("'", "''") + "', ";
                    strCommand += "SensorDL32Value = '" + equipment.SensorDL32Value.Replace("'", "''") + "', SerialNumber = N'" + equipment.SerialNumber.Replace("'", "''") + "' ";
                    strCommand += "WHERE SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other KF resistors on this serial to non-default
                if (equipment.Default)
                {
                    // Clears [Default] on the other KF resistors of the same certificate case,
                    // matched by a different serial number.
                    strCommand = "UPDATE TitratorEquipKFResistor SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND SerialNumber <> '" + equipment.SerialNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch
            { return false; }
            return true;
        }

        /// <summary>
        /// Deletes trim resistors by CertificateNumber; TrimResistorId is not used.
        /// </summary>
        public static bool DeleteTrimResistor(TitratorEquipment.TrimResistor equipment)
        {
            try
            {
                string strCommand; 

                strCommand = "DELETE FROM TitratorEquipTrimResistor WHERE CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Reads the first trim resistor with this certificate number. The Id is copied first, so a
        /// later cast failure still returns a non-zero TrimResistorId.
        /// </summary>
        public static TitratorEquipment.TrimResistor GetTrimResistor(string certificateNumber)
        {
            TitratorEquipment.TrimResistor trimResistor = new TitratorEquipment.TrimResistor();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipTrimResistor WHERE CertificateNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return trimResistor;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return trimResistor;
                DataRow dr = dataTable.Rows[0];
                trimResistor.TrimResistorId = (int)dr["TrimResistorID"];
                trimResistor.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                trimResistor.Default = (bool)dr["Default"];
                trimResistor.CertificateNumber = (string)dr["CertificateNumber"];
                trimResistor.LastCertDate = (DateTime)dr["LastCertDate"];
                trimResistor.CertifiedValue = (string)dr["CertifiedValue"];
                trimResistor.Manufacturer = (string)dr["Manufacturer"];
                trimResistor.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return trimResistor;
        }

        /// <summary>
        /// Returns the first default-flagged trim resistor, from any certificate case.
        /// </summary>
        public static TitratorEquipment.TrimResistor GetDefaultTrimResistor()
        {
            TitratorEquipment.TrimResistor trimResistor = new TitratorEquipment.TrimResistor();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipTrimResistor WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return trimResistor;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return trimResistor;
                DataRow dr = dataTable.Rows[0];
                trimResistor.TrimResistorId = (int)dr["TrimResistorID"];
                trimResistor.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                trimResistor.Default = (bool)dr["Default"];
                trimResistor.CertificateNumber = (string)dr["CertificateNumber"];
                trimResistor.LastCertDate = (DateTime)dr["LastCertDate"];
                trimResistor.CertifiedValue = (string)dr["CertifiedValue"];
                trimResistor.Manufacturer = (string)dr["Manufacturer"];
                trimResistor.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return trimResistor;
        }
        #endregion

        #region IVCalibrator
        /// <summary>
        /// Saves an I/V calibrator keyed by CertificateNumber with the same decision rules as
        /// AddUpdateMicrometer, keyed on IVCalibratorID.
        /// </summary>
        public static bool AddUpdateIVCalibrator(TitratorEquipment.IVCalibrator equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: the caller sends Id 0 with certificate IV-3 and row 8 already holds
                // IV-3. The lookup returns Id 8, which differs from 0, so the duplicate error
                // reaches the caller.
                TitratorEquipment.IVCalibrator eq = GetIVCalibrator(equipment.CertificateNumber);
                if (eq.IVCalibratorId == 0 && equipment.IVCalibratorId != 0)
                    eq = equipment;

                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.IVCalibratorId == 0)
                {
                    // Two nominal and two certified values are stored as text next to the shared
                    // certificate fields.
                    strCommand = format + "INSERT INTO TitratorEquipIVCalibrator (CertCaseSerialNumber, CertificateNumber, [Default], ";
                    strCommand += "LastCertDate, CertifiedValue1, CertifiedValue2, Manufacturer, NominalValue1, NominalValue2, SerialNumber) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', '" + equipment.CertifiedValue1.Replace("'", "''") + "', '";
                    strCommand += equipment.CertifiedValue2.Replace("'", "''") + "', '" + equipment.Manufacturer.Replace("'", "''") + "', '";
                    strCommand += equipment.NominalValue1.Replace("'", "''") + "', '" + equipment.NominalValue2.Replace("'", "''") + "', '" + equipment.SerialNumber.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.IVCalibratorId != equipment.IVCalibratorId)
                        throw new ValidationException(ValidationErrorType.DuplicateCertificationNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipIVCalibrator SET CertCaseSerialNumber = '";
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', CertifiedValue1 = '" + equipment.CertifiedValue1.Replace("'", "''") + "', ";
                    strCommand += "CertifiedValue2 = '" + equipment.CertifiedValue2.Replace("'", "''") + "', Manufacturer = '" + equipment.Manufacturer.Replace("'", "''") + "', ";
                    strCommand += "NominalValue1 = '" + equipment.NominalValue1.Replace("'", "''") + "', NominalValue2 = '" + equipment.NominalValue2.Replace("'", "''") + "', ";
                    strCommand += "SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "' ";
                    // The update targets the caller's row by IVCalibratorID.
                    strCommand += "WHERE IVCalibratorID = " + eq.IVCalibratorId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other IV Calibrators on this serial's to non-default
                if (equipment.Default)
                {
                    // Clears the flag on the case's other I/V calibrators, matched by a different
                    // certificate number.
                    strCommand = "UPDATE TitratorEquipIVCalibrator SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND CertificateNumber <> '" + equipment.CertificateNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            return true;
        }

        /// <summary>
        /// Deletes I/V calibrators by CertificateNumber only.
        /// </summary>
        public static bool DeleteIVCalibrator(TitratorEquipment.IVCalibrator equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipIVCalibrator WHERE CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Reads the first I/V calibrator with this certificate number into a new object, and
        /// returns it as constructed when there is no match.
        /// </summary>
        public static TitratorEquipment.IVCalibrator GetIVCalibrator(string certificateNumber)
        {
            TitratorEquipment.IVCalibrator ivCalibrator = new TitratorEquipment.IVCalibrator();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipIVCalibrator WHERE CertificateNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return ivCalibrator;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return ivCalibrator;
                DataRow dr = dataTable.Rows[0];
                ivCalibrator.IVCalibratorId = (int)dr["IVCalibratorID"];
                ivCalibrator.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                ivCalibrator.Default = (bool)dr["Default"];
                ivCalibrator.CertificateNumber = (string)dr["CertificateNumber"];
                ivCalibrator.LastCertDate = (DateTime)dr["LastCertDate"];
                ivCalibrator.CertifiedValue1 = (string)dr["CertifiedValue1"];
                ivCalibrator.CertifiedValue2 = (string)dr["CertifiedValue2"];
                ivCalibrator.Manufacturer = (string)dr["Manufacturer"];
                ivCalibrator.NominalValue1 = (string)dr["NominalValue1"];
                ivCalibrator.NominalValue2 = (string)dr["NominalValue2"];
                ivCalibrator.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return ivCalibrator;
        }

        /// <summary>
        /// Returns the first I/V calibrator flagged as default in any certificate case.
        /// </summary>
        public static TitratorEquipment.IVCalibrator GetDefaultIVCalibrator()
        {
            TitratorEquipment.IVCalibrator ivCalibrator = new TitratorEquipment.IVCalibrator();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipIVCalibrator WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return ivCalibrator;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return ivCalibrator;
                DataRow dr = dataTable.Rows[0];
                ivCalibrator.IVCalibratorId = (int)dr["IVCalibratorID"];
                ivCalibrator.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                ivCalibrator.Default = (bool)dr["Default"];
                ivCalibrator.CertificateNumber = (string)dr["CertificateNumber"];
                ivCalibrator.LastCertDate = (DateTime)dr["LastCertDate"];
                ivCalibrator.CertifiedValue1 = (string)dr["CertifiedValue1"];
                ivCalibrator.CertifiedValue2 = (string)dr["CertifiedValue2"];
                ivCalibrator.Manufacturer = (string)dr["Manufacturer"];
                ivCalibrator.NominalValue1 = (string)dr["NominalValue1"];
                ivCalibrator.NominalValue2 = (string)dr["NominalValue2"];
                ivCalibrator.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return ivCalibrator;
        }
        #endregion

        #region Voltmeter
        /// <summary>
        /// Saves a voltmeter keyed by CertificateNumber with the same insert, rename-update and
        /// duplicate rules as AddUpdateMicrometer, keyed on VoltmeterID.
        /// </summary>
        public static bool AddUpdateVoltmeter(TitratorEquipment.Voltmeter equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: voltmeter row 6 holds V-1 and the caller sends Id 6 with V-1. Equal Ids
                // lead to the update of row 6.
                TitratorEquipment.Voltmeter eq = GetVoltmeter(equipment.CertificateNumber);
                if (eq.VoltmeterId == 0 && equipment.VoltmeterId != 0)
                    eq = equipment;

                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.VoltmeterId == 0)
                {
                    // The seven inserted columns match those of the micrometer table.
                    strCommand = format + "INSERT INTO TitratorEquipVoltmeter (CertCaseSerialNumber, CertificateNumber, [Default], ";
                    strCommand += "LastCertDate, Manufacturer, ModelType, SerialNumber) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', '" + equipment.Manufacturer.Replace("'", "''") + "', '";
                    strCommand += equipment.ModelType.Replace("'", "''") + "', '" + equipment.SerialNumber.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.VoltmeterId != equipment.VoltmeterId)
                        throw new ValidationException(ValidationErrorType.DuplicateCertificationNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipVoltmeter SET CertCaseSerialNumber = '";
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', Manufacturer = '";
                    strCommand += equipment.Manufacturer.Replace("'", "''") + "', ModelType = '" + equipment.ModelType.Replace("'", "''") + "', ";
                    strCommand += "SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "' ";
                    // The WHERE uses VoltmeterID from eq, which equals the caller's Id here.
                    strCommand += "WHERE VoltmeterID = " + eq.VoltmeterId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other voltmeters on this serial to non-default
                if (equipment.Default)
                {
                    // Clears [Default] on the other voltmeters of this certificate case.
                    strCommand = "UPDATE TitratorEquipVoltmeter SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND CertificateNumber <> '" + equipment.CertificateNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            return true;
        }

        /// <summary>
        /// Deletes voltmeters by CertificateNumber.
        /// </summary>
        public static bool DeleteVoltmeter(TitratorEquipment.Voltmeter equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipVoltmeter WHERE CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Deletes KF resistors by SerialNumber, the key AddUpdateKFResistor uses.
        /// </summary>
        public static bool DeleteKFResistor(TitratorEquipment.KFResistor equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipKFResistor WHERE SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Deletes mV sensor resistors by SerialNumber, matching AddUpdatemVSensorResistor.
        /// </summary>
        public static bool DeletemVSensorResistor(TitratorEquipment.mVSensorResistor equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipmVResistor WHERE SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Reads the first voltmeter with this certificate number. AddUpdateVoltmeter treats a zero
        /// VoltmeterId in the result as no match.
        /// </summary>
        public static TitratorEquipment.Voltmeter GetVoltmeter(string certificateNumber)
        {
            TitratorEquipment.Voltmeter voltmeter = new TitratorEquipment.Voltmeter();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipVoltmeter WHERE CertificateNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return voltmeter;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return voltmeter;
                DataRow dr = dataTable.Rows[0];
                voltmeter.VoltmeterId = (int)dr["VoltmeterID"];
                voltmeter.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                voltmeter.Default = (bool)dr["Default"];
                voltmeter.CertificateNumber = (string)dr["CertificateNumber"];
                voltmeter.LastCertDate = (DateTime)dr["LastCertDate"];
                voltmeter.Manufacturer = (string)dr["Manufacturer"];
                voltmeter.ModelType = (string)dr["ModelType"];
                voltmeter.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return voltmeter;
        }

        /// <summary>
        /// Looks up a KF resistor by SerialNumber. No Id is read, and AddUpdateKFResistor uses only
        /// the returned SerialNumber to choose insert or update.
        /// </summary>
        public static TitratorEquipment.KFResistor GetKFResistor(string serialNumber)
        {
            TitratorEquipment.KFResistor KFResistor = new TitratorEquipment.KFResistor();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipKFResistor WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return KFResistor;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return KFResistor;
                DataRow dr = dataTable.Rows[0];
                // CertCaseSerialNumber is copied first and SerialNumber last. If any earlier cast
                // throws, SerialNumber is never set, and AddUpdateKFResistor then sees no match.
                KFResistor.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                KFResistor.Default = (bool)dr["Default"];
                KFResistor.CertificateNumber = (string)dr["CertificateNumber"];
                KFResistor.LastCertDate = (DateTime)dr["LastCertDate"];
                KFResistor.Supplier = (string)dr["Supplier"];
                KFResistor.GeneratorValue = (string)dr["GeneratorValue"];
                KFResistor.SensorDL32Value = (string)dr["SensorDL32Value"];
                KFResistor.SensorTxValue = (string)dr["SensorTxValue"];
                KFResistor.SerialNumber = (string)dr["SerialNumber"];
            }
            catch { }

            return KFResistor;
        }

        /// <summary>
        /// Looks up an mV sensor resistor by SerialNumber. As with KF resistors, SerialNumber is
        /// the last field copied, and it is the one AddUpdatemVSensorResistor checks.
        /// </summary>
        public static TitratorEquipment.mVSensorResistor GetmVSensorResistor(string serialNumber)
        {
            TitratorEquipment.mVSensorResistor mVSensorResistor = new TitratorEquipment.mVSensorResistor();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipmVResistor WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return mVSensorResistor;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return mVSensorResistor;
                DataRow dr = dataTable.Rows[0];
                mVSensorResistor.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                mVSensorResistor.Default = (bool)dr["Default"];
                mVSensorResistor.CertificateNumber = (string)dr["CertificateNumber"];
                mVSensorResistor.LastCertDate = (DateTime)dr["LastCertDate"];
                mVSensorResistor.Supplier = (string)dr["Supplier"];
                mVSensorResistor.SerialNumber = (string)dr["SerialNumber"];
            }
            catch { }

            return mVSensorResistor;
        }

        /// <summary>
        /// Returns the first voltmeter flagged as default in any certificate case.
        /// </summary>
        public static TitratorEquipment.Voltmeter GetDefaultVoltmeter()
        {
            TitratorEquipment.Voltmeter voltmeter = new TitratorEquipment.Voltmeter();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipVoltmeter WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return voltmeter;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return voltmeter;
                DataRow dr = dataTable.Rows[0];
                voltmeter.VoltmeterId = (int)dr["VoltmeterID"];
                voltmeter.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                voltmeter.Default = (bool)dr["Default"];
                voltmeter.CertificateNumber = (string)dr["CertificateNumber"];
                voltmeter.LastCertDate = (DateTime)dr["LastCertDate"];
                voltmeter.Manufacturer = (string)dr["Manufacturer"];
                voltmeter.ModelType = (string)dr["ModelType"];
                voltmeter.SerialNumber = (string)dr["SerialNumber"];
            }
            catch {}

            return voltmeter;
        }

        /// <summary>
        /// Returns the first KF resistor flagged as default; no Id is read.
        /// </summary>
        public static TitratorEquipment.KFResistor GetDefaultKFResistor()
        {
            TitratorEquipment.KFResistor KFResistor = new TitratorEquipment.KFResistor();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipKFResistor WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return KFResistor;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return KFResistor;
                DataRow dr = dataTable.Rows[0];
                KFResistor.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                KFResistor.Default = (bool)dr["Default"];
                KFResistor.CertificateNumber = (string)dr["CertificateNumber"];
                KFResistor.LastCertDate = (DateTime)dr["LastCertDate"];
                KFResistor.Supplier = (string)dr["Supplier"];
                KFResistor.GeneratorValue = (string)dr["GeneratorValue"];
                KFResistor.SensorTxValue = (string)dr["SensorTxValue"];
                KFResistor.SensorDL32Value = (string)dr["SensorDL32Value"];
                KFResistor.SerialNumber = (string)dr["SerialNumber"];
            }
            catch { }

            return KFResistor;
        }

        /// <summary>
        /// Returns the first mV sensor resistor with [Default] = 1.
        /// </summary>
        public static TitratorEquipment.mVSensorResistor GetDefaultmVSensorResistor()
        {
            TitratorEquipment.mVSensorResistor mVSensorResistor = new TitratorEquipment.mVSensorResistor();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipmVResistor WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return mVSensorResistor;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return mVSensorResistor;
                DataRow dr = dataTable.Rows[0];
                mVSensorResistor.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                mVSensorResistor.Default = (bool)dr["Default"];
                mVSensorResistor.CertificateNumber = (string)dr["CertificateNumber"];
                mVSensorResistor.LastCertDate = (DateTime)dr["LastCertDate"];
                mVSensorResistor.Supplier = (string)dr["Supplier"];
                mVSensorResistor.SerialNumber = (string)dr["SerialNumber"];
            }
            catch { }

            return mVSensorResistor;
        }
        #endregion

        #region Tx
        /// <summary>
        /// Saves a Tx conductivity kit keyed by CertificateNumber with the same insert,
        /// rename-update and duplicate rules as AddUpdateMicrometer, using TxId and the TxID
        /// column.
        /// </summary>
        public static bool AddUpdateTx(TitratorEquipment.Tx equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: a caller with Id 0 saves certificate X-1 and no row holds it. Both Ids
                // are 0, so a new row is inserted.
                TitratorEquipment.Tx eq = GetTx(equipment.CertificateNumber);
                if (eq.TxId == 0 && equipment.TxId != 0)
                    eq = equipment;

                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.TxId == 0)
                {
                    strCommand = format + "INSERT INTO TitratorEquipTx (CertCaseSerialNumber, CertificateNumber, [Default], ";
                    // Seven Cert values and two NTC values are written as quoted text, in the
                    // order this column list gives.
                    strCommand += "LastCertDate, Cert10_25, Cert150k_25, Cert3_25, Cert50_25, Cert500_25, Cert50k_25, Cert5k_25, ";
                    strCommand += "ModelType, NTC0, NTC25, SerialNumber, Manufacturer) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.CertificateNumber.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', '" + equipment.Cert10_25.Replace("'", "''") + "', '";
                    strCommand += equipment.Cert150k_25.Replace("'", "''") + "', '" + equipment.Cert3_25.Replace("'", "''") + "', '";
                    strCommand += equipment.Cert50_25.Replace("'", "''") + "', '" + equipment.Cert500_25.Replace("'", "''") + "', '";
                    strCommand += equipment.Cert50k_25.Replace("'", "''") + "', '" + equipment.Cert5k_25.Replace("'", "''") + "', '";
                    strCommand += equipment.ModelType.Replace("'", "''") + "', '" + equipment.NTC0.Replace("'", "''") + "', '";
                    strCommand += equipment.NTC25.Replace("'", "''") + "', '" + equipment.SerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.Manufacturer.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.TxId != equipment.TxId)
                        throw new ValidationException(ValidationErrorType.DuplicateCertificationNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipTx SET CertCaseSerialNumber = '";
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "', LastCertDate = '";
                    strCommand += DataAccess.Utilities.GetFormattedSQLDateTime(equipment.LastCertDate) + "', Cert10_25 = '" + equipment.Cert10_25.Replace("'", "''") + "', ";
                    strCommand += "Cert150k_25 = '" + equipment.Cert150k_25.Replace("'", "''") + "', Cert3_25 = '" + equipment.Cert3_25.Replace("'", "''") + "', ";
                    strCommand += "Cert50_25 = '" + equipment.Cert50_25.Replace("'", "''") + "', Cert500_25 = '" + equipment.Cert500_25.Replace("'", "''") + "', ";
                    strCommand += "Cert50k_25 = '" + equipment.Cert50k_25.Replace("'", "''") + "', Cert5k_25 = '" + equipment.Cert5k_25.Replace("'", "''") + "', ";
                    strCommand += "ModelType = '" + equipment.ModelType.Replace("'", "''") + "', NTC0 = '" + equipment.NTC0.Replace("'", "''") + "', ";
                    strCommand += "NTC25 = '" + equipment.NTC25.Replace("'", "''") + "', SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "', ";
                    strCommand += "Manufacturer = '" + equipment.Manufacturer.Replace("'", "''") + "' ";
                    // TxID from eq selects the caller's row on this path.
                    strCommand += "WHERE TxID = " + eq.TxId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other Tx's on this serial to non-default
                if (equipment.Default)
                {
                    // Clears the flag on the other Tx kits of this certificate case, matched by a
                    // different certificate number.
                    strCommand = "UPDATE TitratorEquipTx SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND CertificateNumber <> '" + equipment.CertificateNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            return true;
        }

        /// <summary>
        /// Deletes Tx kits by CertificateNumber; TxId plays no part.
        /// </summary>
        public static bool DeleteTx(TitratorEquipment.Tx equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipTx WHERE CertificateNumber = '" + equipment.CertificateNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Reads the first Tx row with this certificate number. If no row matches, TxId keeps its
        /// constructed value, which AddUpdateTx reads as "not stored".
        /// </summary>
        public static TitratorEquipment.Tx GetTx(string certificateNumber)
        {
            TitratorEquipment.Tx tx = new TitratorEquipment.Tx();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipTx WHERE CertificateNumber = '" + certificateNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return tx;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return tx;
                DataRow dr = dataTable.Rows[0];
                // The key is read as TxId here and as TxID in GetDefaultTx. Name lookup on a
                // DataRow falls back to a case-insensitive match, so both read the same column.
                tx.TxId = (int)dr["TxId"];
                tx.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                tx.Default = (bool)dr["Default"];
                tx.CertificateNumber = (string)dr["CertificateNumber"];
                tx.LastCertDate = (DateTime)dr["LastCertDate"];
                tx.Cert10_25 = (string)dr["Cert10_25"];
                tx.Cert150k_25 = (string)dr["Cert150k_25"];
                tx.Cert3_25 = (string)dr["Cert3_25"];
                tx.Cert50_25 = (string)dr["Cert50_25"];
                tx.Cert500_25 = (string)dr["Cert500_25"];
                tx.Cert50k_25 = (string)dr["Cert50k_25"];
                tx.Cert5k_25 = (string)dr["Cert5k_25"];
                tx.ModelType = (string)dr["ModelType"];
                tx.NTC0 = (string)dr["NTC0"];
                tx.NTC25 = (string)dr["NTC25"];
                tx.SerialNumber = (string)dr["SerialNumber"];
                tx.Manufacturer = (string)dr["Manufacturer"];
            }
            catch {}

            return tx;
        }

        /// <summary>
        /// Returns the first Tx kit flagged as default, from any certificate case.
        /// </summary>
        public static TitratorEquipment.Tx GetDefaultTx()
        {
            TitratorEquipment.Tx tx = new TitratorEquipment.Tx();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipTx WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return tx;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return tx;
                DataRow dr = dataTable.Rows[0];
                tx.TxId = (int)dr["TxID"];
                tx.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                tx.Default = (bool)dr["Default"];
                tx.CertificateNumber = (string)dr["CertificateNumber"];
                tx.LastCertDate = (DateTime)dr["LastCertDate"];
                tx.Cert10_25 = (string)dr["Cert10_25"];
                tx.Cert150k_25 = (string)dr["Cert150k_25"];
                tx.Cert3_25 = (string)dr["Cert3_25"];
                tx.Cert50_25 = (string)dr["Cert50_25"];
                tx.Cert500_25 = (string)dr["Cert500_25"];
                tx.Cert50k_25 = (string)dr["Cert50k_25"];
                tx.Cert5k_25 = (string)dr["Cert5k_25"];
                tx.ModelType = (string)dr["ModelType"];
                tx.NTC0 = (string)dr["NTC0"];
                tx.NTC25 = (string)dr["NTC25"];
                tx.SerialNumber = (string)dr["SerialNumber"];
                tx.Manufacturer = (string)dr["Manufacturer"];
            }
            catch {}

            return tx;
        }
        #endregion

        #region Test Unit
        /// <summary>
        /// Saves a test unit keyed by SerialNumber, with DuplicateSerialNumber for clashes and the
        /// same Id rules as AddUpdateMicrometer on TestUnitID. A test unit stores no certificate
        /// number or date.
        /// </summary>
        public static bool AddUpdateTestUnit(TitratorEquipment.TestUnit equipment)
        {
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string strCommand;
                // Example: unit row 1 holds serial U-5 and the caller sends Id 0 with U-5. Lookup
                // Id 1 differs from 0, so DuplicateSerialNumber is thrown.
                TitratorEquipment.TestUnit eq = GetTestUnit(equipment.SerialNumber);
                if (eq.TestUnitId == 0 && equipment.TestUnitId != 0)
                    eq = equipment;

                // The prefix is still placed in front of the insert or update, even though neither
                // statement contains a date.
                string format = DataAccess.Utilities.GetDateFormat();
                // If there's no record with this ID number, then insert
                if (eq.TestUnitId == 0)
                {
                    // ChipID and FirmwareVersion take the place that certificate number and date
                    // hold in the other tables.
                    strCommand = format + "INSERT INTO TitratorEquipTestUnit (CertCaseSerialNumber, ChipID, [Default], ";
                    strCommand += "FirmwareVersion, Manufacturer, SerialNumber) ";
                    strCommand += " VALUES ('" + equipment.CertCaseSerialNumber.Replace("'", "''") + "', '";
                    strCommand += equipment.ChipID.Replace("'", "''") + "', " + (equipment.Default ? "1" : "0") + ", '";
                    strCommand += equipment.FirmwareVersion.Replace("'", "''") + "', '" + equipment.Manufacturer.Replace("'", "''") + "', '";
                    strCommand += equipment.SerialNumber.Replace("'", "''") + "') ";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
                else
                {
                    // If there's a record with a different ID number, then error
                    if (eq.TestUnitId != equipment.TestUnitId)
                        throw new ValidationException(ValidationErrorType.DuplicateSerialNumber);

                    // Otherwise update
                    strCommand = format + "UPDATE TitratorEquipTestUnit SET CertCaseSerialNumber = '";
                    // Every column is rewritten from the caller's object.
                    strCommand += equipment.CertCaseSerialNumber.Replace("'", "''") + "', [Default] = " + (equipment.Default ? "1" : "0") + ", ";
                    strCommand += "ChipID = '" + equipment.ChipID.Replace("'", "''") + "', FirmwareVersion = '";
                    strCommand += equipment.FirmwareVersion.Replace("'", "''") + "', Manufacturer = '" + equipment.Manufacturer.Replace("'", "''") + "', ";
                    strCommand += "SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "' ";
                    // The update targets the caller's row by TestUnitID, so a changed serial is
                    // written into that row.
                    strCommand += "WHERE TestUnitID = " + eq.TestUnitId;
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }

                // Set all other Test Units on this serial to non-default
                if (equipment.Default)
                {
                    // Other test units in the same certificate case are picked by a different
                    // SerialNumber, since test units have no certificate number.
                    strCommand = "UPDATE TitratorEquipTestUnit SET [Default] = 0 WHERE CertCaseSerialNumber = '" + equipment.CertCaseSerialNumber.Replace("'", "''") + "' AND SerialNumber <> '" + equipment.SerialNumber.Replace("'", "''") + "'";
                    MC2DAO.GetMC2DAO().RunCommand(strCommand);
                }
            }
            catch (ValidationException)
            { throw; }
            catch // Possible failure to add
            { return false; }
            return true;
        }

        /// <summary>
        /// Deletes test units by SerialNumber.
        /// </summary>
        public static bool DeleteTestUnit(TitratorEquipment.TestUnit equipment)
        {
            try
            {
                string strCommand;

                strCommand = "DELETE FROM TitratorEquipTestUnit WHERE SerialNumber = '" + equipment.SerialNumber.Replace("'", "''") + "'";

                MC2DAO.GetMC2DAO().RunNonQueryCommand(strCommand);
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Looks up a test unit by SerialNumber. TestUnitId is copied first, so AddUpdateTestUnit
        /// sees a non-zero Id whenever a row exists.
        /// </summary>
        public static TitratorEquipment.TestUnit GetTestUnit(string serialNumber)
        {
            TitratorEquipment.TestUnit testUnit = new TitratorEquipment.TestUnit();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipTestUnit WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "'";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return testUnit;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return testUnit;
                DataRow dr = dataTable.Rows[0];
                testUnit.TestUnitId = (int)dr["TestUnitID"];
                testUnit.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                testUnit.ChipID = (string)dr["ChipID"];
                testUnit.FirmwareVersion = (string)dr["FirmwareVersion"];
                testUnit.Manufacturer = (string)dr["Manufacturer"];
                testUnit.SerialNumber = (string)dr["SerialNumber"];
                testUnit.Default = (bool)dr["Default"];
            }
            catch { }

            return testUnit;
        }

        /// <summary>
        /// Returns the first test unit flagged as default, from any certificate case.
        /// </summary>
        public static TitratorEquipment.TestUnit GetDefaultTestUnit()
        {
            TitratorEquipment.TestUnit testUnit = new TitratorEquipment.TestUnit();

            try
            {
                string strCommand;
                DataSet dataSet;

                strCommand = "SELECT * FROM TitratorEquipTestUnit WHERE [Default] = 1";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                if (dataSet.Tables.Count <= 0)
                    return testUnit;
                DataTable dataTable = dataSet.Tables[0];
                if (dataTable.Rows.Count <= 0)
                    return testUnit;
                DataRow dr = dataTable.Rows[0];
                testUnit.TestUnitId = (int)dr["TestUnitID"];
                testUnit.CertCaseSerialNumber = (string)dr["CertCaseSerialNumber"];
                testUnit.ChipID = (string)dr["ChipID"];
                testUnit.FirmwareVersion = (string)dr["FirmwareVersion"];
                testUnit.Manufacturer = (string)dr["Manufacturer"];
                testUnit.SerialNumber = (string)dr["SerialNumber"];
                testUnit.Default = (bool)dr["Default"];
            }
            catch { }

            return testUnit;
        }
        #endregion

        #region Utilities
        /// <summary>
        /// A method for returning the number of equipment of a certain type
        /// for a certificate case.
        /// </summary>
        public static int GetNumberOfEquipment(string certCase, string equipmentType)
        {
            // Counts the rows of one equipment table that belong to a certificate case. The type
            // is given as display text and mapped to a table name.
            string strCommand, tableName = "";
            DataSet dataSet;

            // Only the eleven strings listed are recognised, and they must match exactly,
            // including case. KF resistors and mV sensor resistors have no entry, so asking for
            // them yields 0.
            switch (equipmentType)
            {
                case "Digital Voltmeter":
                    tableName = "TitratorEquipVoltmeter";
                    break;
                case "Balance":
                    tableName = "TitratorEquipBalance";
                    break;
                case "Reference Burette":
                    tableName = "TitratorEquipBurette";
                    break;
                case "Reference Resistor":
                    tableName = "TitratorEquipRefResistor";
                    break;
                case "Digital Temp Measuring System":
                    tableName = "TitratorEquipDigTempMeas";
                    break;
                case "Trimming Resistor":
                    tableName = "TitratorEquipTrimResistor";
                    break;
                case "I/V Calibrator Resistor":
                    tableName = "TitratorEquipIVCalibrator";
                    break;
                case "Micrometer":
                    tableName = "TitratorEquipMicrometer";
                    break;
                case "Electrode Tester":
                    tableName = "TitratorEquipElectrode";
                    break;
                case "Tx Conductivity Calibration Kit":
                    tableName = "TitratorEquipTx";
                    break;
                // Test units are counted by CertCaseSerialNumber like every other table here.
                case "Test Unit":
                    tableName = "TitratorEquipTestUnit";
                    break;
            }
            // An unrecognised type returns 0 before any query runs, the same value as a case with
            // no equipment.
            if (tableName == "")
                return 0;

            try
            {
                // The table name comes only from the fixed strings in the switch; only certCase
                // comes from the caller. A null certCase makes Replace throw inside the try, and 0
                // is returned.
                strCommand = "SELECT CertCaseSerialNumber FROM " + tableName + " WHERE CertCaseSerialNumber='" + certCase.Replace("'", "''") + "';";
                dataSet = MC2DAO.GetMC2DAO().RunCommand(strCommand);
                // The count is the number of rows in the first table. Example: type Balance and
                // case C1 with three balances give 3.
                if (dataSet.Tables.Count > 0)
                    return dataSet.Tables[0].Rows.Count;                
            }
            catch { return 0; }
            // Reached when the DataSet holds no table; a failed query has already returned 0 from
            // the catch.
            return 0;
        }
        #endregion
    }
}
