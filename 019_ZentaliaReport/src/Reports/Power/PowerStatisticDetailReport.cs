/*
 * Gives the program a typed handle on a second embedded Crystal Reports layout,
 * PowerStatisticDetailReport.rpt, plus a component that creates it for a report cache. The report
 * class derives from ReportClass, names its resource, and maps twenty-three report sections and
 * twenty parameter fields to properties by fixed position. The first fifteen parameter positions
 * match those of MTDPowerStatisticByTransformerReport. Positions 15 to 19 add Tariff,
 * ConnectionType, CustomerType, Transformer and AccountItem. CachedPowerStatisticDetailReport has
 * the same fixed cache settings as the other cached component and creates a new
 * PowerStatisticDetailReport, sited like itself, on each CreateReport call. Warning 1591 stays
 * disabled until the restore at the end.
 */
#pragma warning disable 1591

namespace Zentalia.Report.Reports.Power {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Windows.Forms;
    
    
    /// <summary>
    /// Holds no state of its own. Each property reads live from the ReportDefinition or
    /// DataDefinition of the layout loaded by the ReportClass base, so results always reflect the
    /// current document.
    /// </summary>
    public class PowerStatisticDetailReport : ReportClass {
        
        /// <summary>
        /// Empty constructor: the base class works out which layout to load from the resource name
        /// overrides that follow.
        /// </summary>
        public PowerStatisticDetailReport() {
        }
        
        /// <summary>
        /// Short file name of the layout. Whatever is assigned is dropped, so this report can only
        /// ever name PowerStatisticDetailReport.rpt.
        /// </summary>
        public override string ResourceName {
            get {
                return "PowerStatisticDetailReport.rpt";
            }
            set {
                // do nothing
            }
        }

        /// <summary>
        /// Always reports true; the empty setter means assignments have no effect.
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
        /// Full manifest name, made of the namespace path plus the file name. It has to equal the
        /// embedded resource's name exactly, so moving or renaming the .rpt without updating this
        /// string stops the layout from being found. Assignments are ignored.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.Report.Reports.Power.PowerStatisticDetailReport.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Section properties index ReportDefinition.Sections from 0 to 22. The attributes hide
        /// them from the property grid and from designer serialization. As in the other report, the
        /// digits in the names are not positions: ReportHeaderSection3 is index 1 and
        /// ReportHeaderSection1 is index 3.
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
        
        /// <summary>
        /// Index 4 is named ReportHeaderSection7 here, while the MTD report names its index 4
        /// ReportHeaderSection5. The same name does not mean the same position across these
        /// classes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection7 {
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
        
        /// <summary>
        /// Section2 at index 6 comes right after PageHeaderSection1 and ahead of the three group
        /// headers at indices 7 to 9.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2 {
            get {
                return ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection4 {
            get {
                return ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Section3 at index 10 separates the three group headers before it from the seven group
        /// footers that follow at indices 11 to 17.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// GroupFooterSection2, 4, 8, 9, 10, 11 and 1 occupy indices 11 to 17 in that order. Worked
        /// example: if the footer at index 14 were removed from the .rpt, GroupFooterSection1's
        /// index 17 would then land on the section Section4 returns today, and every later property
        /// would shift by one in the same way.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2 {
            get {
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
        public Section GroupFooterSection8 {
            get {
                return ReportDefinition.Sections[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection9 {
            get {
                return ReportDefinition.Sections[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection10 {
            get {
                return ReportDefinition.Sections[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection11 {
            get {
                return ReportDefinition.Sections[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return ReportDefinition.Sections[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ReportDefinition.Sections[18];
            }
        }
        
        /// <summary>
        /// Three report footer sections fill indices 19 to 21, between Section4 at 18 and
        /// PageFooterSection2 at 22.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection4 {
            get {
                return ReportDefinition.Sections[19];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection5 {
            get {
                return ReportDefinition.Sections[20];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection6 {
            get {
                return ReportDefinition.Sections[21];
            }
        }
        
        /// <summary>
        /// Index 22 is the highest section position read. A layout with fewer sections leaves this
        /// getter pointing past the end of the collection.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2 {
            get {
                return ReportDefinition.Sections[22];
            }
        }
        
        /// <summary>
        /// Parameter properties read DataDefinition.ParameterFields by position, twenty in all from
        /// 0 to 19. They only return the IParameterField objects and set no values. Indices 0 to 14
        /// carry the same names in the same order as MTDPowerStatisticByTransformerReport, so code
        /// that fills those fifteen by position can address either report alike.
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
        /// Parameter_ViewBy is the tenth field (index 9). Inserting a parameter ahead of it in the
        /// .rpt would make this getter return the field now at index 8, Parameter_CompanyLatian.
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
        
        /// <summary>
        /// Parameter_D2 at index 12 and Parameter_D1 at index 14 are not adjacent;
        /// Parameter_AllBranch sits between them at 13.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2 {
            get {
                return DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AllBranch {
            get {
                return DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1 {
            get {
                return DataDefinition.ParameterFields[14];
            }
        }
        
        /// <summary>
        /// Indices 15 to 19 are found only in this report: Tariff, ConnectionType, CustomerType,
        /// Transformer, then AccountItem. A shorter layout leaves these getters indexing past the
        /// parameter collection.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tariff {
            get {
                return DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ConnectionType {
            get {
                return DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerType {
            get {
                return DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Transformer {
            get {
                return DataDefinition.ParameterFields[18];
            }
        }
        
        /// <summary>
        /// Index 19 is the last parameter position read, so the .rpt must define at least twenty
        /// parameter fields in this order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AccountItem {
            get {
                return DataDefinition.ParameterFields[19];
            }
        }
    }
}

namespace Zentalia.Report.Reports.Power {
    
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    
    
    /// <summary>
    ///A component implementing ICachedReport that creates report documents for caching.
    ///</summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPowerStatisticDetailReport : System.ComponentModel.Component, ICachedReport {
        
        /// <summary>
        /// The constructor is empty and there are no fields, so each instance behaves identically
        /// and every setting below is constant.
        /// </summary>
        public CachedPowerStatisticDetailReport() {
        }

        /// <summary>
        ///Gets a value indicating whether the ReportDocument can be shared among different users.
        ///</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Reports true no matter what is assigned, because the setter discards the value.
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        ///Gets a value indicating whether database logon information is shared.
        ///</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Always false. Assigning to it has no effect, so logon sharing stays off for this
                // report.
                return false;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        ///Gets the length of time the report should be stored in the cache.
        ///</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Takes the shared DEFAULT_TIMEOUT constant, so this report expires on the same
                // schedule as any other report that uses it.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        ///Creates a new ReportDocument in the cache.
        ///</summary>
        public virtual ReportDocument CreateReport() {
            // A new PowerStatisticDetailReport is created on every call, so each caller gets its
            // own document object from this method.
            PowerStatisticDetailReport rpt = new PowerStatisticDetailReport();
            // Copies this component's Site onto the new report so both live in the same container.
            // An unsited component passes null.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        ///Gets the custom key to be used for caching.
        ///</summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Always returns null and ignores the request, so no customized cache key ever comes
            // from this component.
            string key = null;
            return key;
        }

    }
}
#pragma warning restore 1591
