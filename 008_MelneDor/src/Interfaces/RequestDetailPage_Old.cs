/*
 * Builds the detail view for one request: a header form loaded from the server, a timeline of the
 * request's status-transition log with threaded comments, and a panel that can host a transition's
 * form in place of the timeline. On load, when Model is set, the page fills the filter list, opens
 * the Socket.IO connection and wires buttons, loads the header, and then builds the timeline, in
 * that order. Search gives each timeline item a socket room so comments posted elsewhere appear
 * live. showOtherForm and goBack move the view between the timeline panel and the hosted-form
 * panel. The socket is closed when the page closes.
 */
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using Quobject.SocketIoClientDotNet.Client;
using RestSharp;
using Zentalia.Base.Logics;
using MelneDor.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Form = System.Windows.Forms.Form;

namespace MelneDor.Interfaces
{
    public partial class RequestDetailPage_Old : ExPage, IPage, IAsyncTask
    {
        /// <summary>
        /// Created once in InitEvent and shared by every timeline item's room listener; closed in
        /// OnClosed.
        /// </summary>
        private Socket _socket;
        /// <summary>
        /// Full height of the loaded header form, used by expandHeader to restore the header after
        /// a collapse.
        /// </summary>
        private int _headerHeight = 0;
        /// <summary>
        /// Toggle for the header's collapsed state; created in code and added to
        /// pnlInformationHeader in InitEvent, and shown only when the header is taller than one
        /// row.
        /// </summary>
        private ExButtonLoading _btnCollapse = new ExButtonLoading
        {
            Size = new System.Drawing.Size(25, 25),
            Image = Resources.imgCollapse,
            Visible = false,
            Cursor = Cursors.Hand,
            FlatStyle = FlatStyle.Flat
        };
        /// <summary>
        /// True while the header is shrunk to DefaultSetting.RowHeight; mirrored into the user
        /// setting INFORMATION_HEADER_COLLAPSE.
        /// </summary>
        private bool _isCollapse = false;
        public Request Model { get; set; }
        public RequestPage ParentPage { get; set; }
        public List<Request> Requests { get; set; }
        /// <summary>
        /// Prefix for comment room names; Search appends "-" and a transition log id, and the
        /// reconnect handler rejoins rooms by this prefix.
        /// </summary>
        private string commentSocketString = "CC_RequestComment-RequestTransitionLog";
        public RequestDetailPage_Old()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the timeline title colour and fills the filter combo with three fixed entries,
        /// selecting the first so the combo never starts empty.
        /// </summary>
        private void Bind()
        {
            lblTimeLine.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            cboFilter.Items.Add("គ្រប់សកម្មភាព");
            cboFilter.Items.Add("ប្ដូរស្ថានភាព");
            cboFilter.Items.Add("មតិយោបល់");
            cboFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// The socket is created only when none exists, so a second call does not open another
        /// connection, though the button and tooltip handlers below are attached again.
        /// </summary>
        private void InitEvent()
        {
            if (_socket == null)
            {
                _socket = Quobject.SocketIoClientDotNet.Client.IO.Socket(MelneDorShareValues.MelneDorSocketIoUrl, new Quobject.SocketIoClientDotNet.Client.IO.Options
                {
                    IgnoreServerCertificateValidation = false,
                    AutoConnect = true,
                    Upgrade = false,
                    Reconnection = true,
                    Timeout = (long)TimeSpan.FromSeconds(30).TotalMilliseconds,
                    Transports = Quobject.Collections.Immutable.ImmutableList.Create(
                        Quobject.EngineIoClientDotNet.Client.Transports.WebSocket.NAME,
                        Quobject.EngineIoClientDotNet.Client.Transports.Polling.NAME
                        )
                });
                // After every connect, including automatic reconnects, rejoins each room in
                // SocketRoomExtension._rooms whose name starts with the comment prefix, so live
                // comments keep arriving after a dropped connection.
                _socket.On(Socket.EVENT_CONNECT, (data) =>
                {
                    var rooms = SocketRoomExtension._rooms.Where(x => x.StartsWith(commentSocketString));
                    foreach (var room in rooms)
                    {
                        _socket.ReJoinRoom(room);
                    }
                });
            }
            // Keeps the collapse button pinned to the header's right edge whenever the header is
            // resized.
            pnlInformationHeader.SizeChanged += PnlInformationHeader_SizeChanged;
            _btnCollapse.Click += _btnCollapse_Click;
            pnlInformationHeader.Controls.Add(_btnCollapse);
            _btnCollapse.FlatAppearance.BorderSize = 0;

            _btnChangeLog.Click += (s, e) => showChangeLog();
            _btnRequestDataLog.Click += (s, e) => showRequestDataLog();

            changeLogToolTip.ToolTipTitle = Zentalia.Domain.Resources.ChangeLog;
            changeLogToolTip.SetToolTip(_btnChangeLog, Resources.ViewChangeLogRequest);
            changeLogRequestDataToolTip.ToolTipTitle = Zentalia.Domain.Resources.ChangeLog;
            changeLogRequestDataToolTip.SetToolTip(_btnRequestDataLog, Resources.ViewChangeLogRequestData);
        }

        /// <summary>
        /// Fetches the timeline for Model.Id on a background task, maps each entry to an Item, then
        /// on the UI thread wraps each in a TimeLineItem with its click, comment, reply and socket
        /// handlers before handing the list to pnlTimeRender.
        /// </summary>
        public async Task Search()
        {
            List<Item> items = new List<Item>();
            string totalDate = string.Empty;
            bool isDone = await this.RunAsync(() =>
            {
                // The API call and mapping run inside RunAsync; if it does not report success, the
                // timeline panel is left unchanged.
                var outfaces = RequestAPILogic.Instance.GetTimeLine(Model.Id);
                // Status joins both states when a target exists: FromServiceStatus "Open" with
                // ToServiceStatus "Closed" gives "Open - Closed"; an empty target gives just
                // "Open". Missing detail lists become empty lists.
                items = outfaces.Select(x => new Item
                {
                    Title = x.FromStation ?? "",
                    Status = string.IsNullOrEmpty(x.ToServiceStatus) ? x.FromServiceStatus : x.FromServiceStatus + " - " + x.ToServiceStatus,
                    Action = x.ActionName ?? "",
                    Note = x.Note ?? "",

                    ItemStatus = x.TimeLineStatus,
                    BottomDisplay = x.UserName,
                    BottomImage = Resources.photoPlaceHolder,
                    BottomImageUrl = x.UserProfileUrl,
                    TotalComment = x.TotalComment,
                    Date = x.LogDate,
                    TimeSpan = UIHelper.TotalDays(x.ReceiveDate, x.LogDate),
                    Tag = x,
                    ItemDetails = x?.TimeLineDetails?.Select(d => new ItemDetail
                    {
                        Id = d.Id,
                        ParentId = d.ParentId,
                        Title = d.UserName,
                        Description = d.Description,
                        Date = d.CommentDate,
                        Image = Resources.photoPlaceHolder,
                        ImageUrl = d.UserProfileUrl
                    }).ToList() ?? new List<ItemDetail>()
                }).ToList();
                // Total span runs from the earliest ReceiveDate to the latest LogDate across all
                // entries; with no entries both are null and no total is shown.
                var firstDate = outfaces.OrderBy(x => x.ReceiveDate)?.FirstOrDefault()?.ReceiveDate;
                var lastDate = outfaces.OrderByDescending(x => x.LogDate)?.FirstOrDefault()?.LogDate;
                if (firstDate != null && lastDate != null)
                {
                    totalDate = UIHelper.TotalDays(firstDate.Value, lastDate.Value);
                }
                return true;
            });
            if (isDone)
            {
                if (!string.IsNullOrEmpty(totalDate))
                {
                    // Appends to the label's current text rather than replacing it, e.g. "Time
                    // Line" becomes "Time Line (total)" with the UIHelper.TotalDays text.
                    lblTimeLine.Text += $" ({totalDate})";
                }
                List<TimeLineItem> timeLineItems = new List<TimeLineItem>();
                foreach (var item in items)
                {
                    // Tag holds the TimeLineOutfaceModel set during mapping; items without one get
                    // no TimeLineItem.
                    var outface = item.Tag as TimeLineOutfaceModel;
                    if (outface == null)
                        continue;
                    TimeLineItem timeLineItem = new TimeLineItem();
                    // Only entries whose status is Update, Initial or Send get a clickable title
                    // that opens the transition's form.
                    timeLineItem.CanClickTitle = (outface.TimeLineStatus == TimeLineStatus.Update || outface.TimeLineStatus == TimeLineStatus.Initial)
                        || outface.TimeLineStatus == TimeLineStatus.Send;

                    timeLineItem.SetItem(item);
                    timeLineItems.Add(timeLineItem);


                    timeLineItem.TitleClick += async (s, e) =>
                    {
                        // A zero StatusTransitionId means there is no transition form to preview,
                        // so the click does nothing.
                        if (outface.StatusTransitionId == 0)
                            return;
                        List<Template> templates = null;
                        var previewModel = await this.RunAsync(() =>
                        {

                            // Loads the preview form for this request and transition, then the
                            // status-transition templates for that form; FormId falls back to 0
                            // when the model or its form is null.
                            var model = FormAPI.Instance.PreviewFormModelByStatusTransactionId(outface.RequestId, outface.StatusTransitionId);
                            templates = TemplateAPI.Instance.Search(new TemplateSearch
                            {
                                Type = TemplateType.StatusTransition,
                                FormId = model?.Form?.Id ?? 0,
                                StatusTransitionId = outface.StatusTransitionId
                            });
                            return model;
                        });
                        if (previewModel != null)
                        {
                            // The form is built read-only with templates; saving from it calls
                            // SaveUpdateRequest without moving the request to the next status.
                            ExDynamicForm updateRequestPreviewForm = previewModel.GetExDynamicFormByPreviewFormModel(readOnly: true, withTemplate: true);
                            updateRequestPreviewForm.StatusTransitionId = outface.StatusTransitionId;
                            updateRequestPreviewForm.Text = outface.ActionName;

                            updateRequestPreviewForm.Save += (sender, ev) => SaveUpdateRequest(sender, updateRequestPreviewForm, outface.StatusTransitionId, outface.RequestId, false);

                            updateRequestPreviewForm.BindTemplate(templates);
                            updateRequestPreviewForm.SetVisibleChangeLog();
                            // Editing needs both a user station matching the entry's source
                            // station and the request belonging to the current branch; a null
                            // station list counts as no permission.
                            var hasPermission = CCShareValue.UserStations?.Any(x => x.StationId == outface.FromStationId)==true && previewModel?.Request?.BranchId == CCShareValue.Instance.Branch.Id;
                            bool editable = hasPermission;

                            // Without permission, the form is locked read-only again once it has
                            // rendered, so the render pass cannot re-enable fields.
                            if (!editable)
                            {
                                updateRequestPreviewForm.Rendered += (sender, arg) => updateRequestPreviewForm.SetEnabled(readOnly: true, updateTemplate: false);
                            }
                            // Side-page forms are hosted inside this page and register goBack with
                            // the parent so its back action returns to the timeline; any other
                            // style opens as a modal PreviewDialog.
                            if (updateRequestPreviewForm != null && previewModel.Form.FormStyle == FormStyle.SidePage)
                            {
                                if (ParentPage != null)
                                {
                                    ParentPage.ChildGoBackAction = () => goBack();
                                }
                                this.showOtherForm(updateRequestPreviewForm, removeOldForm: true, applyResource: false);
                            }
                            else
                            {
                                PreviewDialog myDialog = new PreviewDialog(updateRequestPreviewForm, previewModel);
                                if (myDialog.ShowDialog() == DialogResult.OK)
                                { }
                                myDialog = null;
                            }
                        }
                    };
                    // Toggles the comment list. On expand, comments are fetched from the server
                    // only when fewer are held than TotalComment: with 2 loaded and a total of 5,
                    // all are reloaded; with 5 of 5 the held list is reused.
                    timeLineItem.CommentCountClick += async (s, e) =>
                    {
                        if (timeLineItem.Collapse)
                        {
                            var showDetailItems = timeLineItem.GetItemDetails();
                            if (showDetailItems.Count() < timeLineItem.TotalComment)
                            {
                                showDetailItems = await timeLineItem.RunAsync(
                                            () => RequestCommentAPILogic.Instance.GetTimeLineDetails(outface.RequestId, outface.RequestTransitionLogId).Select(x => new ItemDetail { Id = x.Id, Title = x.UserName, Description = x.Description, Date = x.CommentDate, Image = Resources.photoPlaceHolder, ImageUrl = x.UserProfileUrl, ParentId = x.ParentId }).ToList()
                                     );
                            }
                            // The item's details are cleared before the fresh list is added, so
                            // comments are not shown twice.
                            timeLineItem.ClearAllDetails(true);
                            timeLineItem.AddItemDetails(showDetailItems);
                            timeLineItem.Collapse = false;
                            showDetailItems = null;
                        }
                        else
                        {
                            timeLineItem.Collapse = true;
                        }
                    };
                    timeLineItem.Send += async (s, e) =>
                    {
                        // Ignores the send while a previous send is still running or when the
                        // input box is empty.
                        if (!timeLineItem.Sending && !string.IsNullOrEmpty(timeLineItem.InputText))
                        {
                            // A reply target set by ChildReplyClick makes the new comment a child
                            // of that comment; otherwise ParentId is 0, a top-level comment.
                            var parentComment = timeLineItem.InputTag as ItemDetail;
                            Domain.Models.RequestComment comment = new Domain.Models.RequestComment
                            {
                                RequestTransitionLogId = outface.RequestTransitionLogId,
                                ParentId = parentComment?.Id ?? 0,
                                Comment = timeLineItem.InputText,
                                User = CCShareValue.Instance.UserFormalName,
                                UserId = CCShareValue.Instance.User.Id,
                                RequestId = Model.Id,
                                Date = DateTime.Now,
                                Active = true,
                            };
                            // The input text is cleared only when the API returns the saved
                            // comment; on failure the typed text stays for another try. The
                            // comment list itself is not updated here.
                            comment = await timeLineItem.SendAsync(() => RequestCommentAPILogic.Instance.Add(comment));
                            if (comment != null)
                            {
                                timeLineItem.ClearInputText();
                            }
                        }
                    };
                    // Replying to a comment stores it as the input's tag, shows "reply to" with
                    // the commenter's name as placeholder, and opens the input box.
                    timeLineItem.ChildReplyClick += (sender, agr) =>
                    {
                        var itemDetail = (sender as TimeLineItemDetail)?.ItemDetail;
                        if (itemDetail != null)
                        {
                            timeLineItem.InputTag = itemDetail;
                            timeLineItem.InputPlaceHolder = string.Format(Domain.Resources.ReplyTo_, itemDetail.Title);
                            timeLineItem.DisplayInput = true;
                        }
                    };
                    // Live comments need the socket from InitEvent; if Search runs without it,
                    // items still work but get no pushed updates.
                    if (_socket != null)
                    {
                        // Each transition log has its own room, e.g. log id 42 listens on
                        // "CC_RequestComment-RequestTransitionLog-42".
                        _socket.ListenRoom<TimeLineDetailOutfaceModel>($"{commentSocketString}-{outface.RequestTransitionLogId}", (infos) =>
                        {
                            try
                            {
                                if (infos != null)
                                {
                                    var itemDetail = new ItemDetail { Id = infos.Id, Title = infos.UserName, Description = infos.Description, Date = infos.CommentDate, Image = Resources.photoPlaceHolder, ImageUrl = infos.UserProfileUrl, ParentId = infos.ParentId };
                                    // The socket callback runs off the UI thread, so the count
                                    // increment and added comment are marshalled through Invoke;
                                    // errors in either stage are logged, not thrown.
                                    timeLineItem.Invoke(new MethodInvoker(() =>
                                    {
                                        try
                                        {
                                            timeLineItem.TotalComment += 1;
                                            timeLineItem.AddItemDetail(itemDetail, true);
                                        }
                                        catch (Exception exception)
                                        {
                                            MsgBox.LogError(exception);
                                        }
                                    }));
                                }
                            }
                            catch (Exception exception)
                            {
                                MsgBox.LogError(exception);
                            }
                        });
                    }
                }
                pnlTimeRender.SetTimeLineItems(timeLineItems);
            }
        }

        /// <summary>
        /// Closes the socket so no room callbacks try to touch this page's controls after it has
        /// closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (_socket != null)
            {
                _socket.Close();

            }
            base.OnClosed(e);
        }

