/*
 * Builds a coordinate and address view from an address stored as JSON text, taking the latitude,
 * the longitude and the long address text.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class AddressOfInnstallationModel
    {
        public AddressOfInnstallationModel() { }
        public AddressOfInnstallationModel(string addressOf)
        {
            Address addressOfInstallation = JsonHelper.DeserializeObject<Address>(addressOf);
            // When deserialization yields null, the properties keep their defaults: zero
            // coordinates and a null AddressText.
            if (addressOfInstallation != null)
            {   
                Latitude = addressOfInstallation.Latitute;
                Longitude = addressOfInstallation.Longtitute;
                AddressText = addressOfInstallation.LongText;
            }
        }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string AddressText { get; set; }
    }
}
