/*
 * Wraps the embedded Crystal Reports layout InstallationCurrentFixedChargeReportUAT.rpt as a
 * ReportClass, so code can load it by resource name and reach its sections and parameters as typed
 * properties. A companion component hands out fresh instances through the ICachedReport contract.
 * Every section and parameter property looks up its item by position in the layout's own
 * collections, so the indexes here must follow the order stored in the .rpt file. The cached
 * wrapper holds no report of its own: each CreateReport call builds a new instance and passes
 * along the component's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace Zentalia.Report.Reports.Customer
{
    /// <summary>
    /// Declares no fields of its own; all state lives in the ReportDocument base once the named
    /// resource is loaded, and the properties below only read from its ReportDefinition and
    /// DataDefinition.
    /// </summary>
    public class InstallationCurrentFixedChargeReportUAT : ReportClass
    {
        public InstallationCurrentFixedChargeReportUAT()
        {
        }

        /// <summary>
        /// Short file name of the layout; the setter discards any value, so this property can't
        /// point the report at a different file.
        /// </summary>
        public override string ResourceName
        {
            get { return "InstallationCurrentFixedChargeReportUAT.rpt"; }
            set { }
        }

        /// <summary>
        /// Reports true whatever is assigned, since the setter is empty like the other overridden
        /// setters here.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Namespace-qualified name of the embedded .rpt; it has to match the resource name in the
        /// assembly for the layout to be found.
        /// </summary>
        public override string FullResourceName
        {
            get { return @"Zentalia.Report.Reports.Customer.InstallationCurrentFixedChargeReportUAT.rpt"; }
            set { }
        }

        /// <summary>
        /// Browsable(false) hides this accessor from the property grid, and Hidden keeps the
        /// designer from serializing it; every accessor below carries the same pair.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Returns section 0 of the layout; like every section accessor here it indexes by
            // position rather than by name, so the index must stay within the layout's section
            // count.
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3
        {
            // Position and name number run in different orders: ReportHeaderSection3 is at index
            // 1, ahead of ReportHeaderSection2 at index 2, so go by the index, not by the digit in
            // the name.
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
        public Section Section2
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get { return ReportDefinition.Sections[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[9]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections[10]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[11]; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            // Index 12 is the last section accessor, giving 13 sections (0 to 12); adding or
            // removing a section in the .rpt shifts which section each of these properties
            // returns.
            get { return ReportDefinition.Sections[12]; }
        }

        /// <summary>
        /// Parameter accessors map DataDefinition.ParameterFields by position from 0 to 18 and
        /// return the layout's own field object, through which callers work with that parameter.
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1
        {
            get { return DataDefinition.ParameterFields[12]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BillingCycle
        {
            get { return DataDefinition.ParameterFields[13]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ConnectionType
        {
            get { return DataDefinition.ParameterFields[14]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerType
        {
            get { return DataDefinition.ParameterFields[15]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Transformer
        {
            get { return DataDefinition.ParameterFields[16]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Feeder
        {
            get { return DataDefinition.ParameterFields[17]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Status
        {
            // Field 18 is the highest index used, so the layout needs at least 19 parameters
            // declared in this order.
            get { return DataDefinition.ParameterFields[18]; }
        }
    }

    /// <summary>
    /// The toolbox icon is the report.bmp resource looked up in the assembly that holds
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedInstallationCurrentFixedChargeReportUAT :
    System.ComponentModel.Component,
    ICachedReport
    {
        public CachedInstallationCurrentFixedChargeReportUAT()
        {
        }

        /// <summary>
        /// Marks instances as cacheable; the setter ignores writes, so only an override of this
        /// virtual property can turn caching off.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Returns false, so database logon details are not shared between cached copies of this
        /// report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Uses the shared default from CachedReportConstants; no timeout is stored per instance.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        /// <summary>
        /// Builds a new report on every call instead of reusing one; copying Site gives the report
        /// the same container services as this component, or null when the component is not sited.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            InstallationCurrentFixedChargeReportUAT rpt = new InstallationCurrentFixedChargeReportUAT();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null rather than a key built from the request, so nothing in the request adds a
        /// custom part to the cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
