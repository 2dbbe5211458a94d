namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// One quarterly report of a company: the T01..T11 rows hang on its Id.
/// </summary>
public class ReportRun : DIBaseEntity
{
}
