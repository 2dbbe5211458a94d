/*
 * Binds the embedded CustomerChangeNameReport.rpt layout to a strongly typed Crystal Reports
 * class. The resource name properties tell the base ReportClass which embedded layout belongs to
 * it. The remaining read-only properties hand out the layout's 14 sections and 19 parameter fields
 * by fixed position. Every accessor reads ReportDefinition or DataDefinition again on each call
 * instead of holding a reference, so it reflects whatever layout is loaded. The positions hold
 * only while the .rpt keeps its sections and parameters in this exact order.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace Zentalia.Report.Reports.Audit {
	public class CustomerChangeNameReport : ReportClass {
		/// <summary>
		/// Empty on purpose of this class's design: nothing is set up here, and all content comes
		/// from the embedded layout named below.
		/// </summary>
		public CustomerChangeNameReport() {
		}
		/// <summary>
		/// Short file name of the embedded layout; the setter discards assignments, so the name
		/// cannot be changed at run time.
		/// </summary>
		public override string ResourceName {
			get { return "CustomerChangeNameReport.rpt"; }
			set {  }
		}

		/// <summary>
		/// Fixed to true for the base class; as with the other overrides here, assigned values are
		/// thrown away.
		/// </summary>
		public override bool NewGenerator {
			get { return true; }
			set {  }
		}

		/// <summary>
		/// Must equal the manifest name of the embedded .rpt resource, which is the default
		/// namespace followed by folder and file name. Renaming the file, moving it to another
		/// folder or changing the namespace requires updating this string.
		/// </summary>
		public override string FullResourceName {
			get { return "Zentalia.Report.Reports.Audit.CustomerChangeNameReport.rpt"; }
			set {  }
		}

		/// <summary>
		/// Each section accessor returns the entry at a fixed index of ReportDefinition.Sections.
		/// If the layout gains, loses or reorders sections, later properties silently point at
		/// different sections.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1 {
			get { 
				return ReportDefinition.Sections[0]; 
			}
		}

		/// <summary>
		/// Numeric suffixes do not follow position: ReportHeaderSection4 is index 1 while
		/// ReportHeaderSection1 is index 4, so rely on the index, not the name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection4 {
			get { 
				return ReportDefinition.Sections[1]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection5 {
			get { 
				return ReportDefinition.Sections[2]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection2 {
			get { 
				return ReportDefinition.Sections[3]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection1 {
			get { 
				return ReportDefinition.Sections[4]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection6 {
			get { 
				return ReportDefinition.Sections[5]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 {
			get { 
				return ReportDefinition.Sections[6]; 
			}
		}

		/// <summary>
		/// Group sections sit at indexes 7, 8 and 10, with Section3 between them at 9. Adding a
		/// grouping level in the layout shifts Section3 and every section after it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 {
			get { 
				return ReportDefinition.Sections[7]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection3 {
			get { 
				return ReportDefinition.Sections[8]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 {
			get { 
				return ReportDefinition.Sections[9]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1 {
			get { 
				return ReportDefinition.Sections[10]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection2 {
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
		/// Index 13 is the last of the 14 sections; a layout with fewer sections leaves this index
		/// outside the collection.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection2 {
			get { 
				return ReportDefinition.Sections[13]; 
			}
		}

		/// <summary>
		/// Parameter accessors index DataDefinition.ParameterFields by position, so the same order
		/// rule applies as for sections. For example, inserting a parameter before Parameter_Branch
		/// in the .rpt would make this class's Parameter_Branch return the new field.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Company {
			get {return DataDefinition.ParameterFields[0];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone {
			get {return DataDefinition.ParameterFields[1];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail {
			get {return DataDefinition.ParameterFields[2];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress {
			get {return DataDefinition.ParameterFields[3];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Branch {
			get {return DataDefinition.ParameterFields[4];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone {
			get {return DataDefinition.ParameterFields[5];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail {
			get {return DataDefinition.ParameterFields[6];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress {
			get {return DataDefinition.ParameterFields[7];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian {
			get {return DataDefinition.ParameterFields[8];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ViewBy {
			get {return DataDefinition.ParameterFields[9];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader {
			get {return DataDefinition.ParameterFields[10];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark {
			get {return DataDefinition.ParameterFields[11];}
		}

		/// <summary>
		/// Indexes 0 to 11 match UserListReport name for name. From index 12 on, the two classes
		/// differ: this one has Parameter_D1 and Parameter_D2 there, while UserListReport has
		/// Parameter_Role and Parameter_Status.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_D1 {
			get {return DataDefinition.ParameterFields[12];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_D2 {
			get {return DataDefinition.ParameterFields[13];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BillingCycle {
			get {return DataDefinition.ParameterFields[14];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ConnectionType {
			get {return DataDefinition.ParameterFields[15];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CustomerType {
			get {return DataDefinition.ParameterFields[16];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Transformer {
			get {return DataDefinition.ParameterFields[17];}
		}

		/// <summary>
		/// Index 18 is the last of the 19 parameters; a parameter added to the layout is reachable
		/// by name only after an accessor is added here.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Feeder {
			get {return DataDefinition.ParameterFields[18];}
		}
	}
}
