/*
 * Runs SQL text against SQL Server through one lazily created shared instance that holds a main
 * connection string and a second one, both taken from Utilities. Query methods fill a DataSet
 * through SqlDataAdapter and return null when the fill throws, after showing the error in a
 * message box unless the caller suppresses it. Non-query methods open their own SqlConnection, run
 * ExecuteNonQuery and return its count, or 0 after a shown error. The online and fresh-install
 * checks swallow exceptions and report false. Several methods send fixed administrative batches
 * that force ObdaNex to single user, drop it or rename it.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace DataAccess.DAO
{
	/// <summary>
	/// This class provides an interface between the data store and the objects.
	/// It is a singleton that provides functions to run command strings.
	/// </summary>
    public class MC2DAO
	{
		/// <summary>
		/// Created by the first GetMC2DAO call and returned by every later call.
		/// </summary>
		private static MC2DAO theMC2DAO = null;	//SINGLETON

		/// <summary>
		/// Instance field initializers run when the single instance is built, so both strings are
		/// read then and not refreshed afterwards.
		/// </summary>
		private string connectionString = Utilities.GetConnectionString();
        private string asteaConnectionString = Utilities.GetAsteaConnectionString();

		/// <summary>
		/// Private, so callers reach the instance only through GetMC2DAO.
		/// </summary>
		private MC2DAO()
		{}

		public static MC2DAO GetMC2DAO()
		{
			if(theMC2DAO == null)
			{
				theMC2DAO = new MC2DAO();
			}

			return theMC2DAO;
		}

		/// <summary>
		/// Keeps the first length characters; a string of that length or shorter comes back
		/// unchanged. Example: ("ABCDEF", 4) gives "ABCD" and ("AB", 4) gives "AB". A null string
		/// throws on Length.
		/// </summary>
		public static string TrimToLength(string stringToTrim, int length)
		{
			if(stringToTrim.Length > length)
			{
				return stringToTrim.Substring(0, length);
			}

			return stringToTrim;
		}

        public bool IsAsteaDatabaseOnline()
        {
            try
            {
                // An unset second connection string counts as offline without trying to connect.
                if (string.IsNullOrEmpty(asteaConnectionString))
                {
                    return false;
                }

                // A one-row probe: whether the fill succeeds decides the result, not what it
                // returns, and any exception such as a failed login or a missing table yields
                // false.
                SqlDataAdapter da = new SqlDataAdapter("SELECT TOP 1 order_id FROM order_line", asteaConnectionString);
                System.Data.DataSet ds = new System.Data.DataSet();

                da.Fill(ds);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool IsDatabaseOnline()
		{
			try
			{
                // Same probe against the main database, using the ClassList table.
                SqlDataAdapter da = new SqlDataAdapter("SELECT TOP 1 * FROM ClassList", connectionString);
                System.Data.DataSet ds = new System.Data.DataSet();

                da.Fill(ds);
            }
			catch(Exception)
			{
                return false;
            }
			return true;
		}

        public bool IsDatabaseFreshlyInstalled()
        {
            try
            {
                // The first read only checks that Technician can be read; if it can't, the
                // database is reported as not freshly installed.
                SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM Technician", connectionString);
                DataSet ds = new DataSet();
                da.Fill(ds);
            }
            catch
            {
                return false;
            }

            string commandString = "SELECT * FROM Technician";
            // Fresh means the table is readable but empty: any row returned here makes the result
            // false.
            DataSet d = GetMC2DAO().RunCommand(commandString);

            if (d.Tables.Count > 0 && d.Tables[0].Rows.Count > 0)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Switches ObdaNex to single user and rolls back open transactions, which drops every
        /// other session.
        /// </summary>
        public void ClearConnection()
        {
            // Errors surface only as a message box from RunNonQueryCommand; the caller gets no
            // exception and no status.
            RunNonQueryCommand("USE master " +
				"ALTER DATABASE ObdaNex " +
				"SET SINGLE_USER " +
				"WITH ROLLBACK IMMEDIATE;");
        }

        /// <summary>
        /// Like RunCommand but against the second connection string, with errors always shown;
        /// returns null when the fill throws.
        /// </summary>
        public DataSet RunAsteaCommand(string commandString)
        {
            DataSet d = null;

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(commandString, asteaConnectionString);
                System.Data.DataSet ds = new System.Data.DataSet();

                da.Fill(ds);
                d = ds;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error connecting to database:" + ex.Message, "Error");
            }

            return d;
        }
        
		public DataSet RunCommand(string commandString)
		{
			bool suppressErrors = false;
			// The one-argument overload always shows errors.
			return RunCommand(commandString, suppressErrors);
		}

		/// <summary>
		/// The adapter opens and closes the connection itself from the string. The result is null,
		/// not an empty DataSet, after any failure, so callers must check it before reading Tables.
		/// </summary>
		public DataSet RunCommand(string commandString, bool suppressErrors)
		{
            DataSet d = null;

			try
			{
				SqlDataAdapter da = new SqlDataAdapter(commandString, connectionString);
				System.Data.DataSet ds = new System.Data.DataSet();
                
                da.Fill(ds);
                // Assigned only after Fill succeeds, which is what leaves d null on failure.
                d = ds;
            }
			catch(System.Exception ex)
			{
				if(!suppressErrors)
				    MessageBox.Show("Error connecting to database:" + ex.Message, "Error");
			}

			return d;
		}

		/// <summary>
		/// Drops any existing ObdaNexOLD database, then renames ObdaNex to ObdaNexOLD. Returns the
		/// affected row count, or 0 after an error.
		/// </summary>
		public int MoveObdaNexDB()
		{
			// Forcing single user with ROLLBACK IMMEDIATE comes first so other sessions do not
			// block the drop and the rename that follow in the same batch.
			string    s  = "ALTER DATABASE ObdaNex SET SINGLE_USER WITH ROLLBACK IMMEDIATE; if Exists (Select * From master..sysdatabases Where Name = 'ObdaNexOLD') DROP DATABASE ObdaNexOLD "
                       + "USE ObdaNex " +
                         "ALTER DATABASE ObdaNex MODIFY NAME = ObdaNexOLD";
            int i = 0;
            try
            {
                SqlCommand cmd = null;
                SqlConnection cn = new SqlConnection(connectionString);
                cn.Open();

                cmd = new SqlCommand(s, cn);

                // i stays 0 when opening or executing throws; otherwise it holds whatever
                // ExecuteNonQuery reports for the whole batch.
                i = cmd.ExecuteNonQuery();
                cn.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error connecting to database:" + ex.Message, "Error");
            }

			return i;
		}

		/// <summary>
		/// Drops the database named DBName, then renames ObdaNex to that name. ] is doubled inside
		/// the bracketed name, and ' is doubled inside the quoted argument.
		/// </summary>
		public int RenameObdaNexDB(string DBName)
		{
			// Example: a DBName of a]b'c becomes [a]]b'c] in the DROP and 'a]b''c' in the
			// sp_renamedb call.
			string    s  = "USE master " + 
						   "drop database [" + DBName.Replace("]", "]]") + "]" +
						   " exec sp_renamedb 'ObdaNex', '" + DBName.Replace("'", "''") + "'";
			int i = 0;
			try
			{
				SqlCommand cmd = null;
				SqlConnection cn = new SqlConnection(connectionString);
				cn.Open();

				cmd = new SqlCommand(s,cn);

				i = cmd.ExecuteNonQuery();
				cn.Close();
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Error connecting to database:" + ex.Message, "Error");
			}

			return i;
		}

		/// <summary>
		/// Forces single user first, because DROP DATABASE fails while other sessions hold ObdaNex
		/// open.
		/// </summary>
		public int DropObdaNexDB()
		{
			int i = 0;
			try
			{
				SqlCommand cmd = null;
				SqlConnection cn = new SqlConnection(connectionString);
				cn.Open();

				// One batch on one connection: switch to master, force single user, then drop.
				cmd  = new SqlCommand("USE master " +
									"ALTER DATABASE ObdaNex " +
									"SET SINGLE_USER " +
									"WITH ROLLBACK IMMEDIATE; " +
									"DROP DATABASE ObdaNex;", cn);


				i = cmd.ExecuteNonQuery();
				cn.Close();
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Error connecting to database:" + ex.Message, "Error");
			}

			return i;
		}
		
		/// <summary>
		/// Unlike RunCommand, opens the connection explicitly and passes it to the adapter; Fill
		/// leaves an already open connection open, so it is closed here. Returns null after a shown
		/// error.
		/// </summary>
		public DataSet RunCommandWithConn(string commandString)
		{
            DataSet d = null;

			try
			{
				SqlConnection cn = new SqlConnection(connectionString);

				cn.Open();
				SqlDataAdapter da = new SqlDataAdapter(commandString, cn);
				System.Data.DataSet ds = new System.Data.DataSet();
                
                da.Fill(ds);
                d = ds;
            
				cn.Close();
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Error connecting to database:" + ex.Message, "Error");
			}

			return d;
		}

		/// <summary>
		/// General non-query path, used by ClearConnection and by the other DAO classes; it returns
		/// the affected-row count, or 0 after a shown error, and does not rethrow.
		/// </summary>
		public int RunNonQueryCommand(string commandString)
		{
			int retVal = 0;
			try
			{
				SqlCommand cmd = null;
				SqlConnection cn = new SqlConnection(connectionString);
				cn.Open();

				cmd = new SqlCommand(commandString,cn);

				retVal = cmd.ExecuteNonQuery();
				cn.Close();
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Error connecting to database:" + ex.Message, "Error");
			}

			return retVal;
		}
	}
}
