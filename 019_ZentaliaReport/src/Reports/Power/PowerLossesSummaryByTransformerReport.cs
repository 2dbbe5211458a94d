/*
 * Connects an embedded Crystal Reports layout for power losses summarised by transformer to a
 * typed report class, and adds a component that creates instances of it for report caching. The
 * report class returns fixed resource names so the Crystal engine can find the .rpt. Its
 * properties then read the loaded definition's eleven sections and seventeen parameter fields by
 * position, not by name. The cached component implements ICachedReport with fixed settings, and
 * its CreateReport method builds a new report class instance and passes on its own Site.
 */
namespace Zentalia.Report.Reports.Power
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Report type whose layout comes from the embedded .rpt named below. Every section and
    /// parameter property here depends on the .rpt keeping the order that the hard-coded indexes
    /// assume.
    /// </summary>
    public class PowerLossesSummaryByTransformerReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        
        public PowerLossesSummaryByTransformerReport()
        {
        }
        
        /// <summary>
        /// Short file name of the layout resource. The setter is empty, so assigning a different
        /// name has no effect and this value is always returned.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "PowerLossesSummaryByTransformerReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Always returns true. The empty setter discards any value written to it.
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
        /// Namespace-qualified manifest name of the embedded .rpt. It has to match the name under
        /// which the build embeds the file, or the layout cannot be found from this value.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.Power.PowerLossesSummaryByTransformerReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Every section property returns ReportDefinition.Sections at a fixed zero-based index.
        /// Property names do not follow index order: ReportHeaderSection3 is at index 1 and
        /// ReportHeaderSection1 is at index 3. Adding or reordering sections in the .rpt changes
        /// what each property returns, with no error. Both attributes keep the property out of the
        /// designer's property grid and out of designer code serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// ReportHeaderSection5 comes after ReportHeaderSection1 at index 4, and there is no
        /// ReportHeaderSection4. Keep the numbers in the names unchanged, because callers may refer
        /// to them.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Index 9. The sections run from 0 to 10, so PageFooterSection2 at index 10 is the last
        /// one this class exposes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// The parameter properties read DataDefinition.ParameterFields by position, from 0 to 16,
        /// in the same way. Example: if a parameter is inserted at index 3 in the .rpt,
        /// Parameter_FromDate still reads index 15. It then returns the field that used to be at
        /// 14, which is the one Parameter_Transformer used to return.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Branch
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Index 9. The ViewBy, SuppressHeader and SuppressWatermark slots at 9 to 11 use the same
        /// positions in the sale-detail report of this namespace.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// Index 12. From this slot on, the parameter list differs from the sale-detail report,
        /// which has D1 and D2 at 12 and 13 instead.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MTD
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AllBranch
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Transformer
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        /// <summary>
        /// FromDate and ToDate fill the last two slots, 15 and 16. These properties only return the
        /// field objects and do not compare the two values.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FromDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ToDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }
    }
    
    /// <summary>
    /// ToolboxBitmap loads report.bmp from the assembly that defines ExportOptions and uses it as
    /// this component's toolbox icon.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedPowerLossesSummaryByTransformerReport : System.ComponentModel.Component, ICachedReport
    {
        
        public CachedPowerLossesSummaryByTransformerReport()
        {
        }
        
        /// <summary>
        /// Always true. Because the setter is empty, a caching host cannot turn caching off through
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
            {
            }
        }
        
        /// <summary>
        /// Always false, so this component reports that database logon information is not shared
        /// between cached instances. Writes are ignored.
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
            {
            }
        }
        
        /// <summary>
        /// Always returns the shared CachedReportConstants.DEFAULT_TIMEOUT. Assignments are
        /// discarded, so no instance can have its own timeout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Creates a new report object on every call and never reuses an earlier one. Copying this
        /// component's Site puts the report in the same container. If the component has no site,
        /// the report's Site is null as well.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Zentalia.Report.Reports.Power.PowerLossesSummaryByTransformerReport rpt = new Zentalia.Report.Reports.Power.PowerLossesSummaryByTransformerReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null for every request, including a null request, so this class never supplies a
        /// request-specific cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
