/*
 * Binds the compiled Crystal Reports layout for the miscellaneous income transaction report to a
 * typed class, and wraps that class in a component that a report cache can build on demand.
 * MiscIncomeTransactionReport inherits loading and rendering from ReportClass. It only names its
 * embedded .rpt resource and exposes the report's sections and parameter fields by fixed position.
 * CachedMiscIncomeTransactionReport implements ICachedReport: the caching layer reads its cache
 * settings and calls CreateReport whenever it needs a new document. The positional indexes here
 * must stay in step with the section and parameter order inside the .rpt, or these names map to
 * the wrong objects.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace Zentalia.Report.Reports.Payment
{

/// <summary>
/// Typed wrapper over one .rpt layout; all state lives in the ReportDefinition and DataDefinition
/// that ReportClass loads from the resource named below.
/// </summary>
public class MiscIncomeTransactionReport : ReportClass
{
  public MiscIncomeTransactionReport ()
  {
  }
  /// <summary>
  /// Short file name of the embedded layout; paired with FullResourceName below to locate it.
  /// </summary>
  public override string ResourceName {
    get { return "MiscIncomeTransactionReport.rpt"; }
    // Writes are discarded, so the resource a given instance loads cannot be redirected by
    // assignment.
    set {}
  }
  /// <summary>
  /// Constant true; like the other overrides here, its setter ignores any assignment.
  /// </summary>
  public override bool NewGenerator {
    get { return true; }
    set {}
  }
  /// <summary>
  /// Manifest resource names are built from the default namespace plus the folder path, so moving
  /// or renaming the .rpt or this folder without updating this string breaks loading.
  /// </summary>
  public override string FullResourceName {
    get { return "Zentalia.Report.Reports.Payment.MiscIncomeTransactionReport.rpt"; }
    set {}
  }
  
  // define property for each section in the report
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section Section1
  {
    // Every section property reads by position, not by name; index 0 is the first section in
    // layout order.
    get { return this.ReportDefinition.Sections[0]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
  {
    // Designer numbering and position differ: ReportHeaderSection4 sits at index 1, ahead of 3, 6,
    // 2, 1 and 5 at indexes 2 to 6. Pick sections by property, not by the digit in the name.
    get { return this.ReportDefinition.Sections[1]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
  {
    get { return this.ReportDefinition.Sections[2]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
  {
    get { return this.ReportDefinition.Sections[3]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
  {
    get { return this.ReportDefinition.Sections[4]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
  {
    get { return this.ReportDefinition.Sections[5]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
  {
    get { return this.ReportDefinition.Sections[6]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
  {
    // The single page header sits at index 7, after all six report header sections.
    get { return this.ReportDefinition.Sections[7]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
  {
    // The group headers run 3, 2, 1 at indexes 8 to 10, and the group footers run 7, 1, 3 at
    // indexes 12 to 14.
    get { return this.ReportDefinition.Sections[8]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
  {
    get { return this.ReportDefinition.Sections[9]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
  {
    get { return this.ReportDefinition.Sections[10]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section Section3
  {
    // Index 11 lies between the group headers and footers.
    get { return this.ReportDefinition.Sections[11]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection7
  {
    get { return this.ReportDefinition.Sections[12]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
  {
    get { return this.ReportDefinition.Sections[13]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
  {
    get { return this.ReportDefinition.Sections[14]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section Section4
  {
    get { return this.ReportDefinition.Sections[15]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
  {
    // Last of the 17 sections (indexes 0 to 16); a layout with fewer sections leaves no object at
    // this position.
    get { return this.ReportDefinition.Sections[16]; }
  }

  // define property for each parameter field in the report
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_Company
  {
    // Parameter fields are also read by position, in the order the .rpt declares them; indexes 0
    // to 3 hold the company fields and 4 to 7 the branch fields.
    get { return this.DataDefinition.ParameterFields[0]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_CompanyPhone
  {
    get { return this.DataDefinition.ParameterFields[1]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_CompanyEmail
  {
    get { return this.DataDefinition.ParameterFields[2]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_CompanyAddress
  {
    get { return this.DataDefinition.ParameterFields[3]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_Branch
  {
    get { return this.DataDefinition.ParameterFields[4]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_BranchPhone
  {
    get { return this.DataDefinition.ParameterFields[5]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_BranchEmail
  {
    get { return this.DataDefinition.ParameterFields[6]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_BranchAddress
  {
    get { return this.DataDefinition.ParameterFields[7]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_CompanyLatian
  {
    // Index 8, named as the layout defines it.
    get { return this.DataDefinition.ParameterFields[8]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
  {
    // Indexes 9 to 11 are the view and suppression switches that sit between the header fields and
    // the filter fields.
    get { return this.DataDefinition.ParameterFields[9]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_SuppressHeader
  {
    get { return this.DataDefinition.ParameterFields[10]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_SuppressWatermark
  {
    get { return this.DataDefinition.ParameterFields[11]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_D1
  {
    // Parameter_D1 and Parameter_D2 occupy indexes 12 and 13.
    get { return this.DataDefinition.ParameterFields[12]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_D2
  {
    get { return this.DataDefinition.ParameterFields[13]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_PaymentMethod
  {
    get { return this.DataDefinition.ParameterFields[14]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_AccountItem
  {
    // Last of the 16 parameter fields (indexes 0 to 15); adding or reordering parameters in the
    // .rpt shifts every index after the change.
    get { return this.DataDefinition.ParameterFields[15]; }
  }
}

  /// <summary>
  /// Takes its toolbox icon from the resources of the Crystal assembly that holds ExportOptions.
  /// </summary>
  [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
  public class CachedMiscIncomeTransactionReport : System.ComponentModel.Component, ICachedReport
  {
    /// <summary>
    /// Holds no fields; every setting below is a constant or a shared value.
    /// </summary>
    public CachedMiscIncomeTransactionReport()
    {
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
      // Always reports itself as cacheable, and the empty setter keeps it that way.
      get { return true; }
      set { }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
    {
      // Constant false, so database logon details are not shared through the cache for this
      // report.
      get { return false; }
      set { }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual TimeSpan CacheTimeOut
    {
      // Reads a timeout shared with other cached reports, so changing that constant changes this
      // report's cache lifetime too.
      get { return CachedReportConstants.DEFAULT_TIMEOUT; }
      set { }
    }

    public virtual ReportDocument CreateReport()
    {
      // A new document is built on each call; the cache decides how long to keep it.
      MiscIncomeTransactionReport rpt = new MiscIncomeTransactionReport();
      // Copies this component's Site so the report gets the same container context as its factory.
      rpt.Site = this.Site;
      return rpt;
    }

    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      // The key stays null, so no request-specific cache key is supplied.
      String key = null;

      return key;
    }
  }
}
