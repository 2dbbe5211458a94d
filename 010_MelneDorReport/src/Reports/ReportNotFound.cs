/*
 * Typed Crystal Reports wrapper for the ReportNotFound.rpt layout embedded in this assembly.
 * CachedReportNotFound.CreateReport creates it and passes its own Site along. It mirrors
 * ReportFileDownload member for member except for two things: the section names at positions 1 and
 * 2 differ, and the four file parameters are absent, so its parameter list ends at index 11. All
 * accessors resolve by position in the loaded definition, which ties the indexes here to the order
 * of sections and parameters inside the .rpt file.
 */
namespace MelneDor.Report.Reports {
    using System.ComponentModel;
    using MelneDor.Logics;
    using MelneDor.Report.Reports;
    
    
    /// <summary>
    /// Summary description for ReportNotFound.
    /// </summary>
    public class ReportNotFound : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// The constructor does nothing; the layout is identified by the resource-name properties
        /// below.
        /// </summary>
        public ReportNotFound() {
        }
        
        /// <summary>
        /// Must match the embedded .rpt file name. Assignments are discarded, so pointing this
        /// class at another layout means editing this getter.
        /// </summary>
        public override string ResourceName {
            get {
                return "ReportNotFound.rpt";
            }
            set {
                // A new value was slammed into ResourceName... We'll ignore it for now!
            }
        }
        
        /// <summary>
        /// Always returns true; the setter body is empty.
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
        /// Fully qualified manifest name built from the namespace and the file name. Moving the
        /// file into another folder or namespace changes its embedded name, and that change must be
        /// reflected here.
        /// </summary>
        public override string FullResourceName {
            get {
                return "MelneDor.Report.Reports.ReportNotFound.rpt";
            }
            set {
                // A new value was slammed into FullResourceName... We'll ignore it for now!
            }
        }
        
        /// <summary>
        /// Seven section accessors follow, covering indexes 0 through 6 of
        /// ReportDefinition.Sections. Each one is resolved afresh from the collection on every
        /// read.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Index 1 here is ReportHeaderSection2, whereas ReportFileDownload names index 1
        /// ReportHeaderSection3 and index 2 ReportHeaderSection2. Code shared between the two
        /// reports should go by index, or by each class's own member name, rather than assume the
        /// names line up.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Index 2 is named as a page header in this layout, where ReportFileDownload has a second
        /// report header at that position.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2 {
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
        /// Last section, index 6; it has the same position and name as in ReportFileDownload.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Parameters 0 through 11 take the same positions and names as in ReportFileDownload.
        /// Company details sit at 0–3 and branch details at 4–7, followed by CompanyLatian, ViewBy
        /// and the two suppress flags.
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// Highest parameter index in this report, 11. This class exposes no file name, size, date
        /// or link fields, so the accessors that ReportFileDownload has at 12 to 15 have nothing to
        /// map to here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
    }
}
