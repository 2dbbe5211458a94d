namespace Zentalia.Report.Reports.AgeOfDebt
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    #endregion

    #region CachedAgeDebtSummaryByCustomerType_NewTemplateReport
    /// <summary>
    ///    Summary description for CachedAgeDebtSummaryByCustomerType_NewTemplateReport.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedAgeDebtSummaryByCustomerType_NewTemplateReport : System.ComponentModel.Component, ICachedReport
    {
        /// <summary>
        /// Cache wrapper that gives the report engine a new
        /// AgeDebtSummaryByCustomerType_NewTemplateReport through CreateReport. All of its settings
        /// are fixed, and their setters drop assignments.
        /// </summary>
        public CachedAgeDebtSummaryByCustomerType_NewTemplateReport()
        {
        }

        /// <summary>
        ///   Indicates if this report instance has the ability to be cached.
        ///   Set to false to always generate a report instance on first loading.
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
                // do nothing
            }
        }

        /// <summary>
        ///    Indicates if the report should be shared across users. This should
        ///    be set to false if the report has record-selection formulas containing
        ///    user-specific information.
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
                // do nothing
            }
        }

        /// <summary>
        ///    Indicates the length of time in seconds that the report should be
        ///    cached before expiring. After expiration, the cache version is purged
        ///    and a new report instance is initialized and cached when next loaded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default timeout rather than a value set for this report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        ///    Override to create the specific report instance.
        /// </summary>
        /// <returns>
        ///  An instance of a ReportDocument that has already been loaded and cached
        ///  based on the request context.
        /// </returns>
        public virtual ReportDocument CreateReport()
        {
            AgeDebtSummaryByCustomerType_NewTemplateReport reportDoc = new AgeDebtSummaryByCustomerType_NewTemplateReport();
            // Copying Site places the new report in this component's container. Site is null when
            // the wrapper has no container.
            reportDoc.Site = Site;
            return reportDoc;
        }

        /// <summary>
        ///    Default implementation.  Override to check the request context for
        ///    data filtering and include desired request context items in the cache key.
        /// </summary>
        /// <param name="request">
        ///  Request data that must be taken into account when caching.  This
        ///  is typically used to return a string containing the logon and
        ///  filtering information associated with the report.
        /// </param>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Always returns null. Nothing from the request, such as logon or filter values, is
            // added to the cache key.
            string key = null;

            // The logic for what to include in the key should be the
            // same logic that determines the query strings used by
            // the cached report.
            return key;
        }
    }
    #endregion

}
