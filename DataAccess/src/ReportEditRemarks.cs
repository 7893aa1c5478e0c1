/*
 * Represents an edit remark attached to a certificate report. Every persistence call (adding,
 * updating, counting, and listing all or only new remarks for a report ID) is forwarded to
 * ReportEditRemarksDAO.
 */
using DataAccess.DAO;

namespace DataAccess
    {
    public class ReportEditRemarks
    {
    public int EditID;
    public string CertificateReportID = "";
    public string Remark = "";

    public ReportEditRemarks()
        {
        }

    /// <summary>
    /// Add and Update pass this whole instance, so its current field values are what
    /// ReportEditRemarksDAO receives.
    /// </summary>
    public bool Add()
        {
        return ReportEditRemarksDAO.Add(this);
        }

    public static int GetRemarksCount(string certificateReportId)
        {
        return ReportEditRemarksDAO.GetRemarksCount(certificateReportId);
        }

    public static ReportEditRemarks[] GetRemarks(string certificateReportID)
        {
        return ReportEditRemarksDAO.GetRemarks(certificateReportID);
        }

    public static ReportEditRemarks[] GetNewRemarks(string certificateReportID)
        {
        return ReportEditRemarksDAO.GetNewRemarks(certificateReportID);
        }

    public static int GetNewRemarksCount(string certificateReportId)
        {
        return ReportEditRemarksDAO.GetNewRemarksCount(certificateReportId);
        }

    public bool Update()
        {
        return ReportEditRemarksDAO.Update(this);
        }

    }
}
