/*
 * Shows a read-only view of one digital bill notification. When the dialog loads with both ids
 * set, it fetches a DigitalBillNFViewOutfaceModel through NotificationAPI, stores it in Model, and
 * then calls Bind, Read and InitEvent in that order. Read copies the model into read-only text
 * boxes, a status label and a channel picture. The IDialog save, write and change-log members do
 * nothing.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;


namespace Zentalia.Billing.Interfaces
{
    public class DigitalBillNotificationDialog : ExDialog, IDialog
    {
        #region properties
        /// <summary>
        /// Must be non-zero, together with NotificatioChannelId, before the dialog loads; otherwise
        /// no fetch happens.
        /// </summary>
        public long NotificationId { get; set; }

        public long NotificatioChannelId { get; set; }

        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Set by the Load handler; Read dereferences it without a null check.
        /// </summary>
        public DigitalBillNFViewOutfaceModel Model { get; set; }
        #endregion

        #region .ctor
        public DigitalBillNotificationDialog()
        {
            InitializeComponent();
        }
        #endregion
               
        #region implements
        public void Bind() { }

        public void InitEvent()
        {
            // InitEvent only runs after a non-null model loads, so on any earlier exit this button
            // has no Close handler.
            btnClose.Click += delegate
            {
                this.Close();
            };
        }

        /// <summary>
        /// Always returns false, so the dialog never reports invalid input.
        /// </summary>
        public bool InValid()
        {
            return false;
        }

        public void Read()
        {
            txtConsumerChannel.Text = Model.AccountName ?? string.Empty;
            txtNotificationBy.Text = Model.CreateBy ?? string.Empty;
            txtNotifiCationDate.Text = Model.TransDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateHour]);
            // A ReceivedDate equal to Consts.MIN_DATE is shown as "-" rather than as a formatted
            // date.
            txtReceiveDate.Text = Model.ReceivedDate == Consts.MIN_DATE ? "-" : Model.ReceivedDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateHour]) ;

            // The leading spaces push the text to the right of the MiddleLeft-aligned status
            // image.
            __lblStatus.Text = "      " + Model.Status.Translate();
            // The image is looked up by the status enum's name.
            __lblStatus.Image = Conts.NotificationChannelOutfaceImageList.Images[Model.Status.ToString()];

            txtSubject.Text = Model.Subject ?? string.Empty;
            string msg = Model.Message ?? string.Empty; 
            // For the SOLRAZO app channel the Khmer message replaces the general message, even when
            // the Khmer one is null, which then shows empty.
            if(Model.ChannelId == Consts.STATIC_EDCAPP_CHANNEL_ID)
            {
                msg = Model.SolrazoAppKhmerMessage ?? string.Empty;
            }
            // A multiline TextBox only breaks lines on Environment.NewLine, so bare "\n"
            // characters are converted first.
            txtMessage.Text = msg.Replace("\n", Environment.NewLine); 
            txtNote.Text = Model.Note ?? string.Empty; 
            pictureBox1.Image = Model.ChannelImageUrl.GetImageFromUrl();
        }

        public void Save()
        { }

        public void ViewChangeLog() { }

        public void Write() { }
        #endregion

        #region events
        /// <summary>
        /// RunAsync awaits the API call. Bind and Read need Model, so they must follow the fetch.
        /// </summary>
        private async void DigitalBillNotificationDialog_Load(object sender, EventArgs e)
        {
            if (this.NotificationId != 0 && this.NotificatioChannelId != 0)
            {
                Model = await this.RunAsync(() => NotificationAPI.Instance.GetDigitalBillNFView(NotificationId, NotificatioChannelId));
                // A null result returns early and leaves every field blank.
                if (Model == null) { return; }

                Bind();
                Read();
                InitEvent();
            }
        }
        #endregion

        #region designer
        private IContainer components;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExLabel lblConsumerChannel;
        private TextBox txtNotificationBy;
        private ExLabel lblNotificationBy;
        private TextBox txtNotifiCationDate;
        private ExLabel lblSendDate;
        private TextBox txtReceiveDate;
        private ExLabel lblReceiveDate;
        private TextBox txtConsumerChannel;
        private TextBox txtSubject;
        private ExLabel lblSubject;
        private TextBox txtNote;
        private ExLabel lblNote;
        private TextBox txtMessage;
        private ExLabel lblNotification;
        private ExLabel __lblStatus;
        private PictureBox pictureBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The close button, status label and picture box are added to the inherited container
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            lblConsumerChannel = new ExLabel();
            txtNotificationBy = new TextBox();
            lblNotificationBy = new ExLabel();
            txtNotifiCationDate = new TextBox();
            lblSendDate = new ExLabel();
            txtReceiveDate = new TextBox();
            lblReceiveDate = new ExLabel();
            txtConsumerChannel = new TextBox();
            txtMessage = new TextBox();
            lblNotification = new ExLabel();
            txtNote = new TextBox();
            lblNote = new ExLabel();
            txtSubject = new TextBox();
            lblSubject = new ExLabel();
            __lblStatus = new ExLabel();
            pictureBox1 = new PictureBox();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // container
            container.Controls.Add(pictureBox1);
            container.Controls.Add(__lblStatus);
            container.Controls.Add(txtSubject);
            container.Controls.Add(lblSubject);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(txtMessage);
            container.Controls.Add(lblNotification);
            container.Controls.Add(txtConsumerChannel);
            container.Controls.Add(txtReceiveDate);
            container.Controls.Add(lblReceiveDate);
            container.Controls.Add(txtNotifiCationDate);
            container.Controls.Add(lblSendDate);
            container.Controls.Add(lblConsumerChannel);
            container.Controls.Add(txtNotificationBy);
            container.Controls.Add(lblNotificationBy);
            container.Controls.Add(exPanel);
            container.Size = new Size(785, 489);
            // exPanel
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 452);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(783, 36);
            exPanel.TabIndex = 43;
            // flowLayoutPanel3
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(779, 32);
            flowLayoutPanel3.TabIndex = 0;
            // btnClose
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(702, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            // lblConsumerChannel
            lblConsumerChannel.AutoSize = true;
            lblConsumerChannel.Location = new Point(436, 91);
            lblConsumerChannel.Margin = new Padding(2);
            lblConsumerChannel.Name = "lblConsumerChannel";
            lblConsumerChannel.Required = false;
            lblConsumerChannel.Size = new Size(114, 19);
            lblConsumerChannel.TabIndex = 127;
            lblConsumerChannel.Text = "គណនីបណ្តាញសង្គម";
            // txtNotificationBy
            txtNotificationBy.Location = new Point(133, 25);
            txtNotificationBy.Margin = new Padding(2);
            txtNotificationBy.Name = "txtNotificationBy";
            txtNotificationBy.ReadOnly = true;
            txtNotificationBy.Size = new Size(200, 27);
            txtNotificationBy.TabIndex = 0;
            // lblNotificationBy
            lblNotificationBy.AutoSize = true;
            lblNotificationBy.Location = new Point(18, 29);
            lblNotificationBy.Margin = new Padding(2);
            lblNotificationBy.Name = "lblNotificationBy";
            lblNotificationBy.Required = false;
            lblNotificationBy.Size = new Size(52, 19);
            lblNotificationBy.TabIndex = 126;
            lblNotificationBy.Text = "ធ្វើដោយ";
            // txtNotifiCationDate
            txtNotifiCationDate.Location = new Point(133, 56);
            txtNotifiCationDate.Margin = new Padding(2);
            txtNotifiCationDate.Name = "txtNotifiCationDate";
            txtNotifiCationDate.ReadOnly = true;
            txtNotifiCationDate.Size = new Size(200, 27);
            txtNotifiCationDate.TabIndex = 1;
            // lblSendDate
            lblSendDate.AutoSize = true;
            lblSendDate.Location = new Point(18, 60);
            lblSendDate.Margin = new Padding(2);
            lblSendDate.Name = "lblSendDate";
            lblSendDate.Required = false;
            lblSendDate.Size = new Size(40, 19);
            lblSendDate.TabIndex = 129;
            lblSendDate.Text = "ថ្ងៃផ្ញើរ";
            // txtReceiveDate
            txtReceiveDate.Location = new Point(133, 87);
            txtReceiveDate.Margin = new Padding(2);
            txtReceiveDate.Name = "txtReceiveDate";
            txtReceiveDate.ReadOnly = true;
            txtReceiveDate.Size = new Size(200, 27);
            txtReceiveDate.TabIndex = 2;
            // lblReceiveDate
            lblReceiveDate.AutoSize = true;
            lblReceiveDate.Location = new Point(18, 91);
            lblReceiveDate.Margin = new Padding(2);
            lblReceiveDate.Name = "lblReceiveDate";
            lblReceiveDate.Required = false;
            lblReceiveDate.Size = new Size(52, 19);
            lblReceiveDate.TabIndex = 131;
            lblReceiveDate.Text = "ថ្ងៃទទួល";
            // txtConsumerChannel
            txtConsumerChannel.Location = new Point(561, 87);
            txtConsumerChannel.Margin = new Padding(2);
            txtConsumerChannel.Name = "txtConsumerChannel";
            txtConsumerChannel.ReadOnly = true;
            txtConsumerChannel.Size = new Size(200, 27);
            txtConsumerChannel.TabIndex = 4;
            // txtMessage
            txtMessage.Location = new Point(133, 168);
            txtMessage.Margin = new Padding(2);
            txtMessage.Multiline = true;
            txtMessage.Name = "txtMessage";
            txtMessage.ReadOnly = true;
            txtMessage.Size = new Size(628, 158);
            txtMessage.TabIndex = 6;
            // lblNotification
            lblNotification.AutoSize = true;
            lblNotification.Location = new Point(18, 172);
            lblNotification.Margin = new Padding(2);
            lblNotification.Name = "lblNotification";
            lblNotification.Required = false;
            lblNotification.Size = new Size(82, 19);
            lblNotification.TabIndex = 134;
            lblNotification.Text = "សារជូនដំណឹង";
            // txtNote
            txtNote.Location = new Point(133, 345);
            txtNote.Margin = new Padding(2);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.ReadOnly = true;
            txtNote.Size = new Size(628, 80);
            txtNote.TabIndex = 7;
            // lblNote
            lblNote.AutoSize = true;
            lblNote.Location = new Point(18, 349);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(86, 19);
            lblNote.TabIndex = 136;
            lblNote.Text = "ចំណា / សម្គាល់";
            // txtSubject
            txtSubject.Location = new Point(133, 137);
            txtSubject.Margin = new Padding(2);
            txtSubject.Name = "txtSubject";
            txtSubject.ReadOnly = true;
            txtSubject.Size = new Size(628, 27);
            txtSubject.TabIndex = 5;
            // lblSubject
            lblSubject.AutoSize = true;
            lblSubject.Location = new Point(18, 141);
            lblSubject.Margin = new Padding(2);
            lblSubject.Name = "lblSubject";
            lblSubject.Required = false;
            lblSubject.Size = new Size(86, 19);
            lblSubject.TabIndex = 138;
            lblSubject.Text = "ចំណង់ជើងសារ";
            // __lblStatus
            __lblStatus.AutoSize = true;
            __lblStatus.ImageAlign = ContentAlignment.MiddleLeft;
            __lblStatus.Location = new Point(559, 64);
            __lblStatus.Margin = new Padding(2);
            __lblStatus.Name = "__lblStatus";
            __lblStatus.Required = false;
            __lblStatus.Size = new Size(3, 19);
            __lblStatus.TabIndex = 3;
            // pictureBox1
            pictureBox1.Location = new Point(559, 27);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(32, 32);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 140;
            pictureBox1.TabStop = false;
            // DigitalBillNotificationDialog
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 510);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "DigitalBillNotificationDialog";
            Text = "DigitalBillNotificationDialog";
            Load += new EventHandler(DigitalBillNotificationDialog_Load);
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
