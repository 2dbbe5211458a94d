/*
 * Wraps the 24-month installation consumption history layout, an embedded .rpt, in a typed Crystal
 * Reports ReportClass, and pairs it with a component that hands out new instances of that report.
 * The report class fixes which resource it loads. It then exposes 18 sections and 22 parameter
 * fields as properties that read the engine's collections by position, so each property only holds
 * while the .rpt keeps that order. The second class answers the ICachedReport members with fixed
 * values and builds a fresh report object each time CreateReport is called.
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
    ///Summary description for InstallationConsumptionHistoryReport_24_Months.
    ///</summary>
    public class InstallationConsumptionHistoryReport_24_Months : ReportClass
    {
        
        /// <summary>
        /// Takes no arguments and sets no state. What the report shows comes from the .rpt named by
        /// the resource properties below, which the ReportClass base reads.
        /// </summary>
        public InstallationConsumptionHistoryReport_24_Months()
        {
        }
        
        /// <summary>
        /// Returns the filename of this report.
        /// </summary>
        public override string ResourceName
        {
            // Bare file name of the layout, kept in step with FullResourceName below. The value is
            // a constant, so every instance points at the same .rpt.
            get
            {
                return "InstallationConsumptionHistoryReport_24_Months.rpt";
            }
            // Assignments are discarded, so reading ResourceName after setting it still returns
            // the constant above, and the layout cannot be redirected at run time through this
            // property.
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
            // Answers true on every read, and the empty setter below keeps it that way. Callers
            // cannot switch this report off the generation path that the flag selects.
            get
            {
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
            // Namespace-qualified form of the file name. The prefix matches this class's
            // namespace, and the ending must match ResourceName. If the class or the .rpt is moved
            // to another namespace or folder, this string has to change with it or the layout will
            // not be found.
            get
            {
                return "Zentalia.Report.Reports.Customer.InstallationConsumptionHistoryReport_24_Months.rpt";
            }
            // Ignores any assigned value, like the other setters here, so the full resource name
            // stays fixed.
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
            // Sections are read by position, not by name: index 0 is the first section in the
            // layout's order. If sections are inserted, removed or reordered in the .rpt, this and
            // every accessor below returns a different section, or throws once the index passes
            // the end. The attributes hide the property from the property grid and keep it out of
            // designer serialization.
            get
            {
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
                // The numbers in the names do not follow the index order. ReportHeaderSection3 is
                // index 1, ReportHeaderSection2 is index 2 and ReportHeaderSection1 is index 3, so
                // match a property to the layout by its index, not by its name.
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
                // ReportHeaderSection5 sits at index 4, straight after ReportHeaderSection1 at
                // index 3. It is the last report-header property before the page headers begin.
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
                // The page headers also run in reverse order: PageHeaderSection2 is index 5 and
                // PageHeaderSection1 is index 6.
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
                // Section2 at index 7 lies between the page headers and the group headers in the
                // layout order.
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
                // The group headers occupy indices 8 to 11 in the name order 2, 1, 3, 4. Code that
                // formats a given grouping level must use the index, not the number in the name.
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
                // Section3 at index 12 lies after the last group header (index 11) and before the
                // first group footer (index 13).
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
                // The group footers occupy indices 13 to 15 in the name order 3, 2, 1.
                // GroupFooterSection3 comes first even though GroupHeaderSection3 is the third
                // header.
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
                // Section4 at index 16 follows the group footers and comes before the page footer
                // at index 17.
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
                // Index 17 is the highest section index read here. A layout with fewer than 18
                // sections makes this getter throw, while extra sections beyond index 17 are
                // simply not exposed.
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
                // Parameters, like sections, are read by position in
                // DataDefinition.ParameterFields. A value set through Parameter_Company lands on
                // whatever parameter is first in the .rpt, so the 22 accessors (indices 0 to 21)
                // only stay correct while the layout keeps its parameter order.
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
                // Indices 0 to 3 hold the company block in the order name, phone, email, address.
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
                // Indices 4 to 7 repeat that block for the branch, in the same order: name at 4,
                // phone at 5, email at 6, address at 7.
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
                // Parameter_CompanyLatian reads index 8, the slot directly after the branch block.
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
                // Indices 9 to 11 are ViewBy, SuppressHeader and SuppressWatermark, in that order.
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
                // Parameter_D1 and Parameter_D2 are consecutive, at indices 12 and 13.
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
                // Feeder and InstallationStatus, in that order.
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
                // Parameter_FromLastConsumption at index 20 and Parameter_ToLastConsumption at
                // index 21 are adjacent.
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
                // Index 21 is the highest parameter index read here. The layout must define at
                // least 22 parameters, or this getter throws.
                return this.DataDefinition.ParameterFields[21];
            }
        }
    }
    
    /// <summary>
    /// A component that supplies InstallationConsumptionHistoryReport_24_Months through
    /// ICachedReport. Its settings are fixed, and CreateReport returns a new report object on each
    /// call. Its toolbox icon is the report.bmp resource looked up beside the ExportOptions type.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedInstallationConsumptionHistoryReport_24_Months : System.ComponentModel.Component, ICachedReport
    {
        
        /// <summary>
        /// Takes no arguments and sets no state. Site comes from the Component base when this
        /// component is placed in a container, and CreateReport copies whatever Site holds at call
        /// time.
        /// </summary>
        public CachedInstallationConsumptionHistoryReport_24_Months()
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
                // Reports the source as cacheable on every read. The setter below discards
                // assignments, so this answer cannot be turned off per instance.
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
                // Always false, and the empty setter keeps it false whatever a caller assigns.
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
                // The timeout comes from the shared CachedReportConstants.DEFAULT_TIMEOUT rather
                // than a value local to this class. Changing that constant changes it for every
                // class that returns it, and assignments here are dropped.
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
            // A new report object is built on every call, so two calls never return the same
            // instance.
            InstallationConsumptionHistoryReport_24_Months rpt = new InstallationConsumptionHistoryReport_24_Months();
            // Copies this component's Site onto the report so both belong to the same container.
            // When this component is not sited, the copied value is null.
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
            // The null check means ToString is only called on a non-null key. With key left at
            // null, the method returns null for every request.
            return (key == null ? null : key.ToString());
        }
    }
}
