/*
 * Ledger filter by currency and account item, with VisibleType starting as Visible.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class LedgerSearch : BasicSearchModel
    {
        public int CurrencyId { get; set; }
        public int AccountItemId { get; set; }
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
    }
}
