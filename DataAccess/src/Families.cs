using System;
using System.Windows.Forms;
using DataAccess.DAO;

namespace DataAccess
{
    public class Families
    {
        public string Family = "";
        /// <summary>
        /// Every option defaults to true, so an unknown family enables every test option.
        /// </summary>
        public bool StabilityDetector = true;
        public bool AutoZero = true;
        public bool DeltaDisplay = true;
        public bool Doorway = true;
        public bool Environment = true;
        public bool InnerDraftShield = true;	//Note: This is used to produce mass tests. The column in the database is 'InnerDraftShield'. Don't confuse with the other 'Shelf type'.
        public bool IntegrationTime = true;
        public bool Range = true;
        public bool Readability = true;
        /// <summary>
        /// Only the loader and the insert use ReadabilityFine.
        /// </summary>
        public bool ReadabilityFine = true;		//fine readability does not print on report. entered into database on results and blank units use it.
        public bool Readabilityd = true;		//this is the secondary readability. These are taken into account on the test screen.
        public bool RepeatabilityAdapter = true;
        /// <summary>
        /// Waag is stored in the ScalesPan column.
        /// </summary>
        public bool Waag = true;
        public bool ShelfDraftShield = true;	//Note: This is the 'Shelf type' which determines ALT or WMD use, not inner draft shields.
        public bool ValueRelease = true;
        public bool VibrationAdapter = true;
        public bool WeighingMode = true;
        public bool WeighingProcessAdapter = true;

        public static Families getFamily(string family)
        {
            // The new instance is replaced; the DAO always returns a non-null object.
            Families thisFamily = new Families();

            // When no row matches, the result has an empty Family name and all options true.
            thisFamily = FamiliesDAO.getFamily(family);

            return thisFamily;
        }

        public static string[] GetAllFamilyNames()
        {
            return FamiliesDAO.GetAllFamilyNames();
        }

        public bool add()
        {
            bool added = true;

            added = FamiliesDAO.addFamily(this);

            return added;
        }

        /// <summary>
        /// An empty Family name means the record was never stored, so it is inserted rather than
        /// updated.
        /// </summary>
        public bool update()
        {
            bool updated = true;

            // getFamily never sets Family, so a loaded family still has an empty name here and
            // takes the insert branch.
            if (this.Family == "")
            {
                //add family (which does not exist in this instance yet)
                updated = add();
            }
            else
            {
                updated = FamiliesDAO.updateFamilies(this);
            }

            return updated;
        }
    }
}
