/*
 * Supplies copies of the MiscIncomeRecieptCheque report to the Crystal Reports caching layer
 * through ICachedReport. The three settings return fixed values, and their setters discard any
 * assignment. As a result, caching is always on, database logon info is never shared, and the
 * timeout is the shared default. Each CreateReport call builds a new report that takes over this
 * component's Site.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace Zentalia.Payment.Reports {
  [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class CachedMiscIncomeRecieptCheque : System.ComponentModel.Component,
      ICachedReport {
    public CachedMiscIncomeRecieptCheque() {
    }

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable {
      get { return true; }
      // Empty setter: assigning false still leaves IsCacheable returning true.
      set { }
    }

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo {
      get { return false; }
      set { }
    }

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual System.TimeSpan CacheTimeOut {
      get { return CachedReportConstants.DEFAULT_TIMEOUT; }
      set { }
    }
    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument
        CreateReport() {
      return new MiscIncomeRecieptCheque {Site=this.Site};
    }

    public virtual string GetCustomizedCacheKey(RequestContext request) {
      // Returns null for every request, so no request-specific cache key is ever supplied.
      return null;
    }
  }
}
