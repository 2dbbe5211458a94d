/*
 * Wraps an embedded Crystal Reports layout, AuditTariffReport.rpt, in a typed ReportClass, and
 * adds a component that creates a fresh instance whenever a caching report source asks for one.
 * The report class holds no logic of its own. Its properties read sections and parameter fields
 * from the loaded definition by fixed position, so they give correct results only while those
 * positions match the .rpt. CachedAuditTariffReport builds the report in CreateReport, copies its
 * own Site onto it, and reports fixed caching settings through ICachedReport.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Zentalia.Report.Reports.Audit
{
    /// <summary>
    /// Typed access to the tariff layout. Callers set parameters and reach sections through these
    /// properties instead of handling raw indexes themselves.
    /// </summary>
    public class AuditTariffReport : ReportClass
    {
        public AuditTariffReport() { }

        /// <summary>
        /// Short name of the embedded layout. The setter discards any assigned value, so the name
        /// stays fixed.
        /// </summary>
        public override string ResourceName
        {
            get { return "AuditTariffReport.rpt"; }
            set {}
        }

        /// <summary>
        /// Returns true and ignores assignment, like the other overrides in this class.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set {}
        }

        /// <summary>
        /// Namespace-qualified manifest resource name of the embedded .rpt. It has to match the
        /// resource path exactly, so renaming or moving the .rpt or this namespace without changing
        /// this string breaks loading.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Zentalia.Report.Reports.Audit.AuditTariffReport.rpt"; }
            set {}
        }

        /// <summary>
        /// Section accessors index ReportDefinition.Sections by position, not by name. The two
        /// attributes keep each property out of the property grid and out of designer
        /// serialization. Adding, removing or reordering sections in the .rpt shifts every later
        /// index, and these properties then return the wrong section or fail once an index passes
        /// the count.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        /// <summary>
        /// The digits in the names do not follow index order. ReportHeaderSection3 is at index 1,
        /// ReportHeaderSection2 at 2 and ReportHeaderSection1 at 3, so rely on the index rather
        /// than the name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection5
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[7]; }
        }

        /// <summary>
        /// In this layout index 8 is a report footer and the page footer follows at 9, giving ten
        /// sections, indexes 0 through 9.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            get { return ReportDefinition.Sections[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            get { return ReportDefinition.Sections[9]; }
        }

        /// <summary>
        /// Parameter accessors index DataDefinition.ParameterFields by position, 0 through 15 here.
        /// The order must match the parameter order inside the .rpt. A parameter inserted anywhere
        /// but at the end changes which field each later property returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            get { return DataDefinition.ParameterFields[0]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone
        {
            get { return DataDefinition.ParameterFields[1]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail
        {
            get { return DataDefinition.ParameterFields[2]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress
        {
            get { return DataDefinition.ParameterFields[3]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch
        {
            get { return DataDefinition.ParameterFields[4]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone
        {
            get { return DataDefinition.ParameterFields[5]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail
        {
            get { return DataDefinition.ParameterFields[6]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress
        {
            get { return DataDefinition.ParameterFields[7]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get { return DataDefinition.ParameterFields[8]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy
        {
            get { return DataDefinition.ParameterFields[9]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader
        {
            get { return DataDefinition.ParameterFields[10]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark
        {
            get { return DataDefinition.ParameterFields[11]; }
        }
        
        /// <summary>
        /// Tariff occupies index 12, so D1, D2 and SelectedCompany sit at 13, 14 and 15 in this
        /// layout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tariff
        {
            get { return DataDefinition.ParameterFields[12]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1
        {
            get { return DataDefinition.ParameterFields[13]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            get { return DataDefinition.ParameterFields[14]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SelectedCompany
        {
            get { return DataDefinition.ParameterFields[15]; }
        }
    }

    /// <summary>
    /// Component that implements ICachedReport for the tariff layout. ToolboxBitmap gives it the
    /// report.bmp icon resolved next to the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
    public class CachedAuditTariffReport : System.ComponentModel.Component,ICachedReport
    {
        public CachedAuditTariffReport()
        {
        }
          
        /// <summary>
        /// Always true, so reports from this wrapper may be cached. The setter ignores assignment.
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
            {}
        }
        /// <summary>
        /// False, so database logon details are not shared across cached instances. Assignment is
        /// ignored.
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
            {}
        }
        /// <summary>
        /// Takes its lifetime from the shared CachedReportConstants.DEFAULT_TIMEOUT rather than a
        /// per-report value.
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
            {}
        }
        /// <summary>
        /// Each call builds a new report object instead of reusing one.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            AuditTariffReport rpt = new AuditTariffReport();
            // Copying Site places the report in the same container as this component. A null Site
            // is copied unchanged.
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns null for every request without reading the request, so no custom cache key is
        /// supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
