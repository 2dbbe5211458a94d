/*
 * Exposes an embedded Crystal Reports layout as a typed report class. The resource-name overrides
 * tell the ReportClass base which .rpt to use, and the read-only properties return its sections 0
 * to 7 and parameter fields 0 to 12 by fixed position. The class keeps no state: each setter
 * ignores its value, and each getter returns a constant or an indexed entry from
 * ReportDefinition.Sections or DataDefinition.ParameterFields. Because the lookups go by position,
 * reordering sections or parameters in the layout silently moves every later name onto a different
 * object. CachedMiscellaneousCashReceipt creates instances of this class.
 */
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;


namespace Zentalia.Report.Reports.CounterSession
{
    /// <summary>
    /// Summary description for MiscellaneousCashReceipt.
    /// </summary>
    public class MiscellaneousCashReceipt : ReportClass
    {
        /// <summary>
        /// No setup is done here. The base class works from the resource-name overrides below.
        /// </summary>
        public MiscellaneousCashReceipt() {}
        
        /// <summary>
        /// This is the short file name of the embedded layout, and FullResourceName must end with
        /// the same text. Writes are ignored.
        /// </summary>
        public override string ResourceName 
        {
            get
            {
                return "MiscellaneousCashReceipt.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Constant true, and the setter discards its value.
        /// </summary>
        public override bool NewGenerator 
        {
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
        /// The full manifest name is the namespace Zentalia.Report.Reports.CounterSession, a dot,
        /// then the ResourceName value. Renaming the file or moving the namespace means changing
        /// both strings together.
        /// </summary>
        public override string FullResourceName 
        {
            get
            {
                return "Zentalia.Report.Reports.CounterSession.MiscellaneousCashReceipt.rpt";
            }
            set
            {
                // do nothing
            }
        }
                
		/// <summary>
		/// Browsable(false) keeps each accessor out of the property grid, and the Hidden setting
		/// stops the designer from writing it into generated code. Section1 is simply whatever
		/// section sits at index 0.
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
        
		/// <summary>
		/// The digit in a section name does not give its index: ReportHeaderSection2 is at index 1.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
		/// <summary>
		/// PageHeaderSection2 is at index 2, straight after the report header.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
		/// <summary>
		/// Section2 at index 3 and Section3 at index 4 lie between the page header and the detail
		/// section.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
		/// <summary>
		/// The detail section is at index 5. It is the only section named Detail in this class.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
		/// <summary>
		/// Section4 at index 6 separates the detail section from the page footer.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
        
		/// <summary>
		/// The page footer at index 7 is the highest section index with a named accessor here.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }
        
		/// <summary>
		/// Parameter fields are also read by position, from 0 to 12. Indexes 0 to 11, Company
		/// through SuppressWatermark, match the same-named accessors in
		/// _CounterSessionDetailReportByPaymentMethod index for index.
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
        
		/// <summary>
		/// The branch block fills indexes 4 to 7. It uses the same order as the company block at 0
		/// to 3: name, phone, email, address.
		/// </summary>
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
        
		/// <summary>
		/// CompanyLatian follows the branch block at index 8.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        
		/// <summary>
		/// ViewBy is at index 9, ahead of the two suppress flags at 10 and 11.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }
        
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
        
		/// <summary>
		/// Index 12 is FormatDateTime here, but the detail report uses index 12 for OpenDate. A
		/// value set by position 12 therefore means different things in the two reports.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FormatDateTime
        {
            get
            {
                return DataDefinition.ParameterFields[12];
            }
        }
    }
}
