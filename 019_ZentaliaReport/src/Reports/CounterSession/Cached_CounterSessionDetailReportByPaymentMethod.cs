/*
 * Lets a Crystal Reports cache produce _CounterSessionDetailReportByPaymentMethod reports.
 * CreateReport creates a new instance per call and copies this component's Site onto it. The cache
 * settings are constants whose setters do nothing: caching is on, database logon information is
 * not shared, and the timeout is the library default.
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
    public class Cached_CounterSessionDetailReportByPaymentMethod : System.ComponentModel.Component, ICachedReport
    {
        public Cached_CounterSessionDetailReportByPaymentMethod()
        {
        }


        /// <summary>
        /// Fixed at true. Assignments have no effect.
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
        /// Fixed at false, whatever a caller assigns.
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
        /// Builds a separate report object on each call, carrying this component's Site, which may
        /// be null.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            _CounterSessionDetailReportByPaymentMethod rpt = new _CounterSessionDetailReportByPaymentMethod();
            rpt.Site = this.Site;
            return rpt;
        }
         
        /// <summary>
        /// Returns null for every request, because the request is never examined.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) 
        {
            string key = null;

            return key;
        } 
    }
}
