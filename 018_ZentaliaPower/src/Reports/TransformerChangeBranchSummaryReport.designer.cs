using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Power.Reports
{
    public class TransformerChangeBranchSummaryReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public TransformerChangeBranchSummaryReport() {}

        public override string ResourceName {
            get { return "TransformerChangeBranchSummaryReport.rpt"; }
            set {}
        }

        public override bool NewGenerator {
            get { return true; }
            set {}
        }
        
        public override string FullResourceName {
            get { return "Zentalia.Power.Reports.TransformerChangeBranchSummaryReport.rpt"; }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4 {
            get {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3 {
            get {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6 {
            get {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5 {
            get {
                return ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get {
                return ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2 {
            get {
                return ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Company {
            get {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone {
            get {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail {
            get {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress {
            get {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Branch {
            get {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_BranchPhone {
            get {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_BranchEmail {
            get {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_BranchAddress {
            get {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian {
            get {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_ViewBy {
            get {
                return DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader {
            get {
                return DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark {
            get {
                return DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_D1 {
            get {
                return DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_D2 {
            get {
                return DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_AccountDivision {
            get {
                return DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_ConnectionType {
            get {
                return DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_CustomerType {
            get {
                return DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Transformer {
            get {
                return DataDefinition.ParameterFields[17];
            }
        }
    }
    
    [ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedTransformerChangeBranchSummaryReport : System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedTransformerChangeBranchSummaryReport()
        {}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get { return true; }
            set {}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get { return false; }
            set {}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get { return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
            set {}
        }
        
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            TransformerChangeBranchSummaryReport rpt = new TransformerChangeBranchSummaryReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
