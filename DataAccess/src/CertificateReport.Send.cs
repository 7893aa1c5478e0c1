using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace DataAccess
{
    public partial class CertificateReport
    {
        /// <summary>
        /// Sends this report to the DataX server as a MitaRa.Certificate (fields and report rows
        /// copied by name). An accepted report, or one the server already holds, is deleted
        /// locally; any other reply is shown and logged and the report is kept.
        /// </summary>
        public bool sendCertificate()
        {
            MitaRa.Certificate c = (MitaRa.Certificate)CopyByName(this, typeof(MitaRa.Certificate));
            c.Company = ServicesByCompany;
            c.Address1 = ServicesByAddress1;
            c.Address2 = ServicesByAddress2;
            c.City = ServicesByCity;
            c.State = ServicesByState;
            c.Zip = ServicesByZip;
            c.Phone = ServicesByPhone;
            c.LocalizedNextCalibrationDate = NextCalibrationDateLocalized;
            c.TemperatureArray = (MitaRa.ReportTemperature[])CopyByName(MoistureAnalyzerArray, typeof(MitaRa.ReportTemperature[]));
            c.EditRemarksArray = (MitaRa.ReportEditRemarks[])CopyByName(ReportEditRemarks.GetRemarks(CertificateReportID), typeof(MitaRa.ReportEditRemarks[]));
            c.timeStamp = (MitaRa.TimeStamp[])CopyByName(TimeStamp.GetTimeStamps(CertificateReportID), typeof(MitaRa.TimeStamp[]));
            c.ISOYear = Utilities.GetIsoYear();

            string reply = DataXConnection.SendCertificate(c);
            if (reply == "Certificate Loaded OK")
                return delete();
            AuditLog log = new AuditLog();
            log.Message = "Problem sending certificate " + CertificateReportID + ": " + reply;
            log.add("CertificateReport", true);
            if (reply.StartsWith("Duplicate Record:"))
                delete();
            else
                MessageBox.Show(reply, "Problem sending certificate " + CertificateReportID);
            return false;
        }

        /// <summary>
        /// A new object of the target type whose public fields and properties take the values of
        /// the source's members of the same name; arrays, lists and nested objects are copied
        /// the same way, element by element.
        /// </summary>
        private static object CopyByName(object source, Type target)
        {
            if (source == null)
                return null;
            if (target.IsAssignableFrom(source.GetType()))
                return source;
            if (target.IsArray)
            {
                if (!(source is IEnumerable) || source is string)
                    return null;
                ArrayList items = new ArrayList();
                foreach (object item in (IEnumerable)source)
                {
                    // An untyped (object[]) list takes the DataX type of the item's name.
                    if (item != null)
                        items.Add(CopyByName(item, target.GetElementType() != typeof(object) ? target.GetElementType()
                            : typeof(MitaRa.Certificate).Assembly.GetType("DataAccess.MitaRa." + item.GetType().Name) ?? typeof(object)));
                }
                Array array = Array.CreateInstance(target.GetElementType(), items.Count);
                items.CopyTo(array);
                return array;
            }
            if (!target.IsClass || target == typeof(string) || source is string)
                return null;
            object result = Activator.CreateInstance(target);
            foreach (MemberInfo m in target.GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo tp = m as PropertyInfo;
                FieldInfo tf = m as FieldInfo;
                if ((tp == null || !tp.CanWrite || tp.GetIndexParameters().Length > 0) && tf == null)
                    continue;
                object value = GetMember(source, m.Name);
                if (value == null)
                    continue;
                Type type = tp != null ? tp.PropertyType : tf.FieldType;
                object copy = CopyByName(value, type);
                if (copy == null)
                    continue;
                if (tp != null)
                    tp.SetValue(result, copy, null);
                else
                    tf.SetValue(result, copy);
            }
            return result;
        }

        private static object GetMember(object source, string name)
        {
            FieldInfo f = source.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (f != null)
                return f.GetValue(source);
            PropertyInfo p = source.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            return p != null && p.CanRead && p.GetIndexParameters().Length == 0 ? p.GetValue(source, null) : null;
        }
    }
}
