namespace Zentalia.Billing.Reports
{
	using System.ComponentModel;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;
	
	
	/// <summary>
	/// Typed wrapper over the embedded InvoiceReport_Bond_Full.rpt layout. Every section and
	/// parameter accessor below reads by position, so these indexes must match the order inside the
	/// .rpt file.
	/// </summary>
	public class InvoiceReport_Bond_Full : ReportClass
	{
		/// <summary>
		/// Report's ResourceName property, required because the report is embedded as resource in 
		/// executable given FullResourceName is not defined.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				// Used to locate the embedded layout only when FullResourceName is not set. The
				// setter ignores assignments, so the name is fixed.
				return "InvoiceReport_Bond_Full.rpt";
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Report's NewGenerator property which is by default true 
		/// (indicating this ReportClass file is generated using .NET), 
		/// for 10.2, this is set to false which means this ReportClass file 
		/// is generated using COM
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				// Always true; the setter discards any assigned value.
				return true;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Report's FullResourceName property, if this property is set, 
		/// CrystalReports will try to load the report from the Stream object using 
		/// Assembly.GetManifestResourceStream
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				// Manifest resource name. It must equal the project default namespace plus folder
				// plus file name, or loading the layout fails at runtime.
				return "Zentalia.Billing.Reports.InvoiceReport_Bond_Full.rpt";
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// Section 0 of the layout. Indexes 0 to 9 follow the order of sections in the .rpt
				// file; reordering sections there silently shifts every accessor here.
				return this.ReportDefinition.Sections[((int)(0))];
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection3
		{
			get
			{
				// Index 1. The name says page header, but which band this is depends only on the
				// position in the .rpt file.
				return this.ReportDefinition.Sections[((int)(1))];
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[((int)(2))];
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[((int)(3))];
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[((int)(4))];
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2
		{
			get
			{
				// Index 5, the first of the two detail bands.
				return this.ReportDefinition.Sections[((int)(5))];
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection3
		{
			get
			{
				return this.ReportDefinition.Sections[((int)(6))];
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[((int)(7))];
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection2
		{
			get
			{
				return this.ReportDefinition.Sections[((int)(8))];
			}
		}
		
		/// <summary>
		/// Sections
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				// Index 9, the last section. A layout with fewer than ten sections makes this
				// getter throw.
				return this.ReportDefinition.Sections[((int)(9))];
			}
		}

		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Company
		{
			get
			{
				// Parameter 0. Parameter indexes 0 to 12 follow the parameter order in the .rpt
				// file, not the alphabetical order of names. Adding or removing a parameter there
				// shifts every later accessor.
				return this.DataDefinition.ParameterFields[((int)(0))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CompanyPhone
		{
			get
			{
				return this.DataDefinition.ParameterFields[((int)(1))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CompanyEmail
		{
			get
			{
				return this.DataDefinition.ParameterFields[((int)(2))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CompanyAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[((int)(3))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Branch
		{
			get
			{
				// Indexes 4 to 7 hold branch header values, parallel to the company values at 0 to
				// 3.
				return this.DataDefinition.ParameterFields[((int)(4))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_BranchPhone
		{
			get
			{
				return this.DataDefinition.ParameterFields[((int)(5))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_BranchEmail
		{
			get
			{
				return this.DataDefinition.ParameterFields[((int)(6))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_BranchAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[((int)(7))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CompanyLatian
		{
			get
			{
				// Index 8; the name is kept as the layout defines it.
				return this.DataDefinition.ParameterFields[((int)(8))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ViewBy
		{
			get
			{
				return this.DataDefinition.ParameterFields[((int)(9))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_SuppressHeader
		{
			get
			{
				// Indexes 10 to 12 are the suppress switches for the header, watermark and QR
				// code. All thirteen parameters need values before the report can render without
				// prompting.
				return this.DataDefinition.ParameterFields[((int)(10))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_SuppressWatermark
		{
			get
			{
				return this.DataDefinition.ParameterFields[((int)(11))];
			}
		}
		
		/// <summary>
		/// Parameter fields
		/// </summary>
			
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_SuppressQRCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[((int)(12))];
			}
		}
	}
}
