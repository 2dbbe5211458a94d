/*
 * List row for an account type. AccountNature keeps the enum itself, while division and debt type
 * are display strings. The entity constructor relies on BaseListModel's Copier.CopyTo call and
 * adds nothing.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels {
    public class AccountTypeListModel : BaseListModel {

        public AccountTypeListModel() : base() { }

        public AccountTypeListModel(AccountType accountType) : base(accountType) {
        }

        public string Code { set; get; }
        public string Name { set; get; }
        public AccountNature AccountNature { get; set; }
        public string AccountDivision { set; get; }
        public string DebtType { set; get; }
        /// <summary>
        /// Defaults to "" before the base constructor runs.
        /// </summary>
        public new string Note { set; get; } = "";
        public string Company { set; get; }

    }
}
