namespace Zentalia.Domain {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string GenerateSerialResult {
            get {
                return ResourceManager.GetString("GenerateSerialResult", resourceCulture);
            }
        }
        
        public static string GoBack {
            get {
                return ResourceManager.GetString("GoBack", resourceCulture);
            }
        }
        
        public static string GoCurrent {
            get {
                return ResourceManager.GetString("GoCurrent", resourceCulture);
            }
        }
        
        public static string GoNext {
            get {
                return ResourceManager.GetString("GoNext", resourceCulture);
            }
        }
        
        public static string GPSLocation {
            get {
                return ResourceManager.GetString("GPSLocation", resourceCulture);
            }
        }
        
        public static string Graph {
            get {
                return ResourceManager.GetString("Graph", resourceCulture);
            }
        }
        
        public static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        public static string GroupBy {
            get {
                return ResourceManager.GetString("GroupBy", resourceCulture);
            }
        }
        
        public static string HaderTextFormat {
            get {
                return ResourceManager.GetString("HaderTextFormat", resourceCulture);
            }
        }
        
        public static string HasBeenUploaded {
            get {
                return ResourceManager.GetString("HasBeenUploaded", resourceCulture);
            }
        }
        
        public static string HaveNotCounterSessionAvailableForThisConsumerPleaseOpenCounterFirst {
            get {
                return ResourceManager.GetString("HaveNotCounterSessionAvailableForThisConsumerPleaseOpenCounterFirst", resourceCulture);
            }
        }
        
        public static string Health {
            get {
                return ResourceManager.GetString("Health", resourceCulture);
            }
        }
        
        public static string HealthMonitor {
            get {
                return ResourceManager.GetString("HealthMonitor", resourceCulture);
            }
        }
        
        public static string Healthy {
            get {
                return ResourceManager.GetString("Healthy", resourceCulture);
            }
        }
        
        public static string HireDate {
            get {
                return ResourceManager.GetString("HireDate", resourceCulture);
            }
        }
        
        public static string Holiday {
            get {
                return ResourceManager.GetString("Holiday", resourceCulture);
            }
        }
        
        public static string HolidaysDuringPayDays_to_ {
            get {
                return ResourceManager.GetString("HolidaysDuringPayDays_to_", resourceCulture);
            }
        }
        
        public static string HostName {
            get {
                return ResourceManager.GetString("HostName", resourceCulture);
            }
        }
        
        public static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        public static string Id {
            get {
                return ResourceManager.GetString("Id", resourceCulture);
            }
        }
        
        public static string IdentificationRef {
            get {
                return ResourceManager.GetString("IdentificationRef", resourceCulture);
            }
        }
        
        public static string IdentificationType {
            get {
                return ResourceManager.GetString("IdentificationType", resourceCulture);
            }
        }
        
        public static string Image {
            get {
                return ResourceManager.GetString("Image", resourceCulture);
            }
        }
        
        public static string ImageCopied {
            get {
                return ResourceManager.GetString("ImageCopied", resourceCulture);
            }
        }
        
        public static string InactiveDigitallBill {
            get {
                return ResourceManager.GetString("InactiveDigitallBill", resourceCulture);
            }
        }
        
        public static string IncludeBankCounter {
            get {
                return ResourceManager.GetString("IncludeBankCounter", resourceCulture);
            }
        }
        
        public static string IncomeNotInTariff {
            get {
                return ResourceManager.GetString("IncomeNotInTariff", resourceCulture);
            }
        }
        
        public static string IncomingByCounterSummaryReport {
            get {
                return ResourceManager.GetString("IncomingByCounterSummaryReport", resourceCulture);
            }
        }
        
        public static string IncomingReceiptReport {
            get {
                return ResourceManager.GetString("IncomingReceiptReport", resourceCulture);
            }
        }
        
        public static string Incorrect_ {
            get {
                return ResourceManager.GetString("Incorrect_", resourceCulture);
            }
        }
        
        public static string IncorrectUserOrPassword {
            get {
                return ResourceManager.GetString("IncorrectUserOrPassword", resourceCulture);
            }
        }
        
        public static string Increasing {
            get {
                return ResourceManager.GetString("Increasing", resourceCulture);
            }
        }
        
