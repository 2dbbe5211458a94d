/*
 * Declares row and search types for reports as plain property bags, with no logic except one
 * delegating check. Many figures are kept as display text rather than numbers, so sorting or
 * summing them needs parsing first. The numeric amounts are decimals beside a CurrencyId and a
 * branch or company code. Unset DateTime fields read as DateTime.MinValue, unset decimals and ints
 * as zero, and list properties are null unless they carry an initializer. Wide tables spell out
 * their periods as separately numbered properties rather than arrays.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ReportModels
{
    /// <summary>
    /// Six timestamps of billing steps; a step never set reads as DateTime.MinValue, so that value
    /// marks a step with no date.
    /// </summary>
    public class BillingActionReport
    {
        public DateTime LastStartBillingDate { get; set; }
        public DateTime LastPrintReadingListDate { get; set; }
        public DateTime LastRunEditDate { get; set; }
        public DateTime LastPrintEditListDate { get; set; }
        public DateTime LastRunBillDate { get; set; }
        public DateTime LastPrintBillDate { get; set; }
    }

    /// <summary>
    /// One billing of a run. The date and all totals are display text, so they arrive formatted and
    /// can't be summed without parsing; only Id is numeric.
    /// </summary>
    public class BillingByBillingRun
    {
        public string BillingCycle { get; set; }
        public string BillingDate { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// The digital-bill totals and the print or not-print totals below are strings too, so any
        /// check that a split adds up to TotalInstallations needs parsing.
        /// </summary>
        public string TotalDigitalBillINs { get; set; }
        public string TotalDigitalBillINsNotPrintInvoice { get; set; }
        public string TotalDigitalBillINsPrintInvoice { get; set; }
        public string TotalInstallations { get; set; }
        public string TotalNotPrintInvoice { get; set; }
        public string TotalPrintInvoice { get; set; }
    }

    /// <summary>
    /// One installation moved between billing cycles, with its former transformer and feeder and
    /// its new box code as text; FromTransfomer keeps that spelling.
    /// </summary>
    public class BillingCycleChangeInstallationDetailReportModel
    {
        public string FromTransfomer { get; set; }
        public string FromFeeder { get; set; }
        public string NewBoxCode { get; set; }
        public string InstallationNo { get; set; }
    }

    public class BillingCycleChangeInstallationReportModel
    {
        public DateTime ChangedDate { get; set; }
        /// <summary>
        /// Installations has no initializer, so it is null until a list is assigned.
        /// </summary>
        public List<BillingCycleChangeInstallationDetailReportModel> Installations { get; set; }
    }

    // A Crystal report row filled with display text (007 BillingAPI.GetBillingInstallationForRunReportByBilling).
    public class BillingInstallationsByBillingRun
    {
        public int Id { get; set; }
        public string InstallationNo { get; set; }
        public string Customer { get; set; }
        public string CustomerType { get; set; }
        public string ConnectionType { get; set; }
        public string InstallationType { get; set; }
        /// <summary>
        /// StartUseDate, TotalDay, the readings, TotalAmount and Balance are all strings here,
        /// while ReadingPosition and PrintingPosition are ints that can order the rows.
        /// </summary>
        public string StartUseDate { get; set; }
        public string InstallationStatus { get; set; }
        public int ReadingPosition { get; set; }
        public int PrintingPosition { get; set; }
        public string TotalDay { get; set; }
        public string TotalReading1 { get; set; }
        public string TotalReading2 { get; set; }
        public string TotalAmount { get; set; }
        public string Note { get; set; }
        public string BoxCode { get; set; }
        public string Feeder { get; set; }
        public string Transformer { get; set; }
        public string AddressText { get; set; }
        public int BillingId { get; set; }
        public string Balance { get; set; }
        public bool DigitalBill { get; set; }
        public bool BGIsPrintBill { get; set; }
        public bool IsZeroBill { get; set; }
        public bool IsPrintBill { get; set; }
        /// <summary>
        /// Delegates to the static BillingInstallation.NotPrintBillINs with IsZeroBill, DigitalBill
        /// and BGIsPrintBill in that order. IsPrintBill is not passed, so it has no part in the
        /// result.
        /// </summary>
        public bool NotPrintBillINs() => Models.BillingInstallation.NotPrintBillINs(IsZeroBill, DigitalBill, BGIsPrintBill);
    }

    /// <summary>
    /// One meter reading within a billing, linked by BillingId and InstallationId. The readings
    /// Current and Total are text, while MeterClass and Status are enums.
    /// </summary>
    public class BillingReadingMeterReportModel
    {
        public int BillingId { get; set; }
        public string Current { get; set; }
        public string EditBy { get; set; }
        public string EditDate { get; set; }
        public string InputBy { get; set; }
        public int InstallationId { get; set; }
        public MeterClass MeterClass { get; set; }
        public EditStatus Status { get; set; }
        public string MeterCode { get; set; }
        public string Total { get; set; }
    }

    public class BillingReadingReportModel
    {
        /// <summary>
        /// Null until assigned, unlike the initialized lists in
        /// BillingInstallationsByBillingRunReportModel; the totals beside it are formatted text.
        /// </summary>
        public List<BillingReadingMeterReportModel> BillingReadingMeters { get; set; }
        public int Id { get; set; }
        public string BillingCycleName { get; set; }
        public string TotalInstallation { get; set; }
        public string TotalKvar { get; set; }
        public string TotalKwh { get; set; }
        public string TotalMeter { get; set; }
    }

    public class BondDetailByConsumerReportModel
    {
    }

    /// <summary>
    /// One installation's bond row: Bond and UnpaidBond are decimal amounts tagged only by
    /// CurrencyId, and EntryDate is MinValue when not set.
    /// </summary>
    public class BondDetailReportModel
    {
        public string BranchCode { get; set; }
        public int CurrencyId { get; set; }
        public string BoxCode { get; set; }
        public string Consumer { get; set; }
        public string ConsumerCode { get; set; }
        public string CustomerTypeCode { get; set; }
        public DateTime EntryDate { get; set; }
        public string Feeder { get; set; }
        public string InstallationTitle { get; set; }
        public decimal Bond { get; set; }
        public string Transformer { get; set; }
        public decimal UnpaidBond { get; set; }
    }

    /// <summary>
    /// The connection-type and customer-type bond summaries carry the same Bond, UnpaidBond and
    /// CurrencyId fields, each pairing a code with a display name.
    /// </summary>
    public class BondSummaryByConnectionTypeReportModel
    {
        public decimal Bond { get; set; }
        public string BranchCode { get; set; }
        public string ConnectionType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public int CurrencyId { get; set; }
        public decimal UnpaidBond { get; set; }
    }

    public class BondSummaryByCustomerTypeReportModel
    {
        public decimal Bond { get; set; }
        public string BranchCode { get; set; }
        public int CurrencyId { get; set; }
        public string CustomerType { get; set; }
        public string CustomerTypeCode { get; set; }
        public decimal UnpaidBond { get; set; }
    }

    /// <summary>
    /// Unlike the bond rows, this row keeps NonBondFee as a decimal but UnpaidNonBondFee as text.
    /// Every connection-fee model here does the same, so the unpaid figure needs parsing before any
    /// arithmetic.
    /// </summary>
    public class ConnectionFeeDetailReportModel
    {
        public string BranchCode { get; set; }
        public int CurrencyId { get; set; }
        public string BoxCode { get; set; }
        public string Consumer { get; set; }
        public string ConsumerCode { get; set; }
        public string CustomerTypeCode { get; set; }
        public DateTime EntryDate { get; set; }
        public string Feeder { get; set; }
        public string InstallationTitle { get; set; }
        public decimal NonBondFee { get; set; }
        public string Transformer { get; set; }
        public string UnpaidNonBondFee { get; set; }
    }

    public class ConnectionFeeSummaryByConnectionTypeReportModel
    {
        public string BranchCode { get; set; }
        public int CurrencyId { get; set; }
        public string ConnectionType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public decimal NonBondFee { get; set; }
        public string UnpaidNonBondFee { get; set; }
    }

    public class ConnectionFeeSummaryByCustomerTypeReportModel
    {
        public string BranchCode { get; set; }
        public int CurrencyId { get; set; }
        public string CustomerType { get; set; }
        public string CustomerTypeCode { get; set; }
        public decimal NonBondFee { get; set; }
        public string UnpaidNonBondFee { get; set; }
    }

    /// <summary>
    /// Five pairs, P1 to P5 and P1N to P5N, all decimals. Total is a field of its own and is not
    /// derived from them here, so whoever fills the row sets it.
    /// </summary>
    public class ConsolidateAgeDebtSummaryByConnectionTypeReportModel
    {
        public int CurrencyId { get; set; }
        public string ConnectionType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public decimal P1 { get; set; }
        public decimal P1N { get; set; }
        public decimal P2 { get; set; }
        public decimal P2N { get; set; }
        public decimal P3 { get; set; }
        public decimal P3N { get; set; }
        public decimal P4 { get; set; }
        public decimal P4N { get; set; }
        public decimal P5 { get; set; }
        public decimal P5N { get; set; }
        public decimal Total { get; set; }
    }

    /// <summary>
    /// Same column set as the connection-type row, keyed by customer type instead.
    /// </summary>
    public class ConsolidateAgeDebtSummaryByCustomerTypeReportModel
    {
        public int CurrencyId { get; set; }
        public string CustomerType { get; set; }
        public string CustomerTypeCode { get; set; }
        public decimal P1 { get; set; }
        public decimal P1N { get; set; }
        public decimal P2 { get; set; }
        public decimal P2N { get; set; }
        public decimal P3 { get; set; }
        public decimal P3N { get; set; }
        public decimal P4 { get; set; }
        public decimal P4N { get; set; }
        public decimal P5 { get; set; }
        public decimal P5N { get; set; }
        public decimal Total { get; set; }
    }

    /// <summary>
    /// The company-level row of the same columns, keyed by CompanyCode.
    /// </summary>
    public class ConsolidateAgeDebtSummaryReportModel
    {
        public int CurrencyId { get; set; }
        public string CompanyCode { get; set; }
        public decimal P1 { get; set; }
        public decimal P1N { get; set; }
        public decimal P2 { get; set; }
        public decimal P2N { get; set; }
        public decimal P3 { get; set; }
        public decimal P3N { get; set; }
        public decimal P4 { get; set; }
        public decimal P4N { get; set; }
        public decimal P5 { get; set; }
        public decimal P5N { get; set; }
        public decimal Total { get; set; }
    }

    /// <summary>
    /// Consolidated bond rows keep only CurrencyId, Bond and UnpaidBond with the grouping key. None
    /// has a branch code; the company row uses Company and CompanyCode.
    /// </summary>
    public class ConsolidateBondSummaryByConnectionTypeReportModel
    {
        public int CurrencyId { get; set; }
        public decimal Bond { get; set; }
        public string ConnectionType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public decimal UnpaidBond { get; set; }
    }

    public class ConsolidateBondSummaryByCustomerTypeReportModel
    {
        public int CurrencyId { get; set; }
        public decimal Bond { get; set; }
        public string CustomerType { get; set; }
        public string CustomerTypeCode { get; set; }
        public decimal UnpaidBond { get; set; }
    }

    public class ConsolidateBondSummaryReportModel
    {
        public int CurrencyId { get; set; }
        public decimal Bond { get; set; }
        public string Company { get; set; }
        public string CompanyCode { get; set; }
        public decimal UnpaidBond { get; set; }
    }

    /// <summary>
    /// Three payment-method slots, PM1 to PM3, each a decimal Amount and an int Tran. TotalTran is
    /// text while the slot values are ints, and TotalAmount is stored, not summed here.
    /// </summary>
    public class ConsolidateCashCollectionByPaymentMethodReportModel
    {
        public int CurrencyId { get; set; }
        public string Company { get; set; }
        public string CompanyCode { get; set; }
        public decimal PM1Amount { get; set; }
        public int PM1Tran { get; set; }
        public decimal PM2Amount { get; set; }
        public int PM2Tran { get; set; }
        public decimal PM3Amount { get; set; }
        public int PM3Tran { get; set; }
        public decimal TotalAmount { get; set; }
        public string TotalTran { get; set; }
    }

    /// <summary>
    /// MisIncome and Receipt are ints held beside their decimal amounts; TotalAmount is a separate
    /// field.
    /// </summary>
    public class ConsolidateCashCollectionReportModel
    {
        public int CurrencyId { get; set; }
        public string Company { get; set; }
        public string CompanyCode { get; set; }
        public int MisIncome { get; set; }
        public decimal MisIncomeAmount { get; set; }
        public int Receipt { get; set; }
        public decimal ReceiptAmount { get; set; }
        public decimal TotalAmount { get; set; }
    }

    /// <summary>
    /// These consolidated fee rows repeat the text-typed UnpaidNonBondFee of the branch-level fee
    /// rows.
    /// </summary>
    public class ConsolidateConnectionFeeSummaryByConnectionTypeReportModel
    {
        public int CurrencyId { get; set; }
        public string ConnectionType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public decimal NonBondFee { get; set; }
        public string UnpaidNonBondFee { get; set; }
    }

    public class ConsolidateConnectionFeeSummaryByCustomerTypeReportModel
    {
        public int CurrencyId { get; set; }
        public string CustomerType { get; set; }
        public string CustomerTypeCode { get; set; }
        public decimal NonBondFee { get; set; }
        public string UnpaidNonBondFee { get; set; }
    }

    public class ConsolidateConnectionFeeSummaryReportModel
    {
        public int CurrencyId { get; set; }
        public string Company { get; set; }
        public string CompanyCode { get; set; }
        public decimal NonBondFee { get; set; }
        public string UnpaidNonBondFee { get; set; }
    }

    /// <summary>
    /// A ledger line with its company code and currency, a decimal Amount and an int Trans.
    /// </summary>
    public class ConsolidateDailyGeneralLedgerReportModel
    {
        public int CurrencyId { get; set; }
        public decimal Amount { get; set; }
        public string CompanyCode { get; set; }
        public string Ledger { get; set; }
        public string LedgerCode { get; set; }
        public int Trans { get; set; }
    }

    /// <summary>
    /// Active and reactive consumption and amounts are separate decimals, and Bill and Installation
    /// are ints. TotalAmount is stored as given, with no sum over them in this type.
    /// </summary>
    public class ConsolidatePowerStatisticSummaryByCustomerTypeReportModel
    {
        public int CurrencyId { get; set; }
        public decimal AmountActive { get; set; }
        public decimal AmountReactive { get; set; }
        public int Bill { get; set; }
        public decimal ConsumptionActive { get; set; }
        public decimal ConsumptionReactive { get; set; }
        public string CustomerType { get; set; }
        public string CustomerTypeCode { get; set; }
        public int Installation { get; set; }
        public decimal TotalAmount { get; set; }
    }

    /// <summary>
    /// The tariff breakdown has the same measures without the Bill and Installation ints.
    /// </summary>
    public class ConsolidatePowerStatisticSummaryByTariffReportModel
    {
        public int CurrencyId { get; set; }
        public decimal AmountActive { get; set; }
        public decimal AmountReactive { get; set; }
        public decimal ConsumptionActive { get; set; }
        public decimal ConsumptionReactive { get; set; }
        public string Tariff { get; set; }
        public string TariffCode { get; set; }
        public decimal TotalAmount { get; set; }
    }

    /// <summary>
    /// The company-level row of the power statistics, keyed by Company and CompanyCode.
    /// </summary>
    public class ConsolidatePowerStatisticSummaryReportModel
    {
        public int CurrencyId { get; set; }
        public decimal AmountActive { get; set; }
        public decimal AmountReactive { get; set; }
        public string Company { get; set; }
        public string CompanyCode { get; set; }
        public decimal ConsumptionActive { get; set; }
        public decimal ConsumptionReactive { get; set; }
        public decimal TotalAmount { get; set; }
    }

    /// <summary>
    /// Twelve month values as text, M1String to M12String. They are declared in name order, so M10
    /// to M12 come before M1, which changes nothing for code that reads them by name.
    /// </summary>
    public class ConsumptionBillHistory12MReportModel
    {
        public string Address { get; set; }
        public decimal Balance { get; set; }
        public decimal Bond { get; set; }
        public string BoxCode { get; set; }
        public string BranchCode { get; set; }
        public string Consumer { get; set; }
        public string ConsumerCode { get; set; }
        public string CustomerType { get; set; }
        public string Feeder { get; set; }
        public string InstallationStatus { get; set; }
        public int InstallationStatusId { get; set; }
        public string InstallationTitle { get; set; }
        /// <summary>
        /// LastBillDate is MinValue when unset. InstalationId keeps that spelling and is an int
        /// beside the text status and its InstallationStatusId.
        /// </summary>
        public DateTime LastBillDate { get; set; }
        public string M10String { get; set; }
        public string M11String { get; set; }
        public string M12String { get; set; }
        public string M1String { get; set; }
        public string M2String { get; set; }
        public string M3String { get; set; }
        public string M4String { get; set; }
        public string M5String { get; set; }
        public string M6String { get; set; }
        public string M7String { get; set; }
        public string M8String { get; set; }
        public string M9String { get; set; }
        public string Tariff { get; set; }
        public string Transformer { get; set; }
        public int InstalationId { get; set; }
    }

    /// <summary>
    /// The 24-month variant, with M1String to M24String and otherwise the same fields as the
    /// 12-month row. The three history types don't inherit from each other, so a field added to one
    /// is not shared with the others.
    /// </summary>
    public class ConsumptionBillHistory24MReportModel
    {
        public string Address { get; set; }
        public decimal Balance { get; set; }
        public decimal Bond { get; set; }
        public string BoxCode { get; set; }
        public string BranchCode { get; set; }
        public string Consumer { get; set; }
        public string ConsumerCode { get; set; }
        public string CustomerType { get; set; }
        public string Feeder { get; set; }
        public string InstallationStatus { get; set; }
        public int InstallationStatusId { get; set; }
        public string InstallationTitle { get; set; }
        public DateTime LastBillDate { get; set; }
        public string M10String { get; set; }
        public string M11String { get; set; }
        public string M12String { get; set; }
        public string M13String { get; set; }
        public string M14String { get; set; }
        public string M15String { get; set; }
        public string M16String { get; set; }
        public string M17String { get; set; }
        public string M18String { get; set; }
        public string M19String { get; set; }
        public string M1String { get; set; }
        public string M20String { get; set; }
        public string M21String { get; set; }
        public string M22String { get; set; }
        public string M23String { get; set; }
        public string M24String { get; set; }
        public string M2String { get; set; }
        public string M3String { get; set; }
        public string M4String { get; set; }
        public string M5String { get; set; }
        public string M6String { get; set; }
        public string M7String { get; set; }
        public string M8String { get; set; }
        public string M9String { get; set; }
        public string Tariff { get; set; }
        public string Transformer { get; set; }
        public int InstalationId { get; set; }
    }

    /// <summary>
    /// The 6-month variant, with M1String to M6String.
    /// </summary>
    public class ConsumptionBillHistory6MReportModel
    {
        public string Address { get; set; }
        public decimal Balance { get; set; }
        public decimal Bond { get; set; }
        public string BoxCode { get; set; }
        public string BranchCode { get; set; }
        public string Consumer { get; set; }
        public string ConsumerCode { get; set; }
        public string CustomerType { get; set; }
        public string Feeder { get; set; }
        public string InstallationStatus { get; set; }
        public int InstallationStatusId { get; set; }
        public string InstallationTitle { get; set; }
        public DateTime LastBillDate { get; set; }
        public string M1String { get; set; }
        public string M2String { get; set; }
        public string M3String { get; set; }
        public string M4String { get; set; }
        public string M5String { get; set; }
        public string M6String { get; set; }
        public string Tariff { get; set; }
        public string Transformer { get; set; }
        public int InstalationId { get; set; }
    }

    public class CreditControlIgnoredReportModel
    {
    }

    /// <summary>
    /// LastInvoiceDueDateString keeps the due date as text, and GroupId is the only number.
    /// </summary>
    public class CreditControlReportModel
    {
        public int GroupId { get; set; }
        public string LastInvoiceDueDateString { get; set; }
    }

    /// <summary>
    /// The change rows for fixed charge, name and tariff share one layout: old and new values as
    /// text, TransactionDate as a DateTime and TransactionTime as separate text.
    /// </summary>
    public class CustomerChangeFixedChargeReportModel
    {
        public string BillingCycle { get; set; }
        public string BoxCode { get; set; }
        public string BranchCode { get; set; }
        public string ConnectionType { get; set; }
        public string Consumer { get; set; }
        public string CustomerType { get; set; }
        public string Feeder { get; set; }
        public string InstallationCode { get; set; }
        public string NewFixedCharge { get; set; }
        /// <summary>
        /// OldFixedCharge and NewFixedCharge are text, so comparing them as amounts needs parsing.
        /// </summary>
        public string OldFixedCharge { get; set; }
        public DateTime TransactionDate { get; set; }
        public string TransactionTime { get; set; }
        public string Transformer { get; set; }
        public string UserName { get; set; }
    }

    public class CustomerChangeNameReportModel
    {
        public string BillingCycle { get; set; }
        public string BoxCode { get; set; }
        public string BranchCode { get; set; }
        public string ConnectionType { get; set; }
        public string Consumer { get; set; }
        public string CustomerType { get; set; }
        public string Feeder { get; set; }
        public string InstallationCode { get; set; }
        /// <summary>
        /// NewLatin and OldLatin sit beside NewName and OldName, so a name change keeps both forms.
        /// </summary>
        public string NewLatin { get; set; }
        public string NewName { get; set; }
        public string OldLatin { get; set; }
        public string OldName { get; set; }
        public DateTime TransactionDate { get; set; }
        public string TransactionTime { get; set; }
        public string Transformer { get; set; }
        public string UserName { get; set; }
    }

    public class CustomerChangeTariffReportModel
    {
        public string BillingCycle { get; set; }
        public string BoxCode { get; set; }
        public string BranchCode { get; set; }
        public string ConnectionType { get; set; }
        public string Consumer { get; set; }
        public string CustomerType { get; set; }
        public string Feeder { get; set; }
        public string InstallationCode { get; set; }
        public string NewTariff { get; set; }
        public string OldTariff { get; set; }
        public DateTime TransactionDate { get; set; }
        public string TransactionTime { get; set; }
        public string Transformer { get; set; }
        public string UserName { get; set; }
    }

    /// <summary>
    /// MeterOrdering is the one int among text fields.
    /// </summary>
    public class CustomerIncorrectCustomerTypeTariffReportModel
    {
        public string BoxCode { get; set; }
        public string BranchCode { get; set; }
        public string Consumer { get; set; }
        public string CustomerType { get; set; }
        public string Feeder { get; set; }
        public string MeterCode { get; set; }
        public string Name { get; set; }
        public string Tariff { get; set; }
        public string Transformer { get; set; }
        public int MeterOrdering { get; set; }
    }

    /// <summary>
    /// One invoice of an installation, with a decimal Amount tagged by CurrencyId; InvoiceDate is
    /// MinValue when unset.
    /// </summary>
    public class InstallationInvoiceReportModel
    {
        public string BranchCode { get; set; }
        public int CurrencyId { get; set; }
        public string Address { get; set; }
        public decimal Amount { get; set; }
        public string Consumer { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// InvoiceNo is text, so invoice numbers order as strings: "10" sorts before "9".
        /// </summary>
        public string InvoiceNo { get; set; }
    }

    /// <summary>
    /// Keeps one decimal per currency, RIEL and USD, for bond and for debt, rather than a
    /// CurrencyId; the type name keeps the Reoprt spelling.
    /// </summary>
    public class InstallationNotedFinalReoprtModel
    {
        public decimal BondRIEL { get; set; }
        public decimal BondUSD { get; set; }
        public decimal DebtRIEL { get; set; }
        public decimal DebtUSD { get; set; }
    }

    /// <summary>
    /// CurrentRead is a decimal while MeterCurrent, MultiPlier and Month are text; the name keeps
    /// the Reoprt spelling.
    /// </summary>
    public class MeterAgeReoprtModel
    {
        public string AddressText { get; set; }
        public string BillingCycle { get; set; }
        public string BoxCode { get; set; }
        public string BranchCode { get; set; }
        public string CommType { get; set; }
        public string ConsumerName { get; set; }
        public decimal CurrentRead { get; set; }
        public string Feeder { get; set; }
        public string InstallationNo { get; set; }
        public string MeterCode { get; set; }
        public string MeterCurrent { get; set; }
        public string MeterType { get; set; }
        public string Month { get; set; }
        public string MultiPlier { get; set; }
        public string Phone { get; set; }
        public string Transformer { get; set; }
    }

    public class MiscellaneousCashReceipt
    {
    }

    /// <summary>
    /// Thirty-one day columns, D1 to D31, with a separate Total. In a shorter month the unused days
    /// stay at the decimal default of zero unless set.
    /// </summary>
    public class MonthlyGeneralLedgerReportModel
    {
        public int CurrencyId { get; set; }
        public string LedgerCode { get; set; }
        public decimal D1 { get; set; }
        public decimal D10 { get; set; }
        public decimal D11 { get; set; }
        public decimal D12 { get; set; }
        public decimal D13 { get; set; }
        public decimal D14 { get; set; }
        public decimal D15 { get; set; }
        public decimal D16 { get; set; }
        public decimal D17 { get; set; }
        public decimal D18 { get; set; }
        public decimal D19 { get; set; }
        public decimal D2 { get; set; }
        public decimal D20 { get; set; }
        public decimal D21 { get; set; }
        public decimal D22 { get; set; }
        public decimal D23 { get; set; }
        public decimal D24 { get; set; }
        public decimal D25 { get; set; }
        public decimal D26 { get; set; }
        public decimal D27 { get; set; }
        public decimal D28 { get; set; }
        public decimal D29 { get; set; }
        public decimal D3 { get; set; }
        public decimal D30 { get; set; }
        public decimal D31 { get; set; }
        public decimal D4 { get; set; }
        public decimal D5 { get; set; }
        public decimal D6 { get; set; }
        public decimal D7 { get; set; }
        public decimal D8 { get; set; }
        public decimal D9 { get; set; }
        public string Ledger { get; set; }
        public decimal Total { get; set; }
    }

    /// <summary>
    /// Amount, Count and Value are separate decimals and ValueString is text; none is computed from
    /// the others here.
    /// </summary>
    public class TotalCounterSessionCashNoteReportModel
    {
        public string BranchCode { get; set; }
        public int CurrencyId { get; set; }
        public decimal Amount { get; set; }
        public string CashNote { get; set; }
        public decimal Count { get; set; }
        public int CounterSessionId { get; set; }
        public decimal Value { get; set; }
        public string ValueString { get; set; }
    }
    /// <summary>
    /// Cash-note totals per counter session, with the per-branch summary lines.
    /// </summary>
    public class TotalCounterSessionCashNoteGroupByBranchReportModel
    {
        /// <summary>
        /// Both lists are null until assigned, and each property has the same name as its element
        /// type. The second element type keeps the Brach and Sumary spellings.
        /// </summary>
        public List<TotalCounterSessionCashNoteReportModel> TotalCounterSessionCashNoteReportModel { get; set; }
        public List<TotalCounterSessionCashNoteGroupByBrachSumaryLineModel> TotalCounterSessionCashNoteGroupByBrachSumaryLineModel { get; set; }
    }

    /// <summary>
    /// Search values of the receipt and cash-note reports; like ReceiptDetailByCounterSearch, each
    /// is sent whole as query values.
    /// </summary>
    public class ReceiptSummaryByConnectionTypeSearch
    {
    }

    public class ReceiptCancelDetailByCounterSearch
    {
    }

    public class ReceiptMiscellaneousDetailByCounterSearch
    {
    }

    public class TotalCounterSessionCashNoteSearch
    {
    }

    /// <summary>
    /// Search values holding a date range, a branch id and a customer type id; unset ids are 0 and
    /// unset dates DateTime.MinValue.
    /// </summary>
    public class ArrearByrRibSearch
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
        public int CustomerTypeId { get; set; }
    }

    /// <summary>
    /// The three turnover figures are text and Bond is a decimal tagged by CurrencyId. The row
    /// keeps both CustomerId and InstallationId alongside their codes.
    /// </summary>
    public class ArreasByRibReportModel
    {
        public string BranchCode { get; set; }
        public int CurrencyId { get; set; }
        public decimal Bond { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string Consumer { get; set; }
        public int CustomerId { get; set; }
        public string CustomerTypeCode { get; set; }
        public string InstallationCode { get; set; }
        public int InstallationId { get; set; }
        public string Rib { get; set; }
        public string SixMonthTurnOver { get; set; }
        public string ThreeMonthTurnOver { get; set; }
        public string TwelveMonthTurnOver { get; set; }
    }

    /// <summary>
    /// One receipt as printed on a slip: who paid, when and how much, at which counter.
    /// </summary>
    public class ReceiptSlipModel
    {
        public string ReceiptNo { get; set; }
        public string CustomerName { get; set; }
        public string ConsumerCode { get; set; }
        /// <summary>
        /// PayDate and SessionDate are both full DateTimes, and unset ones read as MinValue.
        /// </summary>
        public DateTime PayDate { get; set; }
        public DateTime SessionDate { get; set; }
        /// <summary>
        /// Amount and AmountString are stored side by side and nothing here keeps them in step, so
        /// a change to one must be made to the other by whoever fills the slip.
        /// </summary>
        public decimal Amount { get; set; }
        public string AmountString { get; set; }
        public string CurrencySign { get; set; }
        public string Cashier { get; set; }
        public string Counter { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// QRCode and AccountItemCodes are plain strings; the QR content is kept as text, not as an
        /// image.
        /// </summary>
        public string QRCode { get; set; }
        public string AccountItemCodes { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// The billings of one billing run and their installations.
    /// </summary>
    public class BillingInstallationsByBillingRunReportModel
    {
        /// <summary>
        /// Both lists start empty, so a run with no billings still yields empty lists rather than
        /// null.
        /// </summary>
        public List<BillingByBillingRun> BillingsByBillingRun { get; set; } = new List<BillingByBillingRun>();
        public List<BillingInstallationsByBillingRun> BillingInstallationsByBillingRuns { get; set; } = new List<BillingInstallationsByBillingRun>();
    }
}
