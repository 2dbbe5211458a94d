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
        ///   Looks up a localized string similar to Are You Sure You Want To Remove {0}.
        /// </summary>
        internal static string AreYouSureYouWantToRemove_ {
            get {
                return ResourceManager.GetString("AreYouSureYouWantToRemove_", resourceCulture);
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
        ///   Looks up a localized string similar to Choose Or Add New Template.
        /// </summary>
        internal static string ChooseOrAddNewTemplate {
            get {
                return ResourceManager.GetString("ChooseOrAddNewTemplate", resourceCulture);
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
        ///   Looks up a localized string similar to Data.
        /// </summary>
        internal static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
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
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string Genreal {
            get {
                return ResourceManager.GetString("Genreal", resourceCulture);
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
        ///   Looks up a localized string similar to Please Input Value {0}.
        /// </summary>
        internal static string MessagePleaseInputValue_ {
            get {
                return ResourceManager.GetString("MessagePleaseInputValue_", resourceCulture);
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
        ///   Looks up a localized string similar to Please Choose Request The Same Service.
        /// </summary>
        internal static string MsgPleaseChooseRequestTheSameService {
            get {
                return ResourceManager.GetString("MsgPleaseChooseRequestTheSameService", resourceCulture);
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
        ///   Looks up a localized string similar to Please Tick {0}.
        /// </summary>
        internal static string MsgPleaseTick_ {
            get {
                return ResourceManager.GetString("MsgPleaseTick_", resourceCulture);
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
        ///   Looks up a localized string similar to Request Action.
        /// </summary>
        internal static string RequestAction {
            get {
                return ResourceManager.GetString("RequestAction", resourceCulture);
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
        ///   Looks up a localized string similar to Request No.
        /// </summary>
        internal static string RequestNo {
            get {
                return ResourceManager.GetString("RequestNo", resourceCulture);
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
        ///   Looks up a localized string similar to Save Then Close.
        /// </summary>
        internal static string SaveThenClose {
            get {
                return ResourceManager.GetString("SaveThenClose", resourceCulture);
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
        ///   Looks up a localized string similar to Undo Request.
        /// </summary>
        internal static string UndoRequest {
            get {
                return ResourceManager.GetString("UndoRequest", resourceCulture);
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
        ///   Looks up a localized string similar to You Cannot View {0}.
        /// </summary>
        internal static string YouCannotView_ {
            get {
                return ResourceManager.GetString("YouCannotView_", resourceCulture);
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
    }
}
