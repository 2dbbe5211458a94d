/*
 * Binds the Crystal Reports layout embedded as CreditControlIgnoredReport.rpt to a strongly typed
 * ReportClass and wraps it in a cacheable component. CreditControlIgnoredReport names the resource
 * to load and exposes nine layout sections and fifteen parameter fields as properties that read
 * the loaded definition by position. CachedCreditControlIgnoredReport gives a report host fixed
 * cache settings through ICachedReport and builds a fresh report, carrying its own Site, on each
 * CreateReport call. The indexes only stay correct while the .rpt keeps its sections and
 * parameters in the same order.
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
	/// Read-only typed view over the embedded layout; every property below looks up
	/// ReportDefinition or DataDefinition at call time.
	/// </summary>
	public class CreditControlIgnoredReport : ReportClass
	{
		public CreditControlIgnoredReport()
		{
		}

		/// <summary>
		/// Short resource name with an empty setter, so this report always loads this one layout
		/// whatever is assigned.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "CreditControlIgnoredReport.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Constant true; the empty setter keeps callers from changing it.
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
		/// Must equal the manifest name under which the .rpt is embedded in this assembly; renaming
		/// or moving the file means changing this string and ResourceName together.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Billing.CreditControlIgnoredReport.rpt";
			}
			set
			{
			}
		}

        /// <summary>
        /// Sections are read by position 0 to 8, and their names do not follow that order:
        /// ReportHeaderSection6 is index 3, and Section2 does not appear, so Section3 follows
        /// PageHeaderSection2. Both attributes hide these properties from the property grid and
        /// from designer serialization.
        /// </summary>
        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Section Section1
        {
            get
            {
                // Nothing here checks the count of sections, so a layout with fewer of them is
                // noticed only when a property is read.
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
        public Section ReportHeaderSection6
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
        public Section PageHeaderSection2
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
        public Section Section3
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
        public Section Section4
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
        public Section PageFooterSection2
        {
            get
            {
                // Index 8 is the last section, giving nine in all, against seventeen in
                // AdjustTransactionReport.
                return ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// Parameter accessors read DataDefinition.ParameterFields by position 0 to 14. The first
        /// fourteen, up to Parameter_D2, use the same order as in AdjustTransactionReport.
        /// </summary>
        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public IParameterField Parameter_Company
        {
            get
            {
                // Indexes 0 to 7 are the Company fields followed by the same four fields for
                // Branch: name, phone, email and address.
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
        public IParameterField Parameter_BillingCycle
        {
            get
            {
                // Index 14 is the last parameter here. The same name sits at index 16 in
                // AdjustTransactionReport, so code shared between the two must go through the
                // properties, not fixed indexes.
                return DataDefinition.ParameterFields[14];
            }
        }
	}

	/// <summary>
	/// Toolbox icon comes from report.bmp beside ExportOptions. The class only supplies constants
	/// and new report instances to the host.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCreditControlIgnoredReport : System.ComponentModel.Component, ICachedReport
	{
		public CachedCreditControlIgnoredReport()
		{
		}

        /// <summary>
        /// Constant true; the setter discards assignments.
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
        /// Constant false, so the host is told not to share database logon information for this
        /// report.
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
				// Shares the default from CachedReportConstants with
				// CachedAdjustTransactionReport.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{}
		}

		public virtual ReportDocument CreateReport()
		{
			// Builds a new report on every call; no instance is kept or reused here.
			CreditControlIgnoredReport rpt = new CreditControlIgnoredReport();
			// Passes the component's Site on to the report, which stays unsited if this component
			// has no Site.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null for every request, so no request data goes into a key from this method.
			string key = null;
			return key;
		}
	}
}
