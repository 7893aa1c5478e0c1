/*
 * Holds a customer's contact fields and service territories, and passes every lookup and save
 * straight to CustomerDAO, which does the database work. The static getters find customers by
 * partial name, by location number or as a list. The instance update overloads hand this object
 * and its change flags to CustomerDAO.updateCustomer.
 */
using System.Collections.Generic;
using DataAccess.DAO;

namespace DataAccess
{
    public class Customer
    {
        #region Properties
        public string Name = "";
        public string Address1 = "";
        public string Address2 = "";
        public string City = "";
        public string StateProvince = "";
        public string ZipPostal = "";
        public string Phone = "";

        /// <summary>
        /// Starts as an empty list, so a new Customer has no territories rather than a null
        /// reference.
        /// </summary>
        public List<ServiceTerritoryData> Territories = new List<ServiceTerritoryData>();

        public string LocationNumber = "";
        public string Contact = "";
        public string Email = "";
        public bool CustomerDataChanged;
        #endregion

        #region Inner Classes

        /// <summary>
        /// Pairs one service territory with its service provider ID; a customer may carry several
        /// of these in Territories.
        /// </summary>
        public class ServiceTerritoryData
        {
            public string ServiceTerritory = "";
            public string ServiceProviderID = "";
        }

        #endregion

        #region Gets

        public static Customer getCustomerByPartialName(string name)
        {
            return CustomerDAO.getCustomerByPartialName(name);
        }

        public static Customer getCustomerByLocation(string location)
        {
            return CustomerDAO.getCustomerByLocation(location);
        }
        public static List<Customer> getCustomerListByPartialName(string partialName)
        {
            return CustomerDAO.getCustomerListByPartialName(partialName);
        }
        public static string GetObdaNexCustomerLocationNumberByCustomerID(int customerID)
        {
            return CustomerDAO.GetObdaNexCustomerLocationNumberByCustomerID(customerID);
        }

        #endregion

        #region Updates

        /// <summary>
        /// Same as the three-argument overload with dataDownloaded passed as false.
        /// </summary>
        public bool update(bool DSMDataChanged, bool ObdaNexDataChanged)
        {
            bool returnValue = true;
            returnValue = CustomerDAO.updateCustomer(this, DSMDataChanged, ObdaNexDataChanged, false);
            return returnValue;
        }
        public bool update(bool DSMDataChanged, bool ObdaNexDataChanged, bool dataDownloaded)
        {
            bool returnValue = true;
            returnValue = CustomerDAO.updateCustomer(this, DSMDataChanged, ObdaNexDataChanged, dataDownloaded);
            return returnValue;
        }

        #endregion
    }
}
