/*
 * Strongly typed Crystal Reports wrapper for one embedded .rpt layout. ReportClass loads the
 * layout through the resource names returned here, and every other property reaches into that
 * loaded definition by position: sections through ReportDefinition.Sections and parameters through
 * DataDefinition.ParameterFields. No property is stored in a field, so each call reads the live
 * report. The wrapper only stays correct while the order of sections and parameters in the .rpt
 * matches the indexes written below; reordering or inserting items in the designer silently shifts
 * what each name returns.
 */
using System.ComponentModel;
using System.Resources;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace Zentalia.Report.Reports.AgeOfDebt
{
    /// <summary>
    /// Summary description for AgeDebtSummaryByCustomerType_NewTemplateReport.
    /// </summary>
    public class AgeDebtSummaryByCustomerType_NewTemplateReport : ReportClass
    {
        /// <summary>
        /// The constructor does no work; the layout is loaded by the ReportClass base from the
        /// resource named below.
        /// </summary>
        public AgeDebtSummaryByCustomerType_NewTemplateReport()
        {
        }

        /// <summary>
        /// The getter returns a fixed file name and the setter ignores any value, so callers cannot
        /// point this class at a different .rpt.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "AgeDebtSummaryByCustomerType_NewTemplateReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always reports true; as with the other overrides here, assigning a value has no effect.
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
        /// This must equal the manifest name of the embedded .rpt, which is the root namespace plus
        /// the folder path plus the file name. Moving or renaming the file or changing the
        /// namespace makes the layout fail to load unless this string is changed to match.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.AgeOfDebt.AgeDebtSummaryByCustomerType_NewTemplateReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Browsable(false) hides the property from the designer's property grid, and Hidden keeps
        /// the designer from writing it into generated code. Index 0 is the first section in the
        /// layout's order.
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
        /// The names do not follow the index: ReportHeaderSection4 sits at index 1 and
        /// ReportHeaderSection1 at index 5, so never infer a position from a section's number.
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
        public Section ReportHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection6
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection5
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection7
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }

        /// <summary>
        /// The single page header follows the seven report header sections that occupy indexes 1
        /// through 7.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// Group headers fill indexes 9 to 11 in the order 3, 2, 1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }

        /// <summary>
        /// Index 12 lies between the group headers at 9 to 11 and the group footers at 13 to 15.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }

        /// <summary>
        /// Footer names run 1, 2, 3 over indexes 13 to 15, the mirror of the header order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[13];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[14];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3
        {
            get
            {
                return ReportDefinition.Sections[15];
            }
        }

        /// <summary>
        /// Index 16 follows the last group footer and comes before the page footer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[16];
            }
        }

        /// <summary>
        /// Index 17 is the last of the 18 sections; a layout with fewer sections makes these
        /// getters fail on access.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[17];
            }
        }

        /// <summary>
        /// Parameters 0 to 7 carry the company and branch header strings, in the same order as the
        /// string properties of ReportBaseModel. Values are set on the returned live field, not
        /// through this property, which has no setter.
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

        /// <summary>
        /// Index 8 sits between the branch strings and ViewBy and has no counterpart in
        /// ReportBaseModel.
        /// </summary>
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
        /// ViewBy sits at index 9, after the company and branch values.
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

        /// <summary>
        /// Indexes 10 and 11 are the two suppress flags, header first, then watermark.
        /// </summary>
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

        /// <summary>
        /// D1 and D2 occupy indexes 12 and 13 in that order.
        /// </summary>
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

        /// <summary>
        /// Index 14 comes after D2 and before AllBranch.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AccountDivision
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }

        /// <summary>
        /// AllBranch is the last parameter, at index 15, so the layout must define 16 parameters in
        /// this order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AllBranch
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
    }
}
