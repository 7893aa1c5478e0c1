/*
 * Holds one weight set record and moves weight set data between the application, WeightSetDAO and
 * flat files. Lookups, add, update and inactivate delegate to WeightSetDAO, and update chooses
 * between insert and update by looking the set up by its number. ExportWeightSetInfo dumps the
 * WeightSet and ConventionalMassLookup tables to files with '@' between fields and '~' after each
 * record. ImportWeightSetInfo loads WSBackup.dat and CMLBackup.dat in that layout with BULK
 * INSERT, snapshotting the current rows first so it can restore them if the load throws, and ends
 * by calling UpdateOldWeightCarts.
 */
using System;
using System.Linq;
using System.Text;
using Utilities = DSMUtilities.Utilities;
using System.IO;
using System.Data.SqlClient;
using DataAccess.DAO;

namespace DataAccess
{
    public class WeightSet
    {
        #region Constructor
        public WeightSet()
        {

        }
        #endregion

        #region Static Methods
        public static WeightSet GetWeightSet(int weightSetID)
        {
            WeightSet thisWeightSet = new WeightSet();
            thisWeightSet = WeightSetDAO.GetWeightSet(weightSetID);
            return thisWeightSet;
        }

        /// <summary>
        /// Callers treat the returned set as not found when its WeightSetID is 0 or its
        /// WeightSetNumber is empty.
        /// </summary>
        public static WeightSet getWeightSetByWeightSetNumber(string weightSetNumber)
        {
            WeightSet thisWeightSet = new WeightSet();
            thisWeightSet = WeightSetDAO.GetWeightSetByWeightSetNumber(weightSetNumber);
            return thisWeightSet;            
        }

        public static WeightSet[] getActiveWeightSets()
        {
            WeightSet[] weightSets = new WeightSet[0];
            weightSets = WeightSetDAO.GetActiveWeightSets();
            return weightSets;
        }

        public static WeightSet[] getAllWeightSets()
        {
            WeightSet[] weightSets = new WeightSet[0];
            weightSets = WeightSetDAO.GetAllWeightSets();
            return weightSets;
        }
        #endregion

        #region public Methods
        /// <summary>
        /// Inserts this instance without setting WeightSetID, so update re-reads the set by number
        /// afterwards to learn the ID.
        /// </summary>
        public bool add()
        {
            bool result = true;
            result = WeightSetDAO.AddWeightSet(this);
            return result;
        }
       
        /// <summary>
        /// Upserts keyed on WeightSetNumber rather than WeightSetID. Example: with ID 0 and a
        /// number stored under ID 7, the instance takes ID 7 and is updated; with the number absent
        /// and ID still 0, it is added and then re-read so WeightSetID holds the stored ID. A
        /// nonzero ID whose number is absent goes to UpdateWeightSet as is.
        /// </summary>
        public bool update()
        {
            bool result = true;
            WeightSet ws = getWeightSetByWeightSetNumber(this.WeightSetNumber);
            if (ws.WeightSetID > 0)
            {
                this.WeightSetID = ws.WeightSetID;
            }
            if (this.WeightSetID == 0)
            {
                result = this.add();
                ws = getWeightSetByWeightSetNumber(this.WeightSetNumber);
                this.WeightSetID = ws.WeightSetID;
            }
            else
            {
                result = WeightSetDAO.UpdateWeightSet(this);
            }
            return result;
        }


        public bool inactivate()
        {
            bool result = true;
            result = WeightSetDAO.InactivateWeightSet(this);
            return result;
        }

