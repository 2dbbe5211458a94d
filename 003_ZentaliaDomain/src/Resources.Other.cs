/*
 * Exposes localized text as static string properties on the partial Resources class. Each getter
 * looks up a key spelled exactly like its own name. Every read calls ResourceManager.GetString
 * with the shared resourceCulture field, so all pieces of Resources draw on one lookup source and
 * one culture setting. Nothing is cached, so a change to resourceCulture shows up on the next read
 * of any property here.
 */
namespace Zentalia.Domain
{
    public partial class Resources
    {
        /// <summary>
        /// Names the other parts read that no designer piece declares; each reads its text from the
        /// same ResourceManager as the designer pieces.
        /// </summary>
        public static string Billing { get { return ResourceManager.GetString("Billing", resourceCulture); } }
        /// <summary>
        /// As with Billing above, the quoted key must match the property name character for
        /// character. Renaming only the property leaves the lookup unchanged, while editing only
        /// the string changes which entry is read.
        /// </summary>
        public static string BillingConsumer { get { return ResourceManager.GetString("BillingConsumer", resourceCulture); } }
        public static string BillingCycle { get { return ResourceManager.GetString("BillingCycle", resourceCulture); } }
        public static string BillingCycleGroup { get { return ResourceManager.GetString("BillingCycleGroup", resourceCulture); } }
        /// <summary>
        /// A long, sentence-like name is still just a lookup key. The getter returns the entry's
        /// text as stored and formats nothing, so any values the text needs must be supplied by the
        /// code that reads it.
        /// </summary>
        public static string BillingCycleStillInBillingProcess { get { return ResourceManager.GetString("BillingCycleStillInBillingProcess", resourceCulture); } }
        public static string BillingCyclesNotInOneGroup { get { return ResourceManager.GetString("BillingCyclesNotInOneGroup", resourceCulture); } }
        public static string BillingHistory { get { return ResourceManager.GetString("BillingHistory", resourceCulture); } }
        public static string BillingIgnoreType { get { return ResourceManager.GetString("BillingIgnoreType", resourceCulture); } }
        public static string BillingPeriod { get { return ResourceManager.GetString("BillingPeriod", resourceCulture); } }
        public static string BillingPlan { get { return ResourceManager.GetString("BillingPlan", resourceCulture); } }
        public static string BillingSchedule { get { return ResourceManager.GetString("BillingSchedule", resourceCulture); } }
        public static string BillingStatus { get { return ResourceManager.GetString("BillingStatus", resourceCulture); } }
        /// <summary>
        /// The underscore belongs to the key. Reading BillingStatus_Editing asks for the entry
        /// named exactly "BillingStatus_Editing", not a grouped or nested value, and the three
        /// status properties are independent lookups.
        /// </summary>
        public static string BillingStatus_Editing { get { return ResourceManager.GetString("BillingStatus_Editing", resourceCulture); } }
        public static string BillingStatus_Running { get { return ResourceManager.GetString("BillingStatus_Running", resourceCulture); } }
        public static string BillingStatus_Starting { get { return ResourceManager.GetString("BillingStatus_Starting", resourceCulture); } }
        public static string Bond { get { return ResourceManager.GetString("Bond", resourceCulture); } }
        public static string BondAmount { get { return ResourceManager.GetString("BondAmount", resourceCulture); } }
        public static string BondAndNonBondFee { get { return ResourceManager.GetString("BondAndNonBondFee", resourceCulture); } }
        public static string BondCharge { get { return ResourceManager.GetString("BondCharge", resourceCulture); } }
        public static string BondDetail { get { return ResourceManager.GetString("BondDetail", resourceCulture); } }
        public static string BondSummary { get { return ResourceManager.GetString("BondSummary", resourceCulture); } }
        public static string BondSummaryByConnectionTypeReport { get { return ResourceManager.GetString("BondSummaryByConnectionTypeReport", resourceCulture); } }
        public static string BondSummaryByCustomerTypeReport { get { return ResourceManager.GetString("BondSummaryByCustomerTypeReport", resourceCulture); } }
        public static string BoxInformation { get { return ResourceManager.GetString("BoxInformation", resourceCulture); } }
        public static string Branch { get { return ResourceManager.GetString("Branch", resourceCulture); } }
        public static string BranchSummaryByCashier { get { return ResourceManager.GetString("BranchSummaryByCashier", resourceCulture); } }
        public static string BulkOperation { get { return ResourceManager.GetString("BulkOperation", resourceCulture); } }
        /// <summary>
        /// Every access performs a fresh GetString call. For example, reading
        /// BulkOperationLineStatus_Fail inside a loop of 1000 rows makes 1000 lookups, so a caller
        /// needing it repeatedly can keep the result in a local.
        /// </summary>
        public static string BulkOperationLineStatus_Fail { get { return ResourceManager.GetString("BulkOperationLineStatus_Fail", resourceCulture); } }
        public static string BulkOperationLineStatus_Pending { get { return ResourceManager.GetString("BulkOperationLineStatus_Pending", resourceCulture); } }
        public static string BulkOperationLineStatus_Success { get { return ResourceManager.GetString("BulkOperationLineStatus_Success", resourceCulture); } }
        public static string BulkOperationType { get { return ResourceManager.GetString("BulkOperationType", resourceCulture); } }
        public static string BulkTemplate { get { return ResourceManager.GetString("BulkTemplate", resourceCulture); } }
        public static string BulkTemplateName_TransactionEntry { get { return ResourceManager.GetString("BulkTemplateName_TransactionEntry", resourceCulture); } }
        public static string BulkTemplateName_Transformer { get { return ResourceManager.GetString("BulkTemplateName_Transformer", resourceCulture); } }
        public static string CanNotFindConsumer { get { return ResourceManager.GetString("CanNotFindConsumer", resourceCulture); } }
        public static string CanNotRemovePlan { get { return ResourceManager.GetString("CanNotRemovePlan", resourceCulture); } }
        /// <summary>
        /// Every piece of the partial Resources class forms one class. Declaring a property here
        /// with a name another piece already declares stops the build, so each name added to this
        /// piece must be new to the whole class.
        /// </summary>
        public static string Cancel { get { return ResourceManager.GetString("Cancel", resourceCulture); } }
        public static string CancelCashCollectionTotalByCounterReport { get { return ResourceManager.GetString("CancelCashCollectionTotalByCounterReport", resourceCulture); } }
        public static string CannotDragDropBecausePlanAlreadyClosed { get { return ResourceManager.GetString("CannotDragDropBecausePlanAlreadyClosed", resourceCulture); } }
        public static string CannotRemoveBecauseLookupGenerateBySystem { get { return ResourceManager.GetString("CannotRemoveBecauseLookupGenerateBySystem", resourceCulture); } }
        public static string Capacity { get { return ResourceManager.GetString("Capacity", resourceCulture); } }
        public static string CashCollectionTotalByCounterReport { get { return ResourceManager.GetString("CashCollectionTotalByCounterReport", resourceCulture); } }
        public static string CashNote { get { return ResourceManager.GetString("CashNote", resourceCulture); } }
        public static string ChangeLog { get { return ResourceManager.GetString("ChangeLog", resourceCulture); } }
        public static string Channel { get { return ResourceManager.GetString("Channel", resourceCulture); } }
        public static string ChargedAmount { get { return ResourceManager.GetString("ChargedAmount", resourceCulture); } }
        public static string ConfirmToPrintReport { get { return ResourceManager.GetString("ConfirmToPrintReport", resourceCulture); } }
        public static string CopyDataGridViewKey { get { return ResourceManager.GetString("CopyDataGridViewKey", resourceCulture); } }
        /// <summary>
        /// Placement within this piece has no effect on what is returned, because lookup goes only
        /// by the key string. That is why the Link entries can sit after CopyDataGridViewKey
        /// without any change in behaviour.
        /// </summary>
        public static string LinkInvoiceQRCodeToolTip { get { return ResourceManager.GetString("LinkInvoiceQRCodeToolTip", resourceCulture); } }
        public static string LinkReceiptQRCodeToolTip { get { return ResourceManager.GetString("LinkReceiptQRCodeToolTip", resourceCulture); } }
        public static string Links { get { return ResourceManager.GetString("Links", resourceCulture); } }
        public static string Menu { get { return ResourceManager.GetString("Menu", resourceCulture); } }
        public static string MeterMetricReading { get { return ResourceManager.GetString("MeterMetricReading", resourceCulture); } }
        public static string MsgBackgroundInvoiceTip { get { return ResourceManager.GetString("MsgBackgroundInvoiceTip", resourceCulture); } }
        public static string MsgBackgroundInvoiceWarning { get { return ResourceManager.GetString("MsgBackgroundInvoiceWarning", resourceCulture); } }
        public static string QuestionMessageBoxTitle { get { return ResourceManager.GetString("QuestionMessageBoxTitle", resourceCulture); } }
        public static string SavedSuccess { get { return ResourceManager.GetString("SavedSuccess", resourceCulture); } }
        public static string SolrazoAppUser { get { return ResourceManager.GetString("SolrazoAppUser", resourceCulture); } }
        public static string Station { get { return ResourceManager.GetString("Station", resourceCulture); } }
        public static string TimeOfUseRegister { get { return ResourceManager.GetString("TimeOfUseRegister", resourceCulture); } }
        public static string Transaction { get { return ResourceManager.GetString("Transaction", resourceCulture); } }
        public static string TransactionEntryReport { get { return ResourceManager.GetString("TransactionEntryReport", resourceCulture); } }
        public static string Transformer { get { return ResourceManager.GetString("Transformer", resourceCulture); } }
        public static string TransformerInformation { get { return ResourceManager.GetString("TransformerInformation", resourceCulture); } }
        /// <summary>
        /// The getter passes the literal "Type", so the text comes from the entry of that name. The
        /// property is reached as Resources.Type and is unrelated to any type-checking facility.
        /// </summary>
        public static string Type { get { return ResourceManager.GetString("Type", resourceCulture); } }
        public static string Unlimited { get { return ResourceManager.GetString("Unlimited", resourceCulture); } }
        public static string UnlinkBillingSchedule { get { return ResourceManager.GetString("UnlinkBillingSchedule", resourceCulture); } }
        /// <summary>
        /// Update and Update_ differ only by a trailing underscore and are two separate keys. Each
        /// property must keep its own literal so the two reads return their own entries rather than
        /// the same one.
        /// </summary>
        public static string Update { get { return ResourceManager.GetString("Update", resourceCulture); } }
        public static string Update_ { get { return ResourceManager.GetString("Update_", resourceCulture); } }
        public static string Usage { get { return ResourceManager.GetString("Usage", resourceCulture); } }
        public static string UsageHistory { get { return ResourceManager.GetString("UsageHistory", resourceCulture); } }
        public static string User { get { return ResourceManager.GetString("User", resourceCulture); } }
        public static string UserDoNotHaveBranchPermission { get { return ResourceManager.GetString("UserDoNotHaveBranchPermission", resourceCulture); } }
        /// <summary>
        /// GetString matches the whole key, so a typo in this long literal still compiles but makes
        /// the property read a different or absent entry. The literal and the stored entry name
        /// must be kept in step by hand.
        /// </summary>
        public static string UserDoNotHaveCounterSessionToPaymentPleaseOpenCounterFirst { get { return ResourceManager.GetString("UserDoNotHaveCounterSessionToPaymentPleaseOpenCounterFirst", resourceCulture); } }
        public static string UserListReport { get { return ResourceManager.GetString("UserListReport", resourceCulture); } }
        /// <summary>
        /// The three UserStatus entries are separate keys with no shared prefix lookup. Adding
        /// another status means adding both a property here and an entry of the same name wherever
        /// the manager reads its text from.
        /// </summary>
        public static string UserStatus_Active { get { return ResourceManager.GetString("UserStatus_Active", resourceCulture); } }
        public static string UserStatus_Locked { get { return ResourceManager.GetString("UserStatus_Locked", resourceCulture); } }
        public static string UserStatus_Removed { get { return ResourceManager.GetString("UserStatus_Removed", resourceCulture); } }
        public static string UserTemplate { get { return ResourceManager.GetString("UserTemplate", resourceCulture); } }
        public static string VIPConsumer { get { return ResourceManager.GetString("VIPConsumer", resourceCulture); } }
        public static string Value { get { return ResourceManager.GetString("Value", resourceCulture); } }
        public static string View { get { return ResourceManager.GetString("View", resourceCulture); } }
        public static string Village { get { return ResourceManager.GetString("Village", resourceCulture); } }
        /// <summary>
        /// The trailing underscore is part of the key. The stored entry must also end in an
        /// underscore, or this read will not find it.
        /// </summary>
        public static string WorkDays_Holidays_ { get { return ResourceManager.GetString("WorkDays_Holidays_", resourceCulture); } }
        public static string WrongMapCurrency { get { return ResourceManager.GetString("WrongMapCurrency", resourceCulture); } }
        /// <summary>
        /// The text is returned as stored with no arguments applied. Any parts of it that vary must
        /// be filled in by the reader, for example by formatting the returned string.
        /// </summary>
        public static string XYAgo { get { return ResourceManager.GetString("XYAgo", resourceCulture); } }
        public static string Year { get { return ResourceManager.GetString("Year", resourceCulture); } }
        /// <summary>
        /// The key is the literal "ArreasByRibReport", spelled as the property is. A matching entry
        /// must carry that same spelling for the read to find it, and correcting only one of the
        /// two spellings breaks the link.
        /// </summary>
        public static string ArreasByRibReport { get { return ResourceManager.GetString("ArreasByRibReport", resourceCulture); } }
    }
}
