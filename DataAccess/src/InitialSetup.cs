using DataAccess.DAO;

namespace DataAccess
{
    public class InitialSetup
    {
        public int AddressID;
        public string Title = "";
        public string Address1 = "";
        public string Address2 = "";
        public string Address3 = "";
        public string Address4 = "";
        public string PictureName = "";

        /// <summary>
        /// Add a new profile, or update the existing profile.
        /// This will only store the most recent profile. If more than one profile exists, all other profiles are removed.
        /// </summary>
        public bool Add()
        {
            return InitialSetupDAO.Add(this);
        }

        /// <summary>
        /// Read the most recently stored profile.
        /// The profile will return empty if no profile exists.
        /// </summary>
        public static InitialSetup GetInitialSetup()
        {
            // Returns the cached header settings, not a fresh database read, so it reflects what
            // Utilities last loaded.
            return Utilities.headerSettings;
        }

        /// <summary>
        /// Read the filename of the most recently stored profiles logo.
        /// The filename will return empty if no profile exists.
        /// </summary>
        public string GetImageName()
        {
            // Returns "none", not empty, when no profile is stored.
            return InitialSetupDAO.GetImageName();
        }
    }
}
