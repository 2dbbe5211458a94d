namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// T01 – Generator facilities of a report run.
/// </summary>
public class T01GeneratorFacility : ReportBaseModel
{
}
