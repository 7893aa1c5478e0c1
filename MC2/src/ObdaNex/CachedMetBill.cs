using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace ObdaNex
{
	/// <summary>
	/// Summary description for CachedMetBill.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedMetBill : System.ComponentModel.Component, ICachedReport
	{
		public CachedMetBill()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			 Browsable(false)] 
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			 Browsable(false)] 
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				// do nothing
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		Browsable(false)] 
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// The timeout always comes from the shared default, and any assigned value is
				// ignored.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Each call builds a new MetBill and gives it this component's Site, so the report shares
		/// the same container.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			MetBill rpt = new MetBill();
			rpt.Site = this.Site;
			return rpt; 
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			String key = null;
			// The default key is used
			// To customize, maintain a key in your application's Application or Session state
			// return the key here
			return key;
		}
	}
}
