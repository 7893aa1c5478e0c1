/*
 * Holds a part's ID, price, item number and description, and loads one part by item number through
 * PartDAO.
 */
using DataAccess.DAO;
using System.Windows.Forms;

namespace DataAccess
{
	public class Part
	{
		public int PartID;
		public double Price;
		public string Item = "";
		public string Description = "";

        public Part()
        {
        }
        public static Part GetPart(string partNumber)
		{
            return PartDAO.GetPart(partNumber);
		}
	}
}
