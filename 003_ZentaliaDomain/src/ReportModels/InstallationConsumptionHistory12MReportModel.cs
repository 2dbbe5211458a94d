/*
 * Holds one flat record as plain auto-properties, each bound to a short JSON key by Json.NET's
 * JsonProperty attribute, so serialized output and accepted input use keys such as "comId" instead
 * of the C# names. The record pairs integer ids with their code and name strings, carries four
 * decimal amounts and one date, and ends with twelve numbered decimal columns, m1 to m12. Each
 * decimal and the date has a string twin keyed with an "Str" or "s" suffix; nothing here fills or
 * checks one from the other, so whatever builds the record must set both.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels
{
	public class InstallationConsumptionHistory12MReportModel
	{
		/// <summary>
		/// The JsonProperty key, not the property name, is the wire name: renaming CompanyId leaves
		/// the JSON unchanged, while changing "comId" breaks any reader or writer of the old key.
		/// Keys must stay unique within the class, because Json.NET rejects two members mapped to
		/// the same name.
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
		/// <summary>
		/// The installation status travels twice, as an id under "staId" and as text under "sta",
		/// while the meter status under "inSta" has only an id.
		/// </summary>
		[JsonProperty("staId")]
		public int InstallationStatusId { get; set; }
		[JsonProperty("sta")]
		public string InstallationStatus { get; set; }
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
		/// Bond, PaidBond, UnpaidBond and Balance are independent setters, and nothing ties them
		/// together; a record with 100, 40 and 60 holds exactly those three values as supplied.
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
		/// A missing "lrDate" key leaves DateTime.MinValue, and a JSON null here or on any int or
		/// decimal makes Json.NET throw, since none of these value types is nullable.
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
		[JsonProperty("m7")]
		public decimal M7 { get; set; }
		[JsonProperty("m8")]
		public decimal M8 { get; set; }
		[JsonProperty("m9")]
		public decimal M9 { get; set; }
		[JsonProperty("m10")]
		public decimal M10 { get; set; }
		[JsonProperty("m11")]
		public decimal M11 { get; set; }
		[JsonProperty("m12")]
		public decimal M12 { get; set; }
		[JsonProperty("bndStr")]
		public string BondString { get; set; }
		[JsonProperty("paBndStr")]
		public string PaidBondString { get; set; }
		[JsonProperty("unBndStr")]
		public string UnpaidBondString { get; set; }
		[JsonProperty("balanceStr")]
		public string BalanceString { get; set; }
		/// <summary>
		/// The string twins take any text with no format enforced, so LastReadingDateString need
		/// not agree with LastReadingDate.
		/// </summary>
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
		[JsonProperty("m6s")]
		public string M6String { get; set; }
		[JsonProperty("m7s")]
		public string M7String { get; set; }
		[JsonProperty("m8s")]
		public string M8String { get; set; }
		[JsonProperty("m9s")]
		public string M9String { get; set; }
		[JsonProperty("m10s")]
		public string M10String { get; set; }
		[JsonProperty("m11s")]
		public string M11String { get; set; }
		/// <summary>
		/// The string columns line up by number with the decimal columns, "m12s" with "m12"; a new
		/// column needs both properties with matching keys.
		/// </summary>
		[JsonProperty("m12s")]
		public string M12String { get; set; }
	}
}
