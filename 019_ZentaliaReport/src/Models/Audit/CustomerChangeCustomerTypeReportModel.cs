/*
 * Subclasses the domain CustomerChangeCustomerTypeReportModel and adds nothing, so it behaves
 * exactly as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Models.Audit
{
    public class CustomerChangeCustomerTypeReportModel : Domain.ReportModels.CustomerChangeCustomerTypeReportModel
    {
    }
}
