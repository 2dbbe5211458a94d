/*
 * Adds no members; re-exposes the domain report model. The base is named in full because the short
 * name here means this class.
 */
namespace Zentalia.Report.Models.Payment {
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Helpers;
    using Zentalia.Domain.Models;
    using Zentalia.Report.Models;
    using Zentalia.Report.Reports.Payment;

    public class InterestLatePaymentReportModel : Zentalia.Domain.ReportModels.InterestLatePaymentReportModel {
    }
}
