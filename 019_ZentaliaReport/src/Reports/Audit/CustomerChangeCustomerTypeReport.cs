/*
 * Connects an embedded Crystal Reports layout to typed .NET properties and to a factory that can
 * hand out instances of it. CustomerChangeCustomerTypeReport derives from ReportClass and names
 * the .rpt resource to load. It then exposes each section and parameter field as a property that
 * reads a fixed position in the loaded definition. CachedCustomerChangeCustomerTypeReport
 * implements ICachedReport, so a viewer or designer can ask it for fresh report objects and for
 * fixed caching settings. Every positional accessor depends on the section and parameter order
 * stored in the .rpt, so the two must be kept in step when the layout is edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Zentalia.Report.Reports.Audit
{
    /// <summary>
    /// Holds no state of its own. Each property reads through ReportDefinition or DataDefinition,
    /// which the ReportClass base supplies from the loaded layout.
    /// </summary>
    public class CustomerChangeCustomerTypeReport : ReportClass
    {
        public CustomerChangeCustomerTypeReport()
        {
        }

        /// <summary>
        /// Short name of the embedded layout. Together with FullResourceName it must match the name
        /// the .rpt is actually embedded under.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CustomerChangeCustomerTypeReport.rpt";
            }
            // Assignments are discarded, so the name stays fixed whatever a caller or designer
            // writes.
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Reports true unconditionally. The empty setter means nothing outside can switch this
        /// flag.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Namespace-qualified resource name: Zentalia.Report.Reports.Audit plus
        /// CustomerChangeCustomerTypeReport.rpt. It must equal the manifest name of the embedded
        /// layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.Audit.CustomerChangeCustomerTypeReport.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Sections are reached by position, not by name, so this is entry 0 of
        /// ReportDefinition.Sections. The attributes hide it from the property grid and from
        /// designer serialization, because it only reflects the loaded layout.
        /// </summary>
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Index 1. The header names do not run in numeric order: indices 1 to 5 map to
        /// ReportHeaderSection4, 5, 2, 1 and 6, so go by the index, not the number in the name.
        /// </summary>
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection4
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection5
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection6
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Index 6. If a section is inserted or removed before this point in the .rpt, this and
        /// every later index shifts by one. The property would then quietly return the neighbouring
        /// section.
        /// </summary>
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            // Index 7. Indices 7 and 8 are the two group headers, while the single group footer
            // sits at 10.
            get
            {
                return ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            // Index 10 is the only group footer exposed. A further group added in the layout would
            // need its own property and would move every later index.
            get
            {
                return ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            // Index 13 is the highest section position read, so the layout needs at least 14
            // sections. There is no bounds check here, so a shorter collection fails when this is
            // read.
            get
            {
                return ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// Parameters are also matched by position, starting with entry 0 of
        /// DataDefinition.ParameterFields. Reordering them in the .rpt would make this property
        /// return a different field under the same name.
        /// </summary>
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Index 4 starts the branch group (4 to 7). It follows the same phone, email and address
        /// order as the company group at 0 to 3.
        /// </summary>
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Index 9. An insertion at or before this position in the layout shifts every later
        /// accessor, up to Parameter_Feeder at 18.
        /// </summary>
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader
        {
            get
            {
                return DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1
        {
            get
            {
                return DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BillingCycle
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ConnectionType
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerType
        {
            get
            {
                return DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Transformer
        {
            get
            {
                return DataDefinition.ParameterFields[17];
            }
        }
        
        /// <summary>
        /// Index 18 is the last parameter read, so the layout must declare at least 19 parameter
        /// fields in this order for every accessor to resolve.
        /// </summary>
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Feeder
        {
            get
            {
                return DataDefinition.ParameterFields[18];
            }
        }
    }

    /// <summary>
    /// Factory component that a host can hold instead of the report itself. It has no fields, and
    /// each value it reports is fixed in code.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCustomerChangeCustomerTypeReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedCustomerChangeCustomerTypeReport()
        {
        }
        
        /// <summary>
        /// Always true, and the setter ignores input, so the report is always offered as cacheable.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Always false. The empty setter stops shared database logon from being switched on.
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
                //Do nothing
            }
        }
        
        /// <summary>
        /// Returns the shared CachedReportConstants.DEFAULT_TIMEOUT. Assigning another span has no
        /// effect.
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
                //Do nothing
            }
        }
        
        /// <summary>
        /// Creates a new report on every call and keeps no reference to it, so any reuse is left to
        /// the caller's cache.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CustomerChangeCustomerTypeReport rpt = new CustomerChangeCustomerTypeReport();
            // Copying Site puts the new report in the same component container as this factory.
            // When this component is not sited, Site is null and the report stays unsited.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Always null, and request is never read, so no part of the request context contributes a
        /// customized key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
