/*
 * Gives typed access to an embedded Crystal Reports layout. The resource-name overrides let the
 * ReportClass base find the .rpt in the assembly, and the other read-only properties return
 * sections 0 to 23 and parameter fields 0 to 21 by fixed position. Nothing is stored on the
 * instance: every setter ignores its value, and every getter either returns a constant or indexes
 * ReportDefinition.Sections or DataDefinition.ParameterFields.
 * Cached_CounterSessionDetailReportByPaymentMethod builds a new instance on each CreateReport
 * call. Because lookups go by position, changing the order of sections or parameters in the layout
 * shifts every later name onto another object with no compile error.
 */
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;


namespace Zentalia.Report.Reports.CounterSession
{
    /// <summary>
    /// Summary description for _CounterSessionDetailReportByPaymentMethod.
    /// </summary>
    public class _CounterSessionDetailReportByPaymentMethod : ReportClass
    {
        /// <summary>
        /// Nothing to initialise. The base class relies on the resource-name overrides that follow.
        /// </summary>
        public _CounterSessionDetailReportByPaymentMethod() {}
        
        /// <summary>
        /// This is the file name of the embedded layout, including the leading underscore, and
        /// FullResourceName must end with it. Assignments are dropped.
        /// </summary>
        public override string ResourceName 
        {
            get
            {
                return "_CounterSessionDetailReportByPaymentMethod.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always true, and setting it has no effect.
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
        /// then the ResourceName value. Renaming the file or moving the namespace means editing
        /// both strings in step.
        /// </summary>
        public override string FullResourceName 
        {
            get
            {
                return "Zentalia.Report.Reports.CounterSession._CounterSessionDetailReportByPaymentMethod.rpt";
            }
            set
            {
                // do nothing
            }
        }
                
		/// <summary>
		/// These attributes hide each accessor from the property grid and keep the designer from
		/// serialising it. Section1 is whatever section the layout has at index 0.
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
		/// Index 1 begins twelve report header accessors, covering indexes 1 to 12. In index order
		/// their numbers run 4, 3, 13, 2, 1, 6, 7, 9, 8, 12, 11, 10, so ReportHeaderSection1 is at
		/// index 5, not 1. Find a header by its accessor name; never compute an index from the
		/// number in the name.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
		/// <summary>
		/// ReportHeaderSection3 comes directly after ReportHeaderSection4, at index 2.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
		/// <summary>
		/// The highest-numbered header, ReportHeaderSection13, is only third in order, at index 3.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection13
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
		/// <summary>
		/// ReportHeaderSection2 is at index 4, one place before ReportHeaderSection1.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
		/// <summary>
		/// Index 5 holds ReportHeaderSection1, the clearest case of name and position disagreeing.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
		/// <summary>
		/// Indexes 6 and 7 are the only neighbouring headers whose numbers, 6 and 7, rise in step
		/// with position.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection7
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }
        
		/// <summary>
		/// Index 8 holds header 9 and index 9 holds header 8, a swapped pair.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection9
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection8
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }
        
		/// <summary>
		/// The last three report headers, at indexes 10 to 12, are numbered 12, 11 and 10, counting
		/// down.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection12
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection11
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection10
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }
        
		/// <summary>
		/// The page header follows the report headers at index 13. A section inserted among the
		/// report headers in the layout pushes this and every later index up by one.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[13];
            }
        }
        
		/// <summary>
		/// Section2 at index 14 sits between the page header and the group headers.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[14];
            }
        }
        
		/// <summary>
		/// Group headers take indexes 15 to 17 with numbers running down: 3, 2, 1. So
		/// GroupHeaderSection1 is the last of them, at index 17.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[15];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[16];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[17];
            }
        }
        
		/// <summary>
		/// Section3 at index 18 lies after the three group headers and before the group footers.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[18];
            }
        }
        
		/// <summary>
		/// Group footers occupy indexes 19 to 21 and are numbered 1, 4, 3. GroupFooterSection1
		/// comes first among the footers, even though GroupHeaderSection1 came last among the
		/// headers.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[19];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get
            {
                return ReportDefinition.Sections[20];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get
            {
                return ReportDefinition.Sections[21];
            }
        }
        
		/// <summary>
		/// Section4 is at index 22. The page footer at 23 is the last section with a named
		/// accessor.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[22];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[23];
            }
        }
        
		/// <summary>
		/// Parameters are read by position from index 0. Indexes 0 to 11, Company through
		/// SuppressWatermark, line up with the same-named accessors in MiscellaneousCashReceipt, so
		/// a shared parameter sits at the same index in both reports.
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
		/// Branch details fill indexes 4 to 7. They follow the same phone, email, address order as
		/// the company block at 0 to 3.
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
		/// CompanyLatian at index 8 follows the branch block, as it does in
		/// MiscellaneousCashReceipt.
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
		/// The two suppress flags are at indexes 10 and 11. They are the last parameters this
		/// report shares with MiscellaneousCashReceipt.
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
        
		/// <summary>
		/// From index 12 onward this report departs from MiscellaneousCashReceipt: 12 is OpenDate
		/// here, but FormatDateTime there. Code that fills parameters by position must tell the two
		/// reports apart.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OpenDate
        {
            get
            {
                return DataDefinition.ParameterFields[12];
            }
        }
        
		/// <summary>
		/// CloseDate at 13 pairs with OpenDate at 12.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CloseDate
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }
        
		/// <summary>
		/// Cashier and Counter follow the dates at 14 and 15, before the totals start at 16.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Cashier
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Counter
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
        
		/// <summary>
		/// Indexes 16 to 20 hold the totals, in this order: TotalExpectedAmount, TotalTrans,
		/// TotalAmount, TotalReverse, TotalReverseAmount.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalExpectedAmount
        {
            get
            {
                return DataDefinition.ParameterFields[16];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalTrans
        {
            get
            {
                return DataDefinition.ParameterFields[17];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalAmount
        {
            get
            {
                return DataDefinition.ParameterFields[18];
            }
        }
        
		/// <summary>
		/// TotalReverse at 19 and TotalReverseAmount at 20 come after the plain totals.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalReverse
        {
            get
            {
                return DataDefinition.ParameterFields[19];
            }
        }
        
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalReverseAmount
        {
            get
            {
                return DataDefinition.ParameterFields[20];
            }
        }
        
		/// <summary>
		/// SessionDate at index 21 is the highest parameter index with a named accessor in this
		/// class.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SessionDate
        {
            get
            {
                return DataDefinition.ParameterFields[21];
            }
        }
    }
}
