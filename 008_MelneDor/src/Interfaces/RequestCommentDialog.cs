/*
 * Shows the comment timeline of one request and transition log in a hosted WPF panel and keeps it
 * live over Socket.IO. On load, Bind styles the label, Search fetches the existing comments off
 * the UI thread and converts them to TimeLineCommentModel items, and InitEvent then opens the
 * socket and subscribes to the request's comment room, marshalling each pushed comment onto the UI
 * thread before adding it. Clicking a comment title opens it read-only, a reply builds a threaded
 * RequestComment, and the label opens a new comment; each action goes through
 * RequestCommentSubmitDialog. Request must be set before load, since Search, InitEvent and all
 * click handlers read Request.Id, and closing the form closes the socket.
 */
using Quobject.SocketIoClientDotNet.Client;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using System;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static MelneDor.Logics.RequestCommentAPILogic;
using System.Collections.Generic;
using MelneDor.WPFComponent;
using System.Collections.Immutable;
using Component = Zentalia.Component;

namespace MelneDor.Interfaces
{
    public partial class RequestCommentDialog : ExDialog, IDialog
    {

        /// <summary>
        /// Null until InitEvent runs; closed in OnClosed.
        /// </summary>
        private Quobject.SocketIoClientDotNet.Client.Socket _socket;

        public GeneralProcess Flag { get; set; }

        public Request Request { get; set; }

        /// <summary>
        /// Scopes both the loaded timeline and the socket room; when it is 0 or less,
        /// lblComment_Click falls back to the request's last transition log.
        /// </summary>
        public long RequestTransitionLogId { get; set; }

        /// <summary>
        /// The comment highlighted on load and the only one left highlighted after a child dialog
        /// closes; 0 means none, which also makes the load scroll to the newest comment.
        /// </summary>
        public long SelectedCommentId { get; set; }

        public RequestCommentDialog(Request request, long requestTransitionLogId, long selectedCommentId)
        {
            InitializeComponent();

            Request = request;

            RequestTransitionLogId = requestTransitionLogId;

            SelectedCommentId = selectedCommentId;

            Text = Resources.Comment;

            MaximizeBox = false;
        }

        /// <summary>
        /// Used only as the suffix of the new-comment dialog title when RequestTransitionLogId is
        /// greater than 0.
        /// </summary>
        public string Title { get; set; }

        public StatusTransition StatusTransition { get; set; }

        public void Bind()
        {
            // Colors the clickable label with the shared primary color.
            lblComment.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
        }

        public void InitEvent()
        {
            // Only one socket is created per dialog, but the room listener and panel handlers
            // below are attached on every call; the shown code calls InitEvent once, from the load
            // handler.
            if (_socket == null)
            {
                // Certificate validation stays on, the socket connects at once with WebSocket
                // tried before polling, no transport upgrade, automatic reconnection, and a 30 s
                // timeout (30000 ms).
                _socket = Quobject.SocketIoClientDotNet.Client.IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, new Quobject.SocketIoClientDotNet.Client.IO.Options
                {
                    IgnoreServerCertificateValidation = false,
                    AutoConnect = true,
                    Upgrade = false,
                    Reconnection = true,
                    Timeout = (long)TimeSpan.FromSeconds(30).TotalMilliseconds,
                    Transports = ImmutableList.Create(Quobject.EngineIoClientDotNet.Client.Transports.WebSocket.NAME, Quobject.EngineIoClientDotNet.Client.Transports.Polling.NAME)
                });

                // Runs on every connect, reconnects included, and rejoins every room in the shared
                // SocketRoomExtension._rooms list whose name starts with the comment prefix, so
                // live updates resume for all tracked comment rooms, not only this dialog's.
                _socket.On(Socket.EVENT_CONNECT, (data) =>
                    {
                        var roomCommentSockets = SocketRoomExtension._rooms.Where(x => x.StartsWith(SocketRoom.CommentSocketString));

                        roomCommentSockets.ToList().ForEach(roomCommentSocket =>
                        {
                            SocketRoomExtension.ReJoinRoom(_socket, roomCommentSocket);
                        });
                    });
            }

