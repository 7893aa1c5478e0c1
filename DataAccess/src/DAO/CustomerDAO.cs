/*
 * Builds Customer objects by merging three sources: the central customer service reached through
 * proxies, records returned by ARM, and the local Customer table. The local table holds only
 * contact, email, phone and a changed flag per location number. Lookups by location or name fetch
 * a DSMInterface.Customer, then AppendObdaNexCustomerData layers the local contact fields and then
 * any pending proposed change on top. Writes go through updateCustomer, which can record a
 * proposed change on the service and insert or update the local row. GetChangedCustomers and
 * ClearCustomerDataChanged let a sender find the flagged rows and clear each flag once it is sent.
 */
using System.Collections.Generic;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using DSMUtilities;

using DSMInterface;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DataAccess.DAO
{
    /// <summary>
    /// All members are static, and the class keeps no state of its own.
    /// </summary>
    public class CustomerDAO
    {
        #region Private Functions
        /// <summary>
        /// Fields are applied in order of precedence, lowest first: the passed-in record's name and
        /// address, then the local row's contact, email, phone and flag, then a pending proposed
        /// change from the service. The two service calls run before anything else, outside the try
        /// block below.
        /// </summary>
        private static Customer AppendObdaNexCustomerData(DSMInterface.Customer DSMCustomer)
        {
            IProxy<ICustomerProcess> customerProcess = Proxy.Current.Factory.CreateProxy<ICustomerProcess>();

            IProxy<IProposedCustomerChangeProcess> proposedCustomerChangeProcess = Proxy.Current.Factory.CreateProxy<IProposedCustomerChangeProcess>();
            var customer = customerProcess.Call(x => x.GetCustomerByLocationNumber(DSMCustomer.CustomerID));
            // The proposed-change lookup is keyed by the EntityId of the customer just fetched, so
            // the two calls must run in this order.
            var proposedCustomerChange = proposedCustomerChangeProcess.Call(x => x.GetProposedCustomerChangeByCustomer(customer.EntityId));

            Customer thisObdaNexCustomer = new Customer();

            // When the record has no territories, they are filled from the current technician's
            // service providers, one entry per provider. They are written back onto the passed-in
            // record, so the caller's object changes too.
            if (DSMCustomer.ServiceTerritories == null)
            {
                DSMCustomer.ServiceTerritories = new List<DSMInterface.Customer.ServiceTerritoryData>();
                List<DSMUtilities.Utilities.ServiceProvider> territories = ARM.GetUserInformation(Utilities.GetTechnicianID()).ServiceProviders;

                for (int i = 0; i < territories.Count; i++)
                {
                    DSMInterface.Customer.ServiceTerritoryData stData = new DSMInterface.Customer.ServiceTerritoryData();
                    stData.ServiceProviderID = territories[i].ServiceProviderID;
                    stData.ServiceTerritory = territories[i].ServiceTerritory;
                    DSMCustomer.ServiceTerritories.Add(stData);
                }
            }

            // Copies every territory into the result; a record that arrives with an empty but
            // non-null list gives a customer with no territories.
            for (int i = 0; i < DSMCustomer.ServiceTerritories.Count; i++)
            {
                Customer.ServiceTerritoryData thisTerritory = new Customer.ServiceTerritoryData();
                thisTerritory.ServiceTerritory = DSMCustomer.ServiceTerritories[i].ServiceTerritory;
                thisTerritory.ServiceProviderID = DSMCustomer.ServiceTerritories[i].ServiceProviderID;
                thisObdaNexCustomer.Territories.Add(thisTerritory);
            }
            
            thisObdaNexCustomer.LocationNumber = DSMCustomer.CustomerID;
            thisObdaNexCustomer.Name = DSMCustomer.Name;
            thisObdaNexCustomer.Address1 = DSMCustomer.Address1;
            thisObdaNexCustomer.Address2 = DSMCustomer.Address2;
            thisObdaNexCustomer.City = DSMCustomer.City;
            thisObdaNexCustomer.ZipPostal = DSMCustomer.PostalCode;
            thisObdaNexCustomer.StateProvince = DSMCustomer.StateProvince;

            #region Get ObdaNex customer data
            try
            {
                // Single quotes in the location number are doubled so the value stays inside the
                // SQL string literal. Only the first returned row is read.
                string mySQL = "SELECT Contact, Email, Phone, CustomerDataChanged FROM Customer WHERE LocationNumber = '" + DSMCustomer.CustomerID.Replace("'", "''") + "'";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(mySQL);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        thisObdaNexCustomer.Phone = DSMUtilities.Utilities.ConvertNullableToString(dr["Phone"]);
                        thisObdaNexCustomer.Contact = DSMUtilities.Utilities.ConvertNullableToString(dr["Contact"]);
                        thisObdaNexCustomer.Email = DSMUtilities.Utilities.ConvertNullableToString(dr["Email"]);
                        // The cast needs a non-null bit value. A DBNull here throws into the catch
                        // below, with Phone, Contact and Email already set.
                        thisObdaNexCustomer.CustomerDataChanged = (bool)dr["CustomerDataChanged"];
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure reading the local row is logged as 521 and shown in a message box. The
                // method then carries on with whatever was set so far, so a customer is still
                // returned.
                string message = "Error 521: " + ex.ToString();
                AuditLog log = new AuditLog();
                log.Message = message;
                log.MessageNumber = 521;
                log.add("CustomerDAO", true);
                System.Windows.Forms.MessageBox.Show(message, "Error");
            }
            #endregion Get ObdaNex customer data
            
            // A pending proposed change overrides both the record and the local row, even where
            // its own fields are null.
            if (proposedCustomerChange != null)
            {
                thisObdaNexCustomer.Name = proposedCustomerChange.Name;
                thisObdaNexCustomer.Address1 = proposedCustomerChange.Address;
                thisObdaNexCustomer.Address2 = proposedCustomerChange.Address2;
                thisObdaNexCustomer.City = proposedCustomerChange.City;
                thisObdaNexCustomer.StateProvince = proposedCustomerChange.StateProvince;
                thisObdaNexCustomer.ZipPostal = proposedCustomerChange.PostalCode;
                thisObdaNexCustomer.Contact = proposedCustomerChange.Contact;
                thisObdaNexCustomer.Email = proposedCustomerChange.Email;
                thisObdaNexCustomer.Phone = proposedCustomerChange.Phone;
            }
            return thisObdaNexCustomer;
        }
        #endregion Private Functions

        #region Pubilc Functions
        /// <summary>
        /// Merges two sources for names starting with partialName: the service's name search and
        /// local rows whose Name begins with it. Local rows are read first. Each service customer
        /// then writes its address fields into the local entry with the same LocationNumber, or
        /// into a new entry appended at the end. Local rows with no service match stay in the list
        /// with only location and contact fields set.
        /// </summary>
        public static List<Customer> getCustomerListByPartialName(string partialName)
        {
            IProxy<ICustomerProcess> customerProcess = Proxy.Current.Factory.CreateProxy<ICustomerProcess>();

            var dsmCustomerList = customerProcess.Call(x => x.GetCustomersByName(partialName, true));

            #region Get ObdaNex customer data
            string mySQL = "select mc.LocationNumber, mc.Contact, mc.Email, mc.Phone from Customer as mc ";
            // The parameter followed by N'%' makes a prefix match, so for partialName "Ac" the
            // pattern is "Ac%". A null name is sent as an empty string, which matches every row
            // with a non-null Name.
            mySQL += "where mc.Name like @partialName + N'%'";

            SqlConnection conn = new SqlConnection(Utilities.GetConnectionString());
            SqlCommand cmd = new SqlCommand(mySQL, conn);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@partialName", partialName ?? "");
            SqlDataReader reader;

            List<Customer> obdaNexCustomerList = new List<Customer>();

            conn.Open();
            reader = cmd.ExecuteReader();
            while (reader.Read())
            { // if we get to here, then that term has already been used to save customer data to the ObdaNex DB, so get that data
                Customer thisObdaNexCustomer = new Customer();
                thisObdaNexCustomer.LocationNumber = reader["LocationNumber"].ToString();
                thisObdaNexCustomer.Contact = DSMUtilities.Utilities.ConvertNullableToString(reader["Contact"]);
                thisObdaNexCustomer.Email = DSMUtilities.Utilities.ConvertNullableToString(reader["Email"]);
                thisObdaNexCustomer.Phone = DSMUtilities.Utilities.ConvertNullableToString(reader["Phone"]);
                obdaNexCustomerList.Add(thisObdaNexCustomer);
            }

            reader.Close();
            conn.Close();
            #endregion Get ObdaNex customer data

            foreach (var dsmCustomer in dsmCustomerList)
            {
                // This is a linear search for each service customer. If two local rows share a
                // location number, only the first one receives the service fields.
                var obdaNexCustomer = obdaNexCustomerList.Where(x => x.LocationNumber == dsmCustomer.CustomerLocationNumber)
                                                          .FirstOrDefault();

                if (obdaNexCustomer == null)
                {
                    obdaNexCustomer = new Customer();
                    obdaNexCustomerList.Add(obdaNexCustomer);
                }

                obdaNexCustomer.LocationNumber = dsmCustomer.CustomerLocationNumber;
                obdaNexCustomer.Name = dsmCustomer.Name;
                obdaNexCustomer.Address1 = dsmCustomer.Address1;
                obdaNexCustomer.Address2 = dsmCustomer.Address2;
                obdaNexCustomer.City = dsmCustomer.City;
                obdaNexCustomer.StateProvince = dsmCustomer.StateProvince;
                obdaNexCustomer.ZipPostal = dsmCustomer.PostalCode;
            }
            
            return obdaNexCustomerList;
        }

        /// <summary>
        /// Only the first record from ARM.GetCustomersByPartialName is used. A null result and an
        /// empty list both return null.
        /// </summary>
        public static Customer getCustomerByPartialName(string name)
        {
            List<DSMInterface.Customer> customerList = ARM.GetCustomersByPartialName(name);

            if (customerList == null) return null;
            Customer thisCustomer = new Customer();

            if (customerList.Count > 0)
            {
                thisCustomer = AppendObdaNexCustomerData(customerList[0]);
            }
            else  // Customer not found in ARM table.  Don't Add anything to table.
                return null;

            return thisCustomer;
        }

        /// <summary>
        /// Returns null when ARM has no record for the location; otherwise it returns the merged
        /// customer.
        /// </summary>
        public static Customer getCustomerByLocation(string location)
        {
            DSMInterface.Customer cst = ARM.GetCustomerByID(location);
            if (cst == null) return null;

            return AppendObdaNexCustomerData(cst);
        }

        /// <summary>
        /// Maps a local numeric CustomerID to its LocationNumber. If no row matches, or an error
        /// occurs (logged as 522 and shown), the result is an empty string. A DBNull LocationNumber
        /// fails the cast and lands in the catch.
        /// </summary>
        public static string GetObdaNexCustomerLocationNumberByCustomerID(int customerID)
        {
            string thisLocationNumber = "";
            try
            {
                // customerID is an int, so the concatenated text holds only digits and possibly a
                // minus sign.
                string mySQL = "SELECT LocationNumber FROM Customer WHERE CustomerID = " + customerID;
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(mySQL);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        thisLocationNumber = (string)dr["LocationNumber"];
                    }
                }
            }
            catch (Exception ex)
            {
                string message = "Error 522: " + ex.ToString();
                AuditLog log = new AuditLog();
                log.Message = message;
                log.MessageNumber = 522;
                log.add("Customer", true);
                System.Windows.Forms.MessageBox.Show(message, "Error");
            }
            return thisLocationNumber;
        }

        /// <summary>
        /// The customers whose local record was added or changed here (CustomerDataChanged) and
        /// not yet sent; one the service no longer holds is left out.
        /// </summary>
        public static List<Customer> GetChangedCustomers()
        {
            List<Customer> customers = new List<Customer>();
            // Each flagged row is fetched again by location, which calls ARM and the services once
            // per row. A row that getCustomerByLocation returns as null is skipped, and its flag
            // stays set because nothing here clears it.
            foreach (DataRow row in Db.Query("SELECT LocationNumber FROM Customer WHERE CustomerDataChanged = 1").Rows)
            {
                Customer customer = getCustomerByLocation(row["LocationNumber"].ToString());
                if (customer != null)
                    customers.Add(customer);
            }
            return customers;
        }

        /// <summary>Marks the customer as sent.</summary>
        public static void ClearCustomerDataChanged(string locationNumber)
        {
            // Clears the flag on every row with that location number; an unknown location changes
            // nothing.
            Db.Execute("UPDATE Customer SET CustomerDataChanged = 0 WHERE LocationNumber = @p0", locationNumber);
        }

        /// <summary>
        /// Returns true when at least one local row has this location number, even if its Contact
        /// is null. A null argument throws at Replace before any query, and nothing is caught here.
        /// </summary>
        public static bool existsObdaNexCustomerByLocation(string LocationNumber)
        {
            #region Get ObdaNex customer data

            string mySQL = "SELECT Contact FROM Customer WHERE LocationNumber = '" + LocationNumber.Replace("'", "''") + "'";
            DataSet ds = MC2DAO.GetMC2DAO().RunCommand(mySQL);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return true;

            return false;

            #endregion Get ObdaNex customer data
        }

        /// <summary>
        /// There are two independent paths. DSMDataChanged records a proposed change on the central
        /// service, and ObdaNexDataChanged or dataDownloaded writes the local row. Returns false
        /// only for an empty location number. Errors are logged as 519 and still return true.
        /// </summary>
        public static bool updateCustomer(Customer thisCustomer, bool DSMDataChanged, bool ObdaNexDataChanged, bool dataDownloaded)
        {
            try
            {
                // This check runs inside the try, so a null thisCustomer is logged as 519 and
                // still returns true. A null LocationNumber passes the check.
                if (thisCustomer.LocationNumber == "") return false;
                string mySQL = "";

                if (DSMDataChanged)
                {
                    IProxy<ICustomerProcess> customerProcess = Proxy.Current.Factory.CreateProxy<ICustomerProcess>();

                    IProxy<IProposedCustomerChangeProcess> proposedCustomerChangeProcess = Proxy.Current.Factory.CreateProxy<IProposedCustomerChangeProcess>();
                    var customer = customerProcess.Call(x => x.GetCustomerByLocationNumber(thisCustomer.LocationNumber));
                    // Keyed by the fetched customer's EntityId, so the customer lookup must run
                    // first.
                    var proposedCustomerChange = proposedCustomerChangeProcess.Call(x => x.GetProposedCustomerChangeByCustomer(customer.EntityId));

                    if (proposedCustomerChange == null)
                    {
                        // When no change is pending, the service supplies a fresh one to fill.
                        // Either way, all nine fields are overwritten from thisCustomer, so the
                        // stored proposal mirrors the current edit in full.
                        proposedCustomerChange = proposedCustomerChangeProcess.Call(x => x.InitializeProposedCustomerChange());
                    }
                    var proposed = proposedCustomerChange;
                    proposed.CustomerId = customer.EntityId.Id;
                    proposed.Name = thisCustomer.Name;
                    proposed.Address = thisCustomer.Address1;
                    proposed.Address2 = thisCustomer.Address2;
                    proposed.City = thisCustomer.City;
                    proposed.StateProvince = thisCustomer.StateProvince;
                    proposed.PostalCode = thisCustomer.ZipPostal;
                    proposed.Contact = thisCustomer.Contact;
                    proposed.Phone = thisCustomer.Phone;
                    proposed.Email = thisCustomer.Email;

                    proposedCustomerChangeProcess.Call(x => x.AddUpdateProposedCustomerChange(proposed));
                }

                if (ObdaNexDataChanged || dataDownloaded) // only allow the database records to change when these things happen
                {
                    #region Update/Add Customer to MC2 DB
                    // Probes for an existing local row to choose between insert and update. mySQL
                    // is then reset so the probe text is not run again at the end.
                    mySQL = "SELECT Contact FROM Customer WHERE LocationNumber = '" + thisCustomer.LocationNumber.Replace("'", "''") + "'";
                    DataSet ds = MC2DAO.GetMC2DAO().RunCommand(mySQL);
                    mySQL = "";

                    if (ds.Tables.Count > 0)
                    {
                        DataTable dt = ds.Tables[0];

                        // A new local row is always inserted with the flag set to 1, whatever
                        // thisCustomer.CustomerDataChanged holds. An existing row is updated with
                        // the flag taken from thisCustomer.CustomerDataChanged, so the caller
                        // decides whether the edit still needs sending.
                        if (dt.Rows.Count == 0)
                        {
                            List<DSMUtilities.Utilities.ServiceProvider> AssociatedServiceProviders = ARM.GetUserInformation(Utilities.GetTechnicianID()).ServiceProviders;
                            //Insert
                            mySQL +=
                                "INSERT INTO Customer (LocationNumber, Phone, Contact, Email, CustomerDataChanged) " +
                                " VALUES ('" +
                                (thisCustomer.LocationNumber == null ? "" : thisCustomer.LocationNumber.Replace("'", "''")) + "', N'" +
                                (thisCustomer.Phone == null ? "" : thisCustomer.Phone.Replace("'", "''")) + "', N'" +
                                (thisCustomer.Contact == null ? "" : thisCustomer.Contact.Replace("'", "''")) + "', N'" +
                                (thisCustomer.Email == null ? "" : thisCustomer.Email.Replace("'", "''")) + "', 1); ";

                            for (int x = 0; x < AssociatedServiceProviders.Count; x++)
                            {
                                // Each insert finds the new row's CustomerID by LocationNumber, so
                                // it must follow the Customer insert within the same batch. The ""
                                // + value form turns a null territory or ID into an empty string.
                                mySQL += "INSERT CustomerServiceProviders (CustomerReference, Territory, ServiceProviderID) SELECT CustomerID, '" + ("" + AssociatedServiceProviders[x].ServiceTerritory).Replace("'", "''") + "', '" + ("" + AssociatedServiceProviders[x].ServiceProviderID).Replace("'", "''") + "' FROM Customer WHERE LocationNumber='" + thisCustomer.LocationNumber.Replace("'", "''") + "'; ";
                            }

                        }
                        else
                        {
                            // Update
                            mySQL +=
                                "UPDATE Customer SET LocationNumber = '" + (thisCustomer.LocationNumber == null ? "" : thisCustomer.LocationNumber.Replace("'", "''")) +
                                "', Phone = N'" + (thisCustomer.Phone == null ? "" : thisCustomer.Phone.Replace("'", "''")) +
                                "', Contact = N'" + (thisCustomer.Contact == null ? "" : thisCustomer.Contact.Replace("'", "''")) +
                                "', CustomerDataChanged = " +
                                (thisCustomer.CustomerDataChanged ? "1" : "0") +
                                ", Email = N'" + (thisCustomer.Email == null ? "" : thisCustomer.Email.Replace("'", "''")) +
                                "'  WHERE LocationNumber = '" + (thisCustomer.LocationNumber == null ? "" : thisCustomer.LocationNumber.Replace("'", "''")) + "'; ";
                        }
                    }
                    #endregion Update/Add Customer to MC2 DB
                }

                // Only an insert or update batch reaches this point. When only DSMDataChanged is
                // set, mySQL stays empty and nothing runs locally.
                if (!string.IsNullOrEmpty(mySQL))
                    MC2DAO.GetMC2DAO().RunCommand(mySQL);
            }
            catch (Exception ex)
            {
                // Any failure on either path is logged as 519 and shown; earlier service writes
                // are not undone.
                string message = "Error 519: " + ex.ToString();
                AuditLog log = new AuditLog();
                log.Message = message;
                log.MessageNumber = 519;
                log.add("CustomerDAO", true);
                System.Windows.Forms.MessageBox.Show(message, "Error");
            }
            return true;
        }
        #endregion
    }
}
