/*
 * Account item search filter that adds type, currency, company, bond, visibility and operation
 * filters to BasicSearchModel.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class AccountItemSearch : BasicSearchModel
    {
        public int AccountTypeId { get; set; }
        public int CurrencyId { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// Nullable, so it can be left unset as well as true or false.
        /// </summary>
        public bool? IsBond { get; set; }
        /// <summary>
        /// Default value search only visible item
        /// </summary>
        public VisibleType VisibleType { get; set; } = VisibleType.Visible;
        public AccountOperationType? AccountOperationType { get; set; }
    }
}
