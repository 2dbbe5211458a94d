/*
 * Gives typed access to an embedded Crystal Reports layout: ReportClass loads the .rpt named by
 * the resource-name properties, and every other property returns a section or parameter field of
 * that layout by fixed position. Each getter reads ReportDefinition.Sections or
 * DataDefinition.ParameterFields at the moment it is called and keeps nothing. The mapping
 * therefore holds only while the .rpt keeps its order of 17 sections and 15 parameter fields.
 * Inserting, removing or reordering items in the layout silently moves every later property onto a
 * different object.
 */
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Zentalia.Report.Reports.Payment
{
public class CancelCashCollectionTotalCounterByPaymentMethodReport : ReportClass
{
    /// <summary>
    /// No setup happens here; the base class locates the layout through the resource-name overrides
    /// below.
    /// </summary>
    public CancelCashCollectionTotalCounterByPaymentMethodReport()
    {
    }

    /// <summary>
    /// File name of the embedded layout. The setter throws the value away, so assigning a different
    /// name has no effect and the getter keeps returning this one.
    /// </summary>
    public override string ResourceName { get => "CancelCashCollectionTotalCounterByPaymentMethodReport.rpt"; set => _ = value; }

    /// <summary>
    /// Fixed at true in the same way; assigned values are discarded.
    /// </summary>
    public override bool NewGenerator { get => true; set => _ = value; }

    /// <summary>
    /// Manifest resource name of the same .rpt, qualified by namespace; it has to equal the name
    /// the file is embedded under in this assembly for ReportClass to find it.
    /// </summary>
    public override string FullResourceName { get => "Zentalia.Report.Reports.Payment.CancelCashCollectionTotalCounterByPaymentMethodReport.rpt"; set => _ = value; }

    /// <summary>
    /// Position 0 of the layout's section list. All section getters pick by index, not by name, and
    /// an index beyond the layout's section count fails when the property is read.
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
    /// Names do not follow position: ReportHeaderSection4 is index 1 while ReportHeaderSection3 is
    /// index 2, so match a property to the layout by its index.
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
    /// Indices 1 to 6 hold the six report-header sections in the order 4, 3, 6, 2, 1, 7; this is
    /// the last of them.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section ReportHeaderSection7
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
    /// Group headers at indices 8, 9 and 10 run 3, 2, 1, and the footers at 12, 13 and 14 run 1, 2,
    /// 3, so each header and the footer with the same number lie the same distance from Section3 at
    /// index 11.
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
    /// Index 16 is the highest section index used, so the layout needs at least 17 sections for
    /// every section property to resolve.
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
    /// Parameter fields are taken by position from DataDefinition.ParameterFields, beginning at 0,
    /// and looked up again on every read.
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
    /// Indices 0 to 3 are the company fields and 4 to 7 the matching branch fields, in the same
    /// name, phone, email, address order.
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
    /// Index 14 is the highest parameter index used, so the layout needs at least 15 parameter
    /// fields for all of these properties to resolve.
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
