/*
 * Strongly typed handle for the installation invoice layout, built the same way as
 * CreditControlReport. It subclasses the Crystal Reports ReportClass, names the embedded .rpt
 * resource, and exposes 17 sections and 19 parameter fields as read-only properties. Each property
 * resolves its object by position in the loaded report's ReportDefinition.Sections or
 * DataDefinition.ParameterFields, and no field holds a copy. CachedInstallationInvoiceReport
 * builds instances of this class and assigns them its Site. Parameter positions 0 through 13 match
 * CreditControlReport, while the later positions differ.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Zentalia.Report.Reports.Billing
{
    public class InstallationInvoiceReport : ReportClass
    {
        public InstallationInvoiceReport()
        {
        }

        /// <summary>
        /// Short name of the layout file; the empty setter ignores any assignment.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "InstallationInvoiceReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Fixed to true; the setter discards assigned values, as the resource name setters do.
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
        /// This namespace-qualified resource name has to match the name under which
        /// InstallationInvoiceReport.rpt is embedded. It must change together with the file's
        /// location or name.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Zentalia.Report.Reports.Billing.InstallationInvoiceReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section indexes run 0 through 16 in layout order and must track the section order in the
        /// .rpt file; inserting a section in the designer shifts every later index. Section1,
        /// Section2, Section3 and Section4 sit at indexes 0, 6, 10 and 14, so the digit in a name
        /// is not its position.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        /// <summary>
        /// Five report header accessors fill indexes 1 to 5, and their digits run 4, 5, 2, 1, 6.
        /// Look a section up by the index it returns, not by the number in its name.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection4
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection5
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection6
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Group headers appear as 3, 2, 1 at indexes 7, 8, 9, and their footers as 1, 2, 3 at
        /// indexes 11, 12, 13. This mirrored order is consistent with nested groups, where the
        /// outermost header comes first and its footer last, with Section3 at index 10 between
        /// them.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }

        /// <summary>
        /// Index 13 is the last group footer; under that nesting it pairs with GroupHeaderSection3
        /// at index 7.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3
        {
            get
            {
                return ReportDefinition.Sections[13];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[14];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[15];
            }
        }

        /// <summary>
        /// Index 16 is the final section accessor, after ReportFooterSection1 at index 15.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[16];
            }
        }

        /// <summary>
        /// Parameter accessors read DataDefinition.ParameterFields by position, 0 through 18, and
        /// their order must match the parameters as defined in the layout. Indexes 0 to 13, Company
        /// through D2, are the same names at the same positions as in CreditControlReport.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader
        {
            get
            {
                return DataDefinition.ParameterFields[10];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }

        /// <summary>
        /// Indexes 12 and 13 close the block shared with CreditControlReport; from index 14 onward
        /// the two reports diverge.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1
        {
            get
            {
                return DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }

        /// <summary>
        /// Index 14 here is Transformer, where CreditControlReport puts BillingCycle, so a lookup
        /// at index 14 gives different parameters in the two reports.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Transformer
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }

        /// <summary>
        /// Transformer and Feeder, at indexes 14 and 15, have no counterpart in
        /// CreditControlReport, whose parameters stop at index 14.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Feeder
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }

        /// <summary>
        /// Index 16. BillingCycle appears in both reports, but at 16 here and at 14 in
        /// CreditControlReport.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BillingCycle
        {
            get
            {
                return DataDefinition.ParameterFields[16];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ConnectionType
        {
            get
            {
                return DataDefinition.ParameterFields[17];
            }
        }

        /// <summary>
        /// Index 18 is the last parameter, so the layout must define at least 19 parameters for
        /// every accessor here to have a field.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerType
        {
            get
            {
                return DataDefinition.ParameterFields[18];
            }
        }
    }
}
