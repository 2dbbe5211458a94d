/*
 * Holds an invoice material detail report result by adding decimal totals and an item list to
 * BaseReturnReportModel, with Newtonsoft.Json attributes setting each property's JSON key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace MelneDor.Domain.OutfaceModels
{
    public class InvoiceMaterialDetailReturnModel: BaseReturnReportModel
    {
        
        public InvoiceMaterialDetailReturnModel()
        {
        }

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
		/// Starts as an empty list, so a fresh instance serializes "items" as an empty array
		/// instead of null.
		/// </summary>
		[JsonProperty("items")]
		public List<InvoiceMaterialDetailItemModel> Items { get; set; } = new List<InvoiceMaterialDetailItemModel>();


	}
}
