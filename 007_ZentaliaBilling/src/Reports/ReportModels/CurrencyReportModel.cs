using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Reports.ReportModels
{
    /// <summary>
    /// Adds nothing. Its base Currency resolves to this namespace's own Currency subclass.
    /// </summary>
    public class CurrencyReportModel : Currency
    {
    }
}
