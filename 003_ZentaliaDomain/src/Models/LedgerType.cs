/*
 * Numbers ledger entry kinds from Debt at 1 to Item at 5.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public enum LedgerType
    {
        Debt = 1,

        Receipt = 2,

        MiscIncome = 3,
        Other = 4,
        Item = 5
    }
}
