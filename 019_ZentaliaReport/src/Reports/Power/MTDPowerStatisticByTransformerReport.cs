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
    /// Keeps no fields of its own, so nothing is cached between calls. Every property below reads
    /// afresh through the ReportDefinition or DataDefinition that the ReportClass base supplies for
    /// the loaded layout.
    /// </summary>
    public class MTDPowerStatisticByTransformerReport : ReportClass {
        
        /// <summary>
        /// The constructor is empty, so loading the layout is left to the ReportClass base, which
        /// is given the resource names defined below.
        /// </summary>
        public MTDPowerStatisticByTransformerReport() {
        }
        
        /// <summary>
        /// Short file name of the embedded layout. The setter throws away any value assigned, so
        /// the getter always returns this one name.
        /// </summary>
        public override string ResourceName {
            get {
                return "MTDPowerStatisticByTransformerReport.rpt";
            }
            set {
                // do nothing
            }
        }

        /// <summary>
        /// Overridden to return true, and the setter ignores assignments, so callers cannot switch
        /// the flag off.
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
        /// Namespace-qualified manifest name of the embedded .rpt. Manifest resources are looked up
        /// by exact name, so renaming the file or moving it to another folder or namespace breaks
        /// the lookup unless this string changes with it. Assignments are ignored.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.Report.Reports.Power.MTDPowerStatisticByTransformerReport.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Each Section property returns ReportDefinition.Sections at a hard-coded index: fourteen
        /// properties cover indices 0 through 13. The two attributes hide them from the property
        /// grid and keep the designer from serializing them. The names do not follow index order:
        /// ReportHeaderSection3 is index 1 and ReportHeaderSection1 is index 3, so go by the index,
        /// not the number in the name.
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
        /// ReportHeaderSection5 is the fifth position (index 4), the last of the entries before
        /// PageHeaderSection1 at index 5.
        /// </summary>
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
        
        /// <summary>
        /// Two group headers (indices 6 and 7) and three group footers (indices 9 to 11) sit around
        /// Section3 at index 8. Their order here is the order of the sections in the .rpt, not the
        /// numbering in their names.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection5 {
            get {
                return ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection5 {
            get {
                return ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3 {
            get {
                return ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// Index 13 is the last section position read. If a section is added to or removed from the
        /// .rpt ahead of any property, that property and every later one point at a different
        /// section, or past the end of the collection.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2 {
            get {
                return ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// Each parameter property returns DataDefinition.ParameterFields at a fixed index, fifteen
        /// in all from 0 to 14. These getters only hand back the IParameterField objects; they set
        /// no values themselves. The order and indices match the first fifteen parameters of
        /// PowerStatisticDetailReport.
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
        /// Worked example: Parameter_ViewBy reads index 9, the tenth parameter field. If one new
        /// parameter were inserted anywhere ahead of it in the .rpt, index 9 would then hold what
        /// is now index 8, so this property would return the field that Parameter_CompanyLatian
        /// returns today.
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
        /// Parameter_D2 reads index 12 and Parameter_D1 reads index 14, with Parameter_AllBranch at
        /// 13 between them. The indices, not the names, decide which field comes back.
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
    public class CachedMTDPowerStatisticByTransformerReport : System.ComponentModel.Component, ICachedReport {
        
        /// <summary>
        /// The constructor is empty and the component holds no fields, so every cache setting below
        /// is fixed in code and cannot be changed per instance.
        /// </summary>
        public CachedMTDPowerStatisticByTransformerReport() {
        }

        /// <summary>
        ///Gets a value indicating whether the ReportDocument can be shared among different users.
        ///</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Returns true whatever was assigned, since the setter discards the value.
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
                // Fixed at false. The setter discards assignments, so callers cannot switch logon
                // sharing on for this report.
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
                // Uses the shared CachedReportConstants.DEFAULT_TIMEOUT instead of a per-report
                // value. Changing that constant changes the timeout for every report that reads
                // it.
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
            // A separate report object is built on every call; this method never returns an
            // earlier instance.
            MTDPowerStatisticByTransformerReport rpt = new MTDPowerStatisticByTransformerReport();
            // Passes on this component's Site so the new document is sited in the same container.
            // If the component is not sited, Site is null and null is what gets copied.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        ///Gets the custom key to be used for caching.
        ///</summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Returns null on every call, and the request argument is never read, so this
            // component never supplies a custom cache key.
            string key = null;
            return key;
        }
    }
}

#pragma warning restore 1591
