/*
 * Exposes the InvoiceReport_Bond_Defualt.rpt layout as a typed Crystal Reports document. Its
 * section and parameter mapping matches InvoiceReport index for index, plus one more parameter
 * field at index 12 named Parameter_SuppressQRCode. The resource-name overrides tell the
 * ReportClass base which embedded file to use. Every accessor reads ReportDefinition.Sections or
 * DataDefinition.ParameterFields by fixed position, so the class stays correct only while the .rpt
 * keeps sections 0 to 9 and parameters 0 to 12 in this order. CachedInvoiceReport_Bond_Defualt
 * creates instances of it for caching.
 */
namespace Zentalia.Billing.Reports {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public class InvoiceReport_Bond_Defualt : ReportClass {
        
        /// <summary>
        /// Does nothing; the report is identified through the resource names that follow.
        /// </summary>
        public InvoiceReport_Bond_Defualt() {
        }

        /// <summary>
        /// The setter accepts nothing, so this file name cannot be redirected at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "InvoiceReport_Bond_Defualt.rpt";
            }
            set {
            }
        } 
        /// <summary>
        /// Always true regardless of what is assigned.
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
        /// Must equal the namespace plus the embedded file name. If the .rpt or namespace is
        /// renamed and this string is not, the name no longer matches the embedded file.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.Billing.Reports.InvoiceReport_Bond_Defualt.rpt" ;
            }
            set {  // can not set value for this property 
           }
        }
        /// <summary>
        /// Position 0 in the section list. The Browsable and serialization attributes here and on
        /// each accessor hide the property from the designer grid and from designer-written code.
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
            // Reads index 1, while PageHeaderSection2 below reads index 2, so the name digits do
            // not follow section order.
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
        /// Section2 through Section5 read indexes 3, 4, 7 and 9; the detail and footer accessors
        /// fill the gaps at 5, 6 and 8.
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
        
        /// <summary>
        /// Index 7 sits between the two detail sections at 5 and 6 and the report footer at 8.
        /// </summary>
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
            get {
                return this.ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// Index 9 is the last section mapped.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Parameters are fetched by position, not by name. Index 0 here must stay the first
        /// parameter saved in the .rpt, or this property returns a different field.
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
        
        /// <summary>
        /// Indexes 4 through 7 follow the four company parameters in the same pattern.
        /// </summary>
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
        /// Index 8; the name is used here exactly as it stands.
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
        /// Indexes 10 and 11 hold the two suppress flags that InvoiceReport also maps at the same
        /// positions.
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
        /// Index 12 exists only in this layout. InvoiceReport stops at 11, so code that reads this
        /// property must be handed an InvoiceReport_Bond_Defualt, not an InvoiceReport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressQRCode {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
    }
}
