/*
 * Gives typed access to the Crystal report embedded as
 * Zentalia.Payment.Reports.MiscIncomeSlipReport.rpt. ReportClass loads the layout named by the
 * resource-name overrides, whose setters ignore assignments. Section properties return
 * ReportDefinition.Sections by position 0 to 5, and parameter properties return
 * DataDefinition.ParameterFields by position 0 to 12. Each property is therefore correct only
 * while the .rpt keeps its sections and parameters in that order.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace Zentalia.Payment.Reports
{
    /// <summary>
    /// Class MiscIncomeSlipReport.
    /// </summary>
    /// <seealso cref="CrystalDecisions.CrystalReports.Engine.ReportClass" />
    public class MiscIncomeSlipReport : ReportClass
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MiscIncomeSlipReport"/> class.
        /// </summary>
        public MiscIncomeSlipReport() { }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Short file name of the report layout, matching the last part of FullResourceName; the
        /// NOP setter keeps it fixed.
        /// </summary>
        public override string ResourceName
        {
            get { return "MiscIncomeSlipReport.rpt"; }
            set { /* NOP */ }
        }

        /// <summary>
        /// Always true; any assignment is dropped.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { /* NOP */ }
        }

        /// <summary>
        /// Namespace-qualified name of the embedded .rpt; it has to match the assembly's manifest
        /// resource name for the layout to load.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Zentalia.Payment.Reports.MiscIncomeSlipReport.rpt"; }
            set { /* NOP */ }
        }
        #endregion

        #region Sections
        /// <summary>
        /// Gets the Section1 section.
        /// </summary>
        /// <value>The Section1 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 { get { return this.ReportDefinition.Sections[0]; } }
        /// <summary>
        /// Gets the ReportHeaderSection2 section.
        /// </summary>
        /// <value>The ReportHeaderSection2 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2 { get { return this.ReportDefinition.Sections[1]; } }
        /// <summary>
        /// Gets the PageHeaderSection2 section.
        /// </summary>
        /// <value>The PageHeaderSection2 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 { get { return this.ReportDefinition.Sections[2]; } }
        /// <summary>
        /// Gets the DetailSection6 section.
        /// </summary>
        /// <value>The DetailSection6 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection6 { get { return this.ReportDefinition.Sections[3]; } }
        /// <summary>
        /// Gets the Section4 section.
        /// </summary>
        /// <value>The Section4 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 { get { return this.ReportDefinition.Sections[4]; } }
        /// <summary>
        /// Gets the PageFooterSection2 section.
        /// </summary>
        /// <value>The PageFooterSection2 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2 { get { return this.ReportDefinition.Sections[5]; } }
        #endregion
        #region Parameter Fields
        /// <summary>
        /// Positional lookup: index 0 is the first parameter in the report's own order and is not
        /// found by name. Reordering parameters in the .rpt rebinds this property without any
        /// compile error.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            get { return this.DataDefinition.ParameterFields[0]; }
        }
        /// <summary>
        /// Index 1; indices 0 to 3 hold the company fields in the order Company, Phone, Email,
        /// Address.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone
        {
            get { return this.DataDefinition.ParameterFields[1]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail
        {
            get { return this.DataDefinition.ParameterFields[2]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress
        {
            get { return this.DataDefinition.ParameterFields[3]; }
        }
        /// <summary>
        /// Indices 4 to 7 repeat the company pattern for the branch: name, phone, email, address.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch
        {
            get { return this.DataDefinition.ParameterFields[4]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone
        {
            get { return this.DataDefinition.ParameterFields[5]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail
        {
            get { return this.DataDefinition.ParameterFields[6]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress
        {
            get { return this.DataDefinition.ParameterFields[7]; }
        }
        /// <summary>
        /// Index 8 sits between the branch block and ViewBy; inserting a parameter before it in the
        /// .rpt shifts this index and every later one by one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get { return this.DataDefinition.ParameterFields[8]; }
        }
        /// <summary>
        /// Index 9, resolved by position like the others, so it depends on the eight parameters
        /// before it staying in place.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy
        {
            get { return this.DataDefinition.ParameterFields[9]; }
        }
        /// <summary>
        /// Indices 10 and 11 are the two suppress parameters, and both resolve by position like the
        /// rest.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader
        {
            get { return this.DataDefinition.ParameterFields[10]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark
        {
            get { return this.DataDefinition.ParameterFields[11]; }
        }
        /// <summary>
        /// Index 12 is the highest used, so the loaded report needs at least 13 parameters or this
        /// getter's index is out of range.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_FormatDateTime
        {
            get { return this.DataDefinition.ParameterFields[12]; }
        }
        #endregion
    }
}
