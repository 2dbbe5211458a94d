/*
 * Wraps a second embedded Crystal Reports layout in a typed ReportClass subclass and a matching
 * ICachedReport factory. CustomerChangeFixedChargeReport points the base class at its .rpt
 * resource and maps every section and parameter to a property that indexes the loaded definition.
 * CachedCustomerChangeFixedChargeReport builds those report objects on request and answers caching
 * questions with fixed values. The section and parameter positions are identical to those used by
 * CustomerChangeCustomerTypeReport, so a layout change that reorders one of these .rpt files must
 * be matched by its own accessors.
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
    /// Keeps no fields. All section and parameter properties read through ReportDefinition and
    /// DataDefinition, which come from the layout the base class loads.
    /// </summary>
    public class CustomerChangeFixedChargeReport : ReportClass
    {
        public CustomerChangeFixedChargeReport()
        {
        }

        /// <summary>
        /// Short resource name that the base class resolves the layout by. It has to match the
        /// embedded .rpt exactly.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CustomerChangeFixedChargeReport.rpt";
            }
            // Writes are ignored, leaving the name constant.
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Always true. The setter body is empty, so assigning false changes nothing.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Fully qualified manifest name, built from the namespace and the file name above. A
        /// renamed namespace or file needs this string updated too.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.Audit.CustomerChangeFixedChargeReport.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Entry 0 of ReportDefinition.Sections. Access is by position, and the hidden attributes
        /// keep this read-only view out of the property grid and generated designer code.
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
        /// Index 1. Names and positions diverge: ReportHeaderSection4, 5, 2, 1 and 6 occupy indices
        /// 1 through 5 in that order.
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
        /// Index 6. A section added or removed earlier in the layout shifts this and all later
        /// getters, so they silently point at the wrong section.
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
            // Index 7. It and index 8 are the group headers, and the one group footer is at index
            // 10.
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
            // Index 10 is the single group footer. A new group in the layout would need its own
            // property and would renumber the sections after it.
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
            // Index 13 is the last section read. The layout must therefore contain at least 14
            // sections, or reading this property fails.
            get
            {
                return ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// Parameter fields are taken by position from DataDefinition.ParameterFields, starting at
        /// 0. A reordered parameter in the .rpt would come back under the wrong property name.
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
        /// Index 4 opens the branch block (4 to 7). It repeats the company block's order at 0 to 3:
        /// name, phone, email, address.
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
        /// Index 9. Inserting a parameter at or before here moves every later accessor, through
        /// Parameter_Feeder at 18.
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
        /// Index 18 is the highest parameter read, so the layout needs at least 19 parameter fields
        /// in this exact order.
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
    /// Component factory for the report above. It stores nothing, and each property returns a
    /// constant.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCustomerChangeFixedChargeReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedCustomerChangeFixedChargeReport()
        {
        }
        
        /// <summary>
        /// Always true. The ignoring setter keeps the report permanently cacheable.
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
        /// Always false, and the setter cannot change it.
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
        /// Uses CachedReportConstants.DEFAULT_TIMEOUT. Values assigned here are dropped.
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
        /// Each call produces a brand-new report, and nothing is retained here, so caching is left
        /// entirely to the caller.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CustomerChangeFixedChargeReport rpt = new CustomerChangeFixedChargeReport();
            // Gives the new report this factory's Site so it sits in the same container. It
            // remains unsited if this component has no site.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Ignores request and always returns null, so the cache key carries nothing specific to
        /// the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
