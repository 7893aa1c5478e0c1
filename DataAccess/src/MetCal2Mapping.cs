using System;
using System.Windows.Forms;
using DataAccess;

namespace DataAccess
{
    /// <summary>
    /// A mapping is a pairing between a specific serial number and a "new" model.
    /// </summary>
    public class MetCal2Mapping
    {

        // Instance Fields
        public string SerialNumber = "";
        public string OldModel = "";
        public bool UserDefined = false;
        public string Manufacturer = "";
        public string NewModel = "";
        /// <summary>
        /// Set at construction, so unsaved or not-found mappings carry the current time.
        /// </summary>
        public DateTime DateMapped = DateTime.Now;
        public string Configuration = "";
        public string Capacities = "";
        public string DValues = "";
        public string EValues = "";
        public string Class = "";
        public string UnitOfMeasure = "";
        public string Range = "";
        

        /// <summary>
        /// Retrieves the mapping with specified serial number from the database
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public static MetCal2Mapping GetMapping(string serialNumber)
        {
            // Returns an empty mapping rather than null when nothing matches.
            return DAO.MetCal2MappingDAO.GetMapping(serialNumber);
        }

        // Retrieves the mapping with specified serial number and model from the database
        public static MetCal2Mapping GetMapping(string serialNumber, string mappedModel)
        {
            return DAO.MetCal2MappingDAO.GetMapping(serialNumber, mappedModel);
        }

        /// <summary>
        /// Saves the current object in the database.
        /// WARNING: Will overwrite any old data in the database regarding
        /// this serial number.
        /// WARNING TWO: Will overwrite with whatever data is currently in the object.
        /// </summary>
        public bool Save()
        {
            // Returns false only when building the command throws. A database error is shown in a
            // message box and still returns true.
            return DAO.MetCal2MappingDAO.Save(this);
        }

        /// <summary>
        /// Deletes the current object from the database.
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            return DAO.MetCal2MappingDAO.Delete(this);
        }

        /// <summary>
        /// Returns a list of completed mappings (where the manufacturer is not empty).
        /// </summary>
        /// <returns></returns>
        public static MetCal2Mapping[] GetCompletedMappings()
        {
            return DAO.MetCal2MappingDAO.GetCompletedMappings();

        }

    } // end class MetCal2Mapping
}
