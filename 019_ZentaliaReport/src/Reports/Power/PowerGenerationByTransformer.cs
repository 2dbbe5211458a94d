/*
 * Wraps the embedded Crystal Reports layout PowerGenerationByTransformer.rpt in a strongly typed
 * ReportClass and pairs it with a factory component for report caching.
 * PowerGenerationByTransformer tells the base class which embedded resource to load. It exposes
 * the layout's eleven sections and twenty parameter fields as properties that read straight from
 * ReportDefinition and DataDefinition by position. CachedPowerGenerationByTransformer implements
 * ICachedReport, so a report host can build fresh instances through CreateReport and apply the
 * cache settings it reports.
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
    /// Every member is a positional view into the loaded .rpt and nothing here holds state of its
    /// own, so the layout file and the indices below must change together.
    /// </summary>
    public class PowerGenerationByTransformer : ReportClass
    {
        /// <summary>
        /// The constructor does no work; the ReportClass base resolves the layout from ResourceName
        /// and FullResourceName.
        /// </summary>
        public PowerGenerationByTransformer() { }

        /// <summary>
        /// The setter discards whatever is assigned, so the resource name stays fixed; renaming the
        /// .rpt means editing this string and FullResourceName together.
        /// </summary>
        public override string ResourceName { get => "PowerGenerationByTransformer.rpt"; set { } }
        /// <summary>
        /// Writes are ignored here too, so the base class always sees true.
        /// </summary>
        public override bool NewGenerator { get => true; set { } }

        /// <summary>
        /// This is the manifest name of the embedded .rpt: the namespace path plus ResourceName. If
        /// the folder or default namespace changes, the embedded name changes and this string must
        /// follow it.
        /// </summary>
        public override string FullResourceName { get => "Zentalia.Report.Reports.Power.PowerGenerationByTransformer.rpt"; set { } }
        /// <summary>
        /// The section accessors index ReportDefinition.Sections by position, 0 through 10, in the
        /// order the layout stores them. The property names play no part in the lookup, so
        /// inserting a section in the .rpt shifts every later index.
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 => ReportDefinition.Sections[8];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection6 => ReportDefinition.Sections[9];

        /// <summary>
        /// PageFooterSection2 takes the last slot, 10, so this layout has eleven sections.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2 => ReportDefinition.Sections[10];

        /// <summary>
        /// The parameter accessors likewise read DataDefinition.ParameterFields by position, 0
        /// through 19. Their order must match the parameter order saved in the .rpt, not the
        /// alphabetical or logical order of the names.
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
        /// D2 sits at index 12 and D1 at 14, with AllBranch between them, so slot order does not
        /// follow the names.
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
        /// Index 19 is the last of the twenty parameter fields.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AccountItem => DataDefinition.ParameterFields[19];
    }
    /// <summary>
    /// This component is what a report host works with through ICachedReport; it creates instances
    /// of the report class above and describes how they may be cached.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPowerGenerationByTransformer : System.ComponentModel.Component, ICachedReport
    {
        public CachedPowerGenerationByTransformer() { }

        /// <summary>
        /// This always returns true and writes are ignored, so caching cannot be turned off through
        /// this property.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get => true; set { } }

        /// <summary>
        /// Fixed at false, so cached instances of this report do not share database logon
        /// information; assignments have no effect.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get => false; set { } }

        /// <summary>
        /// The cache lifetime is the library's default constant, and setting the property changes
        /// nothing.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get => CachedReportConstants.DEFAULT_TIMEOUT; set { } }

        /// <summary>
        /// Each call returns a new report object rather than reusing one. The report is given this
        /// component's Site so it sits in the same container as its factory.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            PowerGenerationByTransformer rpt = new PowerGenerationByTransformer() { Site = Site };
            return rpt;
        }

        /// <summary>
        /// The request is not read. Returning null supplies no custom key, so the cache key is left
        /// to the framework's default.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