        /// <summary>
        /// Submits the edited transition form. Only a loading button as sender triggers the save;
        /// that button shows progress during the API call.
        /// </summary>
        private async void SaveUpdateRequest(object sender, ExDynamicForm previewForm, int statusTransitionId, long requestId, bool submitToNextStatus)
        {
            if (sender is ExButtonLoading btn && btn != null)
            {
                List<SubmitRequestDataOutface> requestDatas = null;
                // Field values are collected only from forms that implement IDynamicForm; other
                // forms submit a null data list.
                if (previewForm is Helpers.IDynamicForm)
                {
                    requestDatas = ((Helpers.IDynamicForm)previewForm).WriteRequestData();
                }
                UpdateRequestOutfaceModel submit = new UpdateRequestOutfaceModel();
                // The request's RowDate from the loaded model is sent back with the update.
                submit.RowDate = previewForm.Model.Request.RowDate;
                // Customer, installation and consumer ids are copied only from a PreviewForm whose
                // customer search tag is set.
                if (previewForm is PreviewForm form)
                {
                    var searchTag = form.CustomerSearchTag;
                    if (searchTag != null)
                    {
                        submit.CustomerId = searchTag.CustomerId;
                        submit.InstallationId = searchTag.InstallationId;
                        submit.ConsumerId = searchTag.ConsumerId;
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

                // A non-null result means the update went through: the preview form is closed and
                // the view returns to the timeline.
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
        /// Does nothing without a Model; otherwise the header is awaited before the timeline so
        /// both loads run one after the other.
        /// </summary>
        private async void RequestDetailPage_Load(object sender, EventArgs e)
        {
            if (Model != null)
            {
                Bind();
                InitEvent();
                await loadInformationHeader();
                await Search();
                Read();
            }
        }

        /// <summary>
        /// Loads the header form for the request, or a "form not found" label, then sizes the
        /// header and decides whether it starts collapsed.
        /// </summary>
        private async Task loadInformationHeader()
        {
            var previewModel = await this.RunAsync(() => FormAPI.Instance.PreviewFormHeaderByRequestId(Model?.Id ?? 0));
            var previewForm = previewModel.GetExDynamicFormByPreviewFormModel(readOnly: false, withTemplate: true);
            // A missing form counts as 30 pixels high.
            _headerHeight = previewForm?.Height ?? 30;
            if (previewForm != null)
            {
                previewForm.IsHeader = true;
                pnlInformationHeader.ShowLoadForm(previewForm);
                previewForm.Text = Resources.GeneralInformation;
                previewForm.SetEnabled(readOnly: false);
            }
            else
            {
                Label lbl = new Label();
                lbl.Text = Resources.MsgInformationFormNotFound;
                lbl.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
                lbl.Font = new System.Drawing.Font(pnlInformationHeader.Font, System.Drawing.FontStyle.Bold);
                lbl.AutoSize = false;
                lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                lbl.Dock = DockStyle.Fill;
                pnlInformationHeader.Controls.Add(lbl);
            }
            // Only headers taller than one row can collapse; the last saved choice decides the
            // starting state, and the button is moved to the front of the header's controls so the
            // form does not cover it.
            if (_headerHeight > DefaultSetting.RowHeight)
            {
                _isCollapse = Properties.Settings.Default.INFORMATION_HEADER_COLLAPSE;
                _btnCollapse.Visible = true;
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
                // Short headers simply take their own height, and the collapse button stays
                // hidden.
                pnlInformationHeader.Height = _headerHeight;
            }
        }

        private void PnlInformationHeader_SizeChanged(object sender, EventArgs e)
        {
            // Button sits 5 pixels in from the right edge: with a 1207 wide header and a 25 wide
            // button, x is 1177.
            _btnCollapse.Location = new System.Drawing.Point(pnlInformationHeader.Width - _btnCollapse.Width - 5, 0);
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
        /// Shrinks the header to one row and saves the choice, so the next page load starts
        /// collapsed.
        /// </summary>
        private void collapseHeader()
        {
            _btnCollapse.Image = Resources.imgExpand;
            pnlInformationHeader.Height = DefaultSetting.RowHeight;
            _isCollapse = true;
            Properties.Settings.Default.INFORMATION_HEADER_COLLAPSE = _isCollapse;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Restores the full height measured in loadInformationHeader and saves the expanded state.
        /// </summary>
        private void expandHeader()
        {
            _btnCollapse.Image = Resources.imgCollapse;
            pnlInformationHeader.Height = _headerHeight;
            _isCollapse = false;
            Properties.Settings.Default.INFORMATION_HEADER_COLLAPSE = _isCollapse;
            Properties.Settings.Default.Save();
        }

        #region IAsyncTask

        public bool Executing { get; set; }
        /// <summary>
        /// With block true, the whole page is disabled until PostExecute; the thin bar at the top
        /// is shown either way.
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
        /// Must be called with the same block value as PreExecute, or the page stays disabled.
        /// </summary>
        public void PostExecute(bool block = false)
        {
            if (block)
            {
                this.Enabled = true;
            }
            bar.Visible = false;
        }

        #endregion

        private void showChangeLog()
        {
            RequestAuditTrailDialog.ShowChangeLog(Model);
        }
        private void showRequestDataLog()
        {
            RequestDataLogDialog.ShowChangeLog(Model);
        }

        /// <summary>
        /// Hosts a form in pnlOtherFormPanel over the timeline. The panel's Tag records the form on
        /// top, so the previous one is hidden before the new one takes its place.
        /// </summary>
        private void showOtherForm(Form form, bool removeOldForm = false, bool applyResource = true)
        {
            if (form != null)
            {
                // The form is made borderless and shown before it is added to the panel.
                form = form.ModifyBorderlessForm(applyResource);
                form.Show();

                // With removeOldForm, the same form instance is taken out and added again below,
                // moving it to a fresh position.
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

                if (pnlOtherFormPanel.Tag is Form tagParentForm)
                {
                    tagParentForm.Hide();
                }
                // The new form goes to the top of the panel's z-order, becomes the Tag, takes
                // focus on its first control, and the panel is raised above pnlDetails.
                pnlOtherFormPanel.Controls.SetChildIndex(form, 0);
                pnlOtherFormPanel.Tag = form;
                pnlOtherFormPanel.SelectNextControl(pnlOtherFormPanel, true, true, true, true);
                pnlOtherFormPanel.BringToFront();
                pnlDetails.SendToBack();
            }
        }
        /// <summary>
        /// The change-log shortcut comes from Conts.DialogKey and Ctrl+R opens the data log; each
        /// fires only while its button is visible and enabled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.DialogKey[DialogProcess.Dialog_ShortKey_ChangeLog] && _btnChangeLog.Visible && _btnChangeLog.Enabled)
            {
                showChangeLog();
                return true;
            }
            else if(keyData== (Keys.Control | Keys.R) && _btnRequestDataLog.Visible && _btnRequestDataLog.Enabled)
            {
                showRequestDataLog();
                return true;
            }
            else if(keyData== (Keys.Control | Keys.F))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// When the page gains focus, focus is passed on to the form recorded in the hosted panel's
        /// Tag, if any.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (pnlOtherFormPanel.Visible)
            {
                if (pnlOtherFormPanel.Tag != null)
                {
                    if (pnlOtherFormPanel.Tag is Form form)
                    {
                        form.Focus();
                    }
                }
            }
        }

        #region ICommon
        /// <summary>
        /// Reverses showOtherForm: the timeline comes back to the front, hosted forms are disposed,
        /// and the parent's back action is cleared.
        /// </summary>
        private void goBack()
        {
            pnlOtherFormPanel.SendToBack();
            pnlDetails.BringToFront();
            try
            {
                // Any exception while disposing hosted controls is ignored, so the parent reset
                // below still runs.
                foreach (Control ctl in pnlOtherFormPanel.Controls)
                {
                    ctl.Dispose();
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
        #endregion
    }
}
