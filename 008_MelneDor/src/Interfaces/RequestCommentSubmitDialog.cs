/*
 * Lets the user type the text of a comment on a request and saves it. The constructor takes a
 * comment already prepared by the caller and shows its text and private flag through Read. Save
 * first checks that the text box is filled. It then copies the trimmed text and the flag back with
 * Write and adds the comment through RequestCommentAPILogic. A non-null result replaces Model with
 * the returned comment and closes the dialog with OK.
 */
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Writes one comment (or reply) on a request. The caller prepares the comment's request,
    /// log, parent and addressees; the dialog adds the text and the private flag and saves it.
    /// </summary>
    public class RequestCommentSubmitDialog : ExDialog, IDialog
    {
        private ExLabel lblComment;
        private TextBox txtComment;
        private CheckBox chkPrivate;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public RequestCommentSubmitDialog(RequestComment comment, Request request, GeneralProcess flag = GeneralProcess.Add)
        {
            InitializeComponent();
            Model = comment;
            Request = request;
            Flag = flag;
            Text = Domain.Resources.Comment + " - " + request?.RequestNo;
            // Read needs both the controls from InitializeComponent and Model, so it must come
            // after both.
            Read();
            InitEvent();
        }

        public RequestComment Model { get; private set; }

        public Request Request { get; }

        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Title is the window text, so a caller that sets it replaces the default comment title.
        /// </summary>
        public string Title { get => Text; set => Text = value; }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            txtComment.Text = Model.Comment;
            chkPrivate.Checked = Model.Private;
        }

        public void Write()
        {
            // Only the trimmed text is stored, so surrounding spaces and blank lines are not
            // saved.
            Model.Comment = txtComment.Text.Trim();
            Model.Private = chkPrivate.Checked;
        }

        /// <summary>
        /// The comment box is passed to IsValidRequired together with its label's text; a failed
        /// check blocks Save.
        /// </summary>
        public bool InValid() => !txtComment.IsValidRequired(lblComment.Text);

        public async void Save()
        {
            if (InValid()) return;
            Write();
            // The comment is always added, never updated. If the call returns null, the dialog
            // stays open with the text kept.
            var saved = await btnSave.RunAsync(() => RequestCommentAPILogic.Instance.Add(Model));
            if (saved != null)
            {
                Model = saved;
                DialogResult = DialogResult.OK;
            }
        }

        public void Bind() { }
        public void ViewChangeLog() { }

        private void InitializeComponent()
        {
            lblComment = new ExLabel { Text = Domain.Resources.Comment, Required = true, AutoSize = true, Location = new System.Drawing.Point(10, 12) };
            txtComment = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new System.Drawing.Point(10, 34), Size = new System.Drawing.Size(440, 150), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            chkPrivate = new CheckBox { Text = Domain.Enums.UsableType.Private.Translate(), AutoSize = true, Location = new System.Drawing.Point(10, 190), Anchor = AnchorStyles.Left | AnchorStyles.Bottom };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSave);
            container.Controls.Add(lblComment);
            container.Controls.Add(txtComment);
            container.Controls.Add(chkPrivate);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(460, 260);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "RequestCommentSubmitDialog";
            ResumeLayout(false);
        }
    }
}
