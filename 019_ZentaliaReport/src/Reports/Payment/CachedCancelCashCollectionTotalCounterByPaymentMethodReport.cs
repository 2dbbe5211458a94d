/*
 * Wraps the cancel cash collection report type as a cacheable component: CreateReport builds that
 * report on demand, and the cache settings are constants that no assignment changes.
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
public class CachedCancelCashCollectionTotalCounterByPaymentMethodReport : System.ComponentModel.Component, ICachedReport
{

    public CachedCancelCashCollectionTotalCounterByPaymentMethodReport()
    {
    }

    /// <summary>
    /// The empty setter discards assigned values, so the getter keeps returning true.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
        get => true;

        set
        {
        }
    }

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
        // Comes from the shared default constant; a timeout cannot be set per instance.
        get => CachedReportConstants.DEFAULT_TIMEOUT;

        set
        {
        }
    }

    /// <summary>
    /// Each call returns a new report; copying Site gives it the same container site as this
    /// component.
    /// </summary>
    public virtual ReportDocument CreateReport()
    {
        CancelCashCollectionTotalCounterByPaymentMethodReport report = new CancelCashCollectionTotalCounterByPaymentMethodReport();
        report.Site = Site;
        return report;
    }

    /// <summary>
    /// The request is not read, and the result is always null.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
        string key = null;

        return key;
    }
}
}
