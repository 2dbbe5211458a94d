/*
 * Wraps a report layout embedded in the assembly as a typed CrystalDecisions report class, plus a
 * component that hands out fresh instances of it. The report class fixes the resource names the
 * engine loads the layout from. It then maps each named section and parameter to a fixed position
 * in ReportDefinition.Sections or DataDefinition.ParameterFields, so callers can reach them by
 * property name instead of by index. The cached component implements ICachedReport: CreateReport
 * builds a new report and copies the component's Site onto it. Its cache settings are constants
 * whose setters throw away any assigned value, and no class here stores state of its own, so every
 * accessor reads the loaded definition afresh.
 */
namespace Zentalia.Report.Reports.Payment {
    
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Typed wrapper over ReportClass. The three overridden properties tell the engine which
    /// resource to load, and every other property is a read-only view into the definition the base
    /// class holds. The constructor does no work of its own; all setup is left to the base class.
    /// </summary>
    public class TotalCounterSessionCashNoteByBranchReport : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public TotalCounterSessionCashNoteByBranchReport() {
        }
        
        /// <summary>
        /// Short file name of the layout. The setter ignores its value, so reading the property
        /// after an assignment still yields this string.
        /// </summary>
        public override string ResourceName {
            get {
                return "TotalCounterSessionCashNoteByBranchReport.rpt";
            }
            set {
                // Do nothing			
            }
        }
        
        /// <summary>
        /// Fixed at true for every instance; assignments are discarded, as with the resource-name
        /// setters.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing				
            }
        }
        
        /// <summary>
        /// The namespace above joined to ResourceName by a dot. Moving the class to another
        /// namespace or renaming the .rpt file means changing this string as well, or the engine
        /// will look for the resource under the old name.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.Report.Reports.Payment.TotalCounterSessionCashNoteByBranchReport.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Section accessors return ReportDefinition.Sections by position, 0 through 16 here, in
        /// the order the layout stores them. The property name is never checked against the section
        /// it returns, so reordering sections in the .rpt file quietly changes which section each
        /// property yields. The two attributes hide the property from the property grid and keep
        /// the designer from serializing it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// The digits in the names do not follow the positions. PageHeaderSection2 sits at index 7,
        /// after six report header sections whose names run 4, 3, 6, 2, 1, 5 at indices 1 to 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Group headers take indices 8, 9 and 10 in the name order 4, 1, 3. Code that walks
        /// Sections by index must follow this order, not the numbers in the names.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3 {
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// Index 11, between the last group header and the first group footer.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// Group footers take indices 12 to 14, in the name order 1, 3, 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[12];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3 {
            get {
                return this.ReportDefinition.Sections[13];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4 {
            get {
                return this.ReportDefinition.Sections[14];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[15];
            }
        }
        
        /// <summary>
        /// Index 16, the highest section index any accessor here reads.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2 {
            get {
                return this.ReportDefinition.Sections[16];
            }
        }
        
        /// <summary>
        /// Parameter accessors index DataDefinition.ParameterFields in the same way, 0 through 15
        /// here. Company parameters fill indices 0 to 3 and branch parameters 4 to 7, each group
        /// ordered name, phone, email, address.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Branch {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// SuppressHeader and SuppressWatermark sit at indices 10 and 11. This class only hands out
        /// the parameter objects and never reads their values.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// Parameter_D1 and Parameter_D2 map to indices 12 and 13.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D1 {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D2 {
            get {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        /// <summary>
        /// Index 14 is Parameter_DigitKHR here, while TotalCounterSessionCashNoteSumaryReport maps
        /// index 14 to Parameter_CompanyProvince. An index that is valid in one class therefore
        /// names a different parameter in the other.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DigitKHR {
            get {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        /// <summary>
        /// Index 15, the last of the 16 parameter accessors in this class.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DigitUSD {
            get {
                return this.DataDefinition.ParameterFields[15];
            }
        }
    }
    
    /// <summary>
    /// Component that produces the report on demand for a caching report source. The ToolboxBitmap
    /// attribute only takes its toolbox icon from a bitmap resource found through the ExportOptions
    /// type.
    /// </summary>
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedTotalCounterSessionCashNoteByBranchReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedTotalCounterSessionCashNoteByBranchReport() {
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always true. The setter discards its argument, so caching cannot be switched off
            // through this property.
            get {
                return true;
            }
            set {
                // Do nothing since it is always cacheable;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Always false, and assignments are ignored.
            get {
                return false;
            }
            set {
                // Do nothing since we do not share db logon info
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            // Returns the library's default timeout constant on every read; the value itself is
            // defined outside this class.
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing since we always use the default cache timeout
            }
        }
        
        /// <summary>
        /// Builds a new report object on each call instead of reusing one, so each caller gets its
        /// own parameter values and section settings.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            TotalCounterSessionCashNoteByBranchReport rpt = new TotalCounterSessionCashNoteByBranchReport();
            // Copies the component's Site to the report so that a report created inside a designer
            // container sees that container's services. Outside a container the Site is null and
            // is copied as null.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null for every request; the request argument is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // The current ReportSource is used by default
            // To customize return "Your unique key"
            // To indicate report should not be cached return null;
            return key;
        }
    }
}
