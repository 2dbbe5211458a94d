/*
 * Reuses the domain BondDetailByConsumerReportModel unchanged, under the Bond models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;

namespace Zentalia.Report.Models.Bond
{
    public class BondDetailByConsumerReportModel : Domain.ReportModels.BondDetailByConsumerReportModel
    {
    }
}
