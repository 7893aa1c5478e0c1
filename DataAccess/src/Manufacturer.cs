using System.Collections.Generic;
using DataAccess.DAO;

namespace DataAccess
{
	public class Manufacturer
    {
        public int ManufacturerID;
        public string ManufacturerName = "";

        ///<summary>
        ///This function connects with DAO to check for the existence of manufacturer. 
        ///Returns a Boolean variable component.
        ///</summary>
        public static bool IsManufacturerStored(string manufacturerName)
        {
            // Only checks existence by exact name, through the remote service.
            return ManufacturerDAO.IsManufacturerStored(manufacturerName);
        }

        ///<summary>
        ///This function is used to check for the existence of manufacturer and connects with DAO. 
        ///Returns a Boolean variable component.
        ///</summary>
        public bool AddManufacturer()
        {
            // Returns true, without adding, when the name already exists.
            return ManufacturerDAO.AddManufacturer(this);
        }

        ///<summary>
        ///This function used to retrieve all the manufacturer from the DAO.
        ///Return a Generic List of strings.
        ///</summary>
        public static List<string> getAllManufacturer()
        {
            // Limited to manufacturers of the "Weighing" model type.
            return ManufacturerDAO.getAllManufacturer();
        }

        ///<summary>
        ///This function used to retrieve all the manufacturer from the DAO.
        ///Return a Generic List of strings.
        ///</summary>
        public static List<string> GetManufacturerListByModelType(string modelType)
        {
            return ManufacturerDAO.GetManufacturerListByModelType(modelType);
        }

        ///<summary>
        ///This function used to get the ID of the given manufacturer from the DAO.
        ///Return a integer variable component.
        ///</summary>
        public static int GetDSMManufacturerID(string manufacturer)
        {
            // Returns 0 when the name is not found or the lookup fails.
            return ManufacturerDAO.GetDSMManufacturerID(manufacturer);
        }
    }
}
