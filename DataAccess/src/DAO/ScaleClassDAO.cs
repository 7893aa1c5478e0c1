/*
 * Loads every row of ClassList into ScaleClass objects holding ClassID and ClassName, through
 * MC2DAO. On any failure it logs to AuditLog, shows a message box and returns the array it holds,
 * which is empty if no rows were read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace DataAccess.DAO
{
	/// <summary> 
	/// This class is used for handling backend operations that relate to scale classes
	/// </summary>
	public class ScaleClassDAO
	{
	
		public ScaleClassDAO()
		{
		}

		public static ScaleClass[] getAllScaleClass()
		{
			ScaleClass[] scaleClasses = new ScaleClass[0];

			try
			{
				string str = "SELECT * FROM ClassList";
				DataSet ds = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(str);
				if (ds.Tables.Count > 0)
				{
					DataTable dt = ds.Tables[0];
					if (dt.Rows.Count > 0)
					{
						// Assigned before filling, so a cast that fails partway returns this array
						// with null trailing slots.
						scaleClasses = new ScaleClass[dt.Rows.Count];
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							DataRow dr = dt.Rows[i];
							scaleClasses[i] = new ScaleClass();
							scaleClasses[i].ClassID = (int)dr["ClassID"];
							scaleClasses[i].ClassName = (string)dr["ClassName"];
						}
					}
				}

			} 
			catch (Exception ex)
			{
				string message = "Error 535: " + ex.ToString();
				new AuditLog() { Message = message, MessageNumber = 525 }.add("ScaleClassDAO", true);
				MessageBox.Show(message, "Error");
			}

			return scaleClasses;		
		}		
	}
}