        /// <summary>
        /// Writes every WeightSet row to the weightSet path (UTF-16 via Encoding.Unicode) and every
        /// ConventionalMassLookup row to the CML path, in the layout ImportWeightSetInfo bulk
        /// loads. BULK INSERT maps fields to columns by position, so the write order must follow
        /// the table's column order. Returns false and deletes both files if reading or writing a
        /// row throws.
        /// </summary>
        public static bool ExportWeightSetInfo(string weightSet, string CML)
        {
            bool result = true;

            TextWriter inputWS = new StreamWriter(weightSet, false, Encoding.Unicode);
            TextWriter inputCML = new StreamWriter(CML);

            SqlConnection thisConnection = new SqlConnection(Utilities.GetConnectionString());

            thisConnection.Open();

            SqlCommand cmdWS = new SqlCommand("Select * from WeightSet", thisConnection);
            SqlCommand cmdCML = new SqlCommand("Select * from ConventionalMassLookup", thisConnection);

            SqlDataReader dr = cmdWS.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    inputWS.Write(Convert.ToString(((int)dr["WeightSetID"])) + "@");
                    inputWS.Write(((string)dr["WeightSetNumber"]).ToString() + "@");
                    inputWS.Write(((string)dr["WeightClassType"]).ToString() + "@");
                    inputWS.Write(((string)dr["NISTTraceabilityNumber"]).ToString() + "@");
                    // Dates are written as MM/dd/yyyy whatever the current culture.
                    inputWS.Write(((DateTime)dr["CalibrationDate"]).ToString("MM/dd/yyyy") + "@");
                    inputWS.Write(((string)dr["CalibratedBy"]).ToString() + "@");
                    inputWS.Write(((DateTime)dr["CalibrationDueDate"]).ToString("MM/dd/yyyy") + "@");
                    // Booleans are written as 1 or 0.
                    if ((((bool)dr["ActiveWeightSet"]).ToString()) == "True")
                    {
                        inputWS.Write("1@");
                    }
                    else
                    {
                        inputWS.Write("0@");
                    }
                    if ((((bool)dr["DefaultSelected"]).ToString()) == "True")
                    {
                        inputWS.Write("1@");
                    }
                    else
                    {
                        inputWS.Write("0@");
                    }
                    inputWS.Write(((string)dr["DataSource"]).ToString() + "@");
                    inputWS.Write(((string)dr["NativeID"]).ToString() + "@");
                    inputWS.Write(((string)dr["CertificateNumber"]).ToString() + "@");
                    inputWS.Write(((string)dr["ClassOIML"]).ToString() + "@");
                    // A null LocalizedCalibrationDate becomes an empty field, so every record
                    // keeps the same field count.
                    if (dr["LocalizedCalibrationDate"].Equals(DBNull.Value))
                    {
                        inputWS.Write("@");
                    }
                    else
                    {
                        inputWS.Write(((string)dr["LocalizedCalibrationDate"]).ToString() + "@");
                    }
                    inputWS.Write(((string)dr["Description"]).ToString() + "@");
                    inputWS.Write(((string)dr["Description2"]).ToString() + "@");
                    // The last field ends with '~' instead of '@', closing the record.
                    inputWS.Write(((string)dr["Description3"]).ToString() + "~");
                }
            }
            catch (Exception er)
            {
                er.ToString();
                result = false;
            }
            finally
            {
                dr.Close();
                inputWS.Close();
            }

