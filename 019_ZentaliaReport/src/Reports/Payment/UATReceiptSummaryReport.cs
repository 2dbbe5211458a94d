/*
 * Exposes the UATReceiptSummaryReport layout as a typed Crystal Reports class and pairs it with an
 * ICachedReport factory, in the same pattern as ReceiptDetailByCounterSessionReportWithGroup. The
 * typed class maps ten sections and seventeen parameter fields to properties by position only,
 * reading through to the base class's definitions on each call. The cached component answers the
 * host's caching questions with fixed values and creates a fresh report sited like itself. Any
 * reordering of sections or parameters in the .rpt changes what each property returns without any
 * compile-time error.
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
    /// The class carries no state of its own. Each accessor indexes into the definition held by the
    /// base ReportClass.
    /// </summary>
    public class UATReceiptSummaryReport : ReportClass
    {
        /// <summary>
        /// Only the base constructor runs. The layout is identified by the resource-name
        /// properties, not by arguments.
        /// </summary>
        public UATReceiptSummaryReport() : base() { }

        /// <summary>
        /// Must equal the embedded .rpt file name, because the getter returns a constant.
        /// </summary>
        public override string ResourceName
        {
            get { return "UATReceiptSummaryReport.rpt"; }
            // Assignments are ignored without error, and the constant is read back.
            set { /* NOTE : Cannot set ResourceName on a Typed Report  */ }
        }

        /// <summary>
        /// Fixed to true. The setter discards changes.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { /* do nothing here */ }
        }

        /// <summary>
        /// Built from namespace, folder and file name of the embedded resource. Moving the .rpt or
        /// changing the root namespace requires updating this constant.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Zentalia.Report.Reports.Payment.UATReceiptSummaryReport.rpt"; }
            set { /* NOTE : Cannot set ResourceName on a Typed Report  */ }
        }

        #region Section properties
        /// <summary>
        /// Position decides the result: Section1 is entry 0 of ReportDefinition.Sections. The
        /// attributes hide these accessors from the property grid and from designer-written code.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        /// <summary>
        /// ReportHeaderSection3, 2, 1 and 5 occupy indexes 1 to 4 in that order. The number in a
        /// name gives neither position nor count, since there are four report header entries.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
        {
            get { return ReportDefinition.Sections[4]; }
        }

        /// <summary>
        /// Single page header at index 5. This layout exposes no group header or footer accessors,
        /// unlike the grouped receipt detail report.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get { return ReportDefinition.Sections[5]; }
        }

        /// <summary>
        /// Section2, Section3 and Section4 follow at indexes 6 to 8, between the page header and
        /// the page footer.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return ReportDefinition.Sections[6]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return ReportDefinition.Sections[7]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return ReportDefinition.Sections[8]; }
        }

        /// <summary>
        /// This is the last section, at index 9. The definition needs at least ten sections for
        /// every accessor to resolve.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get { return ReportDefinition.Sections[9]; }
        }

        #endregion

        #region Parameter Fields

        /// <summary>
        /// Indexes 0 to 13 carry the same parameter names, in the same order, as
        /// ReceiptDetailByCounterSessionReportWithGroup. For example, inserting a field at index 2
        /// would make Parameter_CompanyEmail return the new field and Parameter_CompanyAddress
        /// return the old email field.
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
        /// Branch name, phone, email and address at 4 to 7 mirror the company fields at 0 to 3.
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
        /// From index 14 the list diverges from the grouped receipt detail report. CustomerType,
        /// DEC_KH and DEC_US take the positions that hold Counter, PaymentMethod and RefType there.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerType
        {
            get { return DataDefinition.ParameterFields[14]; }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DEC_KH
        {
            get { return DataDefinition.ParameterFields[15]; }
        }

        /// <summary>
        /// This is the final parameter, at index 16, so seventeen parameter fields are expected in
        /// the definition.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DEC_US
        {
            get { return DataDefinition.ParameterFields[16]; }
        }

        #endregion
    }

    /// <summary>
    /// ICachedReport component for this report. The toolbox image comes from report.bmp, resolved
    /// relative to ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedUATReceiptSummaryReport : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// Nothing to initialise, because every cache setting is a constant.
        /// </summary>
        public CachedUATReceiptSummaryReport()
	    {
	    }

        /// <summary>
        /// True marks reports from this factory as cacheable, and the empty setter keeps it true.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        /// Fixed at false: database logon information is not offered for sharing, and assignments
        /// are dropped.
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
        /// Returns the library's default timeout constant, which the setter cannot change.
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
        /// Builds a new instance per call, so reports handed out never share one ReportDocument or
        /// its parameter values.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            UATReceiptSummaryReport rpt = new UATReceiptSummaryReport();
            // Passes on this component's Site, which is null when the component is not sited.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// The request is ignored and the result is always null, so no request-specific cache key
        /// is produced.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            return key;
        }
    }
}