            if (_socket != null)
            {
                // The room is keyed by both the request id and the transition log id; the callback
                // arrives off the UI thread, hence the Invoke below.
                _socket.ListenRoom(SocketRoom.RequestCommentSocketRoom(Request.Id, RequestTransitionLogId), (TimeLineDetailOutfaceModel info) =>
                {
                    try
                    {
                        if (info != null)
                        {
                            //Handle on main thread
                            Invoke((MethodInvoker)(() =>
                            {
                                try
                                {
                                    // CheckVisible gets the incoming comment and its parent as
                                    // currently shown in the panel; when it returns false the
                                    // comment is dropped without trace.
                                    bool visible = RequestCommentHelper.CheckVisible(info, wpfTimeLineCommentPanel1.FindParentComment(info.ParentId));
                                    if (!visible)
                                    {
                                        return;
                                    }
                                    // Same mapping as Search, except Selected keeps its default;
                                    // missing metadata yields empty station and user id lists.
                                    var comment = new TimeLineCommentModel
                                    {
                                        Id = info.Id,
                                        Title = info.UserName,
                                        Description = info.Description,
                                        Date = info.CommentDate,
                                        DateString = info.CommentDate.GetPrettyDate(false),
                                        ImageUrl = info.UserProfileUrl,
                                        ParentId = info.ParentId,
                                        UserId = info.UserId,
                                        ToStationIds = info.CommentMetaData?.ToStationIds ?? new List<int>(),
                                        ToStationString = info.ToStationString,
                                        ToUserIds = info.CommentMetaData?.ToUserIds ?? new List<int>(),
                                        ToUserString = info.ToUserString,
                                        Attachments = info.Attachments,
                                        Private = info.Private,
                                        MetaDataString  = info.CommentMetaDataString,
                                    };
                                    wpfTimeLineCommentPanel1.AddComment(comment);
                                }
                                catch (Exception ex)
                                {
                                    // Errors while building or adding the comment are logged, not
                                    // shown, so one bad message does not stop later ones.
                                    MsgBox.LogError(ex);
                                }
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures of Invoke itself, such as a callback arriving after the
                        // form's handle is gone.
                        Component.MsgBox.LogError(ex);
                    }
                });
            }

            wpfTimeLineCommentPanel1.ChildReplyClick += childReplyClick;
            wpfTimeLineCommentPanel1.CommentTitleClick += commentTitleClick;
        }

        /// <summary>
        /// Marks the clicked comment, fetches its full record off the UI thread, and shows it in
        /// View mode; async void because it is an event handler.
        /// </summary>
        public async void commentTitleClick(object sender, EventArgs e)
        {
            if (sender is WPFTimeLineComment timeLineComment && timeLineComment?.CommentModel is TimeLineCommentModel commentModel)
            {
                timeLineComment.Selected = true;
                var comment = await this.RunAsync(() => RequestCommentAPILogic.Instance.Find(commentModel.Id));
                var requestCommentSubmitDialog = new RequestCommentSubmitDialog(comment, Request, GeneralProcess.View);
                if (requestCommentSubmitDialog.ShowDialog() == DialogResult.OK)
                {

                }
                // Restores selection: with SelectedCommentId 5, clicking comment 7 leaves 7
                // unselected afterwards, while clicking 5 keeps it selected.
                timeLineComment.Selected = SelectedCommentId == commentModel.Id;
            }
        }

        public void childReplyClick(object sender, EventArgs e)
        {
            // Ignored while the dialog reports Executing, so a reply cannot start during a running
            // background call.
            if (Executing) return;

            if (sender is WPFTimeLineComment timeLineComment && timeLineComment?.CommentModel is TimeLineCommentModel commentModel)
            {
                timeLineComment.Selected = true;

                string replyTitle = string.Format(Resources.ReplyTo_, commentModel.Title);

                // Replies stay one level deep: a top-level comment (ParentId 0) with Id 12 becomes
                // the parent, and replying to a reply whose ParentId is 12 also attaches to 12.
                // The reply is addressed only to the clicked comment's author and copies its
                // Private flag.
                var comment = new RequestComment
                {
                    RequestTransitionLogId = RequestTransitionLogId,
                    RequestId = Request.Id,
                    ParentId = commentModel.ParentId == 0 ? commentModel.Id : commentModel.ParentId,
                    User = CCShareValue.Instance.User.FullName,
                    UserId = CCShareValue.Instance.User.Id,
                    Date = DateTime.Now,
                    MetaDataString = JsonHelper.SerializeObject(new RequestCommentMetaData()
                    {
                        ToStationIds = new List<int>(),
                        ToUserIds = new List<int>() { commentModel.UserId }
                    }),
                    Private = timeLineComment.CommentModel.Private
                };

                var requestCommentSubmitDialog = new RequestCommentSubmitDialog(comment, Request, GeneralProcess.Submit);
                requestCommentSubmitDialog.Title = replyTitle;
                if (requestCommentSubmitDialog.ShowDialog() == DialogResult.OK)
                {
                }

                timeLineComment.Selected = SelectedCommentId == commentModel.Id;
            }
        }

        public bool InValid()
        {
            bool result = false;

            return result;
        }

        public void Read()
        {
        }

        public async void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        public void Write()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Fetches the timeline off the UI thread and marks the comment whose Id equals
        /// SelectedCommentId as selected.
        /// </summary>
        private async Task Search()
        {
            var comments = await this.RunAsync(() =>
            {
                return RequestCommentAPILogic.Instance.GetTimeLineDetails(Request.Id, RequestTransitionLogId).Select(x => new TimeLineCommentModel
                {
                    Id = x.Id,
                    Title = x.UserName,
                    Description = x.Description,
                    Date = x.CommentDate,
                    DateString = x.CommentDate.GetPrettyDate(false),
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
                    MetaDataString = x.CommentMetaDataString,
                }).ToList();
            });

            wpfTimeLineCommentPanel1.AddComments(comments, true);
        }

        private async void RequestCommentDialog_Load(object sender, EventArgs e)
        {
            Bind();
            // Awaited before InitEvent so the loaded comments are in the panel when live ones
            // arrive, letting FindParentComment resolve their parents.
            await Search();

            InitEvent();

            //Scroll to bottom to let the user see the latest comment
            if (SelectedCommentId == 0)
            {
                wpfTimeLineCommentPanel1.ScrollToBottom();
            }

            // When the panel holds no comments, or GetComments returns null, the new-comment
            // dialog opens straight away.
            if (wpfTimeLineCommentPanel1.GetComments()?.Any() != true)
            {
                lblComment_Click(lblComment, EventArgs.Empty);
            }
        }

        private async void lblComment_Click(object sender, EventArgs e)
        {
            // Same Executing guard as replies, which also covers the automatic call from the load
            // handler.
            if (Executing) return;

            var comment = new RequestComment
            {
                RequestTransitionLogId = RequestTransitionLogId,
                RequestId = Request.Id,
                User = CCShareValue.Instance.User.FullName,
                UserId = CCShareValue.Instance.User.Id,
                Date = DateTime.Now
            };

            // Resolves which transition log to check: the dialog's own id when positive, otherwise
            // the request's LastTransitionLogId, otherwise the parent request's. For example, with
            // RequestTransitionLogId 0, LastTransitionLogId 0 and ParentRequestId 40 whose last
            // log is 9, this finds log 9; if all are 0 it looks up 0.
            var requestTransitionLog = await this.RunAsync(() =>
            {
                long requestTransitionId = 0;
                if (RequestTransitionLogId > 0)
                {
                    requestTransitionId = RequestTransitionLogId;
                }
                else
                {
                    requestTransitionId = Request.LastTransitionLogId;
                    if (requestTransitionId == 0 && Request.ParentRequestId != 0)
                    {
                        var request = MelneDor.Logics.TBaseAPILogic<Request, long, RequestAPILogic>.Instance.Find(Request.ParentRequestId);
                        if (request != null)
                        {
                            requestTransitionId = request.LastTransitionLogId;
                        }
                    }
                }
                return MelneDor.Logics.TBaseAPILogic<RequestTransitionLog, long, RequestTransitionLogAPILogic>.Instance.Find(requestTransitionId);
            });

            // Metadata with an empty station list is attached only when a transition log was
            // found; otherwise MetaDataString stays unset.
            if (requestTransitionLog != null)
            {
                comment.MetaDataString = JsonHelper.SerializeObject(new RequestCommentMetaData()
                {
                    ToStationIds = new List<int>()
                });
            }

            var requestCommentSubmitDialog = new RequestCommentSubmitDialog(comment, Request, GeneralProcess.Submit);
            // Titled with the dialog's Title when tied to a transition log, otherwise with the
            // request number.
            requestCommentSubmitDialog.Title = RequestTransitionLogId > 0 ? Resources.Comment + " - " + Title : Resources.Comment + " - " + Request.RequestNo;
            if (requestCommentSubmitDialog.ShowDialog() == DialogResult.OK)
            {
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Closing the socket stops further room callbacks from trying to Invoke on the closed
            // form.
            if (_socket != null)
            {
                _socket.Close();
            }
            base.OnClosed(e);
        }
    }
}
