/*
 * Gives a report cache a factory for UserListReport. CreateReport hands back a new document per
 * call. The read-only settings turn caching on, set the timeout to the library default and keep
 * ShareDBLogonInfo off, and every setter ignores assignments.
 */
using System;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

using System.ComponentModel;
namespace Zentalia.Report.Reports.Audit {
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")] 
	public class CachedUserListReport : System.ComponentModel.Component, ICachedReport  {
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
			UserListReport rptDoc = new UserListReport();
			// Passing on this component's Site lets the new report reach the same container
			// services as the component that created it.
			rptDoc.Site = Site;
			return rptDoc;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request) {
			String key = null;
			return key;
		}
	}
}
