/*
 * Binds an embedded Crystal Reports layout to two classes. The first is a strongly typed report
 * that finds its .rpt resource and exposes the layout's sections and parameter fields by position.
 * The second is a component that builds fresh instances of that report for a report cache. The
 * report class does no data work itself: every accessor reads ReportDefinition or DataDefinition
 * of the loaded layout, so each index below must match the order stored in the .rpt file.
 * CreateReport on the cached wrapper is the only place here that constructs the report, and it
 * copies the wrapper's Site onto it. Properties with empty setters accept assignments but keep
 * their fixed values.
 */
namespace Zentalia.Report.Reports.Payment
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing.Design;
    
    
    /// <summary>
    /// ReportClass uses the resource names returned below to find the layout, so the constructor
    /// needs no body and the class holds no fields of its own.
    /// </summary>
    public class UATReceiptDetailReport : ReportClass
    {
        
        public UATReceiptDetailReport()
        {
        }
        
        /// <summary>
        /// Short file name of the embedded layout. The setter discards its value, so the name
        /// cannot be redirected at run time. Renaming the .rpt means changing this string and
        /// FullResourceName together.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "UATReceiptDetailReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Fixed at true. The empty setter means any assignment, from ReportClass or a caller,
        /// leaves it unchanged.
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
        /// Manifest resource name: namespace and folder path followed by the file name. If the .rpt
        /// moves to another folder or the assembly's root namespace changes, this string must
        /// change with it or the layout cannot be located.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.Payment.UATReceiptDetailReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each section accessor reads ReportDefinition.Sections by position, from 0 to 12 here, so
        /// the layout must hold at least 13 sections in this order. Browsable(false) keeps the
        /// accessor out of the property grid, and Hidden stops the designer from serializing it
        /// into generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// The number in a section's name does not give its position. ReportHeaderSection3 is index
        /// 1, ahead of ReportHeaderSection2 at 2 and ReportHeaderSection1 at 3, and
        /// ReportHeaderSection5 follows them at 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// The page header is index 5, after Section1 and the four named report headers and before
        /// Section2 at 6.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// GroupHeaderSection2 sits at index 7, before GroupHeaderSection1 at 8. Only one group
        /// footer is exposed, GroupFooterSection1 at 10, after Section3 at 9.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// Last section, index 12. Adding or removing a section in the layout shifts positions, and
        /// every accessor after that point would then return a different section unless renumbered.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// Parameter accessors read DataDefinition.ParameterFields by position, 0 to 18 here, and
        /// return the field object rather than its current value. Nothing here looks a field up by
        /// name, so reordering parameters in the .rpt would make each name point at a different
        /// field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Branch fields occupy 4 through 7 in the same phone, email, address order as the company
        /// block at 0 through 3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Branch
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Parameter_CompanyLatian is index 8, between the branch block and the ViewBy and
        /// suppression fields at 9 to 11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D1
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D2
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        /// <summary>
        /// The first 14 parameters, 0 to 13, have the same names and positions as those of
        /// __ReceiptTotalCancelByCounterByPaymentMethodReport. BillingCycle and the four fields
        /// after it, 14 to 18, exist only in this report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BillingCycle
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ConnectionType
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerType
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Transformer
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Feeder
        {
            get
            {
                // Final parameter, index 18, giving 19 parameter fields in total.
                return this.DataDefinition.ParameterFields[18];
            }
        }
    }
    /// <summary>
    /// Component shown in the designer toolbox with the report.bmp icon taken from the assembly
    /// that defines ExportOptions. It implements ICachedReport so a cache can obtain
    /// UATReceiptDetailReport instances and read its caching settings from here.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedUATReceiptDetailReport : System.ComponentModel.Component, ICachedReport
    {
        
        public CachedUATReceiptDetailReport()
        {
        }
        
        /// <summary>
        /// Always reports the document as cacheable. The empty setter ignores assignments.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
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
        /// Fixed at false. As with the other flags on this wrapper, the setter cannot change it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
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
        /// The timeout is the shared CachedReportConstants.DEFAULT_TIMEOUT rather than a per-report
        /// value, so this report gets the same cache lifetime as any other wrapper reading that
        /// constant.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        /// Builds a new document on every call and copies this component's Site onto it, so the
        /// report is sited in the same container as the wrapper. When Site is null, the report is
        /// left unsited.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            UATReceiptDetailReport rpt = new UATReceiptDetailReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null in place of a custom key. The request argument is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
