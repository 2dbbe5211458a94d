/*
 * Wraps an embedded Crystal Reports layout so callers can load it, reach its fifteen sections and
 * fifteen parameter fields by name, and obtain it through a cacheable factory. The report class
 * tells the base engine which .rpt resource to use. Each named section or parameter property
 * forwards to a fixed position in ReportDefinition.Sections or DataDefinition.ParameterFields. The
 * cached companion builds a fresh report on every CreateReport call and reports fixed cache
 * settings whose setters discard assignments. Because every lookup is by position, the indexes
 * here must keep matching the order inside the .rpt.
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
					/// ReportClass supplies loading, rendering and export; this subclass adds only
					/// the resource names and the positional accessors on top of it.
					/// </summary>
					public class ConsolidateAgeDebtSummaryByCustomerType_NewTemplateReport : ReportClass
	{
		/// <summary>
		/// Adds nothing beyond the base constructor, so all report state comes from ReportClass and
		/// the resource named below.
		/// </summary>
		public ConsolidateAgeDebtSummaryByCustomerType_NewTemplateReport() : base()
		{
		}
			/// <summary>
			/// The getter returns a constant short file name, and the empty setter throws away any
			/// assigned value, so the name cannot be changed at run time.
			/// </summary>
			public override string ResourceName
		{
			get
			{
				return "ConsolidateAgeDebtSummaryByCustomerType_NewTemplateReport.rpt";
			}
			set
			{
			}
		}
			/// <summary>
			/// Always reads true; as with the other overrides, assigning to it has no effect.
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
			/// Namespace-qualified name of the embedded .rpt; if the resource's embedded name
			/// changes, this string has to change with it.
			/// </summary>
			public override string FullResourceName
		{
			get
			{
				// The two literals are joined by + into a single name, with the break falling
				// mid-word (…NewTemplateRe + port.rpt), so edit them as one string.
				return "Zentalia.Report.Reports.Consolidate.ConsolidateAgeDebtSummaryByCustomerType_NewTemplateRe" +
					"port.rpt";
			}
			set
			{
			}
		}
			/// <summary>
			/// Browsable(false) and Hidden keep these accessors out of the property grid and out of
			/// designer-serialized code. Sections are fetched by zero-based position, 0 through 14.
			/// If sections are added, removed or reordered in the .rpt, each property below returns
			/// whatever section now sits at its index, whatever its name.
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
			/// Names do not give positions: GroupHeaderSection2 comes before GroupHeaderSection1
			/// (indexes 8 then 9), while the group footers run 1 then 2 (indexes 11 and 12).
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
				return ReportDefinition.Sections[14];
			}
		}
			/// <summary>
			/// Parameters follow the same positional rule over DataDefinition.ParameterFields,
			/// indexes 0 through 14. Adding a parameter ahead of an existing one in the .rpt shifts
			/// every later accessor onto the wrong field.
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
				// SelectedCompany takes the last index, 14. An index past the end of the
				// collection fails only when this getter is read, not when the report object is
				// constructed.
				return DataDefinition.ParameterFields[14];
			}
		}
	}
		/// <summary>
		/// Factory for report sources that work with ICachedReport: it supplies fixed cache
		/// settings and creates report instances on demand. The toolbox attribute takes the
		/// report.bmp icon from the assembly that holds ExportOptions.
		/// </summary>
		[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedConsolidateAgeDebtSummaryByCustomerType_NewTemplateReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedConsolidateAgeDebtSummaryByCustomerType_NewTemplateReport() : 
				base()
		{
		}
			/// <summary>
			/// Always true, so the report is offered for caching; assignments are ignored.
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
			/// Always reads false, and the empty setter means it cannot be switched on from
			/// outside.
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
			/// Returns the library's default timeout constant on every read; a different timeout
			/// cannot be set here because the setter is empty.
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
		/// Builds a new report object on every call instead of reusing one, so each caller gets its
		/// own section and parameter state.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			ConsolidateAgeDebtSummaryByCustomerType_NewTemplateReport rpt = new ConsolidateAgeDebtSummaryByCustomerType_NewTemplateReport();
			// Copies this component's Site so the new report belongs to the same container; when
			// this component has no site, the report gets none either.
			rpt.Site = Site;
			return rpt;
		}
		/// <summary>
		/// Ignores the request and returns null, so no request-specific cache key is supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
