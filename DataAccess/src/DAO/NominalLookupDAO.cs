/*
 * Looks up nominal weight labels for a reference weight. The query reads the NominalLookup table
 * through the shared MC2DAO command runner and takes the Nominal text of the first row whose
 * ReferenceWeight equals the argument exactly. That text is split on '+' into separate entries.
 * Failures are written to the audit log as message 533 and shown in a message box.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;

namespace DataAccess.DAO
{
	public class NominalLookupDAO
	{
        public static string[] GetNominal(double referenceWeight)
        {
            string strNominal = "";
            try
            {
                // The double is appended with invariant formatting, so the SQL text does not
                // depend on the machine's decimal separator.
                string strSQL = "SELECT * FROM NominalLookup WHERE ReferenceWeight = " + referenceWeight.ToString(CultureInfo.InvariantCulture);
                DataSet dsNominal = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                if (dsNominal.Tables.Count > 0)
                {
                    DataTable dtNominal = dsNominal.Tables[0];
                    if (dtNominal.Rows.Count > 0)
                    {
                        DataRow drNominal = dtNominal.Rows[0];
                        strNominal = (string)drNominal["Nominal"];
                    }
                }

            }
            catch (Exception ex)
            {
                string strError = "Error 533: " + ex.ToString();
                AuditLog audit = new AuditLog();
                audit.Message = strError;
                audit.MessageNumber = 533;
                audit.add("NominalLookupDAO", true);
                MessageBox.Show(strError, "Error");
            }
            // Splitting on '+' turns a stored value such as "10+5" into {"10", "5"}. With no
            // matching row, or after an error, the initial value of strNominal is split instead.
            String[] Nominals = strNominal.Split('+');
            return Nominals;
        }
	}
}
