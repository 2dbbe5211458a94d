/*
 * Binds the embedded InvoiceReport_Cycled_MultiPage.rpt layout to a typed ReportClass. It uses the
 * same pattern as the Cycled_Defualt class: name overrides select the embedded resource, and
 * section and parameter properties index into the loaded report by position. Both classes use
 * identical indexes, sections 0 to 9 and parameters 0 to 13, so the two layouts must keep the same
 * order for shared calling code to set the same parameters.
 * CachedInvoiceReport_Cycled_MultiPage.CreateReport creates instances of this class.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Zentalia.Billing.Reports {
    /// <summary>
    /// Holds no state and reads every section and parameter from the base ReportDocument on each
    /// access.
    /// </summary>
    public class InvoiceReport_Cycled_MultiPage : ReportClass {
        
        public InvoiceReport_Cycled_MultiPage() {
        }

        /// <summary>
        /// File name of the embedded layout, and the setter ignores new values.
        /// </summary>
        public override string ResourceName {
            get {
                return "InvoiceReport_Cycled_MultiPage.rpt";
            }
            set {
                //NOOP
            }
        }
        
        /// <summary>
        /// Reports true whatever is assigned.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // NOOP
            }
        }
        
        /// <summary>
        /// Must equal the namespace plus "." plus ResourceName, and it has to be updated with
        /// either of them.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Zentalia.Billing.Reports.InvoiceReport_Cycled_MultiPage.rpt";
            }
            set {
                //NOOP
            }
        }
        
        /// <summary>
        /// Positional lookup: index 0 is the first section stored in the .rpt. The attributes hide
        /// this and the later accessors from the property grid and from designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Index 1 sits ahead of PageHeaderSection2 at index 2 despite the higher suffix.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection3 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Index 3, and this and all later indexes shift if a section is added or removed before it
        /// in the layout.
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
        /// Detail sections occupy the adjacent indexes 5 and 6.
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
        /// Index 8, directly before the final section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Index 9 is the highest section index here, so the layout must contain ten or more
        /// sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// ParameterFields[0] is the first parameter in the .rpt's saved order, whatever its name.
        /// The ReportDocument cast is an upcast that only reaches DataDefinition.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Company details use indexes 0 to 3: the company at 0, then phone at 1, email at 2 and
        /// address at 3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Branch details mirror the company block four places later at indexes 4 to 7.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Branch {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Index 8 separates the branch block from the display options.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Index 9 begins the display-related parameters.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Index 10 gives the eleventh parameter, so reordering any parameter before it in the .rpt
        /// changes what this property returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// Index 11, immediately after SuppressHeader.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[11];
            }
        }

        /// <summary>
        /// Index 12 closes the run of suppression parameters at indexes 10 to 12.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressQRCode
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this))
                    .DataDefinition.ParameterFields[12];
            }
        }

        /// <summary>
        /// Index 13 is the top parameter index, so the layout needs at least fourteen parameters
        /// for this property to resolve.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_IsTrialBill
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this))
                    .DataDefinition.ParameterFields[13];
            }
        }
    }
}
