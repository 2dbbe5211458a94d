/*
 * Strongly typed wrapper over an embedded Crystal Reports definition for the consolidated
 * connection fee summary grouped by connection type. The overridden resource names tell the
 * ReportClass base which embedded .rpt to use. The remaining properties expose the report's
 * sections and parameter fields by fixed position in ReportDefinition.Sections and
 * DataDefinition.ParameterFields. Because every accessor uses a hard-coded index, each one returns
 * the intended object only while the .rpt keeps that item at that position.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Resources;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Zentalia.Report.Reports.Consolidate
{
    /// <summary>
    /// Instances are built by
    /// CachedConsolidateConnectionFeeSummaryByConnectionTypeReport.CreateReport; the empty
    /// constructor does no setup of its own.
    /// </summary>
    public class ConsolidateConnectionFeeSummaryByConnectionTypeReport : ReportClass
    {
        public ConsolidateConnectionFeeSummaryByConnectionTypeReport()
        {
        }

        /// <summary>
        /// Like NewGenerator and FullResourceName, the setter here drops assigned values, so the
        /// resource names are fixed for this class.
        /// </summary>
        public override string ResourceName
        {
            get { return "ConsolidateConnectionFeeSummaryByConnectionTypeReport.rpt"; }
            set { }
        }

        /// <summary>
        /// The base class always sees true here, and any assignment is discarded.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// This is the namespace-qualified form of ResourceName, and both must name the same
        /// embedded .rpt. Moving or renaming that file without updating both strings breaks the
        /// lookup.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Zentalia.Report.Reports.Consolidate.ConsolidateConnectionFeeSummaryByConnectionTypeReport.rpt"; }
            set { }
        }

        /// <summary>
        /// Browsable(false) hides this accessor from the property grid, and Hidden keeps the
        /// designer from writing it into generated code; every section and parameter accessor below
        /// carries the same pair.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Sections are fetched by position on every get, so index 0 is whatever section the
            // .rpt lists first; the property names are labels only.
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection4
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection6
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection7
        {
            // Report header numbering does not follow index order. Indexes 1 to 6 hold headers 4,
            // 3, 6, 2, 1 and 7.
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get { return ReportDefinition.Sections[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            // The group sections are paired around Section3: group headers 2 and 1 sit at indexes
            // 8 and 9, and group footers 1 and 2 sit at 11 and 12.
            get { return ReportDefinition.Sections[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections[9]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[10]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections[11]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get { return ReportDefinition.Sections[12]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[13]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            // Index 14 is the highest section any accessor reaches; any later section has to be
            // read through ReportDefinition.Sections directly.
            get { return ReportDefinition.Sections[14]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            // Parameters are positional too. A parameter added to or reordered in the .rpt shifts
            // which field each property returns, and callers that set values through these
            // accessors depend on this order.
            get { return DataDefinition.ParameterFields[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone
        {
            get { return DataDefinition.ParameterFields[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyEmail
        {
            get { return DataDefinition.ParameterFields[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress
        {
            get { return DataDefinition.ParameterFields[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Branch
        {
            // The branch, phone, email and address fields at 4 to 7 follow the same order as the
            // company fields at 0 to 3.
            get { return DataDefinition.ParameterFields[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchPhone
        {
            get { return DataDefinition.ParameterFields[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchEmail
        {
            get { return DataDefinition.ParameterFields[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BranchAddress
        {
            get { return DataDefinition.ParameterFields[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyLatian
        {
            get { return DataDefinition.ParameterFields[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ViewBy
        {
            // The accessors return the field object only; reading or supplying its value is left
            // to the caller.
            get { return DataDefinition.ParameterFields[9]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader
        {
            get { return DataDefinition.ParameterFields[10]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressWatermark
        {
            get { return DataDefinition.ParameterFields[11]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D1
        {
            get { return DataDefinition.ParameterFields[12]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_D2
        {
            // Parameters D1 and D2 are adjacent, at indexes 13 and 12 read from the same
            // collection.
            get { return DataDefinition.ParameterFields[13]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SelectedCompany
        {
            // Index 14 is the last parameter exposed, matching the last section index above.
            get { return DataDefinition.ParameterFields[14]; }
        }
    }
}
