/*
 * Ties a Crystal Reports layout, found through its resource name, to a typed ReportClass, and adds
 * a cacheable component that produces instances of it. RequestInfoReport supplies the short and
 * fully qualified .rpt names that the engine needs to locate the layout. Its Section and Parameter
 * properties read ReportDefinition and DataDefinition by position, so their indexes must follow
 * the order inside the .rpt file. CachedRequestInfoReport implements ICachedReport so that a
 * report host can cache output, and its CreateReport returns a fresh RequestInfoReport carrying
 * the component's Site.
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
    /// Summary description for RequestInfoReport.
    /// </summary>
    public class RequestInfoReport : ReportClass {
        
        /// <summary>
        /// Does no work of its own; only the base ReportClass construction runs.
        /// </summary>
        public RequestInfoReport() {
        }
        
        /// <summary>
        /// Short file name of the layout. The setter discards assignments, so the name is fixed.
        /// </summary>
        public override string ResourceName {
            get {
                return "RequestInfoReport.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true; like the other overridden properties here, it ignores anything assigned.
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
        /// Namespace-qualified name by which the layout is found as an embedded resource. Moving
        /// the .rpt or renaming the namespace means this string must change with it.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.AdminOnlineRegister.Reports.RequestInfoReport.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Each Section property returns the section at a fixed position in
        /// ReportDefinition.Sections, sixteen in all at indexes 0 to 15. Adding, removing or
        /// reordering sections in the .rpt makes these accessors return the wrong section. The two
        /// attributes keep the properties out of the property grid and designer serialization.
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
                // The names do not follow index order: ReportHeaderSection3 is index 1, while
                // ReportHeaderSection1 is index 3.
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
                // Index 5 comes after the four report header sections at indexes 1 to 4.
                return ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2 {
            get {
                // GroupHeaderSection2, 3 and 5 take indexes 7 to 9, and Section3 at index 10 sits
                // between them and the group footers.
                return ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3 {
            get {
                return ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection5 {
            get {
                return ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2 {
            get {
                // GroupFooterSection4 is index 12, between GroupFooterSection2 at 11 and
                // GroupFooterSection1 at 13, so here too the numbers in the names do not give the
                // order.
                return ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection4 {
            get {
                return ReportDefinition.Sections[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return ReportDefinition.Sections[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ReportDefinition.Sections[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2 {
            get {
                // This is the last section index this class reads.
                return ReportDefinition.Sections[15];
            }
        }
        
        /// <summary>
        /// Parameter properties read DataDefinition.ParameterFields by position, seventeen of them
        /// at indexes 0 to 16. The order must match the parameter list in the .rpt, or callers will
        /// fill the wrong field.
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
        /// Indexes 4 to 7 mirror the company fields at 0 to 3, in the same order: name, phone,
        /// email, address.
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
        
        /// <summary>
        /// Indexes 9 to 11 are shared with UserInfoReport at the same positions, so code that fills
        /// them can serve both reports.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy {
            get {
                return DataDefinition.ParameterFields[9];
            }
        }
        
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2 {
            get {
                return DataDefinition.ParameterFields[13];
            }
        }
        
        /// <summary>
        /// Indexes 14 to 16 exist only in this report; UserInfoReport stops at index 13.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Service {
            get {
                return DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ServiceType {
            get {
                return DataDefinition.ParameterFields[15];
            }
        }

        /// <summary>
        /// Highest parameter index read here; a layout with fewer parameters would break this
        /// accessor.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AllBranch {
            get {
                return DataDefinition.ParameterFields[16];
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
    /// Component that lets a report host treat RequestInfoReport as a cacheable source. The
    /// ToolboxBitmap attribute only borrows the toolbox icon from the ExportOptions assembly.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRequestInfoReport : Component, ICachedReport
    {

        public CachedRequestInfoReport()
        {
        }

        /// <summary>
        /// Always true, so a host may cache this report; the empty setter discards assignments.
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
        /// Always false, and assignments are ignored.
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
        /// The cache lifetime comes from the shared CachedReportConstants.DEFAULT_TIMEOUT rather
        /// than a value for this report, and assignments are ignored.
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
        /// Each call builds a new RequestInfoReport and copies this component's Site onto it, so
        /// the report sees the same container services as the component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            RequestInfoReport rpt = new RequestInfoReport();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null for every request and never reads the request context, so this class
        /// supplies no custom cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            return key;
        }
    }
}
#endregion
