using System.Collections;

namespace DataAccess
{
    /// <summary>
    /// A certificate type's workflow definition, read from the configuration XML by
    /// Utilities.LoadCertificates: its options and the screens it runs through.
    /// </summary>
    public class Certificate
    {
        public string CertificateName = "";
        public ArrayList Screens = new ArrayList();
        public bool SuspendAvailable;
        public bool LABTecRequired;
        public bool EnableRemarks = true;
        public bool Class;
        public bool CustomerSignoff;
        public bool EValues;
        public bool LockEValues;
        public bool MTComparable;
        public bool MalfunctioningBalance;
        public bool SkipAsFound;
        public bool TempkitRequired;
        public bool Regulated;
    }

    /// <summary>One screen of a certificate workflow, with its parameters Variable1..18.</summary>
    public class Screen
    {
        public string ScreenName = "";
        public int Order;
        public bool Required;
        public int Condition;
        public bool IsAsFound;
        public string Variable1 = "", Variable2 = "", Variable3 = "", Variable4 = "", Variable5 = "", Variable6 = "";
        public string Variable7 = "", Variable8 = "", Variable9 = "", Variable10 = "", Variable11 = "", Variable12 = "";
        public string Variable13 = "", Variable14 = "", Variable15 = "", Variable16 = "", Variable17 = "", Variable18 = "";
    }
}
