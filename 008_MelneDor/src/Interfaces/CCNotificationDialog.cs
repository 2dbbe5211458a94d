/*
 * Shows the current user's notifications in a WPF list hosted inside the form, filtered by search
 * text, notification type and date range, and fills a detail pane for the item the user clicks. On
 * Load, Bind prepares the controls and the type list. Search then loads the first page, and only
 * after that does InitEvent hook up the filters, so any later filter change pages and searches
 * again. searchResults is the shared state: both click handlers find the clicked item in it by Id.
 * A single click marks the item read and fills the detail pane. A double click either closes the
 * dialog with OK and the chosen request ids, or opens a view-only dialog for temporary assignment
 * and schedule items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Domain.ListModels;
using Zentalia.Base.Helpers;
using Zentalia.Domain.Models;
using MelneDor.Domain.Enums;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.WPFComponent;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;

namespace MelneDor.Interfaces
{
    public class CCNotificationDialog : ExDialog, IPage
    {
        private ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private ExTextbox txtSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private ReportDatePicker rdtpPicker;
        private System.Windows.Forms.Label _lblUnderDevelopment;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private ExPaging pagination;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private WPFNotificationPanel notificationPanel;
        private System.Windows.Forms.Panel notificationUserPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel notificationTopPanelLeft;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.TextBox txtDateTime;
        private System.Windows.Forms.TextBox txtFromStation;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtBranch;
        private System.Windows.Forms.Panel notificationTopPanelRigh;
        private System.Windows.Forms.Panel notificationDetailMainPanel;
        private System.Windows.Forms.Panel notificationDetailMidPanel;
        private System.Windows.Forms.Panel panelToStation;
        private System.Windows.Forms.Label lblToStation;
        private System.Windows.Forms.TextBox txtToStation;
        private System.Windows.Forms.Panel panelToUser;
        private System.Windows.Forms.TextBox txtToUser;
        private System.Windows.Forms.Label lblToUser;
        private System.Windows.Forms.TextBox txtBody;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Panel notificationDetailHeaderPanel;
        private System.Windows.Forms.TextBox txtRequest;
        /// <summary>
        /// Reset to false on Load and set to true only by the jump button just before it closes
        /// with OK. A double click also closes with OK, so this flag is what tells those two
        /// outcomes apart.
        /// </summary>
        public bool JumpToRequest { get; set; } = false;
        private ExButtonLoading btnJumpToRequest_;
        /// <summary>
        /// Rows of the page last returned by Search. Both click handlers look up the clicked item
        /// here by Id, so it must match the items the panel is showing.
        /// </summary>
        private List<MobileNotificationListModel> searchResults = new List<MobileNotificationListModel>();
        /// <summary>
        /// One dispatcher is shared by all items, so single clicks on different items all go
        /// through the same Debounce call with a 300 ms interval.
        /// </summary>
        private DebounceDispatcher debounceDispatcher = new DebounceDispatcher();
        private System.Windows.Forms.Panel notificationRequestStatus;
        private System.Windows.Forms.Label lblWhenNotified;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtStation;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCurrently;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtStatus_1;
        private System.Windows.Forms.Label lblStatus_1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtStation_1;
        private System.Windows.Forms.Label lblStation_1;
        private System.Windows.Forms.Label _lblSperate_1;
        private System.Windows.Forms.Label _lblSeperator_2;
        private System.Windows.Forms.Label _lblSeperator_6;
        private System.Windows.Forms.Label _lblSeperator_5;
        private System.Windows.Forms.Label _lblSeperator_4;
        private System.Windows.Forms.Label _lblSeperator_3;
        private System.Windows.Forms.ToolTip btnJumpToolTip;
        private System.Windows.Forms.ComboBox cboType;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Flag is Add here, so the condition passed to SetEnabled evaluates to true.
        /// </summary>
        public CCNotificationDialog()
        {
            this.InitializeComponent();

            this.Flag = GeneralProcess.Add;
            this.SetEnabled(this.Flag != GeneralProcess.Update && this.Flag != GeneralProcess.View);

            this.Text = Resources.Notification;
            // Runs after InitializeComponent, which sets MaximizeBox to false, so this value is
            // the one that takes effect.
            this.MaximizeBox = true;
        }

        /// <summary>
        /// Flag and the three Selected properties below hold what the selection resolved to when
        /// the dialog closes with OK. SelectedCommentId is written only for comment notifications
        /// and is otherwise left at its previous value, which is 0 at first.
        /// </summary>
        public GeneralProcess Flag { get; set; }
        public Request SelectedRequest { get; set; }
        public long SelectedRequestTransitionLogId { get; set; }
        public long SelectedCommentId { get; set; }

        // binding when init
        public void Bind()
        {
            this._lblUnderDevelopment.Visible = false;

            // No item is clicked yet at this point, so the detail pane starts hidden.
            this.visibleBySelectedChild();

            this.txtStatus_1.ReadOnly = this.txtRequest.ReadOnly = this.txtStation_1.ReadOnly = this.txtStatus.ReadOnly = this.txtStation.ReadOnly = this.txtType.ReadOnly = this.txtDateTime.ReadOnly = this.txtFromStation.ReadOnly = this.txtUserName.ReadOnly = this.txtBranch.ReadOnly = this.txtToStation.ReadOnly = this.txtToUser.ReadOnly = this.txtBody.ReadOnly = this.txtTitle.ReadOnly = true;

            // Only enum values listed in Constants.SupportNotificationTypes are offered. Search
            // treats a null or zero SelectedValue as no type filter.
            var types = Enum.GetValues(typeof(MobileNotificationType)).OfType<MobileNotificationType>().Where(x => Constants.SupportNotificationTypes.Contains(x));
            cboType.SetDataSource<MobileNotificationType>(Resources.Type, types.OfType<Enum>().ToArray());
        }

        // event notification
        private void dgv_Sorted(object sender, EventArgs e)
        {
            this.updateColorIsRead();
        }

        // event control init
        public void InitEvent()
        {
            // All three filter controls share one handler. They are wired only after the first
            // Search in Load, so filling the combo in Bind does not start an extra search.
            this.txtSearch.QuickSearch += this.txtSearch_QuickSearch;
            this.rdtpPicker.ValueChanged += this.txtSearch_QuickSearch;
            this.cboType.SelectedValueChanged += this.txtSearch_QuickSearch;
        }

        // action search
        private async void txtSearch_QuickSearch(object sender, System.EventArgs e)
        {
            // Pagination is refreshed before Search reads IsPaging, PageSize and CurrentPage from
            // it.
            this.pagination.Repaging();
            await this.Search();
        }

        // function button control
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        // other function and procedures
        private void btnChangeLog_Click(object sender, System.EventArgs e)
        {
            this.ViewChangeLog();
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// The steps must run in this order. Controls are set up first, the first page is loaded
        /// next, and only then are filter events wired, so setup changes do not trigger searches.
        /// </summary>
        private async void StaffAppIntegrationSettingDialog_Load(object sender, System.EventArgs e)
        {
            this.JumpToRequest = false;
            this.Bind();
            await this.Search();
            this.InitEvent();
        }

        private void updateColorIsRead()
        {
        }

        public void AddNew()
        {
        }

        public void Remove()
        {
        }

        public void View()
        {
        }

        public void Edit()
        {
        }

        /// <summary>
        /// Builds the query from the current user, the ids of the user's authorized branches, the
        /// picker's date range, the type filter and the paging state, then turns each returned row
        /// into a WPF list item.
        /// </summary>
        public async Task Search()
        {
            // The type rule works like this: when the combo has no value or its value unboxes to
            // 0, every supported type is sent. Otherwise the list holds only the chosen type, so
            // picking one type gives a one-element list.
            var search = new MobileNotificationSearch()
            {
                Search = this.txtSearch.Text,
                UserId = CCShareValue.Instance.User.Id,
                BranchIds = CCShareValue.Instance.AuthorizedBranches.Select(x => x.Id).ToList(),
                FromDate = this.rdtpPicker.FromDate,
                ToDate = this.rdtpPicker.ToDate,
                MobileNotificationTypes = (int)(this.cboType.SelectedValue ?? 0) == 0 ? Constants.SupportNotificationTypes : new List<MobileNotificationType> { (MobileNotificationType)this.cboType.SelectedValue },
                Paging = new MelneDor.Domain.SearchModels.Paging()
                {
                    IsPaging = this.pagination.IsPaging,
                    PageSize = this.pagination.PageSize,
                    CurrentPage = this.pagination.CurrentPage,
                }
            };
            // The result replaces searchResults and is also handed to the pager as its list model.
            this.searchResults = await this.RunAsync(() => TBaseAPILogic<MobileNotification, long, MobileNotificationAPILogic>.Instance.LongList<MobileNotificationListModel>(search));
            this.pagination.ListModel = this.searchResults;

            // When the pager's list model is null or not a List of MobileNotificationListModel,
            // this block is skipped and the panel is not refilled.
            if (this.pagination.ListModel != null && (this.pagination.ListModel) is List<MobileNotificationListModel>)
            {
                var listModel = (this.pagination.ListModel) as List<MobileNotificationListModel>;

                var notifications = new List<WPFNotificationItem>();
                // When searchResults is null or empty, it takes the list read back from the pager,
                // so later Id lookups use the same list the items were built from.
                if (!(this.searchResults?.Any() == true))
                {
                    this.searchResults = listModel;
                }

                foreach (var model in listModel)
                {
                    // Id is the key the click handlers match in searchResults.
                    // MobileNotificatinoDetailId is the id that MarkReadNotificationAsync submits.
                    var item = new WPFNotificationItem()
                    {
                        Notification = new NotificationModel()
                        {
                            Id = model.Id,
                            MobileNotificationDetailId = model.MobileNotificatinoDetailId,
                            Title = model.Title,
                            Body = model.Body,
                            NotificationDate = model.NotificationDate,
                            User = model.User,
                            IsRead = model.IsRead,
                            NotificationType = model.MobileNotificationType,
                            Branch = model.Branch,
                        },
                        ParentPanel = this.notificationPanel,
                    };

                    item.MouseLeftButtonDown += this.item_MouseLeftButtonDown;
                    item.MouseDoubleClick += this.item_MouseDoubleClick;

                    notifications.Add(item);
                }

                this.notificationPanel.AddNotificationItems(notifications, true);
            }

            // Re-checked because refilling the panel can change whether any item is still marked
            // as clicked.
            this.visibleBySelectedChild();
        }

        /// <summary>
        /// Both server calls run inside one RunAsync. If the row is unread, read and seen are
        /// submitted for its detail id and the local row is flagged read. The meta info is then
        /// always fetched by the row's Id. For an already-read row, only GetNotificationMetaInfo is
        /// called.
        /// </summary>
        private async Task<NotificationMetaInfo> MarkReadNotificationAsync(MobileNotificationListModel notification)
        {
            var metaInfo = await this.RunAsync(() =>
            {
                if (!notification.IsRead)
                {
                    TBaseAPILogic<MobileNotification, long, MobileNotificationAPILogic>.Instance.SubmitReadAndSeenNotifications(new SubmitReadAndSeenNotification()
                    {
                        Ids = new List<long>(new long[] { notification.MobileNotificatinoDetailId, }),
                        SubmitRead = true,
                        SubmitSeen = true,
                        PublishCCNotification = true,
                    });
                    // Set only once the submit call has returned. Later clicks then skip the
                    // submit, and item.SetIsRead shows the new state.
                    notification.IsRead = true;
                }

                var result = TBaseAPILogic<MobileNotification, long, MobileNotificationAPILogic>.Instance.GetNotificationMetaInfo(notification.Id);
                return result;
            });

            return metaInfo;
        }

        /// <summary>
        /// Ignored while another operation is Executing or when the sender is not a notification
        /// item. The row is marked read before any branch runs, so even a double click that opens
        /// nothing still counts as read.
        /// </summary>
        private async void item_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (this.Executing || !(sender is WPFNotificationItem item))
            {
                return;
            }

            if (this.Executing)
            {
                item.Clicked = false;
                return;
            }

            var notification = this.searchResults.FirstOrDefault(x => x.Id == item.Notification.Id);
            if (notification != null)
            {
                var metaInfo = await this.MarkReadNotificationAsync(notification);
                // MetaData is parsed here. Only the temporary-assignment and schedule branches use
                // its RefId.
                var json = JsonHelper.DeserializeObject<MobileNotificationMetaData>(notification.MetaData);

                // For request-related types, the first Request in the meta info is chosen, and
                // then the transition log whose RequestId matches it. For example, request Id 42
                // picks the log with RequestId 42, and no match gives 0. Comments instead use the
                // comment's own transition log id.
                if (notification.MobileNotificationType == MobileNotificationType.RequestTransition ||
                    notification.MobileNotificationType == MobileNotificationType.StatusTransitionNotification ||
                    notification.MobileNotificationType == MobileNotificationType.Comment)
                {
                    this.SelectedRequest = metaInfo?.Requests?.FirstOrDefault();
                    this.SelectedRequestTransitionLogId = metaInfo?.RequestTransitionLogs?.FirstOrDefault(x => x.RequestId == (this.SelectedRequest?.Id ?? 0))?.Id ?? 0;

                    if (notification.MobileNotificationType == MobileNotificationType.Comment)
                    {
                        this.SelectedRequestTransitionLogId = metaInfo?.RequestComment?.RequestTransitionLogId ?? 0;
                        this.SelectedCommentId = metaInfo?.RequestComment?.Id ?? 0;
                    }

                    // Setting DialogResult on a modal form closes it. JumpToRequest stays false
                    // here.
                    this.DialogResult = DialogResult.OK;
                }
                else if (notification.MobileNotificationType == MobileNotificationType.TemporaryAssign)
                {
                    if (json != null)
                    {
                        // RefId goes through its string form and ToInt to become the int key for
                        // Find.
                        int id = json.RefId.ToString().ToInt();
                        var log = await this.RunAsync(() => TBaseAPILogic<TemporaryUserStationAssignLog, int, TemporaryUserStationAPI>.Instance.Find(id, true));
                        if (log != null)
                        {
                            // The dialog opens in View mode and is limited to the current user's
                            // id.
                            var dialog = new AssignUserStationsDialog(log, GeneralProcess.View);
                            dialog.ShowOnlyForUserId = CCShareValue.Instance.User.Id;
                            dialog.ShowDialog();
                        }
                    }
                }
                else if (notification.MobileNotificationType == MobileNotificationType.TemporaryStatusSchedule)
                {
                    // Without parsed metadata there is no RefId to look up, so only an information
                    // message is shown.
                    if (json == null)
                    {
                        MsgBox.ShowInformation(string.Format(Properties.Resources.YouCannotView_, Resources.UserStationStatusSchedule));
                        return;
                    }

                    {
                        int id = json.RefId.ToString().ToInt();
                        var log = await this.RunAsync(() => TBaseAPILogic<UserStationStatusSchedule, int, UserStationStatusScheduleAPI>.Instance.Find(id, true));
                        if (log != null)
                        {
                            // A schedule that belongs to a different user is not opened, and the
                            // same message is shown instead.
                            if (log.UserId != CCShareValue.Instance.User.Id)
                            {
                                MsgBox.ShowInformation(string.Format(Properties.Resources.YouCannotView_, Resources.UserStationStatusSchedule));
                                return;
                            }
                            var dialog = new UserStationStatusScheduleDialog(log, GeneralProcess.View, true);
                            dialog.ShowDialog();
                        }
                    }
                }
            }
        }

        private void item_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // All of the work below runs inside the Debounce callback rather than directly in the
            // mouse event.
            this.debounceDispatcher.Debounce(300, async p =>
            {
                // The callback runs later than the click, so the dialog may already be closed and
                // disposed by then.
                if (this.IsDisposed)
                {
                    return;
                }

                if (!(sender is WPFNotificationItem item))
                {
                    return;
                }

                // While another operation runs, the item's clicked mark is cleared and nothing is
                // loaded.
                if (this.Executing)
                {
                    item.Clicked = false;
                    return;
                }

                var notification = this.searchResults.FirstOrDefault(x => x.Id == item.Notification.Id);
                if (notification != null)
                {
                    var data = JsonHelper.DeserializeObject<MobileNotificationMetaData>(notification.MetaData);
                    var metaInfo = await this.MarkReadNotificationAsync(notification);
                    // Called after the await so the pane appears once the item counts as clicked.
                    // visibleByNotification then shows or hides the request sections for this
                    // type.
                    this.visibleBySelectedChild();
                    this.visibleByNotification(notification);
                    item.SetIsRead(notification.IsRead);

                    // Cleared first so request text from an earlier selection does not remain for
                    // types that never set it.
                    this.txtRequest.Text = string.Empty;

                    this.txtUserName.Text = notification.User;
                    this.txtDateTime.Text = notification.NotificationDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.LongDateTime]);
                    this.txtFromStation.Text = string.IsNullOrEmpty(notification.Station) ? "-" : notification.Station;
                    this.txtType.Text = ResourceHelper.Translate(notification.MobileNotificationType);
                    this.txtBranch.Text = notification.Branch;

                    if (data != null)
                    {
                        // Null id lists become empty lists, so the Contains call below cannot fail
                        // on them.
                        data.ToStationIds = data?.ToStationIds ?? new List<int>();
                        data.ToUserIds = data?.ToUserIds ?? new List<int>();

                        {
                            // Only meta-info stations whose Id is in ToStationIds are listed,
                            // joined with "; ". Two matches give "A; B", and no match shows "-".
                            var stations = metaInfo?.Stations?.Where(x => data.ToStationIds.Contains(x.Id))?.Select(x => x.ToString())?.ToList() ?? new List<string>();
                            this.txtToStation.Text = stations.Any() ? string.Join("; ", stations) : "-";
                        }
                        {
                            // Lists every user profile returned in the meta info; ToUserIds is not
                            // used to filter them.
                            var users = metaInfo?.UserProfiles?.Select(x => x.DisplayName)?.ToList() ?? new List<string>();
                            this.txtToUser.Text = users.Any() ? string.Join("; ", users) : "-";
                        }
                    }
                    else
                    {
                        // Without parsed metadata, the row's own ToStation text is shown and the
                        // to-user field becomes "-".
                        this.txtToStation.Text = notification.ToStation;
                        this.txtToUser.Text = "-";
                    }

                    if (notification.MobileNotificationType == MobileNotificationType.RequestTransition ||
                        notification.MobileNotificationType == MobileNotificationType.StatusTransitionNotification ||
                        notification.MobileNotificationType == MobileNotificationType.Comment)
                    {
                        if (metaInfo != null)
                        {
                            var request = metaInfo.Requests?.FirstOrDefault();
                            RequestTransitionLog transitionLog = null;
                            if (notification.MobileNotificationType == MobileNotificationType.Comment)
                            {
                                // For a comment, the log is the one the comment points to. For
                                // other request types, it is the log tied to the chosen request.
                                transitionLog = metaInfo?.RequestTransitionLogs?.FirstOrDefault(x => x.Id == (metaInfo?.RequestComment?.RequestTransitionLogId ?? 0));
                            }
                            else
                            {
                                transitionLog = metaInfo?.RequestTransitionLogs?.FirstOrDefault(x => x.RequestId == (request?.Id ?? 0));
                            }
                            // The jump button appears only when a request is found. Its click
                            // handler also acts only when SelectedRequest is set.
                            this.btnJumpToRequest_.Visible = false;
                            if (request != null)
                            {
                                // The _1 boxes sit under lblCurrently and show the request's
                                // present station and status. txtStation and txtStatus sit under
                                // lblWhenNotified and come from the transition log.
                                this.txtStation_1.Text = metaInfo?.Stations?.FirstOrDefault(x => request.StationId == x.Id)?.ToString() ?? "-";
                                this.txtStatus_1.Text = metaInfo?.ServiceStatuses?.FirstOrDefault(x => request.ServiceStatusId == x.Id)?.DisplayStatus ?? "-";
                                this.txtRequest.Text = request.GetRequestText();
                                this.btnJumpToRequest_.Visible = true;
                                this.SelectedRequest = request;
                            }
                            else
                            {
                                this.txtRequest.Text = string.Format(Resources.NotFound_, Resources.Request);
                            }

                            if (transitionLog != null)
                            {
                                this.txtStation.Text = metaInfo?.Stations?.FirstOrDefault(x => transitionLog.ToStationId == x.Id)?.ToString() ?? "-";
                                this.txtStatus.Text = metaInfo?.ServiceStatuses?.FirstOrDefault(x => transitionLog.ToServiceStatusId == x.Id)?.DisplayStatus ?? "-";
                            }
                            else
                            {
                                // With no matching log, the "when notified" values copy whatever
                                // the request's current-value boxes hold.
                                this.txtStation.Text = this.txtStation_1.Text;
                                this.txtStatus.Text = this.txtStatus_1.Text;
                            }
                        }
                    }

                    this.txtBody.Text = notification.Body;

                    // A multiline WinForms TextBox breaks lines only on CR LF. Bodies with bare LF
                    // are converted, and text that already holds CR LF is left as it is.
                    if (this.txtBody.Text.Contains("\n") && !this.txtBody.Text.Contains("\r\n"))
                    {
                        this.txtBody.Text = this.txtBody.Text.Replace("\n", Environment.NewLine);
                    }

                    this.txtTitle.Text = notification.Title;

                    // The picture loads in the background. Synchronous exceptions are swallowed
                    // here, and the designer sets a placeholder as ErrorImage for failed loads.
                    if (!string.IsNullOrEmpty(notification.UserProfileUrl))
                    {
                        try
                        {
                            this.pictureBox1.LoadAsync(notification.UserProfileUrl);
                        }
                        catch
                        {
                            // eat
                        }
                    }
                }
            });
        }

        /// <summary>
        /// The detail pane is visible only while the WPF panel reports a clicked child.
        /// </summary>
        private void visibleBySelectedChild()
        {
            var anyClickedChild = this.notificationPanel.AnyClickedChild();

            var notificationDetailMainPanel = anyClickedChild;

            if (notificationDetailMainPanel)
            {
                this.notificationDetailMainPanel.Visible = true;
            }
            else
            {
                this.notificationDetailMainPanel.Visible = false;
            }
        }

        /// <summary>
        /// Request-related types show the request header, the status block, the to-station row and
        /// the from-station box. Temporary types hide all four, and any other type leaves them as
        /// they were.
        /// </summary>
        private void visibleByNotification(MobileNotificationListModel notification)
        {
            if (notification.MobileNotificationType == MobileNotificationType.RequestTransition ||
                notification.MobileNotificationType == MobileNotificationType.StatusTransitionNotification ||
                notification.MobileNotificationType == MobileNotificationType.Comment)
            {
                this.notificationDetailHeaderPanel.Visible = this.notificationRequestStatus.Visible = this.panelToStation.Visible = this.txtFromStation.Visible = true;
            }
            else if (notification.MobileNotificationType == MobileNotificationType.TemporaryAssign ||
                notification.MobileNotificationType == MobileNotificationType.TemporaryStatusSchedule)
            {
                this.notificationDetailHeaderPanel.Visible = this.notificationRequestStatus.Visible = this.panelToStation.Visible = this.txtFromStation.Visible = false;
            }
        }

        /// <summary>
        /// Does nothing until a single click has resolved a request. Otherwise it flags the jump
        /// and closes with OK.
        /// </summary>
        private void btnJumpToRequest__Click(object sender, EventArgs e)
        {
            if (this.SelectedRequest != null)
            {
                this.JumpToRequest = true;
                this.DialogResult = DialogResult.OK;
            }
        }

        // Ctrl+Q to close
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Q))
            {
                if (!this.Executing)
                {
                    this.Close();
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer component container, which owns the tooltip, before the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog. The filter bar is docked at the top and the pager (page size 25)
        /// and close button at the bottom. Between them, a split container holds the WPF list on
        /// the left (minimum 380) and the detail pane on the right (minimum 450). Docked controls
        /// are added in a deliberate order, so changing that order moves them. The close, jump and
        /// Load handlers are wired here, while the filter handlers are wired later by InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this._lblUnderDevelopment = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pagination = new ExPaging();
            this.graPanel1 = new GRAPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new ExTextbox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.rdtpPicker = new ReportDatePicker();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.notificationPanel = new WPFNotificationPanel();
            this.notificationDetailMainPanel = new System.Windows.Forms.Panel();
            this.notificationDetailMidPanel = new System.Windows.Forms.Panel();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.panelToUser = new System.Windows.Forms.Panel();
            this.txtToUser = new System.Windows.Forms.TextBox();
            this._lblSeperator_2 = new System.Windows.Forms.Label();
            this.lblToUser = new System.Windows.Forms.Label();
            this.panelToStation = new System.Windows.Forms.Panel();
            this.txtToStation = new System.Windows.Forms.TextBox();
            this._lblSperate_1 = new System.Windows.Forms.Label();
            this.lblToStation = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.notificationRequestStatus = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtStatus_1 = new System.Windows.Forms.TextBox();
            this._lblSeperator_6 = new System.Windows.Forms.Label();
            this.lblStatus_1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtStation_1 = new System.Windows.Forms.TextBox();
            this._lblSeperator_5 = new System.Windows.Forms.Label();
            this.lblStation_1 = new System.Windows.Forms.Label();
            this.lblCurrently = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this._lblSeperator_4 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtStation = new System.Windows.Forms.TextBox();
            this._lblSeperator_3 = new System.Windows.Forms.Label();
            this.lblStation = new System.Windows.Forms.Label();
            this.lblWhenNotified = new System.Windows.Forms.Label();
            this.notificationUserPanel = new System.Windows.Forms.Panel();
            this.notificationTopPanelLeft = new System.Windows.Forms.Panel();
            this.txtType = new System.Windows.Forms.TextBox();
            this.txtDateTime = new System.Windows.Forms.TextBox();
            this.txtFromStation = new System.Windows.Forms.TextBox();
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.notificationTopPanelRigh = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.notificationDetailHeaderPanel = new System.Windows.Forms.Panel();
            this.btnJumpToRequest_ = new ExButtonLoading();
            this.txtRequest = new System.Windows.Forms.TextBox();
            this.btnJumpToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.notificationDetailMainPanel.SuspendLayout();
            this.notificationDetailMidPanel.SuspendLayout();
            this.panelToUser.SuspendLayout();
            this.panelToStation.SuspendLayout();
            this.notificationRequestStatus.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.notificationUserPanel.SuspendLayout();
            this.notificationTopPanelLeft.SuspendLayout();
            this.notificationTopPanelRigh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.notificationDetailHeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.mainSplitContainer);
            this.container.Controls.Add(this.graPanel1);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(894, 604);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.SystemColors.Control;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 567);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(892, 36);
            this.exPanel.TabIndex = 8;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this._lblUnderDevelopment);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(436, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(454, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(377, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // _lblUnderDevelopment
            // 
            this._lblUnderDevelopment.AutoSize = true;
            this._lblUnderDevelopment.Font = new System.Drawing.Font("Khmer OS System", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblUnderDevelopment.Location = new System.Drawing.Point(197, 2);
            this._lblUnderDevelopment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this._lblUnderDevelopment.Name = "_lblUnderDevelopment";
            this._lblUnderDevelopment.Size = new System.Drawing.Size(175, 29);
            this._lblUnderDevelopment.TabIndex = 2;
            this._lblUnderDevelopment.Text = "Under Development";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel2.Controls.Add(this.pagination);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(434, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagination.LastPageOption = false;
            this.pagination.ListModel = null;
            this.pagination.Location = new System.Drawing.Point(0, 0);
            this.pagination.Margin = new System.Windows.Forms.Padding(0);
            this.pagination.MinimumSize = new System.Drawing.Size(380, 33);
            this.pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.pagination.Paging = paging1;
            this.pagination.ShowAllOption = false;
            this.pagination.Size = new System.Drawing.Size(380, 33);
            this.pagination.TabIndex = 1;
            this.pagination.TotalPage = null;
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel4);
            this.graPanel1.Controls.Add(this.flowLayoutPanel5);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = ((Corners)((((Corners.TopLeft | Corners.TopRight) | Corners.BottomLeft) | Corners.BottomRight)));
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(1, 1);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(892, 35);
            this.graPanel1.TabIndex = 9;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel4.Controls.Add(this.txtSearch);
            this.flowLayoutPanel4.Controls.Add(this.cboType);
            this.flowLayoutPanel4.Controls.Add(this.rdtpPicker);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(868, 35);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(4, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            this.txtSearch.Size = new System.Drawing.Size(160, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(167, 4);
            this.cboType.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(200, 27);
            this.cboType.TabIndex = 0;
            // 
            // rdtpPicker
            // 
            this.rdtpPicker.AutoSave = true;
            this.rdtpPicker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdtpPicker.DateFilterTypes = ReportDatePicker.DateFilterType.None;
            this.rdtpPicker.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.rdtpPicker.FromDate = new System.DateTime(2021, 5, 2, 0, 0, 0, 0);
            this.rdtpPicker.LastCustomDays = 30;
            this.rdtpPicker.Location = new System.Drawing.Point(370, 4);
            this.rdtpPicker.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.rdtpPicker.Name = "rdtpPicker";
            this.rdtpPicker.Size = new System.Drawing.Size(200, 27);
            this.rdtpPicker.TabIndex = 1;
            this.rdtpPicker.ToDate = new System.DateTime(2021, 5, 8, 23, 59, 59, 0);
            this.rdtpPicker.Value = ReportDatePicker.DateRanges.ThisWeek;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(868, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(24, 35);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(1, 36);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.mainSplitContainer.Panel1.Controls.Add(this.elementHost1);
            this.mainSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(1);
            this.mainSplitContainer.Panel1MinSize = 380;
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.BackColor = System.Drawing.Color.White;
            this.mainSplitContainer.Panel2.Controls.Add(this.notificationDetailMainPanel);
            this.mainSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(1);
            this.mainSplitContainer.Panel2MinSize = 450;
            this.mainSplitContainer.Size = new System.Drawing.Size(892, 531);
            this.mainSplitContainer.SplitterDistance = 380;
            this.mainSplitContainer.SplitterWidth = 3;
            this.mainSplitContainer.TabIndex = 10;
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.SystemColors.Control;
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(1, 1);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(378, 529);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.notificationPanel;
            // 
            // notificationDetailMainPanel
            // 
            this.notificationDetailMainPanel.Controls.Add(this.notificationDetailMidPanel);
            this.notificationDetailMainPanel.Controls.Add(this.notificationRequestStatus);
            this.notificationDetailMainPanel.Controls.Add(this.notificationUserPanel);
            this.notificationDetailMainPanel.Controls.Add(this.notificationDetailHeaderPanel);
            this.notificationDetailMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notificationDetailMainPanel.Location = new System.Drawing.Point(1, 1);
            this.notificationDetailMainPanel.Name = "notificationDetailMainPanel";
            this.notificationDetailMainPanel.Padding = new System.Windows.Forms.Padding(1);
            this.notificationDetailMainPanel.Size = new System.Drawing.Size(507, 529);
            this.notificationDetailMainPanel.TabIndex = 1;
            // 
            // notificationDetailMidPanel
            // 
            this.notificationDetailMidPanel.BackColor = System.Drawing.Color.White;
            this.notificationDetailMidPanel.Controls.Add(this.txtBody);
            this.notificationDetailMidPanel.Controls.Add(this.panelToUser);
            this.notificationDetailMidPanel.Controls.Add(this.panelToStation);
            this.notificationDetailMidPanel.Controls.Add(this.txtTitle);
            this.notificationDetailMidPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notificationDetailMidPanel.Location = new System.Drawing.Point(1, 26);
            this.notificationDetailMidPanel.Name = "notificationDetailMidPanel";
            this.notificationDetailMidPanel.Size = new System.Drawing.Size(505, 272);
            this.notificationDetailMidPanel.TabIndex = 1;
            // 
            // txtBody
            // 
            this.txtBody.BackColor = System.Drawing.Color.White;
            this.txtBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBody.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBody.ForeColor = System.Drawing.Color.Black;
            this.txtBody.Location = new System.Drawing.Point(0, 63);
            this.txtBody.Margin = new System.Windows.Forms.Padding(0);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ReadOnly = true;
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(505, 209);
            this.txtBody.TabIndex = 8;
            this.txtBody.Text = "ចំណងជើងសារ";
            // 
            // panelToUser
            // 
            this.panelToUser.Controls.Add(this.txtToUser);
            this.panelToUser.Controls.Add(this._lblSeperator_2);
            this.panelToUser.Controls.Add(this.lblToUser);
            this.panelToUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToUser.Location = new System.Drawing.Point(0, 40);
            this.panelToUser.Name = "panelToUser";
            this.panelToUser.Size = new System.Drawing.Size(505, 23);
            this.panelToUser.TabIndex = 2;
            // 
            // txtToUser
            // 
            this.txtToUser.BackColor = System.Drawing.Color.White;
            this.txtToUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtToUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtToUser.Location = new System.Drawing.Point(100, 0);
            this.txtToUser.Margin = new System.Windows.Forms.Padding(0);
            this.txtToUser.Name = "txtToUser";
            this.txtToUser.ReadOnly = true;
            this.txtToUser.Size = new System.Drawing.Size(405, 20);
            this.txtToUser.TabIndex = 1;
            this.txtToUser.Text = "-";
            // 
            // _lblSeperator_2
            // 
            this._lblSeperator_2.AutoSize = true;
            this._lblSeperator_2.BackColor = System.Drawing.Color.Transparent;
            this._lblSeperator_2.Dock = System.Windows.Forms.DockStyle.Left;
            this._lblSeperator_2.ForeColor = System.Drawing.Color.DimGray;
            this._lblSeperator_2.Location = new System.Drawing.Point(85, 0);
            this._lblSeperator_2.Margin = new System.Windows.Forms.Padding(0);
            this._lblSeperator_2.Name = "_lblSeperator_2";
            this._lblSeperator_2.Size = new System.Drawing.Size(15, 19);
            this._lblSeperator_2.TabIndex = 3;
            this._lblSeperator_2.Text = "៖";
            this._lblSeperator_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToUser
            // 
            this.lblToUser.AutoSize = true;
            this.lblToUser.BackColor = System.Drawing.Color.Transparent;
            this.lblToUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblToUser.ForeColor = System.Drawing.Color.DimGray;
            this.lblToUser.Location = new System.Drawing.Point(0, 0);
            this.lblToUser.Margin = new System.Windows.Forms.Padding(0);
            this.lblToUser.Name = "lblToUser";
            this.lblToUser.Size = new System.Drawing.Size(85, 19);
            this.lblToUser.TabIndex = 0;
            this.lblToUser.Text = "ទៅអ្នកប្រើប្រាស់";
            this.lblToUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelToStation
            // 
            this.panelToStation.Controls.Add(this.txtToStation);
            this.panelToStation.Controls.Add(this._lblSperate_1);
            this.panelToStation.Controls.Add(this.lblToStation);
            this.panelToStation.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToStation.Location = new System.Drawing.Point(0, 20);
            this.panelToStation.Name = "panelToStation";
            this.panelToStation.Size = new System.Drawing.Size(505, 20);
            this.panelToStation.TabIndex = 0;
            // 
            // txtToStation
            // 
            this.txtToStation.BackColor = System.Drawing.Color.White;
            this.txtToStation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtToStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtToStation.Location = new System.Drawing.Point(100, 0);
            this.txtToStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtToStation.Name = "txtToStation";
            this.txtToStation.ReadOnly = true;
            this.txtToStation.Size = new System.Drawing.Size(405, 20);
            this.txtToStation.TabIndex = 1;
            this.txtToStation.Text = "-";
            // 
            // _lblSperate_1
            // 
            this._lblSperate_1.AutoSize = true;
            this._lblSperate_1.BackColor = System.Drawing.Color.Transparent;
            this._lblSperate_1.Dock = System.Windows.Forms.DockStyle.Left;
            this._lblSperate_1.ForeColor = System.Drawing.Color.DimGray;
            this._lblSperate_1.Location = new System.Drawing.Point(85, 0);
            this._lblSperate_1.Margin = new System.Windows.Forms.Padding(0);
            this._lblSperate_1.Name = "_lblSperate_1";
            this._lblSperate_1.Size = new System.Drawing.Size(15, 19);
            this._lblSperate_1.TabIndex = 2;
            this._lblSperate_1.Text = "៖";
            this._lblSperate_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToStation
            // 
            this.lblToStation.AutoSize = true;
            this.lblToStation.BackColor = System.Drawing.Color.Transparent;
            this.lblToStation.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblToStation.ForeColor = System.Drawing.Color.DimGray;
            this.lblToStation.Location = new System.Drawing.Point(0, 0);
            this.lblToStation.Margin = new System.Windows.Forms.Padding(0);
            this.lblToStation.Name = "lblToStation";
            this.lblToStation.Padding = new System.Windows.Forms.Padding(0, 0, 40, 0);
            this.lblToStation.Size = new System.Drawing.Size(85, 19);
            this.lblToStation.TabIndex = 0;
            this.lblToStation.Text = "ទៅផ្នែក";
            this.lblToStation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.White;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTitle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtTitle.Location = new System.Drawing.Point(0, 0);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(505, 20);
            this.txtTitle.TabIndex = 9;
            this.txtTitle.Text = "ចំណងជើងសារ";
            // 
            // notificationRequestStatus
            // 
            this.notificationRequestStatus.Controls.Add(this.panel4);
            this.notificationRequestStatus.Controls.Add(this.panel3);
            this.notificationRequestStatus.Controls.Add(this.lblCurrently);
            this.notificationRequestStatus.Controls.Add(this.panel2);
            this.notificationRequestStatus.Controls.Add(this.panel1);
            this.notificationRequestStatus.Controls.Add(this.lblWhenNotified);
            this.notificationRequestStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.notificationRequestStatus.Location = new System.Drawing.Point(1, 298);
            this.notificationRequestStatus.Margin = new System.Windows.Forms.Padding(0);
            this.notificationRequestStatus.Name = "notificationRequestStatus";
            this.notificationRequestStatus.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.notificationRequestStatus.Size = new System.Drawing.Size(505, 127);
            this.notificationRequestStatus.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtStatus_1);
            this.panel4.Controls.Add(this._lblSeperator_6);
            this.panel4.Controls.Add(this.lblStatus_1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 105);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(505, 20);
            this.panel4.TabIndex = 5;
            // 
            // txtStatus_1
            // 
            this.txtStatus_1.BackColor = System.Drawing.Color.White;
            this.txtStatus_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStatus_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatus_1.Location = new System.Drawing.Point(97, 0);
            this.txtStatus_1.Name = "txtStatus_1";
            this.txtStatus_1.ReadOnly = true;
            this.txtStatus_1.Size = new System.Drawing.Size(408, 20);
            this.txtStatus_1.TabIndex = 1;
            this.txtStatus_1.Text = "-";
            // 
            // _lblSeperator_6
            // 
            this._lblSeperator_6.AutoSize = true;
            this._lblSeperator_6.BackColor = System.Drawing.Color.Transparent;
            this._lblSeperator_6.Dock = System.Windows.Forms.DockStyle.Left;
            this._lblSeperator_6.ForeColor = System.Drawing.Color.DimGray;
            this._lblSeperator_6.Location = new System.Drawing.Point(82, 0);
            this._lblSeperator_6.Margin = new System.Windows.Forms.Padding(0);
            this._lblSeperator_6.Name = "_lblSeperator_6";
            this._lblSeperator_6.Size = new System.Drawing.Size(15, 19);
            this._lblSeperator_6.TabIndex = 4;
            this._lblSeperator_6.Text = "៖";
            this._lblSeperator_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus_1
            // 
            this.lblStatus_1.AutoSize = true;
            this.lblStatus_1.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus_1.ForeColor = System.Drawing.Color.DimGray;
            this.lblStatus_1.Location = new System.Drawing.Point(0, 0);
            this.lblStatus_1.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatus_1.Name = "lblStatus_1";
            this.lblStatus_1.Padding = new System.Windows.Forms.Padding(0, 0, 28, 0);
            this.lblStatus_1.Size = new System.Drawing.Size(82, 19);
            this.lblStatus_1.TabIndex = 0;
            this.lblStatus_1.Text = "ស្ថានភាព";
            this.lblStatus_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtStation_1);
            this.panel3.Controls.Add(this._lblSeperator_5);
            this.panel3.Controls.Add(this.lblStation_1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 85);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(505, 20);
            this.panel3.TabIndex = 4;
            // 
            // txtStation_1
            // 
            this.txtStation_1.BackColor = System.Drawing.Color.White;
            this.txtStation_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStation_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStation_1.Location = new System.Drawing.Point(96, 0);
            this.txtStation_1.Name = "txtStation_1";
            this.txtStation_1.ReadOnly = true;
            this.txtStation_1.Size = new System.Drawing.Size(409, 20);
            this.txtStation_1.TabIndex = 1;
            this.txtStation_1.Text = "-";
            // 
            // _lblSeperator_5
            // 
            this._lblSeperator_5.AutoSize = true;
            this._lblSeperator_5.BackColor = System.Drawing.Color.Transparent;
            this._lblSeperator_5.Dock = System.Windows.Forms.DockStyle.Left;
            this._lblSeperator_5.ForeColor = System.Drawing.Color.DimGray;
            this._lblSeperator_5.Location = new System.Drawing.Point(81, 0);
            this._lblSeperator_5.Margin = new System.Windows.Forms.Padding(0);
            this._lblSeperator_5.Name = "_lblSeperator_5";
            this._lblSeperator_5.Size = new System.Drawing.Size(15, 19);
            this._lblSeperator_5.TabIndex = 4;
            this._lblSeperator_5.Text = "៖";
            this._lblSeperator_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStation_1
            // 
            this.lblStation_1.AutoSize = true;
            this.lblStation_1.BackColor = System.Drawing.Color.Transparent;
            this.lblStation_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStation_1.ForeColor = System.Drawing.Color.DimGray;
            this.lblStation_1.Location = new System.Drawing.Point(0, 0);
            this.lblStation_1.Margin = new System.Windows.Forms.Padding(0);
            this.lblStation_1.Name = "lblStation_1";
            this.lblStation_1.Padding = new System.Windows.Forms.Padding(0, 0, 52, 0);
            this.lblStation_1.Size = new System.Drawing.Size(81, 19);
            this.lblStation_1.TabIndex = 0;
            this.lblStation_1.Text = "ផ្នែក";
            this.lblStation_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrently
            // 
            this.lblCurrently.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCurrently.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrently.ForeColor = System.Drawing.Color.Black;
            this.lblCurrently.Location = new System.Drawing.Point(0, 65);
            this.lblCurrently.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblCurrently.Name = "lblCurrently";
            this.lblCurrently.Size = new System.Drawing.Size(505, 20);
            this.lblCurrently.TabIndex = 3;
            this.lblCurrently.Text = "បច្ចុប្បន្ន";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtStatus);
            this.panel2.Controls.Add(this._lblSeperator_4);
            this.panel2.Controls.Add(this.lblStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(505, 20);
            this.panel2.TabIndex = 2;
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.Color.White;
            this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatus.Location = new System.Drawing.Point(97, 0);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(408, 20);
            this.txtStatus.TabIndex = 1;
            this.txtStatus.Text = "-";
            // 
            // _lblSeperator_4
            // 
            this._lblSeperator_4.AutoSize = true;
            this._lblSeperator_4.BackColor = System.Drawing.Color.Transparent;
            this._lblSeperator_4.Dock = System.Windows.Forms.DockStyle.Left;
            this._lblSeperator_4.ForeColor = System.Drawing.Color.DimGray;
            this._lblSeperator_4.Location = new System.Drawing.Point(82, 0);
            this._lblSeperator_4.Margin = new System.Windows.Forms.Padding(0);
            this._lblSeperator_4.Name = "_lblSeperator_4";
            this._lblSeperator_4.Size = new System.Drawing.Size(15, 19);
            this._lblSeperator_4.TabIndex = 4;
            this._lblSeperator_4.Text = "៖";
            this._lblSeperator_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.ForeColor = System.Drawing.Color.DimGray;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(0, 0, 28, 0);
            this.lblStatus.Size = new System.Drawing.Size(82, 19);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "ស្ថានភាព";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtStation);
            this.panel1.Controls.Add(this._lblSeperator_3);
            this.panel1.Controls.Add(this.lblStation);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(505, 20);
            this.panel1.TabIndex = 1;
            // 
            // txtStation
            // 
            this.txtStation.BackColor = System.Drawing.Color.White;
            this.txtStation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStation.Location = new System.Drawing.Point(96, 0);
            this.txtStation.Name = "txtStation";
            this.txtStation.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(409, 20);
            this.txtStation.TabIndex = 1;
            this.txtStation.Text = "-";
            // 
            // _lblSeperator_3
            // 
            this._lblSeperator_3.AutoSize = true;
            this._lblSeperator_3.BackColor = System.Drawing.Color.Transparent;
            this._lblSeperator_3.Dock = System.Windows.Forms.DockStyle.Left;
            this._lblSeperator_3.ForeColor = System.Drawing.Color.DimGray;
            this._lblSeperator_3.Location = new System.Drawing.Point(81, 0);
            this._lblSeperator_3.Margin = new System.Windows.Forms.Padding(0);
            this._lblSeperator_3.Name = "_lblSeperator_3";
            this._lblSeperator_3.Size = new System.Drawing.Size(15, 19);
            this._lblSeperator_3.TabIndex = 4;
            this._lblSeperator_3.Text = "៖";
            this._lblSeperator_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStation
            // 
            this.lblStation.AutoSize = true;
            this.lblStation.BackColor = System.Drawing.Color.Transparent;
            this.lblStation.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStation.ForeColor = System.Drawing.Color.DimGray;
            this.lblStation.Location = new System.Drawing.Point(0, 0);
            this.lblStation.Margin = new System.Windows.Forms.Padding(0);
            this.lblStation.Name = "lblStation";
            this.lblStation.Padding = new System.Windows.Forms.Padding(0, 0, 52, 0);
            this.lblStation.Size = new System.Drawing.Size(81, 19);
            this.lblStation.TabIndex = 0;
            this.lblStation.Text = "ផ្នែក";
            this.lblStation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWhenNotified
            // 
            this.lblWhenNotified.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWhenNotified.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhenNotified.ForeColor = System.Drawing.Color.Black;
            this.lblWhenNotified.Location = new System.Drawing.Point(0, 5);
            this.lblWhenNotified.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblWhenNotified.Name = "lblWhenNotified";
            this.lblWhenNotified.Size = new System.Drawing.Size(505, 20);
            this.lblWhenNotified.TabIndex = 0;
            this.lblWhenNotified.Text = "ពេលទទួលដំណឹង";
            // 
            // notificationUserPanel
            // 
            this.notificationUserPanel.Controls.Add(this.notificationTopPanelLeft);
            this.notificationUserPanel.Controls.Add(this.notificationTopPanelRigh);
            this.notificationUserPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.notificationUserPanel.Location = new System.Drawing.Point(1, 425);
            this.notificationUserPanel.Margin = new System.Windows.Forms.Padding(0);
            this.notificationUserPanel.Name = "notificationUserPanel";
            this.notificationUserPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.notificationUserPanel.Size = new System.Drawing.Size(505, 103);
            this.notificationUserPanel.TabIndex = 0;
            // 
            // notificationTopPanelLeft
            // 
            this.notificationTopPanelLeft.BackColor = System.Drawing.Color.White;
            this.notificationTopPanelLeft.Controls.Add(this.txtType);
            this.notificationTopPanelLeft.Controls.Add(this.txtDateTime);
            this.notificationTopPanelLeft.Controls.Add(this.txtFromStation);
            this.notificationTopPanelLeft.Controls.Add(this.txtBranch);
            this.notificationTopPanelLeft.Controls.Add(this.txtUserName);
            this.notificationTopPanelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notificationTopPanelLeft.Location = new System.Drawing.Point(93, 5);
            this.notificationTopPanelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.notificationTopPanelLeft.Name = "notificationTopPanelLeft";
            this.notificationTopPanelLeft.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.notificationTopPanelLeft.Size = new System.Drawing.Size(412, 98);
            this.notificationTopPanelLeft.TabIndex = 1;
            // 
            // txtType
            // 
            this.txtType.BackColor = System.Drawing.Color.White;
            this.txtType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtType.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtType.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtType.Location = new System.Drawing.Point(3, 80);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(409, 20);
            this.txtType.TabIndex = 8;
            this.txtType.Text = "-";
            // 
            // txtDateTime
            // 
            this.txtDateTime.BackColor = System.Drawing.Color.White;
            this.txtDateTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDateTime.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtDateTime.Location = new System.Drawing.Point(3, 60);
            this.txtDateTime.Name = "txtDateTime";
            this.txtDateTime.ReadOnly = true;
            this.txtDateTime.Size = new System.Drawing.Size(409, 20);
            this.txtDateTime.TabIndex = 7;
            this.txtDateTime.Text = "-";
            // 
            // txtFromStation
            // 
            this.txtFromStation.BackColor = System.Drawing.Color.White;
            this.txtFromStation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFromStation.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFromStation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFromStation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFromStation.Location = new System.Drawing.Point(3, 40);
            this.txtFromStation.Name = "txtFromStation";
            this.txtFromStation.ReadOnly = true;
            this.txtFromStation.Size = new System.Drawing.Size(409, 20);
            this.txtFromStation.TabIndex = 6;
            this.txtFromStation.Text = "-";
            // 
            // txtBranch
            // 
            this.txtBranch.BackColor = System.Drawing.Color.White;
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBranch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtBranch.Location = new System.Drawing.Point(3, 20);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.ReadOnly = true;
            this.txtBranch.Size = new System.Drawing.Size(409, 20);
            this.txtBranch.TabIndex = 9;
            this.txtBranch.Text = "-";
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.White;
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtUserName.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(3, 0);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(409, 20);
            this.txtUserName.TabIndex = 5;
            this.txtUserName.Text = "-";
            // 
            // notificationTopPanelRigh
            // 
            this.notificationTopPanelRigh.Controls.Add(this.pictureBox1);
            this.notificationTopPanelRigh.Dock = System.Windows.Forms.DockStyle.Left;
            this.notificationTopPanelRigh.Location = new System.Drawing.Point(0, 5);
            this.notificationTopPanelRigh.Margin = new System.Windows.Forms.Padding(0);
            this.notificationTopPanelRigh.Name = "notificationTopPanelRigh";
            this.notificationTopPanelRigh.Size = new System.Drawing.Size(93, 98);
            this.notificationTopPanelRigh.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.ErrorImage = Properties.Resources.photoPlaceHolder;
            this.pictureBox1.Image = Properties.Resources.photoPlaceHolder;
            this.pictureBox1.InitialImage = Properties.Resources.photoPlaceHolder;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(93, 98);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // notificationDetailHeaderPanel
            // 
            this.notificationDetailHeaderPanel.Controls.Add(this.btnJumpToRequest_);
            this.notificationDetailHeaderPanel.Controls.Add(this.txtRequest);
            this.notificationDetailHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.notificationDetailHeaderPanel.Location = new System.Drawing.Point(1, 1);
            this.notificationDetailHeaderPanel.Name = "notificationDetailHeaderPanel";
            this.notificationDetailHeaderPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.notificationDetailHeaderPanel.Size = new System.Drawing.Size(505, 25);
            this.notificationDetailHeaderPanel.TabIndex = 2;
            // 
            // btnJumpToRequest_
            // 
            this.btnJumpToRequest_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnJumpToRequest_.AutoSize = true;
            this.btnJumpToRequest_.DefaultImage = null;
            this.btnJumpToRequest_.Executing = false;
            this.btnJumpToRequest_.Image = Properties.Resources.arrow_down_small;
            this.btnJumpToRequest_.Location = new System.Drawing.Point(483, 0);
            this.btnJumpToRequest_.Margin = new System.Windows.Forms.Padding(0);
            this.btnJumpToRequest_.Name = "btnJumpToRequest_";
            this.btnJumpToRequest_.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnJumpToRequest_.ShortcutText = "";
            this.btnJumpToRequest_.Size = new System.Drawing.Size(22, 22);
            this.btnJumpToRequest_.TabIndex = 11;
            this.btnJumpToolTip.SetToolTip(this.btnJumpToRequest_, "ចុចទីនេះដើម្បីទៅកាន់ផ្ទាំងសំណើ និងស្វែងរកសំណើនេះ");
            this.btnJumpToRequest_.UseVisualStyleBackColor = true;
            this.btnJumpToRequest_.Click += new System.EventHandler(this.btnJumpToRequest__Click);
            // 
            // txtRequest
            // 
            this.txtRequest.BackColor = System.Drawing.Color.White;
            this.txtRequest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRequest.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtRequest.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRequest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRequest.Location = new System.Drawing.Point(0, 0);
            this.txtRequest.Name = "txtRequest";
            this.txtRequest.ReadOnly = true;
            this.txtRequest.Size = new System.Drawing.Size(482, 20);
            this.txtRequest.TabIndex = 10;
            this.txtRequest.Text = "-";
            // 
            // CCNotificationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 625);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "CCNotificationDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "CC Notification";
            this.Load += new System.EventHandler(this.StaffAppIntegrationSettingDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            this.notificationDetailMainPanel.ResumeLayout(false);
            this.notificationDetailMidPanel.ResumeLayout(false);
            this.notificationDetailMidPanel.PerformLayout();
            this.panelToUser.ResumeLayout(false);
            this.panelToUser.PerformLayout();
            this.panelToStation.ResumeLayout(false);
            this.panelToStation.PerformLayout();
            this.notificationRequestStatus.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.notificationUserPanel.ResumeLayout(false);
            this.notificationTopPanelLeft.ResumeLayout(false);
            this.notificationTopPanelLeft.PerformLayout();
            this.notificationTopPanelRigh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.notificationDetailHeaderPanel.ResumeLayout(false);
            this.notificationDetailHeaderPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
