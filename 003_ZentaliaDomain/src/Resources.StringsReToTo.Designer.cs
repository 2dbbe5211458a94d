namespace Zentalia.Domain {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh Every 5 Second.
        /// </summary>
        public static string RefreshPeriod_Every5Second {
            get {
                return ResourceManager.GetString("RefreshPeriod_Every5Second", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Not refresh.
        /// </summary>
        public static string RefreshPeriod_NotRefresh {
            get {
                return ResourceManager.GetString("RefreshPeriod_NotRefresh", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string RefType {
            get {
                return ResourceManager.GetString("RefType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Refund.
        /// </summary>
        public static string Refund {
            get {
                return ResourceManager.GetString("Refund", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Refund.
        /// </summary>
        public static string RefundTip {
            get {
                return ResourceManager.GetString("RefundTip", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string RegisterCode {
            get {
                return ResourceManager.GetString("RegisterCode", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string RegisterDate {
            get {
                return ResourceManager.GetString("RegisterDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Remark.
        /// </summary>
        public static string Remark {
            get {
                return ResourceManager.GetString("Remark", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Remove Meter Register may cause consumer&apos;s credit left in the installation to be negative, still remove the Meter Register?.
        /// </summary>
        public static string RemovableMeterRegisterWhenActivateInstallation {
            get {
                return ResourceManager.GetString("RemovableMeterRegisterWhenActivateInstallation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string Remove {
            get {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string Remove_ {
            get {
                return ResourceManager.GetString("Remove_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Billing schedule will be removed according to the chosen Billing Cycle Group. Do you sure to continue?.
        /// </summary>
        public static string RemoveBillingScheduleWhenChangeBillingCycleGroup {
            get {
                return ResourceManager.GetString("RemoveBillingScheduleWhenChangeBillingCycleGroup", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Remove the exclude customer type of credit balance rule {0} may effect on customer balance credit. Do you sure to continue?.
        /// </summary>
        public static string RemoveCreditRuleExcludeCustomerType {
            get {
                return ResourceManager.GetString("RemoveCreditRuleExcludeCustomerType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Remove the exclude debt type of credit balance rule {0} may effect on customer balance credit. Do you sure to continue?.
        /// </summary>
        public static string RemoveCreditRuleExcludeDebtType {
            get {
                return ResourceManager.GetString("RemoveCreditRuleExcludeDebtType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Removed.
        /// </summary>
        public static string Removed {
            get {
                return ResourceManager.GetString("Removed", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string RemoveDate {
            get {
                return ResourceManager.GetString("RemoveDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Open Request.
        /// </summary>
        public static string ReOpen {
            get {
                return ResourceManager.GetString("ReOpen", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Repeat Next Year.
        /// </summary>
        public static string RepeatNextYear {
            get {
                return ResourceManager.GetString("RepeatNextYear", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        public static string Report {
            get {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to No Csv Report form selected.
        /// </summary>
        public static string Report_NoCsvForm {
            get {
                return ResourceManager.GetString("Report_NoCsvForm", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Bill Detail.
        /// </summary>
        public static string ReportBillingBillDetail {
            get {
                return ResourceManager.GetString("ReportBillingBillDetail", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Branch Summary By Cashier.
        /// </summary>
        public static string ReportBranchSummaryByCashier {
            get {
                return ResourceManager.GetString("ReportBranchSummaryByCashier", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Report By Employee.
        /// </summary>
        public static string ReportByEmployee {
            get {
                return ResourceManager.GetString("ReportByEmployee", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Cash Collection Report.
        /// </summary>
        public static string ReportCashCollection {
            get {
                return ResourceManager.GetString("ReportCashCollection", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Staff Report.
        /// </summary>
        public static string ReportStaff {
            get {
                return ResourceManager.GetString("ReportStaff", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Date.
        /// </summary>
        public static string RequestDate {
            get {
                return ResourceManager.GetString("RequestDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request No.
        /// </summary>
        public static string RequestNo {
            get {
                return ResourceManager.GetString("RequestNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Require Actual Amount On Counter Session Cashier Should Only Counter Actual Amount.
        /// </summary>
        public static string RequireActualAmountOnCloseCounterSession {
            get {
                return ResourceManager.GetString("RequireActualAmountOnCloseCounterSession", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Require Cash Count On CloseCounter Session.
        /// </summary>
        public static string RequireCashCountOnCloseCounterSession {
            get {
                return ResourceManager.GetString("RequireCashCountOnCloseCounterSession", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Re-Settle Payment.
        /// </summary>
        public static string ReSettlePayment {
            get {
                return ResourceManager.GetString("ReSettlePayment", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Result.
        /// </summary>
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Re-Sync Data.
        /// </summary>
        public static string ReSyncData {
            get {
                return ResourceManager.GetString("ReSyncData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Re-Sync Data Successfully on Sync Data {0}.
        /// </summary>
        public static string ReSyncDataDone {
            get {
                return ResourceManager.GetString("ReSyncDataDone", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Re-Sync Data Failed. Sync Setting {0} Is Waiting For Payment Gateway To Consume.
        /// </summary>
        public static string ReSyncNotSuccessWaitingPaymentGatewayConsume {
            get {
                return ResourceManager.GetString("ReSyncNotSuccessWaitingPaymentGatewayConsume", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Retry.
        /// </summary>
        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Retry Sync Data.
        /// </summary>
        public static string RetrySyncData {
            get {
                return ResourceManager.GetString("RetrySyncData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Void.
        /// </summary>
        public static string Reverse {
            get {
                return ResourceManager.GetString("Reverse", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Void Bill.
        /// </summary>
        public static string ReverseBill {
            get {
                return ResourceManager.GetString("ReverseBill", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Void Bill Detail.
        /// </summary>
        public static string ReverseBillDetailReport {
            get {
                return ResourceManager.GetString("ReverseBillDetailReport", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Void By.
        /// </summary>
        public static string ReverseBy {
            get {
                return ResourceManager.GetString("ReverseBy", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Void Calculatation.
        /// </summary>
        public static string ReverseCalculatation {
            get {
                return ResourceManager.GetString("ReverseCalculatation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Void Calculation.
        /// </summary>
        public static string ReverseCalculation {
            get {
                return ResourceManager.GetString("ReverseCalculation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string ReverseDate {
            get {
                return ResourceManager.GetString("ReverseDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Role.
        /// </summary>
        public static string Role {
            get {
                return ResourceManager.GetString("Role", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Room.
        /// </summary>
        public static string Room {
            get {
                return ResourceManager.GetString("Room", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Round Down.
        /// </summary>
        public static string RoundDown {
            get {
                return ResourceManager.GetString("RoundDown", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rounding.
        /// </summary>
        public static string Rounding {
            get {
                return ResourceManager.GetString("Rounding", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rounding Accounts.
        /// </summary>
        public static string RoundingAccounts {
            get {
                return ResourceManager.GetString("RoundingAccounts", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Round Nearest.
        /// </summary>
        public static string RoundNearest {
            get {
                return ResourceManager.GetString("RoundNearest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Round Up.
        /// </summary>
        public static string RoundUp {
            get {
                return ResourceManager.GetString("RoundUp", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Row Cannot Be Remove.
        /// </summary>
        public static string RowCannotBeRemoved {
            get {
                return ResourceManager.GetString("RowCannotBeRemoved", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Row Date.
        /// </summary>
        public static string RowDate {
            get {
                return ResourceManager.GetString("RowDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string RowNo {
            get {
                return ResourceManager.GetString("RowNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rule.
        /// </summary>
        public static string Rule {
            get {
                return ResourceManager.GetString("Rule", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Run Bill.
        /// </summary>
        public static string RunBill {
            get {
                return ResourceManager.GetString("RunBill", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Biiling for month.
        /// </summary>
        public static string RunBillForMonth_ {
            get {
                return ResourceManager.GetString("RunBillForMonth_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Run By.
        /// </summary>
        public static string RunBy {
            get {
                return ResourceManager.GetString("RunBy", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Run Date.
        /// </summary>
        public static string RunDate {
            get {
                return ResourceManager.GetString("RunDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Run / Edit.
        /// </summary>
        public static string RunEdit {
            get {
                return ResourceManager.GetString("RunEdit", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Saturday.
        /// </summary>
        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Save Change.
        /// </summary>
        public static string SaveChange {
            get {
                return ResourceManager.GetString("SaveChange", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Saved.
        /// </summary>
        public static string Saved_ {
            get {
                return ResourceManager.GetString("Saved_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Save Notification.
        /// </summary>
        public static string SaveNotification {
            get {
                return ResourceManager.GetString("SaveNotification", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Saving Data.
        /// </summary>
        public static string SavingData {
            get {
                return ResourceManager.GetString("SavingData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string ScheduleDate {
            get {
                return ResourceManager.GetString("ScheduleDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Seal By.
        /// </summary>
        public static string SealBy {
            get {
                return ResourceManager.GetString("SealBy", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Search By .
        /// </summary>
        public static string SearchBy_ {
            get {
                return ResourceManager.GetString("SearchBy_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Search Data.
        /// </summary>
        public static string SearchData {
            get {
                return ResourceManager.GetString("SearchData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Second.
        /// </summary>
        public static string Second {
            get {
                return ResourceManager.GetString("Second", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Security Information.
        /// </summary>
        public static string SecurityInfo {
            get {
                return ResourceManager.GetString("SecurityInfo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Select.
        /// </summary>
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Selected.
        /// </summary>
        public static string Selected_ {
            get {
                return ResourceManager.GetString("Selected_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Send Reading.
        /// </summary>
        public static string SendReading {
            get {
                return ResourceManager.GetString("SendReading", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to September.
        /// </summary>
        public static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sequence.
        /// </summary>
        public static string Sequence {
            get {
                return ResourceManager.GetString("Sequence", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to The sequence format  is invalid.
        /// </summary>
        public static string SequenceFormatCannotBeUse {
            get {
                return ResourceManager.GetString("SequenceFormatCannotBeUse", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Monthly.
        /// </summary>
        public static string SequenceResetMode_Monthly {
            get {
                return ResourceManager.GetString("SequenceResetMode_Monthly", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string SequenceResetMode_None {
            get {
                return ResourceManager.GetString("SequenceResetMode_None", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Yealy.
        /// </summary>
        public static string SequenceResetMode_Yearly {
            get {
                return ResourceManager.GetString("SequenceResetMode_Yearly", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sequence Setting.
        /// </summary>
        public static string SequenceSetting {
            get {
                return ResourceManager.GetString("SequenceSetting", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sequence Type.
        /// </summary>
        public static string SequenceType {
            get {
                return ResourceManager.GetString("SequenceType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string SequenceType_Any {
            get {
                return ResourceManager.GetString("SequenceType_Any", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Consumer No.
        /// </summary>
        public static string SequenceType_ConsumerNo {
            get {
                return ResourceManager.GetString("SequenceType_ConsumerNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Customer No.
        /// </summary>
        public static string SequenceType_CustomerNo {
            get {
                return ResourceManager.GetString("SequenceType_CustomerNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Feedback No.
        /// </summary>
        public static string SequenceType_FeedbackNo {
            get {
                return ResourceManager.GetString("SequenceType_FeedbackNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request No.
        /// </summary>
        public static string SequenceType_InstallationNo {
            get {
                return ResourceManager.GetString("SequenceType_InstallationNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Invoice No.
        /// </summary>
        public static string SequenceType_InvoiceNo {
            get {
                return ResourceManager.GetString("SequenceType_InvoiceNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Other Income No.
        /// </summary>
        public static string SequenceType_MiscIncomeNo {
            get {
                return ResourceManager.GetString("SequenceType_MiscIncomeNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Receipt No.
        /// </summary>
        public static string SequenceType_ReceiptNo {
            get {
                return ResourceManager.GetString("SequenceType_ReceiptNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tran Entry No.
        /// </summary>
        public static string SequenceType_TranEntryNo {
            get {
                return ResourceManager.GetString("SequenceType_TranEntryNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Serial.
        /// </summary>
        public static string Serial {
            get {
                return ResourceManager.GetString("Serial", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Count.
        /// </summary>
        public static string SerialCount {
            get {
                return ResourceManager.GetString("SerialCount", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Format.
        /// </summary>
        public static string SerialFormat {
            get {
                return ResourceManager.GetString("SerialFormat", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to From.
        /// </summary>
        public static string SerialFrom {
            get {
                return ResourceManager.GetString("SerialFrom", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to From - To.
        /// </summary>
        public static string SerialFromTo {
            get {
                return ResourceManager.GetString("SerialFromTo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string SerialTo {
            get {
                return ResourceManager.GetString("SerialTo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        public static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Server Configuration.
        /// </summary>
        public static string ServerConfiguration {
            get {
                return ResourceManager.GetString("ServerConfiguration", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Server Link Config.
        /// </summary>
        public static string ServerLinkConfig {
            get {
                return ResourceManager.GetString("ServerLinkConfig", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Server Link List.
        /// </summary>
        public static string ServerLinkList {
            get {
                return ResourceManager.GetString("ServerLinkList", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Server Link Name.
        /// </summary>
        public static string ServerLinkName {
            get {
                return ResourceManager.GetString("ServerLinkName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Server Link Path.
        /// </summary>
        public static string ServerLinkPath {
            get {
                return ResourceManager.GetString("ServerLinkPath", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Service Date.
        /// </summary>
        public static string ServiceDate {
            get {
                return ResourceManager.GetString("ServiceDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Session Date.
        /// </summary>
        public static string SessionDate {
            get {
                return ResourceManager.GetString("SessionDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Session Terminated.
        /// </summary>
        public static string SessionTerminate {
            get {
                return ResourceManager.GetString("SessionTerminate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Set Auto.
        /// </summary>
        public static string SetAuto {
            get {
                return ResourceManager.GetString("SetAuto", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Set Permission.
        /// </summary>
        public static string SetPermission {
            get {
                return ResourceManager.GetString("SetPermission", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Setting.
        /// </summary>
        public static string Setting {
            get {
                return ResourceManager.GetString("Setting", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Setting Data.
        /// </summary>
        public static string SettingData {
            get {
                return ResourceManager.GetString("SettingData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Setting Module.
        /// </summary>
        public static string SettingModule {
            get {
                return ResourceManager.GetString("SettingModule", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Settle Condition Setting.
        /// </summary>
        public static string SettleConditionSetting {
            get {
                return ResourceManager.GetString("SettleConditionSetting", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Set User Permission.
        /// </summary>
        public static string SetUserPermission {
            get {
                return ResourceManager.GetString("SetUserPermission", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sex.
        /// </summary>
        public static string Sex {
            get {
                return ResourceManager.GetString("Sex", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sex And Birth Date.
        /// </summary>
        public static string SexAndBirthDate {
            get {
                return ResourceManager.GetString("SexAndBirthDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sheet.
        /// </summary>
        public static string Sheet {
            get {
                return ResourceManager.GetString("Sheet", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Short Text.
        /// </summary>
        public static string ShortText {
            get {
                return ResourceManager.GetString("ShortText", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show All.
        /// </summary>
        public static string ShowAll {
            get {
                return ResourceManager.GetString("ShowAll", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show All Cash Note.
        /// </summary>
        public static string ShowAllCashNote {
            get {
                return ResourceManager.GetString("ShowAllCashNote", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show All Paging.
        /// </summary>
        public static string ShowAllPaging {
            get {
                return ResourceManager.GetString("ShowAllPaging", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show By Paging.
        /// </summary>
        public static string ShowByPaging {
            get {
                return ResourceManager.GetString("ShowByPaging", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show From Date.
        /// </summary>
        public static string ShowFromDate {
            get {
                return ResourceManager.GetString("ShowFromDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show To Date.
        /// </summary>
        public static string ShowToDate {
            get {
                return ResourceManager.GetString("ShowToDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Signature.
        /// </summary>
        public static string Signature {
            get {
                return ResourceManager.GetString("Signature", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Signature Name.
        /// </summary>
        public static string SignatureName {
            get {
                return ResourceManager.GetString("SignatureName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Signed In.
        /// </summary>
        public static string SignedIn {
            get {
                return ResourceManager.GetString("SignedIn", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Signed Out.
        /// </summary>
        public static string SignedOut {
            get {
                return ResourceManager.GetString("SignedOut", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Signer Name.
        /// </summary>
        public static string SignerName {
            get {
                return ResourceManager.GetString("SignerName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Signer Role.
        /// </summary>
        public static string SignerRole {
            get {
                return ResourceManager.GetString("SignerRole", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sign Signature.
        /// </summary>
        public static string SignSignature {
            get {
                return ResourceManager.GetString("SignSignature", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Size.
        /// </summary>
        public static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Skip And Next Reading.
        /// </summary>
        public static string SkipAndNextReading {
            get {
                return ResourceManager.GetString("SkipAndNextReading", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Solve Date.
        /// </summary>
        public static string SolveDate {
            get {
                return ResourceManager.GetString("SolveDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Spouse Name.
        /// </summary>
        public static string SpouseName {
            get {
                return ResourceManager.GetString("SpouseName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Staff.
        /// </summary>
        public static string Staff {
            get {
                return ResourceManager.GetString("Staff", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Staff Module.
        /// </summary>
        public static string StaffModule {
            get {
                return ResourceManager.GetString("StaffModule", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start Billing.
        /// </summary>
        public static string StartBilling {
            get {
                return ResourceManager.GetString("StartBilling", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start Billing Cycle.
        /// </summary>
        public static string StartBillingCycle {
            get {
                return ResourceManager.GetString("StartBillingCycle", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start Date.
        /// </summary>
        public static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start Print.
        /// </summary>
        public static string StartPrint {
            get {
                return ResourceManager.GetString("StartPrint", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start Program.
        /// </summary>
        public static string StartProgram {
            get {
                return ResourceManager.GetString("StartProgram", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start Customer Count.
        /// </summary>
        public static string StartQty {
            get {
                return ResourceManager.GetString("StartQty", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start Reading.
        /// </summary>
        public static string StartReading {
            get {
                return ResourceManager.GetString("StartReading", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start Send.
        /// </summary>
        public static string StartSend {
            get {
                return ResourceManager.GetString("StartSend", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start Using Date.
        /// </summary>
        public static string StartUseDate {
            get {
                return ResourceManager.GetString("StartUseDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Statistic By.
        /// </summary>
        public static string StatisticBy {
            get {
                return ResourceManager.GetString("StatisticBy", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Statistic Date.
        /// </summary>
        public static string StatisticDate {
            get {
                return ResourceManager.GetString("StatisticDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to A Year.
        /// </summary>
        public static string StatisticPeriod_AYear {
            get {
                return ResourceManager.GetString("StatisticPeriod_AYear", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Choose.
        /// </summary>
        public static string StatisticPeriod_Choose {
            get {
                return ResourceManager.GetString("StatisticPeriod_Choose", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Years.
        /// </summary>
        public static string StatisticPeriod_Years {
            get {
                return ResourceManager.GetString("StatisticPeriod_Years", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Status By.
        /// </summary>
        public static string StatusBy {
            get {
                return ResourceManager.GetString("StatusBy", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Status Date.
        /// </summary>
        public static string StatusDate {
            get {
                return ResourceManager.GetString("StatusDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Status Expire Date.
        /// </summary>
        public static string StatusExpireDate {
            get {
                return ResourceManager.GetString("StatusExpireDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Step Tariff.
        /// </summary>
        public static string StepTariff {
            get {
                return ResourceManager.GetString("StepTariff", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Street.
        /// </summary>
        public static string Street {
            get {
                return ResourceManager.GetString("Street", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Street And Location Code.
        /// </summary>
        public static string StreetAndLocationCode {
            get {
                return ResourceManager.GetString("StreetAndLocationCode", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to String.
        /// </summary>
        public static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sub Feedback Type.
        /// </summary>
        public static string SubFeedbackType {
            get {
                return ResourceManager.GetString("SubFeedbackType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string Subject {
            get {
                return ResourceManager.GetString("Subject", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sub Type.
        /// </summary>
        public static string SubType {
            get {
                return ResourceManager.GetString("SubType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string Summary {
            get {
                return ResourceManager.GetString("Summary", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Summary Data.
        /// </summary>
        public static string SummaryData {
            get {
                return ResourceManager.GetString("SummaryData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Suspended.
        /// </summary>
        public static string Suspended {
            get {
                return ResourceManager.GetString("Suspended", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to SWMA Consumer List.
        /// </summary>
        public static string SWMAConsumerList {
            get {
                return ResourceManager.GetString("SWMAConsumerList", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Symbol.
        /// </summary>
        public static string Symbol {
            get {
                return ResourceManager.GetString("Symbol", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Symbol Rounding.
        /// </summary>
        public static string SymbolRounding {
            get {
                return ResourceManager.GetString("SymbolRounding", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sync.
        /// </summary>
        public static string Sync {
            get {
                return ResourceManager.GetString("Sync", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sync Data Status.
        /// </summary>
        public static string SyncDataStatus {
            get {
                return ResourceManager.GetString("SyncDataStatus", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        public static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to  System Losses by Cabin.
        /// </summary>
        public static string SystemLossesbyCabin {
            get {
                return ResourceManager.GetString("SystemLossesbyCabin", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to System Module.
        /// </summary>
        public static string SystemModule {
            get {
                return ResourceManager.GetString("SystemModule", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to System Security.
        /// </summary>
        public static string SystemSecurity {
            get {
                return ResourceManager.GetString("SystemSecurity", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to System Setting.
        /// </summary>
        public static string SystemSetting {
            get {
                return ResourceManager.GetString("SystemSetting", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to {0} can&apos;t be empty, please input {0}..
        /// </summary>
        public static string Table_CanNotBeEmptyPleaseInput_ {
            get {
                return ResourceManager.GetString("Table_CanNotBeEmptyPleaseInput_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Table - Minimum Charge.
        /// </summary>
        public static string TableMinimumCharge {
            get {
                return ResourceManager.GetString("TableMinimumCharge", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Table Name.
        /// </summary>
        public static string TableName {
            get {
                return ResourceManager.GetString("TableName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Table - Parameter.
        /// </summary>
        public static string TableParameter {
            get {
                return ResourceManager.GetString("TableParameter", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Table - PK.
        /// </summary>
        public static string TablePK {
            get {
                return ResourceManager.GetString("TablePK", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tag.
        /// </summary>
        public static string Tag {
            get {
                return ResourceManager.GetString("Tag", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tags.
        /// </summary>
        public static string Tags {
            get {
                return ResourceManager.GetString("Tags", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tamper Code.
        /// </summary>
        public static string TamperCode {
            get {
                return ResourceManager.GetString("TamperCode", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tamper Date.
        /// </summary>
        public static string TamperDate {
            get {
                return ResourceManager.GetString("TamperDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tamper Type.
        /// </summary>
        public static string TamperType {
            get {
                return ResourceManager.GetString("TamperType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tansformer Feeder Box.
        /// </summary>
        public static string TansformerFeederBox {
            get {
                return ResourceManager.GetString("TansformerFeederBox", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff.
        /// </summary>
        public static string Tariff {
            get {
                return ResourceManager.GetString("Tariff", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff Calculation.
        /// </summary>
        public static string TariffCalculation {
            get {
                return ResourceManager.GetString("TariffCalculation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Accumulative.
        /// </summary>
        public static string TariffCalculation_AccumulativeTariff {
            get {
                return ResourceManager.GetString("TariffCalculation_AccumulativeTariff", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Flat.
        /// </summary>
        public static string TariffCalculation_FlatTariff {
            get {
                return ResourceManager.GetString("TariffCalculation_FlatTariff", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Step.
        /// </summary>
        public static string TariffCalculation_StepTariff {
            get {
                return ResourceManager.GetString("TariffCalculation_StepTariff", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff record {0} calculation method is not match with total tariff detail rows calculation method. Do you want to continue save?.
        /// </summary>
        public static string TariffCalculationNotMatchWithTariffDetail {
            get {
                return ResourceManager.GetString("TariffCalculationNotMatchWithTariffDetail", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string TariffCode {
            get {
                return ResourceManager.GetString("TariffCode", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff Detail.
        /// </summary>
        public static string TariffDetail {
            get {
                return ResourceManager.GetString("TariffDetail", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff detail record {0} point to account is not the same money type as its detail row tariff. Do you want to continue to save?.
        /// </summary>
        public static string TariffDetailAccountCurrencyNotMatch {
            get {
                return ResourceManager.GetString("TariffDetailAccountCurrencyNotMatch", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff - Extra Charge.
        /// </summary>
        public static string TariffExtraCharge {
            get {
                return ResourceManager.GetString("TariffExtraCharge", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff extra charge record {0} point to account is not the same money type as its tariff. Do you want to continue to save?.
        /// </summary>
        public static string TariffExtraChargeCurrencyNotMatch {
            get {
                return ResourceManager.GetString("TariffExtraChargeCurrencyNotMatch", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff Group.
        /// </summary>
        public static string TariffGroup {
            get {
                return ResourceManager.GetString("TariffGroup", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff Minimum Charge.
        /// </summary>
        public static string TariffMinimumCharge {
            get {
                return ResourceManager.GetString("TariffMinimumCharge", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tariff Report.
        /// </summary>
        public static string TariffReport {
            get {
                return ResourceManager.GetString("TariffReport", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Task Remark.
        /// </summary>
        public static string TaskManagerReport {
            get {
                return ResourceManager.GetString("TaskManagerReport", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Template.
        /// </summary>
        public static string Template {
            get {
                return ResourceManager.GetString("Template", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Template Type.
        /// </summary>
        public static string TemplateType {
            get {
                return ResourceManager.GetString("TemplateType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Terminate.
        /// </summary>
        public static string Terminate {
            get {
                return ResourceManager.GetString("Terminate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Terminate Block.
        /// </summary>
        public static string TerminateBlock {
            get {
                return ResourceManager.GetString("TerminateBlock", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Terminate User.
        /// </summary>
        public static string TerminateUser {
            get {
                return ResourceManager.GetString("TerminateUser", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to This Month.
        /// </summary>
        public static string ThisMonth {
            get {
                return ResourceManager.GetString("ThisMonth", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to This Quarter.
        /// </summary>
        public static string ThisQuarter {
            get {
                return ResourceManager.GetString("ThisQuarter", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to This Week.
        /// </summary>
        public static string ThisWeek {
            get {
                return ResourceManager.GetString("ThisWeek", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to This Year.
        /// </summary>
        public static string ThisYear {
            get {
                return ResourceManager.GetString("ThisYear", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Press ctrl + f to use find dialog to search reading position name. -- Close This Dialog To Continue.
        /// </summary>
        public static string TipFindReadingPosition {
            get {
                return ResourceManager.GetString("TipFindReadingPosition", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tips reading position order by id.
        /// </summary>
        public static string TipsReadingPosition {
            get {
                return ResourceManager.GetString("TipsReadingPosition", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Customer Table must have Customer No.
        /// </summary>
        public static string TipsSaveCustomer {
            get {
                return ResourceManager.GetString("TipsSaveCustomer", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Title And Name.
        /// </summary>
        public static string TitleAndName {
            get {
                return ResourceManager.GetString("TitleAndName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to To Consumer.
        /// </summary>
        public static string ToConsumer {
            get {
                return ResourceManager.GetString("ToConsumer", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to To Currency.
        /// </summary>
        public static string ToCurrency {
            get {
                return ResourceManager.GetString("ToCurrency", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to To Date.
        /// </summary>
        public static string ToDate {
            get {
                return ResourceManager.GetString("ToDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Today.
        /// </summary>
        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Token Unreadable.
        /// </summary>
        public static string TokenUnreadable {
            get {
                return ResourceManager.GetString("TokenUnreadable", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to To Last Consumption.
        /// </summary>
        public static string ToLastConsumption {
            get {
                return ResourceManager.GetString("ToLastConsumption", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to To Power.
        /// </summary>
        public static string ToPower {
            get {
                return ResourceManager.GetString("ToPower", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Actual.
        /// </summary>
        public static string TotalActual {
            get {
                return ResourceManager.GetString("TotalActual", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Amount.
        /// </summary>
        public static string TotalAmount {
            get {
                return ResourceManager.GetString("TotalAmount", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Amount From Bank.
        /// </summary>
        public static string TotalAmountFromBank {
            get {
                return ResourceManager.GetString("TotalAmountFromBank", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Consumer.
        /// </summary>
        public static string TotalConsumer {
            get {
                return ResourceManager.GetString("TotalConsumer", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Consumption.
        /// </summary>
        public static string TotalConsumption {
            get {
                return ResourceManager.GetString("TotalConsumption", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Count.
        /// </summary>
        public static string TotalCountCashNote {
            get {
                return ResourceManager.GetString("TotalCountCashNote", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Counter Session Cash Note Report.
        /// </summary>
        public static string TotalCounterSessionCashNoteReport {
            get {
                return ResourceManager.GetString("TotalCounterSessionCashNoteReport", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Counter Session Report.
        /// </summary>
        public static string TotalCounterSessionReport {
            get {
                return ResourceManager.GetString("TotalCounterSessionReport", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Currency.
        /// </summary>
        public static string TotalCurrency {
            get {
                return ResourceManager.GetString("TotalCurrency", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Customer.
        /// </summary>
        public static string TotalCustomer {
            get {
                return ResourceManager.GetString("TotalCustomer", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Customers.
        /// </summary>
        public static string TotalCustomers {
            get {
                return ResourceManager.GetString("TotalCustomers", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Days.
        /// </summary>
        public static string TotalDay {
            get {
                return ResourceManager.GetString("TotalDay", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Days.
        /// </summary>
        public static string TotalDays {
            get {
                return ResourceManager.GetString("TotalDays", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Day Late.
        /// </summary>
        public static string TotalDaysLate {
            get {
                return ResourceManager.GetString("TotalDaysLate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Due.
        /// </summary>
        public static string TotalDue {
            get {
                return ResourceManager.GetString("TotalDue", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Expected.
        /// </summary>
        public static string TotalExpected {
            get {
                return ResourceManager.GetString("TotalExpected", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Family.
        /// </summary>
        public static string TotalFamily {
            get {
                return ResourceManager.GetString("TotalFamily", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Install.
        /// </summary>
        public static string TotalInstall {
            get {
                return ResourceManager.GetString("TotalInstall", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Installation.
        /// </summary>
        public static string TotalInstallation {
            get {
                return ResourceManager.GetString("TotalInstallation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Installation.
        /// </summary>
        public static string TotalInstallation_ {
            get {
                return ResourceManager.GetString("TotalInstallation_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Installment.
        /// </summary>
        public static string TotalInstallment {
            get {
                return ResourceManager.GetString("TotalInstallment", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Invoice.
        /// </summary>
        public static string TotalInvoice {
            get {
                return ResourceManager.GetString("TotalInvoice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Meter.
        /// </summary>
        public static string TotalMeter {
            get {
                return ResourceManager.GetString("TotalMeter", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Notification.
        /// </summary>
        public static string TotalNotification {
            get {
                return ResourceManager.GetString("TotalNotification", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Reading.
        /// </summary>
        public static string TotalReading {
            get {
                return ResourceManager.GetString("TotalReading", resourceCulture);
            }
        }
    }
}
