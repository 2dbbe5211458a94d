/*
 * Lets a Crystal Reports cache build one report type on demand. CreateReport hands back a new
 * report object each time, and the three properties give the cache fixed answers. Every setter
 * throws its value away, so the report is always cacheable, never shares database logon
 * information, and always uses CachedReportConstants.DEFAULT_TIMEOUT.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Zentalia.Report.Reports.CounterSession
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCounterSessionCashNoteReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedCounterSessionCashNoteReport()
        {
        }


        /// <summary>
        /// Always true. Assignments are dropped, so caching cannot be switched off through this
        /// property.
        /// </summary>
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
        /// Always false. A value written here is ignored.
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut 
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
        /// A new report object is built on every call, never reused, and it takes this component's
        /// Site, which is null if this component was never sited.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CounterSessionCashNoteReport rpt = new CounterSessionCashNoteReport();
            rpt.Site = this.Site;
            return rpt;
        }
         
        /// <summary>
        /// The request is not read and the result is always null, so no request-specific key comes
        /// from here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) 
        {
            string key = null;

            return key;
        } 
    }
}
