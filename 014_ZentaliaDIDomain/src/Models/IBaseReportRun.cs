/*
 * Contract for types tied to a report run by id.
 */
namespace Zentalia.DI.Domain.Models;

public interface IBaseReportRun
{
    int ReportRunId { get; set; }
}
