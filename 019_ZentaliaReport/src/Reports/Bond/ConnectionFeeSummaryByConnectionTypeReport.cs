/*
 * Wraps a Crystal Reports definition stored as an embedded .rpt resource so callers can load it as
 * a typed ReportClass and reach its sections and parameter fields by name instead of by position.
 * Each section and parameter property is a fixed index into the loaded ReportDefinition.Sections
 * or DataDefinition.ParameterFields collection. The property list therefore stays correct only
 * while the .rpt keeps the same order of sections and parameters. A second class, a Component
 * implementing ICachedReport, hands out new report instances through CreateReport. It also tells a
 * report cache that the report may be cached, with the library's default timeout and no shared
 * database logon.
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
    /// Typed report whose loading and rendering come from the base ReportClass; this subclass only
    /// supplies the resource names and the positional accessors.
    /// </summary>
    public class ConnectionFeeSummaryByConnectionTypeReport : ReportClass
    {
        /// <summary>
        /// Nothing is loaded here; reading the report definition is left to the base class.
        /// </summary>
        public ConnectionFeeSummaryByConnectionTypeReport()
        {
        }
    
        /// <summary>
        /// Short file name of the .rpt. The setter is a no-op, so assigning another name has no
        /// effect and the getter keeps returning this constant.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ConnectionFeeSummaryByConnectionTypeReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Returns true whatever is assigned; the empty setter discards any write.
        /// </summary>
        public override bool NewGenerator
		{
			get { return true; }
			set { }
		}
		
		/// <summary>
		/// Namespace-qualified resource name the base class uses to locate the embedded .rpt in the
		/// assembly. It has to match the manifest name of that resource, including the namespace
		/// prefix, for the report to be found. As with ResourceName, writes are ignored.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Zentalia.Report.Reports.Bond.ConnectionFeeSummaryByConnectionTypeReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		#region Section Properties
		/// <summary>
		/// Browsable(false) keeps this accessor out of the designer's property grid, and Hidden
		/// stops the designer from writing it into serialized component code; every accessor below
		/// carries the same pair. Section1 is position 0.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// The index is positional. If a section is added, removed or reordered in the
				// .rpt, every accessor from that point on returns a different section than its
				// name suggests.
				return this.ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
		{
			get
			{
				// Names do not follow index order: ReportHeaderSection4 is position 1,
				// ReportHeaderSection3 is position 2 and ReportHeaderSection6 is position 3, so
				// choose a section by its property, not by the digit in its name.
				return this.ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
		{
			get
			{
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
				// Position 8 is the only page header accessor, sitting after the seven report
				// header accessors at positions 1 to 7 and before the group headers.
				return this.ReportDefinition.Sections[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				// Positions 9, 10 and 11 hold GroupHeaderSection1 to GroupHeaderSection3 in name
				// order; Section3 at position 12 then sits between the group headers and the group
				// footers.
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
				// The footers run opposite to the headers: GroupFooterSection2 is position 13 and
				// GroupFooterSection1 is position 14.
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
				// Last section accessor, at position 16, giving indexes 0 to 16. The layout needs
				// at least 17 sections for every property here to resolve.
				return this.ReportDefinition.Sections[16];
			}
		}
		#endregion
		#region Arguments Properties
		/// <summary>
		/// Parameter accessors index DataDefinition.ParameterFields by position and cast each item
		/// to IParameterField. Index 0 is Parameter_Company, and the order 0 to 16 has to match the
		/// order of parameter fields in the report definition.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Company
		{
			get
			{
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
				// Parameter_CompanyLatian is position 8, after the company fields at 0 to 3 and
				// the branch fields at 4 to 7.
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[8]));
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
		{
			get
			{
				// ViewBy, SuppressHeader and SuppressWatermark follow at positions 9, 10 and 11.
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
				// Parameter_D1 and Parameter_D2 are positions 12 and 13.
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
				// Position 16 is the last parameter accessor, making 17 in all. If the parameter
				// order in the definition changes, the indexes here shift with it and a name can
				// end up reading another field.
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[16]));
			}
		}
		
		#endregion
    }
	/// <summary>
	/// Cache-facing companion of the report. ToolboxBitmap gives it the image named report.bmp,
	/// looked up through the ExportOptions type, and ICachedReport lets a report cache ask it for
	/// new instances and caching settings.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), 
			  "report.bmp")]
	public class CachedConnectionFeeSummaryByConnectionTypeReport : 
			     System.ComponentModel.Component, ICachedReport				     
	{
		public CachedConnectionFeeSummaryByConnectionTypeReport()
		{
		}
		
		/// <summary>
		/// Reports the report as cacheable; the empty setter means assignment cannot turn this off,
		/// only an override of the virtual property can.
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
		/// False, so cached instances do not share database logon information; like the other
		/// settings, the setter ignores the value.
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
		/// Timeout comes from the library constant CachedReportConstants.DEFAULT_TIMEOUT; assigning
		/// another TimeSpan has no effect.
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
		/// Builds a new report object on each call rather than reusing one, so each caller gets its
		/// own instance and its own parameter values.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			ConnectionFeeSummaryByConnectionTypeReport rpt = new ConnectionFeeSummaryByConnectionTypeReport();
			// Copying Site places the report in the same container as this component. When this
			// component has no site, null is copied and the report stays unsited.
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Returns null on every call, whatever the request, so no custom cache key is supplied and
		/// key choice is left to the caching code.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			
			return key;
		}
		
		
	}
}
