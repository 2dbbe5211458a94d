/*
 * Wraps one Crystal Reports layout, embedded in the assembly as
 * InstallationActivateMeterReport.rpt, in a typed ReportClass, and pairs it with a cacheable
 * component that builds it. The report class fixes its resource names through overrides whose
 * setters do nothing. It exposes the layout's thirteen sections and nineteen parameter fields as
 * properties that look up ReportDefinition.Sections and DataDefinition.ParameterFields by
 * position. The cached component creates a new report on each CreateReport call and passes its own
 * Site on to it. It has caching switched on, no shared database logon and the library's default
 * timeout.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace Zentalia.Report.Reports.Customer
{
	/// <summary>
	/// Every section and parameter property below finds its object by position, so it matches the
	/// .rpt only while the order there stays the same. Adding, removing or moving a section or
	/// parameter in the layout changes which object each later index returns, and nothing fails at
	/// compile time.
	/// </summary>
	public class InstallationActivateMeterReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public InstallationActivateMeterReport()
		{
		}
		
		public override string ResourceName
		{
			// The setter discards its value, so ResourceName always reads this fixed file name,
			// whatever is assigned.
			get { return "InstallationActivateMeterReport.rpt"; }
			set { /* NOOP */ }
		}
		
		public override bool NewGenerator
		{
			// NewGenerator is fixed to true in the same way, and assignments are ignored.
			get { return true; }
			set { /* NOOP */ }
		}
		
		public override string FullResourceName
		{
			// This is the namespace plus the file name, the form an embedded resource takes in the
			// assembly manifest. Renaming the .rpt, its folder or the namespace without updating
			// this string leaves it pointing at a name the assembly does not hold.
			get { return "Zentalia.Report.Reports.Customer.InstallationActivateMeterReport.rpt"; }
			set { /* NOOP */ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{ 
			// Index 0 is the first section of the layout. These getters have no setters, so
			// callers can change a section's settings but cannot replace the section.
			get { return ReportDefinition.Sections[0]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection3
		{ 
			get { return ReportDefinition.Sections[1]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection2
		{ 
			get { return ReportDefinition.Sections[2]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection1
		{ 
			get { return ReportDefinition.Sections[3]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection5
		{ 
			get { return ReportDefinition.Sections[4]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1
		{ 
			// In this layout the page header is at index 5, right after the four report header
			// sections, and Section2 follows it at 6.
			get { return ReportDefinition.Sections[5]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{ 
			get { return ReportDefinition.Sections[6]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{ 
			// GroupHeaderSection2 comes before GroupHeaderSection1, so the number in a section's
			// name does not give its position.
			get { return ReportDefinition.Sections[7]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{ 
			get { return ReportDefinition.Sections[8]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{ 
			get { return ReportDefinition.Sections[9]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{ 
			get { return ReportDefinition.Sections[10]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{ 
			get { return ReportDefinition.Sections[11]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection2
		{ 
			// Index 12 is the last section exposed, which makes thirteen counted from 0.
			get { return ReportDefinition.Sections[12]; }
		}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_Company
			{
				// Parameter fields are looked up by position in the same way, from 0 to 18. Each
				// getter returns the field object held by this report's DataDefinition.
				get { return DataDefinition.ParameterFields[0]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_CompanyPhone
			{
				get { return DataDefinition.ParameterFields[1]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_CompanyEmail
			{
				get { return DataDefinition.ParameterFields[2]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_CompanyAddress
			{
				get { return DataDefinition.ParameterFields[3]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_Branch
			{
				get { return DataDefinition.ParameterFields[4]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_BranchPhone
			{
				get { return DataDefinition.ParameterFields[5]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_BranchEmail
			{
				get { return DataDefinition.ParameterFields[6]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_BranchAddress
			{
				get { return DataDefinition.ParameterFields[7]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_CompanyLatian
			{
				get { return DataDefinition.ParameterFields[8]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_ViewBy
			{
				get { return DataDefinition.ParameterFields[9]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_SuppressHeader
			{
				get { return DataDefinition.ParameterFields[10]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_SuppressWatermark
			{
				get { return DataDefinition.ParameterFields[11]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_D1
			{
				// Parameter_D1 and Parameter_D2 are at positions 12 and 13, right after the two
				// suppress parameters at 10 and 11.
				get { return DataDefinition.ParameterFields[12]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_D2
			{
				get { return DataDefinition.ParameterFields[13]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_BillingCycle
			{
				get { return DataDefinition.ParameterFields[14]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_ConnectionType
			{
				get { return DataDefinition.ParameterFields[15]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_CustomerType
			{
				get { return DataDefinition.ParameterFields[16]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_Transformer
			{
				get { return DataDefinition.ParameterFields[17]; }
			}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_Feeder
			{
				// Position 18 is the last parameter exposed. If the layout has fewer than nineteen
				// parameters, this getter fails when it is read, not when the report is built.
				get { return DataDefinition.ParameterFields[18]; }
			}
	}

	/// <summary>
	/// <para>Represents the strongly-typed resource for class 'InstallationActivateMeterReport'.</para>
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedInstallationActivateMeterReport : System.ComponentModel.Component, ICachedReport
	{
		/// <summary>
		/// This component does nothing when it is constructed and builds the report only when
		/// CreateReport is called.
		/// </summary>
		public CachedInstallationActivateMeterReport()
		{
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// IsCacheable is always true and its setter ignores input, so reports from this
			// wrapper are always offered for caching.
			get { return true; }
			set { /* NOOP */ }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// ShareDBLogonInfo is always false, so each cached report keeps its own database logon
			// details instead of sharing them.
			get { return false; }
			set { /* NOOP */ }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			// The timeout comes from the library's shared default rather than a value of its own,
			// and assignments are ignored.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { /* NOOP */ }
		}
		
		public virtual ReportDocument CreateReport()
		{
			InstallationActivateMeterReport rpt = new InstallationActivateMeterReport();
			// Copying Site places the new report in the same container as this component. It stays
			// null when the component has no site.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// This always returns null, whatever the request holds, so this wrapper supplies no
			// request-specific cache key.
			string key = null;
			return key;
		}
	}
}
