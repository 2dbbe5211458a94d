/*
 * Same fields as the request model plus DefaultMap, which nests another instance of this type and
 * stays null unless set.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class BillerMapResponseModel
    {
        public int BillerId { get; set; }
        public bool UseDefault { get; set; }
        public BillerMapResponseModel DefaultMap { get; set; }
        public string MapString { get; set; } = string.Empty;
        public string BaseUrl { get; set; } = string.Empty;
    }
}
