/*
 * Checks, adds and looks up manufacturers through the remote manufacturer process, and reads name
 * lists from ARM. Existence and id lookups go by name through GetManufacturerByName, where a null
 * reply means no such manufacturer. Adding checks existence first, then fills the entity returned
 * by InitializeManufacturer with the name and saves it with AddUpdateManufacturer.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DSMInterface;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Client.DSM.Facade;
using ISFS.Service.Proxy;

namespace DataAccess.DAO
{
    public class ManufacturerDAO
    {

        public static bool IsManufacturerStored(string manufacturerName)
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IManufacturerProcess>();
            var m = proxy.Call(x => x.GetManufacturerByName(manufacturerName));

            return m != null;
        }

    	/// <summary>
    	/// A name already stored returns true with no write, so repeat calls for one name add it at
    	/// most once. The existence check sits outside the try, so an exception from it reaches the
    	/// caller unlogged.
    	/// </summary>
    	public static bool AddManufacturer(Manufacturer manufacturer)
        {
            bool added = true;

            // Check to see if it already exists, we don't want to re-add it. 
            if (!IsManufacturerStored(manufacturer.ManufacturerName))
            {
                try
                {
                    var proxy = Proxy.Current.Factory.CreateProxy<IManufacturerProcess>();
                    // Only Name is set on the entity from InitializeManufacturer before it is sent
                    // back to be stored.
                    var newManufacturer = proxy.Call(x => x.InitializeManufacturer());
                    newManufacturer.Name = manufacturer.ManufacturerName;
                    proxy.Call(x => x.AddUpdateManufacturer(newManufacturer));
                }
                catch (System.Exception e)
                {
                    // Failures in the create or save calls are logged as 547, shown to the user
                    // and returned as false.
                    string error = "Error 547: " + e.ToString();
                    AuditLog thisLog = new AuditLog();
                    thisLog.Message = error;
                    thisLog.MessageNumber = 547;
                    thisLog.add("ManufacturerDAO", true);
                    MessageBox.Show(error, "Error");
                    added = false;
                }
            }
            else
            {
                return true;
            }
            return added;
        }

        public static List<string> getAllManufacturer()
        {
            // Gives the same list as GetManufacturerListByModelType("Weighing").
            return ARM.GetManufacturerList("Weighing");
        }

        public static List<string> GetManufacturerListByModelType(string modelType)
        {
            return ARM.GetManufacturerList(modelType);
        }

        /// <summary>
        /// Returns 0 both when the name is not found and when the service call fails; a failure is
        /// also logged as 514 and shown in a message box, so callers cannot tell the two cases
        /// apart by the value.
        /// </summary>
        public static int GetDSMManufacturerID(string manufacturer)
        {
            int id = 0;

            try
            {
                var proxy = Proxy.Current.Factory.CreateProxy<IManufacturerProcess>();
                var m = proxy.Call(x => x.GetManufacturerByName(manufacturer));
                if (m != null)
                    id = (int) m.EntityId.Id;
            }
            catch (System.Exception e)
            {
                string error = "Error 514: " + e.ToString();
                AuditLog thisLog = new AuditLog();
                thisLog.Message = error;
                thisLog.MessageNumber = 514;
                thisLog.add("ManufacturerDAO", true);
                MessageBox.Show(error, "Error");
            }

            return id;
        }
    }
}
