namespace Zentalia.Report.Models {
    using Zentalia.Domain.Models;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Helpers;

    /// <summary>
    /// Adds no members; exposes the domain model of the same name under Zentalia.Report.Models.
    /// </summary>
    public class PowerBreakDownByTransformerReportModel : Zentalia.Domain.ReportModels.PowerBreakDownByTransformerReportModel {

    }
}
