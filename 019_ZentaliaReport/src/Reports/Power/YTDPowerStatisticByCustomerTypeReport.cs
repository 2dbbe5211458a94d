/*
 * Wraps the Crystal Reports layout for year-to-date power statistics by customer type. Named
 * properties map to the sections and parameter fields of the embedded .rpt resource by fixed
 * position. The cached class creates new instances for the report cache and sets the caching
 * options. The parameter list has the same 15 names in the same order as the connection-type
 * report in this namespace. The section list is shorter, at 15 entries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;


namespace Zentalia.Report.Reports.Power
{
    /// <summary>
    /// Typed access to the year-to-date report; each section and parameter property resolves by
    /// position, so the .rpt and these indices must stay in step.
    /// </summary>
    public class YTDPowerStatisticByCustomerTypeReport : ReportClass
    {
        /// <summary>
        /// Empty; the base class finds the layout through ResourceName and FullResourceName.
        /// </summary>
        public YTDPowerStatisticByCustomerTypeReport()
        {
        }

        public override string ResourceName
        {
            // Short name of the embedded report file.
            get { return "YTDPowerStatisticByCustomerTypeReport.rpt";}
            // Assignments are ignored, so the name cannot be changed at runtime.
            set { }
        }

        public override bool NewGenerator
        {
            // Always true; the empty setter throws away any change.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Namespace-qualified name the embedded .rpt must carry; if the resource moves or is
            // renamed, this string has to change with it.
            get{ return "Zentalia.Report.Reports.Power.YTDPowerStatisticByCustomerTypeReport.rpt";}
            set { }
        }

        /// <summary>
        /// Both attributes hide the accessor from designers and from serialization, as on every
        /// accessor in this class.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // The first section, index 0, in definition order.
            get{ return this.ReportDefinition.Sections[0];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            // Report headers 3, 2, 1 and 5 fill indices 1 to 4; this layout has no
            // ReportHeaderSection7 and no page header section.
            get{ return this.ReportDefinition.Sections[1];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get{ return this.ReportDefinition.Sections[2];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get{ return this.ReportDefinition.Sections[3];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
        {
            get{ return this.ReportDefinition.Sections[4];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            // Section2 falls at index 5 here, not 7 as in the connection-type report, so index
            // values cannot be copied between the two classes.
            get{ return this.ReportDefinition.Sections[5];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            // Group headers 1, 2 and 4 take indices 6 to 8.
            get{ return this.ReportDefinition.Sections[6];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get{ return this.ReportDefinition.Sections[7];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get{ return this.ReportDefinition.Sections[8];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get{ return this.ReportDefinition.Sections[9];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            // Group footers run 2, 4, 1 over indices 10 to 12.
            get{ return this.ReportDefinition.Sections[10];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get{ return this.ReportDefinition.Sections[11];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get{ return this.ReportDefinition.Sections[12];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get{ return this.ReportDefinition.Sections[13];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            // Index 14 is the last of 15 section accessors; adding or removing a section in the
            // .rpt moves every later index.
            get{ return this.ReportDefinition.Sections[14];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company
        {
            // Parameters are read from DataDefinition.ParameterFields by position 0 to 14,
            // matching the order stored in the report file.
            get { return this.DataDefinition.ParameterFields[0]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone
        {
            get { return this.DataDefinition.ParameterFields[1]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail
        {
            get { return this.DataDefinition.ParameterFields[2]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress
        {
            get { return this.DataDefinition.ParameterFields[3]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Branch
        {
            // Branch name and contact parameters fill indices 4 to 7, after the four company ones.
            get { return this.DataDefinition.ParameterFields[4]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone
        {
            get { return this.DataDefinition.ParameterFields[5]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail
        {
            get { return this.DataDefinition.ParameterFields[6]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress
        {
            get { return this.DataDefinition.ParameterFields[7]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
        {
            get { return this.DataDefinition.ParameterFields[8]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
        {
            // ViewBy at index 9 comes just before the SuppressHeader and SuppressWatermark flags
            // at 10 and 11.
            get { return this.DataDefinition.ParameterFields[9]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader
        {
            get { return this.DataDefinition.ParameterFields[10]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark
        {
            get { return this.DataDefinition.ParameterFields[11]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D2
        {
            // D2 is index 12 and D1 is index 14, so the names do not match the order.
            get { return this.DataDefinition.ParameterFields[12]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AllBranch
        {
            get { return this.DataDefinition.ParameterFields[13]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D1
        {
            // Final parameter; there are 15 in all.
            get { return this.DataDefinition.ParameterFields[14]; }
        }
    }

    
    
    /// <summary>
    /// This is a CachedYTDPowerStatisticByCustomerTypeReport object. It includes APIs that are used for the 
    /// caching purposes.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedYTDPowerStatisticByCustomerTypeReport : System.ComponentModel.Component, ICachedReport
    {
        /// <summary>
        /// Component through which the report cache obtains this report.
        /// </summary>
        public  CachedYTDPowerStatisticByCustomerTypeReport()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Fixed at true, letting the cache keep this report; the setter does nothing.
            get{ return true;}
            set { }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Always false, so database logon information is not shared; any value set is ignored.
            get{ return false;}
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Returns the library's default timeout, and the setter leaves it unchanged.
            get{ return CachedReportConstants.DEFAULT_TIMEOUT;}
            set { }
        }


        public virtual ReportDocument CreateReport()
        {
            // A fresh report document is created on each call.
            YTDPowerStatisticByCustomerTypeReport rpt = new YTDPowerStatisticByCustomerTypeReport();
            // Gives the new report this component's Site so both share the same container.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Ignores the request and returns null, giving no customized cache key.
            string key = null;

            return key;
        }
    }
}
