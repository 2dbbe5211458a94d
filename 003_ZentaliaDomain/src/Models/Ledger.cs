/*
 * Defines a ledger by code and name, with a group name, a currency and a Visible flag that starts
 * true.
 */
namespace Zentalia.Domain.Models
{
    public class Ledger : ActiveBaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public string GroupName { get; set; }
        public int CurrencyId { get; set; }
        public Currency Currency { get; set; }
    }
}
