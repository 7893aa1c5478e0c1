/*
 * Maps SoftwareUpdateInfo objects to rows of the SoftwareUpdateInfo table, with DLLName as the key
 * for lookup, update and delete. Each method builds SQL text with Escape applied to its string
 * values and runs it through the shared MC2DAO instance. On an exception, the method logs to
 * AuditLog and shows a modal message box before it returns an empty array, a default object or
 * false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace DataAccess.DAO
{
	/// <summary> 
	/// This class is used for handling backend operations that relate to software update information
	/// </summary>
	public class SoftwareUpdateInfoDAO
	{
		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal. A null passes
		/// through and becomes '' once concatenated.
		/// </summary>
		private static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public static SoftwareUpdateInfo[] GetSoftwareUpdateInfo()
		{
			SoftwareUpdateInfo[] returnValue = new SoftwareUpdateInfo[0];

			try
			{
				string str = "SELECT * FROM SoftwareUpdateInfo";
				DataSet ds = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str);
				if (ds.Tables.Count > 0)
				{
					DataTable dt = ds.Tables[0];
					if (dt.Rows.Count > 0)
					{
						returnValue = new SoftwareUpdateInfo[dt.Rows.Count];
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							returnValue[i] = new SoftwareUpdateInfo();
							DataRow dr = dt.Rows[i];
							returnValue[i].DateUpdated = (DateTime)dr["DateUpdated"];
							returnValue[i].DLLName = (string)dr["DLLName"];
							returnValue[i].DownloadURL= (string)dr["DownloadURL"];
						}
					}
				}

			} 
			catch (Exception ex)
			{
				string message = "Error 555: " + ex.ToString();
				new AuditLog() { Message = message, MessageNumber = 554 }.add("SoftwareUpdateInfoDAO", true);
				MessageBox.Show(message, "Error");
			}

			return returnValue;	
		}
		
		public static SoftwareUpdateInfo GetSoftwareUpdateInfo(string DLLName)
		{			
			// Returned unchanged when no row matches, so callers get DLLName "", DownloadURL ""
			// and DateUpdated set to the moment of construction, never null.
			SoftwareUpdateInfo returnValue = new SoftwareUpdateInfo();
			try
			{
				string str = "SELECT * FROM SoftwareUpdateInfo WHERE DLLName = '" + Escape(DLLName) + "'";
				DataSet ds = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str);
				if (ds.Tables.Count > 0)
				{
					DataTable dt = ds.Tables[0];
					if (dt.Rows.Count > 0)
					{						
						// Only the first row is read; any further rows with the same DLLName are
						// ignored.
						DataRow dr = dt.Rows[0];
						returnValue.DateUpdated = (DateTime)dr["DateUpdated"];
						returnValue.DLLName = (string)dr["DLLName"];
						returnValue.DownloadURL= (string)dr["DownloadURL"];
					}
				}
			} 
			catch (Exception ex)
			{
				string message = "Error 556: " + ex.ToString();
				new AuditLog() { Message = message, MessageNumber = 554 }.add("SoftwareUpdateInfoDAO", true);
				MessageBox.Show(message, "Error");
			}
			return returnValue;
		}
		
		public static bool Delete(SoftwareUpdateInfo thisInfo) 
		{
			try
			{
				// Removes every row with this DLLName and returns true even when no row matched.
				string str = "DELETE FROM SoftwareUpdateInfo WHERE DLLName = '" + Escape(thisInfo.DLLName) + "'";
				DataAccess.DAO.MC2DAO.GetMC2DAO().RunNonQueryCommand(str);
			} 
			catch (Exception ex)
			{
				string message = "Error 526: " + ex.ToString();
				new AuditLog() { Message = message, MessageNumber = 525 }.add("SoftwareUpdateInfoDAO", true);
				MessageBox.Show(message, "Error");
				return false;
			}

			return true;
		}

		public static bool Add(SoftwareUpdateInfo thisInfo) 
		{
			bool retValue = true;
		
			try
			{
				// The text from GetDateFormat is prepended so that it goes out in the same
				// command, ahead of the statement whose date literal comes from
				// GetFormattedSQLDateTime.
				string dateFormat = Utilities.GetDateFormat();

				// Add returns false when the insert failed and the error was shown.
				string str = dateFormat +
					"INSERT INTO SoftwareUpdateInfo " +
					" (DLLName, DownloadURL, DateUpdated) " +
					" VALUES " +
					" ('" + Escape(thisInfo.DLLName) + "', " +
					" '" + Escape(thisInfo.DownloadURL) + "', " +
					" '" + Utilities.GetFormattedSQLDateTime(thisInfo.DateUpdated) + "') ";
                
				// A null DataSet from RunCommand counts as failure, with no logging and no message
				// box.
				retValue = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str) != null;
			} 
			catch (Exception ex)
			{
				string message = "Error 524: " + ex.ToString();
				new AuditLog() { Message = message, MessageNumber = 524 }.add("SoftwareUpdateInfoDAO", true);
				MessageBox.Show(message, "Error");
				retValue = false;
			}

			return retValue;		
		}

		public static bool Update(SoftwareUpdateInfo thisInfo) 
		{
			bool retValue = true;
			try
			{
				string dateFormat = Utilities.GetDateFormat();

				string str = dateFormat +
					"UPDATE SoftwareUpdateInfo SET DLLName = '" + Escape(thisInfo.DLLName) + "', " +
					"DownloadURL = '" + Escape(thisInfo.DownloadURL) + "', " +
					"DateUpdated = '" + Utilities.GetFormattedSQLDateTime(thisInfo.DateUpdated) + "' " +
					"WHERE DLLName = '" + Escape(thisInfo.DLLName) + "'";

				retValue = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str) != null;
			} 
			catch (Exception ex)
			{
				string message = "Error 524: " + ex.ToString();
				new AuditLog() { Message = message, MessageNumber = 523 }.add("SoftwareUpdateInfoDAO", true);
				MessageBox.Show(message, "Error");
				retValue = false;
			}

			return retValue;		
		}
	}
}
