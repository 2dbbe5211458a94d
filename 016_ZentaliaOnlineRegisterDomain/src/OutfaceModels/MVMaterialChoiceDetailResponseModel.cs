/*
 * Response model holding decimal totals and a list of material detail items, mapped to JSON keys
 * by Newtonsoft attributes that differ from the property names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class MVMaterialChoiceDetailResponseModel : BaseCCResponseModel
    {
        [JsonProperty("totalByCus")]
        public decimal EquipmentByCustomer { get; set; }

        [JsonProperty("totalBySolrazo")]
        public decimal EquipmentBySOLRAZO { get; set; }

        [JsonProperty("transportCost")]
        public decimal TransportationCost { get; set; }

        [JsonProperty("grandTotal")]
        public decimal GTotal { get; set; }

        [JsonProperty("vat")]
        public decimal VATTotal { get; set; }

        /// <summary>
        /// Starts as an empty list, so a response without an "items" key leaves an empty list
        /// instead of null.
        /// </summary>
        [JsonProperty("items")]
        public List<InvoiceMaterialDetailItemModel> Items { get; set; } = new List<InvoiceMaterialDetailItemModel>();
    }
}
