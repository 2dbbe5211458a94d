/*
 * Exposes an embedded Crystal Reports layout as a typed ReportClass, and pairs it with an
 * ICachedReport component that hands out new instances of it. The report class stores nothing of
 * its own. Each section or parameter property looks up the engine's collections by fixed position
 * every time it is read. The cached wrapper answers the cache's questions about reuse, logon
 * sharing and lifetime with fixed values, and its CreateReport is the single point where a
 * document object is built.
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
    /// Every property below reads the current report definition on each access and keeps no fields,
    /// so what it returns always reflects the layout as loaded from the .rpt.
    /// </summary>
    public class ConsolidateBondSummaryByConnectionTypeReport : ReportClass
    {
        #region Report Properties

        public ConsolidateBondSummaryByConnectionTypeReport()
        {
        }

        /// <summary>
        /// Assignments to the resource names are thrown away, so the getters' literals are the only
        /// source of truth. Renaming the .rpt file or moving it to another folder means editing
        /// these strings by hand.
        /// </summary>
        public override string ResourceName
        {
            get => "ConsolidateBondSummaryByConnectionTypeReport.rpt";
            set { }
        }

        /// <summary>
        /// Always reports true; like the other report-level properties, its setter ignores any
        /// value.
        /// </summary>
        public override bool NewGenerator
        {
            get => true;
            set { }
        }

        /// <summary>
        /// This must equal the embedded resource's manifest name. That name is built from the
        /// default namespace plus the folder path, which here is
        /// Zentalia.Report.Reports.Consolidate.
        /// </summary>
        public override string FullResourceName
        {
            get => "Zentalia.Report.Reports.Consolidate.ConsolidateBondSummaryByConnectionTypeReport.rpt";
            set { }
        }

        #endregion
        #region Section Properties

        /// <summary>
        /// Sections are taken by zero-based position (0 to 14), not by name, and the names do not
        /// follow that order: ReportHeaderSection4 is index 1 while ReportHeaderSection1 is index
        /// 5. If sections are added, removed or reordered in the .rpt, these indexes must be
        /// updated, or a property will hand back a different section. Browsable(false) and Hidden
        /// keep each property out of the property grid and out of designer-written code.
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
        /// GroupHeaderSection2 sits at index 8, ahead of GroupHeaderSection1 at 9.
        /// GroupFooterSection1 at 11 comes before GroupFooterSection2 at 12. So indexes 8 and 12
        /// bracket the block from 9 to 11, with Section3 in the middle at 10.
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
        /// Parameters are bound by their position 0 to 14 in DataDefinition.ParameterFields.
        /// Renaming a parameter in the .rpt leaves these properties working, but reordering
        /// parameters makes each property return whichever field now sits at its index.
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
    /// The toolbox icon is the report.bmp resource looked up in the assembly that defines
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedConsolidateBondSummaryByConnectionTypeReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedConsolidateBondSummaryByConnectionTypeReport()
        {
        }

        /// <summary>
        /// IsCacheable, ShareDBLogonInfo and CacheTimeOut give fixed answers to ICachedReport, and
        /// each setter drops its value. This report may be cached and does not share database logon
        /// details. It uses the common CachedReportConstants.DEFAULT_TIMEOUT as its lifetime.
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
        /// Builds a new document on every call rather than reusing one. It copies this component's
        /// Site so the report sits in the same container context as its wrapper.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            var document = new ConsolidateBondSummaryByConnectionTypeReport();
            document.Site = this.Site;

            return document;
        }

        /// <summary>
        /// Always returns null and never reads the request, so no request-specific cache key is
        /// supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            return key;
        }
    }
}
