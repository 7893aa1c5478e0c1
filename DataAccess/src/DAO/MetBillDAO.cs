/*
 * Saves one bill with its device, part and certificate-date child rows by building a single SQL
 * batch and running it through the shared MC2DAO query path. The bill row is inserted first and
 * its identity is captured in a batch variable that each child insert reads, so all statements
 * must travel in one batch. Values are placed inside quoted literals with single quotes doubled,
 * directly for string members and through EscapeLiteral for the rest. A final SELECT returns the
 * new bill's ID, which Add hands back; 0 or -1 mark the cases where no ID could be read.
 */
using System.Data;
using System.Windows.Forms;
using System;

namespace DataAccess.DAO
{
    public class MetBillDAO
    {
		public MetBillDAO()
		{

		}

        /// <summary>
        /// Convert.ToString formats numbers in the current culture and turns null into an empty
        /// string; doubling single quotes then keeps the text inside one SQL literal. Example:
        /// O'Brien becomes O''Brien.
        /// </summary>
        private static string EscapeLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        public static int Add(MetBill metbill)
        {
            System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
            // Stays 0 unless the final SELECT returns a row.
            int metbillID = 0;

            // The column list and the VALUES list must stay in the same order, so a new column has
            // to be added at the same position in both. String members are escaped with Replace
            // directly and so must be non-null; booleans go in as unquoted 1 or 0. The batch
            // closes by storing SCOPE_IDENTITY, the identity created by this INSERT in this scope,
            // in @NewMetBillID.
            String commandString = Utilities.GetDateFormat() +
                                   "INSERT INTO MetBill (LocationID, CustomerName, CustomerDepartment, " +
                                   "CustomerAddress1, CustomerAddress2, BillingName, BillingDepartment, " +
                                   "BillingAddress1, BillingAddress2, ContactName, ContactPhone, ContactName2, CustomerCity, " +
                                   "CustomerState, CustomerZip, ServiceType, SpecialInstructions, Cause, " +
                                   "Repair, CompArea, ServicePerformed, FuelSurchargePartNumber, FuelSurcharge, " +
                                   "ActiveDirectoryID, " +
                                   "WorkOrderNumber, CustomerNumber, Contract, " +
                                   "PurchaseOrderNumber, Updated, StartDate, EndDate, " +
                                   "Shipping, Transp, Service, Parts, Total, Comments, TechnicianID, TechnicianName, ServiceQuantity1, ServiceQuantity2, ServiceQuantity3, ServiceItem1, ServiceItem2, ServiceItem3, ServicePrice1, ServicePrice2, ServicePrice3) " +
                                   " VALUES ('" +
                                   metbill.LocationID.Replace("'", "''") + "','" +
                                   metbill.CustomerName.Replace("'", "''") + "','" +
                                   metbill.CustomerDepartment.Replace("'", "''") + "','" +
                                   metbill.CustomerAddress1.Replace("'", "''") + "','" +
                                   metbill.CustomerAddress2.Replace("'", "''") + "','" +
                                   metbill.BillingName.Replace("'", "''") + "','" +
                                   metbill.BillingDepartment.Replace("'", "''") + "','" +
                                   metbill.BillingAddress1.Replace("'", "''") + "','" +
                                   metbill.BillingAddress2.Replace("'", "''") + "','" +
                                   metbill.ContactName.Replace("'", "''") + "','" +
                                   metbill.ContactPhone.Replace("'", "''") + "','" +
                                   metbill.ContactName2.Replace("'", "''") + "','" +
                                   metbill.CustomerCity.Replace("'", "''") + "','" +
                                   metbill.CustomerState.Replace("'", "''") + "','" +
                                   metbill.CustomerZip.Replace("'", "''") + "','" +
                                   metbill.ServiceType.Replace("'", "''") + "'," +
                                   (metbill.SpecialInstructions ? "1" : "0") + ",'" +
                                   EscapeLiteral(metbill.Cause) + "','" +
                                   EscapeLiteral(metbill.Repair) + "','" +
                                   EscapeLiteral(metbill.CompArea) + "','" +
                                   metbill.ServicePerformed.Replace("'", "''") + "','" +
                                   metbill.FuelSurchargePartNumber.Replace("'", "''") + "','" +
                                   EscapeLiteral(metbill.FuelSurcharge) + "','" +
                                   EscapeLiteral(metbill.ActiveDirectoryID) + "','" +
                                   metbill.WorkOrderNumber.Replace("'", "''") + "','" +
                                   metbill.CustomerNumber.Replace("'", "''") + "','" +
                                   metbill.Contract.Replace("'", "''") + "','" +
                                   metbill.PurchaseOrderNumber.Replace("'", "''") + "'," +
                                   (metbill.Updated ? "1" : "0") + ", '" +
                                   Utilities.GetFormattedSQLDateTime(metbill.StartDate) + "', " +
                                   "'" + Utilities.GetFormattedSQLDateTime(metbill.EndDate) + "', '" +
                                   EscapeLiteral(metbill.Shipping) + "','" +
                                   EscapeLiteral(metbill.Transp) + "','" +
                                   EscapeLiteral(metbill.Service) + "','" +
                                   EscapeLiteral(metbill.Parts) + "','" +
                                   EscapeLiteral(metbill.Total) + "','" + metbill.Comments.Replace("'", "''") + "','" + EscapeLiteral(metbill.TechnicianID) + "','" + metbill.TechnicianName.Replace("'", "''") + "','" + 
                                   EscapeLiteral(metbill.ServiceQuantity1) + "','" + EscapeLiteral(metbill.ServiceQuantity2) + "','" + EscapeLiteral(metbill.ServiceQuantity3) + "','" + EscapeLiteral(metbill.ServiceItem1) + "','" + EscapeLiteral(metbill.ServiceItem2) + "','" + EscapeLiteral(metbill.ServiceItem3) + "','" +
                                   EscapeLiteral(metbill.ServicePrice1) + "','" + EscapeLiteral(metbill.ServicePrice2) + "','" + EscapeLiteral(metbill.ServicePrice3) + "');" +
                                   "DECLARE @NewMetBillID int; SET @NewMetBillID = SCOPE_IDENTITY();";


            // Each child row takes @NewMetBillID, the identity of the bill inserted by this batch.
            // Null entries are skipped.
            for (int i = 0; i < metbill.DeviceArray.Count; i++)
            {
                // Each entry is cast to MetBillDevice; this part of Add runs outside any try, so a
                // wrong entry type or a null string field throws to the caller before anything is
                // sent.
                MetBill.MetBillDevice curDevice = (MetBill.MetBillDevice)metbill.DeviceArray[i];

                if (curDevice != null)
                {
                    // INSERT ... SELECT with constants takes the place of VALUES. Plan and Order
                    // are bracketed because they are T-SQL keywords. Order is written without
                    // quotes, so its text must be a valid SQL number.
                    commandString = commandString + "INSERT INTO MetBillDevice (MetBillID, SerialNumber, Model, " +
                                    "Department, Location, Warrenty, [Plan], Hours, Cost, [Order], Updated, Condition) " +
                                    "SELECT @NewMetBillID, '" +
                                    curDevice.SerialNumber.Replace("'", "''") + "', '" +
                                    curDevice.Model.Replace("'", "''") + "', '" +

                                    curDevice.Department.Replace("'", "''") + "', '" +
                                    curDevice.Location.Replace("'", "''") + "', '" +
                                    curDevice.Warrenty.Replace("'", "''") + "', '" +
                                    curDevice.Plan.Replace("'", "''") + "', '" +
                                    EscapeLiteral(curDevice.Hours) + "', '" +
                                    EscapeLiteral(curDevice.Cost) + "', " +
                                    curDevice.Order + ", '" +
                                    EscapeLiteral(curDevice.Updated) + "', '" +
                                    EscapeLiteral(curDevice.Condition) + "';";
                }
            }


            // Parts follow the device pattern: Quantity and Order go in unquoted, while Price,
            // ExtendedPrice and Discount go in as quoted text for the server to convert.
            for (int i = 0; i < metbill.PartArray.Count; i++)
            {
                MetBill.MetBillPart curPart = (MetBill.MetBillPart)metbill.PartArray[i];
                
                // Null part entries are skipped, as with devices.
                if (curPart != null)
                {
                    commandString = commandString + "INSERT INTO MetBillPart (MetBillID, " +
                                    "PartNumber, Description, Quantity, " +
                                    "Price, Warehouse, ExtendedPrice, [Order], Discount) " +
                                    "SELECT @NewMetBillID, '" +
                                    curPart.PartNumber.Replace("'", "''") + "', '" +
                                    curPart.Description.Replace("'", "''") + "', " +
                                    curPart.Quantity + ", '" +
                                    EscapeLiteral(curPart.Price) + "', '" +
                                    curPart.Warehouse.Replace("'", "''") + "', '" +
                                    EscapeLiteral(curPart.ExtendedPrice) + "', " +
                                    curPart.Order + ", '" +
                                    EscapeLiteral(curPart.Discount) + "';";
                }
            }
            
            // Each certificate date gets its Order from its list position, starting at 1: the
            // third date in the list is stored with Order 3.
            for (int i = 0; i < metbill.CertificateDates.Count; i++)
            {
                commandString = commandString + "INSERT INTO MetBillCertDates (MetBillID, " +
                                "CertDate, [Order]) " +
                                "SELECT @NewMetBillID, '" +
                                Utilities.GetFormattedSQLDateTime(metbill.CertificateDates[i]) + "', " +
                                (i+1).ToString() + ";";
            }
            

            DataSet ds;
            try
            {
                // The batch ends by selecting the ID of the bill it inserted. RunCommand returns
                // null instead of throwing when the batch fails.
                ds = MC2DAO.GetMC2DAO().RunCommand(commandString + "SELECT @NewMetBillID AS 'MetBillID';");
            }
            catch (System.Exception e)
            {
                // Only exceptions that reach this point are shown here; RunCommand shows its own
                // database errors and returns null.
                String message = "Error: " + e.ToString();
                MessageBox.Show(message, "Error");
                return -1;
            }

            try
            {
                // If RunCommand returned null, ds.Tables throws NullReferenceException, which the
                // catch below handles, so a failed batch ends with -1 after two message boxes.
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow curRow = dt.Rows[0];
                        // @NewMetBillID is declared int, so the column arrives as Int32 and the
                        // unboxing cast matches; a NULL value comes back as DBNull, the cast
                        // throws, and Add returns -1.
                        metbillID = (int)curRow["MetBillID"];
                    }
                }
            }
            catch (System.Exception e)
            {
                String message = "Error: " + e.ToString();
                MessageBox.Show(message, "Error");
                return -1;
            }
            // 0 means the batch returned no row; -1 means an exception was caught above.
            return metbillID;
        }

    }
}
