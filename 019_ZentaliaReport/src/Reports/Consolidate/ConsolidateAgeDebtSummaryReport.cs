/*
 * Defines a report type bound to an embedded Crystal Reports layout, plus a component that hands
 * out new instances of it for cached report sources. The report side names the embedded resource
 * and exposes fifteen sections and fifteen parameter fields as properties. Each property reads its
 * item by fixed index, so correctness depends on the .rpt keeping the same section and parameter
 * order. The cached side reports constant settings and ignores writes. Its CreateReport is the
 * only place a report is built, and each call yields a separate object.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
namespace Zentalia.Report.Reports.Consolidate
{
	/// <summary>
	/// All loading and rendering behaviour is inherited from ReportClass; this type contributes the
	/// resource identity and index-based shortcuts.
	/// </summary>
	public class ConsolidateAgeDebtSummaryReport : ReportClass
	{
		
		/// <summary>
		/// The base constructor does all the setup; nothing report-specific happens here.
		/// </summary>
		public ConsolidateAgeDebtSummaryReport() : 
				base()
		{
		}
		
		/// <summary>
		/// Constant short .rpt name; the empty setter silently drops any value assigned to it.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "ConsolidateAgeDebtSummaryReport.rpt";
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Fixed at true; writes are discarded like those of the other overridden properties.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Identifies the embedded .rpt by its namespace-qualified name, so the resource has to be
		/// embedded under exactly this string.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Consolidate.ConsolidateAgeDebtSummaryReport.rpt";
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Both attributes hide these members from the property grid and from designer
		/// serialization. Each section getter indexes ReportDefinition.Sections from 0 to 14. A
		/// layout edit that reorders sections leaves these names pointing at different sections
		/// without any error.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}
		
		/// <summary>
		/// Index order is not name order: GroupHeaderSection2 is position 8 and GroupHeaderSection1
		/// is position 9, while GroupFooterSection1 and GroupFooterSection2 are 11 and 12.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[10];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[12];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ReportDefinition.Sections[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
		{
			get
			{
				// PageFooterSection2 takes the last index, 14; a layout with fewer sections fails
				// only when this getter is read.
				return ReportDefinition.Sections[14];
			}
		}
		
		/// <summary>
		/// Parameter fields are also looked up by index, from 0 for Company up to 14 for
		/// SelectedCompany. Inserting or removing a parameter in the .rpt moves every later
		/// property onto a different field.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Company
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress
		{
			get
			{
				return DataDefinition.ParameterFields[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Branch
		{
			get
			{
				return DataDefinition.ParameterFields[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone
		{
			get
			{
				return DataDefinition.ParameterFields[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail
		{
			get
			{
				return DataDefinition.ParameterFields[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress
		{
			get
			{
				return DataDefinition.ParameterFields[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
		{
			get
			{
				return DataDefinition.ParameterFields[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
		{
			get
			{
				return DataDefinition.ParameterFields[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader
		{
			get
			{
				return DataDefinition.ParameterFields[10];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark
		{
			get
			{
				return DataDefinition.ParameterFields[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_D1
		{
			get
			{
				return DataDefinition.ParameterFields[12];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_D2
		{
			get
			{
				return DataDefinition.ParameterFields[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SelectedCompany
		{
			get
			{
				// The highest parameter index is 14, so the layout must define at least fifteen
				// parameters for every accessor to resolve.
				return DataDefinition.ParameterFields[14];
			}
		}
	}
	
	/// <summary>
	/// Implements ICachedReport so a report source can ask it for settings and new instances. The
	/// toolbox icon is the report.bmp resource found beside ExportOptions.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedConsolidateAgeDebtSummaryReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public CachedConsolidateAgeDebtSummaryReport() : 
				base()
		{
		}
		
		/// <summary>
		/// Always allows caching; assignments have no effect.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Reads false on every call, and a write cannot change it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Every read returns the library's default timeout constant, and the empty setter means a
		/// custom timeout cannot be set.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Returns a newly constructed report each time, so instances never share state through
		/// this factory.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			ConsolidateAgeDebtSummaryReport rpt = new ConsolidateAgeDebtSummaryReport();
			// Carries this component's Site over to the report so both sit in the same container;
			// with no site, the report's Site is null as well.
			rpt.Site = Site;
			return rpt;
		}
		
		/// <summary>
		/// The request argument is never read and the method always returns null, so no custom
		/// cache key is produced.
		/// </summary>
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			string key = null;
			
			return key;
		}
	}
}
