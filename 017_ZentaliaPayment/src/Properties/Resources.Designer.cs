namespace Zentalia.Payment.Properties {
    /// <summary>
    ///   Provides strongly-typed access to resource strings.
    ///   Auto-generated via the "Strongly Typed Resource" feature. To add or remove a member, edit the .resx file
    ///   then rerun the generator, or build the project in Visual Studio.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zentalia.Payment.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string _AmountCanNotEqualZero {
            get {
                return ResourceManager.GetString("_AmountCanNotEqualZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _checked {
            get {
                object obj = ResourceManager.GetObject("checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AddMiscIncome {
            get {
                return ResourceManager.GetString("AddMiscIncome", resourceCulture);
            }
        }
        
        internal static string AddNew {
            get {
                return ResourceManager.GetString("AddNew", resourceCulture);
            }
        }
        
        internal static string AddTransaction {
            get {
                return ResourceManager.GetString("AddTransaction", resourceCulture);
            }
        }
        
        internal static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        internal static string AllowedDaysForceResubmitProgressToolTip {
            get {
                return ResourceManager.GetString("AllowedDaysForceResubmitProgressToolTip", resourceCulture);
            }
        }
        
        internal static string AllowedDaysSubmitPaymentBackDateToolTip {
            get {
                return ResourceManager.GetString("AllowedDaysSubmitPaymentBackDateToolTip", resourceCulture);
            }
        }
        
        internal static string AmountFromBank {
            get {
                return ResourceManager.GetString("AmountFromBank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap attach {
            get {
                object obj = ResourceManager.GetObject("attach", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AverageUsage {
            get {
                return ResourceManager.GetString("AverageUsage", resourceCulture);
            }
        }
        
        internal static string BackgroundColor {
            get {
                return ResourceManager.GetString("BackgroundColor", resourceCulture);
            }
        }
        
        internal static string BatchAdd {
            get {
                return ResourceManager.GetString("BatchAdd", resourceCulture);
            }
        }
        
        internal static string BranchPayment {
            get {
                return ResourceManager.GetString("BranchPayment", resourceCulture);
            }
        }
        
        internal static string BrowseDescrypt {
            get {
                return ResourceManager.GetString("BrowseDescrypt", resourceCulture);
            }
        }
        
        internal static string BrowseEncrypt {
            get {
                return ResourceManager.GetString("BrowseEncrypt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap bullet {
            get {
                object obj = ResourceManager.GetObject("bullet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CannotPrintReceiptBucauseTransactionRecord {
            get {
                return ResourceManager.GetString("CannotPrintReceiptBucauseTransactionRecord", resourceCulture);
            }
        }
        
        internal static string CashAmount_TotalAmount {
            get {
                return ResourceManager.GetString("CashAmount_TotalAmount", resourceCulture);
            }
        }
        
        internal static string CashCollectionReport_CancelCashCollection {
            get {
                return ResourceManager.GetString("CashCollectionReport_CancelCashCollection", resourceCulture);
            }
        }
        
        internal static string CashCollectionReport_CashCollection {
            get {
                return ResourceManager.GetString("CashCollectionReport_CashCollection", resourceCulture);
            }
        }
        
        internal static string CashEntryDate {
            get {
                return ResourceManager.GetString("CashEntryDate", resourceCulture);
            }
        }
        
        internal static string CloseAfterSave {
            get {
                return ResourceManager.GetString("CloseAfterSave", resourceCulture);
            }
        }
        
        internal static string CloseCounter {
            get {
                return ResourceManager.GetString("CloseCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap coding {
            get {
                object obj = ResourceManager.GetObject("coding", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ColorForm {
            get {
                return ResourceManager.GetString("ColorForm", resourceCulture);
            }
        }
        
        internal static string ConsumerCodeConvertType {
            get {
                return ResourceManager.GetString("ConsumerCodeConvertType", resourceCulture);
            }
        }
        
        internal static string ConsumerCodeConvertType_ApplyPrefix {
            get {
                return ResourceManager.GetString("ConsumerCodeConvertType_ApplyPrefix", resourceCulture);
            }
        }
        
        internal static string ConsumerCodeConvertType_NewCode {
            get {
                return ResourceManager.GetString("ConsumerCodeConvertType_NewCode", resourceCulture);
            }
        }
        
        internal static string Consumers {
            get {
                return ResourceManager.GetString("Consumers", resourceCulture);
            }
        }
        
        internal static string ConvertConsumerCode {
            get {
                return ResourceManager.GetString("ConvertConsumerCode", resourceCulture);
            }
        }
        
        internal static string CountCashAmount {
            get {
                return ResourceManager.GetString("CountCashAmount", resourceCulture);
            }
        }
        
        internal static string CounterAndConsumerMustHaveTheSameCurrency {
            get {
                return ResourceManager.GetString("CounterAndConsumerMustHaveTheSameCurrency", resourceCulture);
            }
        }
        
        internal static string CounterRefType {
            get {
                return ResourceManager.GetString("CounterRefType", resourceCulture);
            }
        }
        
        internal static string CounterRefType_Misc {
            get {
                return ResourceManager.GetString("CounterRefType_Misc", resourceCulture);
            }
        }
        
        internal static string CounterRefType_Receipt {
            get {
                return ResourceManager.GetString("CounterRefType_Receipt", resourceCulture);
            }
        }
        
        internal static string CounterSessionCashNote {
            get {
                return ResourceManager.GetString("CounterSessionCashNote", resourceCulture);
            }
        }
        
        internal static string CounterSessionCashNoteByCounter {
            get {
                return ResourceManager.GetString("CounterSessionCashNoteByCounter", resourceCulture);
            }
        }
        
        internal static string CounterSessionCurrency_AlreadyOpened {
            get {
                return ResourceManager.GetString("CounterSessionCurrency_AlreadyOpened", resourceCulture);
            }
        }
        
        internal static string CounterSessionReport_CounterSessionCashNoteReport {
            get {
                return ResourceManager.GetString("CounterSessionReport_CounterSessionCashNoteReport", resourceCulture);
            }
        }
        
        internal static string CounterSessionReport_CounterSessionCashNoteSumaryReport {
            get {
                return ResourceManager.GetString("CounterSessionReport_CounterSessionCashNoteSumaryReport", resourceCulture);
            }
        }
        
        internal static string CounterTheme_Custom {
            get {
                return ResourceManager.GetString("CounterTheme_Custom", resourceCulture);
            }
        }
        
        internal static string CounterTheme_Dark {
            get {
                return ResourceManager.GetString("CounterTheme_Dark", resourceCulture);
            }
        }
        
        internal static string CounterTheme_General {
            get {
                return ResourceManager.GetString("CounterTheme_General", resourceCulture);
            }
        }
        
        internal static string CurrencyFromBank {
            get {
                return ResourceManager.GetString("CurrencyFromBank", resourceCulture);
            }
        }
        
        internal static string CurrencyOfAccountItemNotTheSameToCounter {
            get {
                return ResourceManager.GetString("CurrencyOfAccountItemNotTheSameToCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap customer {
            get {
                object obj = ResourceManager.GetObject("customer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap customer_white {
            get {
                object obj = ResourceManager.GetObject("customer_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CustomerBranch {
            get {
                return ResourceManager.GetString("CustomerBranch", resourceCulture);
            }
        }
        
        internal static string CustomerToSyncCount {
            get {
                return ResourceManager.GetString("CustomerToSyncCount", resourceCulture);
            }
        }
        
        internal static string DataFormat {
            get {
                return ResourceManager.GetString("DataFormat", resourceCulture);
            }
        }
        
        internal static string Descrypting {
            get {
                return ResourceManager.GetString("Descrypting", resourceCulture);
            }
        }
        
        internal static string Descryptor {
            get {
                return ResourceManager.GetString("Descryptor", resourceCulture);
            }
        }
        
        internal static string DescryptorForSWMA {
            get {
                return ResourceManager.GetString("DescryptorForSWMA", resourceCulture);
            }
        }
        
        internal static string DoneFolderForUploadedFiles {
            get {
                return ResourceManager.GetString("DoneFolderForUploadedFiles", resourceCulture);
            }
        }
        
        internal static string DoneFolderForUploadedFiles_ {
            get {
                return ResourceManager.GetString("DoneFolderForUploadedFiles_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap download {
            get {
                object obj = ResourceManager.GetObject("download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DoYouWantToOpenCounter_ForDate_ {
            get {
                return ResourceManager.GetString("DoYouWantToOpenCounter_ForDate_", resourceCulture);
            }
        }
        
        internal static string Encrypt {
            get {
                return ResourceManager.GetString("Encrypt", resourceCulture);
            }
        }
        
        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        internal static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        internal static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap filter {
            get {
                object obj = ResourceManager.GetObject("filter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap house {
            get {
                object obj = ResourceManager.GetObject("house", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap house_white {
            get {
                object obj = ResourceManager.GetObject("house_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_active {
            get {
                object obj = ResourceManager.GetObject("img_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_block {
            get {
                object obj = ResourceManager.GetObject("img_block", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_con_dis {
            get {
                object obj = ResourceManager.GetObject("img_con_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_copy {
            get {
                object obj = ResourceManager.GetObject("img_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_excel {
            get {
                object obj = ResourceManager.GetObject("img_excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_feedback {
            get {
                object obj = ResourceManager.GetObject("img_feedback", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_invoice {
            get {
                object obj = ResourceManager.GetObject("img_invoice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_list {
            get {
                object obj = ResourceManager.GetObject("img_list", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_more {
            get {
                object obj = ResourceManager.GetObject("img_more", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_old_excel {
            get {
                object obj = ResourceManager.GetObject("img_old_excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_pencil {
            get {
                object obj = ResourceManager.GetObject("img_pencil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_pending {
            get {
                object obj = ResourceManager.GetObject("img_pending", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_recycle_bin {
            get {
                object obj = ResourceManager.GetObject("img_recycle_bin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_refund {
            get {
                object obj = ResourceManager.GetObject("img_refund", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_statistics {
            get {
                object obj = ResourceManager.GetObject("img_statistics", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap imgOldConsumerCode {
            get {
                object obj = ResourceManager.GetObject("imgOldConsumerCode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap imgOldConsumerCode_white {
            get {
                object obj = ResourceManager.GetObject("imgOldConsumerCode_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap imgRemove {
            get {
                object obj = ResourceManager.GetObject("imgRemove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap imgReset {
            get {
                object obj = ResourceManager.GetObject("imgReset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string InstallationStatus {
            get {
                return ResourceManager.GetString("InstallationStatus", resourceCulture);
            }
        }
        
        internal static string InterestLatePayment {
            get {
                return ResourceManager.GetString("InterestLatePayment", resourceCulture);
            }
        }
        
        internal static string InvalidAmountOnCustomers_ {
            get {
                return ResourceManager.GetString("InvalidAmountOnCustomers_", resourceCulture);
            }
        }
        
        internal static string InvalidPrinter {
            get {
                return ResourceManager.GetString("InvalidPrinter", resourceCulture);
            }
        }
        
        internal static string IsOpening {
            get {
                return ResourceManager.GetString("IsOpening", resourceCulture);
            }
        }
        
        internal static string LastBillDate {
            get {
                return ResourceManager.GetString("LastBillDate", resourceCulture);
            }
        }
        
        internal static string LastTransDate {
            get {
                return ResourceManager.GetString("LastTransDate", resourceCulture);
            }
        }
        
        internal static string LinkedServerTestSuccess {
            get {
                return ResourceManager.GetString("LinkedServerTestSuccess", resourceCulture);
            }
        }
        
        internal static string MiscIncomeDetail {
            get {
                return ResourceManager.GetString("MiscIncomeDetail", resourceCulture);
            }
        }
        
        internal static string MiscIncomeReceiptType_Cheque {
            get {
                return ResourceManager.GetString("MiscIncomeReceiptType_Cheque", resourceCulture);
            }
        }
        
        internal static string MiscIncomeReceiptType_Normal {
            get {
                return ResourceManager.GetString("MiscIncomeReceiptType_Normal", resourceCulture);
            }
        }
        
        internal static string MiscIncomeReceiptType_POSReceipt {
            get {
                return ResourceManager.GetString("MiscIncomeReceiptType_POSReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap money {
            get {
                object obj = ResourceManager.GetObject("money", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap money_white {
            get {
                object obj = ResourceManager.GetObject("money_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Move {
            get {
                return ResourceManager.GetString("Move", resourceCulture);
            }
        }
        
        internal static string Ms_CanNotRemoveCurrentUserThatCreateAndOpenThisCounter {
            get {
                return ResourceManager.GetString("Ms_CanNotRemoveCurrentUserThatCreateAndOpenThisCounter", resourceCulture);
            }
        }
        
        internal static string Ms_IsAlreadyReverse {
            get {
                return ResourceManager.GetString("Ms_IsAlreadyReverse", resourceCulture);
            }
        }
        
        internal static string MsAreYouSureToCloseThisCounterSession {
            get {
                return ResourceManager.GetString("MsAreYouSureToCloseThisCounterSession", resourceCulture);
            }
        }
        
        internal static string MsDoYouWantToPrintReceiptAgain {
            get {
                return ResourceManager.GetString("MsDoYouWantToPrintReceiptAgain", resourceCulture);
            }
        }
        
        internal static string MsgFile_IsInUseCanNot_ {
            get {
                return ResourceManager.GetString("MsgFile_IsInUseCanNot_", resourceCulture);
            }
        }
        
        internal static string MsgForceResettleToolTipDescription {
            get {
                return ResourceManager.GetString("MsgForceResettleToolTipDescription", resourceCulture);
            }
        }
        
        internal static string MsgHave_ConsumersCanNotFoundNewConsumerCode {
            get {
                return ResourceManager.GetString("MsgHave_ConsumersCanNotFoundNewConsumerCode", resourceCulture);
            }
        }
        
        internal static string MsgHaveNotDataToConvert {
            get {
                return ResourceManager.GetString("MsgHaveNotDataToConvert", resourceCulture);
            }
        }
        
        internal static string MsgIncorrectAmount {
            get {
                return ResourceManager.GetString("MsgIncorrectAmount", resourceCulture);
            }
        }
        
        internal static string MsgIncorrectCurrency {
            get {
                return ResourceManager.GetString("MsgIncorrectCurrency", resourceCulture);
            }
        }
        
        internal static string MsgIncorrectSettleDate {
            get {
                return ResourceManager.GetString("MsgIncorrectSettleDate", resourceCulture);
            }
        }
        
        internal static string MsgIncorrectTransDate {
            get {
                return ResourceManager.GetString("MsgIncorrectTransDate", resourceCulture);
            }
        }
        
        internal static string MsgNotSettleAmount {
            get {
                return ResourceManager.GetString("MsgNotSettleAmount", resourceCulture);
            }
        }
        
        internal static string MsgPleaseChoose_In_ {
            get {
                return ResourceManager.GetString("MsgPleaseChoose_In_", resourceCulture);
            }
        }
        
        internal static string MsgPleaseSelectCustomerFirst {
            get {
                return ResourceManager.GetString("MsgPleaseSelectCustomerFirst", resourceCulture);
            }
        }
        
        internal static string MsgResettleToolTipDescription {
            get {
                return ResourceManager.GetString("MsgResettleToolTipDescription", resourceCulture);
            }
        }
        
        internal static string MsUserNotGrantedBranch {
            get {
                return ResourceManager.GetString("MsUserNotGrantedBranch", resourceCulture);
            }
        }
        
        internal static string NewFileName {
            get {
                return ResourceManager.GetString("NewFileName", resourceCulture);
            }
        }
        
        internal static string NewRecieptNo {
            get {
                return ResourceManager.GetString("NewRecieptNo", resourceCulture);
            }
        }
        
        internal static string NewTransNo {
            get {
                return ResourceManager.GetString("NewTransNo", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string OldConsumerCode {
            get {
                return ResourceManager.GetString("OldConsumerCode", resourceCulture);
            }
        }
        
        internal static string OpenCounter {
            get {
                return ResourceManager.GetString("OpenCounter", resourceCulture);
            }
        }
        
        internal static string Payment_ActualAmount {
            get {
                return ResourceManager.GetString("Payment_ActualAmount", resourceCulture);
            }
        }
        
        internal static string Payment_AutoInputAmount {
            get {
                return ResourceManager.GetString("Payment_AutoInputAmount", resourceCulture);
            }
        }
        
        internal static string Payment_CompareAmountToPay {
            get {
                return ResourceManager.GetString("Payment_CompareAmountToPay", resourceCulture);
            }
        }
        
        internal static string Payment_Counter {
            get {
                return ResourceManager.GetString("Payment_Counter", resourceCulture);
            }
        }
        
        internal static string Payment_PrintReceipt {
            get {
                return ResourceManager.GetString("Payment_PrintReceipt", resourceCulture);
            }
        }
        
        internal static string Payment_RefNo {
            get {
                return ResourceManager.GetString("Payment_RefNo", resourceCulture);
            }
        }
        
        internal static string PaymentGatewayOperationVerifyResult {
            get {
                return ResourceManager.GetString("PaymentGatewayOperationVerifyResult", resourceCulture);
            }
        }
        
        internal static string PaymentGatewayOperationVerifyStatus_Failed {
            get {
                return ResourceManager.GetString("PaymentGatewayOperationVerifyStatus_Failed", resourceCulture);
            }
        }
        
        internal static string PaymentGatewayOperationVerifyStatus_Success {
            get {
                return ResourceManager.GetString("PaymentGatewayOperationVerifyStatus_Success", resourceCulture);
            }
        }
        
        internal static string PendingDebtSumary {
            get {
                return ResourceManager.GetString("PendingDebtSumary", resourceCulture);
            }
        }
        
        internal static string PleaseInputMiscIncomeDetail {
            get {
                return ResourceManager.GetString("PleaseInputMiscIncomeDetail", resourceCulture);
            }
        }
        
        internal static string PleaseInputNumberInInteger {
            get {
                return ResourceManager.GetString("PleaseInputNumberInInteger", resourceCulture);
            }
        }
        
        internal static string PreparingData {
            get {
                return ResourceManager.GetString("PreparingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Printing {
            get {
                object obj = ResourceManager.GetObject("Printing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PrintLastReceipt {
            get {
                return ResourceManager.GetString("PrintLastReceipt", resourceCulture);
            }
        }
        
        internal static string PrintOnCheque {
            get {
                return ResourceManager.GetString("PrintOnCheque", resourceCulture);
            }
        }
        
        internal static string PrintReceiptInTextFormat {
            get {
                return ResourceManager.GetString("PrintReceiptInTextFormat", resourceCulture);
            }
        }
        
        internal static string PrintRecieptSlip {
            get {
                return ResourceManager.GetString("PrintRecieptSlip", resourceCulture);
            }
        }
        
        internal static string ReceiptTemplate_POSCheque {
            get {
                return ResourceManager.GetString("ReceiptTemplate_POSCheque", resourceCulture);
            }
        }
        
        internal static string ReceiptTemplate_POSReceiptSlip {
            get {
                return ResourceManager.GetString("ReceiptTemplate_POSReceiptSlip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap recent {
            get {
                object obj = ResourceManager.GetObject("recent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RecieptSlip {
            get {
                return ResourceManager.GetString("RecieptSlip", resourceCulture);
            }
        }
        
        internal static string RecordConverted {
            get {
                return ResourceManager.GetString("RecordConverted", resourceCulture);
            }
        }
        
        internal static string RecordTotal_1 {
            get {
                return ResourceManager.GetString("RecordTotal_1", resourceCulture);
            }
        }
        
        internal static string ReOpenCounter {
            get {
                return ResourceManager.GetString("ReOpenCounter", resourceCulture);
            }
        }
        
        internal static string ReSync {
            get {
                return ResourceManager.GetString("ReSync", resourceCulture);
            }
        }
        
        internal static string SecondTextColor {
            get {
                return ResourceManager.GetString("SecondTextColor", resourceCulture);
            }
        }
        
        internal static string Service {
            get {
                return ResourceManager.GetString("Service", resourceCulture);
            }
        }
        
        internal static string SettleDate {
            get {
                return ResourceManager.GetString("SettleDate", resourceCulture);
            }
        }
        
        internal static string Station {
            get {
                return ResourceManager.GetString("Station", resourceCulture);
            }
        }
        
        internal static string Synching {
            get {
                return ResourceManager.GetString("Synching", resourceCulture);
            }
        }
        
        internal static string SyncSuccess {
            get {
                return ResourceManager.GetString("SyncSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap terminate {
            get {
                object obj = ResourceManager.GetObject("terminate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        
        internal static string TextColor {
            get {
                return ResourceManager.GetString("TextColor", resourceCulture);
            }
        }
        
        internal static string TotalCashAmount {
            get {
                return ResourceManager.GetString("TotalCashAmount", resourceCulture);
            }
        }
        
        internal static string TotalConsumer {
            get {
                return ResourceManager.GetString("TotalConsumer", resourceCulture);
            }
        }
        
        internal static string TotalCountCashAmount {
            get {
                return ResourceManager.GetString("TotalCountCashAmount", resourceCulture);
            }
        }
        
        internal static string TotalCounterSessionCashNoteReportTemplate_GroupByBranch {
            get {
                return ResourceManager.GetString("TotalCounterSessionCashNoteReportTemplate_GroupByBranch", resourceCulture);
            }
        }
        
        internal static string TotalCounterSessionCashNoteReportTemplate_GroupByCounterSession {
            get {
                return ResourceManager.GetString("TotalCounterSessionCashNoteReportTemplate_GroupByCounterSession", resourceCulture);
            }
        }
        
        internal static string TotalCounterSessionCashNoteReportTemplate_SumaryByCounterSession {
            get {
                return ResourceManager.GetString("TotalCounterSessionCashNoteReportTemplate_SumaryByCounterSession", resourceCulture);
            }
        }
        
        internal static string TotalCountSessionCashNote {
            get {
                return ResourceManager.GetString("TotalCountSessionCashNote", resourceCulture);
            }
        }
        
        internal static string TotalReceiptCount {
            get {
                return ResourceManager.GetString("TotalReceiptCount", resourceCulture);
            }
        }
        
        internal static string TotalRecord_RecordConverted {
            get {
                return ResourceManager.GetString("TotalRecord_RecordConverted", resourceCulture);
            }
        }
        
        internal static string TranNo {
            get {
                return ResourceManager.GetString("TranNo", resourceCulture);
            }
        }
        
        internal static string TransDate {
            get {
                return ResourceManager.GetString("TransDate", resourceCulture);
            }
        }
        
        internal static string TransDateFromBank {
            get {
                return ResourceManager.GetString("TransDateFromBank", resourceCulture);
            }
        }
        
        internal static string TransNo {
            get {
                return ResourceManager.GetString("TransNo", resourceCulture);
            }
        }
        
        internal static string UnSyncConsumerSetting {
            get {
                return ResourceManager.GetString("UnSyncConsumerSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap upload_btn {
            get {
                object obj = ResourceManager.GetObject("upload_btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UsageMothly {
            get {
                return ResourceManager.GetString("UsageMothly", resourceCulture);
            }
        }
        
        internal static string VerifyPayment {
            get {
                return ResourceManager.GetString("VerifyPayment", resourceCulture);
            }
        }
        
        internal static string VerifyPaymentConsumer_ {
            get {
                return ResourceManager.GetString("VerifyPaymentConsumer_", resourceCulture);
            }
        }
        
        internal static string ViewCounterDetail {
            get {
                return ResourceManager.GetString("ViewCounterDetail", resourceCulture);
            }
        }
        
        internal static string ViewPaidInovice {
            get {
                return ResourceManager.GetString("ViewPaidInovice", resourceCulture);
            }
        }
    }
}