            SqlDataReader drCML = cmdCML.ExecuteReader();
            try
            {
                while (drCML.Read())
                {
                    inputCML.Write(Convert.ToString(((int)drCML["ConventionalMassID"])) + "@");
                    inputCML.Write(((string)drCML["WeightSetNumber"]).ToString() + "@");
                    inputCML.Write(((string)drCML["Nominal"]).ToString() + "@");
                    // The current culture's decimal separator is replaced with '.', so 0,25 under
                    // a comma culture is written as 0.25.
                    inputCML.Write(((double)drCML["WeightValue"]).ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "@");
                    inputCML.Write(((string)drCML["Serial"]).ToString() + "@");
                    inputCML.Write(((double)drCML["Uncertainty"]).ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "@");
                    inputCML.Write(((double)drCML["Tolerance"]).ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "@");
                    inputCML.Write(Convert.ToString(((int)drCML["Order"])) + "@");
                    inputCML.Write(((string)drCML["CMV"]).ToString() + "~");
                }

            }
            catch (Exception erCML)
            {
                erCML.ToString();
                result = false;
            }
            finally
            {
                drCML.Close();
                inputCML.Close();
                // Closed only here, so the connection stays open for the second reader.
                thisConnection.Close();
            }
            // Failed exports leave neither file behind.
            if(!result)
            {
                File.Delete(weightSet);
                File.Delete(CML);
            }
            return result;
        }

        /// <summary>
        /// Replaces weight sets with those in WSBackup.dat and CMLBackup.dat in the local
        /// directory: snapshot current tables to WSTemp.dat and CMLTemp.dat when any weight set
        /// exists, delete existing sets whose numbers appear in the backup, bulk load the lookup
        /// file and then the weight set file, and if loading throws, empty both tables and reload
        /// the snapshot. Returns false when a load fails.
        /// </summary>
        public static bool ImportWeightSetInfo()
        {
            bool result = true;
            string thisDir = Utilities.GetLocalDirectory();
            string WSTemp = thisDir + @"/WSTemp.dat";
            string CMLTemp = thisDir + @"/CMLTemp.dat";

            WeightSet[] thisWS = getAllWeightSets();
            if (thisWS.Length > 0)
            {
                // This snapshot is what the catch block below reloads.
                ExportWeightSetInfo(WSTemp, CMLTemp);
            }
            if (File.Exists(thisDir + @"/WSBackup.dat"))
            {
                TextReader thisInput = new StreamReader(thisDir + @"/WSBackup.dat");
                String thisText = thisInput.ReadToEnd();
                thisInput.Close();

                // The trailing '~' leaves an empty last element, which the check below skips.
                String[] thisWSs = thisText.Split('~');
                

                foreach (string line in thisWSs)
                {
                    if (line != "")
                    {
                        // Field 1 is WeightSetNumber, matching the export order ID@Number@..., so
                        // the backup's version replaces an existing set rather than sitting beside
                        // it.
                        string thisWSN = line.Split('@')[1];
                        WeightSet ws = getWeightSetByWeightSetNumber(thisWSN);
                        if (ws.WeightSetNumber != null && ws.WeightSetNumber != "")
                        {
                            DeleteWeightSet(thisWSN);
                        }
                    }
                }
            }

            SqlConnection thisConnection = new SqlConnection(Utilities.GetConnectionString());
            try
            {
                thisConnection.Open();

                //USES BULK INSERT TO EXECUTE FAST AND INSERT THE DATA !
                thisDir = thisDir.Replace("\\", "/").Replace("'", "''");
                // thisDir had backslashes turned into slashes and quotes doubled to fit inside the
                // SQL literal. MAXERRORS=999999 lets BULK INSERT skip bad rows instead of stopping
                // at its default limit.
                SqlCommand cmdWS = new SqlCommand("BULK INSERT [WeightSet] FROM '" + thisDir + @"/WSBackup.dat' WITH (FIELDTERMINATOR = '@', ROWTERMINATOR = '~', MAXERRORS=999999)", thisConnection);
                SqlCommand cmdCML = new SqlCommand("BULK INSERT [ConventionalMassLookup] FROM '" + thisDir + @"/CMLBackup.dat' WITH (FIELDTERMINATOR = '@', ROWTERMINATOR = '~', MAXERRORS=999999)", thisConnection);

                try
                {
                    // The lookup file loads first; an exception from either load goes to the
                    // rollback below.
                    cmdCML.ExecuteNonQuery();
                    cmdWS.ExecuteNonQuery();
                }
                catch (Exception er)
                {

                    System.Windows.Forms.MessageBox.Show(er.ToString());
                    er.ToString();
                    // Rollback empties both tables entirely, not just imported rows, before
                    // refilling them from the snapshot.
                    SqlCommand cmdDelWS = new SqlCommand("Delete from WeightSet", thisConnection);
                    SqlCommand cmdDelCML = new SqlCommand("Delete from ConventionalMassLookup", thisConnection);

                    cmdDelWS.ExecuteNonQuery();
                    cmdDelCML.ExecuteNonQuery();

                    SqlCommand cmdWSBck = new SqlCommand("BULK INSERT [WeightSet] FROM '" + thisDir + @"/WSTemp.dat' WITH (FIELDTERMINATOR = '@', ROWTERMINATOR = '~', MAXERRORS=999999)", thisConnection);
                    SqlCommand cmdCMLBck = new SqlCommand("BULK INSERT [ConventionalMassLookup] FROM '" + thisDir + @"/CMLTemp.dat' WITH (FIELDTERMINATOR = '@', ROWTERMINATOR = '~', MAXERRORS=999999)", thisConnection);

                    cmdWSBck.ExecuteNonQuery();
                    cmdCMLBck.ExecuteNonQuery();
                    result = false;

                }
            }
            catch (Exception er)

            {
                er.ToString();
                result = false;
            }
            finally
            {
                // Snapshot files are removed whether the import succeeded or was rolled back.
                File.Delete(WSTemp);
                File.Delete(CMLTemp);
                thisConnection.Close();
            }
            // Runs whatever the import result, so imported or restored weight carts are rewritten
            // too.
            UpdateOldWeightCarts();
            return result;
        }


        /// <summary>
        /// For each 'Weight Cart' set whose trimmed DataSource is blank, 'Unknown' or 'Server',
        /// sets DataSource to M1 and multiplies the first lookup entry's nominal, uncertainty and
        /// tolerance by 1000: nominal '0.5', uncertainty 0.002 and tolerance 0.01 become '500', 2
        /// and 10. The entry is deleted and re-added, not updated. Since M1 fails the DataSource
        /// test, a later import does not scale the same set again.
        /// </summary>
        private static void UpdateOldWeightCarts()
        {
            WeightSet[] thisWS = getAllWeightSets();
            if (thisWS.Length > 0)
            {
                foreach (WeightSet w in thisWS)
                {
                    if (w.WeightClassType.Trim() == "Weight Cart")
                    {
                        if (w.DataSource.Trim() == "" || w.DataSource.Trim() == "Unknown" || w.DataSource.Trim() == "Server")
                        {
                            w.DataSource = "M1";
                            ConventionalMassLookup[] cml = ConventionalMassLookup.GetAllCMV(w.WeightSetNumber);
                            if (cml.Length > 0)
                            {
                                ConventionalMassLookup c = cml[0];
                                c.Delete();

                                c.Uncertainty = c.Uncertainty * 1000;
                                c.Tolerance = c.Tolerance * 1000;
                                // Nominal is stored as text, so it is parsed with the current
                                // culture, scaled and written back as a string.
                                double nominal = Convert.ToDouble(c.Nominal);
                                nominal = nominal * 1000;
                                c.Nominal = nominal.ToString();
                                c.add();

                            }

                            w.update();
                        }
                    }
                }
            }
        }
        #endregion

        #region public Var
        /// <summary>
        /// Zero means no stored row yet; update then calls add.
        /// </summary>
        public int WeightSetID;
        public string WeightSetNumber = "";
        public string WeightClassType = "";
        public string NISTTraceabilityNumber = "";
        public DateTime CalibrationDate = new DateTime();
        public string CalibratedBy = "";
        public DateTime CalibrationDueDate = new DateTime();
        public bool ActiveWeightSet;
        public bool DefaultSelected;
        public string CertificateNumber = "";
        public string ClassOIML = "";
        public string Description = "";
        public string Description2 = "";
        public string Description3 = "";
        public string DataSource = "";


        /// <summary>
        /// ImportWeightSetInfo uses this to clear sets the backup file reloads.
        /// </summary>
        public static bool DeleteWeightSet(string weightSetNumber)
        {
            return WeightSetDAO.DeleteWeightSet(weightSetNumber);
        }
        #endregion
    }
}
