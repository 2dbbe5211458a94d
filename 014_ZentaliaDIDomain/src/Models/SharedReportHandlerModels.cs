/*
 * Carries the tables of one quarter report run, and prepares them to be saved again under the same
 * run through SimulateData.
 */
using System;
using System.Collections.Generic;
using Zentalia.Base.Domain.Constants;
using Zentalia.DI.Domain.Entities;

namespace Zentalia.DI.Domain.Models;

/// <summary>
/// The primary-constructor report is captured and exposed read-only as ReportRun.
/// </summary>
public sealed class QuarterReportHandler(ReportRun report)
{

    public ReportRun ReportRun { get => report; }
    int ReportRunId => ReportRun.Id;
    public List<T01GeneratorFacility> GeneratorFacilities { get; set; } = new();
    public List<T02EnergyGeneration> EnergyGenerations { get; set; } = new();
    public List<T03DistributionFacility> DistributionFacilities { get; set; } = new();
    public List<T04Transformer> Transformers { get; set; } = new();
    public List<T09EnergySource> EnergySources { get; set; } = new();

    /// <summary>
    /// Create a new quarter report handler
    /// </summary>
    public static QuarterReportHandler CreateNewQuarter(ReportRun report)
    {
        return new(report);
    }

    /// <summary>
    /// Stamps each row of four lists with this run's id; GeneratorFacilities is not touched.
    /// Transformers also get EndUseDate set to Consts.MIN_DATE.
    /// </summary>
    public void SimulateData()
    {
        EnergyGenerations.Clear(ReportRunId);
        DistributionFacilities.Clear(ReportRunId);
        Transformers.Clear(ReportRunId);
        Transformers.ForEach(itx => itx.EndUseDate = Consts.MIN_DATE);
        EnergySources.Clear(ReportRunId);
    }
}

public static class QuarterReportExtensions
{
    /// <summary>
    /// Keeps every item in the list; each one gets Id 0, both timestamps set to the current local
    /// time, and the given run id.
    /// </summary>
    public static void Clear<T>(this List<T> lists, int nextReportRunId) where T : ReportBaseModel
    {
        lists.ForEach(report =>
        {
            report.Id = 0;
            report.RowDate = DateTime.Now;
            report.CreatedDate = DateTime.Now;
            report.ReportRunId = nextReportRunId;
        });
    }
}
