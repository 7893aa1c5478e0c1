using System.Collections.Generic;

namespace DSMUtilities {
	/// <summary>What the technician's rights file says about them for ObdaNex.</summary>
	public class UserInformation {
		public string TechnicianID = "";
		public string DefaultServiceProvider = "";
		public List<Utilities.ServiceProvider> ServiceProviders = new List<Utilities.ServiceProvider>( );
		public bool IsDistributor;
	}
}
