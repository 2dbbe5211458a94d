using System.Windows.Forms;
using Zentalia.Domain.Models;

namespace Zentalia.Company.Helpers.ListGridComboBoxHandler
{
    /// <summary>
    /// A currency cell of the collection grid: it holds the currency whose ledgers the row's ledger
    /// combo lists, and shows its code.
    /// </summary>
    public class DataGridViewLedgerComboBoxCell : DataGridViewTextBoxCell
    {
        public Currency Currency => Value as Currency;
    }
}
