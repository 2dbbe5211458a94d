/*
 * Holds the same flat record as the twelve-column shape, with identical JSON keys for every shared
 * property, but stops the numbered decimal columns at m6 and their string twins at m6s. Because
 * Json.NET ignores unknown keys by default, JSON written from the twelve-column shape reads into
 * this type with "m7" to "m12" and "m7s" to "m12s" silently dropped. Reading this shape's JSON
 * into a wider one instead leaves the extra decimals at 0 and their strings null.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels
{
	public class InstallationConsumptionHistory6MReportModel
	{
		/// <summary>
		/// Keys are the contract with the JSON on the other side; keeping them equal to the other
		/// report shapes is what lets one payload deserialize into any of them.
		/// </summary>
		[JsonProperty("comId")]
		public int CompanyId { get; set; }
		[JsonProperty("brId")]
		public int BranchId { get; set; }
		[JsonProperty("curId")]
		public int CurrencyId { get; set; }
		[JsonProperty("billId")]
		public int BillingCycleId { get; set; }
		[JsonProperty("trId")]
		public int TransformerId { get; set; }
		[JsonProperty("fdId")]
		public int FeederId { get; set; }
		[JsonProperty("fdLinkId")]
		public int FeederLinkId { get; set; }
		[JsonProperty("conTId")]
		public int ConnectionTypeId { get; set; }
		[JsonProperty("cusTId")]
		public int CustomerTypeId { get; set; }
		[JsonProperty("insTId")]
		public int InstallationTypeId { get; set; }
		[JsonProperty("insId")]
		public int InstalationId { get; set; }
		[JsonProperty("com")]
		public string Company { get; set; }
		[JsonProperty("tr")]
		public string Transformer { get; set; }
		[JsonProperty("brCode")]
		public string BranchCode { get; set; }
		[JsonProperty("br")]
		public string Branch { get; set; }
		[JsonProperty("consCode")]
		public string ConsumerCode { get; set; }
		[JsonProperty("cons")]
		public string Consumer { get; set; }
		[JsonProperty("insCode")]
		public string InstallationCode { get; set; }
		[JsonProperty("insTitle")]
		public string InstallationTitle { get; set; }
		[JsonProperty("staId")]
		public int InstallationStatusId { get; set; }
		[JsonProperty("sta")]
		public string InstallationStatus { get; set; }
		/// <summary>
		/// "inSta" maps to a meter status id, separate from InstallationStatusId under "staId"; the
		/// two keys are easy to swap by mistake.
		/// </summary>
		[JsonProperty("inSta")]
		public int InstallationMeterStatusId { get; set; }
		[JsonProperty("mCode")]
		public string MeterCode { get; set; }
		[JsonProperty("mOrder")]
		public int MeterOrdering { get; set; }
		[JsonProperty("box")]
		public string BoxCode { get; set; }
		[JsonProperty("addr")]
		public string Address { get; set; }
		[JsonProperty("billCode")]
		public string BillingCycleCode { get; set; }
		[JsonProperty("bill")]
		public string BillingCycle { get; set; }
		[JsonProperty("fdCode")]
		public string FeederCode { get; set; }
		[JsonProperty("fd")]
		public string Feeder { get; set; }
		[JsonProperty("conTCode")]
		public string ConnectionTypeCode { get; set; }
		[JsonProperty("conT")]
		public string ConnectionType { get; set; }
		[JsonProperty("cusTCode")]
		public string CustomerTypeCode { get; set; }
		[JsonProperty("cusT")]
		public string CustomerType { get; set; }
		[JsonProperty("insT")]
		public string InstallationType { get; set; }
		[JsonProperty("tariff")]
		public string Tariff { get; set; }
		/// <summary>
		/// The four amounts are independent decimals with no derived relation enforced; UnpaidBond
		/// is whatever the producer set, not Bond minus PaidBond.
		/// </summary>
		[JsonProperty("bond")]
		public decimal Bond { get; set; }
		[JsonProperty("paBnd")]
		public decimal PaidBond { get; set; }
		[JsonProperty("unBnd")]
		public decimal UnpaidBond { get; set; }
		[JsonProperty("balance")]
		public decimal Balance { get; set; }
		/// <summary>
		/// An absent "lrDate" key leaves DateTime.MinValue, and a JSON null on this or any other
		/// value-type property makes Json.NET throw during deserialization.
		/// </summary>
		[JsonProperty("lrDate")]
		public DateTime LastReadingDate { get; set; }
		[JsonProperty("m1")]
		public decimal M1 { get; set; }
		[JsonProperty("m2")]
		public decimal M2 { get; set; }
		[JsonProperty("m3")]
		public decimal M3 { get; set; }
		[JsonProperty("m4")]
		public decimal M4 { get; set; }
		[JsonProperty("m5")]
		public decimal M5 { get; set; }
		[JsonProperty("m6")]
		public decimal M6 { get; set; }
		/// <summary>
		/// Each string twin is set on its own, so BondString may hold text that does not match
		/// Bond.
		/// </summary>
		[JsonProperty("bndStr")]
		public string BondString { get; set; }
		[JsonProperty("paBndStr")]
		public string PaidBondString { get; set; }
		[JsonProperty("unBndStr")]
		public string UnpaidBondString { get; set; }
		[JsonProperty("balanceStr")]
		public string BalanceString { get; set; }
		[JsonProperty("lrDateStr")]
		public string LastReadingDateString { get; set; }
		[JsonProperty("m1s")]
		public string M1String { get; set; }
		[JsonProperty("m2s")]
		public string M2String { get; set; }
		[JsonProperty("m3s")]
		public string M3String { get; set; }
		[JsonProperty("m4s")]
		public string M4String { get; set; }
		[JsonProperty("m5s")]
		public string M5String { get; set; }
		/// <summary>
		/// The last string column pairs with "m6"; columns end here, so no key past "m6s" is read
		/// into this type.
		/// </summary>
		[JsonProperty("m6s")]
		public string M6String { get; set; }
	}
}
