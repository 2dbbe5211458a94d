/*
 * Wraps one Crystal Reports layout, the month-to-date power statistics grouped by connection type,
 * so callers can load it and reach its parts by name instead of by index. The report class loads
 * its layout from an embedded .rpt resource. It maps each section and each parameter field to a
 * property by a fixed position. The cached class builds fresh report instances for the report
 * cache and sets its caching options. A caller would create the report, either directly or through
 * the cached class's CreateReport, then fill the parameter fields before the report runs.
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
    /// Strongly typed view of the embedded month-to-date report; every accessor reads a position in
    /// the loaded definition, so the positions here must match the order inside the .rpt file.
    /// </summary>
    public class MTDPowerStatisticByConnectionTypeReport : ReportClass
    {
        /// <summary>
        /// Does no setup of its own; the base class finds the layout through the resource names
        /// overridden below.
        /// </summary>
        public MTDPowerStatisticByConnectionTypeReport()
        {
        }

        public override string ResourceName
        {
            // Short resource name of the report file; the base class works with it together with
            // FullResourceName.
            get { return "MTDPowerStatisticByConnectionTypeReport.rpt";}
            // The setter is empty, so any assignment is silently dropped and the getter keeps
            // returning the fixed name.
            set { }
        }

        public override bool NewGenerator
        {
            // Always true, and the empty setter discards any attempt to change it.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Must equal the namespace plus the file name under which the .rpt is embedded; moving
            // the file or renaming the namespace without changing this string stops the layout
            // from loading.
            get{ return "Zentalia.Report.Reports.Power.MTDPowerStatisticByConnectionTypeReport.rpt";}
            set { }
        }

        /// <summary>
        /// These attributes hide the accessor from the property grid and keep the designer from
        /// writing it out; the same pair guards every section and parameter accessor below.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Index 0 is the first section in the report definition; names such as Section1 say
            // nothing reliable about position, only the index counts.
            get{ return this.ReportDefinition.Sections[0];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            // Report header names run 3, 2, 1, 7, 5 across indices 1 to 5, so looking a header up
            // by its number instead of its index gets the wrong section.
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
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection7
        {
            get{ return this.ReportDefinition.Sections[4];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
        {
            get{ return this.ReportDefinition.Sections[5];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            // The page header sits at index 6, after all five report header sections.
            get{ return this.ReportDefinition.Sections[6];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get{ return this.ReportDefinition.Sections[7];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            // Group headers 1, 2 and 4 occupy indices 8 to 10 in that order.
            get{ return this.ReportDefinition.Sections[8];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get{ return this.ReportDefinition.Sections[9];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get{ return this.ReportDefinition.Sections[10];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get{ return this.ReportDefinition.Sections[11];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            // Group footers come in the order 2, 4, 1 at indices 12 to 14, unlike the 1, 2, 4
            // order of the headers.
            get{ return this.ReportDefinition.Sections[12];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get{ return this.ReportDefinition.Sections[13];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get{ return this.ReportDefinition.Sections[14];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get{ return this.ReportDefinition.Sections[15];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            // Index 16 is the last of the 17 section accessors; if a section is added or removed
            // in the .rpt, every index after that point shifts.
            get{ return this.ReportDefinition.Sections[16];}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company
        {
            // Parameter accessors read DataDefinition.ParameterFields by position 0 to 14; the
            // order is the one stored in the report, so reordering parameters in the .rpt needs
            // every index here redone.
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
            // The branch contact parameters follow the company ones, at indices 4 to 7.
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
            // The ViewBy parameter is index 9, and the two suppress flags take 10 and 11.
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
            // D2 sits at index 12 and D1 at 14, with AllBranch between them, so the numbers in the
            // names do not follow the positions.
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
            // Index 14 is the last of the 15 parameters.
            get { return this.DataDefinition.ParameterFields[14]; }
        }
    }

    
    
    /// <summary>
    /// This is a CachedMTDPowerStatisticByConnectionTypeReport object. It includes APIs that are used for the 
    /// caching purposes.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedMTDPowerStatisticByConnectionTypeReport : System.ComponentModel.Component, ICachedReport
    {
        /// <summary>
        /// Component that hands this report to the report cache.
        /// </summary>
        public  CachedMTDPowerStatisticByConnectionTypeReport()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Reports true, marking the report as one the cache may hold; the setter ignores any
            // value given.
            get{ return true;}
            set { }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Fixed at false, so database logon details are not shared; any value set is
            // discarded.
            get{ return false;}
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default cache timeout, and assignments to this property have no
            // effect.
            get{ return CachedReportConstants.DEFAULT_TIMEOUT;}
            set { }
        }


        public virtual ReportDocument CreateReport()
        {
            // A new report instance is built on every call, so callers never share one document.
            MTDPowerStatisticByConnectionTypeReport rpt = new MTDPowerStatisticByConnectionTypeReport();
            // Copies this component's Site so the report sits in the same container as the
            // component that created it.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is not read and null is returned, so no customized cache key is
            // supplied.
            string key = null;

            return key;
        }
    }
}
