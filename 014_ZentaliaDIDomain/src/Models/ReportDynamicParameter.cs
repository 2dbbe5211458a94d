/*
 * Names a report, its JSON parameters and an optional timeout.
 */
namespace Zentalia.DI.Domain.Models;

public class ReportDynamicParameter
{
    public string Report { get; set; } = string.Empty;
    public string JsonParam { get; set; } = string.Empty;
    public int? TimeOut { get; set; }
}
