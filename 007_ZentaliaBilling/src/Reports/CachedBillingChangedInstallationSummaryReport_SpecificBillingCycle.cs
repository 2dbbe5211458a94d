using System;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;

namespace Zentalia.Billing.Reports
{
    
    
    /// <summary>
    /// Cache wrapper the report viewer can use to reuse report instances for the same request.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBillingChangedInstallationSummaryReport_SpecificBillingCycle : System.ComponentModel.Component, ICachedReport
    {
        
        public CachedBillingChangedInstallationSummaryReport_SpecificBillingCycle()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Returns false, so cached instances do not share database logon details.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Setter ignores its value; the timeout is always the library default.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Each call builds a new report document and passes on this component's site so
        /// design-time hosting reaches the report.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            BillingChangedInstallationSummaryReport_SpecificBillingCycle rpt = new BillingChangedInstallationSummaryReport_SpecificBillingCycle();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returning null keeps the library's default cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The default cache key is produced by the RequestContext class.
            // It takes into account the report source (ReportDocument or a .rpt file),
            // The report name, the data direct logon info, as well as
            // the parameter fields' values.

            // If this is not enough, change the following implementation to return
            // a custom key.
            return null;
        }
    }
}
