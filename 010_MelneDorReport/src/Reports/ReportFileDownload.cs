/*
 * Typed Crystal Reports wrapper for the ReportFileDownload.rpt layout embedded in this assembly.
 * CachedReportFileDownload.CreateReport creates it and copies its own Site onto the new instance.
 * The two resource-name overrides tell the engine which embedded report definition to load. Every
 * other member is a read-only shortcut into that loaded definition. Section and parameter
 * accessors find their target by position, not by name, so they stay correct only while the
 * section order and parameter order inside the .rpt file match the indexes written here.
 */
namespace MelneDor.Report.Reports {
    using System.ComponentModel;
    using MelneDor.Logics;
    using MelneDor.Report.Reports;
    
    
    /// <summary>
    /// Summary description for ReportFileDownload.
    /// </summary>
    public class ReportFileDownload : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// The constructor does no work of its own; the report layout is identified only through
        /// ResourceName and FullResourceName below.
        /// </summary>
        public ReportFileDownload() {
        }
        
        /// <summary>
        /// Short resource file name; it has to agree with the name of the .rpt file embedded in the
        /// project, or the engine cannot locate the layout.
        /// </summary>
        public override string ResourceName {
            get {
                return "ReportFileDownload.rpt";
            }
            set {
                // A new value was slammed into ResourceName... We'll ignore it for now!
            }
        }
        
        /// <summary>
        /// Fixed to true whatever is assigned; the setter discards its value in the same way as the
        /// resource-name setters.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                    // A new value was slammed into HasNewGeneratorPropertyValue... We'll ignore it for now!
            }
        }
        
        /// <summary>
        /// Namespace-qualified manifest resource name, made of the namespace followed by the file
        /// name. Moving the .rpt to another namespace or folder changes its embedded name and has
        /// to be matched here, because the setter ignores any replacement value.
        /// </summary>
        public override string FullResourceName {
            get {
                return "MelneDor.Report.Reports.ReportFileDownload.rpt";
            }
            set {
                // A new value was slammed into FullResourceName... We'll ignore it for now!
            }
        }
        
        /// <summary>
        /// Index 0 of ReportDefinition.Sections. Each section accessor below takes the next index,
        /// 0 through 6, so inserting or removing a section in the report shifts every later
        /// accessor onto the wrong section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Position 1 holds ReportHeaderSection3 and position 2 holds ReportHeaderSection2; the
        /// numeric suffixes in these names do not follow position, so go by the index when matching
        /// a section.
        /// </summary>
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
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Last of the seven section accessors, index 6. Like the others, it reads the collection
        /// on every call and caches nothing.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Parameter accessors map DataDefinition.ParameterFields positions 0 through 15 in order.
        /// Company details sit at 0–3, branch details at 4–7, display options at 8–11 and file
        /// details at 12–15. A parameter dropped from the .rpt makes every later index point at the
        /// wrong field or past the end of the collection.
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
        /// The first twelve parameters, up to and including this flag and SuppressWatermark, share
        /// their positions and names with ReportNotFound.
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
        /// Positions 12 to 15 exist only in this report; ReportNotFound stops at index 11, so these
        /// four accessors have no counterpart there.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FileName {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FileSize {
            get {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CreateDate {
            get {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        /// <summary>
        /// Highest index used, 15; the .rpt must define at least sixteen parameters for this
        /// accessor to resolve.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FileLink {
            get {
                return this.DataDefinition.ParameterFields[15];
            }
        }
    }
}
