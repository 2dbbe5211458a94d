/*
 * Wraps the Crystal Reports layout embedded as InstallationNewActivateReport.rpt in a typed
 * ReportClass, and adds a cacheable component that produces instances of it. The report class pins
 * its resource names and exposes thirteen sections and nineteen parameter fields as properties
 * that read fixed positions in ReportDefinition.Sections and DataDefinition.ParameterFields. The
 * parameter order matches the activate-meter report file in this folder. The section order
 * differs: here Section2 comes before PageHeaderSection1. The cached component returns a new
 * report on each CreateReport call, passes its own Site on, and reports caching on, no shared
 * logon and the default timeout.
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
	/// All properties in this class resolve by index, not by name. Each one is correct only while
	/// the .rpt keeps the same order of sections and parameters, and any reordering there silently
	/// shifts what later indexes return.
	/// </summary>
	public class InstallationNewActivateReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public InstallationNewActivateReport()
		{
		}
		
		public override string ResourceName
		{
			// The setter is a no-op, so this file name cannot be changed at run time.
			get { return "InstallationNewActivateReport.rpt"; }
			set { /* NOOP */ }
		}
		
		public override bool NewGenerator
		{
			// Reads true on every call, and assignments are dropped.
			get { return true; }
			set { /* NOOP */ }
		}
		
		public override string FullResourceName
		{
			// The namespace plus the file name must match the manifest name of the embedded .rpt.
			// Moving or renaming the file or the namespace means this string must change as well.
			get { return "Zentalia.Report.Reports.Customer.InstallationNewActivateReport.rpt"; }
			set { /* NOOP */ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{ 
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
		public Section Section2
		{ 
			// Section2 is at index 5 and PageHeaderSection1 at 6, the reverse of the
			// activate-meter report. Code that reaches a section by index must be checked against
			// the file it targets.
			get { return ReportDefinition.Sections[5]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1
		{ 
			get { return ReportDefinition.Sections[6]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{ 
			// The two group headers are at 7 and 8 in reverse name order, with Section3 at 9
			// between them and GroupFooterSection1 at 10.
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
			// Index 12 is the final section exposed, which makes thirteen counted from 0.
			get { return ReportDefinition.Sections[12]; }
		}

			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
			public IParameterField Parameter_Company
			{
				// Parameters are indexed from 0 to 18 in the same positions as in the
				// activate-meter report, so setting them by property works the same way for both
				// reports.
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
				// Parameter_D1 and Parameter_D2 sit at 12 and 13, just after the two suppress
				// flags at 10 and 11.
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
				// Position 18 is the last parameter. A layout with fewer than nineteen makes this
				// getter fail only when it is read.
				get { return DataDefinition.ParameterFields[18]; }
			}
	}

	/// <summary>
	/// <para>Represents the strongly-typed resource for class 'InstallationNewActivateReport'.</para>
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedInstallationNewActivateReport : System.ComponentModel.Component, ICachedReport
	{
		/// <summary>
		/// The constructor does nothing, and the report is built on demand in CreateReport.
		/// </summary>
		public CachedInstallationNewActivateReport()
		{
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// The getter is fixed at true and the setter discards input, so this report is always
			// cacheable from the wrapper's side.
			get { return true; }
			set { /* NOOP */ }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// The getter is fixed at false, so database logon details are not shared between
			// cached instances.
			get { return false; }
			set { /* NOOP */ }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			// The timeout is taken from the library's default constant, and the setter does
			// nothing.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { /* NOOP */ }
		}
		
		public virtual ReportDocument CreateReport()
		{
			// A new report object is created on every call, and nothing is kept between calls
			// here.
			InstallationNewActivateReport rpt = new InstallationNewActivateReport();
			// Handing over Site puts the report in this component's container, if there is one.
			// Otherwise Site stays null.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// This always returns null, whatever the request holds, so no custom cache key is
			// supplied.
			string key = null;
			return key;
		}
	}
}
