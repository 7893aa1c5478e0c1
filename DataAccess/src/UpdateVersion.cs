/*
 * Wraps UpdateVersionDAO for one update-version row. Its public fields hold a row's values, its
 * static methods read the table, and its instance methods write the object's own fields back.
 * getLastUpdateVersionRecord combines the two reads: it first finds the highest ID and then
 * fetches the rows above that ID minus one.
 */
using System;
using System.Windows.Forms;

using DataAccess.DAO;

namespace DataAccess
{
    public class UpdateVersion
    {
        public int UpdateVersionID = 0;
        public string UpdatedObject = "";
        public string LatestVersion = "";
        /// <summary>
        /// Defaults to the moment the object is created, so a record given no date is stored with
        /// that time.
        /// </summary>
        public System.DateTime VersionDate = System.DateTime.Now;
        public string URL = "";
        public int UpdateFileLength = 0;

        public UpdateVersion()
        {
        }

        #region static methods
        /// <summary>
        /// Exceptions from the query propagate here, since GetMaxUpdateVersionID rethrows them
        /// after logging.
        /// </summary>
        public static int getMaxUpdateVersionID()
        {
            int maxUpdateVersionID = UpdateVersionDAO.GetMaxUpdateVersionID();
            return maxUpdateVersionID;
        }
        public static UpdateVersion[] getNewUpdateVersions(int startUpdateVersionID)
        {
            UpdateVersion[] newUpdateVersions = UpdateVersionDAO.GetNewUpdateVersions(startUpdateVersionID);
            return newUpdateVersions;
        }

        public static UpdateVersion getLastUpdateVersionRecord()
        {
            int maxUpdateVersionID = getMaxUpdateVersionID();
            // Asks for records with ID greater than max minus one, so with max 7 it returns only
            // record 7. On an empty table max is 0 and the query returns an empty array, so null
            // is returned.
            UpdateVersion[] lastUpdateVersions = getNewUpdateVersions(maxUpdateVersionID - 1);
            if (lastUpdateVersions.Length == 0)
                return null;
            UpdateVersion returnUpdateVersion = lastUpdateVersions[0];
            return returnUpdateVersion;
        }

        #endregion

        #region methods
        /// <summary>
        /// Passes on the DAO's result, which is true even when the insert failed.
        /// </summary>
        public bool add()
        {
            bool tf = UpdateVersionDAO.AddUpdateVersion(this);
            return tf;
        }
        public bool update()
        {
            bool tf = UpdateVersionDAO.UpdateUpdateVersion(this);
            return tf;
        }
        #endregion
    }
}
