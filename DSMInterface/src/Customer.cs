/*
 * Builds client copies of customers returned by the customer and device service processes, and
 * keeps a local XML table of provider/territory pairs. Each copy built from a server customer
 * reads the whole table from disk and keeps the rows whose territory name equals the customer's
 * territory. AddToTerritoryTable appends rows one at a time and skips a pair that is already
 * stored. It creates the file with its root element on first use.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using DSMUtilities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;

namespace DSMInterface
{
    /// <summary>
    /// Client-side copy of a server customer, with the service territories the technician's service providers
    /// hold for the customer's territory (from the local territory table that sign-in fills).
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// One row of the territory table: a provider and the territory it serves.
        /// </summary>
        public class ServiceTerritoryData
        {
            public string ServiceProviderID;
            public string ServiceTerritory;
        }

        public string CustomerID = "";
        public string Name = "";
        public string Address1 = "";
        public string Address2 = "";
        public string City = "";
        public string StateProvince = "";
        public string PostalCode = "";
        /// <summary>Null when no provider of the technician serves the customer's territory.</summary>
        public List<ServiceTerritoryData> ServiceTerritories;

        public Customer()
        {
        }

        /// <summary>
        /// ServiceTerritories stays null when the customer has no territory or no row matches it.
        /// </summary>
        private Customer(ICustomer customer)
        {
            CustomerID = customer.CustomerLocationNumber;
            Name = customer.Name;
            Address1 = customer.Address1;
            Address2 = customer.Address2;
            City = customer.City;
            StateProvince = customer.StateProvince;
            PostalCode = customer.PostalCode;
            if (customer.Territory != null)
            {
                // The match is an exact, case-sensitive string comparison. The file is read again
                // for every customer built, so a list of N customers reads it N times.
                var territories = ReadTerritoryTable().Where(x => x.ServiceTerritory == customer.Territory.Name).ToList();
                ServiceTerritories = territories.Count > 0 ? territories : null;
            }
        }

        internal static Customer GetCustomerByID(string customerID)
        {
            var customer = Proxy.Current.Factory.CreateProxy<ICustomerProcess>().Call(x => x.GetCustomerByLocationNumber(customerID));
            // A customer the service does not return gives null instead of an empty copy.
            return customer == null ? null : new Customer(customer);
        }

        internal static List<Customer> GetCustomersByName(string name, bool partial)
        {
            // Every customer in the service's answer is wrapped in the same order; the partial
            // flag is passed straight through.
            return Proxy.Current.Factory.CreateProxy<ICustomerProcess>().Call(x => x.GetCustomersByName(name, partial)).Select(x => new Customer(x)).ToList();
        }

        /// <summary>Each customer that has a device with this serial number, once.</summary>
        internal static List<Customer> GetCustomersAssociatedWithDevice(string serialNumber)
        {
            var devices = Proxy.Current.Factory.CreateProxy<IDeviceProcess>().Call(x => x.GetDevicesBySerialNumber(serialNumber));
            // Devices without a customer are dropped. Distinct runs on the service's customer
            // objects before they are wrapped, so it uses whatever equality those objects have.
            return devices.Where(x => x.Customer != null).Select(x => x.Customer).Distinct().Select(x => new Customer(x)).ToList();
        }

        #region Territory table

        private static string TerritoryTablePath
        {
            get { return Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, "ServiceTerritories.xml"); }
        }

        internal static void AddToTerritoryTable(ServiceTerritoryData territory)
        {
            // A territory row stands once in the table.
            if (ReadTerritoryTable().Any(x => x.ServiceProviderID == territory.ServiceProviderID && x.ServiceTerritory == territory.ServiceTerritory))
                return;
            var table = new XmlDocument();
            if (File.Exists(TerritoryTablePath))
                table.Load(TerritoryTablePath);
            else
                table.AppendChild(table.CreateElement("ServiceTerritories"));
            XmlElement row = table.CreateElement("ServiceTerritory");
            row.SetAttribute("ServiceProviderID", territory.ServiceProviderID);
            row.SetAttribute("ServiceTerritory", territory.ServiceTerritory);
            table.DocumentElement.AppendChild(row);
            table.Save(TerritoryTablePath);
        }

        private static List<ServiceTerritoryData> ReadTerritoryTable()
        {
            var rows = new List<ServiceTerritoryData>();
            // A missing file reads as an empty table, so no customer gets territories.
            if (!File.Exists(TerritoryTablePath))
                return rows;
            var table = new XmlDocument();
            table.Load(TerritoryTablePath);
            foreach (XmlElement row in table.DocumentElement.ChildNodes)
                rows.Add(new ServiceTerritoryData { ServiceProviderID = row.GetAttribute("ServiceProviderID"), ServiceTerritory = row.GetAttribute("ServiceTerritory") });
            return rows;
        }

        #endregion
    }
}
