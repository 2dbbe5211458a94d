/*
 * Pairs a company's id and code with its biller setting, which holds a background invoice URL that
 * defaults to empty.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class BGSyncBillerCompanySetting
    {
        public int CompanyId { get; set; }
        public string CompanyCode { get; set; }
        public BGBillerCompanySetting Setting { get; set; }
    }
    public class BGBillerCompanySetting
    {
        public string BackgroundInvoiceUrl { get; set; } = string.Empty;
    }
}
