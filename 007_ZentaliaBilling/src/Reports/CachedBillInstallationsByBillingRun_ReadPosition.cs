/*
 * Wraps a report so the Crystal caching layer can manage it through ICachedReport. The three cache
 * settings are constants whose setters discard their values, and no state is kept. Each
 * CreateReport call returns a new BillInstallationsByBillingRun_ReadPosition document, and
 * GetCustomizedCacheKey is consulted per request.
 */
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;

namespace Zentalia.Billing.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedBillInstallationsByBillingRun_ReadPosition : System.ComponentModel.Component, ICachedReport
    {
        public CachedBillInstallationsByBillingRun_ReadPosition()
        {
        }
        
        /// <summary>
        /// Always true, and the empty setter means no assignment can turn caching off for this
        /// wrapper.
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
        /// Always false, and the empty setter ignores any attempt to enable sharing of database
        /// logon info.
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
        /// Reports CachedReportConstants.DEFAULT_TIMEOUT, and values assigned here are dropped.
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
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            BillInstallationsByBillingRun_ReadPosition rpt = new BillInstallationsByBillingRun_ReadPosition();
            // Copies this component's ComponentModel site onto the new document so both share one
            // container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null for every request, and the request argument is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            
            return key;
        }
    }
}
