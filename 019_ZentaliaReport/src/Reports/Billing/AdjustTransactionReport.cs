/*
 * Binds a Crystal Reports layout embedded as AdjustTransactionReport.rpt to a strongly typed
 * report class and wraps it in a cacheable component. AdjustTransactionReport derives from
 * ReportClass and names the embedded resource to load. It exposes each layout section and
 * parameter field as a property that reads the loaded definition by position.
 * CachedAdjustTransactionReport implements ICachedReport, so a report host can ask it for fixed
 * cache settings and, through CreateReport, for a fresh AdjustTransactionReport carrying the
 * component's Site. Every positional accessor depends on the order of sections and parameters
 * inside the .rpt file, so the layout and these indexes must change together.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.Drawing;

namespace Zentalia.Report.Reports.Billing
{
	/// <summary>
	/// Strongly typed wrapper over the embedded layout. The section and parameter properties below
	/// hold no data of their own; each one reads ReportDefinition or DataDefinition, which come
	/// from the loaded .rpt resource.
	/// </summary>
	public class AdjustTransactionReport : ReportClass
	{
		/// <summary>
		/// Empty constructor: no layout is read here, and all setup is left to the ReportClass base
		/// and the resource names below.
		/// </summary>
		public AdjustTransactionReport()
		{
		}

		/// <summary>
		/// Short resource name of the layout. The setter is empty, so assigning a different name
		/// has no effect and the report always points at this file.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "AdjustTransactionReport.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Overrides the base flag with a constant true; the empty setter means callers cannot turn
		/// it off.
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
		/// Namespace-qualified manifest resource name of the .rpt. It must match the name under
		/// which the layout is embedded in this assembly, or the layout cannot be found; moving or
		/// renaming the .rpt means updating this string and ResourceName together.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Billing.AdjustTransactionReport.rpt";
			}
			set
			{
			}
		}

        /// <summary>
        /// Section accessors index ReportDefinition.Sections by position 0 to 16. The property
        /// names do not follow that order (ReportHeaderSection4 is index 1, ReportHeaderSection3 is
        /// index 2), so go by the index, not by the number in the name. Browsable(false) and Hidden
        /// keep these properties out of the property grid and out of designer-generated code.
        /// </summary>
        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section Section1
        {
            get
            {
                // Index 0 is the first section of the layout. Nothing here checks the section
                // count, so a mismatch with the layout shows up only when the property is read.
                return ReportDefinition.Sections[0];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section ReportHeaderSection4
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section ReportHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section ReportHeaderSection5
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section ReportHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section ReportHeaderSection6
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section GroupHeaderSection3
        {
            get
            {
                // Group headers run 3, 2, 1 at indexes 8 to 10, and the matching footers run 1, 2,
                // 3 at indexes 12 to 14, with Section3 between them at index 11.
                return ReportDefinition.Sections[8];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[13];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section GroupFooterSection3
        {
            get
            {
                return ReportDefinition.Sections[14];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[15];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section PageFooterSection2
        {
            get
            {
                // Index 16 is the last section exposed, giving 17 in all. Inserting a section into
                // the layout before any of these shifts every later index and silently retargets
                // the properties.
                return ReportDefinition.Sections[16];
            }
        }

        /// <summary>
        /// Parameter accessors read DataDefinition.ParameterFields by position 0 to 19. Code that
        /// sets report parameters through these properties relies on the .rpt keeping its
        /// parameters in exactly this order.
        /// </summary>
        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_Company
        {
            get
            {
                // Indexes 0 to 7 hold Company, CompanyPhone, CompanyEmail and CompanyAddress,
                // followed by the same four fields for Branch.
                return DataDefinition.ParameterFields[0];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_CompanyPhone
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_CompanyEmail
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_CompanyAddress
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_Branch
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_BranchPhone
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_BranchEmail
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_BranchAddress
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_CompanyLatian
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_ViewBy
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_SuppressHeader
        {
            get
            {
                return DataDefinition.ParameterFields[10];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_SuppressWatermark
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_D1
        {
            get
            {
                // Parameter_D1 and Parameter_D2 sit at indexes 12 and 13, the same places as in
                // CreditControlIgnoredReport. From index 14 on, the two reports diverge: here
                // index 14 is Transformer, while there it is BillingCycle.
                return DataDefinition.ParameterFields[12];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_D2
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_Transformer
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_Feeder
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_BillingCycle
        {
            get
            {
                // BillingCycle is at index 16 here, two places later than in
                // CreditControlIgnoredReport, because Transformer and Feeder come first.
                return DataDefinition.ParameterFields[16];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_ConnectionType
        {
            get
            {
                return DataDefinition.ParameterFields[17];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_CustomerType
        {
            get
            {
                return DataDefinition.ParameterFields[18];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_AccountItem
        {
            get
            {
                // Index 19 is the last parameter, giving twenty in all.
                return DataDefinition.ParameterFields[19];
            }
        }
	}

	/// <summary>
	/// ToolboxBitmap takes the toolbox icon from the report.bmp resource beside the ExportOptions
	/// type. The class is a Component that a report host uses through ICachedReport; it keeps no
	/// state of its own.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedAdjustTransactionReport : System.ComponentModel.Component, ICachedReport
	{
		public CachedAdjustTransactionReport()
		{
		}

        /// <summary>
        /// Constant true with an ignored setter, so assigning false leaves this report cacheable.
        /// </summary>
        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{}
		}

        /// <summary>
        /// Returns false, so the host is told not to share database logon information for this
        /// report; assigning to it has no effect.
        /// </summary>
        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{}
		}

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// The timeout length lives in CachedReportConstants. Changing that constant also
				// changes CachedCreditControlIgnoredReport, which returns the same value.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{}
		}

		public virtual ReportDocument CreateReport()
		{
			// Builds a new instance on every call, so two callers of this method never get the
			// same report document.
			AdjustTransactionReport rpt = new AdjustTransactionReport();
			// Copies the component's Site onto the report so both share the same container and
			// services. If the component was never sited, Site is null and the report is left
			// unsited as well.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// No custom key is built: every request gets null, so nothing in the request affects
			// the key this method supplies.
			string key = null;
			return key;
		}
	}
}
