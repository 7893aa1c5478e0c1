/*
 * Holds one certificate template's settings as public fields and hands every lookup and save to
 * CertificateTemplateDAO. The static getters return whatever the DAO gives back for an ID, a
 * technician ID, a name or a type. update() decides between inserting and updating by checking
 * whether CertificateTemplateID is still 0.
 */
using DataAccess.DAO;

namespace DataAccess
{
    public class CertificateTemplate
    {
        public int CertificateTemplateID;
        /// <summary>
        /// Text fields start as empty strings, so a new template holds no null in Name, ReportName,
        /// SkillSet or ProcedureStatement.
        /// </summary>
        public string Name = "";
        public string ReportName = "";
        public string SkillSet = "";
        public int MODivID;
        public int AsFoundShiftTest;
        public int AsFoundLinearityTest;
        public int AsLeftShiftTest;
        public int AsLeftLinearityTest;
        public int RepeatabilityTest;
        public int SpanTest;
        public int Temperature;
        public int USP;
        public int MinWeigh;
        public int Middle;
        public int MoistureAnalyzer;
        public int SpanVerification;
        public bool A2LALogo;
        public bool SignOff;
        public string ProcedureStatement = "";
        public int BTC;//Builtin Test Certificate
        public int EccentricityIND;//Eccentricity Indicating
        public int LinearityIND;
        public int LinearityOIML;
        public int EccentricityOIML;

        public CertificateTemplate()
        {
        }

        public static CertificateTemplate getCertificateTemplate(int CertificateTemplateID)
        {
            CertificateTemplate u = CertificateTemplateDAO.getCertificateTemplate(CertificateTemplateID);
            return u;
        }

        public static CertificateTemplate[] getCertificateTemplateByTechnicianID(string TechnicianID)
        {
            CertificateTemplate[] ct = CertificateTemplateDAO.getCertificateTemplatesByTechnicianID(TechnicianID);
            return ct;
        }

        public static CertificateTemplate getCertificateTemplateByName(string Name)
        {
            CertificateTemplate ct = CertificateTemplateDAO.getCertificateTemplateByName(Name);
            return ct;
        }
        /// <summary>
        /// Finds the first template whose report name matches the specified type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static CertificateTemplate GetCertificateTemplateByType(string type)
        {
           return CertificateTemplateDAO.GetCertificateTemplateByType(type);
        }

        public bool add()
        {
            bool u = CertificateTemplateDAO.addCertificateTemplate(this);
            return u;
        }

        public bool update()
        {
            bool result = true;
            // A template whose CertificateTemplateID is still 0, as after the parameterless
            // constructor, is inserted through add(). Any other ID, for example 12, is passed to
            // updateCertificateTemplate with this object. Either way the returned bool is the
            // DAO's result.
            if (CertificateTemplateID == 0)
            {
                result = add();
            }
            else
            {
                result = CertificateTemplateDAO.updateCertificateTemplate(this);
            }
            return result;
        }

    }
}
