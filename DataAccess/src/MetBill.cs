/*
 * Holds one met-bill record: customer, billing and contact details, work order and service fields,
 * dates, totals, three service line items, and untyped lists for devices, excess devices, excess
 * customers and parts. Add saves the record through MetBillDAO. Almost every string field starts
 * as an empty string, and both dates start as today's date, so an unfilled record still has
 * non-null values. The nested device and part classes give the row shapes, with the same
 * empty-string defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DataAccess.DAO;

namespace DataAccess
{
	public class MetBill
    {
        public string LocationID = "";
        public string CustomerName = "";
        public string CustomerDepartment = "";
        public string CustomerAddress1 = "";
        public string CustomerAddress2 = "";
        public string BillingName = "";
        public string BillingDepartment = "";
        public string BillingAddress1 = "";
        public string BillingAddress2 = "";
        public string ContactName = "";
        public string ContactPhone = "";
        public string ContactName2 = "";
        public string WorkOrderNumber = "";
        public string CustomerNumber = "";
        public string CustomerCity = "";
        public string CustomerState = "";
        public string CustomerZip = "";
        public string ServiceType = "";
        public string Cause = "";
        public string Repair = "";
        public string CompArea = "";
        public string ServicePerformed = "";
        public string FuelSurchargePartNumber = "";
        public string FuelSurcharge = "";
        public string ActiveDirectoryID = "";
        public string Contract = "";
        public string PurchaseOrderNumber = "";
        
        /// <summary>
        /// DateTime.Today is midnight of the current local date, taken when each instance is
        /// created.
        /// </summary>
        public DateTime StartDate = System.DateTime.Today;
        public DateTime EndDate = System.DateTime.Today;
        public string Shipping = "";
        public string Transp = "";
        public string Service = "";
        public string Parts = "";
        public string Total = "";
        public string Comments = "";
        public string TechnicianID = "";
        public string TechnicianName = "";
        /// <summary>
        /// These flags default to false until a caller sets them.
        /// </summary>
        public bool SpecialInstructions;
        public bool Updated;
        public string ServiceQuantity1 = "";
        public string ServiceQuantity2 = "";
        public string ServiceQuantity3 = "";
        public string ServiceItem1 = "";
        public string ServiceItem2 = "";
        public string ServiceItem3 = "";
        public string ServicePrice1 = "";
        public string ServicePrice2 = "";
        public string ServicePrice3 = "";

        //Flags to refrence if the met-bill screens have already been updated with the values from their reports
        public bool _secondScreenPopulated = false;
        /// <summary>
        /// Starts as an empty list, never null.
        /// </summary>
        public List<DateTime> CertificateDates = new List<DateTime>();
        /// <summary>
        /// Every value except Order is text, so Hours and Cost must be parsed by the caller before
        /// any arithmetic; Order defaults to 0.
        /// </summary>
        public class MetBillDevice
        {
            public int Order;
            public string SerialNumber = "";
            public string Model = "";
            public string Department = "";
            public string Location = "";
            public string Warrenty = "";
            public string Plan = "";
            public string Hours = "";
            public string Cost = "";
            public string Updated = "";
            public string Condition = "";
        }
        /// <summary>
        /// Quantity and Order are integers that start at 0, while prices and discounts are held as
        /// text.
        /// </summary>
        public class MetBillPart
        {
            public int Quantity;
            public int Order;
            public string PartNumber = "";
            public string Description = "";
            public string Price = "";
            public string Discount = "";
            public string Warehouse = "";
            public string ExtendedPrice = "";
        }

        #region "Array variables"

        /// <summary>
        /// ArrayList does not enforce element types, so whatever is added must be cast back by the
        /// reader, and a wrong type only fails at that cast.
        /// </summary>
        public ArrayList DeviceArray = new ArrayList();
        public ArrayList ExcessDeviceArray = new ArrayList();
        public ArrayList ExcessCustomerArray = new ArrayList();
        public ArrayList PartArray = new ArrayList();

        #endregion
        /// <summary>
        /// Returns the DAO's integer result unchanged; its meaning is set by MetBillDAO.Add.
        /// </summary>
        public int Add()
        {
            return MetBillDAO.Add(this);
        }

    }
}
