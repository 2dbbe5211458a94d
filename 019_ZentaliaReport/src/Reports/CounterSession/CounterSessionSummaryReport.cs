/*
 * Ties the embedded CounterSessionSummaryReport.rpt layout to a typed report object and provides a
 * cacheable factory for it. The report class fixes its resource names. It maps thirty-four layout
 * sections and thirteen parameter fields to properties, and each property reads one position in
 * ReportDefinition.Sections or DataDefinition.ParameterFields. The cached class implements
 * ICachedReport and returns a new report from each CreateReport call, carrying over its own Site.
 * The pattern matches the consolidate report, with a different section set and a single session
 * date parameter after the twelve shared ones.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
namespace Zentalia.Report.Reports.CounterSession {
	/// <summary>
	/// No property below looks anything up by name. If the section or parameter order in the .rpt
	/// changes, each property silently moves to a different item, and nothing here detects the
	/// mismatch.
	/// </summary>
	public class CounterSessionSummaryReport : ReportClass
	{
		/// <summary>
		/// Does nothing beyond base construction.
		/// </summary>
		public CounterSessionSummaryReport()
		{
		}
		
		/// <summary>
		/// Short resource file name. The setter ignores assignments, so this value stays fixed.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "CounterSessionSummaryReport.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Returns true; assigning a value is a no-op.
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
		/// Namespace-qualified resource name. It must match the name the .rpt is embedded under, so
		/// moving or renaming the layout means changing this string too.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.CounterSession.CounterSessionSummaryReport.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Sections run from index 0 to 33. Six report headers fill indices 1 to 6 after Section1,
		/// and their names carry the numbers 4, 3, 7, 2, 1, 6 in that order; for example,
		/// ReportHeaderSection7 is index 3.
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
		public Section ReportHeaderSection7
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
		public Section ReportHeaderSection6
		{
			get
			{
				return ReportDefinition.Sections[6]; 
			}
		}
		
		/// <summary>
		/// Four page headers fill indices 7 to 10, named 2, 3, 4 and 1 in that order.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[7]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection3
		{
			get
			{
				return ReportDefinition.Sections[8]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection4
		{
			get
			{
				return ReportDefinition.Sections[9]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[10]; 
			}
		}
		
		/// <summary>
		/// Fourteen group headers take indices 11 to 24. Their name numbers run 12, 14, 3, 10, 13,
		/// 9, 8, 11, 7, 6, 1, 4, 2, 5, so find a group header by its index, never by its number.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection12
		{
			get
			{
				return ReportDefinition.Sections[11]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection14
		{
			get
			{
				return ReportDefinition.Sections[12]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection3
		{
			get
			{
				return ReportDefinition.Sections[13]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection10
		{
			get
			{
				return ReportDefinition.Sections[14]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection13
		{
			get
			{
				return ReportDefinition.Sections[15]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection9
		{
			get
			{
				return ReportDefinition.Sections[16]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection8
		{
			get
			{
				return ReportDefinition.Sections[17]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection11
		{
			get
			{
				return ReportDefinition.Sections[18]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection7
		{
			get
			{
				return ReportDefinition.Sections[19]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection6
		{
			get
			{
				return ReportDefinition.Sections[20]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[21]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection4
		{
			get
			{
				return ReportDefinition.Sections[22]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[23]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection5
		{
			get
			{
				return ReportDefinition.Sections[24]; 
			}
		}
		
		/// <summary>
		/// Section3 at index 25 lies between the last group header and the first group footer.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[25]; 
			}
		}
		
		/// <summary>
		/// Six group footers follow at indices 26 to 31, named 1, 2, 4, 3, 6, 5. This is fewer
		/// footers than the fourteen headers above.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[26]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[27]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection4
		{
			get
			{
				return ReportDefinition.Sections[28]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection3
		{
			get
			{
				return ReportDefinition.Sections[29]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection6
		{
			get
			{
				return ReportDefinition.Sections[30]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection5
		{
			get
			{
				return ReportDefinition.Sections[31]; 
			}
		}
		
		/// <summary>
		/// Section4 at 32 and PageFooterSection2 at 33 close the section list.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[32]; 
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[33]; 
			}
		}
		
		/// <summary>
		/// Parameters run from index 0 to 12. Indices 0 to 11 carry the same names and positions as
		/// the consolidate report's first twelve parameters, so both reports accept those values at
		/// the same positions.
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
		/// Last parameter, at index 12. A value assigned through it reaches whatever the layout
		/// declares thirteenth.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_SessionDate
		{
			get
			{
				return DataDefinition.ParameterFields[12];
			}
		}
	}
}
namespace Zentalia.Report.Reports.CounterSession {

	/// <summary>
	/// Hands out reports through ICachedReport. It holds no state, and the setters of its three
	/// properties drop any value.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedCounterSessionSummaryReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedCounterSessionSummaryReport()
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
		/// Returns false, so logon information is not shared between cached instances of this
		/// report.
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
		/// The timeout comes from the library's default constant; assigning a different one has no
		/// effect.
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
		/// Each call returns a separate new report with this component's Site copied onto it, so
		/// callers never share one report object.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			CounterSessionSummaryReport rpt = new CounterSessionSummaryReport();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Returns null, so no per-request key is added.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
