using System;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Models;

namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// Base of the data-integration entities: an int id, the owning company and the creation time.
/// </summary>
public class DIBaseEntity : BaseActiveModel
{
    public int CompanyId { get; set; }
    public DateTime CreatedDate { get; set; } = DateTime.Now;
}

/// <summary>
/// A row of one quarterly report table (T01..T11), tied to its report run.
/// </summary>
public class ReportBaseModel : DIBaseEntity, IBaseReportRun
{
    public int ReportRunId { get; set; }
}
