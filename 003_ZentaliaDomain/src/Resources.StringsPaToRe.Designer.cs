namespace Zentalia.Domain {
    using System;
    
    
    public partial class Resources {
        
        public static string PaymentGatewayStatus_Success {
            get {
                return ResourceManager.GetString("PaymentGatewayStatus_Success", resourceCulture);
            }
        }
        
        public static string PaymentMethod {
            get {
                return ResourceManager.GetString("PaymentMethod", resourceCulture);
            }
        }
        
        public static string PaymentMode {
            get {
                return ResourceManager.GetString("PaymentMode", resourceCulture);
            }
        }
        
        public static string PaymentModule {
            get {
                return ResourceManager.GetString("PaymentModule", resourceCulture);
            }
        }
        
        public static string PaymentOffline {
            get {
                return ResourceManager.GetString("PaymentOffline", resourceCulture);
            }
        }
        
        public static string PaymentOfflineLineResult {
            get {
                return ResourceManager.GetString("PaymentOfflineLineResult", resourceCulture);
            }
        }
        
        public static string PaymentOfflineLineResult_Failed {
            get {
                return ResourceManager.GetString("PaymentOfflineLineResult_Failed", resourceCulture);
            }
        }
        
        public static string PaymentOfflineLineResult_Pending {
            get {
                return ResourceManager.GetString("PaymentOfflineLineResult_Pending", resourceCulture);
            }
        }
        
        public static string PaymentOfflineLineResult_Success {
            get {
                return ResourceManager.GetString("PaymentOfflineLineResult_Success", resourceCulture);
            }
        }
        
        public static string PaymentOrdering {
            get {
                return ResourceManager.GetString("PaymentOrdering", resourceCulture);
            }
        }
        
        public static string PaymentOrdering_AccountDivision {
            get {
                return ResourceManager.GetString("PaymentOrdering_AccountDivision", resourceCulture);
            }
        }
        
        public static string PaymentOrdering_TransactionDate {
            get {
                return ResourceManager.GetString("PaymentOrdering_TransactionDate", resourceCulture);
            }
        }
        
        public static string PaymentPriority {
            get {
                return ResourceManager.GetString("PaymentPriority", resourceCulture);
            }
        }
        
        public static string PaymentPriorityDetail {
            get {
                return ResourceManager.GetString("PaymentPriorityDetail", resourceCulture);
            }
        }
        
        public static string PaymentReceipt {
            get {
                return ResourceManager.GetString("PaymentReceipt", resourceCulture);
            }
        }
        
        public static string PaymentReport_CounterSessionDetailReport {
            get {
                return ResourceManager.GetString("PaymentReport_CounterSessionDetailReport", resourceCulture);
            }
        }
        
        public static string PaymentReport_CounterSessionSumaryReport {
            get {
                return ResourceManager.GetString("PaymentReport_CounterSessionSumaryReport", resourceCulture);
            }
        }
        
        public static string PaymentReport_CounterSessionTotallyReport {
            get {
                return ResourceManager.GetString("PaymentReport_CounterSessionTotallyReport", resourceCulture);
            }
        }
        
        public static string PaymentSection {
            get {
                return ResourceManager.GetString("PaymentSection", resourceCulture);
            }
        }
        
        public static string PayTo {
            get {
                return ResourceManager.GetString("PayTo", resourceCulture);
            }
        }
        
        public static string PayToConsummer_ {
            get {
                return ResourceManager.GetString("PayToConsummer_", resourceCulture);
            }
        }
        
        public static string PenaltyOnMimimumConsumption {
            get {
                return ResourceManager.GetString("PenaltyOnMimimumConsumption", resourceCulture);
            }
        }
        
        public static string PenaltyOnReactive {
            get {
                return ResourceManager.GetString("PenaltyOnReactive", resourceCulture);
            }
        }
        
        public static string PendingActivate {
            get {
                return ResourceManager.GetString("PendingActivate", resourceCulture);
            }
        }
        
        public static string PendingActivateInstallation_ChangeBranch {
            get {
                return ResourceManager.GetString("PendingActivateInstallation_ChangeBranch", resourceCulture);
            }
        }
        
        public static string PendingEdit {
            get {
                return ResourceManager.GetString("PendingEdit", resourceCulture);
            }
        }
        
        public static string PendingRead {
            get {
                return ResourceManager.GetString("PendingRead", resourceCulture);
            }
        }
        
        public static string PendingUpdate {
            get {
                return ResourceManager.GetString("PendingUpdate", resourceCulture);
            }
        }
        
        public static string Percentage {
            get {
                return ResourceManager.GetString("Percentage", resourceCulture);
            }
        }
        
        public static string Period {
            get {
                return ResourceManager.GetString("Period", resourceCulture);
            }
        }
        
        public static string Period_Day {
            get {
                return ResourceManager.GetString("Period_Day", resourceCulture);
            }
        }
        
        public static string Period_Month {
            get {
                return ResourceManager.GetString("Period_Month", resourceCulture);
            }
        }
        
        public static string Period_Week {
            get {
                return ResourceManager.GetString("Period_Week", resourceCulture);
            }
        }
        
        public static string Period_Year {
            get {
                return ResourceManager.GetString("Period_Year", resourceCulture);
            }
        }
        
        public static string PeriodFutureBilling {
            get {
                return ResourceManager.GetString("PeriodFutureBilling", resourceCulture);
            }
        }
        
        public static string PeriodIgnoreBilling {
            get {
                return ResourceManager.GetString("PeriodIgnoreBilling", resourceCulture);
            }
        }
        
        public static string PeriodIgnoreMinimumCharge {
            get {
                return ResourceManager.GetString("PeriodIgnoreMinimumCharge", resourceCulture);
            }
        }
        
        public static string Permission {
            get {
                return ResourceManager.GetString("Permission", resourceCulture);
            }
        }
        
        public static string Pharse {
            get {
                return ResourceManager.GetString("Pharse", resourceCulture);
            }
        }
        
        public static string Phase {
            get {
                return ResourceManager.GetString("Phase", resourceCulture);
            }
        }
        
        public static string Phase_Ampare_Voltage {
            get {
                return ResourceManager.GetString("Phase_Ampare_Voltage", resourceCulture);
            }
        }
        
        public static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        public static string PhoneTip {
            get {
                return ResourceManager.GetString("PhoneTip", resourceCulture);
            }
        }
        
        public static string Photo {
            get {
                return ResourceManager.GetString("Photo", resourceCulture);
            }
        }
        
        public static string PIN {
            get {
                return ResourceManager.GetString("PIN", resourceCulture);
            }
        }
        
        public static string PleaseAddExchangeRate {
            get {
                return ResourceManager.GetString("PleaseAddExchangeRate", resourceCulture);
            }
        }
        
        public static string PleaseChoose_ {
            get {
                return ResourceManager.GetString("PleaseChoose_", resourceCulture);
            }
        }
        
        public static string PleaseChooseCorrectCurrency {
            get {
                return ResourceManager.GetString("PleaseChooseCorrectCurrency", resourceCulture);
            }
        }
        
        public static string PleaseInputCounterSessionCashNote {
            get {
                return ResourceManager.GetString("PleaseInputCounterSessionCashNote", resourceCulture);
            }
        }
        
        public static string PleaseInputValidAmount {
            get {
                return ResourceManager.GetString("PleaseInputValidAmount", resourceCulture);
            }
        }
        
        public static string PlotOfLand {
            get {
                return ResourceManager.GetString("PlotOfLand", resourceCulture);
            }
        }
        
        public static string Point {
            get {
                return ResourceManager.GetString("Point", resourceCulture);
            }
        }
        
        public static string Pole {
            get {
                return ResourceManager.GetString("Pole", resourceCulture);
            }
        }
        
        public static string PoleBox {
            get {
                return ResourceManager.GetString("PoleBox", resourceCulture);
            }
        }
        
        public static string PoleCode {
            get {
                return ResourceManager.GetString("PoleCode", resourceCulture);
            }
        }
        
        public static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }
        
        public static string PositionAndPole {
            get {
                return ResourceManager.GetString("PositionAndPole", resourceCulture);
            }
        }
        
        public static string PositionInBox {
            get {
                return ResourceManager.GetString("PositionInBox", resourceCulture);
            }
        }
        
        public static string Postal {
            get {
                return ResourceManager.GetString("Postal", resourceCulture);
            }
        }
        
        public static string PostBilling {
            get {
                return ResourceManager.GetString("PostBilling", resourceCulture);
            }
        }
        
        public static string PostCode {
            get {
                return ResourceManager.GetString("PostCode", resourceCulture);
            }
        }
        
        public static string Power {
            get {
                return ResourceManager.GetString("Power", resourceCulture);
            }
        }
        
        public static string PowerBreakDown {
            get {
                return ResourceManager.GetString("PowerBreakDown", resourceCulture);
            }
        }
        
        public static string PowerBreakDownMTD {
            get {
                return ResourceManager.GetString("PowerBreakDownMTD", resourceCulture);
            }
        }
        
        public static string PowerBreakDownMTD_ {
            get {
                return ResourceManager.GetString("PowerBreakDownMTD_", resourceCulture);
            }
        }
        
        public static string PowerBreakDownTemplate_ConnectionType {
            get {
                return ResourceManager.GetString("PowerBreakDownTemplate_ConnectionType", resourceCulture);
            }
        }
        
        public static string PowerBreakDownTemplate_CustomerType {
            get {
                return ResourceManager.GetString("PowerBreakDownTemplate_CustomerType", resourceCulture);
            }
        }
        
        public static string PowerBreakDownTemplate_Transformer {
            get {
                return ResourceManager.GetString("PowerBreakDownTemplate_Transformer", resourceCulture);
            }
        }
        
        public static string PowerBreakDownYTD {
            get {
                return ResourceManager.GetString("PowerBreakDownYTD", resourceCulture);
            }
        }
        
        public static string PowerBreakDownYTD_ {
            get {
                return ResourceManager.GetString("PowerBreakDownYTD_", resourceCulture);
            }
        }
        
        public static string PowerGeneration {
            get {
                return ResourceManager.GetString("PowerGeneration", resourceCulture);
            }
        }
        
        public static string PowerGenerationByTariff {
            get {
                return ResourceManager.GetString("PowerGenerationByTariff", resourceCulture);
            }
        }
        
        public static string PowerGenerationByTransformer {
            get {
                return ResourceManager.GetString("PowerGenerationByTransformer", resourceCulture);
            }
        }
        
        public static string PowerGenerationDetail {
            get {
                return ResourceManager.GetString("PowerGenerationDetail", resourceCulture);
            }
        }
        
        public static string PowerGenerationTemplate_Detail {
            get {
                return ResourceManager.GetString("PowerGenerationTemplate_Detail", resourceCulture);
            }
        }
        
        public static string PowerGenerationTemplate_Tariff {
            get {
                return ResourceManager.GetString("PowerGenerationTemplate_Tariff", resourceCulture);
            }
        }
        
        public static string PowerGenerationTemplate_Transformer {
            get {
                return ResourceManager.GetString("PowerGenerationTemplate_Transformer", resourceCulture);
            }
        }
        
        public static string PowerGenerationTemplate_TransformerTariff {
            get {
                return ResourceManager.GetString("PowerGenerationTemplate_TransformerTariff", resourceCulture);
            }
        }
        
        public static string PowerLossesByTransformer {
            get {
                return ResourceManager.GetString("PowerLossesByTransformer", resourceCulture);
            }
        }
        
        public static string PowerLossesByTransformerInYear_ {
            get {
                return ResourceManager.GetString("PowerLossesByTransformerInYear_", resourceCulture);
            }
        }
        
        public static string PowerLossesDetailByTransformer {
            get {
                return ResourceManager.GetString("PowerLossesDetailByTransformer", resourceCulture);
            }
        }
        
        public static string PowerLossesSumaryByTransformer {
            get {
                return ResourceManager.GetString("PowerLossesSumaryByTransformer", resourceCulture);
            }
        }
        
        public static string PowerLossesSummaryByTransformer {
            get {
                return ResourceManager.GetString("PowerLossesSummaryByTransformer", resourceCulture);
            }
        }
        
        public static string PowerLossesTemplate_Summary {
            get {
                return ResourceManager.GetString("PowerLossesTemplate_Summary", resourceCulture);
            }
        }
        
        public static string PowerLossesTemplate_YTD {
            get {
                return ResourceManager.GetString("PowerLossesTemplate_YTD", resourceCulture);
            }
        }
        
        public static string PowerModule {
            get {
                return ResourceManager.GetString("PowerModule", resourceCulture);
            }
        }
        
        public static string PowerParam_Ampare {
            get {
                return ResourceManager.GetString("PowerParam_Ampare", resourceCulture);
            }
        }
        
        public static string PowerParam_Capacity {
            get {
                return ResourceManager.GetString("PowerParam_Capacity", resourceCulture);
            }
        }
        
        public static string PowerParam_Energy {
            get {
                return ResourceManager.GetString("PowerParam_Energy", resourceCulture);
            }
        }
        
        public static string PowerParam_Phase {
            get {
                return ResourceManager.GetString("PowerParam_Phase", resourceCulture);
            }
        }
        
        public static string PowerParam_ReactiveEnergy {
            get {
                return ResourceManager.GetString("PowerParam_ReactiveEnergy", resourceCulture);
            }
        }
        
        public static string PowerParam_Voltage {
            get {
                return ResourceManager.GetString("PowerParam_Voltage", resourceCulture);
            }
        }
        
        public static string PowerPeriod {
            get {
                return ResourceManager.GetString("PowerPeriod", resourceCulture);
            }
        }
        
        public static string PowerSaleByTransformer {
            get {
                return ResourceManager.GetString("PowerSaleByTransformer", resourceCulture);
            }
        }
        
        public static string PowerSaleByTransformerInYear_ {
            get {
                return ResourceManager.GetString("PowerSaleByTransformerInYear_", resourceCulture);
            }
        }
        
        public static string PowerSaleDetailByTransformer {
            get {
                return ResourceManager.GetString("PowerSaleDetailByTransformer", resourceCulture);
            }
        }
        
        public static string PowerSaleSumaryByTransformer {
            get {
                return ResourceManager.GetString("PowerSaleSumaryByTransformer", resourceCulture);
            }
        }
        
        public static string PowerStaticics {
            get {
                return ResourceManager.GetString("PowerStaticics", resourceCulture);
            }
        }
        
        public static string PowerStaticSumary {
            get {
                return ResourceManager.GetString("PowerStaticSumary", resourceCulture);
            }
        }
        
        public static string PowerStaticSumaryBy_ {
            get {
                return ResourceManager.GetString("PowerStaticSumaryBy_", resourceCulture);
            }
        }
        
        public static string PowerStatisticsDetail {
            get {
                return ResourceManager.GetString("PowerStatisticsDetail", resourceCulture);
            }
        }
        
        public static string PowerStatisticSumaryTemplate_ConnectionType {
            get {
                return ResourceManager.GetString("PowerStatisticSumaryTemplate_ConnectionType", resourceCulture);
            }
        }
        
        public static string PowerStatisticSumaryTemplate_CustomerType {
            get {
                return ResourceManager.GetString("PowerStatisticSumaryTemplate_CustomerType", resourceCulture);
            }
        }
        
        public static string PowerStatisticSumaryTemplate_Tariff {
            get {
                return ResourceManager.GetString("PowerStatisticSumaryTemplate_Tariff", resourceCulture);
            }
        }
        
        public static string PowerStatisticSumaryTemplate_Transformer {
            get {
                return ResourceManager.GetString("PowerStatisticSumaryTemplate_Transformer", resourceCulture);
            }
        }
        
        public static string PowerUnit {
            get {
                return ResourceManager.GetString("PowerUnit", resourceCulture);
            }
        }
        
        public static string PowerUnitValue {
            get {
                return ResourceManager.GetString("PowerUnitValue", resourceCulture);
            }
        }
        
        public static string Prefix {
            get {
                return ResourceManager.GetString("Prefix", resourceCulture);
            }
        }
        
        public static string PrefixConsumerCodePaymentOffline {
            get {
                return ResourceManager.GetString("PrefixConsumerCodePaymentOffline", resourceCulture);
            }
        }
        
        public static string PrepareBy {
            get {
                return ResourceManager.GetString("PrepareBy", resourceCulture);
            }
        }
        
        public static string PreparingMultiDriveMeterData {
            get {
                return ResourceManager.GetString("PreparingMultiDriveMeterData", resourceCulture);
            }
        }
        
        public static string Previous {
            get {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }
        
        public static string PreviousBalance {
            get {
                return ResourceManager.GetString("PreviousBalance", resourceCulture);
            }
        }
        
        public static string PreviousDate {
            get {
                return ResourceManager.GetString("PreviousDate", resourceCulture);
            }
        }
        
        public static string PreviousPaging {
            get {
                return ResourceManager.GetString("PreviousPaging", resourceCulture);
            }
        }
        
        public static string PreviousReading {
            get {
                return ResourceManager.GetString("PreviousReading", resourceCulture);
            }
        }
        
        public static string PrimaryVoltage {
            get {
                return ResourceManager.GetString("PrimaryVoltage", resourceCulture);
            }
        }
        
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        public static string Print_ {
            get {
                return ResourceManager.GetString("Print_", resourceCulture);
            }
        }
        
        public static string PrintBill {
            get {
                return ResourceManager.GetString("PrintBill", resourceCulture);
            }
        }
        
        public static string PrintBy {
            get {
                return ResourceManager.GetString("PrintBy", resourceCulture);
            }
        }
        
        public static string PrintDate {
            get {
                return ResourceManager.GetString("PrintDate", resourceCulture);
            }
        }
        
        public static string PrintEditList {
            get {
                return ResourceManager.GetString("PrintEditList", resourceCulture);
            }
        }
        
        public static string Printer {
            get {
                return ResourceManager.GetString("Printer", resourceCulture);
            }
        }
        
        public static string PrintingPosition {
            get {
                return ResourceManager.GetString("PrintingPosition", resourceCulture);
            }
        }
        
        public static string PrintInvoice {
            get {
                return ResourceManager.GetString("PrintInvoice", resourceCulture);
            }
        }
        
        public static string PrintReading {
            get {
                return ResourceManager.GetString("PrintReading", resourceCulture);
            }
        }
        
        public static string PrintReadingProcess_GenerateReport {
            get {
                return ResourceManager.GetString("PrintReadingProcess_GenerateReport", resourceCulture);
            }
        }
        
        public static string PrintReadingProcess_GettingDatas {
            get {
                return ResourceManager.GetString("PrintReadingProcess_GettingDatas", resourceCulture);
            }
        }
        
        public static string PrintReadingProcess_NoDatasToPrint {
            get {
                return ResourceManager.GetString("PrintReadingProcess_NoDatasToPrint", resourceCulture);
            }
        }
        
        public static string PrintReadingProcess_Printing {
            get {
                return ResourceManager.GetString("PrintReadingProcess_Printing", resourceCulture);
            }
        }
        
        public static string PrintReadingProcess_Ready {
            get {
                return ResourceManager.GetString("PrintReadingProcess_Ready", resourceCulture);
            }
        }
        
        public static string PrintReadingProcess_Waiting {
            get {
                return ResourceManager.GetString("PrintReadingProcess_Waiting", resourceCulture);
            }
        }
        
        public static string PrintReceipt {
            get {
                return ResourceManager.GetString("PrintReceipt", resourceCulture);
            }
        }
        
        public static string PrintReport {
            get {
                return ResourceManager.GetString("PrintReport", resourceCulture);
            }
        }
        
        public static string Priority {
            get {
                return ResourceManager.GetString("Priority", resourceCulture);
            }
        }
        
        public static string Process {
            get {
                return ResourceManager.GetString("Process", resourceCulture);
            }
        }
        
        public static string Processed {
            get {
                return ResourceManager.GetString("Processed", resourceCulture);
            }
        }
        
        public static string ProcessEndDate {
            get {
                return ResourceManager.GetString("ProcessEndDate", resourceCulture);
            }
        }
        
        public static string Processing {
            get {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }
        
        public static string ProcessRecord {
            get {
                return ResourceManager.GetString("ProcessRecord", resourceCulture);
            }
        }
        
        public static string ProcessStartDate {
            get {
                return ResourceManager.GetString("ProcessStartDate", resourceCulture);
            }
        }
        
        public static string ProductVersion {
            get {
                return ResourceManager.GetString("ProductVersion", resourceCulture);
            }
        }
        
        public static string Progress {
            get {
                return ResourceManager.GetString("Progress", resourceCulture);
            }
        }
        
        public static string Province {
            get {
                return ResourceManager.GetString("Province", resourceCulture);
            }
        }
        
        public static string ProvinceDistrict {
            get {
                return ResourceManager.GetString("ProvinceDistrict", resourceCulture);
            }
        }
        
        public static string Quantity {
            get {
                return ResourceManager.GetString("Quantity", resourceCulture);
            }
        }
        
        public static string QuarterReport {
            get {
                return ResourceManager.GetString("QuarterReport", resourceCulture);
            }
        }
        
        public static string Rate {
            get {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }
        
        public static string RateDate {
            get {
                return ResourceManager.GetString("RateDate", resourceCulture);
            }
        }
        
        public static string RateWithOtherRow {
            get {
                return ResourceManager.GetString("RateWithOtherRow", resourceCulture);
            }
        }
        
        public static string ReactiveEnergy {
            get {
                return ResourceManager.GetString("ReactiveEnergy", resourceCulture);
            }
        }
        
        public static string ReactiveRate {
            get {
                return ResourceManager.GetString("ReactiveRate", resourceCulture);
            }
        }
        
        public static string Read {
            get {
                return ResourceManager.GetString("Read", resourceCulture);
            }
        }
        
        public static string ReadDevice {
            get {
                return ResourceManager.GetString("ReadDevice", resourceCulture);
            }
        }
        
        public static string Reading {
            get {
                return ResourceManager.GetString("Reading", resourceCulture);
            }
        }
        
        public static string Reading_HighConsumptionX {
            get {
                return ResourceManager.GetString("Reading_HighConsumptionX", resourceCulture);
            }
        }
        
        public static string Reading_LowConsumptionX {
            get {
                return ResourceManager.GetString("Reading_LowConsumptionX", resourceCulture);
            }
        }
        
        public static string ReadingAdjustment {
            get {
                return ResourceManager.GetString("ReadingAdjustment", resourceCulture);
            }
        }
        
        public static string ReadingAndDecimalDigit {
            get {
                return ResourceManager.GetString("ReadingAndDecimalDigit", resourceCulture);
            }
        }
        
        public static string ReadingBy {
            get {
                return ResourceManager.GetString("ReadingBy", resourceCulture);
            }
        }
        
        public static string ReadingCode {
            get {
                return ResourceManager.GetString("ReadingCode", resourceCulture);
            }
        }
        
        public static string ReadingDate {
            get {
                return ResourceManager.GetString("ReadingDate", resourceCulture);
            }
        }
        
        public static string ReadingDevice {
            get {
                return ResourceManager.GetString("ReadingDevice", resourceCulture);
            }
        }
        
        public static string ReadingDeviceSerial {
            get {
                return ResourceManager.GetString("ReadingDeviceSerial", resourceCulture);
            }
        }
        
        public static string ReadingDigit {
            get {
                return ResourceManager.GetString("ReadingDigit", resourceCulture);
            }
        }
        
        public static string ReadingHistory {
            get {
                return ResourceManager.GetString("ReadingHistory", resourceCulture);
            }
        }
        
        public static string ReadingIssue {
            get {
                return ResourceManager.GetString("ReadingIssue", resourceCulture);
            }
        }
        
        public static string ReadingIssueDate {
            get {
                return ResourceManager.GetString("ReadingIssueDate", resourceCulture);
            }
        }
        
        public static string ReadingIssueType {
            get {
                return ResourceManager.GetString("ReadingIssueType", resourceCulture);
            }
        }
        
        public static string ReadingList {
            get {
                return ResourceManager.GetString("ReadingList", resourceCulture);
            }
        }
        
        public static string ReadingList1 {
            get {
                return ResourceManager.GetString("ReadingList1", resourceCulture);
            }
        }
        
        public static string ReadingLogType_AddMeter {
            get {
                return ResourceManager.GetString("ReadingLogType_AddMeter", resourceCulture);
            }
        }
        
        public static string ReadingLogType_AdjustReading {
            get {
                return ResourceManager.GetString("ReadingLogType_AdjustReading", resourceCulture);
            }
        }
        
        public static string ReadingLogType_EditReading {
            get {
                return ResourceManager.GetString("ReadingLogType_EditReading", resourceCulture);
            }
        }
        
        public static string ReadingLogType_InputReading {
            get {
                return ResourceManager.GetString("ReadingLogType_InputReading", resourceCulture);
            }
        }
        
        public static string ReadingLogType_ReadingReverse {
            get {
                return ResourceManager.GetString("ReadingLogType_ReadingReverse", resourceCulture);
            }
        }
        
        public static string ReadingLogType_RemoveMeter {
            get {
                return ResourceManager.GetString("ReadingLogType_RemoveMeter", resourceCulture);
            }
        }
        
        public static string ReadingLogType_ReverseInvoice {
            get {
                return ResourceManager.GetString("ReadingLogType_ReverseInvoice", resourceCulture);
            }
        }
        
        public static string ReadingPosition {
            get {
                return ResourceManager.GetString("ReadingPosition", resourceCulture);
            }
        }
        
        public static string ReadingTableForBranch_Month_Year {
            get {
                return ResourceManager.GetString("ReadingTableForBranch_Month_Year", resourceCulture);
            }
        }
        
        public static string ReadingType {
            get {
                return ResourceManager.GetString("ReadingType", resourceCulture);
            }
        }
        
        public static string ReadSource {
            get {
                return ResourceManager.GetString("ReadSource", resourceCulture);
            }
        }
        
        public static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        public static string ReArrangeInstallation_ReadingPositionInBillingCycle_ {
            get {
                return ResourceManager.GetString("ReArrangeInstallation_ReadingPositionInBillingCycle_", resourceCulture);
            }
        }
        
        public static string ReCalculateStatistic {
            get {
                return ResourceManager.GetString("ReCalculateStatistic", resourceCulture);
            }
        }
        
        public static string Receipt {
            get {
                return ResourceManager.GetString("Receipt", resourceCulture);
            }
        }
        
        public static string ReceiptAllocation {
            get {
                return ResourceManager.GetString("ReceiptAllocation", resourceCulture);
            }
        }
        
        public static string ReceiptAmount {
            get {
                return ResourceManager.GetString("ReceiptAmount", resourceCulture);
            }
        }
        
        public static string ReceiptCancelDetailByCounterReport {
            get {
                return ResourceManager.GetString("ReceiptCancelDetailByCounterReport", resourceCulture);
            }
        }
        
        public static string ReceiptDate {
            get {
                return ResourceManager.GetString("ReceiptDate", resourceCulture);
            }
        }
        
        public static string ReceiptDetail {
            get {
                return ResourceManager.GetString("ReceiptDetail", resourceCulture);
            }
        }
        
        public static string ReceiptDetailByCounter {
            get {
                return ResourceManager.GetString("ReceiptDetailByCounter", resourceCulture);
            }
        }
        
        public static string ReceiptDetailByCounterReport {
            get {
                return ResourceManager.GetString("ReceiptDetailByCounterReport", resourceCulture);
            }
        }
        
        public static string ReceiptDetailByCounterTemplate_CancelReceiptDetail {
            get {
                return ResourceManager.GetString("ReceiptDetailByCounterTemplate_CancelReceiptDetail", resourceCulture);
            }
        }
        
        public static string ReceiptDetailByCounterTemplate_ReceiptDetail {
            get {
                return ResourceManager.GetString("ReceiptDetailByCounterTemplate_ReceiptDetail", resourceCulture);
            }
        }
        
        public static string ReceiptDetailReport_GeneralTemplate {
            get {
                return ResourceManager.GetString("ReceiptDetailReport_GeneralTemplate", resourceCulture);
            }
        }
        
        public static string ReceiptDetailReport_WithGroupTemplate {
            get {
                return ResourceManager.GetString("ReceiptDetailReport_WithGroupTemplate", resourceCulture);
            }
        }
        
        public static string ReceiptLink {
            get {
                return ResourceManager.GetString("ReceiptLink", resourceCulture);
            }
        }
        
        public static string ReceiptMiscellaneousDetailByCounterReport {
            get {
                return ResourceManager.GetString("ReceiptMiscellaneousDetailByCounterReport", resourceCulture);
            }
        }
        
        public static string ReceiptNo {
            get {
                return ResourceManager.GetString("ReceiptNo", resourceCulture);
            }
        }
        
        public static string ReceiptNotificationTemplate {
            get {
                return ResourceManager.GetString("ReceiptNotificationTemplate", resourceCulture);
            }
        }
        
        public static string ReceiptsCancelDetailbyCashier {
            get {
                return ResourceManager.GetString("ReceiptsCancelDetailbyCashier", resourceCulture);
            }
        }
        
        public static string ReceiptsCancelTotalbyCashier {
            get {
                return ResourceManager.GetString("ReceiptsCancelTotalbyCashier", resourceCulture);
            }
        }
        
        public static string ReceiptsDetailsbyCashier {
            get {
                return ResourceManager.GetString("ReceiptsDetailsbyCashier", resourceCulture);
            }
        }
        
        public static string ReceiptsTotalbyCashier {
            get {
                return ResourceManager.GetString("ReceiptsTotalbyCashier", resourceCulture);
            }
        }
        
        public static string ReceiptSummaryConnectionTypeReport {
            get {
                return ResourceManager.GetString("ReceiptSummaryConnectionTypeReport", resourceCulture);
            }
        }
        
        public static string ReceiptSummaryCustomerTypeReport {
            get {
                return ResourceManager.GetString("ReceiptSummaryCustomerTypeReport", resourceCulture);
            }
        }
        
        public static string ReceiptTemplate {
            get {
                return ResourceManager.GetString("ReceiptTemplate", resourceCulture);
            }
        }
        
        public static string ReceiptTemplate_A4Receipt {
            get {
                return ResourceManager.GetString("ReceiptTemplate_A4Receipt", resourceCulture);
            }
        }
        
        public static string ReceiptTemplate_FullReceipt {
            get {
                return ResourceManager.GetString("ReceiptTemplate_FullReceipt", resourceCulture);
            }
        }
        
        public static string ReceiptTemplate_POSReceipt {
            get {
                return ResourceManager.GetString("ReceiptTemplate_POSReceipt", resourceCulture);
            }
        }
        
        public static string ReceiptTotalByCode {
            get {
                return ResourceManager.GetString("ReceiptTotalByCode", resourceCulture);
            }
        }
        
        public static string ReceivePaymentForOtherCompany {
            get {
                return ResourceManager.GetString("ReceivePaymentForOtherCompany", resourceCulture);
            }
        }
        
        public static string RecentCustomer {
            get {
                return ResourceManager.GetString("RecentCustomer", resourceCulture);
            }
        }
        
        public static string ReconnectList {
            get {
                return ResourceManager.GetString("ReconnectList", resourceCulture);
            }
        }
        
        public static string Record {
            get {
                return ResourceManager.GetString("Record", resourceCulture);
            }
        }
        
        public static string RecordBy {
            get {
                return ResourceManager.GetString("RecordBy", resourceCulture);
            }
        }
        
        public static string RecordDate {
            get {
                return ResourceManager.GetString("RecordDate", resourceCulture);
            }
        }
        
        public static string RecordDateAndRecordBy {
            get {
                return ResourceManager.GetString("RecordDateAndRecordBy", resourceCulture);
            }
        }
        
        public static string RecordFail {
            get {
                return ResourceManager.GetString("RecordFail", resourceCulture);
            }
        }
        
        public static string RecordSuccess {
            get {
                return ResourceManager.GetString("RecordSuccess", resourceCulture);
            }
        }
        
        public static string RecordTotal {
            get {
                return ResourceManager.GetString("RecordTotal", resourceCulture);
            }
        }
        
        public static string RefNo {
            get {
                return ResourceManager.GetString("RefNo", resourceCulture);
            }
        }
        
        public static string RefNoAndRequestDate {
            get {
                return ResourceManager.GetString("RefNoAndRequestDate", resourceCulture);
            }
        }
        
        public static string RefreshPeriod_Every10Second {
            get {
                return ResourceManager.GetString("RefreshPeriod_Every10Second", resourceCulture);
            }
        }
        
        public static string RefreshPeriod_Every30Second {
            get {
                return ResourceManager.GetString("RefreshPeriod_Every30Second", resourceCulture);
            }
        }
    }
}
