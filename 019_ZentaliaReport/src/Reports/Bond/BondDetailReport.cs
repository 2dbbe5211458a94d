/*
 * Wraps a Crystal Reports layout embedded as BondDetailReport.rpt in a typed report class. It
 * pairs that class with a caching component that creates instances of it on demand.
 * BondDetailReport inherits loading and rendering from ReportClass and adds read-only properties
 * that look up fifteen sections and sixteen parameter fields by fixed position in the loaded
 * definition. CachedBondDetailReport implements ICachedReport with fixed settings, and its
 * CreateReport builds a new BondDetailReport that shares the component's Site. The positional
 * accessors stay correct only while the .rpt file keeps its section and parameter order.
 */
using System;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
namespace Zentalia.Report.Reports.Bond
{
    /// <summary>
    /// Typed report over the embedded layout named below. Each accessor reads the definition when
    /// it is called rather than holding its own state.
    /// </summary>
    public class BondDetailReport : ReportClass
    {
        /// <summary>
        /// Empty; the layout is found by the base class through the resource name properties.
        /// </summary>
        public BondDetailReport()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "BondDetailReport.rpt";
            }
            // The empty setter means assignments have no effect and the getter keeps returning the
            // fixed file name.
            set
            {
            }
        }
        /// <summary>
        /// Always returns true, because the setter drops its value.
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
        /// Namespace-qualified name that the base class uses to find the embedded layout. It must
        /// be updated if the .rpt file moves or the namespace changes.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.Bond.BondDetailReport.rpt";
            }
            set
            {
            }
        }
        /// <summary>
        /// The attributes hide each accessor from the property grid and from designer
        /// serialization. Lookups are positional, starting with index 0 for Section1.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        /// <summary>
        /// The header names count down as the index rises: ReportHeaderSection3 is 1,
        /// ReportHeaderSection2 is 2 and ReportHeaderSection1 is 3.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        /// <summary>
        /// The page header is index 4, followed by Section2 at index 5.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        /// <summary>
        /// Group headers take indexes 6, 7 and 8 for groups 1, 2 and 4.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection4
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }
        /// <summary>
        /// Index 9 sits between the group headers and the group footers.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }
        /// <summary>
        /// Footers at indexes 10 to 12 run 2, 4, 1, the reverse of the group numbering. For
        /// example, GroupFooterSection4 is Sections[11], not Sections[7].
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection4
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }
        /// <summary>
        /// Section4 is index 13, just after the last group footer.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[13];
            }
        }
        /// <summary>
        /// Index 14 is the last section reached here. Sections added to the layout beyond it have
        /// no typed accessor.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[14];
            }
        }
        /// <summary>
        /// Parameter fields are read by position from 0 to 15, so this order must match the layout.
        /// Adding a parameter ahead of Parameter_Company would move every accessor onto its
        /// neighbour's field.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        /// <summary>
        /// Indexes 4 to 7 hold the branch fields, after the four company fields at 0 to 3.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        /// <summary>
        /// Parameter_ViewBy is index 9, after Parameter_CompanyLatian at 8.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader
        {
            get
            {
                return DataDefinition.ParameterFields[10];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }
        /// <summary>
        /// Parameter_D1 is index 12 and Parameter_D2 is index 13.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1
        {
            get
            {
                return DataDefinition.ParameterFields[12];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ConnectionType
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }
        /// <summary>
        /// Index 15 is the last parameter index used, so the layout needs sixteen or more parameter
        /// fields for all accessors to resolve.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerType
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
    }

    /// <summary>
    /// Caching component for BondDetailReport. It uses report.bmp from the assembly of
    /// ExportOptions as its toolbox icon.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBondDetailReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedBondDetailReport()
        {
        }
        /// <summary>
        /// Always reports true, and assigned values are ignored, so the report is declared
        /// cacheable.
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
        /// Always reports false, with assignments ignored, so database logon info is not shared
        /// across cached reports.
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
        /// Returns the common default timeout constant; the setter discards its value.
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
            {
            }
        }
        /// <summary>
        /// Creates a new BondDetailReport on each call and copies this component's Site onto it.
        /// The component keeps no reference to the result.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            BondDetailReport rpt = new BondDetailReport();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Always returns null, giving no customized cache key. The request is not inspected.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
