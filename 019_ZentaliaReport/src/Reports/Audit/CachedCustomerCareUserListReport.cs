/*
 * Lets a report cache build CustomerCareUserListReport documents on demand. CreateReport makes a
 * new one on each call. Three fixed properties declare the output cacheable, give it the library's
 * default timeout and turn off shared database logon details.
 */
using System;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

using System.ComponentModel;
namespace Zentalia.Report.Reports.Audit {
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")] 
	public class CachedCustomerCareUserListReport : System.ComponentModel.Component, ICachedReport  {
		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool IsCacheable {
			get { return true; }			
			// The empty setter drops any assigned value, so the report stays cacheable whatever a
			// host sets.
			set { }
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool ShareDBLogonInfo {
			get { return false; }
			set { }
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual TimeSpan CacheTimeOut {
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}

		public virtual ReportDocument CreateReport() {
			CustomerCareUserListReport rptDoc = new CustomerCareUserListReport();
			rptDoc.Site = Site;
			return rptDoc;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request) {
			String key = null;
			return key;
		}
	}
}
