/*
 * Binds a Crystal Reports document to the embedded layout
 * __NotBillInstallations_PrintPosition.rpt, exposing its sections and parameter fields as typed
 * properties, and adds a companion component that a report cache can use to build that report. The
 * report class finds its layout through ResourceName and FullResourceName. Each section or
 * parameter property then reads a fixed position in ReportDefinition.Sections or
 * DataDefinition.ParameterFields, so callers depend on the .rpt keeping that order. The cached
 * class answers the cache's policy questions and returns a new report object from CreateReport
 * whenever the cache asks for one.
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
    /// The constructor does no work of its own, so loading the layout and filling ReportDefinition
    /// and DataDefinition is left entirely to the ReportClass base.
    /// </summary>
    public class __NotBillInstallations_PrintPosition : ReportClass
    {
        public __NotBillInstallations_PrintPosition()
        {
        }

        /// <summary>
        /// The setter is empty, so assigning another name is silently ignored and the report always
        /// resolves this same resource file.
        /// </summary>
        public override string ResourceName
        {
            get { return "__NotBillInstallations_PrintPosition.rpt"; }
            set {}
        }

        /// <summary>
        /// Always reports true; like the other overrides here, writes are discarded by the empty
        /// setter.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set {}
        }

        public override string FullResourceName
        {
            // This is the namespace-qualified form of ResourceName and has to match the manifest
            // name of the embedded .rpt for the engine to locate it in the assembly.
            get { return "Zentalia.Billing.Reports.__NotBillInstallations_PrintPosition.rpt"; }
            set {}
        }

        /// <summary>
        /// Browsable(false) keeps these accessors out of the Properties window, and Hidden stops
        /// the designer from writing them into serialized code; they are read-only views.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Sections are reached by position, not by name: index 0 is whatever section comes
            // first in the .rpt, so inserting or reordering sections in the layout makes every
            // accessor below point at a different section.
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
            // Indexes 5 to 7 are the three sections between the page headers (indexes 3 and 4) and
            // the page footer (index 8), which gives nine sections in all.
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
            get { return ReportDefinition.Sections[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Company
        {
            // Parameters are also positional, from index 0 here to 13 for Parameter_D2. Renaming a
            // parameter in the layout leaves these accessors unchanged, but reordering one swaps
            // which value each property sets.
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
            // Parameter_ViewBy, the two Suppress flags and D1/D2 follow the eight company and
            // branch fields and Parameter_CompanyLatian, at indexes 9 to 13.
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
            // The highest index used, so the layout must define at least 14 parameter fields or
            // this lookup cannot resolve.
            get { return DataDefinition.ParameterFields[13]; }
        }

    }

    #endregion

    #region Cached Report Class

    /// <summary>
    /// The toolbox icon is taken from the "report.bmp" resource in the assembly that defines
    /// ExportOptions. This component does not hold a report itself; it tells a cache how to produce
    /// one.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cached__NotBillInstallations_PrintPosition : System.ComponentModel.Component, ICachedReport
    {
        public Cached__NotBillInstallations_PrintPosition()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always true, so a cache may keep and reuse the report that CreateReport returns.
            get { return true; }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // False means each cached report keeps its own database logon details instead of
            // sharing them with other cached reports.
            get { return false; }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default timeout constant, and the empty setter ignores any
            // attempt to change it.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set {}
        }

        public virtual ReportDocument CreateReport()
        {
            // A new report object is built on each call; no instance is kept in this component
            // between calls.
            __NotBillInstallations_PrintPosition rpt = new __NotBillInstallations_PrintPosition();
            // Copying Site places the new report in the same component container as this wrapper.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null adds no request-specific part to the cache key, so this class does
            // not make cached copies differ by request.
            return null;
        }
    }

    #endregion

}
