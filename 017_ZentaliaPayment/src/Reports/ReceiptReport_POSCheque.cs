/*
 * Provides ReceiptReport_POSCheque.rpt, an embedded Crystal Reports layout, as a typed report
 * object derived from ReportClass. The base class performs loading, data binding and export; this
 * class adds only constant resource names and positional accessors. Sections are read at indexes 0
 * to 5, and the twelve parameter fields at indexes 0 to 11, in the same layout as the other
 * receipt classes here. Because nothing is looked up by name, the .rpt file must keep that order
 * for the property names to match the entries returned.
 */
namespace Zentalia.Payment.Reports {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for ReceiptReport_POSCheque.
    /// </summary>
    public class ReceiptReport_POSCheque : ReportClass {
        
        /// <summary>
        /// No setup is done here; the base class obtains the layout through the resource names
        /// overridden below.
        /// </summary>
        public ReceiptReport_POSCheque() {
        }
        
        public override string ResourceName {
            get {
                // Unqualified name of the embedded report, which must match the .rpt file name in
                // the project.
                return "ReceiptReport_POSCheque.rpt";
            }
            // The value is discarded, keeping the resource name constant for every instance.
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                // Always reports true; setting it has no effect.
                return true;
            }
            set {
                // do nothing
            }
        }
        
        public override string FullResourceName {
            get {
                // Resource name including the namespace; it has to track any move or rename of the
                // class or the .rpt.
                return "Zentalia.Payment.Reports.ReceiptReport_POSCheque.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Attributes hide the accessor from the property grid and from designer-written code;
        /// index 0 is the report's first section.
        /// </summary>
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return ((Section)(this.ReportDefinition.Sections[0]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                // Section getters read fixed slots, so inserting a section in the report shifts
                // every later accessor by one.
                return ((Section)(this.ReportDefinition.Sections[1]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 {
            get {
                // Returns the entry at position 2 whatever that section is called in the report.
                return ((Section)(this.ReportDefinition.Sections[2]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return ((Section)(this.ReportDefinition.Sections[3]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ((Section)(this.ReportDefinition.Sections[4]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                // Last section slot read; the report needs six or more sections for this index to
                // exist.
                return ((Section)(this.ReportDefinition.Sections[5]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company {
            get {
                // Parameter getters map Company to index 0 through SuppressWatermark at index 11;
                // they return the definition, and callers supply values.
                return ((IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[1]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[2]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[3]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[4]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[5]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[6]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[7]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian {
            get {
                // CompanyLatian is index 8; since the cast accepts any parameter field, a
                // reordered report would give callers a different field without complaint.
                return ((IParameterField)(this.DataDefinition.ParameterFields[8]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[9]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader {
            get {
                // SuppressHeader at index 10 is read the same way as the others, by position only.
                return ((IParameterField)(this.DataDefinition.ParameterFields[10]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark {
            get {
                // Highest parameter index used, so the report must define at least twelve
                // parameter fields.
                return ((IParameterField)(this.DataDefinition.ParameterFields[11]));
            }
        }
    }
}
