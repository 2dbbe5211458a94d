/*
 * Exposes the InvoiceReport.rpt layout as a typed Crystal Reports document. The resource-name
 * properties tell the ReportClass base which embedded report to use. Every Section and Parameter
 * accessor then reads the loaded definition by fixed position rather than by name. Sections 0
 * through 9 and parameter fields 0 through 11 are mapped, so each property returns the intended
 * item only while the .rpt keeps that order; reordering the layout silently shifts what the
 * properties return. CachedInvoiceReport creates instances of this class for caching.
 */
namespace Zentalia.Billing.Reports {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public class InvoiceReport : ReportClass {
        
        /// <summary>
        /// Empty: all state comes from the ReportClass base and the overridden resource names
        /// below.
        /// </summary>
        public InvoiceReport() {
        }
        /// <summary>
        /// Short file name of the layout; the setter ignores assignments, so the name stays fixed
        /// at this value.
        /// </summary>
        public override string ResourceName {
            get {
                return "InvoiceReport.rpt";
            }
            set {
            }
        } 
        /// <summary>
        /// Fixed at true; as the setter's comment says, assigned values are discarded.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            } 
              set {      
                    // can not set value for this property
           }
        }
        /// <summary>
        /// Namespace-qualified name of the embedded layout. It has to match how the .rpt is
        /// embedded in the assembly, so renaming the file or moving it to another namespace means
        /// changing this string too.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.Billing.Reports.InvoiceReport.rpt" ;
            }
            set {  // can not set value for this property 
           }
        }
        /// <summary>
        /// Index 0 of the layout's section list. Browsable(false) and Hidden serialization keep
        /// this and every accessor below out of the designer property grid and out of
        /// designer-written code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Access Page Header Section of a report or subreport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection3 {
            // Index 1 comes before PageHeaderSection2 at index 2, so the numbers in these names
            // run opposite to the section order.
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Access Page Header Section of a report or subreport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Section2 reads index 3, not 1; the digit in a name carries no positional meaning, and
        /// only the index in each getter decides which section comes back.
        /// </summary>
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
        
        /// <summary>
        /// DetailSection2 and DetailSection3 map to the adjacent indexes 5 and 6.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3 {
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
        /// Access Report Footer Section of a report or a subreport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 {
            // Index 8, directly before Section5, which reads index 9.
            get {
                return this.ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// Index 9 is the highest section this class maps.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Parameter accessors read DataDefinition.ParameterFields by position from 0 to 11, and
        /// each index must match the parameter order saved in the .rpt.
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
        /// Index 8; the name is kept exactly as it appears in the class.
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
                // Index 11 is the last parameter mapped here; InvoiceReport_Bond_Defualt keeps the
                // same 0 to 11 order and adds Parameter_SuppressQRCode at 12.
                return this.DataDefinition.ParameterFields[11];
            }
        }
    }
}
