/*
 * Declares empty subclasses. CurrencyReport derives from this namespace's Currency, which wraps
 * Domain.Models.Currency.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class CurrencyReport : Currency
    {
    }

    public class Currency : Domain.Models.Currency
    {
    }

    public class Branch : Domain.Models.Branch
    {
    }
}
