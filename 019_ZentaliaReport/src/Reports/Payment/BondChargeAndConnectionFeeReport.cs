/*
 * Wraps an embedded Crystal Reports layout in a typed report class and adds a companion component
 * that hands out instances to a report cache. BondChargeAndConnectionFeeReport names the .rpt
 * resource to load. It exposes the layout's twenty sections and eighteen parameter fields as
 * properties that index straight into ReportDefinition.Sections and DataDefinition.ParameterFields
 * by position. CachedBondChargeAndConnectionFeeReport implements ICachedReport: CreateReport
 * builds a fresh report, and fixed property values declare it cacheable with the library's default
 * timeout and without shared logon info. Every positional lookup holds only while the .rpt keeps
 * the same section and parameter order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Zentalia.Report.Reports.Payment
{
    /// <summary>
    /// Loading, data binding and export come from ReportClass; this class adds only the resource
    /// names and positional shortcuts to the layout's sections and parameters.
    /// </summary>
    public class BondChargeAndConnectionFeeReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
		/// <summary>
		/// Nothing is loaded here; the base class locates the embedded layout through the resource
		/// names below.
		/// </summary>
		public BondChargeAndConnectionFeeReport() {}

        /// <summary>
        /// Short file name of the layout, which must match the .rpt file kept beside this class.
        /// </summary>
        public override string ResourceName
		{
			get => "BondChargeAndConnectionFeeReport.rpt";
            // Assignments are discarded, so the resource name cannot be redirected at run time.
            set {}
		}

        /// <summary>
        /// Fixed at true; assignments are discarded.
        /// </summary>
        public override bool NewGenerator
		{
			get => true;
            set {}
		}

        /// <summary>
        /// Manifest name of the embedded resource, built as namespace plus file name. If the
        /// namespace, folder or file name changes, this string must change too, or the layout
        /// cannot be found.
        /// </summary>
        public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Payment.BondChargeAndConnectionFeeReport.rpt";
			}
            set {}
		}

        /// <summary>
        /// Each section property returns the section at a fixed index; only that index, not the
        /// property name, ties it to a section in the .rpt. Adding, removing or reordering sections
        /// in the designer shifts every lookup after the change. The two attributes keep the
        /// property out of the Properties grid and out of designer-serialized code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
			get
			{
				return ReportDefinition.Sections[0];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
        {
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
        
        /// <summary>
        /// Group header numbers in the names are out of order (11, 10, 9, 5, 3, 2, 4, 6 at indexes
        /// 4 to 11), so go by the index, not the number.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection11
        {
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection10
        {
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection9
        {
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
        {
			get
			{
				return ReportDefinition.Sections[7];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
			get
			{
				return ReportDefinition.Sections[8];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
			get
			{
				return ReportDefinition.Sections[9];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
			get
			{
				return ReportDefinition.Sections[10];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6
        {
			get
			{
				return ReportDefinition.Sections[11];
			}
		}
        
        /// <summary>
        /// Index 12 sits between the last group header and the first group footer, where the
        /// layout's detail band would normally fall.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
			get
			{
				return ReportDefinition.Sections[12];
			}
		}
        
        /// <summary>
        /// Group footers run 4, 2, 3, 6, 5 at indexes 13 to 17; this does not mirror the header
        /// order above.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
			get
			{
				return ReportDefinition.Sections[13];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
			get
			{
				return ReportDefinition.Sections[14];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
			get
			{
				return ReportDefinition.Sections[15];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection6
        {
			get
			{
				return ReportDefinition.Sections[16];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5
        {
			get
			{
				return ReportDefinition.Sections[17];
			}
		}
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
			get
			{
				return ReportDefinition.Sections[18];
			}
		}
        
        /// <summary>
        /// Index 19 is the last of the twenty sections, so the layout must keep at least twenty
        /// sections for this getter to resolve.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
			get
			{
				return ReportDefinition.Sections[19];
			}
		}

        /// <summary>
        /// Parameter properties read DataDefinition.ParameterFields by position, 0 here through 17
        /// for Parameter_Transformer. A parameter inserted or removed in the .rpt moves every later
        /// property onto the wrong field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company
        {
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone
        {
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail
        {
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress
        {
			get
			{
				return DataDefinition.ParameterFields[3];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Branch
        {
			get
			{
				return DataDefinition.ParameterFields[4];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone
        {
			get
			{
				return DataDefinition.ParameterFields[5];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail
        {
			get
			{
				return DataDefinition.ParameterFields[6];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress
        {
			get
			{
				return DataDefinition.ParameterFields[7];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
        {
			get
			{
				return DataDefinition.ParameterFields[8];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
        {
			get
			{
				return DataDefinition.ParameterFields[9];
			}
		}

        /// <summary>
        /// Positions 10 and 11 hold the two suppress switches; both sit at the same positions in
        /// ReceiptDetailByCounterSessionReport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader
        {
			get
			{
				return DataDefinition.ParameterFields[10];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark
        {
			get
			{
				return DataDefinition.ParameterFields[11];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D1
        {
			get
			{
				return DataDefinition.ParameterFields[12];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_D2
        {
			get
			{
				return DataDefinition.ParameterFields[13];
			}
		}

        /// <summary>
        /// Positions 0 to 14, up to this one, carry the same names in
        /// ReceiptDetailByCounterSessionReport, so shared code can fill them by position in either
        /// report. From position 15 onward the two lists differ.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Counter
        {
			get
			{
				return DataDefinition.ParameterFields[14];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerType
        {
			get
			{
				return DataDefinition.ParameterFields[15];
			}
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InstallationType
        {
			get
			{
				return DataDefinition.ParameterFields[16];
			}
		}

        /// <summary>
        /// Position 17 is the last parameter; the layout must define eighteen parameters for this
        /// getter to resolve.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Transformer
        {
			get
			{
				return DataDefinition.ParameterFields[17];
			}
		}
    }

    /// <summary>
    /// Component form of the report that a report cache or viewer can hold; it never keeps a report
    /// itself and builds one on request.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedBondChargeAndConnectionFeeReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedBondChargeAndConnectionFeeReport()
        {
        }

        /// <summary>
        /// Always reports the report as cacheable; assignments are discarded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get => true;
            set {}
        }

        /// <summary>
        /// Always false, so database logon info is not shared between cached instances; assignments
        /// are discarded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get => false;
            set {}
        }

        /// <summary>
        /// Uses the library's default cache timeout; assignments are discarded, so the timeout
        /// cannot be tuned per instance.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get => CachedReportConstants.DEFAULT_TIMEOUT;
            set {}
        }

        /// <summary>
        /// Each call returns a new BondChargeAndConnectionFeeReport, so callers must not expect a
        /// shared instance.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            BondChargeAndConnectionFeeReport rpt = new BondChargeAndConnectionFeeReport();
            // Passes on this component's site so the new report sits in the same container or
            // designer host.
            rpt.Site = Site;
            return rpt;
        }

        /// <summary>
        /// The request is never read and the key is always null, so no request-specific cache key
        /// is built.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
