using System.Windows.Forms;
using DataAccess.DAO;

namespace DataAccess
{
	/// <summary> 
	/// This class is used to maintain a list of scale classes
	/// </summary>
	public class ScaleClass
	{
		public int ClassID;
		public string ClassName = "";


		public ScaleClass() { }

		/// <summary>
		/// Passes straight through to ScaleClassDAO; an empty array means no rows or a failed
		/// query.
		/// </summary>
		public static ScaleClass[] getAllScaleClass()
		{
			ScaleClass[] classInfo = ScaleClassDAO.getAllScaleClass();
			return classInfo;
		}
	}
}
