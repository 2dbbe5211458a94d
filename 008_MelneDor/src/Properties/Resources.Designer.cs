namespace MelneDor.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   Holds only the names this module reads.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MelneDor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Action.
        /// </summary>
        internal static string Action {
            get {
                return ResourceManager.GetString("Action", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Action Trigger Condition.
        /// </summary>
        internal static string ActionTriggerCondition {
            get {
                return ResourceManager.GetString("ActionTriggerCondition", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        internal static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to All Request.
        /// </summary>
        internal static string AllRequest {
            get {
                return ResourceManager.GetString("AllRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Are You Sure You Want To Remove {0}.
        /// </summary>
        internal static string AreYouSureYouWantToRemove_ {
            get {
                return ResourceManager.GetString("AreYouSureYouWantToRemove_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Automation.
        /// </summary>
        internal static string Automation {
            get {
                return ResourceManager.GetString("Automation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Back To Original Operation Branch.
        /// </summary>
        internal static string BackToOriginalOperationBranch {
            get {
                return ResourceManager.GetString("BackToOriginalOperationBranch", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Bond In Consumer Type Value {0} Is Not Equal To Exact Bond Value {1} Do You Want To Save.
        /// </summary>
        internal static string BondInConsumerTypeValue_IsNotEqualToExactBondValue_DoYouWantToSave {
            get {
                return ResourceManager.GetString("BondInConsumerTypeValue_IsNotEqualToExactBondValue_DoYouWantToSave", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Bond Rate Has Setup With Currency {0} But Not With Currency {1} Pls Check {2} Again.
        /// </summary>
        internal static string BondRateHasSetupWithCurrency_ButNotWithCurrency_PlsCheck_Again {
            get {
                return ResourceManager.GetString("BondRateHasSetupWithCurrency_ButNotWithCurrency_PlsCheck_Again", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Bond To Add.
        /// </summary>
        internal static string BondToAdd {
            get {
                return ResourceManager.GetString("BondToAdd", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Browe New Signature.
        /// </summary>
        internal static string BroweNewSignature {
            get {
                return ResourceManager.GetString("BroweNewSignature", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Cannot Change Request Branch From Un Authorize Branch.
        /// </summary>
        internal static string CannotChangeRequestBranchFromUnAuthorizeBranch {
            get {
                return ResourceManager.GetString("CannotChangeRequestBranchFromUnAuthorizeBranch", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Cannot Copy Request On {0}.
        /// </summary>
        internal static string CannotCopyRequestOn_ {
            get {
                return ResourceManager.GetString("CannotCopyRequestOn_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Change Branch Operation By Property Name {0}.
        /// </summary>
        internal static string ChangeBranchOperationByPropertyName_ {
            get {
                return ResourceManager.GetString("ChangeBranchOperationByPropertyName_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Change Branch Operation To {0}.
        /// </summary>
        internal static string ChangeBranchOperationTo_ {
            get {
                return ResourceManager.GetString("ChangeBranchOperationTo_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Choose Or Add New Template.
        /// </summary>
        internal static string ChooseOrAddNewTemplate {
            get {
                return ResourceManager.GetString("ChooseOrAddNewTemplate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Choose Signature From Template.
        /// </summary>
        internal static string ChooseSignatureFromTemplate {
            get {
                return ResourceManager.GetString("ChooseSignatureFromTemplate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Clear Current Value.
        /// </summary>
        internal static string ClearCurrentValue {
            get {
                return ResourceManager.GetString("ClearCurrentValue", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Clear Value.
        /// </summary>
        internal static string ClearValue {
            get {
                return ResourceManager.GetString("ClearValue", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string CloseString {
            get {
                return ResourceManager.GetString("CloseString", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Column.
        /// </summary>
        internal static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Condition.
        /// </summary>
        internal static string Condition {
            get {
                return ResourceManager.GetString("Condition", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Condition Group.
        /// </summary>
        internal static string ConditionGroup {
            get {
                return ResourceManager.GetString("ConditionGroup", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Condition Item.
        /// </summary>
        internal static string ConditionItem {
            get {
                return ResourceManager.GetString("ConditionItem", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Connection Fee To Add.
        /// </summary>
        internal static string ConnectionFeeToAdd {
            get {
                return ResourceManager.GetString("ConnectionFeeToAdd", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Consumer Debt.
        /// </summary>
        internal static string ConsumerDebt {
            get {
                return ResourceManager.GetString("ConsumerDebt", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Copy Data.
        /// </summary>
        internal static string CopyData {
            get {
                return ResourceManager.GetString("CopyData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Copy Data Description.
        /// </summary>
        internal static string CopyDataDescription {
            get {
                return ResourceManager.GetString("CopyDataDescription", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Copy Datas.
        /// </summary>
        internal static string CopyDatas {
            get {
                return ResourceManager.GetString("CopyDatas", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Copy Request {0} To {1}.
        /// </summary>
        internal static string CopyRequest_To_ {
            get {
                return ResourceManager.GetString("CopyRequest_To_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Copy To {0}.
        /// </summary>
        internal static string CopyTo_ {
            get {
                return ResourceManager.GetString("CopyTo_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Data.
        /// </summary>
        internal static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Data Grid View Copy Data.
        /// </summary>
        internal static string DataGridViewCopyData {
            get {
                return ResourceManager.GetString("DataGridViewCopyData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Data Has Been Updated Do You Want To Refresh.
        /// </summary>
        internal static string DataHasBeenUpdatedDoYouWantToRefresh {
            get {
                return ResourceManager.GetString("DataHasBeenUpdatedDoYouWantToRefresh", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Data Property Name Not Use In Any Form.
        /// </summary>
        internal static string DataPropertyNameNotUseInAnyForm {
            get {
                return ResourceManager.GetString("DataPropertyNameNotUseInAnyForm", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Date Time Now.
        /// </summary>
        internal static string DateTimeNow {
            get {
                return ResourceManager.GetString("DateTimeNow", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Direct Status Transtion Tool Tip.
        /// </summary>
        internal static string DirectStatusTranstionToolTip {
            get {
                return ResourceManager.GetString("DirectStatusTranstionToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Display Form.
        /// </summary>
        internal static string DisplayForm {
            get {
                return ResourceManager.GetString("DisplayForm", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Display Text.
        /// </summary>
        internal static string DisplayText {
            get {
                return ResourceManager.GetString("DisplayText", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Do You Want Save New Data Before Print.
        /// </summary>
        internal static string DoYouWantSaveNewDataBeforePrint {
            get {
                return ResourceManager.GetString("DoYouWantSaveNewDataBeforePrint", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Do You Want To Keep Old Mapped String.
        /// </summary>
        internal static string DoYouWantToKeepOldMappedString {
            get {
                return ResourceManager.GetString("DoYouWantToKeepOldMappedString", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Do You Want To Remove {0}.
        /// </summary>
        internal static string DoYouWantToRemove_ {
            get {
                return ResourceManager.GetString("DoYouWantToRemove_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Do You Want To Save New Data.
        /// </summary>
        internal static string DoYouWantToSaveNewData {
            get {
                return ResourceManager.GetString("DoYouWantToSaveNewData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Mapped String.
        /// </summary>
        internal static string DuplicateMappedString {
            get {
                return ResourceManager.GetString("DuplicateMappedString", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Exchange Rate.
        /// </summary>
        internal static string ExchangeRate {
            get {
                return ResourceManager.GetString("ExchangeRate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to External Action Tool Tip.
        /// </summary>
        internal static string ExternalActionToolTip {
            get {
                return ResourceManager.GetString("ExternalActionToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to External Action Verify Property Name.
        /// </summary>
        internal static string ExternalActionVerifyPropertyName {
            get {
                return ResourceManager.GetString("ExternalActionVerifyPropertyName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Extra Data Setting.
        /// </summary>
        internal static string ExtraDataSetting {
            get {
                return ResourceManager.GetString("ExtraDataSetting", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Field.
        /// </summary>
        internal static string Field {
            get {
                return ResourceManager.GetString("Field", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Form.
        /// </summary>
        internal static string Form {
            get {
                return ResourceManager.GetString("Form", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to General Information.
        /// </summary>
        internal static string GeneralInformation {
            get {
                return ResourceManager.GetString("GeneralInformation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to General Setting.
        /// </summary>
        internal static string GeneralSetting {
            get {
                return ResourceManager.GetString("GeneralSetting", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string Genreal {
            get {
                return ResourceManager.GetString("Genreal", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Cannot find currency.
        /// </summary>
        internal static string Global_Exception_CannotFindCurrency {
            get {
                return ResourceManager.GetString("Global_Exception_CannotFindCurrency", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        internal static string Global_Term_Message {
            get {
                return ResourceManager.GetString("Global_Term_Message", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to History.
        /// </summary>
        internal static string History {
            get {
                return ResourceManager.GetString("History", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Information Request Is Not Create Yet.
        /// </summary>
        internal static string InformationRequestIsNotCreateYet {
            get {
                return ResourceManager.GetString("InformationRequestIsNotCreateYet", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid Parameter To Find Consumer Type For Bond Rate.
        /// </summary>
        internal static string InvalidParameterToFindConsumerTypeForBondRate {
            get {
                return ResourceManager.GetString("InvalidParameterToFindConsumerTypeForBondRate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to kVA.
        /// </summary>
        internal static string KVA {
            get {
                return ResourceManager.GetString("KVA", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Main Status.
        /// </summary>
        internal static string MainStatus {
            get {
                return ResourceManager.GetString("MainStatus", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Mapped String.
        /// </summary>
        internal static string MappedString {
            get {
                return ResourceManager.GetString("MappedString", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please Input Value {0}.
        /// </summary>
        internal static string MessagePleaseInputValue_ {
            get {
                return ResourceManager.GetString("MessagePleaseInputValue_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Meter.
        /// </summary>
        internal static string Meter {
            get {
                return ResourceManager.GetString("Meter", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Meter Status.
        /// </summary>
        internal static string MeterStatus {
            get {
                return ResourceManager.GetString("MeterStatus", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Meter Status Is Not {0} Do You Want To Choose It.
        /// </summary>
        internal static string MeterStatusIsNot_DoYouWantToChooseIt {
            get {
                return ResourceManager.GetString("MeterStatusIsNot_DoYouWantToChooseIt", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Mobile App Setting.
        /// </summary>
        internal static string MobileAppSetting {
            get {
                return ResourceManager.GetString("MobileAppSetting", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Are You Want To Save To Signature Template.
        /// </summary>
        internal static string MsgAreYouWantToSaveToSignatureTemplate {
            get {
                return ResourceManager.GetString("MsgAreYouWantToSaveToSignatureTemplate", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Control Type {0} Can Not Be {1}.
        /// </summary>
        internal static string MsgControlType_CanNotBe_ {
            get {
                return ResourceManager.GetString("MsgControlType_CanNotBe_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Copy Request From Branch {0} To Branch {1} Are You Want To Copy.
        /// </summary>
        internal static string MsgCopyRequestFromBranch_ToBranch_AreYouWantToCopy {
            get {
                return ResourceManager.GetString("MsgCopyRequestFromBranch_ToBranch_AreYouWantToCopy", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Document Failor Uploading.
        /// </summary>
        internal static string MsgDocumentFailorUploading {
            get {
                return ResourceManager.GetString("MsgDocumentFailorUploading", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Field Exists.
        /// </summary>
        internal static string MsgFieldExists {
            get {
                return ResourceManager.GetString("MsgFieldExists", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Field Require.
        /// </summary>
        internal static string MsgFieldRequire {
            get {
                return ResourceManager.GetString("MsgFieldRequire", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Incorrect Between {0} And {1} Are You Sure To Save.
        /// </summary>
        internal static string MsgIncorrectBetween__And__AreYouSureToSave {
            get {
                return ResourceManager.GetString("MsgIncorrectBetween__And__AreYouSureToSave", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Information Form Not Found.
        /// </summary>
        internal static string MsgInformationFormNotFound {
            get {
                return ResourceManager.GetString("MsgInformationFormNotFound", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Not Yet Generate Value.
        /// </summary>
        internal static string MsgNotYetGenerateValue {
            get {
                return ResourceManager.GetString("MsgNotYetGenerateValue", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please Choose Request The Same Service.
        /// </summary>
        internal static string MsgPleaseChooseRequestTheSameService {
            get {
                return ResourceManager.GetString("MsgPleaseChooseRequestTheSameService", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please Input Data.
        /// </summary>
        internal static string MsgPleaseInputData {
            get {
                return ResourceManager.GetString("MsgPleaseInputData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please Input Number.
        /// </summary>
        internal static string MsgPleaseInputNumber {
            get {
                return ResourceManager.GetString("MsgPleaseInputNumber", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please Input Value.
        /// </summary>
        internal static string MsgPleaseInputValue {
            get {
                return ResourceManager.GetString("MsgPleaseInputValue", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please Select Value.
        /// </summary>
        internal static string MsgPleaseSelectValue {
            get {
                return ResourceManager.GetString("MsgPleaseSelectValue", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please Tick {0}.
        /// </summary>
        internal static string MsgPleaseTick_ {
            get {
                return ResourceManager.GetString("MsgPleaseTick_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please Verify Data In Table {0}.
        /// </summary>
        internal static string MsgPleaseVerifyDataInTable_ {
            get {
                return ResourceManager.GetString("MsgPleaseVerifyDataInTable_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request On Main Form Not Yet Save Please Save It First Before Do This Action.
        /// </summary>
        internal static string MsgRequestOnMainFormNotYetSavePleaseSaveItFirstBeforeDoThisAction {
            get {
                return ResourceManager.GetString("MsgRequestOnMainFormNotYetSavePleaseSaveItFirstBeforeDoThisAction", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Signature Template Save Success.
        /// </summary>
        internal static string MsgSignatureTemplateSaveSuccess {
            get {
                return ResourceManager.GetString("MsgSignatureTemplateSaveSuccess", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Simple Sequence Missing Config.
        /// </summary>
        internal static string MsgSimpleSequenceMissingConfig {
            get {
                return ResourceManager.GetString("MsgSimpleSequenceMissingConfig", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to System Control Type Can Not {0}.
        /// </summary>
        internal static string MsgSystemControlTypeCanNot_ {
            get {
                return ResourceManager.GetString("MsgSystemControlTypeCanNot_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to My Assigned Request.
        /// </summary>
        internal static string MyAssignedRequest {
            get {
                return ResourceManager.GetString("MyAssignedRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to My Station.
        /// </summary>
        internal static string MyStation {
            get {
                return ResourceManager.GetString("MyStation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to No Next Status Transition.
        /// </summary>
        internal static string NoNextStatusTransition {
            get {
                return ResourceManager.GetString("NoNextStatusTransition", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to No Report Transition.
        /// </summary>
        internal static string NoReportTransition {
            get {
                return ResourceManager.GetString("NoReportTransition", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to No Status Transition To Undo Back.
        /// </summary>
        internal static string NoStatusTransitionToUndoBack {
            get {
                return ResourceManager.GetString("NoStatusTransitionToUndoBack", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to None Specific.
        /// </summary>
        internal static string NoneSpecific {
            get {
                return ResourceManager.GetString("NoneSpecific", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Normal.
        /// </summary>
        internal static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Normal Request.
        /// </summary>
        internal static string NormalRequest {
            get {
                return ResourceManager.GetString("NormalRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Order.
        /// </summary>
        internal static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Ascending.
        /// </summary>
        internal static string OrderType_ASC {
            get {
                return ResourceManager.GetString("OrderType_ASC", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Descending.
        /// </summary>
        internal static string OrderType_DESC {
            get {
                return ResourceManager.GetString("OrderType_DESC", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Parallel Transition Action.
        /// </summary>
        internal static string ParallelTransitionAction {
            get {
                return ResourceManager.GetString("ParallelTransitionAction", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Pending Parallel Action.
        /// </summary>
        internal static string PendingParallelAction {
            get {
                return ResourceManager.GetString("PendingParallelAction", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please Save Your Data Before Print.
        /// </summary>
        internal static string PleaseSaveYourDataBeforePrint {
            get {
                return ResourceManager.GetString("PleaseSaveYourDataBeforePrint", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Previous Station.
        /// </summary>
        internal static string PreviousStation {
            get {
                return ResourceManager.GetString("PreviousStation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Printing Does Not Complete Do You Want To {0}.
        /// </summary>
        internal static string PrintingDoesNotCompleteDoYouWantTo_ {
            get {
                return ResourceManager.GetString("PrintingDoesNotCompleteDoYouWantTo_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Read Only.
        /// </summary>
        internal static string ReadOnly {
            get {
                return ResourceManager.GetString("ReadOnly", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Recent Information.
        /// </summary>
        internal static string RecentInformation {
            get {
                return ResourceManager.GetString("RecentInformation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Reference Property Name.
        /// </summary>
        internal static string ReferencePropertyName {
            get {
                return ResourceManager.GetString("ReferencePropertyName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Refresh Current User Signature.
        /// </summary>
        internal static string RefreshCurrentUserSignature {
            get {
                return ResourceManager.GetString("RefreshCurrentUserSignature", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Report From Previous Status Transition.
        /// </summary>
        internal static string ReportFromPreviousStatusTransition {
            get {
                return ResourceManager.GetString("ReportFromPreviousStatusTransition", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Report From Previous Status Transition Desc.
        /// </summary>
        internal static string ReportFromPreviousStatusTransitionDesc {
            get {
                return ResourceManager.GetString("ReportFromPreviousStatusTransitionDesc", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Report Source.
        /// </summary>
        internal static string ReportSource {
            get {
                return ResourceManager.GetString("ReportSource", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Action.
        /// </summary>
        internal static string RequestAction {
            get {
                return ResourceManager.GetString("RequestAction", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request By.
        /// </summary>
        internal static string RequestBy {
            get {
                return ResourceManager.GetString("RequestBy", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Change Branch History.
        /// </summary>
        internal static string RequestChangeBranchHistory {
            get {
                return ResourceManager.GetString("RequestChangeBranchHistory", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Display Information.
        /// </summary>
        internal static string RequestDisplayInformation {
            get {
                return ResourceManager.GetString("RequestDisplayInformation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Display Information {0} Tool Tip.
        /// </summary>
        internal static string RequestDisplayInformation_ToolTip {
            get {
                return ResourceManager.GetString("RequestDisplayInformation_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Group.
        /// </summary>
        internal static string RequestGroup {
            get {
                return ResourceManager.GetString("RequestGroup", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Group No.
        /// </summary>
        internal static string RequestGroupNo {
            get {
                return ResourceManager.GetString("RequestGroupNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Group Number.
        /// </summary>
        internal static string RequestGroupNumber {
            get {
                return ResourceManager.GetString("RequestGroupNumber", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Group Range.
        /// </summary>
        internal static string RequestGroupRange {
            get {
                return ResourceManager.GetString("RequestGroupRange", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Lack Information.
        /// </summary>
        internal static string RequestLackInformation {
            get {
                return ResourceManager.GetString("RequestLackInformation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request List.
        /// </summary>
        internal static string RequestList {
            get {
                return ResourceManager.GetString("RequestList", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Must Stay In The Same Branch Or Not In Any Branch.
        /// </summary>
        internal static string RequestMustStayInTheSameBranchOrNotInAnyBranch {
            get {
                return ResourceManager.GetString("RequestMustStayInTheSameBranchOrNotInAnyBranch", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request No.
        /// </summary>
        internal static string RequestNo {
            get {
                return ResourceManager.GetString("RequestNo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Not In The Same Action.
        /// </summary>
        internal static string RequestNotInTheSameAction {
            get {
                return ResourceManager.GetString("RequestNotInTheSameAction", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Number.
        /// </summary>
        internal static string RequestNumber {
            get {
                return ResourceManager.GetString("RequestNumber", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Source.
        /// </summary>
        internal static string RequestSource {
            get {
                return ResourceManager.GetString("RequestSource", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request Task Assignee.
        /// </summary>
        internal static string RequestTaskAssignee {
            get {
                return ResourceManager.GetString("RequestTaskAssignee", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request With Process Parallel Action.
        /// </summary>
        internal static string RequestWithProcessParallelAction {
            get {
                return ResourceManager.GetString("RequestWithProcessParallelAction", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Require.
        /// </summary>
        internal static string Require {
            get {
                return ResourceManager.GetString("Require", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Result {0}.
        /// </summary>
        internal static string Result_ {
            get {
                return ResourceManager.GetString("Result_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Save Then Close.
        /// </summary>
        internal static string SaveThenClose {
            get {
                return ResourceManager.GetString("SaveThenClose", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Select Company Title.
        /// </summary>
        internal static string SelectCompanyTitle {
            get {
                return ResourceManager.GetString("SelectCompanyTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Select {0}.
        /// </summary>
        internal static string Select_ {
            get {
                return ResourceManager.GetString("Select_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Selected Column.
        /// </summary>
        internal static string SelectedColumn {
            get {
                return ResourceManager.GetString("SelectedColumn", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Selected Request Data.
        /// </summary>
        internal static string SelectedRequestData {
            get {
                return ResourceManager.GetString("SelectedRequestData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Selected Requests Not In The Same {0}.
        /// </summary>
        internal static string SelectedRequestsNotInTheSame_ {
            get {
                return ResourceManager.GetString("SelectedRequestsNotInTheSame_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sequence Control.
        /// </summary>
        internal static string SequenceControl {
            get {
                return ResourceManager.GetString("SequenceControl", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Branch.
        /// </summary>
        internal static string SequenceFormat_Branch {
            get {
                return ResourceManager.GetString("SequenceFormat_Branch", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        internal static string SequenceFormat_Compay {
            get {
                return ResourceManager.GetString("SequenceFormat_Compay", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Day.
        /// </summary>
        internal static string SequenceFormat_Day {
            get {
                return ResourceManager.GetString("SequenceFormat_Day", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        internal static string SequenceFormat_Month {
            get {
                return ResourceManager.GetString("SequenceFormat_Month", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        internal static string SequenceFormat_NormalNumber {
            get {
                return ResourceManager.GetString("SequenceFormat_NormalNumber", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Year (2 digits).
        /// </summary>
        internal static string SequenceFormat_Year_2_digits {
            get {
                return ResourceManager.GetString("SequenceFormat_Year_2_digits", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Year (4 digits).
        /// </summary>
        internal static string SequenceFormat_Year_4_digits {
            get {
                return ResourceManager.GetString("SequenceFormat_Year_4_digits", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Service.
        /// </summary>
        internal static string Service {
            get {
                return ResourceManager.GetString("Service", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Service Cannot Add New Request.
        /// </summary>
        internal static string ServiceCannotAddNewRequest {
            get {
                return ResourceManager.GetString("ServiceCannotAddNewRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to App Request No Branch.
        /// </summary>
        internal static string SolrazoAppRequestNoBranch {
            get {
                return ResourceManager.GetString("SolrazoAppRequestNoBranch", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Static Control Type.
        /// </summary>
        internal static string StaticControlType {
            get {
                return ResourceManager.GetString("StaticControlType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sequence Control.
        /// </summary>
        internal static string StaticControlType_SequenceControl {
            get {
                return ResourceManager.GetString("StaticControlType_SequenceControl", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to User By Station.
        /// </summary>
        internal static string StaticControlType_UserByStation {
            get {
                return ResourceManager.GetString("StaticControlType_UserByStation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Station.
        /// </summary>
        internal static string Station {
            get {
                return ResourceManager.GetString("Station", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tab Order.
        /// </summary>
        internal static string TabOrder {
            get {
                return ResourceManager.GetString("TabOrder", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Signature.
        /// </summary>
        internal static string TemplateType_Signature {
            get {
                return ResourceManager.GetString("TemplateType_Signature", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Temporary User Station.
        /// </summary>
        internal static string TemporaryUserStationPage {
            get {
                return ResourceManager.GetString("TemporaryUserStationPage", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Time Line.
        /// </summary>
        internal static string TimeLine {
            get {
                return ResourceManager.GetString("TimeLine", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to To Station.
        /// </summary>
        internal static string ToStation {
            get {
                return ResourceManager.GetString("ToStation", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Amount As {0}.
        /// </summary>
        internal static string TotalAmountAs_ {
            get {
                return ResourceManager.GetString("TotalAmountAs_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Total Request.
        /// </summary>
        internal static string TotalRequest {
            get {
                return ResourceManager.GetString("TotalRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Undo Request.
        /// </summary>
        internal static string UndoRequest {
            get {
                return ResourceManager.GetString("UndoRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Unmatch Column.
        /// </summary>
        internal static string UnmatchColumn {
            get {
                return ResourceManager.GetString("UnmatchColumn", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Using.
        /// </summary>
        internal static string Using {
            get {
                return ResourceManager.GetString("Using", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Verify Property Name.
        /// </summary>
        internal static string VerifyPropertyName {
            get {
                return ResourceManager.GetString("VerifyPropertyName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        internal static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to View Change Log Request.
        /// </summary>
        internal static string ViewChangeLogRequest {
            get {
                return ResourceManager.GetString("ViewChangeLogRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to View Change Log Request Data.
        /// </summary>
        internal static string ViewChangeLogRequestData {
            get {
                return ResourceManager.GetString("ViewChangeLogRequestData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to View More.
        /// </summary>
        internal static string ViewMore {
            get {
                return ResourceManager.GetString("ViewMore", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to View Or Update Batch Request.
        /// </summary>
        internal static string ViewOrUpdateBatchRequest {
            get {
                return ResourceManager.GetString("ViewOrUpdateBatchRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Visible Type.
        /// </summary>
        internal static string VisibleType {
            get {
                return ResourceManager.GetString("VisibleType", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Warning Message Setup.
        /// </summary>
        internal static string WarningMessageSetup {
            get {
                return ResourceManager.GetString("WarningMessageSetup", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Wating For Parallel Action.
        /// </summary>
        internal static string WatingForParallelAction {
            get {
                return ResourceManager.GetString("WatingForParallelAction", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to You Cannot View {0}.
        /// </summary>
        internal static string YouCannotView_ {
            get {
                return ResourceManager.GetString("YouCannotView_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to You Did Not Select {0}.
        /// </summary>
        internal static string YouDidNotSelect_ {
            get {
                return ResourceManager.GetString("YouDidNotSelect_", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to {0} Not Generated.
        /// </summary>
        internal static string _NotGenerated {
            get {
                return ResourceManager.GetString("_NotGenerated", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to {0} Total.
        /// </summary>
        internal static string _Total {
            get {
                return ResourceManager.GetString("_Total", resourceCulture);
            }
        }
        internal static global::System.Drawing.Bitmap arrow_down_small {
            get {
                object obj = ResourceManager.GetObject("arrow_down_small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap bullet {
            get {
                object obj = ResourceManager.GetObject("bullet", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap check_list {
            get {
                object obj = ResourceManager.GetObject("check_list", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap clear_16 {
            get {
                object obj = ResourceManager.GetObject("clear_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap customer {
            get {
                object obj = ResourceManager.GetObject("customer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap documents_empty {
            get {
                object obj = ResourceManager.GetObject("documents_empty", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap downloading_datas {
            get {
                object obj = ResourceManager.GetObject("downloading_datas", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap empty_file {
            get {
                object obj = ResourceManager.GetObject("empty_file", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap filter {
            get {
                object obj = ResourceManager.GetObject("filter", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap folder {
            get {
                object obj = ResourceManager.GetObject("folder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap gifSpin {
            get {
                object obj = ResourceManager.GetObject("gifSpin", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap house {
            get {
                object obj = ResourceManager.GetObject("house", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgActiveHeight {
            get {
                object obj = ResourceManager.GetObject("imgActiveHeight", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgAddMore {
            get {
                object obj = ResourceManager.GetObject("imgAddMore", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgBranch {
            get {
                object obj = ResourceManager.GetObject("imgBranch", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgClear {
            get {
                object obj = ResourceManager.GetObject("imgClear", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgCloseItem {
            get {
                object obj = ResourceManager.GetObject("imgCloseItem", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgCollapse {
            get {
                object obj = ResourceManager.GetObject("imgCollapse", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgComment {
            get {
                object obj = ResourceManager.GetObject("imgComment", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgCopySetting {
            get {
                object obj = ResourceManager.GetObject("imgCopySetting", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgCustomerCare {
            get {
                object obj = ResourceManager.GetObject("imgCustomerCare", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgDataPropertyChange {
            get {
                object obj = ResourceManager.GetObject("imgDataPropertyChange", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgExpand {
            get {
                object obj = ResourceManager.GetObject("imgExpand", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgFail {
            get {
                object obj = ResourceManager.GetObject("imgFail", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgFullScreen {
            get {
                object obj = ResourceManager.GetObject("imgFullScreen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgHide {
            get {
                object obj = ResourceManager.GetObject("imgHide", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgHistory {
            get {
                object obj = ResourceManager.GetObject("imgHistory", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgLocked {
            get {
                object obj = ResourceManager.GetObject("imgLocked", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgNewWindows {
            get {
                object obj = ResourceManager.GetObject("imgNewWindows", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgRefresh {
            get {
                object obj = ResourceManager.GetObject("imgRefresh", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgRefreshLarge {
            get {
                object obj = ResourceManager.GetObject("imgRefreshLarge", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgRefreshSequence {
            get {
                object obj = ResourceManager.GetObject("imgRefreshSequence", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgRequestGroupNo {
            get {
                object obj = ResourceManager.GetObject("imgRequestGroupNo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgRequestNo {
            get {
                object obj = ResourceManager.GetObject("imgRequestNo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgReset {
            get {
                object obj = ResourceManager.GetObject("imgReset", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgShow {
            get {
                object obj = ResourceManager.GetObject("imgShow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgSignature {
            get {
                object obj = ResourceManager.GetObject("imgSignature", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgSplit {
            get {
                object obj = ResourceManager.GetObject("imgSplit", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgTagRemove {
            get {
                object obj = ResourceManager.GetObject("imgTagRemove", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgTemplate {
            get {
                object obj = ResourceManager.GetObject("imgTemplate", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgTemplate_WB {
            get {
                object obj = ResourceManager.GetObject("imgTemplate_WB", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgUnlock {
            get {
                object obj = ResourceManager.GetObject("imgUnlock", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap imgUserComment {
            get {
                object obj = ResourceManager.GetObject("imgUserComment", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_active {
            get {
                object obj = ResourceManager.GetObject("img_active", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_block {
            get {
                object obj = ResourceManager.GetObject("img_block", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_filter_status {
            get {
                object obj = ResourceManager.GetObject("img_filter_status", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_left_arrow {
            get {
                object obj = ResourceManager.GetObject("img_left_arrow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_more {
            get {
                object obj = ResourceManager.GetObject("img_more", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_move_up_down {
            get {
                object obj = ResourceManager.GetObject("img_move_up_down", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_old_excel {
            get {
                object obj = ResourceManager.GetObject("img_old_excel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_pending {
            get {
                object obj = ResourceManager.GetObject("img_pending", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_placeholder_64 {
            get {
                object obj = ResourceManager.GetObject("img_placeholder_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_printer {
            get {
                object obj = ResourceManager.GetObject("img_printer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_printer_previous {
            get {
                object obj = ResourceManager.GetObject("img_printer_previous", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_progress {
            get {
                object obj = ResourceManager.GetObject("img_progress", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_question {
            get {
                object obj = ResourceManager.GetObject("img_question", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_recycle_bin {
            get {
                object obj = ResourceManager.GetObject("img_recycle_bin", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_right_arrow {
            get {
                object obj = ResourceManager.GetObject("img_right_arrow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_sort {
            get {
                object obj = ResourceManager.GetObject("img_sort", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap img_tree {
            get {
                object obj = ResourceManager.GetObject("img_tree", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap money {
            get {
                object obj = ResourceManager.GetObject("money", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap paper_16 {
            get {
                object obj = ResourceManager.GetObject("paper_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap paper_clip_16 {
            get {
                object obj = ResourceManager.GetObject("paper_clip_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap photoPlaceHolder {
            get {
                object obj = ResourceManager.GetObject("photoPlaceHolder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap point_loading {
            get {
                object obj = ResourceManager.GetObject("point_loading", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap printed_check {
            get {
                object obj = ResourceManager.GetObject("printed_check", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap process1 {
            get {
                object obj = ResourceManager.GetObject("process1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap recent {
            get {
                object obj = ResourceManager.GetObject("recent", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap report_printing {
            get {
                object obj = ResourceManager.GetObject("report_printing", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap report_processing {
            get {
                object obj = ResourceManager.GetObject("report_processing", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap riel {
            get {
                object obj = ResourceManager.GetObject("riel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap setting_1 {
            get {
                object obj = ResourceManager.GetObject("setting_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap split_call {
            get {
                object obj = ResourceManager.GetObject("split_call", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap tab_middle {
            get {
                object obj = ResourceManager.GetObject("tab_middle", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap turn_down_right {
            get {
                object obj = ResourceManager.GetObject("turn_down_right", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap undo {
            get {
                object obj = ResourceManager.GetObject("undo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap users_selection_24 {
            get {
                object obj = ResourceManager.GetObject("users_selection_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap vertical_menu {
            get {
                object obj = ResourceManager.GetObject("vertical_menu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap waiting {
            get {
                object obj = ResourceManager.GetObject("waiting", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to and.
        /// </summary>
        internal static string And {
            get {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request.
        /// </summary>
        internal static string Request {
            get {
                return ResourceManager.GetString("Request", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Require Parallel Action.
        /// </summary>
        internal static string RequireParallelAction {
            get {
                return ResourceManager.GetString("RequireParallelAction", resourceCulture);
            }
        }
    }
}
