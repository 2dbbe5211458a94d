/*
 * Account type search filter by nature, division, company and debt type, with ShowAll defaulting
 * to true.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class AccountTypeSearch : BasicSearchModel
    {
        public AccountNature? AccountNature { get; set; }

        public int AccountDivisionId { get; set; }

        public int CompanyId { get; set; }

        public int DebtTypeId { get; set; }

        public bool ShowAll { get; set; } = true;
    }
}
