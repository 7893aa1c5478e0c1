/*
 * Holds one SoftwareUpdateInfo row: the DLL name, its download URL and the time it was updated.
 * Its static lookups and its Add, Update and Delete calls forward to SoftwareUpdateInfoDAO,
 * passing the object itself. DateUpdated defaults to the time the object was constructed.
 */
using System;
using System.Windows.Forms;
using DataAccess.DAO;

namespace DataAccess
{
	/// <summary> 
	/// This class is used to represent software update information
	/// </summary>
	public class SoftwareUpdateInfo
	{
		public static SoftwareUpdateInfo [] GetSoftwareUpdateInfo(){return SoftwareUpdateInfoDAO.GetSoftwareUpdateInfo();}
		public static SoftwareUpdateInfo GetSoftwareUpdateinfo(string DLLName){return SoftwareUpdateInfoDAO.GetSoftwareUpdateInfo(DLLName);}
		public string DLLName="";
		public DateTime DateUpdated = DateTime.Now;
		public string DownloadURL = "";

		public bool Delete(){return SoftwareUpdateInfoDAO.Delete(this);}
		public bool Update(){return SoftwareUpdateInfoDAO.Update(this);}
		public bool Add(){return SoftwareUpdateInfoDAO.Add(this);}

		public SoftwareUpdateInfo(){}
	}
}
