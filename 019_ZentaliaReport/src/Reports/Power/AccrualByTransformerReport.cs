/*
 * Wraps an embedded Crystal Reports layout for accruals grouped by transformer in a typed report
 * class, plus a component that creates it for report caching. The report class names the embedded
 * resource and exposes fourteen sections and sixteen parameter fields, each read from a fixed
 * index of the loaded definition. The parameter slots line up with those of AccrualByTariffReport,
 * but the section layout differs. The cached wrapper creates a new report on each request, passes
 * its Site on, and reports fixed cache settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Zentalia.Report.Reports.Power
{
    /// <summary>
    /// Each accessor indexes into the definition loaded from the embedded resource, so results
    /// depend on the .rpt matching these positions.
    /// </summary>
    public class AccrualByTransformerReport : ReportClass
    {
        public AccrualByTransformerReport() { }

        /// <summary>
        /// The empty setter discards assigned values, so this name stays fixed.
        /// </summary>
        public override string ResourceName
        {
            get { return "AccrualByTransformerReport.rpt"; }
            set { }
        }

        /// <summary>
        /// Setters here do nothing. FullResourceName has to equal the manifest name of the embedded
        /// .rpt in this namespace for the layout to be found.
        /// </summary>
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Zentalia.Report.Reports.Power.AccrualByTransformerReport.rpt"; } set { } }
        /// <summary>
        /// Sections are read by position. Hidden from the property grid and designer serialization
        /// by the two attributes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 { get { return ReportDefinition.Sections[0]; } }
        /// <summary>
        /// As in the tariff report, header numbers in the names do not match their indices:
        /// ReportHeaderSection3 is index 1 and ReportHeaderSection5 is index 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3 { get { return ReportDefinition.Sections[1]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2 { get { return ReportDefinition.Sections[2]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1 { get { return ReportDefinition.Sections[3]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection5 { get { return ReportDefinition.Sections[4]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1 { get { return ReportDefinition.Sections[5]; } }
        /// <summary>
        /// Only two group header accessors exist, GroupHeaderSection1 at 6 and GroupHeaderSection5
        /// at 7, while the footer accessors below cover 5, 3 and 1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 { get { return ReportDefinition.Sections[6]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection5 { get { return ReportDefinition.Sections[7]; } }
        /// <summary>
        /// Section3 sits at index 8, between the last group header and the first group footer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 { get { return ReportDefinition.Sections[8]; } }
        /// <summary>
        /// Footers take indices 9 to 11 in the order 5, 3, 1, the reverse of the header numbering.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection5 { get { return ReportDefinition.Sections[9]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3 { get { return ReportDefinition.Sections[10]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 { get { return ReportDefinition.Sections[11]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 { get { return ReportDefinition.Sections[12]; } }
        /// <summary>
        /// PageFooterSection2 at index 13 is the last section read here, fourteen in all (0 to 13),
        /// two fewer than the tariff report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2 { get { return ReportDefinition.Sections[13]; } }
        /// <summary>
        /// Parameters are read by position, 0 to 15, in the same order as the tariff report. Any
        /// reordering in the .rpt redirects values callers set.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company { get { return DataDefinition.ParameterFields[0]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone { get { return DataDefinition.ParameterFields[1]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail { get { return DataDefinition.ParameterFields[2]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress { get { return DataDefinition.ParameterFields[3]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch { get { return DataDefinition.ParameterFields[4]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone { get { return DataDefinition.ParameterFields[5]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail { get { return DataDefinition.ParameterFields[6]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress { get { return DataDefinition.ParameterFields[7]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian { get { return DataDefinition.ParameterFields[8]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy { get { return DataDefinition.ParameterFields[9]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader { get { return DataDefinition.ParameterFields[10]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark { get { return DataDefinition.ParameterFields[11]; } }
        /// <summary>
        /// D2 is index 12 and D1 is index 14, with AllBranch at 13 between them.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2 { get { return DataDefinition.ParameterFields[12]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AllBranch { get { return DataDefinition.ParameterFields[13]; } }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1 { get { return DataDefinition.ParameterFields[14]; } }
        /// <summary>
        /// TargetDate is the final slot, index 15.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TargetDate { get { return DataDefinition.ParameterFields[15]; } }
    }

    /// <summary>
    /// Implements ICachedReport so cache-aware hosting can create AccrualByTransformerReport
    /// instances through this component.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedAccrualByTransformerReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedAccrualByTransformerReport()
        {
        }

        /// <summary>
        /// Always reports true, and assignments are dropped.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get { return true; } set { } }
        /// <summary>
        /// Always false, and the setter ignores its value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get { return false; } set { } }
        /// <summary>
        /// Uses the shared default timeout constant. Assigning a different value has no effect.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get { return CachedReportConstants.DEFAULT_TIMEOUT; } set { } }

        /// <summary>
        /// Creates a new report per call. The assigned Site places it in this component's
        /// container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            AccrualByTransformerReport rpt = new AccrualByTransformerReport();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// The request argument is unused, and the method always returns null, so no custom cache
        /// key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
