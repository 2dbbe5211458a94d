/*
 * Exposes the embedded BoxSummaryReport.rpt layout as a typed ReportClass and pairs it with a
 * component that the report caching interface can use to build it. The report class supplies its
 * resource names and positional shortcuts into the loaded definition: nine sections at indices 0
 * to 8 and fourteen parameter fields at indices 0 to 13. The cached companion creates a fresh
 * report on each CreateReport call and returns fixed cache settings. Every shortcut is a bare
 * index, so reordering sections or parameters inside the .rpt silently changes what each property
 * returns, with no compile error.
 */
namespace Zentalia.Report.Reports.Customer {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;

    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System;
    using System.Drawing;
    
    
    /// <summary>
    /// The constructor does nothing, so only the resource names below are specific to this report
    /// and everything else is inherited from ReportClass.
    /// </summary>
    public class BoxSummaryReport : ReportClass {
        
        public BoxSummaryReport() {
        }
        
        /// <summary>
        /// Short name of the embedded .rpt. The setter discards any value, so the name stays fixed
        /// for every instance.
        /// </summary>
        public override string ResourceName {
            get {
                return "BoxSummaryReport.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always true, and assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Fully qualified manifest name the layout is loaded from. It has to equal the name the
        /// .rpt is embedded under in the assembly, so moving or renaming the file means changing
        /// this string.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.Report.Reports.Customer.BoxSummaryReport.rpt";
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization because each value is read
        /// from the loaded definition rather than stored on the object. Sections are taken by
        /// position, and the names do not follow that order: ReportHeaderSection3 is index 1,
        /// ReportHeaderSection2 is index 2 and ReportHeaderSection1 is index 3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Index 5 is the first section after the report header sections at indices 1 to 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Index 8 is the last of the nine sections this class reads.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Parameters are looked up by position in DataDefinition.ParameterFields, so index 0 has
        /// to stay the company parameter in the .rpt. Indices 0 to 11 carry the same names in
        /// TransformerSummaryReport, so code that fills those positions works for both reports.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Branch {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Index 8 sits between the branch block at indices 4 to 7 and ViewBy at index 9.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// SuppressHeader and SuppressWatermark, at indices 10 and 11, are the last positions this
        /// report shares with TransformerSummaryReport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// From index 12 on, the two reports differ. Here index 12 is Transformer and index 13 is
        /// Feeder, while TransformerSummaryReport puts CapacityFrom and CapacityTo at those
        /// positions. A value written to index 12 therefore lands on a different parameter
        /// depending on which report is loaded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Transformer {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Feeder {
            get {
                return this.DataDefinition.ParameterFields[13];
            }
        }
    }

    /// <summary>
    /// Designer component form of the report. Its toolbox icon comes from the report.bmp resource
    /// beside ExportOptions, and its ICachedReport members return fixed values.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedBoxSummaryReport : System.ComponentModel.Component, ICachedReport {
        
        public CachedBoxSummaryReport() {
        }
        
        /// <summary>
        /// Always true; assignments are ignored, so this property cannot switch the report to
        /// uncached.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always false, and the setter ignores assignments.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// The timeout comes from the shared CachedReportConstants.DEFAULT_TIMEOUT, so changing
        /// that constant changes both cached reports in this document.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Builds a new BoxSummaryReport on every call instead of reusing one. It copies this
        /// component's Site onto the report, so the report sits in the same container as the
        /// component that made it.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            BoxSummaryReport rpt = new BoxSummaryReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null for every request without reading the request, so no report-specific cache
        /// key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
