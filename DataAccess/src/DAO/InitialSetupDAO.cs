/*
 * Reads and replaces the single profile row, holding a title, four address lines and a picture
 * file name, in the InitialSetup table. The reads take the first row that comes back. When no
 * dataset, table or row is returned, they fall back to an empty InitialSetup or the text "none".
 * Add swaps out every existing row for one new row in a single transaction, so the reads normally
 * see just that row.
 */
using System;
using System.Windows.Forms;

namespace DataAccess.DAO
{
    public class InitialSetupDAO
    {
        public static InitialSetup GetInitialSetup()
        {
            // TOP 1 has no ORDER BY, so the database chooses the row; Add keeps the table to at
            // most one row.
            var sql = "SELECT TOP 1 * FROM InitialSetup";

            var initialSetup = new InitialSetup();
            var ds = MC2DAO.GetMC2DAO().RunCommand(sql);

            if (ds != null && ds.Tables.Count > 0)
            {
                var dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];
                    // The direct string casts throw if a column holds NULL, and nothing here
                    // catches that, so the exception reaches the caller.
                    initialSetup.Title = (string)dr["Title"];
                    initialSetup.Address1 = (string)dr["Address1"];
                    initialSetup.Address2 = (string)dr["Address2"];
                    initialSetup.Address3 = (string)dr["Address3"];
                    initialSetup.Address4 = (string)dr["Address4"];
                    initialSetup.PictureName = (string)dr["PictureName"];
                }
            }
            return initialSetup;
        }
        public static string GetImageName()
        {
            var sql = "SELECT TOP 1 PictureName FROM InitialSetup";

            var ds = MC2DAO.GetMC2DAO().RunCommand(sql);
            if (ds != null && ds.Tables.Count > 0)
            {
                var dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];

                    return (string)dr["PictureName"];
                }
            }
            // "none", not an empty string, marks that no profile row exists.
            return "none";
        }
        public static bool Add(InitialSetup iSetup)
        {
            var added = true;
            try
            {
                // XACT_ABORT ON rolls back the whole transaction on a runtime error, so the DELETE
                // never commits without the INSERT. Title and address lines go in as N'' Unicode
                // literals. A null picture name becomes empty, while a null title or address
                // throws in Replace and lands in the catch.
                var sql = "SET XACT_ABORT ON; BEGIN TRAN; DELETE FROM InitialSetup; INSERT INTO InitialSetup " +
                "(Title, Address1, Address2, Address3, Address4, PictureName) " +
                "VALUES (N'" + iSetup.Title.Replace("'", "''") + "', " +
                "N'" + iSetup.Address1.Replace("'", "''") + "', " +
                "N'" + iSetup.Address2.Replace("'", "''") + "', " +
                "N'" + iSetup.Address3.Replace("'", "''") + "', " +
                "N'" + iSetup.Address4.Replace("'", "''") + "', " +
                "'" + (iSetup.PictureName ?? "").Replace("'", "''") + "'); COMMIT TRAN;";

                // Success means RunNonQueryCommand gave a positive count for the whole batch.
                added = MC2DAO.GetMC2DAO().RunNonQueryCommand ( sql ) > 0;
            }
            catch (Exception e)
            {
                added = false;
                var error = "Error 801: " + e;
                MessageBox.Show(error, "Error");
                AuditLog thisLog = new AuditLog();
                thisLog.Message = "s";
                thisLog.MessageNumber = 801;
                thisLog.add("InitialSetupDAO", true);
            }
            return added;
        }


    }
}
