/*
 * Exposes one embedded Crystal Reports layout as a typed report class and pairs it with a
 * cacheable factory for report-source hosts. ReceiptDetailByCounterSessionReportWithGroup derives
 * from ReportClass and names its .rpt resource. It maps twenty report sections and seventeen
 * parameter fields to properties purely by position in the loaded definition.
 * CachedReceiptDetailByCounterSessionReportWithGroup implements ICachedReport: fixed settings
 * answer the host's caching questions, and CreateReport builds a fresh typed report that carries
 * the component's Site. Every position-based getter depends on the .rpt keeping the same section
 * and parameter order, because reordering the layout silently shifts what each property returns.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;

namespace Zentalia.Report.Reports.Payment
{
    /// <summary>
    /// The class holds no fields of its own. Every property reads through to the ReportDefinition
    /// or DataDefinition of the base ReportClass on each call, so two instances never share state
    /// through this class.
    /// </summary>
    public class ReceiptDetailByCounterSessionReportWithGroup : ReportClass
    {
        /// <summary>
        /// Only the base constructor runs. The layout comes from the resource named by the
        /// properties below, not from any argument here.
        /// </summary>
        public ReceiptDetailByCounterSessionReportWithGroup() : base() { }

        /// <summary>
        /// Short name of the embedded layout. The getter returns a constant, so it must match the
        /// .rpt file's name exactly.
        /// </summary>
        public override string ResourceName
        {
            get { return "ReceiptDetailByCounterSessionReportWithGroup.rpt"; }
            // Assignments are accepted but discarded: code that sets this property gets no error
            // and reads back the same constant.
            set { /* NOTE : Cannot set ResourceName on a Typed Report  */ }
        }

        /// <summary>
        /// Always reports true. The setter below discards any assignment, so callers cannot switch
        /// this flag off per instance.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { /* do nothing here */ }
        }

        /// <summary>
        /// Namespace-qualified name of the embedded resource, made of namespace, folder path and
        /// file name. If the .rpt moves to another folder or the project's root namespace changes,
        /// this string must change with it.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Zentalia.Report.Reports.Payment.ReceiptDetailByCounterSessionReportWithGroup.rpt"; }
            set { /* NOTE : Cannot set ResourceName on a Typed Report  */ }
        }

        #region Section properties
        /// <summary>
        /// Browsable(false) and DesignerSerializationVisibility.Hidden keep these accessors out of
        /// the property grid and out of designer-written code. The index decides what is returned,
        /// not the name: Section1 is simply entry 0 of ReportDefinition.Sections.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        /// <summary>
        /// Names do not follow position here. ReportHeaderSection4 sits at index 1, ahead of 3, 6,
        /// 2, 1 and 5 at indexes 2 to 6. Use the index when matching a property to a section in the
        /// layout designer.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
        {
            get { return ReportDefinition.Sections[6]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get { return ReportDefinition.Sections[7]; }
        }

        /// <summary>
        /// The four group headers occupy indexes 8 to 11 in numeric name order.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections[8]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get { return ReportDefinition.Sections[9]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get { return ReportDefinition.Sections[10]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get { return ReportDefinition.Sections[11]; }
        }

        /// <summary>
        /// Section3 at index 12 sits between the last group header and the first group footer.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return ReportDefinition.Sections[12]; }
        }

        /// <summary>
        /// The footers at indexes 13 to 17 are named 3, 6, 1, 5 and 2, so a footer's number tells
        /// neither its position nor which header it pairs with. There are five footers against four
        /// headers.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get { return ReportDefinition.Sections[13]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection6
        {
            get { return ReportDefinition.Sections[14]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections[15]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5
        {
            get { return ReportDefinition.Sections[16]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get { return ReportDefinition.Sections[17]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return ReportDefinition.Sections[18]; }
        }

        /// <summary>
        /// This is the last section, at index 19. The layout must contain at least twenty sections
        /// for every accessor in this region to resolve.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get { return ReportDefinition.Sections[19]; }
        }

        #endregion

        #region Parameter Fields

        /// <summary>
        /// Parameter accessors return IParameterField by position in
        /// DataDefinition.ParameterFields, indexes 0 through 16. Inserting a parameter in the .rpt
        /// shifts every later accessor by one. For example, a new field at index 9 would be
        /// returned by Parameter_ViewBy, and Parameter_SuppressHeader would then return the old
        /// ViewBy field.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company
        {
            get { return DataDefinition.ParameterFields[0]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone
        {
            get { return DataDefinition.ParameterFields[1]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail
        {
            get { return DataDefinition.ParameterFields[2]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress
        {
            get { return DataDefinition.ParameterFields[3]; }
        }

        /// <summary>
        /// Indexes 4 to 7 repeat, for the branch, the company's name, phone, email and address at 0
        /// to 3, in the same order.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Branch
        {
            get { return DataDefinition.ParameterFields[4]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone
        {
            get { return DataDefinition.ParameterFields[5]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail
        {
            get { return DataDefinition.ParameterFields[6]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress
        {
            get { return DataDefinition.ParameterFields[7]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
        {
            get { return DataDefinition.ParameterFields[8]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
        {
            get { return DataDefinition.ParameterFields[9]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader
        {
            get { return DataDefinition.ParameterFields[10]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark
        {
            get { return DataDefinition.ParameterFields[11]; }
        }

        /// <summary>
        /// Parameter_D1 and Parameter_D2 sit at 12 and 13. UATReceiptSummaryReport carries the same
        /// two names at the same two positions.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D1
        {
            get { return DataDefinition.ParameterFields[12]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D2
        {
            get { return DataDefinition.ParameterFields[13]; }
        }

        /// <summary>
        /// Indexes 14 to 16 are where this report's parameter list departs from
        /// UATReceiptSummaryReport, which puts other fields at those positions.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Counter
        {
            get { return DataDefinition.ParameterFields[14]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PaymentMethod
        {
            get { return DataDefinition.ParameterFields[15]; }
        }

        /// <summary>
        /// This is the final parameter, at index 16. The definition must hold seventeen parameter
        /// fields for all these getters to resolve.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RefType
        {
            get { return DataDefinition.ParameterFields[16]; }
        }

        #endregion
    }

    /// <summary>
    /// Component that lets a report-source host obtain this report through ICachedReport. The
    /// ToolboxBitmap attribute points the designer toolbox at a report.bmp image resolved relative
    /// to the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedReceiptDetailByCounterSessionReportWithGroup : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// Parameterless so a host or designer can create the component. Nothing is initialised,
        /// because every setting below is a constant.
        /// </summary>
        public CachedReceiptDetailByCounterSessionReportWithGroup()
	    {
	    }

        /// <summary>
        /// Returns true, marking reports from this factory as eligible for the host's cache.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // Empty setter: assigning false still leaves IsCacheable true.
            set
            {
            }
        }

        /// <summary>
        /// Returns false, so this source does not ask to share database logon information.
        /// Assignments are ignored.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        /// Uses the library's default cache timeout constant rather than a per-report value. The
        /// setter cannot change it.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each call returns a new, separate typed report, so reports handed out never share one
        /// ReportDocument or its parameter values.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ReceiptDetailByCounterSessionReportWithGroup rpt = new ReceiptDetailByCounterSessionReportWithGroup();
            // Copying Site places the new report in the same container context as this component.
            // A component that is not sited passes null.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Ignores the request and always returns null, so no cache key is derived from anything in
        /// RequestContext.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            return key;
        }
    }
}
