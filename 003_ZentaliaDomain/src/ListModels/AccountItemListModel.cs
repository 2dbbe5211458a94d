/*
 * Flat list row for an account item. The entity constructor adds nothing and leaves setup to
 * BaseListModel's Copier.CopyTo call. Related records such as currency, type and division are held
 * as plain strings.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class AccountItemListModel : BaseListModel
    {
        public AccountItemListModel() : base()
        { 
        }

        public AccountItemListModel(AccountItem accountItem) : base(accountItem)
        { 
        }

        public string Code { set; get; }
        public string Name { set; get; }
        public string ExternalCode { set; get; }
        public string Currency { set; get; }
        public string AccountType { set; get; }
        public string AccountDivision { set; get; }
        /// <summary>
        /// Starts as an empty string rather than null. The initializer runs before the base
        /// constructor's copy, which can still overwrite it.
        /// </summary>
        public new string Note { set; get; } = "";
        public string Company { set; get; }
        public bool Visible { set; get; }
    }
}
