/*
 * List row for an account division. The entity constructor's body is empty, so all it takes from
 * the entity comes through the base constructor's Copier.CopyTo call.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels {
    public class AccountDivisionListModel : BaseListModel {
        public AccountDivisionListModel() : base() { }

        public AccountDivisionListModel(AccountDivision accountDivision) : base(accountDivision) {

        }
        public string Code { set; get; }
        public string Name { set; get; }
        /// <summary>
        /// The empty-string initializer runs before the base constructor, so the Copier.CopyTo call
        /// there can still replace it.
        /// </summary>
        public new string Note { set; get; } = "";
        public string Company { set; get; }
    }
}
