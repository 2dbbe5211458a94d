/*
 * Result row for an account item inquiry: id, code, name, currency id and visibility.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class AccountItemInquiryResultModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int CurrencyId { get; set; }
        public bool Visible { get; set; }
    }
}
