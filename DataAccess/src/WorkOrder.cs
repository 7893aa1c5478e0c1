/*
 * Carries one work order's customer, instrument and certificate details and fetches work orders
 * through WorkOrderDAO.
 */
using System;
using System.Data.SqlClient;
using DataAccess.DAO;

namespace DataAccess
{
    public class WorkOrder
    {
        public string AsteaOrderID = "";
        public string CustomerLocationNumber = "";
        public string SerialNumber = "";
        public string ModelName = "";
        public string CertificateReportID = "";
        /// <summary>
        /// Starts at the moment the instance is created, not an empty date.
        /// </summary>
        public DateTime DueDate = DateTime.Now;
        public string Node = "";
        public string Contact = "";
        public string CustomerName = "";
        public string Address1 = "";
        public string Address2 = "";
        public string City = "";
        public string ZipPostal = "";
        public string StateProvince = "";
        public string Phone = "";
        public int WorkOrderID;
        public bool CertCreated;

     

        public static WorkOrder[] GetWorkOrders()
        {
            return WorkOrderDAO.GetWorkOrders();
        }

        /// <summary>
        /// Takes the ID as a string, while the WorkOrderID field is an int.
        /// </summary>
        public static WorkOrder GetWorkOrder(string workOrderID)
        {
            return WorkOrderDAO.GetWorkOrder(workOrderID);
        }
  }
}
