/*
 * Exposes the embedded Crystal Reports layout InstallationCurrentSummaryReport.rpt as a
 * ReportClass with typed, position-based accessors for its 15 sections and 23 parameter fields. It
 * also adds a component that supplies fresh instances through ICachedReport. It keeps the same 19
 * parameters at the same positions as the fixed-charge report earlier in the document, then adds
 * D2, AllBranch, Location and Street after them. Its section list adds ReportHeaderSection4,
 * GroupFooterSection2 and ReportFooterSection1, which shifts the indexes of the later sections.
 * Because every lookup is by index, the property order here and the order stored in the .rpt must
 * stay in step.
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
    /// Declares no fields; each property reads from ReportDefinition or DataDefinition of the
    /// layout the base class loads from the resource named below.
    /// </summary>
    public class InstallationCurrentSummaryReport : ReportClass
    {
        public InstallationCurrentSummaryReport()
        {
        }

        /// <summary>
        /// File name of the embedded layout; assignments are discarded by the empty setter.
        /// </summary>
        public override string ResourceName
        {
            get { return "InstallationCurrentSummaryReport.rpt"; }
            set { }
        }

        /// <summary>
        /// Fixed at true; the setter ignores any value.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Must equal the embedded resource's full name, namespace and folder included, for the
        /// base class to find the .rpt.
        /// </summary>
        public override string FullResourceName
        {
            get { return @"Zentalia.Report.Reports.Customer.InstallationCurrentSummaryReport.rpt"; }
            set { }
        }

        /// <summary>
        /// Browsable(false) and the Hidden serialization setting keep this and every later accessor
        /// out of the property grid and out of designer-written code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Indexes the layout's sections by position, starting at 0; the index must stay below
            // the layout's section count.
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3
        {
            // ReportHeaderSection3 is at index 1 and ReportHeaderSection2 at index 2, so the digit
            // in a name says nothing about its position.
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
        public Section ReportHeaderSection4
        {
            // ReportHeaderSection4 takes index 5, so Section2 and every later section sit one
            // index higher than in the fixed-charge report.
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            // GroupHeaderSection1 comes before GroupHeaderSection3 here, the reverse of the number
            // order, and the two are matched to positions 7 and 8 only by index.
            get { return ReportDefinition.Sections[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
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
        public Section GroupFooterSection2
        {
            get { return ReportDefinition.Sections[11]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[12]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            // The report footer at index 13 sits before the page footer at index 14.
            get { return ReportDefinition.Sections[13]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            // Index 14 is the last section, so the layout needs at least 15 sections in this
            // order.
            get { return ReportDefinition.Sections[14]; }
        }

        /// <summary>
        /// Parameter fields are read by position from DataDefinition.ParameterFields; indexes 0 to
        /// 18 line up name for name with the fixed-charge report, so code that fills those can work
        /// with either layout by position.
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
            // Parameter_D1 is field 12, between SuppressWatermark and BillingCycle, in both
            // reports.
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
            get { return DataDefinition.ParameterFields[18]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            // Parameters from here on exist only in this layout; D2 at 19 is the first position
            // the fixed-charge report does not have.
            get { return DataDefinition.ParameterFields[19]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AllBranch
        {
            // AllBranch is field 20, after D2 and ahead of Location and Street.
            get { return DataDefinition.ParameterFields[20]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Location
        {
            get { return DataDefinition.ParameterFields[21]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Street
        {
            // Field 22 is the highest index used, so the layout must declare at least 23
            // parameters in this order.
            get { return DataDefinition.ParameterFields[22]; }
        }
    }

    /// <summary>
    /// The toolbox icon comes from the report.bmp resource in the assembly that contains
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedInstallationCurrentSummaryReport :
    System.ComponentModel.Component,
    ICachedReport
    {
        public CachedInstallationCurrentSummaryReport()
        {
        }

        /// <summary>
        /// Always reports the report as cacheable; writes are ignored unless a subclass overrides
        /// this virtual property.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Returns false, so database logon details are not shared between cached copies.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Uses the shared default timeout constant rather than a per-instance value; the setter
        /// discards assignments.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        /// <summary>
        /// Creates a fresh InstallationCurrentSummaryReport on every call, so callers never receive
        /// an instance that another call already holds.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            InstallationCurrentSummaryReport rpt = new InstallationCurrentSummaryReport();
            // Passes this component's Site, null when unsited, to the new report so both see the
            // same container services.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null instead of deriving a key from the request, so this class adds no custom
        /// cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
