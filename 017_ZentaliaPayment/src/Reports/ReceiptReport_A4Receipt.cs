/*
 * Exposes the embedded Crystal Reports layout ReceiptReport_A4Receipt.rpt as a typed report object
 * built on ReportClass, which does all loading, binding and export. The class adds fixed resource
 * names and a set of accessors. Every accessor fetches an entry by position from the loaded
 * report's sections or parameter fields. It has the same twelve parameter positions as the other
 * report classes in this namespace. Those positions must match the order inside the .rpt file, or
 * the properties return different entries than their names suggest.
 */
namespace Zentalia.Payment.Reports {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for ReceiptReport_A4Receipt.
    /// </summary>
    public class ReceiptReport_A4Receipt : ReportClass {
        
        /// <summary>
        /// Empty; the report content is resolved by the base class from the resource names below.
        /// </summary>
        public ReceiptReport_A4Receipt() {
        }
        
        public override string ResourceName {
            get {
                // Bare file name of the embedded report; it has to equal the name of the .rpt
                // compiled into the assembly.
                return "ReceiptReport_A4Receipt.rpt";
            }
            // Ignores the assigned value, so this class is always tied to this one report file.
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                // Constant true; any value assigned is dropped.
                return true;
            }
            set {
                // do nothing
            }
        }
        
        public override string FullResourceName {
            get {
                // Full resource path, namespace plus file name; renaming either means updating
                // this string as well.
                return "Zentalia.Payment.Reports.ReceiptReport_A4Receipt.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and from designer serialization; returns the first section
        /// in the report definition.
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
                // Each section getter indexes ReportDefinition.Sections directly, so these names
                // hold only while the report keeps its current section order.
                return ((Section)(this.ReportDefinition.Sections[1]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 {
            get {
                // PageHeaderSection2 is whatever section sits at position 2; moving it in the
                // report silently changes what this returns.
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
                // Position 5, the highest read, so fewer than six sections in the report leaves
                // this accessor without a valid entry.
                return ((Section)(this.ReportDefinition.Sections[5]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company {
            get {
                // Index 0 of the parameter list; the parameter getters run in order up to index 11
                // and only return definitions, leaving value assignment to callers.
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
                // CompanyLatian is taken from index 8 by position alone; no name check confirms
                // the field is the expected one.
                return ((IParameterField)(this.DataDefinition.ParameterFields[8]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy {
            get {
                // ViewBy at index 9, followed by SuppressHeader at 10.
                return ((IParameterField)(this.DataDefinition.ParameterFields[9]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[10]));
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark {
            get {
                // Index 11 is the last parameter read, so the report needs at least twelve
                // parameter fields for this getter to resolve.
                return ((IParameterField)(this.DataDefinition.ParameterFields[11]));
            }
        }
    }
}
