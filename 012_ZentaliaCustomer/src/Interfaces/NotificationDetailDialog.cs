/*
 * Shows one notification record in a dialog with two top-level tabs: the message and its metadata,
 * and a grid of delivery-step log entries. The constructor builds the controls, stores the model
 * and flag, sets the title, then calls InitEvent before Read. That order matters because Read
 * fills the message boxes after their TextChanged handlers are attached, so the character counters
 * show the loaded lengths. The log is fetched only when the delivery tab is first selected, then
 * kept in Logs and reused on later visits.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Customer.Logics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component.Components;
using Zentalia.Base.Logics;
using Zentalia.Domain.Helpers;

namespace Zentalia.Customer.Interfaces
{
    public class NotificationDetailDialog : ExDialog
    {
        /// <summary>
        /// Cache of the delivery log for Model.Id. It starts empty and is filled on the first visit
        /// to the delivery tab; if the service returns no entries it stays empty, so the next visit
        /// asks the service again.
        /// </summary>
        public List<NotificationLog> Logs { get; set; } = new List<NotificationLog>();

        public NotificationDetailDialog(NotificationChannelListModel model, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model;
            Flag = flag;
            // Passes false when the flag is Update or View and true for every other flag.
            this.SetEnabled(flag != GeneralProcess.Update && flag != GeneralProcess.View);
            Text = Flag.GetTextDialog(Zentalia.Domain.Resources.Notification);
            Bind();
            // Must come before Read: Read sets the message texts, and the counter labels only
            // update through the handlers attached here.
            InitEvent();
            Read();
        }

        public GeneralProcess Flag { get; set; }

        public NotificationChannelListModel Model { get; set; }

        public void InitEvent()
        {
            dtpDeliveredDate.Format = dtpSubmitDate.Format = DateTimePickerFormat.Custom;
            dtpDeliveredDate.CustomFormat = dtpSubmitDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime];
            // When the model's delivered date equals Consts.MIN_DATE, the current time is passed
            // in its place; otherwise the model's own date is passed. The remaining arguments are
            // passed as they stand.
            dtpDeliveredDate.RegisterChangeValue(Model.DeliveredDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.DeliveredDate, Consts.MIN_DATE, "", " -");

            // Status cells in the delivery grid take their icons from this image list, which is
            // separate from the one used for picStatus in Read.
            colStatus.ImageList = Conts.NotificationChannelOutfaceImageList;
            txtMessage.TextChanged += txtMessage_TextChanged;
            txtMessageKH.TextChanged += txtMessage_KH_TextChanged;
            txtMessageEN.TextChanged += txtMessage_EN_TextChanged;
        }

        public void Bind()
        {
        }

        public void Read()
        {
            txtSendBy.Text = Model.CreateBy;
            dtpSubmitDate.Value = Model.RowDate;
            dtpDeliveredDate.Value = Model.DeliveredDate;

            txtMessageTitle.Text = Model.Subject;

            // The null-conditional call leaves a null message as null rather than throwing; a
            // TextBox shows null text as empty.
            txtMessage.Text = Model.Message?.ToNFPrettyMessage();

            // SOLRAZO App (KH)
            txtSubjectKH.Text = Model.SolrazoAppSubjectKH;
            txtMessageKH.Text = Model.SolrazoAppMessageKH?.ToNFPrettyMessage();
            // SOLRAZO App (EN)
            txtSubjectEN.Text = Model.SolrazoAppSubjectEN;
            txtMessageEN.Text = Model.SolrazoAppMessageEN?.ToNFPrettyMessage();

            txtNote.Text = Model.Note?.ToNFPrettyMessage();
            
            txtAccount.Text = Model.AccountName;

            // A placeholder icon is shown in three cases: no image id, no media found for the id,
            // or any exception from parsing the id as a Guid or from the lookup.
            if (string.IsNullOrEmpty(Model.ChannelImage))
            {
                picChannel.Image = Properties.Resources.img_placeholder;
            }
            else
            {
                try
                {
                    var media = MediaAPI.Instance.Find(Guid.Parse(Model.ChannelImage));
                    if (media != null)
                    {
                        // LoadAsync fetches the picture from the media URL without blocking the
                        // dialog while it loads.
                        picChannel.LoadAsync(media.Url);
                    }
                    else
                    {
                        picChannel.Image = Properties.Resources.img_placeholder;
                    }
                }
                catch (Exception)
                {
                    picChannel.Image = Properties.Resources.img_placeholder;
                }
            }

            txtStatus.Text = Model.Status.Translate();
            // The icon is looked up by the enum member's name as the key; if the list has no such
            // key, the indexer returns null and no icon is shown.
            picStatus.Image = Conts.NotificationChannelImageList.Images[Model.Status.ToString()];

            // Only the pages for the notification's own channel remain. SOLRAZO App notifications keep
            // the KH and EN tabs, and all others keep only the general tab.
            if(Model.IsSolrazoApp)
            {
                tabNF.Controls.Remove(tabNFGeneral);
            }
            else
            {
                tabNF.Controls.Remove(tabNFKH);
                tabNF.Controls.Remove(tabNFEN);
            }
        }

        public void Search()
        {

        }

        /// <summary>
        /// Runs whenever the top-level tab changes but only acts for the delivery tab. The await
        /// lets the UI keep running while the log loads through the grid's RunAsync.
        /// </summary>
        private async void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMain.SelectedTab == tabDeliveryStep)
            {
                if (!Logs.Any())
                {
                    Logs = await dgv.RunAsync(() => NotificationLogAPI.Instance.GetLog(Model.Id));
                }
                // Projects each entry to five fields and sorts them newest first. Grid columns
                // bind by DataPropertyName, so renaming a projected property detaches the column
                // that reads it.
                dgv.DataSource = Logs.Select(x => new { x.LogDate, x.CreatedBy, x.Stage, x.FromStatus, x.ToStatus })
                                     .OrderByDescending(x => x.LogDate)
                                     .ToList();
            }
        }

        private void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            Search();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            // Fills the counter label's resource format with the current text length; for example,
            // a 25-character message puts 25 into the format.
            _lblCountCharater.Text = string.Format(Customer.Properties.Resources.CountCharater, txtMessage.Text.Length);
        }
        /// <summary>
        /// Same counter logic for the KH message box and its own label.
        /// </summary>
        private void txtMessage_KH_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater1.Text = string.Format(Customer.Properties.Resources.CountCharater, txtMessageKH.Text.Length);
        }

        /// <summary>
        /// Same counter logic for the EN message box and its own label.
        /// </summary>
        private void txtMessage_EN_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater2.Text = string.Format(Customer.Properties.Resources.CountCharater, txtMessageEN.Text.Length);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Q closes the dialog, matching the Q shortcut shown on the close button. The key
            // is still passed to the base class afterwards.
            if (keyData == (Keys.Q | Keys.Control)) Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        public void Remove()
        {
        }

        public void View()
        {
        }

        public void Write()
        {
        }

        public bool InValid()
        {
            return false;
        }

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Label lblChannelAccount;
        private System.Windows.Forms.TextBox txttmpChannel;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.PictureBox picChannel;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.PictureBox picStatus;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.DateTimePicker dtpDeliveredDate;
        private System.Windows.Forms.Label lblSubmitDeliveredDate;
        private System.Windows.Forms.DateTimePicker dtpSubmitDate;
        private System.Windows.Forms.Label lblSendBy;
        private System.Windows.Forms.TextBox txtSendBy;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabNotification;
        private System.Windows.Forms.TabPage tabDeliveryStep;
        private ExDataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetailId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStage;
        private DataGridViewTextImageColumn colFromStatus;
        private DataGridViewTextImageColumn colStatus;
        private DataGridViewTextImageColumn colElapsedTime;
        private System.Windows.Forms.TabControl tabNF;
        private System.Windows.Forms.TabPage tabNFGeneral;
        private ExLabel lblMessageTitle;
        private ExLabel lblMessageBody;
        private System.Windows.Forms.TextBox txtMessageTitle;
        private System.Windows.Forms.Panel panel1;
        private ExLabel _lblCountCharater;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.TabPage tabNFKH;
        private System.Windows.Forms.Panel panel2;
        private ExLabel _lblCountCharater1;
        private System.Windows.Forms.TextBox txtMessageKH;
        private ExLabel lblMessageTitle_1;
        private ExLabel lblMessageBody_1;
        private System.Windows.Forms.TextBox txtSubjectKH;
        private System.Windows.Forms.TabPage tabNFEN;
        private System.Windows.Forms.Panel panel3;
        private ExLabel _lblCountCharater2;
        private System.Windows.Forms.TextBox txtMessageEN;
        private ExLabel lblMessageTitle_2;
        private ExLabel lblMessageBody_2;
        private System.Windows.Forms.TextBox txtSubjectEN;

        /// <summary>
        /// Disposes the designer's component container only during explicit disposal, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the full layout with all three message pages inside tabNF. Read later removes the
        /// pages that do not apply to the notification's channel, so every page must exist here
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblChannelAccount = new System.Windows.Forms.Label();
            this.txttmpChannel = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.picChannel = new System.Windows.Forms.PictureBox();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.dtpDeliveredDate = new System.Windows.Forms.DateTimePicker();
            this.lblSubmitDeliveredDate = new System.Windows.Forms.Label();
            this.dtpSubmitDate = new System.Windows.Forms.DateTimePicker();
            this.lblSendBy = new System.Windows.Forms.Label();
            this.txtSendBy = new System.Windows.Forms.TextBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabNotification = new System.Windows.Forms.TabPage();
            this.tabNF = new System.Windows.Forms.TabControl();
            this.tabNFGeneral = new System.Windows.Forms.TabPage();
            this.lblMessageTitle = new Zentalia.Component.ExLabel();
            this.lblMessageBody = new Zentalia.Component.ExLabel();
            this.txtMessageTitle = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this._lblCountCharater = new Zentalia.Component.ExLabel();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.tabNFKH = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this._lblCountCharater1 = new Zentalia.Component.ExLabel();
            this.txtMessageKH = new System.Windows.Forms.TextBox();
            this.lblMessageTitle_1 = new Zentalia.Component.ExLabel();
            this.lblMessageBody_1 = new Zentalia.Component.ExLabel();
            this.txtSubjectKH = new System.Windows.Forms.TextBox();
            this.tabNFEN = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this._lblCountCharater2 = new Zentalia.Component.ExLabel();
            this.txtMessageEN = new System.Windows.Forms.TextBox();
            this.lblMessageTitle_2 = new Zentalia.Component.ExLabel();
            this.lblMessageBody_2 = new Zentalia.Component.ExLabel();
            this.txtSubjectEN = new System.Windows.Forms.TextBox();
            this.tabDeliveryStep = new System.Windows.Forms.TabPage();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colDetailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colElapsedTime = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabNotification.SuspendLayout();
            this.tabNF.SuspendLayout();
            this.tabNFGeneral.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabNFKH.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabNFEN.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabDeliveryStep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabMain);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(790, 569);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 532);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(788, 36);
            this.exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(299, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(487, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(410, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(297, 32);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // lblChannelAccount
            // 
            this.lblChannelAccount.AutoSize = true;
            this.lblChannelAccount.Location = new System.Drawing.Point(22, 376);
            this.lblChannelAccount.Name = "lblChannelAccount";
            this.lblChannelAccount.Size = new System.Drawing.Size(87, 19);
            this.lblChannelAccount.TabIndex = 70;
            this.lblChannelAccount.Text = "គណនី ប.សង្គម ";
            // 
            // txttmpChannel
            // 
            this.txttmpChannel.BackColor = System.Drawing.SystemColors.Control;
            this.txttmpChannel.Location = new System.Drawing.Point(180, 372);
            this.txttmpChannel.Margin = new System.Windows.Forms.Padding(2);
            this.txttmpChannel.Name = "txttmpChannel";
            this.txttmpChannel.Size = new System.Drawing.Size(262, 27);
            this.txttmpChannel.TabIndex = 69;
            this.txttmpChannel.TabStop = false;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(22, 412);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(41, 19);
            this.lblNote.TabIndex = 73;
            this.lblNote.Text = "ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(180, 403);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(579, 72);
            this.txtNote.TabIndex = 72;
            // 
            // picChannel
            // 
            this.picChannel.BackColor = System.Drawing.SystemColors.Control;
            this.picChannel.Location = new System.Drawing.Point(185, 375);
            this.picChannel.Name = "picChannel";
            this.picChannel.Padding = new System.Windows.Forms.Padding(2);
            this.picChannel.Size = new System.Drawing.Size(20, 20);
            this.picChannel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picChannel.TabIndex = 299;
            this.picChannel.TabStop = false;
            // 
            // txtAccount
            // 
            this.txtAccount.BackColor = System.Drawing.SystemColors.Control;
            this.txtAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccount.Location = new System.Drawing.Point(211, 375);
            this.txtAccount.Margin = new System.Windows.Forms.Padding(2);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(225, 20);
            this.txtAccount.TabIndex = 303;
            this.txtAccount.TabStop = false;
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.SystemColors.Control;
            this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStatus.Location = new System.Drawing.Point(487, 375);
            this.txtStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(268, 20);
            this.txtStatus.TabIndex = 306;
            this.txtStatus.TabStop = false;
            // 
            // picStatus
            // 
            this.picStatus.BackColor = System.Drawing.SystemColors.Control;
            this.picStatus.Location = new System.Drawing.Point(461, 375);
            this.picStatus.Name = "picStatus";
            this.picStatus.Padding = new System.Windows.Forms.Padding(1);
            this.picStatus.Size = new System.Drawing.Size(21, 21);
            this.picStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatus.TabIndex = 305;
            this.picStatus.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.Location = new System.Drawing.Point(458, 372);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(301, 27);
            this.textBox2.TabIndex = 304;
            this.textBox2.TabStop = false;
            // 
            // dtpDeliveredDate
            // 
            this.dtpDeliveredDate.Enabled = false;
            this.dtpDeliveredDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDeliveredDate.Location = new System.Drawing.Point(385, 45);
            this.dtpDeliveredDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDeliveredDate.Name = "dtpDeliveredDate";
            this.dtpDeliveredDate.Size = new System.Drawing.Size(202, 27);
            this.dtpDeliveredDate.TabIndex = 307;
            this.dtpDeliveredDate.TabStop = false;
            // 
            // lblSubmitDeliveredDate
            // 
            this.lblSubmitDeliveredDate.AutoSize = true;
            this.lblSubmitDeliveredDate.Location = new System.Drawing.Point(22, 51);
            this.lblSubmitDeliveredDate.Name = "lblSubmitDeliveredDate";
            this.lblSubmitDeliveredDate.Size = new System.Drawing.Size(102, 19);
            this.lblSubmitDeliveredDate.TabIndex = 308;
            this.lblSubmitDeliveredDate.Text = "ថ្ងៃផ្ញើ / ថ្ងៃបានទទួល";
            // 
            // dtpSubmitDate
            // 
            this.dtpSubmitDate.Enabled = false;
            this.dtpSubmitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSubmitDate.Location = new System.Drawing.Point(180, 45);
            this.dtpSubmitDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpSubmitDate.Name = "dtpSubmitDate";
            this.dtpSubmitDate.Size = new System.Drawing.Size(202, 27);
            this.dtpSubmitDate.TabIndex = 309;
            this.dtpSubmitDate.TabStop = false;
            // 
            // lblSendBy
            // 
            this.lblSendBy.AutoSize = true;
            this.lblSendBy.Location = new System.Drawing.Point(22, 20);
            this.lblSendBy.Name = "lblSendBy";
            this.lblSendBy.Size = new System.Drawing.Size(49, 19);
            this.lblSendBy.TabIndex = 310;
            this.lblSendBy.Text = "ផ្ញើដោយ";
            // 
            // txtSendBy
            // 
            this.txtSendBy.Location = new System.Drawing.Point(180, 14);
            this.txtSendBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtSendBy.Name = "txtSendBy";
            this.txtSendBy.Size = new System.Drawing.Size(202, 27);
            this.txtSendBy.TabIndex = 311;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabNotification);
            this.tabMain.Controls.Add(this.tabDeliveryStep);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(1, 1);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(788, 531);
            this.tabMain.TabIndex = 312;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabNotification
            // 
            this.tabNotification.BackColor = System.Drawing.SystemColors.Window;
            this.tabNotification.Controls.Add(this.tabNF);
            this.tabNotification.Controls.Add(this.picChannel);
            this.tabNotification.Controls.Add(this.txtAccount);
            this.tabNotification.Controls.Add(this.txtSendBy);
            this.tabNotification.Controls.Add(this.txttmpChannel);
            this.tabNotification.Controls.Add(this.dtpSubmitDate);
            this.tabNotification.Controls.Add(this.lblSendBy);
            this.tabNotification.Controls.Add(this.dtpDeliveredDate);
            this.tabNotification.Controls.Add(this.lblSubmitDeliveredDate);
            this.tabNotification.Controls.Add(this.lblChannelAccount);
            this.tabNotification.Controls.Add(this.txtStatus);
            this.tabNotification.Controls.Add(this.picStatus);
            this.tabNotification.Controls.Add(this.txtNote);
            this.tabNotification.Controls.Add(this.textBox2);
            this.tabNotification.Controls.Add(this.lblNote);
            this.tabNotification.Location = new System.Drawing.Point(4, 28);
            this.tabNotification.Name = "tabNotification";
            this.tabNotification.Padding = new System.Windows.Forms.Padding(3);
            this.tabNotification.Size = new System.Drawing.Size(780, 499);
            this.tabNotification.TabIndex = 0;
            this.tabNotification.Text = "សារជូនដំណឹង";
            // 
            // tabNF
            // 
            this.tabNF.Controls.Add(this.tabNFGeneral);
            this.tabNF.Controls.Add(this.tabNFKH);
            this.tabNF.Controls.Add(this.tabNFEN);
            this.tabNF.Location = new System.Drawing.Point(26, 83);
            this.tabNF.Margin = new System.Windows.Forms.Padding(0);
            this.tabNF.Name = "tabNF";
            this.tabNF.SelectedIndex = 0;
            this.tabNF.Size = new System.Drawing.Size(733, 279);
            this.tabNF.TabIndex = 312;
            // 
            // tabNFGeneral
            // 
            this.tabNFGeneral.Controls.Add(this.lblMessageTitle);
            this.tabNFGeneral.Controls.Add(this.lblMessageBody);
            this.tabNFGeneral.Controls.Add(this.txtMessageTitle);
            this.tabNFGeneral.Controls.Add(this.panel1);
            this.tabNFGeneral.Controls.Add(this.txtMessage);
            this.tabNFGeneral.Location = new System.Drawing.Point(4, 28);
            this.tabNFGeneral.Name = "tabNFGeneral";
            this.tabNFGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabNFGeneral.Size = new System.Drawing.Size(725, 247);
            this.tabNFGeneral.TabIndex = 3;
            this.tabNFGeneral.Text = "បណ្ដាញសង្គម";
            this.tabNFGeneral.UseVisualStyleBackColor = true;
            // 
            // lblMessageTitle
            // 
            this.lblMessageTitle.AutoSize = true;
            this.lblMessageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageTitle.Location = new System.Drawing.Point(11, 18);
            this.lblMessageTitle.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageTitle.Name = "lblMessageTitle";
            this.lblMessageTitle.Required = true;
            this.lblMessageTitle.Size = new System.Drawing.Size(77, 19);
            this.lblMessageTitle.TabIndex = 35;
            this.lblMessageTitle.Text = "ចំនងជើងសារ";
            // 
            // lblMessageBody
            // 
            this.lblMessageBody.AutoSize = true;
            this.lblMessageBody.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageBody.Location = new System.Drawing.Point(11, 52);
            this.lblMessageBody.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageBody.Name = "lblMessageBody";
            this.lblMessageBody.Required = true;
            this.lblMessageBody.Size = new System.Drawing.Size(82, 19);
            this.lblMessageBody.TabIndex = 34;
            this.lblMessageBody.Text = "សារជូនដំណឹង";
            // 
            // txtMessageTitle
            // 
            this.txtMessageTitle.Location = new System.Drawing.Point(151, 14);
            this.txtMessageTitle.Margin = new System.Windows.Forms.Padding(2);
            this.txtMessageTitle.MaxLength = 200;
            this.txtMessageTitle.Name = "txtMessageTitle";
            this.txtMessageTitle.Size = new System.Drawing.Size(557, 27);
            this.txtMessageTitle.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this._lblCountCharater);
            this.panel1.Location = new System.Drawing.Point(151, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 27);
            this.panel1.TabIndex = 4;
            // 
            // _lblCountCharater
            // 
            this._lblCountCharater.AutoSize = true;
            this._lblCountCharater.BackColor = System.Drawing.Color.Transparent;
            this._lblCountCharater.Location = new System.Drawing.Point(2, 3);
            this._lblCountCharater.Margin = new System.Windows.Forms.Padding(2);
            this._lblCountCharater.Name = "_lblCountCharater";
            this._lblCountCharater.Required = false;
            this._lblCountCharater.Size = new System.Drawing.Size(89, 19);
            this._lblCountCharater.TabIndex = 41;
            this._lblCountCharater.Text = "ចំនួន ៖ 0 តួអក្សរ";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(151, 71);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(557, 160);
            this.txtMessage.TabIndex = 1;
            // 
            // tabNFKH
            // 
            this.tabNFKH.BackColor = System.Drawing.Color.White;
            this.tabNFKH.Controls.Add(this.panel2);
            this.tabNFKH.Controls.Add(this.txtMessageKH);
            this.tabNFKH.Controls.Add(this.lblMessageTitle_1);
            this.tabNFKH.Controls.Add(this.lblMessageBody_1);
            this.tabNFKH.Controls.Add(this.txtSubjectKH);
            this.tabNFKH.Location = new System.Drawing.Point(4, 28);
            this.tabNFKH.Margin = new System.Windows.Forms.Padding(0);
            this.tabNFKH.Name = "tabNFKH";
            this.tabNFKH.Size = new System.Drawing.Size(721, 289);
            this.tabNFKH.TabIndex = 1;
            this.tabNFKH.Text = "SOLRAZO App (ខ្មែរ)";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this._lblCountCharater1);
            this.panel2.Location = new System.Drawing.Point(151, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 27);
            this.panel2.TabIndex = 34;
            // 
            // _lblCountCharater1
            // 
            this._lblCountCharater1.AutoSize = true;
            this._lblCountCharater1.BackColor = System.Drawing.Color.Transparent;
            this._lblCountCharater1.Location = new System.Drawing.Point(2, 3);
            this._lblCountCharater1.Margin = new System.Windows.Forms.Padding(2);
            this._lblCountCharater1.Name = "_lblCountCharater1";
            this._lblCountCharater1.Required = false;
            this._lblCountCharater1.Size = new System.Drawing.Size(89, 19);
            this._lblCountCharater1.TabIndex = 41;
            this._lblCountCharater1.Text = "ចំនួន ៖ 0 តួអក្សរ";
            // 
            // txtMessageKH
            // 
            this.txtMessageKH.Location = new System.Drawing.Point(151, 71);
            this.txtMessageKH.Multiline = true;
            this.txtMessageKH.Name = "txtMessageKH";
            this.txtMessageKH.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessageKH.Size = new System.Drawing.Size(550, 200);
            this.txtMessageKH.TabIndex = 36;
            // 
            // lblMessageTitle_1
            // 
            this.lblMessageTitle_1.AutoSize = true;
            this.lblMessageTitle_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageTitle_1.Location = new System.Drawing.Point(11, 18);
            this.lblMessageTitle_1.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageTitle_1.Name = "lblMessageTitle_1";
            this.lblMessageTitle_1.Required = true;
            this.lblMessageTitle_1.Size = new System.Drawing.Size(77, 19);
            this.lblMessageTitle_1.TabIndex = 38;
            this.lblMessageTitle_1.Text = "ចំនងជើងសារ";
            // 
            // lblMessageBody_1
            // 
            this.lblMessageBody_1.AutoSize = true;
            this.lblMessageBody_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageBody_1.Location = new System.Drawing.Point(11, 52);
            this.lblMessageBody_1.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageBody_1.Name = "lblMessageBody_1";
            this.lblMessageBody_1.Required = true;
            this.lblMessageBody_1.Size = new System.Drawing.Size(82, 19);
            this.lblMessageBody_1.TabIndex = 37;
            this.lblMessageBody_1.Text = "សារជូនដំណឹង";
            // 
            // txtSubjectKH
            // 
            this.txtSubjectKH.Location = new System.Drawing.Point(151, 14);
            this.txtSubjectKH.Margin = new System.Windows.Forms.Padding(2);
            this.txtSubjectKH.MaxLength = 200;
            this.txtSubjectKH.Name = "txtSubjectKH";
            this.txtSubjectKH.Size = new System.Drawing.Size(550, 27);
            this.txtSubjectKH.TabIndex = 35;
            // 
            // tabNFEN
            // 
            this.tabNFEN.BackColor = System.Drawing.Color.White;
            this.tabNFEN.Controls.Add(this.panel3);
            this.tabNFEN.Controls.Add(this.txtMessageEN);
            this.tabNFEN.Controls.Add(this.lblMessageTitle_2);
            this.tabNFEN.Controls.Add(this.lblMessageBody_2);
            this.tabNFEN.Controls.Add(this.txtSubjectEN);
            this.tabNFEN.Location = new System.Drawing.Point(4, 28);
            this.tabNFEN.Margin = new System.Windows.Forms.Padding(0);
            this.tabNFEN.Name = "tabNFEN";
            this.tabNFEN.Size = new System.Drawing.Size(721, 289);
            this.tabNFEN.TabIndex = 2;
            this.tabNFEN.Text = "SOLRAZO App (អង់គ្លេស)";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this._lblCountCharater2);
            this.panel3.Location = new System.Drawing.Point(151, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(550, 27);
            this.panel3.TabIndex = 39;
            // 
            // _lblCountCharater2
            // 
            this._lblCountCharater2.AutoSize = true;
            this._lblCountCharater2.BackColor = System.Drawing.Color.Transparent;
            this._lblCountCharater2.Location = new System.Drawing.Point(2, 3);
            this._lblCountCharater2.Margin = new System.Windows.Forms.Padding(2);
            this._lblCountCharater2.Name = "_lblCountCharater2";
            this._lblCountCharater2.Required = false;
            this._lblCountCharater2.Size = new System.Drawing.Size(89, 19);
            this._lblCountCharater2.TabIndex = 41;
            this._lblCountCharater2.Text = "ចំនួន ៖ 0 តួអក្សរ";
            // 
            // txtMessageEN
            // 
            this.txtMessageEN.Location = new System.Drawing.Point(151, 71);
            this.txtMessageEN.Multiline = true;
            this.txtMessageEN.Name = "txtMessageEN";
            this.txtMessageEN.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessageEN.Size = new System.Drawing.Size(550, 200);
            this.txtMessageEN.TabIndex = 41;
            // 
            // lblMessageTitle_2
            // 
            this.lblMessageTitle_2.AutoSize = true;
            this.lblMessageTitle_2.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageTitle_2.Location = new System.Drawing.Point(11, 18);
            this.lblMessageTitle_2.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageTitle_2.Name = "lblMessageTitle_2";
            this.lblMessageTitle_2.Required = true;
            this.lblMessageTitle_2.Size = new System.Drawing.Size(77, 19);
            this.lblMessageTitle_2.TabIndex = 43;
            this.lblMessageTitle_2.Text = "ចំនងជើងសារ";
            // 
            // lblMessageBody_2
            // 
            this.lblMessageBody_2.AutoSize = true;
            this.lblMessageBody_2.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageBody_2.Location = new System.Drawing.Point(11, 52);
            this.lblMessageBody_2.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageBody_2.Name = "lblMessageBody_2";
            this.lblMessageBody_2.Required = true;
            this.lblMessageBody_2.Size = new System.Drawing.Size(82, 19);
            this.lblMessageBody_2.TabIndex = 42;
            this.lblMessageBody_2.Text = "សារជូនដំណឹង";
            // 
            // txtSubjectEN
            // 
            this.txtSubjectEN.Location = new System.Drawing.Point(151, 14);
            this.txtSubjectEN.Margin = new System.Windows.Forms.Padding(2);
            this.txtSubjectEN.MaxLength = 200;
            this.txtSubjectEN.Name = "txtSubjectEN";
            this.txtSubjectEN.Size = new System.Drawing.Size(550, 27);
            this.txtSubjectEN.TabIndex = 40;
            // 
            // tabDeliveryStep
            // 
            this.tabDeliveryStep.Controls.Add(this.dgv);
            this.tabDeliveryStep.Location = new System.Drawing.Point(4, 28);
            this.tabDeliveryStep.Name = "tabDeliveryStep";
            this.tabDeliveryStep.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tabDeliveryStep.Size = new System.Drawing.Size(780, 499);
            this.tabDeliveryStep.TabIndex = 1;
            this.tabDeliveryStep.Text = "ដំណើរការស្ថានភាព";
            this.tabDeliveryStep.UseVisualStyleBackColor = true;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDetailId,
            this.colLogDate,
            this.colCreatedBy,
            this.colStage,
            this.colFromStatus,
            this.colStatus,
            this.colElapsedTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(0, 3);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(777, 493);
            this.dgv.TabIndex = 3;
            // 
            // colDetailId
            // 
            this.colDetailId.DataPropertyName = "Id";
            this.colDetailId.HeaderText = "Id";
            this.colDetailId.Name = "colDetailId";
            this.colDetailId.ReadOnly = true;
            this.colDetailId.Visible = false;
            // 
            // colLogDate
            // 
            this.colLogDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLogDate.DataPropertyName = "LogDate";
            this.colLogDate.HeaderText = "កាលបរិច្ឆេទ";
            this.colLogDate.Name = "colLogDate";
            this.colLogDate.ReadOnly = true;
            this.colLogDate.Width = 90;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.DataPropertyName = "CreatedBy";
            this.colCreatedBy.HeaderText = "ធ្វើដោយ";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.ReadOnly = true;
            // 
            // colStage
            // 
            this.colStage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStage.DataPropertyName = "Stage";
            this.colStage.HeaderText = "ផ្នែក";
            this.colStage.Name = "colStage";
            this.colStage.ReadOnly = true;
            // 
            // colFromStatus
            // 
            this.colFromStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFromStatus.DataPropertyName = "FromStatus";
            this.colFromStatus.HeaderText = "ពីស្ថានភាព";
            this.colFromStatus.Name = "colFromStatus";
            this.colFromStatus.ReadOnly = true;
            this.colFromStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFromStatus.Visible = false;
            this.colFromStatus.Width = 86;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "ToStatus";
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.Width = 79;
            // 
            // colElapsedTime
            // 
            this.colElapsedTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colElapsedTime.DataPropertyName = "ElapsedTime";
            this.colElapsedTime.HeaderText = "រយះ\u200Bពេល\u200B";
            this.colElapsedTime.Name = "colElapsedTime";
            this.colElapsedTime.ReadOnly = true;
            this.colElapsedTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colElapsedTime.Visible = false;
            this.colElapsedTime.Width = 74;
            // 
            // NotificationDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 590);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "NotificationDetailDialog";
            this.Text = "NotificationDetailDialog";
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabNotification.ResumeLayout(false);
            this.tabNotification.PerformLayout();
            this.tabNF.ResumeLayout(false);
            this.tabNFGeneral.ResumeLayout(false);
            this.tabNFGeneral.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabNFKH.ResumeLayout(false);
            this.tabNFKH.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabNFEN.ResumeLayout(false);
            this.tabNFEN.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabDeliveryStep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
