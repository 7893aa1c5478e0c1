/*
 * Reads and writes rows of the ReportEditRemarks table through the shared MC2DAO instance,
 * building each SQL statement as text with string values passed through Escape first. Add and
 * Update return a bool and swallow any exception without logging. The count and list readers log
 * failures to AuditLog with number 508, then fall back to 0 or an empty array. The "New" variants
 * use the same query text with an extra LIKE filter, so GetNewRemarksCount and the length of
 * GetNewRemarks agree for the same id when both succeed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DataAccess.DAO
{
	/// <summary> 
	/// This class is used for handling backend operations that relate to report edit remarks
	/// </summary>
	public class ReportEditRemarksDAO
	{
	
		public ReportEditRemarksDAO()
		{
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil. A null stays null, and C# string concatenation turns null into an empty
		/// string, so a null id is sent as ''.
		/// </summary>
		private static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public static bool Add(ReportEditRemarks rr) 
		{
			try
			{
				string str = "INSERT INTO ReportEditRemarks (CertificateReportID, Remark)" + 
					" VALUES ('" + Escape(rr.CertificateReportID) +  "', N'" + rr.Remark.Replace("'", "''")+ "');";
				DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str);
			} 
			catch
			{
				return false;
			}

			return true;
		}

		public static bool Update(ReportEditRemarks rr) 
		{
			try
			{
				string str = "UPDATE ReportEditRemarks SET Remark = N'" + rr.Remark.Replace("'", "''") + "'," + 
					" CertificateReportID = '" + Escape(rr.CertificateReportID) + "'" + 
					" WHERE EditID = " + rr.EditID + ";";
				DataAccess.DAO.MC2DAO.GetMC2DAO().RunNonQueryCommand(str);
			} 
			catch 
			{
				return false;
			}

			return true;
		}

		public static int GetRemarksCount(string certificateReportId)
		{
			try
			{
				string str = "SELECT * FROM ReportEditRemarks WHERE CertificateReportID = '" + Escape(certificateReportId) + "'";
				DataSet ds = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str);
				if (ds.Tables.Count > 0)
				{
					DataTable dt = ds.Tables[0];
					return dt.Rows.Count;
				}
				
			} 
			catch (Exception ex)
			{
				string message = "Error 508: " + ex.ToString();
				new AuditLog() { Message = message, MessageNumber = 508 }.add("ReportEditRemarksDAO", true);
			}
			// Reached both on an empty result set and after a logged failure, so a 0 does not by
			// itself show that the query ran.
			return 0;
		}

		public static int GetNewRemarksCount(string certificateReportId)
		{
			try
			{
				// LIKE '__-%' drops remarks whose third character is a hyphen, such as 'AB-note',
				// and '% -- %' drops any remark containing ' -- ' with spaces on both sides. A
				// remark such as 'Fixed range' is kept and counted.
				string str = "SELECT * FROM ReportEditRemarks WHERE CertificateReportID = '" + Escape(certificateReportId) + "' AND Remark NOT LIKE '__-%' AND Remark NOT LIKE '% -- %'";
				DataSet ds = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str);
				if (ds.Tables.Count > 0)
				{
					DataTable dt = ds.Tables[0];
					return dt.Rows.Count;
				}
				
			} 
			catch (Exception ex)
			{
				string message = "Error 508: " + ex.ToString();
				new AuditLog() { Message = message, MessageNumber = 508 }.add("ReportEditRemarksDAO", true);
			}
			return 0;
		}
		
			public static ReportEditRemarks[] GetRemarks(string certificateReportId)
			{			
				ReportEditRemarks[] revisions = new ReportEditRemarks[0];
				try
				{
					string str = "SELECT * FROM ReportEditRemarks WHERE CertificateReportID = '" + Escape(certificateReportId) + "'";
					DataSet ds = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str);
					if (ds.Tables.Count > 0)
					{
						DataTable dt = ds.Tables[0];
						if (dt.Rows.Count > 0)
						{
							// The array is sized and assigned before the loop. If a cast fails on
							// a later row, the catch still leads to returning this array, with the
							// unfilled slots left null.
							revisions = new ReportEditRemarks[dt.Rows.Count];
							for (int i = 0; i < dt.Rows.Count; i++)
							{
								DataRow dr = dt.Rows[i];
								revisions[i] = new ReportEditRemarks ();
								// A direct cast throws InvalidCastException on a DBNull column,
								// which sends control to the catch.
								revisions[i].EditID = (int)dr["EditID"];
								revisions[i].CertificateReportID = (string)dr["CertificateReportID"];
								revisions[i].Remark = (string)dr["Remark"];
							}
						}
					}
					return revisions;
				} 
				catch (Exception ex)
				{
					string message = "Error 508: " + ex.ToString();
					new AuditLog() { Message = message, MessageNumber = 508 }.add("ReportEditRemarksDAO", true);
				}
				return revisions;		
			}

		public static ReportEditRemarks[] GetNewRemarks(string certificateReportId)
		{			
			ReportEditRemarks[] revisions = new ReportEditRemarks[0];
			try
			{
				// Same filter as GetNewRemarksCount; each row is mapped exactly as in GetRemarks.
				string str = "SELECT * FROM ReportEditRemarks WHERE CertificateReportID = '" + Escape(certificateReportId) + "' AND Remark NOT LIKE '__-%' AND Remark NOT LIKE '% -- %'";
				DataSet ds = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str);
				if (ds.Tables.Count > 0)
				{
					DataTable dt = ds.Tables[0];
					if (dt.Rows.Count > 0)
					{
						revisions = new ReportEditRemarks[dt.Rows.Count];
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							DataRow dr = dt.Rows[i];
							revisions[i] = new ReportEditRemarks ();
							revisions[i].EditID = (int)dr["EditID"];
							revisions[i].CertificateReportID = (string)dr["CertificateReportID"];
							revisions[i].Remark = (string)dr["Remark"];
						}
					}
				}
				return revisions;
			} 
			catch (Exception ex)
			{
				string message = "Error 508: " + ex.ToString();
				new AuditLog() { Message = message, MessageNumber = 508 }.add("ReportEditRemarksDAO", true);
			}
			return revisions;		
		}		
	}
}
