/*
 * Loads one Part row by its Item number through MC2DAO and copies four of its columns into a Part.
 * Failures go to the audit log as message 525 and to a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccess;

namespace DataAccess.DAO
{
public class PartDAO
    {
    public PartDAO()
        {
        }

    public static Part GetPart(string partNumber)
        {
        Part part = new Part();
        try
          {
          // A null part number becomes an empty string, and single quotes are doubled inside the
          // quoted literal.
          string strSQL = "SELECT * FROM Part WHERE Item = '" + (partNumber ?? "").Replace("'", "''") + "'";

          DataSet dsPart = MC2DAO.GetMC2DAO().RunCommand(strSQL);
          if (dsPart.Tables.Count > 0)
              {
              DataTable dtPart = dsPart.Tables[0];

              if (dtPart.Rows.Count > 0)
                  {
                  DataRow drPart = dtPart.Rows[0];
                  part.PartID = (int)drPart["PartID"];
                  part.Description = (string)drPart["Description"];
                  part.Item = (string)drPart["Item"];
                  part.Price = (double)drPart["Prices"];
                  }
              }
          }
        catch(Exception ex)
          {
          string strError = "Part DAO Error: " + ex.ToString();
          AuditLog audit = new AuditLog();
          audit.Message = strError;
          audit.MessageNumber = 525;
          audit.add("PartDAO", true);
          MessageBox.Show(strError, "Error");
          }
        // A Part is returned even when no row matches or a read fails, so callers get default or
        // partly filled fields rather than null.
        return part;    

        }

	}
}
