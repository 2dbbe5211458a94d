/*
 * Wraps the 6-month installation consumption history layout, an embedded .rpt, in a typed
 * ReportClass, and pairs it with a component that produces new instances of it. Apart from the
 * resource names and the class that CreateReport builds, it uses the same section and parameter
 * positions as the 24-month class. Both layouts must therefore keep the same order of 18 sections
 * and 22 parameters for these properties to hold. The second class answers ICachedReport with
 * fixed cacheability, logon and timeout values.
 */
namespace Zentalia.Report.Reports.Customer
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    
    
    /// <summary>
    ///Summary description for InstallationConsumptionHistoryReport_6_Months.
    ///</summary>
    public class InstallationConsumptionHistoryReport_6_Months : ReportClass
    {
        
        /// <summary>
        /// Takes no arguments and sets no state. The layout is found through ResourceName and
        /// FullResourceName below.
        /// </summary>
        public InstallationConsumptionHistoryReport_6_Months()
        {
        }
        
        /// <summary>
        /// Returns the filename of this report.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                // The file name differs from the 24-month class only in its suffix. Pointing it at
                // the wrong .rpt would still load, but every positional accessor below would then
                // read that file's order.
                return "InstallationConsumptionHistoryReport_6_Months.rpt";
            }
            // Assignments are ignored, so the name read back is always the constant above.
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Gets value indicating whether this report should be generated in new report engine.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                // Always true; the setter that follows discards assignments, so the value cannot
                // be changed per instance.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Gets the FullName of this report.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                // Namespace plus file name. The namespace part must stay equal to this class's
                // namespace, and the file part equal to ResourceName, for the layout to be
                // located.
                return "Zentalia.Report.Reports.Customer.InstallationConsumptionHistoryReport_6_Months.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Index 0 is the first section in layout order. Every section property reads a
                // fixed position, so reordering sections in the .rpt silently changes what each
                // property returns, and a shorter list makes the higher indices throw. The
                // attributes keep these properties out of the property grid and out of designer
                // serialization.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get
            {
                // As in the 24-month class, ReportHeaderSection3, 2 and 1 map to indices 1, 2 and
                // 3; the names run backwards against the positions.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
        {
            get
            {
                // ReportHeaderSection5 is index 4, the last report-header position before the page
                // headers.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                // PageHeaderSection2 is index 5 and PageHeaderSection1 is index 6, again reversed
                // against the names.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // Section2 at index 7 separates the page headers from the group headers.
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                // Group headers fill indices 8 to 11 in the name order 2, 1, 3, 4, so
                // GroupHeaderSection1 is index 9, not 8.
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Section3 at index 12 sits between the last group header and the first group
                // footer.
                return this.ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get
            {
                // Group footers fill indices 13 to 15 in the name order 3, 2, 1.
                return this.ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[14];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[15];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Section4 is index 16, just before the page footer.
                return this.ReportDefinition.Sections[16];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get
            {
                // Index 17 is the last section position read. It needs at least 18 sections in
                // this .rpt.
                return this.ReportDefinition.Sections[17];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company
        {
            get
            {
                // Parameters are matched by position in DataDefinition.ParameterFields, not by
                // name. Setting a value through Parameter_Company fills the first parameter the
                // layout defines, whatever it is called there.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail
        {
            get
            {
                // The company block runs name, phone, email, address over indices 0 to 3.
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Branch
        {
            get
            {
                // The branch block mirrors the company block at indices 4 to 7 in the same field
                // order.
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
        {
            get
            {
                // Parameter_CompanyLatian keeps index 8, the same slot as in the 24-month class.
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
        {
            get
            {
                // ViewBy, SuppressHeader and SuppressWatermark follow at indices 9, 10 and 11.
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D1
        {
            get
            {
                // Parameter_D1 and Parameter_D2 are adjacent at indices 12 and 13.
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D2
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BillingCycle
        {
            get
            {
                // Indices 14 to 19 are BillingCycle, CustomerType, ConnectionType, Transformer,
                // Feeder and InstallationStatus, unchanged from the 24-month order.
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerType
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ConnectionType
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Transformer
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Feeder
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InstallationStatus
        {
            get
            {
                return this.DataDefinition.ParameterFields[19];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FromLastConsumption
        {
            get
            {
                // Parameter_FromLastConsumption at 20 and Parameter_ToLastConsumption at 21 are
                // adjacent, as in the 24-month class.
                return this.DataDefinition.ParameterFields[20];
            }
        }
        
        /// <summary>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ToLastConsumption
        {
            get
            {
                // Index 21 is the last parameter read. This .rpt must hold at least 22 parameters,
                // or this getter throws.
                return this.DataDefinition.ParameterFields[21];
            }
        }
    }
    
    /// <summary>
    /// A component that supplies InstallationConsumptionHistoryReport_6_Months through
    /// ICachedReport. It answers the cache members with fixed values and returns a fresh report
    /// from CreateReport. The toolbox icon is the report.bmp resource found beside ExportOptions.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedInstallationConsumptionHistoryReport_6_Months : System.ComponentModel.Component, ICachedReport
    {
        
        /// <summary>
        /// Takes no arguments and sets no state. Site comes from the Component base once this
        /// component is added to a container.
        /// </summary>
        public CachedInstallationConsumptionHistoryReport_6_Months()
        {
        }
        
        /// <summary>
        /// Gets a value indicating whether the report source is cacheable.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always reports the source as cacheable; assignments through the setter have no
                // effect.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the changes to the report necessitates dataset to be saved.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed at false on every read; the setter below drops assigned values.
                return false;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Gets a <see cref="TimeSpan"/> indicating how long to cache a report for.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                // Shares CachedReportConstants.DEFAULT_TIMEOUT with the 24-month class, so both
                // change together when that constant changes. Assignments here are discarded.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Create an instance of the ReportDocument object
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            // Each call builds its own report object; nothing is reused between calls.
            InstallationConsumptionHistoryReport_6_Months rpt = new InstallationConsumptionHistoryReport_6_Months();
            // The report takes over this component's Site, or null when the component has none, so
            // both live in the same container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Generates a unique report cache key associated with the RequestContext object.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // This method is used to generate a distinct identifier
            // in the event that the same report class is used in multiple
            // report sources.

            // Generate a cache key given the information in the 
            // RequestContext object. By default it just returns null, but
            // you can customize it to return a specific string such as the 
            // session id.
            object key = null;
            // ToString runs only for a non-null key. Because key is set to null just above, every
            // request gets a null result.
            return (key == null ? null : key.ToString());
        }
    }
}
