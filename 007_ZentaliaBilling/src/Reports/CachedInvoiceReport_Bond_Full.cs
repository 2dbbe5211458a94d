namespace Zentalia.Billing.Reports
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.Shared;
	
	
	/// <summary>
	/// Component wrapper that lets the Crystal caching layer create and cache
	/// InvoiceReport_Bond_Full instances.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedInvoiceReport_Bond_Full : System.ComponentModel.Component, ICachedReport
	{
		/// <summary>
		/// A report can be cached if there are no parameter fields present
		/// in the report. A report having parameters will not be cached and will always be 
		/// executed on the server
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Always reports cacheable, even though the wrapped report declares parameters.
				// Setters on these properties are no-ops.
				return true;
			}
			set
			{
			}
		}
		
		/// <summary>
		///  Indicates whether the report is sharing the database login information
		///  across all the users accessing the report. Please see the documentation
		///  to know how ShareDBLogonInfo impacts caching of the report pages 
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// False, so database logon details are not shared between users of the cached
				// report.
				return false;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// The amount of time that the report should be cached. Report will be re-executed
		/// for the first request to the report after the cache expires 
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// Uses the library default expiry; assigning a different value has no effect.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Creates an instance of the ReportDocument which is encapsulated within the CachedReport
		/// </summary> 
		public virtual ReportDocument CreateReport()
		{
			// Each call builds a new report document. The caller owns it and should dispose it.
			InvoiceReport_Bond_Full rpt = new InvoiceReport_Bond_Full();
			// Passes on the component's Site so the report shares its design-time container.
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Returns null, so no custom key is added and the cache uses its default keying.
		/// </summary>
		public virtual String GetCustomizedCacheKey(RequestContext request)
		{
			String key = null;
			return key;
		}
	}
}
