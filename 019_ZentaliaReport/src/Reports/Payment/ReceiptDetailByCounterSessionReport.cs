/*
 * Wraps an embedded Crystal Reports layout in a typed report class and adds a companion component
 * that a report cache uses to create instances. ReceiptDetailByCounterSessionReport names the .rpt
 * resource to load. It exposes the layout's seventeen sections and seventeen parameter fields as
 * properties that read ReportDefinition.Sections and DataDefinition.ParameterFields by fixed
 * position. CachedReceiptDetailByCounterSessionReport implements ICachedReport: CreateReport
 * returns a new report on each call, and fixed property values mark it cacheable with the default
 * timeout and unshared logon info. These lookups are correct only while the .rpt keeps its section
 * and parameter order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Zentalia.Report.Reports.Payment
{
    /// <summary>
    /// Loading, binding and export are inherited from ReportClass; this class supplies the resource
    /// names and positional accessors.
    /// </summary>
    public class ReceiptDetailByCounterSessionReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
		/// <summary>
		/// Nothing happens at construction; the layout is found later through the resource names
		/// below.
		/// </summary>
		public ReceiptDetailByCounterSessionReport() {}

        /// <summary>
        /// Short file name of the embedded layout; it must match the .rpt beside this class.
        /// </summary>
        public override string ResourceName
		{
			get => "ReceiptDetailByCounterSessionReport.rpt";
            // Assignments are discarded, so the name cannot be changed at run time.
            set {}
		}

        /// <summary>
        /// Fixed at true; assignments are discarded.
        /// </summary>
        public override bool NewGenerator
		{
			get => true;
            set {}
		}

        /// <summary>
        /// Manifest resource name, namespace plus file name. Renaming the namespace, folder or file
        /// without updating this string leaves the layout unreachable.
        /// </summary>
        public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Payment.ReceiptDetailByCounterSessionReport.rpt";
			}
            set {}
		}

        /// <summary>
        /// Every section property indexes ReportDefinition.Sections at a fixed position, so the
        /// index, not the name, decides which section comes back. Reordering or inserting sections
        /// in the .rpt shifts the lookups. The attributes hide the property from the Properties
        /// grid and from designer serialization.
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
        
        /// <summary>
        /// Six report header sections fill indexes 1 to 6 with their name numbers in the order 4,
        /// 3, 6, 2, 1, 5; use the index, not the number, to find one.
        /// </summary>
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
        
        /// <summary>
        /// Index 7 is the only page header, after all report headers.
        /// </summary>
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
        /// Group headers run in reverse, 3, 2, 1 at indexes 8 to 10, while the footers below run 1,
        /// 2, 3 at indexes 12 to 14.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
			get
			{
				return ReportDefinition.Sections[8];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
			get
			{
				return ReportDefinition.Sections[9];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
			get
			{
				return ReportDefinition.Sections[10];
			}
		}
        
        /// <summary>
        /// Index 11 sits between the innermost group header and the first group footer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
			get
			{
				return ReportDefinition.Sections[11];
			}
		}
        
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
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
			get
			{
				return ReportDefinition.Sections[13];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
			get
			{
				return ReportDefinition.Sections[14];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
			get
			{
				return ReportDefinition.Sections[15];
			}
		}
        
        /// <summary>
        /// Index 16 is the last of the seventeen sections; the layout must keep at least seventeen
        /// sections for this getter to resolve.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
			get
			{
				return ReportDefinition.Sections[16];
			}
		}

        /// <summary>
        /// Parameter properties read ParameterFields by position, 0 here through 16 for
        /// Parameter_RefType. A parameter added or removed in the .rpt moves every later property
        /// onto the wrong field.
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

        /// <summary>
        /// Positions 10 and 11 hold the suppress switches, at the same positions as in
        /// BondChargeAndConnectionFeeReport.
        /// </summary>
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

        /// <summary>
        /// Positions 0 to 14, through this one, match BondChargeAndConnectionFeeReport name for
        /// name; this report then continues with its own two parameters.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Counter
        {
			get
			{
				return DataDefinition.ParameterFields[14];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PaymentMethod
        {
			get
			{
				return DataDefinition.ParameterFields[15];
			}
		}

        /// <summary>
        /// Position 16 is the last parameter, so the layout must define seventeen parameters for
        /// this getter to work.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RefType
        {
			get
			{
				return DataDefinition.ParameterFields[16];
			}
		}
    }

    /// <summary>
    /// Cache-facing component that holds no report of its own and creates one whenever CreateReport
    /// is called.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedReceiptDetailByCounterSessionReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedReceiptDetailByCounterSessionReport()
        {
        }

        /// <summary>
        /// Always cacheable; assignments are discarded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get => true;
            set {}
        }

        /// <summary>
        /// Always false, so cached instances do not share database logon info; assignments are
        /// discarded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get => false;
            set {}
        }

        /// <summary>
        /// Takes the library's default cache timeout; assignments are discarded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get => CachedReportConstants.DEFAULT_TIMEOUT;
            set {}
        }

        /// <summary>
        /// Returns a distinct ReceiptDetailByCounterSessionReport on every call.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ReceiptDetailByCounterSessionReport rpt = new ReceiptDetailByCounterSessionReport();
            // Copies this component's site so the report joins the same container or designer
            // host.
            rpt.Site = Site;
            return rpt;
        }

        /// <summary>
        /// The request is ignored and null is always returned, so no per-request cache key is
        /// built.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
