/*
 * Exposes the compiled Crystal Reports layout for the receipt cancel detail by counter session
 * report as a typed class, plus a factory component for report caching.
 * ReceiptCancelDetailByCounterSessionReport relies on ReportClass to load the embedded .rpt named
 * by its resource properties. It then hands out sections and parameter fields by their position in
 * that layout. CachedReceiptCancelDetailByCounterSessionReport answers the cache's questions with
 * fixed values and creates a new report document on request. Any reordering of sections or
 * parameters in the .rpt must be matched by the indexes here.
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
/// Typed access to one .rpt layout; it keeps no state of its own beyond what ReportClass loads.
/// </summary>
public class ReceiptCancelDetailByCounterSessionReport : ReportClass
{
  public ReceiptCancelDetailByCounterSessionReport ()
  {
  }
  /// <summary>
  /// File name of the embedded layout that the inherited loading code resolves.
  /// </summary>
  public override string ResourceName {
    get { return "ReceiptCancelDetailByCounterSessionReport.rpt"; }
    // Empty setter: the resource name is fixed for this type and assignments have no effect.
    set {}
  }
  /// <summary>
  /// Always true, and the setter ignores writes.
  /// </summary>
  public override bool NewGenerator {
    get { return true; }
    set {}
  }
  /// <summary>
  /// Must equal the assembly's manifest resource name, which is the default namespace followed by
  /// the folder path and file name; a moved or renamed .rpt no longer resolves.
  /// </summary>
  public override string FullResourceName {
    get { return "Zentalia.Report.Reports.Payment.ReceiptCancelDetailByCounterSessionReport.rpt"; }
    set {}
  }
  
  // define property for each section in the report
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section Section1
  {
    // Each section comes from its position in the layout; index 0 is the first section the
    // designer placed.
    get { return this.ReportDefinition.Sections[0]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
  {
    // The report header sections appear as 4, 3, 5, 2, 1 at indexes 1 to 5, so the digit in a name
    // says nothing about its position.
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
  public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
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
  public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
  {
    // The two page headers run 2 then 1, at indexes 6 and 7.
    get { return this.ReportDefinition.Sections[6]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
  {
    get { return this.ReportDefinition.Sections[7]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
  {
    // The group headers run 3, 2, 1 at indexes 8 to 10, with the unnamed-by-kind Section3 at 11
    // before the footers.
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
    get { return this.ReportDefinition.Sections[11]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
  {
    // The group footers run 1, 2, 3 at indexes 12 to 14, the reverse of the header order.
    get { return this.ReportDefinition.Sections[12]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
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
    // Final section at index 16, making 17 in all; the layout must keep at least this many
    // sections for every property to resolve.
    get { return this.ReportDefinition.Sections[16]; }
  }

  // define property for each parameter field in the report
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_Company
  {
    // Parameters are likewise positional: indexes 0 to 3 are the company fields, 4 to 7 the branch
    // fields.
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
    // Index 8, kept under the name the layout uses.
    get { return this.DataDefinition.ParameterFields[8]; }
  }
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public CrystalDecisions.Shared.IParameterField Parameter_ViewBy
  {
    // Indexes 9 to 11 hold the view and suppression switches, in the same positions as in the
    // other payment reports in this folder.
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
    // Parameter_D1 and Parameter_D2 take indexes 12 and 13.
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
  public CrystalDecisions.Shared.IParameterField Parameter_Counter
  {
    // Index 14 is the last of the 15 parameters; it replaces the two filter fields the sibling
    // report keeps at 14 and 15.
    get { return this.DataDefinition.ParameterFields[14]; }
  }
}

  /// <summary>
  /// Toolbox icon is loaded from the resources of the Crystal assembly that defines ExportOptions.
  /// </summary>
  [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
  public class CachedReceiptCancelDetailByCounterSessionReport : System.ComponentModel.Component, ICachedReport
  {
    public CachedReceiptCancelDetailByCounterSessionReport()
    {
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
      // Fixed true; assigning to IsCacheable changes nothing.
      get { return true; }
      set { }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
    {
      // Fixed false, so this report's database logon details are not shared through the cache.
      get { return false; }
      set { }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual TimeSpan CacheTimeOut
    {
      // Uses the same shared timeout constant as the other cached reports.
      get { return CachedReportConstants.DEFAULT_TIMEOUT; }
      set { }
    }

    public virtual ReportDocument CreateReport()
    {
      // Builds a fresh document on every call rather than returning a stored one.
      ReceiptCancelDetailByCounterSessionReport rpt = new ReceiptCancelDetailByCounterSessionReport();
      // Passes this component's Site on, so the new report sits in the same container context.
      rpt.Site = this.Site;
      return rpt;
    }

    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      // Stays null, leaving the cache without a custom key for any request.
      String key = null;

      return key;
    }
  }
}
