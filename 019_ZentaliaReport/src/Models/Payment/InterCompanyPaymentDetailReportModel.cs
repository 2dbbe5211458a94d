/*
 * Adds no members; re-exposes the domain payment detail model under the Payment namespace.
 */
namespace Zentalia.Report.Models.Payment {
    using Zentalia.Domain.Models;
    using Zentalia.Domain.Helpers;

    public class InterCompanyPaymentDetailReportModel : Zentalia.Domain.ReportModels.InterCompanyPaymentDetailReportModel {

    }
}
