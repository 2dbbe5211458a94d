/*
 * Holds a consumer's code, name, address text, installation title and note, tied to a company, a
 * branch and a currency by int ids.
 */
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Consumer : ActiveBaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string AddressText { get; set; }
        public string InstallationTitle { get; set; }
        public string Note { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }


    }
}
