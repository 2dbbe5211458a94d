/*
 * Reuses the domain CustomerIncorrectCustomerTypeTariffReportModel unchanged, under the Customer
 * models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Models.Customer
{
    public class CustomerIncorrectCustomerTypeTariffReportModel : Domain.ReportModels.CustomerIncorrectCustomerTypeTariffReportModel
    {
    }
}
