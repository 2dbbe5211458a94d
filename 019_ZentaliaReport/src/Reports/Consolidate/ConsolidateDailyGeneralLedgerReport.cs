/*
 * Wraps an embedded Crystal Reports layout for a consolidated daily general ledger report and
 * exposes its 11 sections and 16 parameter fields as typed properties.
 * ConsolidateDailyGeneralLedgerReport locates its .rpt through the resource-name overrides. Each
 * property reads the inherited section or parameter collection by fixed position, so the indexes
 * must follow the layout's stored order. CachedConsolidateDailyGeneralLedgerReport implements
 * ICachedReport, giving a Crystal cache constant settings and fresh report instances through
 * CreateReport.
 */
namespace Zentalia.Report.Reports.Consolidate
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;


    /// <summary>
    /// Carries no fields. All properties forward to the base class's ReportDefinition and
    /// DataDefinition, so they reflect whatever report the base class has loaded.
    /// </summary>
    public class ConsolidateDailyGeneralLedgerReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {

        public ConsolidateDailyGeneralLedgerReport() { }

        /// <summary>
        /// The short .rpt name; the empty setter discards assignments.
        /// </summary>
        public override string ResourceName { get => "ConsolidateDailyGeneralLedgerReport.rpt"; set { } }

        /// <summary>
        /// Constant true; assignment has no effect.
        /// </summary>
        public override bool NewGenerator { get => true; set { } }

        /// <summary>
        /// Must match the manifest name the build gives the embedded layout, which follows the
        /// project namespace and folder path. Moving the file without updating this string leaves
        /// the report pointing at a resource name that no longer exists.
        /// </summary>
        public override string FullResourceName { get => "Zentalia.Report.Reports.Consolidate.ConsolidateDailyGeneralLedgerReport.rpt"; set { } }

        /// <summary>
        /// Hidden from the property grid and from designer serialization. The position here is the
        /// section's place in the .rpt, not a name lookup, so reordering sections in the layout
        /// shifts every property below.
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
        /// ReportHeaderSection3, 2 and 1 sit at indexes 1, 2 and 3, and ReportHeaderSection5 at 4.
        /// Names do not follow the index order.
        /// </summary>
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Section2 (index 5) comes before PageHeaderSection1 (index 6).
        /// </summary>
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
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Section3 and Section4 at indexes 7 and 8 are the two sections between the page header
        /// and the report footer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// The report footer is index 9, and PageFooterSection2 at index 10 is the last position
        /// used. The layout therefore needs at least 11 sections for every getter to work.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }

        /// <summary>
        /// Positional parameter list. Indexes 0–3 hold company name, phone, email and address; 4–7
        /// hold the same four branch details.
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

        /// <summary>
        /// Index 8, used as named.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }

        /// <summary>
        /// Indexes 9, 10 and 11 hold ViewBy, SuppressHeader and SuppressWatermark, matching the
        /// cash-collection report.
        /// </summary>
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
        /// D1 keeps index 12, as in the cash-collection report.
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

        /// <summary>
        /// Ledger occupies index 13. D2 and SelectedCompany therefore sit at 14 and 15 here, but at
        /// 13 and 14 in the cash-collection report. Code that fills both reports by index goes
        /// wrong from 13 on.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Ledger
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }

        /// <summary>
        /// Highest index used, so the layout must define at least 16 parameter fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SelectedCompany
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
    }

    /// <summary>
    /// The toolbox image comes from "report.bmp" next to the ExportOptions type. ICachedReport lets
    /// a Crystal cache obtain settings and new report instances from this component.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedConsolidateDailyGeneralLedgerReport : System.ComponentModel.Component, ICachedReport
    {

        public CachedConsolidateDailyGeneralLedgerReport() { }

        /// <summary>
        /// Constant true; the setter discards values.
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
        /// Constant false with an ignored setter, so database logon info is not shared through the
        /// cache.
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
        /// Uses the shared CachedReportConstants.DEFAULT_TIMEOUT. Assignments cannot change it.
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
        /// Creates a new report per call and passes this component's Site along. When the component
        /// is not sited, Site is null and the report is unsited as well.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ConsolidateDailyGeneralLedgerReport report = new ConsolidateDailyGeneralLedgerReport();

            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Returns null whatever the request holds, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key;

            key = null;

            return key;
        }
    }
}
