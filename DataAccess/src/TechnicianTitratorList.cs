/*
 * Static entry points that pass titrator-list requests to TechnicianTitratorListDAO;
 * TitratorFamily is not used by them.
 */
namespace DataAccess
{
    using DataAccess.DAO;

    public class TechnicianTitratorList
    {
        public string TitratorFamily = "";

        public static bool DeleteTitratorList()
        {
            return TechnicianTitratorListDAO.DeleteTitratorList();
        }

        public static int AddTitratorList(string [] list)
        {
            // An empty array returns 0 without reaching the DAO; a null array throws here.
            if (list.Length == 0) { return 0; }
            return TechnicianTitratorListDAO.AddTitratorList(list);
        }

        public static string [] GetTitratorList()
        {
            return TechnicianTitratorListDAO.GetTitratorList();
        }


    }
}
