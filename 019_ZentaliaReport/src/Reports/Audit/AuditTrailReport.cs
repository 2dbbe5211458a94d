/*
 * Exposes the embedded Crystal Reports layout AuditTrailReport.rpt as a typed ReportClass, and
 * pairs it with a component that a caching report source uses to obtain new instances. The
 * report's properties map names onto positions in ReportDefinition.Sections and
 * DataDefinition.ParameterFields, which stay valid only while the .rpt keeps that order.
 * CachedAuditTrailReport creates the report in CreateReport, passes its Site along, and returns
 * constant values for every ICachedReport setting.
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
    /// Typed access to the audit trail layout, with sections and parameters reached through
    /// fixed-position properties.
    /// </summary>
    public class AuditTrailReport : ReportClass
    {
        public AuditTrailReport() { }

        /// <summary>
        /// Short name of the embedded layout. Assignments are dropped, so the value never changes.
        /// </summary>
        public override string ResourceName
        {
            get { return "AuditTrailReport.rpt"; }
            set {}
        }

        public override bool NewGenerator
        {
            get { return true; }
            set {}
        }

        /// <summary>
        /// Namespace-qualified manifest resource name of the embedded .rpt. Renaming the file or
        /// the namespace without updating this string stops the layout from being found.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Zentalia.Report.Reports.Audit.AuditTrailReport.rpt"; }
            set {}
        }

        /// <summary>
        /// Each section property reads ReportDefinition.Sections by index and is hidden from the
        /// property grid and from designer serialization. Editing the section list in the .rpt
        /// shifts the indexes, which can return the wrong section or go out of range.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        /// <summary>
        /// Names and indexes disagree. ReportHeaderSection3 is index 1, ReportHeaderSection2 index
        /// 2 and ReportHeaderSection1 index 3.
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
        /// This layout has no report footer accessor, so the page footer is the last of nine
        /// sections at index 8.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            get { return ReportDefinition.Sections[8]; }
        }

        /// <summary>
        /// Parameter properties read DataDefinition.ParameterFields by position, 0 through 14 here,
        /// matching the parameter order stored in the .rpt. Inserting a parameter before the end
        /// shifts every later property onto a different field.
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
        /// With no Tariff parameter in this layout, D1 and D2 sit at indexes 12 and 13.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1
        {
            get { return DataDefinition.ParameterFields[12]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            get { return DataDefinition.ParameterFields[13]; }
        }
        
        /// <summary>
        /// User is the last parameter, at index 14.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_User
        {
            get { return DataDefinition.ParameterFields[14]; }
        }
    }

    /// <summary>
    /// Implements ICachedReport for the audit trail layout. ToolboxBitmap uses the report.bmp icon
    /// located beside the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
    public class CachedAuditTrailReport : System.ComponentModel.Component,ICachedReport
    {
        public CachedAuditTrailReport()
        {
        }
          
        /// <summary>
        /// Always reports that instances may be cached. Setting it has no effect.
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
        /// False, so cached instances do not share database logon details. The setter is empty.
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
        /// Uses the common CachedReportConstants.DEFAULT_TIMEOUT as the cache lifetime.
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
        /// Returns a newly built report on every call, so no instance is shared between callers.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            AuditTrailReport rpt = new AuditTrailReport();
            // Copies this component's Site, which may be null, onto the report so both sit in the
            // same container.
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Ignores the request and returns null, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
