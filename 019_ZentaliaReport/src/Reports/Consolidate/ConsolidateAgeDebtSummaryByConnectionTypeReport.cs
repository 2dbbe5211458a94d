/*
 * Ties a Crystal Reports layout, stored as an embedded .rpt resource, to a typed report object and
 * offers a cacheable factory for it. The report class fixes its resource names. It exposes each
 * layout section and parameter field through a property that reads one fixed position in
 * ReportDefinition.Sections or DataDefinition.ParameterFields. The cached class implements
 * ICachedReport: each CreateReport call builds a new report instance and passes on the component's
 * Site.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
namespace Zentalia.Report.Reports.Consolidate {
	/// <summary>
	/// Every section and parameter property below picks its item by position and not by name.
	/// Adding, removing or reordering sections or parameters in the .rpt quietly makes each
	/// property return a different item.
	/// </summary>
	public class ConsolidateAgeDebtSummaryByConnectionTypeReport : ReportClass
	{
		/// <summary>
		/// Does no work of its own; all values come from the base class when a property is read.
		/// </summary>
		public ConsolidateAgeDebtSummaryByConnectionTypeReport()
		{
		}
		
		/// <summary>
		/// Short file name of the layout. The setter discards any assigned value, so the name stays
		/// fixed at run time.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "ConsolidateAgeDebtSummaryByConnectionTypeReport.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Fixed at true; assignments are ignored, as with the other overridden properties here.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// The two literals join into one string with no gap between them. An edit must keep them
		/// reading as one name that matches the name the .rpt is embedded under.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Consolidate.ConsolidateAgeDebtSummaryByConnection" +
					"TypeReport.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Indices 0 to 14 cover fifteen sections in layout order. The number in a name does not
		/// follow its position: ReportHeaderSection4 is index 1 and ReportHeaderSection1 is index
		/// 5. Choose a section by its index, not by its name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return ReportDefinition.Sections[0]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection4
		{
			get
			{
				return ReportDefinition.Sections[1]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection3
		{
			get
			{
				return ReportDefinition.Sections[2]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection6
		{
			get
			{
				return ReportDefinition.Sections[3]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[4]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[5]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportHeaderSection5
		{
			get
			{
				return ReportDefinition.Sections[6]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[7]; 
			}
		}
		
		/// <summary>
		/// The group headers come in the order 2 then 1, at indices 8 and 9. Their footers come as
		/// 1 then 2, at 11 and 12, with Section3 between them at 10.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[8]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[9]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[10]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[11]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[12]; 
			}
		}
		
		/// <summary>
		/// Section4 and PageFooterSection2 are the last two entries, at indices 13 and 14.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[13]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[14]; 
			}
		}
		
		/// <summary>
		/// Parameters are read by index from 0 to 14. A value set through one of these properties
		/// reaches whichever parameter the layout holds at that position, so this order must match
		/// the .rpt.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Company
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CompanyPhone
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CompanyEmail
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CompanyAddress
		{
			get
			{
				return DataDefinition.ParameterFields[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Branch
		{
			get
			{
				return DataDefinition.ParameterFields[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_BranchPhone
		{
			get
			{
				return DataDefinition.ParameterFields[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_BranchEmail
		{
			get
			{
				return DataDefinition.ParameterFields[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_BranchAddress
		{
			get
			{
				return DataDefinition.ParameterFields[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CompanyLatian
		{
			get
			{
				return DataDefinition.ParameterFields[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ViewBy
		{
			get
			{
				return DataDefinition.ParameterFields[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_SuppressHeader
		{
			get
			{
				return DataDefinition.ParameterFields[10];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_SuppressWatermark
		{
			get
			{
				return DataDefinition.ParameterFields[11];
			}
		}
		
		/// <summary>
		/// Parameter_D1 and Parameter_D2 sit at indices 12 and 13, and Parameter_SelectedCompany is
		/// last at 14.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_D1
		{
			get
			{
				return DataDefinition.ParameterFields[12];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_D2
		{
			get
			{
				return DataDefinition.ParameterFields[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_SelectedCompany
		{
			get
			{
				return DataDefinition.ParameterFields[14];
			}
		}
	}
}
namespace Zentalia.Report.Reports.Consolidate {

	/// <summary>
	/// Hands out reports through ICachedReport. It keeps no state of its own, and its three
	/// settable properties discard whatever they are given.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedConsolidateAgeDebtSummaryByConnectionTypeReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedConsolidateAgeDebtSummaryByConnectionTypeReport()
		{
		}

		/// <summary>
		/// Returns true, so the produced report is offered as cacheable.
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
			{ }
		}

		/// <summary>
		/// Returns false, so database logon information is not shared between cached reports.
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
			{ }
		}

		/// <summary>
		/// Takes the library's default timeout constant; assigning another value has no effect.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{ }
		}

		/// <summary>
		/// Builds a separate new report on every call and copies this component's Site onto it.
		/// Callers therefore never share one report object through this factory.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			ConsolidateAgeDebtSummaryByConnectionTypeReport rpt = new ConsolidateAgeDebtSummaryByConnectionTypeReport();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Returns null, so no request-specific cache key is supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
