/*
 * Ties the UserInfoReport Crystal Reports layout to a typed ReportClass, and adds a cacheable
 * component that produces instances of it. The report class names its .rpt resource, and reads
 * nine sections and fourteen parameter fields by position through ReportDefinition and
 * DataDefinition. It has no group sections and no Service, ServiceType or AllBranch parameters.
 * CachedUserInfoReport implements ICachedReport; its CreateReport hands a host a new
 * UserInfoReport sited like the component.
 */
#region Auto management code

namespace Zentalia.AdminOnlineRegister.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for UserInfoReport.
    /// </summary>
    public class UserInfoReport : ReportClass {
        
        /// <summary>
        /// Does no work of its own; only the base ReportClass construction runs.
        /// </summary>
        public UserInfoReport() {
        }
        
        /// <summary>
        /// Short .rpt file name; assignments are discarded.
        /// </summary>
        public override string ResourceName {
            get {
                return "UserInfoReport.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true and ignores assignments.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fully qualified resource name of the layout. It must match the embedded resource's
        /// namespace and file name, or the layout cannot be found.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.AdminOnlineRegister.Reports.UserInfoReport.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section accessors cover indexes 0 to 8 of ReportDefinition.Sections. Any change to the
        /// section order in the .rpt must be reflected here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3 {
            get {
                // As in RequestInfoReport, ReportHeaderSection3 is index 1 and
                // ReportHeaderSection1 is index 3, so the names are not positions.
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2 {
            get {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1 {
            get {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection5 {
            get {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1 {
            get {
                return ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                // Here Section3 is index 6, directly after the page header, because this layout
                // has no group sections; in RequestInfoReport the same name is index 10.
                return ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2 {
            get {
                // PageFooterSection2 is the last section at index 8, compared with index 15 in
                // RequestInfoReport.
                return ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Parameter accessors read DataDefinition.ParameterFields at indexes 0 to 13. Indexes 0 to
        /// 13 use the same names in the same order as in RequestInfoReport, so code that fills them
        /// can serve both reports.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company {
            get {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone {
            get {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail {
            get {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress {
            get {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Branch fields at indexes 4 to 7 follow the company fields at 0 to 3 in the same order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch {
            get {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone {
            get {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail {
            get {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress {
            get {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian {
            get {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy {
            get {
                return DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Indexes 10 and 11 are the header and watermark switches, at the same positions as in
        /// RequestInfoReport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader {
            get {
                return DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark {
            get {
                return DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1 {
            get {
                return DataDefinition.ParameterFields[12];
            }
        }
        
        /// <summary>
        /// Highest parameter index this report reads.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2 {
            get {
                return DataDefinition.ParameterFields[13];
            }
        }
    }
}

namespace Zentalia.AdminOnlineRegister.Reports
{
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Component that lets a host treat UserInfoReport as a cacheable report source. The attribute
    /// only sets its toolbox icon.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedUserInfoReport : Component, ICachedReport
    {

        public CachedUserInfoReport()
        {
        }

        /// <summary>
        /// Always true, so caching is allowed; assignments are dropped.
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
        /// Always false; the empty setter ignores assignments.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        /// Uses the shared default timeout from CachedReportConstants; it cannot be changed per
        /// instance.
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
        /// Each call builds a new UserInfoReport and passes on this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            UserInfoReport rpt = new UserInfoReport();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Gives null for every request and leaves the request context unread, so there is no
        /// custom cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            return key;
        }
    }
}
#endregion
