/*
 * Wraps an embedded Crystal Reports layout in a typed ReportClass and adds an ICachedReport
 * component that creates fresh copies of it. Neither class keeps state of its own. The report
 * class turns every section and parameter property into a positional lookup in the engine's live
 * collections. The cached wrapper gives fixed answers about caching, logon sharing and timeout,
 * and builds a new document each time CreateReport is called.
 */
namespace Zentalia.Report.Reports.Consolidate
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// The class holds no fields. Each property reaches into ReportDefinition or DataDefinition
    /// when read, so results follow whatever layout the .rpt currently defines.
    /// </summary>
    public class ConsolidateConnectionFeeSummaryByCustomerTypeReport : ReportClass
    {
        #region Report Properties

        public ConsolidateConnectionFeeSummaryByCustomerTypeReport()
        {
        }

        /// <summary>
        /// The setter discards any value, so this file name cannot be changed at run time. A
        /// renamed .rpt needs this literal and FullResourceName updated together.
        /// </summary>
        public override string ResourceName
        {
            get => "ConsolidateConnectionFeeSummaryByCustomerTypeReport.rpt";
            set { }
        }

        /// <summary>
        /// Fixed at true; the empty setter means assigning false has no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get => true;
            set { }
        }

        /// <summary>
        /// This has to match the manifest name of the embedded .rpt, which is the default namespace
        /// followed by the folder path Reports.Consolidate and the file name. If the file or folder
        /// moves, this string goes stale.
        /// </summary>
        public override string FullResourceName
        {
            get => "Zentalia.Report.Reports.Consolidate.ConsolidateConnectionFeeSummaryByCustomerTypeReport.rpt";
            set { }
        }

        #endregion
        #region Section Properties

        /// <summary>
        /// Each section comes from its zero-based slot in ReportDefinition.Sections, 15 slots from
        /// 0 to 14. The names are not in index order: ReportHeaderSection4 maps to 1,
        /// ReportHeaderSection1 to 5 and ReportHeaderSection7 to 6. Any change to the section order
        /// in the .rpt must be mirrored here. The two attributes hide each property from the
        /// property grid and from designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 => this.ReportDefinition.Sections[0];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection4 => this.ReportDefinition.Sections[1];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3 => this.ReportDefinition.Sections[2];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection6 => this.ReportDefinition.Sections[3];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2 => this.ReportDefinition.Sections[4];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1 => this.ReportDefinition.Sections[5];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection7 => this.ReportDefinition.Sections[6];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 => this.ReportDefinition.Sections[7];

        /// <summary>
        /// The two group headers come in reverse order: GroupHeaderSection2 at 8, then
        /// GroupHeaderSection1 at 9. The footers follow in forward order, GroupFooterSection1 at 11
        /// and GroupFooterSection2 at 12. Section3 at index 10 lies between the headers and the
        /// footers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2 => this.ReportDefinition.Sections[8];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 => this.ReportDefinition.Sections[9];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 => this.ReportDefinition.Sections[10];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 => this.ReportDefinition.Sections[11];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2 => this.ReportDefinition.Sections[12];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 => this.ReportDefinition.Sections[13];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2 => this.ReportDefinition.Sections[14];

        #endregion
        #region Parameter Properties

        /// <summary>
        /// Parameter fields are likewise picked by position, 0 through 14. The .rpt's parameter
        /// order, not the parameter names, decides which field each property returns. Inserting a
        /// parameter early in the list shifts every property after it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company => this.DataDefinition.ParameterFields[0];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone => this.DataDefinition.ParameterFields[1];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail => this.DataDefinition.ParameterFields[2];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress => this.DataDefinition.ParameterFields[3];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch => this.DataDefinition.ParameterFields[4];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone => this.DataDefinition.ParameterFields[5];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail => this.DataDefinition.ParameterFields[6];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress => this.DataDefinition.ParameterFields[7];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian => this.DataDefinition.ParameterFields[8];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy => this.DataDefinition.ParameterFields[9];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader => this.DataDefinition.ParameterFields[10];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark => this.DataDefinition.ParameterFields[11];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1 => this.DataDefinition.ParameterFields[12];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2 => this.DataDefinition.ParameterFields[13];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SelectedCompany => this.DataDefinition.ParameterFields[14];

        #endregion
    }

    /// <summary>
    /// The toolbox picture is the report.bmp resource found in the assembly where ExportOptions is
    /// declared.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedConsolidateConnectionFeeSummaryByCustomerTypeReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedConsolidateConnectionFeeSummaryByCustomerTypeReport()
        {
        }

        /// <summary>
        /// These three properties are constant replies to the ICachedReport contract, and their
        /// setters ignore input. The report is cacheable and keeps its own database logon rather
        /// than sharing one. It expires after CachedReportConstants.DEFAULT_TIMEOUT.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get => true;
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get => false;
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get => CachedReportConstants.DEFAULT_TIMEOUT;
            set { }
        }

        /// <summary>
        /// Each call returns a brand-new report object. It passes on this component's Site so the
        /// document lives in the same container as the wrapper that made it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            var document = new ConsolidateConnectionFeeSummaryByCustomerTypeReport();
            document.Site = this.Site;

            return document;
        }

        /// <summary>
        /// The request is never inspected and null is always returned, so no custom cache key is
        /// provided for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            return key;
        }
    }
}
