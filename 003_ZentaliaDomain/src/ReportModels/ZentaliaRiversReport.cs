/*
 * Defines plain report models for installations, bonds, boxes, transformers, meters and customer
 * changes; they hold no logic, only settable properties that a caller fills and Newtonsoft.Json
 * writes out as JSON. Models with JsonProperty attributes are sent under short keys. Models
 * without them use their C# property names under default serializer settings.
 * InstallationProfileUsageReportModel and BondCertificateReportModel bundle several row lists that
 * each carry an InstallationId, and three BondCertificate row types take their shape unchanged
 * from the installation-profile rows. Many amounts and dates appear twice, as a typed value and as
 * a separate string, and nothing here keeps each pair consistent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.ReportModels
{
    /// <summary>
    /// Holds one installation's ids, labels, bond and balance figures and 24 monthly consumption
    /// values. Every property has a short JsonProperty key, so readers use "comId", "brId" and so
    /// on rather than the C# names. Renaming a C# property leaves the JSON unchanged, but changing
    /// a key breaks every reader of it. Keys must stay unique within the class, because
    /// Newtonsoft.Json throws when two members map to the same name.
    /// </summary>
    public class InstallationConsumptionHistory24MReportModel
    {
        /// <summary>
        /// The int id fields serialize as 0 when never set, which a reader cannot tell apart from a
        /// real id of 0.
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
        /// The property is spelled InstalationId while its key is "insId"; code that sets or reads
        /// it must use that spelling exactly.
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
        /// Bond, PaidBond, UnpaidBond and Balance are decimals that default to 0 when unset.
        /// Nothing here computes UnpaidBond from Bond and PaidBond; whoever fills the row supplies
        /// all three, so they agree only if the source makes them agree.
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
        /// LastReadingDate is a non-nullable DateTime, so a row without a reading serializes
        /// DateTime.MinValue rather than null; LastReadingDateString next to it is supplied
        /// separately and may differ.
        /// </summary>
        [JsonProperty("lrDate")]
        public DateTime LastReadingDate { get; set; }

        /// <summary>
        /// M1 through M24 are 24 fixed monthly slots keyed "m1" to "m24". The class fixes only
        /// their count and order, not which calendar month each slot holds; the code filling them
        /// decides that mapping. Adding a month means adding both a decimal and a matching string
        /// property.
        /// </summary>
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
        /// The String properties mirror the numeric and date fields under keys ending in "Str" or
        /// "s", for example Bond under "bond" and BondString under "bndStr". They are independent
        /// setters, so updating Bond without BondString sends two values that disagree.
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

        /// <summary>
        /// M1String to M24String pair one-to-one with M1 to M24 by number, so "m5s" belongs with
        /// "m5".
        /// </summary>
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

        [JsonProperty("m24s")]
        public string M24String { get; set; }
    }

    /// <summary>
    /// Carries before and after values of an installation's name and tariff. With no JsonProperty
    /// attributes, default Newtonsoft.Json settings emit keys equal to the property names, such as
    /// "OldName" and "NewTariff".
    /// </summary>
    public class InstallationChangeInformationReportModel
    {

        public string InstallationCode { get; set; }

        public string InstallationTitle { get; set; }

        public string OldName { get; set; }

        public string NewName { get; set; }

        public string OldTariff { get; set; }

        public string NewTariff { get; set; }

        public string BranchCode { get; set; }

        public string Branch { get; set; }
    }

    /// <summary>
    /// Describes a meter activation for one installation. Its keys abbreviate the same facts
    /// differently from the 24-month model: "cmpId" and "brnId" here against "comId" and "brId"
    /// there, and "cur" here holds the currency id the other model sends as "curId". A reader must
    /// use each model's own keys.
    /// </summary>
    public class InstallationActivateMeterReportModel {

        [JsonProperty("cmpId")]
        public int CompanyId { get; set; }

        [JsonProperty("brnId")]
        public int BranchId { get; set; }

        [JsonProperty("cur")]
        public int CurrencyId { get; set; }

        [JsonProperty("conId")]
        public int ConsumerId { get; set; }

        [JsonProperty("innId")]
        public int InstallationId { get; set; }

        [JsonProperty("innCode")]
        public string InstallationCode { get; set; }

        [JsonProperty("nnt")]
        public string InstallationType { get; set; }

        [JsonProperty("til")]
        public string InstallationTitle { get; set; }

        [JsonProperty("conCode")]
        public string ConsumerCode { get; set; }

        [JsonProperty("con")]
        public string Consumer { get; set; }

        [JsonProperty("cstCode")]
        public string CustomerTypeCode { get; set; }

        [JsonProperty("cntCode")]
        public string ConnectionTypeCode { get; set; }

        [JsonProperty("tra")]
        public string Transformer { get; set; }

        [JsonProperty("cmp")]
        public string Company { get; set; }

        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }

        [JsonProperty("brn")]
        public string Branch { get; set; }

        /// <summary>
        /// ActivateDate, RequestDate, StartUseDate, LastBondDate and LastPaidDate are non-nullable,
        /// so any date the source lacks goes out as DateTime.MinValue. The matching String
        /// properties are set independently and can carry a display form instead.
        /// </summary>
        [JsonProperty("actDate")]
        public DateTime ActivateDate { get; set; }

        [JsonProperty("reqDate")]
        public DateTime RequestDate { get; set; }

        [JsonProperty("staDate")]
        public DateTime StartUseDate { get; set; }

        [JsonProperty("mCode")]
        public string MeterCode { get; set; }

        [JsonProperty("tCode")]
        public string TariffCode { get; set; }

        [JsonProperty("bon")]
        public decimal Bond { get; set; }

        [JsonProperty("bonStr")]
        public string BondString { get; set; }

        /// <summary>
        /// UnpaidBond uses key "upid" and its text form "upidStr", following the same
        /// value-plus-string pairing as Bond with "bon" and "bonStr".
        /// </summary>
        [JsonProperty("upid")]
        public decimal UnpaidBond { get; set; }

        [JsonProperty("upidStr")]
        public string UnpaidBondString { get; set; }

        [JsonProperty("lbDate")]
        public DateTime LastBondDate { get; set; }

        [JsonProperty("lpDate")]
        public DateTime LastPaidDate { get; set; }

        [JsonProperty("staDateStr")]
        public string StartUseDateString { get; set; }

        [JsonProperty("lpDateStr")]
        public string LastPaidDateString { get; set; }

        [JsonProperty("lbDateStr")]
        public string LastBondDateString { get; set; }

        [JsonProperty("actDateStr")]
        public string ActivateDateString { get; set; }

        [JsonProperty("reqDateStr")]
        public string RequestDateString { get; set; }
    }

    /// <summary>
    /// Groups one installation's profile pieces: profile rows, meters, usage histories and debts.
    /// Each row type carries its own InstallationId, and nothing here checks that those ids match
    /// the outer one. Lists are null until assigned, so an unset list serializes as null rather
    /// than an empty array.
    /// </summary>
    public class InstallationProfileUsageReportModel
    {
        public int InstallationId { get; set; }

        public List<InstallationProfileReportModel> Profiles { get; set; }

        public List<InstallationProfileMeterReportModel> Meters { get; set; }

        /// <summary>
        /// Histories holds InstallationProfileUsageHistoryReportModel rows, whose month columns are
        /// strings, not InstallationProfileHistoryReportModel rows with numeric totals.
        /// </summary>
        public List<InstallationProfileUsageHistoryReportModel> Histories { get; set; }

        public List<InstallationProfileDebtReportModel> Debts { get; set; }
    }

    /// <summary>
    /// Profile header for one installation, combining branch contact details, customer identity,
    /// bond figures and balance. BondAndNonBondFeeString has no numeric twin of its own, and no
    /// code here builds it from Bond and NonBondFee, so the filler must format it.
    /// </summary>
    public class InstallationProfileReportModel
    {
        public int InstallationId { get; set; }

        public string InstallationBranch { get; set; }

        public string InstallationBranchAddress { get; set; }

        public string InstallationBranchPhone { get; set; }

        public int CurrencyId { get; set; }

        public string ConsumerCode { get; set; }

        public string InstallationCode { get; set; }

        public string Customer { get; set; }

        public string InstallationTitle { get; set; }

        public string InstallationType { get; set; }

        public string CustomerType { get; set; }

        /// <summary>
        /// The property is spelled ConenctionType; any reference or name-based mapping must use
        /// that spelling.
        /// </summary>
        public string ConenctionType { get; set; }

        public DateTime ActivateDate { get; set; }

        public string ActivateDateString { get; set; }

        public string Address { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public DateTime BondDate { get; set; }

        public string BondDateString { get; set; }

        public decimal Bond { get; set; }

        public string BondString { get; set; }

        public decimal NonBondFee { get; set; }

        public string NonBondFeeString { get; set; }

        public string BondAndNonBondFeeString { get; set; }

        public decimal UnpaidBond { get; set; }

        public string UnpaidBondString { get; set; }

        public decimal Balance { get; set; }

        public string BalanceString { get; set; }

        public DateTime LastPayDate { get; set; }

        public string LastPayDateString { get; set; }

        public int BillZero { get; set; }

        public string BillingCycleAndPrintPosition { get; set; }
    }

    /// <summary>
    /// Meter rows for an installation profile. Multiplier, MeterCurrent and MeterPrevious are
    /// strings, so readings are formatted before they are set, and any arithmetic on them would
    /// need parsing first.
    /// </summary>
    public class InstallationProfileMeterReportModel
    {
        public int InstallationId { get; set; }

        public string Class { get; set; }

        public string MeterCode { get; set; }

        public string Multiplier { get; set; }

        public string MeterCurrent { get; set; }

        public string MeterPrevious { get; set; }

        public string Status { get; set; }

        public string MeterType { get; set; }

        public string Tariff { get; set; }

        public DateTime StartUseDate { get; set; }
    }

    /// <summary>
    /// Numeric period history: Period is a DateTime, Day an int, and Total and Agv decimals. This
    /// differs from the usage-history model below, whose month and total columns are strings.
    /// </summary>
    public class InstallationProfileHistoryReportModel
    {
        public int InstallationId { get; set; }

        public DateTime Period { get; set; }

        public int Day { get; set; }

        public decimal Total { get; set; }

        public decimal Agv { get; set; }
    }

    /// <summary>
    /// Usage history row with nine month columns, M01 to M09, held as strings, plus a day count, a
    /// string Total and a decimal AVG. Nothing here derives AVG from Total and Days, so the two
    /// agree only as far as their source makes them.
    /// </summary>
    public class InstallationProfileUsageHistoryReportModel
    {
        public int InstallationId { get; set; }

        public DateTime CurrentDate { get; set; }

        public string MA { get; set; }

        public string MR { get; set; }

        public string M01 { get; set; }

        public string M02 { get; set; }

        public string M03 { get; set; }

        public string M04 { get; set; }

        public string M05 { get; set; }

        public string M06 { get; set; }

        public string M07 { get; set; }

        public string M08 { get; set; }

        public string M09 { get; set; }

        public int Days { get; set; }

        public string Total { get; set; }

        public decimal AVG { get; set; }
    }

    /// <summary>
    /// Debt line for one installation. Amount and Balance each pair with a String form, and DueDate
    /// has DueDateString, but DebtDate has no string twin, so a reader must format DebtDate itself.
    /// </summary>
    public class InstallationProfileDebtReportModel
    {
        public int InstallationId { get; set; }

        public int CurrencyId { get; set; }

        public DateTime DebtDate { get; set; }

        public string Description { get; set; }

        public decimal Amount { get; set; }

        public string AmountString { get; set; }

        public decimal Balance { get; set; }

        public string BalanceString { get; set; }

        public string CreateBy { get; set; }

        public DateTime DueDate { get; set; }

        public string DueDateString { get; set; }
    }

    /// <summary>
    /// The three BondCertificate row types add no members, so each serializes exactly like its
    /// installation-profile base, and any property added to a base also appears here.
    /// BondCertificateReportModel's lists are typed on these subclasses, so a base-type instance
    /// must be converted before it can be added.
    /// </summary>
    public class BondCertificateProfileReportModel : InstallationProfileReportModel { }

    public class BondCertificateMeterReportModel : InstallationProfileMeterReportModel { }

    public class BondCertificateUsageHistoryReportModel : InstallationProfileUsageHistoryReportModel { }

    /// <summary>
    /// Bond history entry in which every money field and LastPaidDate are already strings. Only
    /// EntryDate has both a DateTime and a string form, and that string is named EntryDateStr, with
    /// the Str suffix rather than String.
    /// </summary>
    public class BondCertificateBondHistoryReportModel
    {
        public int InstallationId { get; set; }

        public int ConsumerId { get; set; }

        public string Consumer { get; set; }

        public int CurrencyId { get; set; }

        public DateTime EntryDate { get; set; }

        public string EntryDateStr { get; set; }

        public string LastPaidDate { get; set; }

        public string RefNo { get; set; }

        public string Type { get; set; }

        public string Bond { get; set; }

        public string BondBalance { get; set; }

        public string NonBondFee { get; set; }

        public string PaidAmount { get; set; }

        public string CreateBy { get; set; }
    }

    /// <summary>
    /// Totals split by currency into fixed Riel and Usd columns, so a third currency would need new
    /// properties rather than another row.
    /// </summary>
    public class BondAndNonBondFeeSummaryReportModel
    {
        public decimal NonBondFeeRiel { get; set; }

        public decimal NonBondFeeUsd { get; set; }

        public decimal BondRiel { get; set; }

        public decimal BondUsd { get; set; }
    }

    /// <summary>
    /// Bundles one installation's bond certificate data. As in the profile usage model, the lists
    /// default to null, and their rows carry their own InstallationId without any cross-check.
    /// </summary>
    public class BondCertificateReportModel
    {
        public int InstallationId { get; set; }

        public List<BondCertificateProfileReportModel> Profiles { get; set; }

        public List<BondCertificateMeterReportModel> Meters { get; set; }

        public List<BondCertificateUsageHistoryReportModel> UsageHistories { get; set; }

        public List<BondCertificateBondHistoryReportModel> BondsHistories { get; set; }

        public List<BondAndNonBondFeeSummaryReportModel> BondAndNonBondFeeSummaries { get; set; }
    }

    /// <summary>
    /// Box detail row; keys "br", "tr", "fd" and "bo" are all strings in this model.
    /// </summary>
    public class BoxDetailReportModel
    {
        [JsonProperty("br")]
        public string Branch { get; set; }

        [JsonProperty("tr")]
        public string Transformer { get; set; }

        [JsonProperty("fd")]
        public string Feeder { get; set; }

        [JsonProperty("bo")]
        public string BoxCode { get; set; }

        /// <summary>
        /// SolrazoCheck and Installation are ints here despite their names, so both are sent as
        /// numbers.
        /// </summary>
        [JsonProperty("solrazo")]
        public int SolrazoCheck { get; set; }

        [JsonProperty("ins")]
        public int Installation { get; set; }
    }

    /// <summary>
    /// Reuses key "bo" but as an int, whereas BoxDetailReportModel sends "bo" as a string; code
    /// shared between the two must not assume one type for that key.
    /// </summary>
    public class BoxSummaryReportModel
    {
        [JsonProperty("br")]
        public string Branch { get; set; }

        [JsonProperty("bo")]
        public int Box { get; set; }
    }

    public class BoxSummaryByTransformerReportModel
    {
        [JsonProperty("br")]
        public string Branch { get; set; }

        [JsonProperty("tr")]
        public string Transformer { get; set; }

        [JsonProperty("bo")]
        public int Box { get; set; }
    }

    /// <summary>
    /// Transformer detail row. StartUseDate and EndUseDate are strings, not DateTime, so they are
    /// written exactly as set, with no date formatting by Newtonsoft.Json.
    /// </summary>
    public class TransformerDetailReportModel
    {
        [JsonProperty("br")]
        public string Branch { get; set; }

        [JsonProperty("tr")]
        public string Transformer { get; set; }

        [JsonProperty("model")]
        public string Model { get; set; }

        [JsonProperty("pha")]
        public string Phase { get; set; }

        [JsonProperty("pVol")]
        public string PrimaryVoltage { get; set; }

        [JsonProperty("cap")]
        public string Capacity { get; set; }

        [JsonProperty("trType")]
        public string TransformerType { get; set; }

        [JsonProperty("trPos")]
        public string TransformerPosition { get; set; }

        [JsonProperty("ads")]
        public string Address { get; set; }

        /// <summary>
        /// IsProperty and Active are bools that default to false, so an unset flag is
        /// indistinguishable from an explicit false.
        /// </summary>
        [JsonProperty("isProp")]
        public bool IsProperty { get; set; }

        [JsonProperty("stDate")]
        public string StartUseDate { get; set; }

        [JsonProperty("endDate")]
        public string EndUseDate { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("solrazo")]
        public int SolrazoCheck { get; set; }

        [JsonProperty("ins")]
        public int Installation { get; set; }

        [JsonProperty("active")]
        public bool Active { get; set; }

    }

    /// <summary>
    /// "tr" is an int here but a string in BoxDetailReportModel, BoxSummaryByTransformerReportModel
    /// and TransformerDetailReportModel, so the same key carries different JSON types across
    /// models.
    /// </summary>
    public class TransformerSummaryReportModel
    {
        [JsonProperty("br")]
        public string Branch { get; set; }

        [JsonProperty("tr")]
        public int Transformer { get; set; }
    }

    /// <summary>
    /// Meter count per branch, transformer and meter type, using three-letter keys "brn", "tra",
    /// "mtt" and "met" rather than the two-letter "br" and "tr" of the box and transformer models.
    /// </summary>
    public class MeterSummaryByTransformerReportModel
    {
        [JsonProperty("brn")]
        public string Branch { get; set; }

        [JsonProperty("tra")]
        public string Transformer { get; set; }

        [JsonProperty("mtt")]
        public string MeterType { get; set; }

        [JsonProperty("met")]
        public int Meters { get; set; }

    }

    /// <summary>
    /// Name and tariff change row that also carries OldLatin and NewLatin. TransDate is a string,
    /// so its format is whatever the filler produced. Without JsonProperty attributes, its keys are
    /// the property names under default settings.
    /// </summary>
    public class CustomerChangeNameTariffByDayReportModel
    {
        public string Branch { get; set; }

        public string BranchCode { get; set; }

        public string Consumer { get; set; }

        public int InstallationId { get; set; }

        public string InstallationCode { get; set; }

        public string ConnectionType { get; set; }

        public string CustomerType { get; set; }

        public string Transformer { get; set; }

        public string Feeder { get; set; }

        public string BoxCode { get; set; }

        public string BillingCycle { get; set; }

        public string OldName { get; set; }

        public string NewName { get; set; }

        public string OldLatin { get; set; }

        public string NewLatin { get; set; }

        public string OldTariff { get; set; }

        public string NewTariff { get; set; }

        public string TransDate { get; set; }
    }

    /// <summary>
    /// Disconnect and reconnect record. DisconnectDate and ReconnectDate are strings, so unlike the
    /// DateTime fields elsewhere an unset value serializes as null rather than DateTime.MinValue.
    /// </summary>
    public class InstallationDisconnectReconnectionReportModel
    {
        [JsonProperty("inId")]
        public int InstallationId { get; set; }

        [JsonProperty("brCode")]
        public string BranchCode { get; set; }

        [JsonProperty("br")]
        public string Branch { get; set; }

        [JsonProperty("conCode")]
        public string ConsumerCode { get; set; }

        [JsonProperty("con")]
        public string Consumer { get; set; }

        [JsonProperty("conT")]
        public string ConnectionType { get; set; }

        [JsonProperty("cusT")]
        public string CustomerType { get; set; }

        [JsonProperty("loc")]
        public string Location { get; set; }

        [JsonProperty("tr")]
        public string Transformer { get; set; }

        [JsonProperty("fd")]
        public string Feeder { get; set; }

        [JsonProperty("box")]
        public string BoxCode { get; set; }

        [JsonProperty("room")]
        public string Room { get; set; }

        /// <summary>
        /// MeterSerials is a single string under key "meter", so if an installation has several
        /// serials they must already be joined into that one value.
        /// </summary>
        [JsonProperty("meter")]
        public string MeterSerials { get; set; }

        [JsonProperty("dDate")]
        public string DisconnectDate { get; set; }

        [JsonProperty("rDate")]
        public string ReconnectDate { get; set; }

        [JsonProperty("dBy")]
        public string DisconnectBy { get; set; }

        [JsonProperty("rBy")]
        public string ReconnectBy { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }
    }

    
}
