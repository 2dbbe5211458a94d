/*
 * Wraps the cash collection total by counter report as a cacheable component whose CreateReport
 * builds a new report on each call; its cache settings are constants, and no per-request cache key
 * is produced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using Zentalia.Report.Reports.Payment;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ExportOptions = CrystalDecisions.Shared.ExportOptions;

namespace Zentalia.Report.Reports.Payment
{
[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public class CachedCashCollectionTotalByCounterReport : System.ComponentModel.Component, ICachedReport
{

    public CachedCashCollectionTotalByCounterReport()
    {
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
        get => true;

        set
        {
        }
    }

    /// <summary>
    /// The setter ignores its value, so this stays false; IsCacheable and CacheTimeOut behave the
    /// same way with their own fixed values.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
    {
        get => false;

        set
        {
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual TimeSpan CacheTimeOut
    {
        get => CachedReportConstants.DEFAULT_TIMEOUT;

        set
        {
        }
    }

    /// <summary>
    /// Passing on Site places the new report under the same container site as this component.
    /// </summary>
    public virtual ReportDocument CreateReport()
    {
        CashCollectionTotalByCounterReport report = new CashCollectionTotalByCounterReport();
        report.Site = Site;
        return report;
    }

    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
        string key = null;

        return key;
    }
}
}
