/*
 * Holds the widest form of the flat record: the same identifiers, codes, names, amounts and date
 * as the six- and twelve-column shapes under identical JSON keys, followed by twenty-four numbered
 * decimal columns, m1 to m24, and a string twin for each. Each property is a plain auto-property
 * whose wire name comes from its JsonProperty attribute, so the C# names can change freely while
 * the keys cannot. With Json.NET's defaults, JSON from a narrower shape deserializes here cleanly:
 * a six-column payload leaves M7 to M24 at 0 and M7String to M24String null.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.ReportModels
{
	public class InstallationConsumptionHistoryReportModel
	{
		/// <summary>
		/// Every key here must stay unique across the class and equal to the matching key in the
		/// narrower shapes, because Json.NET rejects duplicate member names and a changed key stops
		/// values from carrying between shapes.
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
		/// <summary>
		/// InstalationId under "insId" is the installation's numeric id, while InstallationCode
		/// under "insCode" and InstallationTitle under "insTitle" carry its text forms.
		/// </summary>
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
		/// "inSta" is the meter status id, kept apart from the installation status pair under
		/// "staId" and "sta".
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
		/// The four amounts are set independently; nothing computes Balance or UnpaidBond from the
		/// others, so their consistency rests with the producer.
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
		/// Being a non-nullable DateTime, a missing "lrDate" key reads as DateTime.MinValue, and a
		/// JSON null throws in Json.NET, as it does for every int and decimal here.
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
		/// <summary>
		/// Columns m13 to m24 exist only in this shape; a payload built from the twelve-column form
		/// leaves them at 0, which cannot be told apart from a real zero.
		/// </summary>
		[JsonProperty("m13")]
		public decimal M13 { get; set; }
		[JsonProperty("m14")]
		public decimal M14 { get; set; }
		[JsonProperty("m15")]
		public decimal M15 { get; set; }
		[JsonProperty("m16")]
		public decimal M16 { get; set; }
		[JsonProperty("m17")]
		public decimal M17 { get; set; }
		[JsonProperty("m18")]
		public decimal M18 { get; set; }
		[JsonProperty("m19")]
		public decimal M19 { get; set; }
		[JsonProperty("m20")]
		public decimal M20 { get; set; }
		[JsonProperty("m21")]
		public decimal M21 { get; set; }
		[JsonProperty("m22")]
		public decimal M22 { get; set; }
		[JsonProperty("m23")]
		public decimal M23 { get; set; }
		[JsonProperty("m24")]
		public decimal M24 { get; set; }
		/// <summary>
		/// The string twins are independent text with no format check, so BondString and Bond may
		/// disagree and each must be set by whoever builds the record.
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
		[JsonProperty("m12s")]
		public string M12String { get; set; }
		/// <summary>
		/// String columns from "m13s" onward are also unique to this shape and stay null when the
		/// input came from a narrower one.
		/// </summary>
		[JsonProperty("m13s")]
		public string M13String { get; set; }
		[JsonProperty("m14s")]
		public string M14String { get; set; }
		[JsonProperty("m15s")]
		public string M15String { get; set; }
		[JsonProperty("m16s")]
		public string M16String { get; set; }
		[JsonProperty("m17s")]
		public string M17String { get; set; }
		[JsonProperty("m18s")]
		public string M18String { get; set; }
		[JsonProperty("m19s")]
		public string M19String { get; set; }
		[JsonProperty("m20s")]
		public string M20String { get; set; }
		[JsonProperty("m21s")]
		public string M21String { get; set; }
		[JsonProperty("m22s")]
		public string M22String { get; set; }
		[JsonProperty("m23s")]
		public string M23String { get; set; }
		/// <summary>
		/// "m24s" pairs with "m24" and closes the run; adding a twenty-fifth column needs both a
		/// decimal and a string property with matching numbered keys.
		/// </summary>
		[JsonProperty("m24s")]
		public string M24String { get; set; }
	}
}
