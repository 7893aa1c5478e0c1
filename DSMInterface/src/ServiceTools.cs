/*
 * Enumerates service tools, pairing each member with a display name through a Description
 * attribute.
 */
using System.ComponentModel;

namespace DSMInterface
{
    public enum ServiceTools
    {
        [Description("ObdaNex")] ObdaNex,
        [Description("Lars II")] Lars2,
        [Description("InSite")] Insite,
        [Description("ObdaNex Plus")] ObdaNexPlus,
        [Description("DSM")] DSM,
        [Description("WinDataBack")] WinDataBack,
        [Description("Retail Suite")] RetailSuite,
        /// <summary>
        /// The members above take implicit values 0 through 6, and explicit numbering resumes at 8,
        /// so no member has the value 7.
        /// </summary>
        [Description("D Recs")] DRecs = 8,
        [Description("DocGenerator")] DocGenerator = 9,
        [Description("DashboardApps")] DashboardApps = 10,
        [Description("SmartTrac")] SmartTrac = 11,
    }
}
