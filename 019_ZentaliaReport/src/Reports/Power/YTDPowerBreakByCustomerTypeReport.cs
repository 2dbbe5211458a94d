/*
 * Binds the year-to-date customer-type breakdown to its embedded .rpt and gives the layout's
 * sections and parameters named, typed handles. ReportClass reads the definition from
 * FullResourceName. Each accessor returns the element at a fixed index of
 * ReportDefinition.Sections or DataDefinition.ParameterFields, fetched afresh on every get. The
 * class follows the connection-type report except that its layout has one group footer instead of
 * two. Instances come from CachedYTDPowerBreakByCustomerTypeReport.CreateReport.
 */
namespace Zentalia.Report.Reports.Power
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class YTDPowerBreakByCustomerTypeReport : ReportClass
    {
        public YTDPowerBreakByCustomerTypeReport()
        {
        }
        /// <summary>
        /// File name of the embedded report. The empty setter means the value cannot be replaced.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "YTDPowerBreakByCustomerTypeReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Fixed at true; the setter drops whatever is assigned.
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
        /// Full manifest resource name. It has to equal the name the .rpt is embedded under, so
        /// renaming the file or its folder namespace means updating this literal.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.Power.YTDPowerBreakByCustomerTypeReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Sections are reached by position, 0 to 11 here. Each index depends on the order of
        /// sections in the .rpt, so any designer change to that order must be mirrored in these
        /// getters. The attributes hide the accessors from the property grid and from designer code
        /// generation.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        /// <summary>
        /// Index 1 holds ReportHeaderSection3 and index 3 holds ReportHeaderSection1. The digits in
        /// the names run opposite to position, so match by index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section ReportHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// Group headers occupy 6 and 7, but only one group footer follows at 9. The header count
        /// and footer count differ in this layout.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// With no second group footer, Section4 comes straight after at 10 and PageFooterSection2
        /// at 11. In the connection-type report the same two sections are at 11 and 12.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section PageFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }

        /// <summary>
        /// Parameters are indexed 0 to 12 in the .rpt's declaration order, the same order the
        /// connection-type report uses. Inserting or removing a parameter in the layout shifts all
        /// later indices and breaks the property-to-field pairing.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>
        /// Index 4 starts the second block of four fields, which ends at index 7.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_BranchPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_CompanyLatian
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }

        /// <summary>
        /// Index 9 follows Parameter_CompanyLatian at 8. The remaining fields run to index 12.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_ViewBy
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_SuppressHeader
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }

        /// <summary>
        /// Final parameter, at index 12. The collection must hold at least thirteen fields for this
        /// getter to resolve.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_YTD
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }
    }
}
