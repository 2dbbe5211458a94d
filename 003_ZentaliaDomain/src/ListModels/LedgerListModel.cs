/*
 * List row for a ledger. The entity constructor leaves filling to BaseListModel's Copier.CopyTo
 * call.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class LedgerListModel : BaseListModel
    {
        public LedgerListModel() : base()
        {

        }
        public LedgerListModel(Ledger ledger) : base(ledger)
        {

        }
        public string Code { set; get; }
        public string Name { set; get; }
        public string GroupName { set; get; }
        public string Currency { set; get; }
        /// <summary>
        /// Stays false unless it is set.
        /// </summary>
        public bool Visible { set; get; }
    }
}
