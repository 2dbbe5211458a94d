/*
 * Wraps the embedded Crystal Reports layout PowerGenerationByTransformerTariff.rpt in a strongly
 * typed ReportClass and pairs it with a caching factory component. It mirrors
 * PowerGenerationByTransformer and uses the same twenty parameter slots. Its layout has twelve
 * sections, though, because an extra report footer sits at index 8.
 * PowerGenerationByTransformerTariff names the embedded resource and maps sections and parameters
 * by position onto ReportDefinition and DataDefinition. CachedPowerGenerationByTransformerTariff
 * implements ICachedReport to hand new instances to a report host along with fixed cache settings.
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
    /// The class keeps no fields; every property below re-reads the loaded layout by index, so the
    /// .rpt and these indices must stay in step.
    /// </summary>
    public class PowerGenerationByTransformerTariff : ReportClass
    {
        /// <summary>
        /// The constructor is empty; the layout comes from the resource named by the overrides
        /// below.
        /// </summary>
        public PowerGenerationByTransformerTariff() { }
        /// <summary>
        /// Assignments are dropped, so the resource name cannot be redirected at runtime; renaming
        /// the .rpt requires editing this string and FullResourceName together.
        /// </summary>
        public override string ResourceName { get => "PowerGenerationByTransformerTariff.rpt"; set { } }
        /// <summary>
        /// Writes are ignored, so the base class always sees true.
        /// </summary>
        public override bool NewGenerator { get => true; set { } }

        /// <summary>
        /// The namespace path plus ResourceName form the manifest name of the embedded file. A
        /// change of folder or default namespace changes that name, and this string has to match
        /// it.
        /// </summary>
        public override string FullResourceName { get => "Zentalia.Report.Reports.Power.PowerGenerationByTransformerTariff.rpt"; set { } }
        /// <summary>
        /// The section accessors map names to positions 0 through 11 in ReportDefinition.Sections.
        /// Only the index decides which section is returned.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 => ReportDefinition.Sections[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3 => ReportDefinition.Sections[1];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2 => ReportDefinition.Sections[2];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1 => ReportDefinition.Sections[3];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection7 => ReportDefinition.Sections[4];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1 => ReportDefinition.Sections[5];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 => ReportDefinition.Sections[6];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 => ReportDefinition.Sections[7];

        /// <summary>
        /// This footer at index 8 is the one section the PowerGenerationByTransformer layout lacks.
        /// It pushes Section4 to 9, ReportFooterSection6 to 10 and PageFooterSection2 to 11, each
        /// one slot higher than in that class.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection2 => ReportDefinition.Sections[8];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 => ReportDefinition.Sections[9];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection6 => ReportDefinition.Sections[10];

        /// <summary>
        /// PageFooterSection2 takes the last slot, 11, giving twelve sections in all.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2 => ReportDefinition.Sections[11];

        /// <summary>
        /// The parameter accessors read DataDefinition.ParameterFields by position, 0 through 19,
        /// in the same order as the non-tariff report. If a parameter is added or reordered in the
        /// .rpt, every later index here must move with it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company => DataDefinition.ParameterFields[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone => DataDefinition.ParameterFields[1];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail => DataDefinition.ParameterFields[2];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress => DataDefinition.ParameterFields[3];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch => DataDefinition.ParameterFields[4];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone => DataDefinition.ParameterFields[5];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail => DataDefinition.ParameterFields[6];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress => DataDefinition.ParameterFields[7];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian => DataDefinition.ParameterFields[8];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy => DataDefinition.ParameterFields[9];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader => DataDefinition.ParameterFields[10];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark => DataDefinition.ParameterFields[11];

        /// <summary>
        /// D2 sits at index 12 and D1 at 14 with AllBranch between them, so slot order does not
        /// track the names.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2 => DataDefinition.ParameterFields[12];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AllBranch => DataDefinition.ParameterFields[13];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1 => DataDefinition.ParameterFields[14];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tariff => DataDefinition.ParameterFields[15];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ConnectionType => DataDefinition.ParameterFields[16];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerType => DataDefinition.ParameterFields[17];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Transformer => DataDefinition.ParameterFields[18];

        /// <summary>
        /// Index 19 closes the list of twenty parameter fields.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AccountItem => DataDefinition.ParameterFields[19];
    }
    /// <summary>
    /// This is the factory a report host uses through ICachedReport to create this report and read
    /// its cache settings.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPowerGenerationByTransformerTariff : System.ComponentModel.Component, ICachedReport
    {
        public CachedPowerGenerationByTransformerTariff() { }

        /// <summary>
        /// The getter is constant true and the empty setter throws nothing away silently, so
        /// caching stays enabled whatever is assigned.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get => true; set { } }

        /// <summary>
        /// False means cached instances do not share database logon information; setting it has no
        /// effect.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get => false; set { } }

        /// <summary>
        /// The cache lifetime comes from the library default constant, and assignments change
        /// nothing.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get => CachedReportConstants.DEFAULT_TIMEOUT; set { } }

        /// <summary>
        /// Every call builds a fresh report and passes along this component's Site, so the report
        /// joins the same container as the factory.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            PowerGenerationByTransformerTariff rpt = new PowerGenerationByTransformerTariff() { Site = Site };
            return rpt;
        }

        /// <summary>
        /// The request argument is ignored. Returning null gives no custom key, leaving the cache
        /// key to the framework's default.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
