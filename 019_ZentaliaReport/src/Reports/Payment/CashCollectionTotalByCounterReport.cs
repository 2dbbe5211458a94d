/*
 * Presents an embedded Crystal Reports layout as a typed ReportClass: the two resource-name
 * overrides identify the .rpt, and every other property hands back one of its sections or
 * parameter fields by a fixed index. Nothing is cached; each getter goes to
 * ReportDefinition.Sections or DataDefinition.ParameterFields when read. The properties therefore
 * only line up while the .rpt keeps its 17 sections and 15 parameter fields in the current order.
 * Adding, removing or moving an item in the layout shifts every property after it onto a different
 * object without any error.
 */
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Zentalia.Report.Reports.Payment
{
public class CashCollectionTotalByCounterReport : ReportClass
{
    /// <summary>
    /// Empty; the base class finds the layout through the resource-name overrides.
    /// </summary>
    public CashCollectionTotalByCounterReport()
    {
    }

    /// <summary>
    /// Short name of the embedded .rpt. Assignments are discarded by the setter, so this name stays
    /// fixed.
    /// </summary>
    public override string ResourceName { get => "CashCollectionTotalByCounterReport.rpt"; set => _ = value; }

    /// <summary>
    /// Returns true whatever is assigned.
    /// </summary>
    public override bool NewGenerator { get => true; set => _ = value; }

    /// <summary>
    /// Namespace-qualified resource name of the same file; it must equal the name the .rpt is
    /// embedded under in this assembly, or the layout cannot be found.
    /// </summary>
    public override string FullResourceName { get => "Zentalia.Report.Reports.Payment.CashCollectionTotalByCounterReport.rpt"; set => _ = value; }

    /// <summary>
    /// Section properties pick from the layout's section list by position, starting here at 0;
    /// reading one whose index is past the end of that list fails.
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
    /// The number in a section's name is not its position: ReportHeaderSection4 is index 1 and
    /// ReportHeaderSection3 is index 2, so rely on the index when relating a property to the
    /// layout.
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
    public Section ReportHeaderSection3
    {
        get
        {
            return ReportDefinition.Sections[2];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section ReportHeaderSection6
    {
        get
        {
            return ReportDefinition.Sections[3];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section ReportHeaderSection2
    {
        get
        {
            return ReportDefinition.Sections[4];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section ReportHeaderSection1
    {
        get
        {
            return ReportDefinition.Sections[5];
        }
    }

    /// <summary>
    /// Positions 1 to 6 are the six report-header sections in the order 4, 3, 6, 2, 1, 5; this last
    /// one is named ReportHeaderSection5.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section ReportHeaderSection5
    {
        get
        {
            return ReportDefinition.Sections[6];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section PageHeaderSection2
    {
        get
        {
            return ReportDefinition.Sections[7];
        }
    }

    /// <summary>
    /// Headers at 8, 9 and 10 are numbered 3, 2, 1 and footers at 12, 13 and 14 are numbered 1, 2,
    /// 3, so a header and footer of the same number sit equally far from Section3 at index 11, with
    /// number 3 outermost.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupHeaderSection3
    {
        get
        {
            return ReportDefinition.Sections[8];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupHeaderSection2
    {
        get
        {
            return ReportDefinition.Sections[9];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupHeaderSection1
    {
        get
        {
            return ReportDefinition.Sections[10];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section Section3
    {
        get
        {
            return ReportDefinition.Sections[11];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupFooterSection1
    {
        get
        {
            return ReportDefinition.Sections[12];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupFooterSection2
    {
        get
        {
            return ReportDefinition.Sections[13];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupFooterSection3
    {
        get
        {
            return ReportDefinition.Sections[14];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section Section4
    {
        get
        {
            return ReportDefinition.Sections[15];
        }
    }

    /// <summary>
    /// Highest section index in use; the layout must have at least 17 sections for all section
    /// properties to work.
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
    /// Parameter fields are looked up by position in DataDefinition.ParameterFields on every read,
    /// starting at 0 with this one.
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

    /// <summary>
    /// Positions 4 to 7 repeat the company fields' name, phone, email, address order for the
    /// branch.
    /// </summary>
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
    /// Highest parameter index in use, so at least 15 parameter fields are needed for every
    /// parameter property to work.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_AllBranch
    {
        get
        {
            return DataDefinition.ParameterFields[14];
        }
    }
}
}
