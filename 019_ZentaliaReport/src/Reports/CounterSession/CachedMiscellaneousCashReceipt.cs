/*
 * Lets a Crystal Reports cache build MiscellaneousCashReceipt reports on demand. CreateReport
 * creates a new MiscellaneousCashReceipt and gives it this component's Site. The properties return
 * constants and ignore assignments: cacheable true, shared logon false, and the library's default
 * timeout.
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
    public class CachedMiscellaneousCashReceipt : System.ComponentModel.Component, ICachedReport
    {
        public CachedMiscellaneousCashReceipt()
        {
        }


        /// <summary>
        /// Always true. Setting it changes nothing because the setter is empty.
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
        /// The timeout comes from CachedReportConstants.DEFAULT_TIMEOUT and cannot be replaced,
        /// because writes are discarded.
        /// </summary>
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
        /// Each call makes a fresh MiscellaneousCashReceipt, so its parameter and section accessors
        /// work on a new document every time.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            MiscellaneousCashReceipt rpt = new MiscellaneousCashReceipt();
            rpt.Site = this.Site;
            return rpt;
        }
         
        /// <summary>
        /// The request argument plays no part, and null is returned in every case.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) 
        {
            string key = null;

            return key;
        } 
    }
}
