/*
 * Wraps an embedded Crystal Reports layout for a consolidated cash-collection report and exposes
 * its 15 sections and 15 parameter fields as typed properties. ConsolidateCashCollectionReport
 * finds its .rpt through the resource-name overrides. Each property then reads the inherited
 * ReportDefinition.Sections or DataDefinition.ParameterFields collection by a fixed position, so
 * the positions must follow the order stored in the layout. CachedConsolidateCashCollectionReport
 * implements ICachedReport so a Crystal report cache can ask it for cache settings and for new
 * report instances through CreateReport. Its settings are constants whose setters discard
 * assignments.
 */
namespace Zentalia.Report.Reports.Consolidate
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;


    /// <summary>
    /// Holds no state of its own. Every property below is a pass-through to the base class's report
    /// and data definitions, so each read returns the live object owned by the loaded report.
    /// </summary>
    public class ConsolidateCashCollectionReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {

        public ConsolidateCashCollectionReport() { }

        /// <summary>
        /// The short file name of the embedded layout. The empty setter drops any assigned value,
        /// so the name cannot be changed at run time.
        /// </summary>
        public override string ResourceName { get => "ConsolidateCashCollectionReport.rpt"; set { } }

        /// <summary>
        /// Fixed to true. Assignments are ignored like the resource names.
        /// </summary>
        public override bool NewGenerator { get => true; set { } }

        /// <summary>
        /// Namespace-qualified manifest name of the embedded .rpt. It has to equal the name the
        /// build gives the resource, and that name follows the project namespace and folder path.
        /// Moving or renaming the file without updating this string leaves the report pointing at a
        /// name that no longer exists.
        /// </summary>
        public override string FullResourceName { get => "Zentalia.Report.Reports.Consolidate.ConsolidateCashCollectionReport.rpt"; set { } }

        /// <summary>
        /// Browsable(false) and Hidden keep these accessors out of the property grid and out of
        /// designer-serialized code. Sections are taken by position, not by name, so index 0 is
        /// whatever section comes first in the .rpt; reordering sections in the layout silently
        /// remaps every property below.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        /// <summary>
        /// The report header names run 4, 3, 6, 2, 1 across indexes 1 to 5. The index follows the
        /// layout order, not the number in the name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// Page headers also appear in reverse name order: PageHeaderSection2 at index 6,
        /// PageHeaderSection1 at index 7.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }

        /// <summary>
        /// GroupHeaderSection2 (index 8) comes before GroupHeaderSection1 (index 9), while the
        /// footers at 11 and 12 run 1 then 2. Go by the index when picking a section to hide or
        /// format.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }

        /// <summary>
        /// Section3 sits at index 10, between the last group header and the first group footer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[13];
            }
        }

        /// <summary>
        /// Index 14 is the highest section position used, so the layout must contain at least 15
        /// sections for every getter to resolve.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[14];
            }
        }

        /// <summary>
        /// Parameters are positional too: index 0 is the first parameter in the report's parameter
        /// list. Company details occupy 0–3 and branch details 4–7, in the order name, phone,
        /// email, address.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }

        /// <summary>
        /// Index 8, taken as named.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }

        /// <summary>
        /// ViewBy, SuppressHeader and SuppressWatermark follow at indexes 9, 10 and 11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader
        {
            get
            {
                return DataDefinition.ParameterFields[10];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }

        /// <summary>
        /// D1 is index 12 and D2 index 13. In the daily general ledger report D2 is at 14, because
        /// Parameter_Ledger takes 13 there.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1
        {
            get
            {
                return DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }

        /// <summary>
        /// Index 14 is the last parameter, so the layout must define at least 15 parameter fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SelectedCompany
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }
    }

    /// <summary>
    /// ToolboxBitmap gives the designer toolbox the "report.bmp" image found alongside the
    /// ExportOptions type. Implementing ICachedReport lets a Crystal cache query this component for
    /// settings and new reports instead of constructing the report class directly.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedConsolidateCashCollectionReport : System.ComponentModel.Component, ICachedReport
    {

        public CachedConsolidateCashCollectionReport() { }

        /// <summary>
        /// Always true; assignments are discarded.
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
            { }
        }

        /// <summary>
        /// Always false, with the setter ignored, so database logon info is not shared through the
        /// cache for this report.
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
            { }
        }

        /// <summary>
        /// Every instance returns the shared CachedReportConstants.DEFAULT_TIMEOUT. A per-report
        /// timeout cannot be set here, because the setter does nothing.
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
            { }
        }

        /// <summary>
        /// Builds a fresh report on each call and hands it this component's Site. A component
        /// placed in a designer container therefore passes its services on. An unsited component
        /// has a null Site, and the report ends up unsited too.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ConsolidateCashCollectionReport report = new ConsolidateCashCollectionReport();

            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Ignores the request and returns null, so no request-specific cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key;

            key = null;

            return key;
        }
    }
}