        public static string Inform {
            get {
                return ResourceManager.GetString("Inform", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string InProfileDebtSearchPeriod_Custom {
            get {
                return ResourceManager.GetString("InProfileDebtSearchPeriod_Custom", resourceCulture);
            }
        }
        
        public static string InProfileDebtSearchPeriod_Month12 {
            get {
                return ResourceManager.GetString("InProfileDebtSearchPeriod_Month12", resourceCulture);
            }
        }
        
        public static string InProfileDebtSearchPeriod_Month24 {
            get {
                return ResourceManager.GetString("InProfileDebtSearchPeriod_Month24", resourceCulture);
            }
        }
        
        public static string InProfileDebtSearchPeriod_Month6 {
            get {
                return ResourceManager.GetString("InProfileDebtSearchPeriod_Month6", resourceCulture);
            }
        }
        
        public static string INProfileUsageHistoryTemplate_T12Month {
            get {
                return ResourceManager.GetString("INProfileUsageHistoryTemplate_T12Month", resourceCulture);
            }
        }
        
        public static string INProfileUsageHistoryTemplate_T24Month {
            get {
                return ResourceManager.GetString("INProfileUsageHistoryTemplate_T24Month", resourceCulture);
            }
        }
        
        public static string INProfileUsageHistoryTemplate_T36Month {
            get {
                return ResourceManager.GetString("INProfileUsageHistoryTemplate_T36Month", resourceCulture);
            }
        }
        
        public static string INProfileUsageHistoryTemplate_T6Month {
            get {
                return ResourceManager.GetString("INProfileUsageHistoryTemplate_T6Month", resourceCulture);
            }
        }
        
        public static string InProfileUsageSearchPeriod_Custom {
            get {
                return ResourceManager.GetString("InProfileUsageSearchPeriod_Custom", resourceCulture);
            }
        }
        
        public static string InProfileUsageSearchPeriod_Month12 {
            get {
                return ResourceManager.GetString("InProfileUsageSearchPeriod_Month12", resourceCulture);
            }
        }
        
        public static string InProfileUsageSearchPeriod_Month24 {
            get {
                return ResourceManager.GetString("InProfileUsageSearchPeriod_Month24", resourceCulture);
            }
        }
        
        public static string InputBy {
            get {
                return ResourceManager.GetString("InputBy", resourceCulture);
            }
        }
        
        public static string InputDate {
            get {
                return ResourceManager.GetString("InputDate", resourceCulture);
            }
        }
        
        public static string Inputed_ {
            get {
                return ResourceManager.GetString("Inputed_", resourceCulture);
            }
        }
        
        public static string Installation {
            get {
                return ResourceManager.GetString("Installation", resourceCulture);
            }
        }
        
        public static string Installation_CannotChangeStatusToX {
            get {
                return ResourceManager.GetString("Installation_CannotChangeStatusToX", resourceCulture);
            }
        }
        
        public static string InstallationAccount {
            get {
                return ResourceManager.GetString("InstallationAccount", resourceCulture);
            }
        }
        
        public static string InstallationActivateMeterReport {
            get {
                return ResourceManager.GetString("InstallationActivateMeterReport", resourceCulture);
            }
        }
        
        public static string InstallationActivateMeterTemplate_InstallationActivateMeter {
            get {
                return ResourceManager.GetString("InstallationActivateMeterTemplate_InstallationActivateMeter", resourceCulture);
            }
        }
        
        public static string InstallationActivateMeterTemplate_UATInstallationActivateMeter {
            get {
                return ResourceManager.GetString("InstallationActivateMeterTemplate_UATInstallationActivateMeter", resourceCulture);
            }
        }
        
        public static string InstallationActivation {
            get {
                return ResourceManager.GetString("InstallationActivation", resourceCulture);
            }
        }
        
        public static string InstallationAddress {
            get {
                return ResourceManager.GetString("InstallationAddress", resourceCulture);
            }
        }
        
        public static string InstallationAmount {
            get {
                return ResourceManager.GetString("InstallationAmount", resourceCulture);
            }
        }
        
        public static string InstallationChangeBillingCycleType {
            get {
                return ResourceManager.GetString("InstallationChangeBillingCycleType", resourceCulture);
            }
        }
        
        public static string InstallationChangeBillingCycleType_InstallationIn {
            get {
                return ResourceManager.GetString("InstallationChangeBillingCycleType_InstallationIn", resourceCulture);
            }
        }
        
        public static string InstallationChangeBillingCycleType_InstallationOut {
            get {
                return ResourceManager.GetString("InstallationChangeBillingCycleType_InstallationOut", resourceCulture);
            }
        }
        
        public static string InstallationChangeCustomerFrom {
            get {
                return ResourceManager.GetString("InstallationChangeCustomerFrom", resourceCulture);
            }
        }
        
        public static string InstallationChangeCustomerTo {
            get {
                return ResourceManager.GetString("InstallationChangeCustomerTo", resourceCulture);
            }
        }
        
        public static string InstallationChangeInformation {
            get {
                return ResourceManager.GetString("InstallationChangeInformation", resourceCulture);
            }
        }
        
        public static string InstallationCloseDebt {
            get {
                return ResourceManager.GetString("InstallationCloseDebt", resourceCulture);
            }
        }
        
        public static string InstallationConsumer {
            get {
                return ResourceManager.GetString("InstallationConsumer", resourceCulture);
            }
        }
        
        public static string InstallationConsumptionHistoryReport {
            get {
                return ResourceManager.GetString("InstallationConsumptionHistoryReport", resourceCulture);
            }
        }
        
        public static string InstallationConsumptionHistoryTemplate_Template12Months {
            get {
                return ResourceManager.GetString("InstallationConsumptionHistoryTemplate_Template12Months", resourceCulture);
            }
        }
        
        public static string InstallationConsumptionHistoryTemplate_Template24Months {
            get {
                return ResourceManager.GetString("InstallationConsumptionHistoryTemplate_Template24Months", resourceCulture);
            }
        }
        
        public static string InstallationConsumptionHistoryTemplate_Template6Months {
            get {
                return ResourceManager.GetString("InstallationConsumptionHistoryTemplate_Template6Months", resourceCulture);
            }
        }
        
        public static string InstallationCurrentReport {
            get {
                return ResourceManager.GetString("InstallationCurrentReport", resourceCulture);
            }
        }
        
        public static string InstallationCurrentSummaryReport {
            get {
                return ResourceManager.GetString("InstallationCurrentSummaryReport", resourceCulture);
            }
        }
        
        public static string InstallationCurrentTemplate_InstallationConnect {
            get {
                return ResourceManager.GetString("InstallationCurrentTemplate_InstallationConnect", resourceCulture);
            }
        }
        
        public static string InstallationCurrentTemplate_InstallationConnectMeter {
            get {
                return ResourceManager.GetString("InstallationCurrentTemplate_InstallationConnectMeter", resourceCulture);
            }
        }
        
        public static string InstallationCurrentTemplate_InstallationCurrent {
            get {
                return ResourceManager.GetString("InstallationCurrentTemplate_InstallationCurrent", resourceCulture);
            }
        }
        
        public static string InstallationCurrentTemplate_InstallationCurrentFixedCharge {
            get {
                return ResourceManager.GetString("InstallationCurrentTemplate_InstallationCurrentFixedCharge", resourceCulture);
            }
        }
        
        public static string InstallationCurrentTemplate_InstallationCurrentSummary {
            get {
                return ResourceManager.GetString("InstallationCurrentTemplate_InstallationCurrentSummary", resourceCulture);
            }
        }
        
        public static string InstallationDisconnectReconnectReport {
            get {
                return ResourceManager.GetString("InstallationDisconnectReconnectReport", resourceCulture);
            }
        }
        
        public static string InstallationFixedCharge {
            get {
                return ResourceManager.GetString("InstallationFixedCharge", resourceCulture);
            }
        }
        
        public static string InstallationFrom {
            get {
                return ResourceManager.GetString("InstallationFrom", resourceCulture);
            }
        }
        
        public static string InstallationInfo {
            get {
                return ResourceManager.GetString("InstallationInfo", resourceCulture);
            }
        }
        
        public static string InstallationInformation {
            get {
                return ResourceManager.GetString("InstallationInformation", resourceCulture);
            }
        }
        
        public static string InstallationInvoiceReport {
            get {
                return ResourceManager.GetString("InstallationInvoiceReport", resourceCulture);
            }
        }
        
        public static string InstallationLocation {
            get {
                return ResourceManager.GetString("InstallationLocation", resourceCulture);
            }
        }
        
        public static string InstallationMeter {
            get {
                return ResourceManager.GetString("InstallationMeter", resourceCulture);
            }
        }
        
        public static string InstallationMeterStatus {
            get {
                return ResourceManager.GetString("InstallationMeterStatus", resourceCulture);
            }
        }
        
        public static string InstallationMeterStatus_Active {
            get {
                return ResourceManager.GetString("InstallationMeterStatus_Active", resourceCulture);
            }
        }
        
        public static string InstallationMeterStatus_Removed {
            get {
                return ResourceManager.GetString("InstallationMeterStatus_Removed", resourceCulture);
            }
        }
        
        public static string InstallationMeterStatus_Unavailable {
            get {
                return ResourceManager.GetString("InstallationMeterStatus_Unavailable", resourceCulture);
            }
        }
        
        public static string InstallationNewActivateReport {
            get {
                return ResourceManager.GetString("InstallationNewActivateReport", resourceCulture);
            }
        }
        
        public static string InstallationNo {
            get {
                return ResourceManager.GetString("InstallationNo", resourceCulture);
            }
        }
        
        public static string InstallationNotBillReport {
            get {
                return ResourceManager.GetString("InstallationNotBillReport", resourceCulture);
            }
        }
        
        public static string InstallationPendingActivateReport {
            get {
                return ResourceManager.GetString("InstallationPendingActivateReport", resourceCulture);
            }
        }
        
        public static string InstallationProfileReport {
            get {
                return ResourceManager.GetString("InstallationProfileReport", resourceCulture);
            }
        }
        
        public static string InstallationStatus {
            get {
                return ResourceManager.GetString("InstallationStatus", resourceCulture);
            }
        }
        
        public static string InstallationStatus_Active {
            get {
                return ResourceManager.GetString("InstallationStatus_Active", resourceCulture);
            }
        }
        
        public static string InstallationStatus_Closed {
            get {
                return ResourceManager.GetString("InstallationStatus_Closed", resourceCulture);
            }
        }
        
        public static string InstallationStatus_Disconnected {
            get {
                return ResourceManager.GetString("InstallationStatus_Disconnected", resourceCulture);
            }
        }
        
        public static string InstallationStatus_PendingActivate {
            get {
                return ResourceManager.GetString("InstallationStatus_PendingActivate", resourceCulture);
            }
        }
        
        public static string InstallationStatus_PendingUpdate {
            get {
                return ResourceManager.GetString("InstallationStatus_PendingUpdate", resourceCulture);
            }
        }
        
        public static string InstallationStatus_Removed {
            get {
                return ResourceManager.GetString("InstallationStatus_Removed", resourceCulture);
            }
        }
        
        public static string InstallationStatus_Suspended {
            get {
                return ResourceManager.GetString("InstallationStatus_Suspended", resourceCulture);
            }
        }
        
        public static string InstallationStatusChangeReport {
            get {
                return ResourceManager.GetString("InstallationStatusChangeReport", resourceCulture);
            }
        }
        
        public static string InstallationStatusTemplate_DisconnectReconnect {
            get {
                return ResourceManager.GetString("InstallationStatusTemplate_DisconnectReconnect", resourceCulture);
            }
        }
        
        public static string InstallationStatusTemplate_InstallationChageStatus {
            get {
                return ResourceManager.GetString("InstallationStatusTemplate_InstallationChageStatus", resourceCulture);
            }
        }
        
        public static string InstallationTo {
            get {
                return ResourceManager.GetString("InstallationTo", resourceCulture);
            }
        }
        
        public static string InstallationType {
            get {
                return ResourceManager.GetString("InstallationType", resourceCulture);
            }
        }
        
        public static string InstallationZeroBillReport {
            get {
                return ResourceManager.GetString("InstallationZeroBillReport", resourceCulture);
            }
        }
        
        public static string InstantBill {
            get {
                return ResourceManager.GetString("InstantBill", resourceCulture);
            }
        }
        
        public static string InstantBillDetailReport {
            get {
                return ResourceManager.GetString("InstantBillDetailReport", resourceCulture);
            }
        }
        
        public static string Int {
            get {
                return ResourceManager.GetString("Int", resourceCulture);
            }
        }
        
        public static string InterCompanyPayment {
            get {
                return ResourceManager.GetString("InterCompanyPayment", resourceCulture);
            }
        }
        
        public static string InterCompanyReportTemplate_CollectionSumary {
            get {
                return ResourceManager.GetString("InterCompanyReportTemplate_CollectionSumary", resourceCulture);
            }
        }
        
        public static string InterCompanyReportTemplate_IncomingByCounterSummary {
            get {
                return ResourceManager.GetString("InterCompanyReportTemplate_IncomingByCounterSummary", resourceCulture);
            }
        }
        
        public static string InterCompanyReportTemplate_IncomingDetail {
            get {
                return ResourceManager.GetString("InterCompanyReportTemplate_IncomingDetail", resourceCulture);
            }
        }
        
        public static string InterCompanyReportTemplate_OutGoingByCounterSummary {
            get {
                return ResourceManager.GetString("InterCompanyReportTemplate_OutGoingByCounterSummary", resourceCulture);
            }
        }
        
        public static string InterCompanyReportTemplate_OutGoingDetail {
            get {
                return ResourceManager.GetString("InterCompanyReportTemplate_OutGoingDetail", resourceCulture);
            }
        }
        
        public static string InterestChargesforConsumerLatepayment {
            get {
                return ResourceManager.GetString("InterestChargesforConsumerLatepayment", resourceCulture);
            }
        }
        
        public static string InterestLatePayment {
            get {
                return ResourceManager.GetString("InterestLatePayment", resourceCulture);
            }
        }
        
        public static string InterestLatePaymentReport {
            get {
                return ResourceManager.GetString("InterestLatePaymentReport", resourceCulture);
            }
        }
        
        public static string InterestRate {
            get {
                return ResourceManager.GetString("InterestRate", resourceCulture);
            }
        }
        
        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        public static string InvalidAmountBetween__And_ {
            get {
                return ResourceManager.GetString("InvalidAmountBetween__And_", resourceCulture);
            }
        }
        
        public static string InvalidBillingCycleGroup_ForChangeBranch {
            get {
                return ResourceManager.GetString("InvalidBillingCycleGroup_ForChangeBranch", resourceCulture);
            }
        }
        
        public static string InvalidClientTimeServerTimeIsX {
            get {
                return ResourceManager.GetString("InvalidClientTimeServerTimeIsX", resourceCulture);
            }
        }
        
        public static string InvalidCurrencyCode_ {
            get {
                return ResourceManager.GetString("InvalidCurrencyCode_", resourceCulture);
            }
        }
        
        public static string InvalidDataInTable_ {
            get {
                return ResourceManager.GetString("InvalidDataInTable_", resourceCulture);
            }
        }
        
        public static string InvalidDigitCurrentMeter {
            get {
                return ResourceManager.GetString("InvalidDigitCurrentMeter", resourceCulture);
            }
        }
        
        public static string InvalidFileType {
            get {
                return ResourceManager.GetString("InvalidFileType", resourceCulture);
            }
        }
        
        public static string InvalidSequenceFormat {
            get {
                return ResourceManager.GetString("InvalidSequenceFormat", resourceCulture);
            }
        }
        
        public static string Invoice {
            get {
                return ResourceManager.GetString("Invoice", resourceCulture);
            }
        }
        
        public static string Invoice_CycledBillCanReversedOnlyLastBill {
            get {
                return ResourceManager.GetString("Invoice_CycledBillCanReversedOnlyLastBill", resourceCulture);
            }
        }
        
        public static string InvoiceAdjustment {
            get {
                return ResourceManager.GetString("InvoiceAdjustment", resourceCulture);
            }
        }
        
        public static string InvoiceBond_InvoiceTittle {
            get {
                return ResourceManager.GetString("InvoiceBond_InvoiceTittle", resourceCulture);
            }
        }
        
        public static string InvoiceDate {
            get {
                return ResourceManager.GetString("InvoiceDate", resourceCulture);
            }
        }
        
        public static string InvoiceDetail {
            get {
                return ResourceManager.GetString("InvoiceDetail", resourceCulture);
            }
        }
        
        public static string InvoiceFooterAccouts {
            get {
                return ResourceManager.GetString("InvoiceFooterAccouts", resourceCulture);
            }
        }
        
        public static string InvoiceHistory {
            get {
                return ResourceManager.GetString("InvoiceHistory", resourceCulture);
            }
        }
        
        public static string InvoiceLink {
            get {
                return ResourceManager.GetString("InvoiceLink", resourceCulture);
            }
        }
        
        public static string InvoiceMisc {
            get {
                return ResourceManager.GetString("InvoiceMisc", resourceCulture);
            }
        }
        
        public static string InvoiceModule {
            get {
                return ResourceManager.GetString("InvoiceModule", resourceCulture);
            }
        }
        
        public static string InvoiceNo {
            get {
                return ResourceManager.GetString("InvoiceNo", resourceCulture);
            }
        }
        
        public static string InvoicePayment {
            get {
                return ResourceManager.GetString("InvoicePayment", resourceCulture);
            }
        }
        
        public static string InvoicePercentage {
            get {
                return ResourceManager.GetString("InvoicePercentage", resourceCulture);
            }
        }
        
        public static string InvoiceStatus {
            get {
                return ResourceManager.GetString("InvoiceStatus", resourceCulture);
            }
        }
        
        public static string InvoiceStatus_Paid {
            get {
                return ResourceManager.GetString("InvoiceStatus_Paid", resourceCulture);
            }
        }
        
        public static string InvoiceStatus_Partial {
            get {
                return ResourceManager.GetString("InvoiceStatus_Partial", resourceCulture);
            }
        }
        
        public static string InvoiceStatus_Pending {
            get {
                return ResourceManager.GetString("InvoiceStatus_Pending", resourceCulture);
            }
        }
        
        public static string InvoiceStatus_Reversed {
            get {
                return ResourceManager.GetString("InvoiceStatus_Reversed", resourceCulture);
            }
        }
        
        public static string InvoiceTemplates_BondInvoice {
            get {
                return ResourceManager.GetString("InvoiceTemplates_BondInvoice", resourceCulture);
            }
        }
        
        public static string InvoiceTemplates_CycleInvoiceBlackWhite {
            get {
                return ResourceManager.GetString("InvoiceTemplates_CycleInvoiceBlackWhite", resourceCulture);
            }
        }
        
        public static string InvoiceTemplates_CycleInvoiceColor {
            get {
                return ResourceManager.GetString("InvoiceTemplates_CycleInvoiceColor", resourceCulture);
            }
        }
        
        public static string InvoiceTemplates_CycleInvoiceOnlyDatas {
            get {
                return ResourceManager.GetString("InvoiceTemplates_CycleInvoiceOnlyDatas", resourceCulture);
            }
        }
        
        public static string InvoiceTitle {
            get {
                return ResourceManager.GetString("InvoiceTitle", resourceCulture);
            }
        }
        
        public static string InvoiceToPay {
            get {
                return ResourceManager.GetString("InvoiceToPay", resourceCulture);
            }
        }
        
        public static string IsAllowedInquiryBlankDueDateBill {
            get {
                return ResourceManager.GetString("IsAllowedInquiryBlankDueDateBill", resourceCulture);
            }
        }
        
        public static string IsClosed {
            get {
                return ResourceManager.GetString("IsClosed", resourceCulture);
            }
        }
        
        public static string IsCopyFromLastBillingPlan {
            get {
                return ResourceManager.GetString("IsCopyFromLastBillingPlan", resourceCulture);
            }
        }
        
        public static string IsDigitalBill {
            get {
                return ResourceManager.GetString("IsDigitalBill", resourceCulture);
            }
        }
        
        public static string IsDigitalBillAsModel {
            get {
                return ResourceManager.GetString("IsDigitalBillAsModel", resourceCulture);
            }
        }
        
        public static string IsDisplayInNextBilling {
            get {
                return ResourceManager.GetString("IsDisplayInNextBilling", resourceCulture);
            }
        }
        
        public static string IsForBond {
            get {
                return ResourceManager.GetString("IsForBond", resourceCulture);
            }
        }
        
        public static string IsHolidayIncluded {
            get {
                return ResourceManager.GetString("IsHolidayIncluded", resourceCulture);
            }
        }
        
        public static string IsIgnored {
            get {
                return ResourceManager.GetString("IsIgnored", resourceCulture);
            }
        }
        
        public static string IsLatestVersion {
            get {
                return ResourceManager.GetString("IsLatestVersion", resourceCulture);
            }
        }
        
        public static string IsLicensee {
            get {
                return ResourceManager.GetString("IsLicensee", resourceCulture);
            }
        }
        
        public static string IsLocked {
            get {
                return ResourceManager.GetString("IsLocked", resourceCulture);
            }
        }
        
        public static string IsMaterNeed {
            get {
                return ResourceManager.GetString("IsMaterNeed", resourceCulture);
            }
        }
        
        public static string IsMergeNeed {
            get {
                return ResourceManager.GetString("IsMergeNeed", resourceCulture);
            }
        }
        
        public static string IsNeedChangePassword {
            get {
                return ResourceManager.GetString("IsNeedChangePassword", resourceCulture);
            }
        }
        
        public static string IsNewCycle {
            get {
                return ResourceManager.GetString("IsNewCycle", resourceCulture);
            }
        }
        
        public static string IsNotBilling {
            get {
                return ResourceManager.GetString("IsNotBilling", resourceCulture);
            }
        }
        
        public static string IsPrintBill {
            get {
                return ResourceManager.GetString("IsPrintBill", resourceCulture);
            }
        }
        
        public static string IsProperty {
            get {
                return ResourceManager.GetString("IsProperty", resourceCulture);
            }
        }
        
        public static string IsProrate {
            get {
                return ResourceManager.GetString("IsProrate", resourceCulture);
            }
        }
        
        public static string IsRenew {
            get {
                return ResourceManager.GetString("IsRenew", resourceCulture);
            }
        }
        
        public static string IsRenewCurrentMeter {
            get {
                return ResourceManager.GetString("IsRenewCurrentMeter", resourceCulture);
            }
        }
        
        public static string IssueType {
            get {
                return ResourceManager.GetString("IssueType", resourceCulture);
            }
        }
        
        public static string IsSystem {
            get {
                return ResourceManager.GetString("IsSystem", resourceCulture);
            }
        }
        
        public static string IsUpdate {
            get {
                return ResourceManager.GetString("IsUpdate", resourceCulture);
            }
        }
        
        public static string ItemName {
            get {
                return ResourceManager.GetString("ItemName", resourceCulture);
            }
        }
        
        public static string ItemNote {
            get {
                return ResourceManager.GetString("ItemNote", resourceCulture);
            }
        }
        
        public static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        public static string Job {
            get {
                return ResourceManager.GetString("Job", resourceCulture);
            }
        }
        
        public static string JournalEntry {
            get {
                return ResourceManager.GetString("JournalEntry", resourceCulture);
            }
        }
        
        public static string JournalEntryDetail {
            get {
                return ResourceManager.GetString("JournalEntryDetail", resourceCulture);
            }
        }
        
        public static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        public static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        public static string JustNow {
            get {
                return ResourceManager.GetString("JustNow", resourceCulture);
            }
        }
        
        public static string Key {
            get {
                return ResourceManager.GetString("Key", resourceCulture);
            }
        }
        
        public static string kh_0 {
            get {
                return ResourceManager.GetString("kh_0", resourceCulture);
            }
        }
        
        public static string kh_1 {
            get {
                return ResourceManager.GetString("kh_1", resourceCulture);
            }
        }
        
        public static string kh_2 {
            get {
                return ResourceManager.GetString("kh_2", resourceCulture);
            }
        }
        
        public static string kh_3 {
            get {
                return ResourceManager.GetString("kh_3", resourceCulture);
            }
        }
        
        public static string kh_4 {
            get {
                return ResourceManager.GetString("kh_4", resourceCulture);
            }
        }
        
        public static string kh_5 {
            get {
                return ResourceManager.GetString("kh_5", resourceCulture);
            }
        }
        
        public static string kh_6 {
            get {
                return ResourceManager.GetString("kh_6", resourceCulture);
            }
        }
        
        public static string kh_7 {
            get {
                return ResourceManager.GetString("kh_7", resourceCulture);
            }
        }
        
        public static string kh_8 {
            get {
                return ResourceManager.GetString("kh_8", resourceCulture);
            }
        }
        
        public static string kh_9 {
            get {
                return ResourceManager.GetString("kh_9", resourceCulture);
            }
        }
        
        public static string KhmerDueDate {
            get {
                return ResourceManager.GetString("KhmerDueDate", resourceCulture);
            }
        }
        
        public static string kWhBreackReport {
            get {
                return ResourceManager.GetString("kWhBreackReport", resourceCulture);
            }
        }
        
        public static string LastActivity {
            get {
                return ResourceManager.GetString("LastActivity", resourceCulture);
            }
        }
        
        public static string LastActivityDate {
            get {
                return ResourceManager.GetString("LastActivityDate", resourceCulture);
            }
        }
        
        public static string LastActivityTime {
            get {
                return ResourceManager.GetString("LastActivityTime", resourceCulture);
            }
        }
        
        public static string LastBalance {
            get {
                return ResourceManager.GetString("LastBalance", resourceCulture);
            }
        }
        
        public static string LastCalculatePlanStatistic_By_ {
            get {
                return ResourceManager.GetString("LastCalculatePlanStatistic_By_", resourceCulture);
            }
        }
        
        public static string LastChargeDate {
            get {
                return ResourceManager.GetString("LastChargeDate", resourceCulture);
            }
        }
        
        public static string LastConsumption {
            get {
                return ResourceManager.GetString("LastConsumption", resourceCulture);
            }
        }
        
        public static string LastDate {
            get {
                return ResourceManager.GetString("LastDate", resourceCulture);
            }
        }
        
        public static string LastDueAmount {
            get {
                return ResourceManager.GetString("LastDueAmount", resourceCulture);
            }
        }
        
        public static string LastDueDate {
            get {
                return ResourceManager.GetString("LastDueDate", resourceCulture);
            }
        }
        
        public static string LastDueDay {
            get {
                return ResourceManager.GetString("LastDueDay", resourceCulture);
            }
        }
        
        public static string LastExecute {
            get {
                return ResourceManager.GetString("LastExecute", resourceCulture);
            }
        }
        
        public static string LastInstallDate {
            get {
                return ResourceManager.GetString("LastInstallDate", resourceCulture);
            }
        }
        
        public static string LastInvoiceDate {
            get {
                return ResourceManager.GetString("LastInvoiceDate", resourceCulture);
            }
        }
        
        public static string LastLedgerDate {
            get {
                return ResourceManager.GetString("LastLedgerDate", resourceCulture);
            }
        }
        
        public static string LastLinkDate {
            get {
                return ResourceManager.GetString("LastLinkDate", resourceCulture);
            }
        }
        
        public static string LastMonth {
            get {
                return ResourceManager.GetString("LastMonth", resourceCulture);
            }
        }
        
        public static string LastPaging {
            get {
                return ResourceManager.GetString("LastPaging", resourceCulture);
            }
        }
        
        public static string LastPaidDate_ {
            get {
                return ResourceManager.GetString("LastPaidDate_", resourceCulture);
            }
        }
        
        public static string LastPrintingPosition {
            get {
                return ResourceManager.GetString("LastPrintingPosition", resourceCulture);
            }
        }
        
        public static string LastQuater {
            get {
                return ResourceManager.GetString("LastQuater", resourceCulture);
            }
        }
        
        public static string LastReadDate {
            get {
                return ResourceManager.GetString("LastReadDate", resourceCulture);
            }
        }
        
        public static string LastReading {
            get {
                return ResourceManager.GetString("LastReading", resourceCulture);
            }
        }
        
        public static string LastReadingDate {
            get {
                return ResourceManager.GetString("LastReadingDate", resourceCulture);
            }
        }
        
        public static string LastReadingPosition {
            get {
                return ResourceManager.GetString("LastReadingPosition", resourceCulture);
            }
        }
    }
}
