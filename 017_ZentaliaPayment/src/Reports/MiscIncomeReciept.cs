/*
 * Wraps the embedded Crystal Reports layout MiscIncomeReciept.rpt as a typed report object.
 * Loading, data binding and export all come from ReportClass; this class adds only fixed resource
 * names and accessors. Each accessor reads a fixed position in the loaded report's section list or
 * parameter field list, with no lookup by name. So the positions are a contract with the .rpt
 * file: adding, removing or reordering sections or parameters there changes what each property
 * returns.
 */
namespace Zentalia.Payment.Reports {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for MiscIncomeReciept.
    /// </summary>
    public class MiscIncomeReciept : ReportClass {
        
        /// <summary>
        /// Does nothing itself; the base class supplies the layout through the resource names
        /// overridden below.
        /// </summary>
        public MiscIncomeReciept() {
        }
        
        public override string ResourceName {
            get {
                // Short name of the embedded report file, which has to match the name of the .rpt
                // added to the project.
                return "MiscIncomeReciept.rpt";
            }
            // Assignments are discarded, so the getter always returns the fixed name and callers
            // cannot point this class at another report.
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                // Fixed at true; as with the other overrides here, the setter ignores any value
                // given.
                return true;
            }
            set {
                // do nothing
            }
        }
        
        public override string FullResourceName {
            get {
                // Namespace-qualified form of the same resource name; if the class or the .rpt
                // moves to another namespace, this string has to change with it.
                return "Zentalia.Payment.Reports.MiscIncomeReciept.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Both attributes keep these accessors out of the property grid and out of
        /// designer-written code; Section1 is simply the first entry in the report's section list.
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
                return ((Section)(this.ReportDefinition.Sections[1]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 {
            get {
                // Position 2, not a name lookup: the property is named after a report section, but
                // only the index decides which section comes back.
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
                // Index 5 is the last section read, so the report needs at least six sections for
                // all six accessors to resolve.
                return ((Section)(this.ReportDefinition.Sections[5]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company {
            get {
                // Parameter accessors return the field definition at a fixed index, 0 for Company
                // through 11 for SuppressWatermark; setting a value is left to the caller.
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
                // CompanyLatian sits at index 8; if it were swapped with another parameter in the
                // report, the cast would still succeed and callers would get the wrong field with
                // no error here.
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
                // SuppressHeader and SuppressWatermark at indexes 10 and 11 are read the same way;
                // the report must define at least twelve parameters for index 11 to exist.
                return ((IParameterField)(this.DataDefinition.ParameterFields[10]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[11]));
            }
        }
    }
}
