/*
 * Loads open work orders that are assigned to the current Windows user, either one order by ID or
 * all of them, and flags each one that already has a certificate report. Both public methods
 * follow the same two-step path through the object from MC2DAO.GetMC2DAO(). First, RunCommand
 * loads CertificateReportID and WorkOrderNumber pairs into parallel arrays. Then RunAsteaCommand
 * returns order rows that are mapped into WorkOrder objects and matched against those arrays by
 * order ID. Any exception is written to the audit log and shown in a modal message box, and a
 * default result is returned instead of rethrowing. Every value put into the SQL text passes
 * through EscapeSqlLiteral.
 */
namespace DataAccess.DAO
{
	/// <summary>
	/// Holds only static methods and no fields, so calls share no state and can run in any order.
	/// </summary>
	public class WorkOrderDAO
	{
		/// <summary>
		/// Gets a work order by the work order ID.
		/// </summary>
		/// <param name="workOrderID">ID of the work order.</param>
		/// <returns>A WorkOrder object that is the resulting work order. An empty work order if there are any errors, or the order could not be found.</returns>
		public static WorkOrder GetWorkOrder(string workOrderID)
		{
			// Created before the try so a default WorkOrder is returned when no row matches or the
			// first query fails.
			WorkOrder workOrder = new WorkOrder();

			try
			{
                // First, get the current certificate report orders
                string m_command = "SELECT CertificateReportID, WorkOrderNumber " +
                    "FROM CertificateReport WHERE Status = '';";
                // Only reports whose Status equals the empty string are loaded, so a report with
                // any other status never marks an order as created.
                System.Data.DataSet dataSet = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(m_command);
                // Both arrays start empty so the lookup loop further down runs zero times when the
                // first query returns no table or no rows.
                string[] certReports = new string[0];
                string[] ids = new string[0];
                if (dataSet.Tables.Count > 0)
                {
                    System.Data.DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        // The arrays are parallel: index i in both comes from the same row. A
                        // DBNull in either column makes the cast throw, which sends control to the
                        // catch before the order query runs.
                        certReports = new string[dataTable.Rows.Count];
                        ids = new string[dataTable.Rows.Count];

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            System.Data.DataRow dataRow = dataTable.Rows[i];
                            certReports[i] = (string)dataRow["CertificateReportID"];
                            ids[i] = (string)dataRow["WorkOrderNumber"];
                        }
                    }
                }
				// The address comes from a subquery on address_xref keyed by the work order ID
				// with is_primary='Y'. Rows are limited to order_stat_uniq_id below 500, to the
				// current Windows user as sa_person_id, and to the requested order. Values are
				// escaped, so a user name of O'Neil goes into the SQL as O''Neil.
				m_command = "SELECT service_call.serial_no AS SerialNumber, "+
                    "order_line.site_company_id AS CustomerLocationNumber, " +
                    "order_line.node_id AS Node, " +
                    "order_line.caller_name AS Contact, " +
                    "order_line.cust_company_descr AS CustomerName, " +
                    "address.address_1 AS Address1, " +
                    "address.address_2 AS Address2, " +
                    "address.city AS City, " +
                    "address.state_prov_id AS StateProvince, " +
                    "address.zip AS ZipPostal, " +
                    "address.phone_id AS Phone, " +
                    "order_line.order_id AS NativeID, " +
                    "service_call_env.eta_date AS DueDate " +
                    "FROM order_line LEFT JOIN address " +
                    "ON (SELECT address_id FROM address_xref WHERE table_key='" + EscapeSqlLiteral(workOrderID) + "' AND is_primary='Y') = address.address_id " +
                    "LEFT JOIN service_call ON order_line.order_id = service_call.order_id " +
                    "LEFT JOIN service_call_env ON order_line.order_id = service_call_env.order_id " +
                    "WHERE order_line.order_stat_uniq_id < 500 AND service_call.sa_person_id = '" + EscapeSqlLiteral(System.Environment.UserName) + "' AND order_line.order_id = '" + EscapeSqlLiteral(workOrderID) + "' " +
                    "ORDER BY DueDate DESC;";
				System.Data.DataSet dataset = DataAccess.DAO.MC2DAO.GetMC2DAO().RunAsteaCommand(m_command);

