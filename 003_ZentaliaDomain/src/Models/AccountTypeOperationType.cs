/*
 * Links one account type id to one account operation type value, and inherits an active flag.
 */
namespace Zentalia.Domain.Models
{
    public class AccountTypeOperationType : ActiveBaseModel
    {
        public int AccountTypeId { get; set; }
        public Enums.AccountOperationType OperationType { get; set; }
    }
}
