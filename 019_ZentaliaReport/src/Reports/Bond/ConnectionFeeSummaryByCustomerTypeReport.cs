/*
 * Exposes an embedded Crystal Reports definition as a typed ReportClass, with properties that
 * reach its report sections and parameter fields by name. Every such property is a fixed position
 * in ReportDefinition.Sections or DataDefinition.ParameterFields, so the accessors match the .rpt
 * only while its order of sections and parameters is unchanged. The section and parameter layout
 * mirrors the connection-type report: 17 sections and 17 parameters, at the same positions and
 * under the same names. A companion Component implementing ICachedReport creates fresh report
 * instances for a report cache. It declares the report cacheable with the library's default
 * timeout and no shared database logon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace Zentalia.Report.Reports.Bond
{
    /// <summary>
    /// Typed report: ReportClass does the loading and rendering, while this subclass contributes
    /// the resource names and the index-based accessors.
    /// </summary>
    public class ConnectionFeeSummaryByCustomerTypeReport : ReportClass
    {
        /// <summary>
        /// Does no work; loading the definition is left to the base class.
        /// </summary>
        public ConnectionFeeSummaryByCustomerTypeReport()
        {
        }
    
        /// <summary>
        /// File name of the embedded .rpt; the empty setter throws away any assigned value, so the
        /// getter keeps returning this constant.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ConnectionFeeSummaryByCustomerTypeReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true; writes are discarded by the empty setter.
        /// </summary>
        public override bool NewGenerator
		{
			get { return true; }
			set { }
		}
		
		/// <summary>
		/// Fully qualified resource name, namespace included, that the base class uses to find the
		/// embedded .rpt. It must match the resource's manifest name for the report to load, and
		/// assignments are ignored.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Bond.ConnectionFeeSummaryByCustomerTypeReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		#region Section Properties
		/// <summary>
		/// Browsable(false) hides the accessor from the property grid and Hidden keeps the designer
		/// from serializing it; the same two attributes sit on every accessor in both regions.
		/// Section1 is position 0.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Positional lookup. Adding, removing or reordering a section in the .rpt shifts
				// every later index, and the properties from there on would return sections other
				// than the ones their names describe.
				return this.ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
		{
			get
			{
				// The digits in the names are not positions: for example ReportHeaderSection3 is
				// index 2, ReportHeaderSection2 is index 4 and ReportHeaderSection1 is index 5.
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection7
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
		{
			get
			{
				// PageHeaderSection2 is index 8, the single page header accessor, placed after the
				// report headers at indexes 1 to 7.
				return this.ReportDefinition.Sections[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				// Group headers take indexes 9 to 11 in name order, followed by Section3 at index
				// 12.
				return this.ReportDefinition.Sections[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
		{
			get
			{
				return this.ReportDefinition.Sections[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[12];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
		{
			get
			{
				// Footers are reversed relative to the headers: GroupFooterSection2 is index 13
				// and GroupFooterSection1 is index 14.
				return this.ReportDefinition.Sections[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[14];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[15];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
		{
			get
			{
				// Index 16 is the final section accessor, so the report definition needs at least
				// 17 sections, indexes 0 to 16, for all of these to resolve.
				return this.ReportDefinition.Sections[16];
			}
		}
		#endregion
		#region Arguments Properties

        /// <summary>
        /// Parameters are taken from DataDefinition.ParameterFields by position and cast to
        /// IParameterField. Parameter_Company is index 0, and indexes 0 to 16 must line up with the
        /// order of parameter fields in the report definition.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Company
        {
            get
            {
                // The cast only changes the static type handed to callers, so they work through
                // the shared IParameterField interface.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[1]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[2]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[3]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Branch
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[4]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[5]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[6]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[7]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
		{
			get
			{
				// Parameter_CompanyLatian is index 8; indexes 0 to 3 hold the company fields and 4
				// to 7 the branch fields.
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[8]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
		{
			get
			{
				// Parameter_ViewBy is index 9, followed by SuppressHeader at 10 and
				// SuppressWatermark at 11.
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[9]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[10]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[11]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_D1
		{
			get
			{
				// Parameter_D1 is index 12 and Parameter_D2 is index 13.
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[12]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_D2
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[13]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CustomerType
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[14]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ConnectionType
		{
			get
			{
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[15]));
			}
		}
		

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AllBranch
		{
			get
			{
				// Parameter_AllBranch at index 16 is the last of 17 parameter accessors. If the
				// parameter order in the definition changes, these indexes move with it and a name
				// may read the wrong field.
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[16]));
			}
		}
		
		#endregion
    }
		/// <summary>
		/// Component used by a report cache through ICachedReport. The ToolboxBitmap attribute
		/// names report.bmp as its toolbox image, resolved through the ExportOptions type.
		/// </summary>
		[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), 
			  "report.bmp")]
	public class CachedConnectionFeeSummaryByCustomerTypeReport : 
			     System.ComponentModel.Component, ICachedReport				     
	{
		public CachedConnectionFeeSummaryByCustomerTypeReport()
		{
		}
		
		/// <summary>
		/// Always cacheable; because the setter is empty, only an override of this virtual property
		/// can change the answer.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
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
		/// False: cached instances keep their own database logon information, and assigning a value
		/// changes nothing.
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
			}
		}
		
		/// <summary>
		/// The library default CachedReportConstants.DEFAULT_TIMEOUT; any TimeSpan assigned here is
		/// dropped.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Creates a new report on every call, so instances are not shared between callers and
		/// their parameter values stay separate.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			ConnectionFeeSummaryByCustomerTypeReport rpt = new ConnectionFeeSummaryByCustomerTypeReport();
			// Gives the report this component's Site, so it joins the same container; a null Site
			// is copied as null.
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Ignores the request and returns null every time, supplying no custom cache key and
		/// leaving the key to the caching code.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			
			return key;
		}
		
		
	}
}
