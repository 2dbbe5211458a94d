/*
 * Exposes the embedded UserListReport.rpt layout as a strongly typed Crystal Reports class. The
 * resource name properties identify the layout for the base ReportClass, and read-only properties
 * return its 13 sections and 14 parameter fields by fixed position. Each accessor looks its item
 * up again on every read. The first 12 parameters share names and indexes with
 * CustomerChangeNameReport; only Parameter_Role and Parameter_Status at 12 and 13 belong to this
 * report alone.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace Zentalia.Report.Reports.Audit {
	public class UserListReport : ReportClass {
		/// <summary>
		/// No setup happens here; the report's content comes entirely from the embedded layout
		/// named below.
		/// </summary>
		public UserListReport() {
		}
		/// <summary>
		/// File name of the embedded layout; the setter discards any assigned value.
		/// </summary>
		public override string ResourceName {
			get { return "UserListReport.rpt"; }
			set {  }
		}

		public override bool NewGenerator {
			get { return true; }
			set {  }
		}

		/// <summary>
		/// Has to equal the manifest resource name, which is the namespace plus file name. Renaming
		/// UserListReport.rpt or moving it to another folder means changing this string as well.
		/// </summary>
		public override string FullResourceName {
			get { return "Zentalia.Report.Reports.Audit.UserListReport.rpt"; }
			set {  }
		}

		/// <summary>
		/// Section accessors return ReportDefinition.Sections at a hard-coded index, so inserting
		/// or removing a section in the layout shifts every later property.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1 {
			get { 
				return ReportDefinition.Sections[0]; 
			}
		}

		/// <summary>
		/// Suffix numbers are unrelated to order: ReportHeaderSection3, 2, 1 and 5 sit at indexes 1
		/// through 4 in that sequence.
		/// </summary>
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection5 {
			get { 
				return ReportDefinition.Sections[4]; 
			}
		}

		/// <summary>
		/// Section2 here is index 5, not 6 as in CustomerChangeNameReport. Properties with the same
		/// name in the two classes do not address the same position, so code written against one
		/// cannot be reused on the other unchanged.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 {
			get { 
				return ReportDefinition.Sections[5]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1 {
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
		public Section GroupFooterSection2 {
			get { 
				return ReportDefinition.Sections[10]; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4 {
			get { 
				return ReportDefinition.Sections[11]; 
			}
		}

		/// <summary>
		/// Index 12 is the last of the 13 sections; this report has one section fewer than
		/// CustomerChangeNameReport.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection2 {
			get { 
				return ReportDefinition.Sections[12]; 
			}
		}

		/// <summary>
		/// Parameters follow the same positional rule as sections: each property reads
		/// DataDefinition.ParameterFields at a fixed index, so the .rpt's parameter order must stay
		/// in step.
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
		/// Index 12 is where this report leaves the shared parameter list; CustomerChangeNameReport
		/// puts Parameter_D1 at the same position.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Role {
			get {return DataDefinition.ParameterFields[12];}
		}

		/// <summary>
		/// Index 13 is the last of the 14 parameters, so no accessor exists beyond it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Status {
			get {return DataDefinition.ParameterFields[13];}
		}
	}
}
