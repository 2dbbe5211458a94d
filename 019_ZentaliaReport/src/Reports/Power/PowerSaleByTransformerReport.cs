/*
 * Binds a Crystal Reports layout embedded in the assembly as a resource to a typed report class,
 * and pairs it with a component that hands out new instances of that report for caching. The
 * report class names the resource the engine loads. It exposes each section and parameter field of
 * the loaded definition by a fixed position. Because every accessor works by position, the
 * properties stay correct only while the section and parameter order in the layout matches the
 * indices written here. The cached component reports fixed cache settings and builds a new report
 * on each CreateReport call, passing along its own Site.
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
	/// Report type loaded from the embedded layout named below; it keeps no state of its own beyond
	/// what the base report holds.
	/// </summary>
	public class PowerSaleByTransformerReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
	
		public PowerSaleByTransformerReport()
		{
		}
		/// <summary>
		/// Short resource file name; the setter discards any assigned value, so the layout this
		/// class loads cannot be redirected through this property.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "PowerSaleByTransformerReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

	    /// <summary>
	    /// Fixed at true; a value assigned through the setter is dropped.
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
	    /// Must equal the manifest name the build gives the embedded .rpt, which is made from the
	    /// namespace, folder and file name; renaming or moving the file without updating this
	    /// string stops the layout from loading.
	    /// </summary>
	    public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Power.PowerSaleByTransformerReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

        /// <summary>
        /// Each section getter returns the entry at a fixed index of ReportDefinition.Sections, so
        /// the index, not the name, decides which band comes back; ten positions, 0 to 9, are
        /// expected. Adding, removing or reordering sections in the layout shifts these positions.
        /// The two attributes hide the property from the designer's property grid and keep it out
        /// of designer-serialized code.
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
		/// PageHeaderSection1 is index 4, after Section1 and the three report header sections,
		/// which run in descending name order 3, 2, 1 at indices 1, 2, 3.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}
		/// <summary>
		/// Parameter getters index DataDefinition.ParameterFields the same way, fifteen entries at
		/// 0 to 14; the property name is only a label for that position.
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
		/// In this layout D1 is index 12 and D2 index 13, so code that addresses parameters by
		/// position instead of through these properties must follow this order.
		/// </summary>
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
		public CrystalDecisions.Shared.IParameterField Parameter_LastTranDate
		{
			get
			{
				return DataDefinition.ParameterFields[14];
			}
		}
	}
	/// <summary>
	/// Summary description for CachedPowerSaleByTransformerReport.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedPowerSaleByTransformerReport : System.ComponentModel.Component, ICachedReport
	{
		public CachedPowerSaleByTransformerReport()
		{
		}
		/// <summary>
		/// Caching is on for this report; the empty setter means it cannot be switched off through
		/// this property.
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
		/// Database logon information is not shared; like the other settings here, the value is
		/// fixed and the setter ignores input.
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
		/// Lifetime comes from CachedReportConstants.DEFAULT_TIMEOUT, so changing that constant
		/// changes this report's cache lifetime along with that of any other report reading it.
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
        /// Builds a new PowerSaleByTransformerReport on every call rather than reusing one, so each
        /// caller gets a separate instance.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            PowerSaleByTransformerReport rpt = new PowerSaleByTransformerReport();
            // Copying this component's Site puts the report in the same container as the
            // component, so it can reach the same services; a null Site is passed on as null.
            rpt.Site = Site;
            return rpt;
        }

        /// <summary>
        /// Returns null for every request and never reads the argument, so no per-request cache key
        /// is supplied for this report.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }

	}
}
