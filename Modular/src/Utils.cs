using System;
using System.Windows.Forms;
using System.Xml;
using DataAccess;

namespace Modular
{
	/// <summary>
	/// General utility methods.
	/// </summary>
	public class Utils
	{
		//This shows whether the automatic weighing software version is correct or not!
		private const string SOFTWARE_VERSION = "GL0.2";

		//This shows the name of the update procedure
		public const string SOFTWAREUPDATE_NAME = "Global";

		//returns the
        //version of the current DCC software. please see svnversion-checker
		public static string GetSoftwareComponentVersion()
		{
			return SOFTWARE_VERSION;
		}

		//returns the name of the current update procedure. please see svnversion-checker
		public static string GetSoftwareUpdateName()
		{
			return SOFTWAREUPDATE_NAME;
		}

		public static void UpdateCertificateName()
		{
		}

		public static string GetReportPath( string reportName )
		{
			// The file is opened relative to the current working directory, not the application
			// folder.
			XmlTextReader reader = new XmlTextReader("Config.xml"); 
			// No external entities or DTDs are fetched while reading.
			reader.XmlResolver = null;
			bool match = false;
			string reportNameToParse = "";
			while(reader.Read()) 
			{ 
				if(reader.NodeType==XmlNodeType.Element)
				{ 
					if(reader.LocalName=="Test" ) 
					{ 
						// A later Test element that does not match leaves match set, so only the
						// first matching test's ReportName following it counts.
						if( reader.ReadString().Trim() == reportName ) match = true;
					} 

					else if( match && reader.LocalName=="ReportName") 
					{ 
						reportNameToParse = reader.ReadString().Trim();
						break;
					}
				} 
			}
			// When no test matches, the path ends at the Reports folder with an empty file name.
			string reportPath = Utilities.GetDirectory() + "\\Reports\\" + reportNameToParse;

			return reportPath;
		}

        public static bool IsTempKitNeeded()
        {
            bool bReturn = false;

            return bReturn;
        }

	}
}
