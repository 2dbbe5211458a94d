/*
 * Shows one request's detail page: a read-only header form at the top, a WPF timeline of the
 * request's status transitions with threaded comments, and a side panel that swaps in an editable
 * form for a chosen timeline entry. On Load the request is reloaded from the server, then the
 * socket and event wiring is set up, then the header and the timeline are built, in that order,
 * because the timeline only subscribes to live comment rooms when the socket already exists.
 * LoadTimeLine turns server timeline rows into WPFTimeLine controls, wires every click, comment
 * and socket handler per item, and calls itself for parallel sub-timelines. Opening an entry goes
 * through showOtherForm, and a successful save or goBack returns to the timeline view.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using MelneDor.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Logicss;
using MelneDor.Properties;
using Quobject.SocketIoClientDotNet.Client;
using Quobject.EngineIoClientDotNet.Client.Transports;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDorResource = MelneDor.Domain.Resources;
using Form = System.Windows.Forms.Form;
using MelneDor.WPFComponent;
using System.Collections.Immutable;

namespace MelneDor.Interfaces
{
    public partial class RequestDetailPage : ExPage, IPage, IAsyncTask
    {
        /// <summary>
        /// One Socket.IO connection per page. It is created in InitEvent and closed both in
        /// OnClosed and in Dispose; LoadTimeLine only registers comment listeners when it is
        /// non-null.
        /// </summary>
        private Socket _socket;
        /// <summary>
        /// Natural height of the header form, or 30 when no header form exists; expandHeader
        /// restores the panel to this height.
        /// </summary>
        private int _headerHeight;
        /// <summary>
        /// Before Load it only needs a valid Id; RequestDetailPage_Load replaces it with the fully
        /// loaded request.
        /// </summary>
        public Request Model { get; set; }
        /// <summary>
        /// When set, it receives goBack as its ChildGoBackAction while a page-style form is
        /// embedded, and the hook is cleared again in goBack.
        /// </summary>
        public RequestPage ParentPage { get; set; }
        public List<Request> Requests { get; set; }
        /// <summary>
        /// Zero means no entry is preselected; a non-zero id marks the matching timeline entry as
        /// selected and makes Search scroll to it.
        /// </summary>
        public long SelectedStatusTransitionLogId { get; set; } = 0;
        /// <summary>
        /// Zero means no comment is preselected; the value is passed to the selected entry, used to
        /// fetch the comment when opening an entry, and used to restore comment highlighting after
        /// dialogs close.
        /// </summary>
        public long SelectedCommentId { get; set; } = 0;
        /// <summary>
        /// Created in code rather than the designer and kept hidden until loadInformationHeader
        /// finds the header taller than one row; InitEvent adds it to the header panel and hooks
        /// its click.
        /// </summary>
        private ExButtonLoading _btnCollapse = new ExButtonLoading() { Size = new Size(25, 25), Image = Properties.Resources.imgCollapse, Visible = false, Cursor = Cursors.Hand, FlatStyle = FlatStyle.Flat };
        /// <summary>
        /// Mirrors the persisted INFORMATION_HEADER_COLLAPSE setting once the header is
        /// collapsible; collapseHeader and expandHeader keep both in step.
        /// </summary>
        private bool _isCollapse = false;
        /// <summary>
        /// Holds the rows from the latest GetTimeLine call, so loading a sub-timeline replaces the
        /// top-level rows kept here.
        /// </summary>
        private List<TimeLineOutfaceModel> timeLines = new List<TimeLineOutfaceModel>();
        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Load event.
        /// </summary>
        public RequestDetailPage()
        {
            InitializeComponent();

        }
        private void Bind()
        {
            // Colours the timeline title with the shared primary colour, which is stored as an
            // HTML colour string.
            lblTimeLine.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
        }
        private void InitEvent()
        {
            // The guard keeps a single connection even if this method runs again; the handler
            // wiring below is not guarded the same way.
            if (_socket == null)
            {
                // Connects at once, stays on the first transport instead of upgrading, tries
                // WebSocket before long polling, reconnects automatically and gives up a
                // connection attempt after 30 seconds, which is 30000 milliseconds.
                _socket = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, new Quobject.SocketIoClientDotNet.Client.IO.Options()
                {
                    IgnoreServerCertificateValidation = false,
                    AutoConnect = true,
                    Upgrade = false,
                    Reconnection = true,
                    Timeout = (long)TimeSpan.FromSeconds(30).TotalMilliseconds,
                    Transports = ImmutableList.Create(WebSocket.NAME, Polling.NAME)
                });
                // Runs on the first connect and on every reconnect, because a new Socket.IO
                // connection does not keep the room membership of the old one.
                _socket.On(Socket.EVENT_CONNECT, (data) =>
                {
                    // The room list is shared static state, so this rejoins every comment room
                    // recorded there, selected by the comment room prefix, and not just the rooms
                    // of this page.
                    var rooms = SocketRoomExtension._rooms.Where(x => x.StartsWith(SocketRoom.CommentSocketString));
                    foreach (var room in rooms)
                    {
                        SocketRoomExtension.ReJoinRoom(_socket, room);
                    }
                });
            }
            // Keeps the collapse button pinned to the header's top-right corner whenever the
            // header is resized by collapse, expand or docking.
            this.pnlInformationHeader.SizeChanged += PnlInformationHeader_SizeChanged;
            this._btnCollapse.Click += _btnCollapse_Click;
            // The button is added here, but it stays hidden until loadInformationHeader decides
            // the header is tall enough to collapse.
            this.pnlInformationHeader.Controls.Add(this._btnCollapse);
            this._btnCollapse.FlatAppearance.BorderSize = 0;
            // The keyboard shortcuts in ProcessCmdKey call the same two methods, so buttons and
            // keys open identical dialogs.
            this._btnChangeLog.Click += (s, e) => showChangeLog();
            this._btnRequestDataLog.Click += (s, e) => showRequestDataLog();
            changeLogToolTip.ToolTipTitle = Zentalia.Domain.Resources.ChangeLog;
            changeLogToolTip.SetToolTip(_btnChangeLog, Properties.Resources.ViewChangeLogRequest);
            changeLogRequestDataToolTip.ToolTipTitle = Zentalia.Domain.Resources.ChangeLog;
            changeLogRequestDataToolTip.SetToolTip(_btnRequestDataLog, Properties.Resources.ViewChangeLogRequestData);
            // The attachment tooltip title and text are composed from resource format strings; the
            // text puts the View word in front of the same phrase.
            viewAllAttachmentToolTip.ToolTipTitle = string.Format(MelneDorResource.All_, MelneDorResource.Attachment);
            viewAllAttachmentToolTip.SetToolTip(_btnViewAllAttachment, MelneDorResource.View + " " + string.Format(MelneDorResource.All_, MelneDorResource.Attachment));
        }
        /// <summary>
        /// Loads the timeline for the current request and hands the built controls to the WPF
        /// panel.
        /// </summary>
        public async Task Search()
        {
            // This local list of controls shadows the timeLines field, which LoadTimeLine fills
            // with the raw server rows.
            var timeLines = await LoadTimeLine(this.Model.Id);
            this.pnlTimeLine.AddTimeLines(timeLines);
            if (timeLines.Any())
            {
                // Scrolling happens only when a preselected entry id was supplied and at least one
                // entry came back.
                if (SelectedStatusTransitionLogId != 0)
                {
                    pnlTimeLine.ScrollToSelectedTimeLine();
                }
            }
        }
        /// <summary>
        /// Builds timeline controls for a request; with a control argument it runs as a nested
        /// sub-timeline load, shows progress on that header, and leaves the page title untouched.
        /// Returns an empty list when the load reports failure.
        /// </summary>
        public async Task<List<WPFTimeLine>> LoadTimeLine(long requestId, WPFSubTimeLineHeader control = null)
        {
            var items = new List<TimeLineModel>();
            string totalDate = string.Empty;
            // The load runs through RunAsync below; it fills items and totalDate, which the code
            // after the await reads, so the mapping must finish inside it.
            Func<bool> load = () =>
            {
                timeLines = RequestAPILogic.Instance.GetTimeLine(requestId);

                // Each server row becomes one TimeLineModel. Status joins both statuses when a
                // target exists, for example Pending and Approved give "Pending - Approved", and
                // otherwise shows only the from-status. Missing comment or parallel action lists
                // become empty lists.
                items = timeLines.Select(x => new TimeLineModel()
                {
                    Title = x.FromStation ?? "",
                    Status = string.IsNullOrEmpty(x.ToServiceStatus) ? x.FromServiceStatus : $"{x.FromServiceStatus} - {x.ToServiceStatus}",
                    Action = x.ActionName ?? "",
                    Note = x.Note ?? "",
                    TimeLineStatus = x.TimeLineStatus,
                    BottomDisplay = x.UserName,
                    BottomImageUrl = x.UserProfileUrl,
                    TotalComment = x.TotalComment,
                    Date = x.LogDate,
                    TimeSpan = UIHelper.TotalDays(x.ReceiveDate, x.LogDate),
                    Tag = x,
                    Comments = x.TimeLineDetails?.Select(d =>
                     new TimeLineCommentModel()
                     {
                         Id = d.Id,
                         ParentId = d.ParentId,
                         Title = d.UserName,
                         Description = d.Description,
                         Date = d.CommentDate,
                         DateString = DateTimePickerExt.GetPrettyDate(d.CommentDate),
                         ImageUrl = d.UserProfileUrl,
                         UserId = d.UserId,
                         ToUserString = d.ToUserString,
                         ToStationString = d.ToStationString,
                         ToUserIds = d.CommentMetaData?.ToUserIds ?? new List<int>(),
                         ToStationIds = d.CommentMetaData?.ToStationIds ?? new List<int>(),
                         Attachments = d.Attachments,
                         Private = d.Private,
                         MetaDataString = d.CommentMetaDataString
                     }).ToList() ?? new List<TimeLineCommentModel>(),
                    SubTimeLines = x.ParallelActions?.Select(p =>
                        new SubTimeLineModel()
                        {
                            Id = (int)p.ParallelActionId,
                            Title = p.ParallelActionName,
                            TimeLineStatus = p.LastTimeLineStatus,
                            TagId = p.RequestId,
                            Date = p.FromDate,
                            TimeSpan = UIHelper.TotalDays(p.FromDate, p.ToDate)
                        }
                    ).ToList() ?? new List<SubTimeLineModel>(),
                    StationId = x.FromStationId,
                    ToStationId = x.ToStationId
                }).ToList();
                // The overall span runs from the earliest ReceiveDate to the latest LogDate across
                // all rows; with no rows both are null and totalDate stays empty.
                var min = timeLines.OrderBy(x => x.ReceiveDate).FirstOrDefault()?.ReceiveDate;
                var max = timeLines.OrderByDescending(x => x.LogDate).FirstOrDefault()?.LogDate;
                if (min.HasValue && max.HasValue)
                {
                    totalDate = UIHelper.TotalDays(min.Value, max.Value);
                }
                // The load always reports success once it gets here, so a false result can only
                // come from RunAsync itself.
                return true;
            };
            bool loaded = false;
            // A sub-timeline header runs the load on itself, so its own busy state is shown; a
            // top-level load runs on the page.
            if (control != null)
            {
                loaded = await control.RunAsync(load);
            }
            else
            {
                loaded = await this.RunAsync(load);
            }
            if (!loaded)
            {
                return new List<WPFTimeLine>();
            }
            // Only the top-level load appends the overall span to the title, and it appends to the
            // existing text rather than replacing it.
            if (!string.IsNullOrEmpty(totalDate) && control == null)
            {
                lblTimeLine.Text += $" ({totalDate})";
            }
            List<WPFTimeLine> items2 = new List<WPFTimeLine>();
            foreach (var item in items)
            {
                // Tag holds the server row the model was built from, so this cast yields that row
                // again with its ids.
                TimeLineOutfaceModel outface = item.Tag as TimeLineOutfaceModel;
                var requestTransitionLogId = outface.RequestTransitionLogId;
                var timeLineItem = new WPFTimeLine()
                {
                    Margin = new System.Windows.Thickness(0, 5, 0, 0),
                    ProfileUrl = CCShareValue.Instance?.UserProfileMedia?.ExtData?.DifferentImageSize?.FirstOrDefault(x => x.Key == ImageSizeType.Profile).Value
                };
                // Titles are clickable only for entries whose status is Progress, Complete or
                // Undo.
                timeLineItem.CanClickTitle = (outface.TimeLineStatus == TimeLineStatus.Progress || outface.TimeLineStatus == TimeLineStatus.Complete) || outface.TimeLineStatus == TimeLineStatus.Undo;
                timeLineItem.Model = item;
                // An entry is preselected when its transition log id equals
                // SelectedStatusTransitionLogId; only then is the preselected comment id passed
                // down to highlight it.
                timeLineItem.Selected = SelectedStatusTransitionLogId == requestTransitionLogId;
                if (timeLineItem.Selected)
                {
                    timeLineItem.Model.SelectedCommentId = SelectedCommentId;
                }
                items2.Add(timeLineItem);
                // Opening an entry builds a dynamic form for that transition and shows it embedded
                // in the page or as a dialog, depending on the form's style.
                timeLineItem.TitleClick += async (s, e) =>
                {
                    if (outface != null)
                    {
                        // Entries with StatusTransitionId 0 open nothing.
                        if (outface.StatusTransitionId != 0)
                        {
                            if (timeLines != null)
                            {
                                List<Template> templates = null;
                                RequestComment requestComment = null;
                                bool validRequestTaskAssignee = true;
                                // The assignee check only runs when the entry has a last
                                // transition id; otherwise the user counts as a valid assignee. A
                                // null answer from the check counts as not valid.
                                if (outface.RequestLastTransitionId != 0)
                                {
                                    validRequestTaskAssignee = RequestAPILogic.Instance.CheckAndValidateRequestTaskAssignee(new CheckRequestTaskAssign()
                                    {
                                        UserId = CCShareValue.Instance.User.Id,
                                        StationId = outface.FromStationId,
                                        StatusTransitionId = outface.RequestLastTransitionId,
                                        RequestIds = new List<long>() { outface.RequestId },
                                        ThrowException = false
                                    }) ?? false;
                                }
                                // The form and the message templates both follow
                                // GetCorrectFormTransitionId rather than StatusTransitionId;
                                // templates search with form id 0 when no preview came back.
                                var previewModel = FormAPI.Instance.PreviewFormModelByStatusTransactionId(outface.RequestId, outface.GetCorrectFormTransitionId());
                                templates = TemplateAPI.Instance.Search(new TemplateSearch()
                                {
                                    Type = TemplateType.Message,
                                    FormId = previewModel?.Form?.Id ?? 0,
                                    StatusTransitionId = outface.GetCorrectFormTransitionId()
                                });
                                // The preselected comment is fetched so the opened form can show
                                // it.
                                if (SelectedCommentId != 0)
                                {
                                    requestComment = RequestCommentAPILogic.Instance.Find(SelectedCommentId, false);
                                }
                                // Without a preview model nothing is opened.
                                if (previewModel != null)
                                {
                                    var updateRequestPreviewForm = DynamicControlHelper.GetExDynamicFormByPreviewFormModel(previewModel, true, true);
                                    updateRequestPreviewForm.StatusTransitionId = outface.StatusTransitionId;
                                    SaveFromTimeLine saveFromTimeLineOutface = new SaveFromTimeLine()
                                    {
                                        StationId = outface.FromStationId,
                                        LogRequestLastTransitionId = outface.RequestLastTransitionId
                                    };
                                    updateRequestPreviewForm.SaveFromTimeLineOutfaceModel = saveFromTimeLineOutface;
                                    updateRequestPreviewForm.ViewFromTimeLine = true;
                                    updateRequestPreviewForm.LogAutomateFromStatusTransitionId = outface.AutomateFromStatusTransitionId;
                                    updateRequestPreviewForm.Text = $"{outface.ActionName} ({Properties.Resources.TimeLine} {timeLineItem.Model.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime])})";
                                    // Saving from this form updates the request but passes false
                                    // for submitToNextStatus, so the request is saved without
                                    // moving to the next status.
                                    updateRequestPreviewForm.Save += (sender, ev) => this.SaveUpdateRequest(sender, updateRequestPreviewForm, outface.StatusTransitionId, outface.RequestId, false);
                                    updateRequestPreviewForm.BindTemplate(templates, 0);
                                    updateRequestPreviewForm.SetVisibleChangeLog(true);
                                    updateRequestPreviewForm.RequestStatusTransitionLogId = requestTransitionLogId;
                                    updateRequestPreviewForm.RequestComment = requestComment;
                                    // readOnly is the negation of the edit check. The check fails
                                    // when the main status is Finish and the service forbids
                                    // editing finished requests, when the user's listed stations
                                    // include the entry's station but the server refuses access,
                                    // when the user does not list that station at all, when the
                                    // request belongs to another branch, or when the assignee
                                    // check failed.
                                    bool readOnly = !await this.RunAsync(() =>
                                    {
                                        var mainStatus = MainStatusAPI.Instance.Find(Model.MainStatusId, false);
                                        var mainStatusType = (mainStatus?.Type ?? MainStatusType.Processing);

                                        if ((mainStatusType == MainStatusType.Finish || mainStatusType == MainStatusType.Finish) && Model.Service.Settings.CantEditFinisedRequest)
                                        {
                                            return false;
                                        }


                                        var hasPredefinedCurrentStationAccessible = false;
                                        // The server access check runs only for stations listed
                                        // for the user; an unlisted station leaves
                                        // hasPredefinedCurrentStationAccessible false without a
                                        // warning.
                                        if (CCShareValue.UserStations?.Any(x => x.StationId == outface.FromStationId) ?? false)
                                        {
                                            hasPredefinedCurrentStationAccessible = UserStationAPILogic.Instance.CheckUserStationAccessible(CCShareValue.Instance.User.Id, outface.FromStationId) ?? false;
                                            //Check whether the user can access this station
                                            if (!hasPredefinedCurrentStationAccessible)
                                            {
                                                MsgBox.ShowWarning(string.Format(MelneDorResource.YouCannotAccessThis_Station, timeLineItem.Model.Title), updateRequestPreviewForm.Text);
                                            }
                                        }
                                        return hasPredefinedCurrentStationAccessible && previewModel?.Request?.BranchId == CCShareValue.Instance.Branch.Id && validRequestTaskAssignee;
                                    });
                                    if (readOnly)
                                    {
                                        // Disabling waits for Rendered, since the form's controls
                                        // are built only when it renders.
                                        updateRequestPreviewForm.Rendered += (object sender, EventArgs arg) => updateRequestPreviewForm.SetEnabled(false, false);
                                    }
                                    // Page-style forms are embedded in the page, and the parent
                                    // page gets goBack so its own back action can leave the form;
                                    // any other style opens in a modal PreviewDialog.
                                    if (updateRequestPreviewForm != null && previewModel.Form.FormStyle == FormStyle.Page)
                                    {
                                        if (ParentPage != null)
                                        {
                                            this.ParentPage.ChildGoBackAction = goBack;
                                        }
                                        showOtherForm(updateRequestPreviewForm, true, false);
                                    }
                                    else
                                    {
                                        PreviewDialog dig = new PreviewDialog(updateRequestPreviewForm, previewModel);
                                        if (dig.ShowDialog() == DialogResult.OK)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }

                };
                // Toggles the comment list of an entry. On expand it fetches the full list from
                // the server first when fewer comments are loaded than TotalComment, for example 3
                // loaded of 12.
                timeLineItem.CommentCountClick += async (s, e) =>
                {
                    if (timeLineItem.Collapse)
                    {
                        var coms = timeLineItem.CommentModels;
                        if (coms.Count() < timeLineItem.TotalComment)
                        {
                            var comments = await timeLineItem.LoadCommentAsync(() =>
                            {
                                // Comments fetched here are marked selected when their id equals
                                // SelectedCommentId.
                                return RequestCommentAPILogic.Instance.GetTimeLineDetails(outface.RequestId, outface.RequestTransitionLogId)
                                .Select(x => new TimeLineCommentModel()
                                {
                                    Id = x.Id,
                                    Title = x.UserName,
                                    Description = x.Description,
                                    Date = x.CommentDate,
                                    DateString = DateTimePickerExt.GetPrettyDate(x.CommentDate),
                                    ImageUrl = x.UserProfileUrl,
                                    ParentId = x.ParentId,
                                    Selected = x.Id == SelectedCommentId,
                                    UserId = x.UserId,
                                    ToStationIds = x.CommentMetaData?.ToStationIds ?? new List<int>(),
                                    ToStationString = x.ToStationString,
                                    ToUserIds = x.CommentMetaData?.ToUserIds ?? new List<int>(),
                                    ToUserString = x.ToUserString,
                                    Attachments = x.Attachments,
                                    Private = x.Private,
                                    MetaDataString = x.CommentMetaDataString
                                }).ToList();
                            });
                            coms = comments;
                        }
                        // Comments are added before Collapse is cleared, so the list is filled
                        // when it opens.
                        timeLineItem.AddComments(coms, true);
                        timeLineItem.Collapse = false;
                    }
                    else
                    {
                        timeLineItem.Collapse = true;
                    }
                };
                timeLineItem.Send += async (s, e) =>
                {
                };
                // Opens a reply dialog for a comment, addressed to the comment's author and
                // keeping its Private flag.
                timeLineItem.ChildReplyClick += (sender, agr) =>
                {
                    if (sender is WPFTimeLineComment com)
                    {
                        var commentModel = com?.CommentModel;
                        if (commentModel != null)
                        {
                            timeLineItem.Selected = true;
                            com.Selected = true;
                            var title = string.Format(MelneDorResource.ReplyTo_, commentModel.Title);
                            RequestComment requestComment = new RequestComment()
                            {
                                RequestTransitionLogId = requestTransitionLogId,
                                RequestId = requestId,
                                ParentId = commentModel.ParentId == 0 ? commentModel.Id : commentModel.ParentId,
                                User = CCShareValue.Instance.User.FullName,
                                UserId = CCShareValue.Instance.User.Id,
                                Date = DateTime.Now,
                                MetaDataString = JsonHelper.SerializeObject(new RequestCommentMetaData()
                                {
                                    ToStationIds = new List<int>(),
                                    ToUserIds = new List<int>() { commentModel.UserId }
                                }),
                                Private = com.CommentModel.Private
                            };
                            RequestCommentSubmitDialog dia = new RequestCommentSubmitDialog(requestComment, Model);
                            dia.Title = title;
                            if (dia.ShowDialog() == DialogResult.OK)
                            {
                            }
                            // After the dialog closes, selection goes back to what the page ids
                            // say rather than staying on the comment that was replied to.
                            com.Selected = SelectedCommentId == commentModel.Id;
                            timeLineItem.Selected = SelectedStatusTransitionLogId == requestTransitionLogId;
                        }
                    }
                };
                // Opens an existing comment for update; it is fetched fresh from the server
                // instead of rebuilt from the timeline model.
                timeLineItem.ChildTitleClick += async (sender, agr) =>
                {
                    if (sender is WPFTimeLineComment com)
                    {
                        var commentModel = com?.CommentModel;
                        if (commentModel != null)
                        {
                            timeLineItem.Selected = true;
                            com.Selected = true;
                            RequestComment requestComment = await this.RunAsync(() =>
                            {
                                return RequestCommentAPILogic.Instance.Find(commentModel.Id, false);
                            });
                            RequestCommentSubmitDialog dia = new RequestCommentSubmitDialog(requestComment, this.Model, GeneralProcess.Update);
                            if (dia.ShowDialog() == DialogResult.OK)
                            {
                            }
                            com.Selected = SelectedCommentId == commentModel.Id;
                            timeLineItem.Selected = SelectedStatusTransitionLogId == requestTransitionLogId;
                        }
                    }
                };
                // Fills the entry's template picker from the cached message templates, highest id
                // first; it stays null when no templates are cached.
                timeLineItem.CommentTemplateHandled += (s, e) =>
                {
                    var t = timeLineItem;
                    t.CommentTemplateModels = CCShareValue.Instance.MessageTemplates?.OrderByDescending(x => x.Id).Select(x => new CommentTemplateModel() { Tag = x, Title = x.Title, Description = x.Message }).ToList();
                };
                // Removing a template needs a popup item whose Tag is a MessageTemplate; the full
                // template is fetched on the thread pool and a TemplateDialog opens in Remove
                // mode.
                timeLineItem.CommentTemplateRemoveClick += async (s, e) =>
                {
                    MessageTemplate mes = null;
                    if (s is WPFPopupItem it && it != null)
                    {
                        if (it.Tag is MessageTemplate x && x != null)
                        {
                            mes = x;
                        }
                    }
                    if (mes != null)
                    {
                        var model = await Task.Run(() => TemplateAPI.Instance.Find(mes.Id, false));
                        if (model != null)
                        {
                            TemplateDialog dig = new TemplateDialog(model, GeneralProcess.Remove);
                            if (dig.ShowDialog() == DialogResult.OK)
                            {
                            }
                        }
                    }
                };
                UIHelper.RegisterMessageTemplate(timeLineItem.CommentTextBox);
                // Opens a new top-level comment on this entry; its metadata carries an empty
                // station list and leaves ToUserIds unset.
                timeLineItem.LabelCommentClick += (s, e) =>
                {
                    timeLineItem.Selected = true;
                    RequestComment requestComment = new RequestComment()
                    {
                        RequestTransitionLogId = requestTransitionLogId,
                        RequestId = requestId,
                        User = CCShareValue.Instance.User.FullName,
                        UserId = CCShareValue.Instance.User.Id,
                        Date = DateTime.Now,
                        MetaDataString = JsonHelper.SerializeObject(new RequestCommentMetaData()
                        {
                            ToStationIds = new List<int>().Distinct().ToList(),
                        })
                    };
                    RequestCommentSubmitDialog dia = new RequestCommentSubmitDialog(requestComment, Model);
                    dia.Title = MelneDorResource.Comment + " - " + timeLineItem.Title;
                    if (dia.ShowDialog() == DialogResult.OK)
                    {
                    }
                    // Restores the entry's selection to the page's preselected id once the dialog
                    // closes.
                    timeLineItem.Selected = requestTransitionLogId == SelectedStatusTransitionLogId;
                };
                // Each entry listens to its own comment room, keyed by request id and transition
                // log id, so comments posted elsewhere appear live. Sub-timeline loads register
                // rooms for the sub request id.
                if (_socket != null)
                {
                    SocketRoomExtension.ListenRoom<TimeLineDetailOutfaceModel>(_socket, SocketRoom.RequestCommentSocketRoom(requestId, outface.RequestTransitionLogId), (info) =>
                    {
                        try
                        {
                            if (info != null)
                            {
                                // Invoke runs the update on the page's UI thread, because WinForms
                                // and hosted WPF controls must be changed from the thread that
                                // created them.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    try
                                    {
                                        // Comments that the visibility rule hides, judged together
                                        // with their parent comment, are dropped without changing
                                        // the count.
                                        var isVisible = RequestCommentHelper.CheckVisible(info, timeLineItem.FindParentComment(info.ParentId));
                                        if (!isVisible)
                                        {
                                            return;
                                        }
                                        TimeLineCommentModel model = new TimeLineCommentModel()
                                        {
                                            Id = info.Id,
                                            Title = info.UserName,
                                            Description = info.Description,
                                            Date = info.CommentDate,
                                            DateString = DateTimePickerExt.GetPrettyDate(info.CommentDate),
                                            ImageUrl = info.UserProfileUrl,
                                            ParentId = info.ParentId,
                                            UserId = info.UserId,
                                            ToStationIds = info.CommentMetaData?.ToStationIds ?? new List<int>(),
                                            ToStationString = info.ToStationString,
                                            ToUserIds = info.CommentMetaData?.ToUserIds ?? new List<int>(),
                                            ToUserString = info.ToUserString,
                                            Attachments = info.Attachments,
                                            Private = info.Private,
                                            MetaDataString = info.CommentMetaDataString,
                                        };
                                        // The count goes up before the comment is added, so the
                                        // count shown and the later expand check stay in line with
                                        // the new comment.
                                        timeLineItem.TotalComment += 1;
                                        timeLineItem.AddComment(model);

                                    }
                                    catch (Exception ex)
                                    {
                                        MsgBox.LogError(ex);
                                    }
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.LogError(ex);
                        }
                    });
                }
                // Parallel actions become sub-timeline headers, newest FromDate first; each header
                // loads its own timeline on demand.
                var sbs = item.SubTimeLines;
                if (sbs?.Any() ?? false)
                {
                    foreach (var sub in item.SubTimeLines.OrderByDescending(x => x.Date))
                    {
                        var subControl = new WPFSubTimeLineHeader()
                        {
                            Title = sub.Title,
                            Status = sub.TimeLineStatus,
                            SubTitle = sub.TimeSpan,
                        };
                        timeLineItem.AddSubTimeLine(subControl);
                        subControl.HeaderClick += async (s, e) =>
                        {
                            // Clicks while a load is running are ignored, which prevents two
                            // overlapping loads for the same header.
                            if (subControl.Executing)
                            {
                                return;
                            }
                            if (subControl.Collapse)
                            {
                                // Recursive load of the sub request's timeline, run on the header
                                // so only that header shows progress; every expand loads again.
                                var subItems = await LoadTimeLine(sub.TagId, subControl);
                                if (subItems?.Any() ?? false)
                                {
                                    subControl.AddWPFTimeLines(subItems);
                                }
                            }
                            // The state flips even when the load returned nothing, so the header
                            // still opens or closes.
                            subControl.Collapse = !subControl.Collapse;
                        };
                    }
                }
            }
            return items2;
        }
        protected override void OnClosed(EventArgs e)
        {
            // Closing the socket ends every room listener that LoadTimeLine registered for this
            // page.
            if (_socket != null)
            {
                _socket.Close();
            }
            base.OnClosed(e);
        }
        /// <summary>
        /// Saves the data of a form opened from the timeline. The sender must be the form's loading
        /// button, which shows progress; any other sender does nothing.
        /// </summary>
        private async void SaveUpdateRequest(object sender, ExDynamicForm previewForm, int statusTransitionId, long requestId, bool submitToNextStatus)
        {
            if (sender is ExButtonLoading btn && btn != null)
            {
                List<SubmitRequestDataOutface> requestDatas = null;
                // Only forms implementing IDynamicForm contribute request data; otherwise
                // RequestDatas is sent as null.
                if (previewForm is IDynamicForm form)
                {
                    requestDatas = form.WriteRequestData();
                }
                UpdateRequestOutfaceModel submit = new UpdateRequestOutfaceModel()
                {
                    RowDate = previewForm.Model.Request.RowDate,
                    SaveFromTimeLine = previewForm.SaveFromTimeLineOutfaceModel,
                };
                // Customer, installation and consumer ids are copied only from a PreviewForm that
                // has a customer search result.
                if (previewForm is PreviewForm form2)
                {
                    var t = form2.CustomerSearchTag;
                    if (t != null)
                    {
                        submit.CustomerId = t.CustomerId;
                        submit.InstallationId = t.InstallationId;
                        submit.ConsumerId = t.ConsumerId;
                    }
                }
                var model = await btn.RunAsync(() =>
                {
                    submit.RequestId = requestId;
                    submit.StatusTransitionId = statusTransitionId;
                    submit.RequestDatas = requestDatas;
                    submit.SubmitToNextStatus = submitToNextStatus;
                    return RequestAPILogic.Instance.UpdateRequest(submit);
                });
                // A null result keeps the form open for another try; success closes it and returns
                // to the timeline.
                if (model != null)
                {
                    previewForm.Close();
                    goBack();
                }
            }
        }

        public void View()
        {
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }
        private void Read()
        {
        }

        /// <summary>
        /// Does nothing without a Model. The order matters: the full request must be loaded before
        /// the header and timeline read it, and InitEvent must create the socket before Search
        /// registers the comment rooms.
        /// </summary>
        private async void RequestDetailPage_Load(object sender, EventArgs e)
        {
            if (Model != null)
            {
                await this.RunAsync(() =>
                {
                    // Replaces the passed Model with the full server copy, found by its Id.
                    Model = RequestAPILogic.Instance.Find(Model.Id, true);
                    return true;
                });
                Bind();
                InitEvent();
                await loadInformationHeader();
                await Search();
                Read();
            }
        }
        /// <summary>
        /// Shows the request's header form read-only at the top; when the request has none, a bold
        /// notice fills the header instead.
        /// </summary>
        private async Task loadInformationHeader()
        {
            // A missing Model asks for request id 0.
            var previewModel = await this.RunAsync(() => FormAPI.Instance.PreviewFormHeaderByRequestId(Model?.Id ?? 0));

            var previewForm = DynamicControlHelper.GetExDynamicFormByPreviewFormModel(previewModel, false, true);
            // Without a header form the height falls back to 30.
            _headerHeight = previewForm?.Height ?? 30;
            if (previewForm != null)
            {
                previewForm.IsHeader = true;
                FormHelper.ShowLoadForm(pnlInformationHeader, previewForm);
                previewForm.Text = Properties.Resources.GeneralInformation + " " + RequestExtension.GetRequestText(Model) + "\u200B";
                previewForm.SetEnabled(false, false);
            }
            else
            {
                Label lbl = new Label();
                lbl.Text = RequestExtension.GetRequestText(Model) + " " + Properties.Resources.MsgInformationFormNotFound;
                lbl.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
                lbl.Font = new Font(pnlInformationHeader.Font, FontStyle.Bold);
                lbl.AutoSize = false;
                lbl.TextAlign = ContentAlignment.TopCenter;
                lbl.Dock = DockStyle.Fill;
                pnlInformationHeader.Controls.Add(lbl);
            }
            // The collapse button only appears for headers taller than one row, and then the saved
            // collapse state decides the starting height. Shorter headers just take their natural
            // height.
            if (_headerHeight > DefaultSetting.RowHeight)
            {
                _isCollapse = Settings.Default.INFORMATION_HEADER_COLLAPSE;
                _btnCollapse.Visible = true;
                // Index 0 puts the button in front of the embedded header form, so the form does
                // not cover it.
                pnlInformationHeader.Controls.SetChildIndex(_btnCollapse, 0);
                if (_isCollapse)
                {
                    collapseHeader();
                }
                else
                {
                    expandHeader();
                }
            }
            else
            {
                pnlInformationHeader.Height = _headerHeight;
            }
        }
        private void PnlInformationHeader_SizeChanged(object sender, EventArgs e)
        {
            // Pins the button 5 px from the right edge at the top: a 1207 px wide header and a 25
            // px button give x = 1177.
            this._btnCollapse.Location = new Point(pnlInformationHeader.Width - this._btnCollapse.Width - 5, 0);
        }
        private void _btnCollapse_Click(object sender, EventArgs e)
        {
            if (_isCollapse)
            {
                expandHeader();
            }
            else
            {
                collapseHeader();
            }
        }
        /// <summary>
        /// Shrinks the header to one row and swaps the icon to expand. The state is saved at once,
        /// so the next detail page opens the same way.
        /// </summary>
        private void collapseHeader()
        {
            _btnCollapse.Image = Properties.Resources.imgExpand;
            pnlInformationHeader.Height = DefaultSetting.RowHeight;
            _isCollapse = true;
            Settings.Default.INFORMATION_HEADER_COLLAPSE = _isCollapse;
            Settings.Default.Save();
        }

        /// <summary>
        /// Restores the header to its natural height and saves the expanded state.
        /// </summary>
        private void expandHeader()
        {
            _btnCollapse.Image = Properties.Resources.imgCollapse;
            pnlInformationHeader.Height = _headerHeight;
            _isCollapse = false;
            Settings.Default.INFORMATION_HEADER_COLLAPSE = _isCollapse;
            Settings.Default.Save();
        }

        public bool Executing { get; set; }
        /// <summary>
        /// IAsyncTask hook: with block set, the whole page is disabled; the thin progress strip,
        /// set nearly full in continuous style, is brought in front of the header and shown.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            if (block)
            {
                this.Enabled = false;
            }
            bar.BringToFront();
            bar.Visible = true;
        }

        /// <summary>
        /// Reverses PreExecute; the page is enabled again only when block is set, so callers must
        /// pass the same value to both.
        /// </summary>
        public void PostExecute(bool block = false)
        {
            if (block)
            {
                this.Enabled = true;
            }
            bar.Visible = false;
        }
        private void showChangeLog()
        {
            RequestAuditTrailDialog.ShowChangeLog(Model);
        }
        private void showRequestDataLog()
        {
            RequestDataLogDialog.ShowChangeLog(Model);
        }
        /// <summary>
        /// Embeds a form in the side panel and makes the panel cover the timeline. The form is
        /// shown before being added, the previously shown form kept in Tag is hidden, and Tag then
        /// records the new one.
        /// </summary>
        private void showOtherForm(Form form, bool removeOldForm = false, bool applyResource = true)
        {
            if (form != null)
            {
                // The call returns the form to use, so the result replaces the argument.
                form = form.ModifyBorderlessForm(applyResource);
                form.Show();
                // With removeOldForm the form is removed and added again when it is already
                // present.
                if (removeOldForm)
                {
                    if (pnlOtherFormPanel.Controls.Contains(form))
                    {
                        pnlOtherFormPanel.Controls.Remove(form);
                    }
                }
                if (!pnlOtherFormPanel.Controls.Contains(form))
                {
                    pnlOtherFormPanel.Controls.Add(form);
                }
                if (pnlOtherFormPanel.Tag is Form cForm)
                {
                    cForm.Hide();
                }
                // Index 0 puts the form in front of any other forms still in the panel.
                pnlOtherFormPanel.Controls.SetChildIndex(form, 0);
                pnlOtherFormPanel.Tag = form;
                pnlOtherFormPanel.SelectNextControl(pnlOtherFormPanel, true, true, true, true);
                // Both panels fill mainPanel, so their z-order decides which one is visible.
                pnlOtherFormPanel.BringToFront();
                pnlDetails.SendToBack();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.DialogKey[DialogProcess.ViewChangeLog] && _btnChangeLog.Visible && _btnChangeLog.Enabled)
            {
                showChangeLog();
                return true;
            }
            if (keyData == (Keys.R | Keys.Control) && _btnRequestDataLog.Visible && _btnRequestDataLog.Enabled)
            {
                showRequestDataLog();
                return true;
            }
            if (keyData == (Keys.F | Keys.Control))
            {
                return true;
            }
            if (keyData == (Keys.I | Keys.Control))
            {
                _btnViewAllAttachment_Click(_btnViewAllAttachment, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Forwards focus to the embedded form while the side panel is visible, so keys go to
            // the form rather than the page.
            if (pnlOtherFormPanel.Visible && pnlOtherFormPanel.Tag != null && pnlOtherFormPanel.Tag is Form form)
            {
                form.Focus();
            }
        }

        /// <summary>
        /// Returns from an embedded form to the timeline. It reverses the z-order, disposes every
        /// form in the side panel, and clears the parent page's back action.
        /// </summary>
        private void goBack()
        {
            pnlOtherFormPanel.SendToBack();
            pnlDetails.BringToFront();
            // Any exception while disposing is swallowed, so the parent's hook below is still
            // cleared.
            try
            {
                foreach (Control c in pnlOtherFormPanel.Controls)
                {
                    c.Dispose();
                }
            }
            catch (Exception)
            {
            }
            if (ParentPage != null)
            {
                ParentPage.ChildGoBackAction = null;
            }
        }

        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        public void Reload()
        {
        }

        public void Remove()
        {

        }
        /// <summary>
        /// Ignored when there is no Model; otherwise the request's attachments open in a grid form
        /// owned by this page.
        /// </summary>
        private void _btnViewAllAttachment_Click(object sender, EventArgs e)
        {
            if (this.Model == null)
            {
                return;
            }
            this.Model.ViewAllAttachmentByRequestAsGridViewForm(this);
        }
    }
}
