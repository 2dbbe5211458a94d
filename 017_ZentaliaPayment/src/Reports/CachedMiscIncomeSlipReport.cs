/*
 * Follows the same cache-wrapper pattern as the cheque receipt, here producing
 * MiscIncomeSlipReport instances. Caching stays on, database logon info is not shared, and the
 * timeout comes from CachedReportConstants.DEFAULT_TIMEOUT. Every setter ignores the value
 * assigned to it.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace Zentalia.Payment.Reports
{
   [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
   public class CachedMiscIncomeSlipReport : System.ComponentModel.Component, 
        ICachedReport
  {
  public CachedMiscIncomeSlipReport()
  {
  }

  [System.ComponentModel.Browsable(false)]
  [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual bool IsCacheable
  {
    get { return true; }
    set {}
  }

  [System.ComponentModel.Browsable(false)]
  [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual bool ShareDBLogonInfo
  {
    get { return false; }
    set {}
  }

  [System.ComponentModel.Browsable(false)]
  [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual System.TimeSpan CacheTimeOut
  {
    get { return CachedReportConstants.DEFAULT_TIMEOUT; }
    set {}
  }
  public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument 
      CreateReport()
  {
      // Creates a new report object on each call and gives it this component's Site, so it sits in
      // the same container context.
      return new MiscIncomeSlipReport {Site=this.Site};
  }

  public virtual string GetCustomizedCacheKey(RequestContext request)
  {
    // Returns null regardless of the request, so no customized key is supplied.
    return null;
  }
  }
} 
