/*
 * Adds no members. ReportModels is imported, but the base is still named in full because the short
 * name here would resolve to this class itself.
 */
namespace Zentalia.Report.Models.Payment {
    using Zentalia.Domain.Models;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Helpers;
    using Zentalia.Report.Models;
    using Zentalia.Domain.ReportModels;

    public class TotalCounterSessionCashNoteGroupByBrachSumaryLineModel : Zentalia.Domain.ReportModels.TotalCounterSessionCashNoteGroupByBrachSumaryLineModel {

    }
}