				if (dataset.Tables.Count > 0)
				{
					System.Data.DataTable dt = dataset.Tables[0];
					if (dt.Rows.Count > 0)
					{
						// All matching rows are written into the same object. Columns that are
						// present in a later row overwrite earlier values, and DBNull columns keep
						// earlier values. With rows ordered by DueDate descending, a non-null
						// column in the last row wins.
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							System.Data.DataRow dr = dt.Rows[i];
                            if (dr["Address1"] != System.DBNull.Value)
                            {
                                workOrder.Address1 = (string)dr["Address1"];
                            }
                            if (dr["Address2"] != System.DBNull.Value)
                            {
                                workOrder.Address2 = (string)dr["Address2"];
                            }
                            // NativeID has no DBNull check. A null order ID would throw
                            // InvalidCastException and end the mapping in the catch.
                            workOrder.AsteaOrderID = (string)dr["NativeID"];
                            if (dr["City"] != System.DBNull.Value)
                            {
                                workOrder.City = (string)dr["City"];
                            }
                            if (dr["Contact"] != System.DBNull.Value)
                            {
                                workOrder.Contact = (string)dr["Contact"];
                            }
                            if (dr["CustomerLocationNumber"] != System.DBNull.Value)
                            {
                                workOrder.CustomerLocationNumber = (string)dr["CustomerLocationNumber"];
                            }
                            if (dr["CustomerName"] != System.DBNull.Value)
                            {
                                workOrder.CustomerName = (string)dr["CustomerName"];
                            }

                            // DueDate is copied only when present, like the other nullable columns.
                            if (dr["DueDate"] != System.DBNull.Value)
                            {
                                // The ETA column is unboxed directly to DateTime, so a provider
                                // that returns another type for it would throw here.
                                workOrder.DueDate = (System.DateTime)dr["DueDate"];
                            }

                            if (dr["Node"] != System.DBNull.Value)
                            {
                                workOrder.Node = (string)dr["Node"];
                            }
                            if (dr["Phone"] != System.DBNull.Value)
                            {
                                workOrder.Phone = (string)dr["Phone"];
                            }
                            if (dr["SerialNumber"] != System.DBNull.Value)
                            {
                                workOrder.SerialNumber = (string)dr["SerialNumber"];
                            }
                            if (dr["StateProvince"] != System.DBNull.Value)
                            {
                                workOrder.StateProvince = (string)dr["StateProvince"];
                            }
                            if (dr["ZipPostal"] != System.DBNull.Value)
                            {
                                workOrder.ZipPostal = (string)dr["ZipPostal"];
                            }

                            // Find the cert report number
                            for (int crs = 0; crs < ids.Length; crs++)
                            {
                                // The search is linear, and the first report whose WorkOrderNumber
                                // equals the order ID by string value is used. Without a match,
                                // CertificateReportID and CertCreated keep the WorkOrder defaults.
                                if (ids[crs] == workOrder.AsteaOrderID)
                                {
                                    workOrder.CertificateReportID = certReports[crs];
                                    workOrder.CertCreated = true;
                                    break;
                                }
                            }
						}
					}
				}
			}
			catch (System.Exception exception)
			{
				// The full exception text, including the stack trace, becomes both the audit
				// message and the dialog text.
				string errorMessage = "Error 535: " + exception.ToString();
				AuditLog auditLog = new AuditLog();
				auditLog.Message = errorMessage;
				auditLog.MessageNumber = 525;
				auditLog.add("WorkOrderDAO", true);
				// MessageBox.Show is modal, so the method returns only after the user dismisses
				// the dialog.
				System.Windows.Forms.MessageBox.Show(errorMessage, "Error");
			}

			// When the mapping fails part way, the object is returned with the fields assigned
			// before the exception, because the catch does not replace it.
			return workOrder;
		}

        /// <summary>
        /// Gets all work orders
        /// </summary>
        /// <returns>A WorkOrder[] array of the work orders. An empty array if there are any errors, or no orders could be found.</returns>
        public static WorkOrder[] GetWorkOrders()
        {
            // An empty array rather than null is the default, so callers can iterate the result
            // without a null check when nothing matches or a query fails.
            WorkOrder[] workOrder = new WorkOrder[0];

            try
            {
                // First, get the current certificate report orders
                string m_command = "SELECT CertificateReportID, WorkOrderNumber " +
                    "FROM CertificateReport WHERE Status = '';";
                // Same preload as in GetWorkOrder: only reports with an empty Status become lookup
                // entries.
                System.Data.DataSet dataSet = DataAccess.DAO.MC2DAO.GetMC2DAO().RunCommand(m_command);
                string[] certReports = new string[0];
                string[] ids = new string[0];
                if (dataSet.Tables.Count > 0)
                {
                    System.Data.DataTable dataTable = dataSet.Tables[0];
                    if (dataTable.Rows.Count > 0)
                    {
                        certReports = new string[dataTable.Rows.Count];
                        ids = new string[dataTable.Rows.Count];

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            System.Data.DataRow dataRow = dataTable.Rows[i];
                            certReports[i] = (string)dataRow["CertificateReportID"];
                            ids[i] = (string)dataRow["WorkOrderNumber"];
                        }
                    }
                }
                // Unlike the single-order query, the address joins on
                // order_line.bill_to_address_id and there is no order ID filter. The result is
                // every open order assigned to the current user, with the latest due date first.
                m_command = "SELECT service_call.serial_no AS SerialNumber, " +
                    "order_line.site_company_id AS CustomerLocationNumber, " +
                    "order_line.node_id AS Node, " +
                    "order_line.caller_name AS Contact, " +
                    "order_line.cust_company_descr AS CustomerName, " +
                    "address.address_1 AS Address1, " +
                    "address.address_2 AS Address2, " +
                    "address.city AS City, " +
                    "address.state_prov_id AS StateProvince, " +
                    "address.zip AS ZipPostal, " +
                    "address.phone_id AS Phone, " +
                    "order_line.order_id AS NativeID, " +
                    "service_call_env.eta_date AS DueDate " +
                    "FROM order_line LEFT JOIN address " +
                    "ON order_line.bill_to_address_id = address.address_id " +
                    "LEFT JOIN service_call ON order_line.order_id = service_call.order_id " +
                    "LEFT JOIN service_call_env ON order_line.order_id = service_call_env.order_id " +
                    "WHERE order_line.order_stat_uniq_id < 500 AND service_call.sa_person_id = '" + EscapeSqlLiteral(System.Environment.UserName) + "' " +
                    "ORDER BY DueDate DESC;";
                System.Data.DataSet dataset = DataAccess.DAO.MC2DAO.GetMC2DAO().RunAsteaCommand(m_command);

                if (dataset.Tables.Count > 0)
                {
                    System.Data.DataTable dt = dataset.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // The array is sized to the row count. If a row fails part way, the catch
                        // path replaces it with an empty array.
                        workOrder = new WorkOrder[dt.Rows.Count];
                        // Each row gets its own WorkOrder, so the output keeps the query's row
                        // order and one entry per row, duplicates included.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            System.Data.DataRow dr = dt.Rows[i];
                            workOrder[i] = new WorkOrder();
                            if (dr["Address1"] != System.DBNull.Value)
                            {
                                workOrder[i].Address1 = (string)dr["Address1"];
                            }
                            if (dr["Address2"] != System.DBNull.Value)
                            {
                                workOrder[i].Address2 = (string)dr["Address2"];
                            }
                            // No DBNull check here either. A null order ID aborts the whole list
                            // through the catch.
                            workOrder[i].AsteaOrderID = (string)dr["NativeID"];
                            if (dr["City"] != System.DBNull.Value)
                            {
                                workOrder[i].City = (string)dr["City"];
                            }
                            if (dr["Contact"] != System.DBNull.Value)
                            {
                                workOrder[i].Contact = (string)dr["Contact"];
                            }
                            if (dr["CustomerLocationNumber"] != System.DBNull.Value)
                            {
                                workOrder[i].CustomerLocationNumber = (string)dr["CustomerLocationNumber"];
                            }
                            if (dr["CustomerName"] != System.DBNull.Value)
                            {
                                workOrder[i].CustomerName = (string)dr["CustomerName"];
                            }

                            // DueDate is set only when the ETA row exists. An order without a
                            // service_call_env match keeps the WorkOrder default.
                            if (dr["DueDate"] != System.DBNull.Value)
                            {
                                workOrder[i].DueDate = (System.DateTime)dr["DueDate"];
                            }

                            if (dr["Node"] != System.DBNull.Value)
                            {
                                workOrder[i].Node = (string)dr["Node"];
                            }
                            if (dr["Phone"] != System.DBNull.Value)
                            {
                                workOrder[i].Phone = (string)dr["Phone"];
                            }
                            if (dr["SerialNumber"] != System.DBNull.Value)
                            {
                                workOrder[i].SerialNumber = (string)dr["SerialNumber"];
                            }
                            if (dr["StateProvince"] != System.DBNull.Value)
                            {
                                workOrder[i].StateProvince = (string)dr["StateProvince"];
                            }
                            if (dr["ZipPostal"] != System.DBNull.Value)
                            {
                                workOrder[i].ZipPostal = (string)dr["ZipPostal"];
                            }

                            // Find the cert report number
                            for (int crs = 0; crs < ids.Length; crs++)
                            {
                                // Because the arrays are rebuilt on each call, the flags reflect
                                // the report table at the time of the call. For example, an order
                                // whose ID matches the second preloaded entry gets that entry's
                                // report ID and CertCreated set to true.
                                if (ids[crs] == workOrder[i].AsteaOrderID)
                                {
                                    workOrder[i].CertificateReportID = certReports[crs];
                                    workOrder[i].CertCreated = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exception)
            {
                string errorMessage = "Error 535: " + exception.ToString();
                AuditLog auditLog = new AuditLog();
                auditLog.Message = errorMessage;
                auditLog.MessageNumber = 525;
                auditLog.add("WorkOrderDAO", true);
                // The reset discards a partly filled result. For example, if row 2 of 3 throws,
                // the array would otherwise hold one complete entry, one partial entry and one
                // null slot.
                workOrder = new WorkOrder[0];
                System.Windows.Forms.MessageBox.Show(errorMessage, "Error");
            }

            // On an exception this is an empty array.
            return workOrder;
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // A null value becomes the empty string, and each single quote is doubled so the value
            // cannot close the surrounding literal. For example, A'B becomes A''B. Only single
            // quotes are changed.
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
