/*
 * Describes one Crystal Reports layout, stored as an embedded .rpt resource, as a strongly typed
 * report class. The resource-name properties tell the ReportClass base which embedded layout to
 * load. The Section and IParameterField properties then reach into that loaded layout's
 * ReportDefinition and DataDefinition by fixed position. Callers use those properties to show,
 * hide or fill parts of the report without looking up names. Every accessor therefore depends on
 * the .rpt file keeping the same section and parameter order as the indexes written here.
 */
namespace Zentalia.Report.Reports.Customer
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// Holds no state of its own: each accessor reads from the layout that the base class loads, so
    /// the layout must be loaded before any Section or parameter property is read.
    /// </summary>
    public class BondCertificateReport : ReportClass
    {
        /// <summary>
        /// Empty on purpose, because the base class finds the layout through ResourceName and
        /// FullResourceName rather than through constructor arguments.
        /// </summary>
        public BondCertificateReport()
        {
        }

        /// <summary>
        /// Short file name of the embedded layout, which must match the .rpt file compiled into the
        /// assembly.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "BondCertificateReport.rpt";
            }
            // Left empty, so an assignment is silently dropped and the getter keeps returning the
            // fixed name.
            set
            {
            }
        }

        /// <summary>
        /// Always reports true to the base class, and as with the other overrides, the empty setter
        /// discards any assigned value.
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
        /// Namespace-qualified resource name, which is this class's namespace plus the .rpt file
        /// name; renaming the namespace or the file without updating this string breaks loading of
        /// the layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.Customer.BondCertificateReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// The two attributes keep these accessors out of the designer's property grid and out of
        /// designer serialization. Section1 is position 0, the first section in the layout.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        /// <summary>
        /// The numbers in the report-header names do not follow position: positions 1 to 6 hold
        /// header sections 4, 3, 6, 2, 1 and 5 in that order, so pick the accessor by index, not by
        /// the number in its name.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection4
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection6
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// ReportHeaderSection5 at position 6 is the last report-header section before the page
        /// header.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection5
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Position 7, between the report headers and Section3.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }

        /// <summary>
        /// Position 8 sits between the page header and the run of detail sections.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// Positions 9 to 16 hold detail sections 3, 2, 5, 4, 6, 7, 1 and 8. As with the headers,
        /// the name suffix does not give the position.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection5
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4
        {
            get
            {
                return this.ReportDefinition.Sections[12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection6
        {
            get
            {
                return this.ReportDefinition.Sections[13];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection7
        {
            get
            {
                return this.ReportDefinition.Sections[14];
            }
        }

        /// <summary>
        /// DetailSection1 is at position 15, near the end of the detail run, not at its start.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get
            {
                return this.ReportDefinition.Sections[15];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection8
        {
            get
            {
                return this.ReportDefinition.Sections[16];
            }
        }

        /// <summary>
        /// Position 17 follows the last detail section.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[17];
            }
        }

        /// <summary>
        /// Position 18 is the highest section index, so the layout must have at least 19 sections.
        /// Adding, removing or reordering sections in the .rpt means renumbering these accessors,
        /// or a name will point at the wrong section.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[18];
            }
        }

        /// <summary>
        /// Parameters are also read by position in DataDefinition.ParameterFields, 28 in total
        /// (indexes 0 to 27). Positions 0 to 3 form the company group: name, phone, email and
        /// address.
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
        /// Positions 4 to 7 repeat the company pattern for the branch: name, phone, email and
        /// address.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// Position 8 comes right after the branch group and before ViewBy.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }

        /// <summary>
        /// Positions 9 to 11 are ViewBy and the two suppress parameters. BoxDetailReport uses the
        /// same positions for these, so code that fills the shared leading parameters can treat
        /// both reports alike.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// From position 12 on, this report's parameters differ from BoxDetailReport, which puts
        /// Transformer and Feeder at 12 and 13 where this class has D1 and D2.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }

        /// <summary>
        /// Positions 14 to 19 hold m1 to m6 in numeric order.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_m1
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_m2
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_m3
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_m4
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_m5
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_m6
        {
            get
            {
                return this.DataDefinition.ParameterFields[19];
            }
        }

        /// <summary>
        /// Amount parameters take positions 20 to 23 in the order BondRiel, NonBondFeeRiel,
        /// BondUsd, NonBondFeeUsd.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BondRiel
        {
            get
            {
                return this.DataDefinition.ParameterFields[20];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NonBondFeeRiel
        {
            get
            {
                return this.DataDefinition.ParameterFields[21];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BondUsd
        {
            get
            {
                return this.DataDefinition.ParameterFields[22];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NonBondFeeUsd
        {
            get
            {
                return this.DataDefinition.ParameterFields[23];
            }
        }

        /// <summary>
        /// The text parameters at 24 to 27 are ordered BondRielText, BondUsdText,
        /// NonBondFeeRielText, NonBondFeeUsdText. This is not the order of the amounts at 20 to 23,
        /// so index 20 + k and index 24 + k do not refer to the same amount: for example, 21 is
        /// NonBondFeeRiel but 25 is BondUsdText.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BondRielText
        {
            get
            {
                return this.DataDefinition.ParameterFields[24];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BondUsdText
        {
            get
            {
                return this.DataDefinition.ParameterFields[25];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NonBondFeeRielText
        {
            get
            {
                return this.DataDefinition.ParameterFields[26];
            }
        }

        /// <summary>
        /// Index 27 is the last one, so the layout must define at least 28 parameters in exactly
        /// this order.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NonBondFeeUsdText
        {
            get
            {
                return this.DataDefinition.ParameterFields[27];
            }
        }
    }
}
