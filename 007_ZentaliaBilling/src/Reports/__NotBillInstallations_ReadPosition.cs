/*
 * Maps the embedded layout __NotBillInstallations_ReadPosition.rpt to a Crystal Reports document
 * class and pairs it with a cache component that produces new instances of it. Every section and
 * parameter property resolves by fixed index into collections filled from the .rpt, so the typed
 * names are only as correct as the layout's order. The only difference from the PrintPosition pair
 * is the resource the report loads, so both depend on the same section and parameter order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using ExportOptions = CrystalDecisions.Shared.ExportOptions;

#pragma warning disable 1591

namespace Zentalia.Billing.Reports
{
    #region Report Class

    /// <summary>
    /// The empty constructor adds nothing, so the ReportClass base alone handles loading the layout
    /// named below and building its definitions.
    /// </summary>
    public class __NotBillInstallations_ReadPosition : ReportClass
    {
        public __NotBillInstallations_ReadPosition()
        {
        }

        /// <summary>
        /// The empty setter discards any assignment, so this report can only ever load
        /// ReadPosition.rpt.
        /// </summary>
        public override string ResourceName
        {
            get { return "__NotBillInstallations_ReadPosition.rpt"; }
            set {}
        }

        /// <summary>
        /// Fixed at true; callers cannot switch it off because the setter does nothing.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set {}
        }

        public override string FullResourceName
        {
            // Namespace plus file name. It must equal the manifest name of the embedded .rpt, so
            // moving the file to another namespace or folder means updating this string.
            get { return "Zentalia.Billing.Reports.__NotBillInstallations_ReadPosition.rpt"; }
            set {}
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization; each of these properties
        /// just returns an item of the loaded definition.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Position 0 of the layout's section list; these getters never look up by name, so a
            // reordered .rpt silently changes what each property returns.
            get { return ReportDefinition.Sections[0]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get { return ReportDefinition.Sections[1]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get { return ReportDefinition.Sections[2]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get { return ReportDefinition.Sections[3]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get { return ReportDefinition.Sections[4]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[5]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[6]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[7]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            // Index 8 is the last section used here, so the layout is expected to have at least
            // nine sections.
            get { return ReportDefinition.Sections[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            // Company details occupy parameter indexes 0 to 3 and branch details 4 to 7; a caller
            // setting a value through these properties relies on that order in the .rpt.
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
            get { return DataDefinition.ParameterFields[9]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SuppressHeader
        {
            // SuppressHeader and SuppressWatermark are indexes 10 and 11, placed between ViewBy at
            // 9 and the D1 and D2 pair.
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
            // Index 13 requires at least 14 parameter fields in the layout.
            get { return DataDefinition.ParameterFields[13]; }
        }

    }

    #endregion

    #region Cached Report Class

    /// <summary>
    /// Icon comes from the ExportOptions assembly's "report.bmp" resource. The component serves as
    /// a factory for a report cache rather than as a report.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cached__NotBillInstallations_ReadPosition : System.ComponentModel.Component, ICachedReport
    {
        public Cached__NotBillInstallations_ReadPosition()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // True lets the cache store the produced report and hand it out again.
            get { return true; }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // False keeps database logon information separate for each cached report.
            get { return false; }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Takes the library's standard timeout; the empty setter means the value cannot be
            // overridden through this property.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set {}
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call creates a separate report object, so any parameter values set on one
            // instance stay on that instance.
            __NotBillInstallations_ReadPosition rpt = new __NotBillInstallations_ReadPosition();
            // Passing Site on keeps the new report in this component's container.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // A null key means this class adds no custom key, so requests are not kept apart in
            // the cache by anything defined here.
            return null;
        }
    }

    #endregion

}
