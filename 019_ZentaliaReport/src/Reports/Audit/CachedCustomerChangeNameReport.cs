/*
 * Serves CustomerChangeNameReport to a report cache. Each CreateReport call returns a fresh
 * document tied to this component's Site. The fixed properties mark it cacheable with the
 * library's default timeout and leave ShareDBLogonInfo off.
 */
using System;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

using System.ComponentModel;
namespace Zentalia.Report.Reports.Audit {
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")] 
	public class CachedCustomerChangeNameReport : System.ComponentModel.Component, ICachedReport  {
		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool IsCacheable {
			get { return true; }			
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
			CustomerChangeNameReport rptDoc = new CustomerChangeNameReport();
			rptDoc.Site = Site;
			return rptDoc;
		}

		/// <summary>
		/// No request-specific key part is produced: the request argument is never read and null
		/// comes back every time.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request) {
			String key = null;
			return key;
		}
	}
}
