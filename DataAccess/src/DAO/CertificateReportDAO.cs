/*
 * Declares part of a data access class that keeps one DataSet at class level.
 */
using System.Data;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;


namespace DataAccess.DAO
{
    public partial class CertificateReportDAO
    {
        /// <summary>
        /// Static, so every instance shares this DataSet, and it stays null until assigned.
        /// </summary>
        static DataSet ds;

        public CertificateReportDAO()
        {
        }
	}
}
