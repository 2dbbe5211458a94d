/*
 * Binds a grouped statistics layout, embedded in the assembly as an .rpt resource, to a typed
 * report class, and pairs it with a component that creates instances for report caching. The
 * report class gives the resource names the engine loads. It then exposes fifteen sections and
 * fifteen parameter fields of the loaded definition, each by a fixed index. Those indices tie the
 * properties to the layout's current band and parameter order, and any reordering in the layout
 * silently remaps them. The cached component returns fixed cache settings and builds a new report
 * on each CreateReport call, handing over its own Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace Zentalia.Report.Reports.Power
{
	/// <summary>
	/// Report type loaded from the embedded layout named below; it holds no state beyond the base
	/// report, and every section or parameter property simply indexes into the loaded definition.
	/// </summary>
	public class YTDPowerStatisticByConnectionTypeReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
	
		public YTDPowerStatisticByConnectionTypeReport()
		{
		}
		/// <summary>
		/// Short resource name; the setter drops assignments, so the layout loaded stays fixed.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "YTDPowerStatisticByConnectionTypeReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

	    /// <summary>
	    /// Always true; the empty setter means no caller can change it.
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
	    /// Must match the manifest name of the embedded .rpt, which is built from namespace, folder
	    /// and file name; moving or renaming the file without updating this string breaks loading.
	    /// </summary>
	    public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Power.YTDPowerStatisticByConnectionTypeReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Each section getter returns ReportDefinition.Sections at a fixed index, fifteen
		/// positions from 0 to 14, so the index, not the name, decides which band comes back. The
		/// two attributes keep the property out of the designer's property grid and out of
		/// designer-serialized code.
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
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		/// <summary>
		/// ReportHeaderSection5 is index 4, after report header sections 3, 2 and 1 at indices 1 to
		/// 3, so the number in a name does not predict its position.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
		/// <summary>
		/// Three group header bands occupy indices 6 to 8 and three group footer bands occupy 10 to
		/// 12, with Section3 at index 9 between them; inserting a group in the layout shifts every
		/// later index, up to the page footer at 14.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[10];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
		{
			get
			{
				return ReportDefinition.Sections[11];
			}
		}
		/// <summary>
		/// GroupFooterSection1 is index 12, after GroupFooterSection2 at 10 and GroupFooterSection4
		/// at 11, so the footer getters do not follow the 1, 2, 4 order of the group header
		/// getters.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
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
		/// Parameter getters index DataDefinition.ParameterFields in the same way, fifteen entries
		/// at 0 to 14, with each name serving only as a label for its position.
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
		/// <summary>
		/// The order changes at the end: D2 is index 12, AllBranch 13 and D1 14, so code that sets
		/// parameters by index must follow this order and not assume D1 comes before D2.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_D2
		{
			get
			{
				return DataDefinition.ParameterFields[12];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AllBranch
		{
			get
			{
				return DataDefinition.ParameterFields[13];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_D1
		{
			get
			{
				return DataDefinition.ParameterFields[14];
			}
		}
	}
	/// <summary>
	/// Summary description for CachedYTDPowerStatisticByConnectionTypeReport.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedYTDPowerStatisticByConnectionTypeReport : System.ComponentModel.Component, ICachedReport
	{
		public CachedYTDPowerStatisticByConnectionTypeReport()
		{
		}
		/// <summary>
		/// Caching is on for this report; the setter accepts and discards any value, so the answer
		/// never changes.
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
		/// Logon information is not shared between cached instances, and assignments are ignored.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set { }
		}
		/// <summary>
		/// Lifetime is taken from CachedReportConstants.DEFAULT_TIMEOUT on each read; the empty
		/// setter means only changing that constant alters it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
            set { }
		}

        /// <summary>
        /// Returns a new YTDPowerStatisticByConnectionTypeReport on every call, never a shared one,
        /// so instances do not see each other's parameter values.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            YTDPowerStatisticByConnectionTypeReport rpt = new YTDPowerStatisticByConnectionTypeReport();
            // Giving the report this component's Site places it in the same container, so it can
            // reach the same services; when the component is unsited, the report is unsited too.
            rpt.Site = Site;
            return rpt;
        }

        /// <summary>
        /// Always yields null and ignores the request, so no request-specific key is offered for
        /// this report.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }

	}
}
