/*
 * Contracts for queued sync requests: every request has a transaction date, report-run requests
 * add company, run, quarter report and quarter date setup, and payloads carry a typed result.
 */
using Zentalia.DI.Domain.Enums;
using System;

namespace Zentalia.DI.Domain.Models;

public interface IQueueReportRquestSync : IQueueRequestSync
{
    int CompanyId { get; set; }
    int ReportRunId { get; set; }
    QuarterReports QuarterReport { get; set; }
    void InitializeQuarterDates(int year, Quarter quarter);
}
public interface IQueueRequestSync
{
    DateTime TransDate { get; set; }
}

public interface IQueueSyncDataPayload<T> where T : class
{
    T Result { get; set; }
}
