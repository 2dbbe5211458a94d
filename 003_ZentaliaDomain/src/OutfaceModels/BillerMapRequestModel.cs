/*
 * Carries a biller id, a use-default flag, and a map string and base URL, both empty by default.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class BillerMapRequestModel
    {
        public int BillerId { get; set; }
        public bool UseDefault { get; set; }
        public string MapString { get; set; } = string.Empty;
        public string BaseUrl { get; set; } = string.Empty;
    }
}
