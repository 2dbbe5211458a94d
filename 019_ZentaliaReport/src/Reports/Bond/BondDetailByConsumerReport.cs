/*
 * Wraps a Crystal Reports layout embedded as BondDetailByConsumerReport.rpt in a typed report
 * class. It pairs that class with a component that hands out new instances of it for report
 * caching. BondDetailByConsumerReport gets loading and rendering from ReportClass and adds
 * read-only properties that reach into the loaded definition by fixed position: fifteen sections
 * and sixteen parameter fields. CachedBondDetailByConsumerReport implements ICachedReport, returns
 * fixed cache settings and builds a fresh BondDetailByConsumerReport in CreateReport. Every
 * positional accessor relies on the .rpt file keeping the same section and parameter order, so the
 * layout and this code have to change together.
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
    /// Typed report over the embedded layout named below. Its accessors return objects read from
    /// ReportDefinition and DataDefinition at the moment they are called, so they only work once
    /// the base class has a definition loaded.
    /// </summary>
    public class BondDetailByConsumerReport : ReportClass
    {
        /// <summary>
        /// Does no work itself; the base class finds the layout through ResourceName and
        /// FullResourceName.
        /// </summary>
        public BondDetailByConsumerReport()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "BondDetailByConsumerReport.rpt";
            }
            // The setter is empty, so an assigned name is discarded and the getter keeps returning
            // the fixed file name.
            set
            {
            }
        }
        /// <summary>
        /// Returns true whatever is assigned, because the setter below ignores its value.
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
        /// Namespace-qualified name of the embedded layout that the base class looks up. Moving the
        /// .rpt file or changing the namespace means this string has to change with it.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.Bond.BondDetailByConsumerReport.rpt";
            }
            set
            {
            }
        }
        /// <summary>
        /// Both attributes keep these accessors out of the property grid and out of
        /// designer-serialized code. Sections are read by index, so index 0 must stay the first
        /// section in the .rpt file.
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
        /// Names do not follow index order: ReportHeaderSection3 is index 1, ReportHeaderSection2
        /// is index 2 and ReportHeaderSection1 is index 3.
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
        /// The page header is index 4. Section2 at index 5 comes between it and the first group
        /// header.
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
        /// Group headers take indexes 6 to 8 in the order 1, 2, 4.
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
        /// Index 9 lies between the last group header and the first group footer.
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
        /// Footers at indexes 10 to 12 run 2, 4, 1, which is not the 1, 2, 4 order of the headers.
        /// For example, GroupFooterSection1 is Sections[12], not Sections[10].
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
        /// Section4 is index 13, after all group footers.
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
        /// Index 14 is the highest section index this class reaches. Sections added to the layout
        /// after it have no typed accessor.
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
        /// Parameter accessors index DataDefinition.ParameterFields from 0 to 15 in the order
        /// listed here. Inserting or reordering a parameter in the layout shifts every later index:
        /// a new field at 0 would make Parameter_Company return the field that
        /// Parameter_CompanyPhone returns now.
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
        /// <summary>
        /// Indexes 4 to 7 hold the branch fields and index 8 holds Parameter_CompanyLatian.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }
        /// <summary>
        /// Parameter_SuppressHeader and Parameter_SuppressWatermark are indexes 10 and 11.
        /// </summary>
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
        /// Parameter_D1 and Parameter_D2 are indexes 12 and 13.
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
        /// Index 15 is the highest parameter index used, so the layout needs at least sixteen
        /// parameter fields for every accessor to resolve.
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
    /// Component that supplies this report to caching callers through ICachedReport. The toolbox
    /// icon is report.bmp, taken from the assembly that holds ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBondDetailByConsumerReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedBondDetailByConsumerReport()
        {
        }
        /// <summary>
        /// Always true, with the setter ignored, so instances of this report are marked as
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
        /// Always false, with an ignored setter, so the cache is told not to share database logon
        /// info.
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
        /// Returns the shared default timeout constant; any assigned value is discarded.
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
        /// Builds a new report on every call and gives it this component's Site, placing it in the
        /// same container. Nothing here keeps a reference to the returned document.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            BondDetailByConsumerReport rpt = new BondDetailByConsumerReport();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns null, so no custom cache key is supplied. The request argument is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
