/*
 * Holds one technician's fields and forwards every load, insert, update and clear call to
 * TechnicianDAO, which builds and runs the SQL.
 */
using DataAccess.DAO;

namespace DataAccess
{
    public class Technician
    {
        /// <summary>
        /// "0" is what getTechnician leaves here when no row matches or the query fails.
        /// </summary>
        public string TechnicianID = "0";
        public string Node = "";
        public string FirstName = "";
        public string LastName = "";
        public string SkillSet = "";
        public int MODivID = 0;
        public string Location = "";
        public string AsteaName = "";
        public string ActiveDirectoryName = "";
        public string ActiveDirectoryDomain = "";
        public bool AllowThermal = false;
        public bool AllowMD = false;
        /// <summary>
        /// DataXURL and SupportServiceURL are never read or written by TechnicianDAO.
        /// </summary>
        public string DataXURL = "";
        public string SupportServiceURL = "";

        public Technician() { }


        public static Technician getTechnician(string TechnicianID)
        {
            return TechnicianDAO.getTechnician(TechnicianID);
        }

        public static Technician[] GetAllTechnician(string technicianID)
        {
            return TechnicianDAO.GetAllTechnician(technicianID);
        }

        public bool add()
        {
            // Passes this object itself, so every field is written, empty defaults included; false
            // means the DAO caught and already reported an error.
            return TechnicianDAO.addTechnician(this);
        }

        public bool update() 
        {
            bool result = true;
            result = TechnicianDAO.updateTechnician(this);
            return result;
            
        }

        public static bool ClearTechnicianData()
        {
            return TechnicianDAO.ClearTechnicianData();
        }
    }
}
