/*
 * Displays one external-action log entry in a dialog. The constructor stores the list row and the
 * process flag and sets the title. The Load handler runs Bind, fetches the full log record by the
 * row's Id, then calls Read. Read fills the header boxes from the list row and fills the
 * Parameter, Payload and Response tabs from the fetched record, pretty-printing any value that
 * parses as JSON. Save, Write, ViewChangeLog and InitEvent have empty bodies, and InValid always
 * returns false.
 */
using Newtonsoft.Json;
using Zentalia.Base.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System;
using System.Drawing;
using System.Windows.Forms;
using MelneDor.Domain.Helpers;

namespace MelneDor.Interfaces
{
    public class ExternalActionLogDialog : ExDialog, IDialog
    {
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel2;
        private ToolTip payLoadToolTip;
        private ToolTip responseToolTip;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private TextBox txtService;
        private ExLabel lblService;
        private TextBox txtRequestNo;
        private ExLabel lblRequestNo;
        private TextBox txtExternalAction;
        private ExLabel lblExternalAction;
        private TabControl tabExternalActionDetail;
        private TabPage tabParameter;
        private TextBox txtParameter;
        private TabPage tabPayloadModel;
        private TextBox txtPayloadModel;
        private TabPage tabResponseModel;
        private TextBox txtResponseModel;
        private ExLabel lblDetail;
        private TextBox txtStatus;
        private ExLabel lblStatus;
        private TabPage tabMessage;
        private TextBox txtMessage;
        private TextBox txtActionDate;
        private ExLabel lblDate;
        private TextBox txtOrder;
        private ExLabel lblOrder;
        private TextBox txtAction;
        private ExLabel lblAction;
        private TextBox txtActionBy;
        private ExLabel lblActionBy;
        /// <summary>
        /// Supplies every header field, and its Id selects which log record is fetched on Load.
        /// </summary>
        public RequestExternalActionLogListModel ListModel { get; set; }
        /// <summary>
        /// Stays null until the Load handler's fetch returns; Read leaves the three detail tabs
        /// empty while it is null.
        /// </summary>
        public RequestExternalActionLog LogModel { get; set; }
        public GeneralProcess Flag { get; set; }
        public ExternalActionLogDialog(RequestExternalActionLogListModel listModel, GeneralProcess flag)
        {
            InitializeComponent();
            ListModel = listModel;
            Flag = flag;
            // SetEnabled gets false for the Update and Logging flags and true for any other flag.
            this.SetEnabled(flag != GeneralProcess.Update && flag != GeneralProcess.Logging);
            // Runs after InitializeComponent, so this replaces the designer's caption with one
            // built from the flag and the History resource.
            this.Text = Flag.GetTextDialog(Resources.History);
        }

        public void Bind()
        {
            // The designer anchors the tabs Top, Left and Right; adding Bottom lets the tab area
            // grow in height when the dialog is resized.
            tabExternalActionDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        public void InitEvent()
        {
        }

        public bool InValid()
        {
            // No input is validated, so callers always see a valid dialog.
            bool b = false;
            return b;
        }

        public void Read()
        {
            txtExternalAction.Text = ListModel.ExternalAction;
            txtStatus.Text = ListModel.Status.Translate();
            txtRequestNo.Text = ListModel.RequestNo;
            txtService.Text = ListModel.Service;
            txtAction.Text = ListModel.StatusTransition;
            // A null order is shown as an empty box.
            txtOrder.Text = ListModel.StatusTransitionOrder ?? "";
            // Uses the ShortDateTime pattern from FormatHelper's table, so the display follows
            // that shared setting.
            txtActionDate.Text = ListModel.ActionDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime]);
            txtActionBy.Text = ListModel.ActionBy;
            txtMessage.Text = ListModel.Message;
            if(LogModel != null)
            {
                // Valid JSON is parsed into a generic object and written back indented; for
                // example, {"a":1} becomes multi-line text. Anything else is shown unchanged. The
                // response and parameters below follow the same rule.
                if (MelneDor.Domain.Helpers.JsonHelper.IsValidJson(LogModel.PayLoadData))
                {
                    var js = JsonConvert.DeserializeObject(LogModel.PayLoadData);
                    txtPayloadModel.Text = JsonConvert.SerializeObject(js, Formatting.Indented);
                }
                else
                {
                    txtPayloadModel.Text = LogModel.PayLoadData;
                }
                if (MelneDor.Domain.Helpers.JsonHelper.IsValidJson(LogModel.ResponseData))
                {
                    var js = JsonConvert.DeserializeObject(LogModel.ResponseData);
                    txtResponseModel.Text = JsonConvert.SerializeObject(js, Formatting.Indented);
                }
                else
                {
                    txtResponseModel.Text = LogModel.ResponseData;
                }

                if (MelneDor.Domain.Helpers.JsonHelper.IsValidJson(LogModel.Parameters))
                {
                    var js = JsonConvert.DeserializeObject(LogModel.Parameters);
                    txtParameter.Text = JsonConvert.SerializeObject(js, Formatting.Indented);
                }
                else
                {
                    txtParameter.Text = LogModel.Parameters;
                }
            }
        }

        /// <summary>
        /// Clicking save ends up here and does nothing.
        /// </summary>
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
            this.Close();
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
        /// Read must come after the await, because it needs LogModel to be set.
        /// </summary>
        private async void ExternalActionDialog_Load(object sender, EventArgs e)
        {
            Bind();
            // RunAsync wraps the API lookup, and its result becomes LogModel, which may be null.
            LogModel = await this.RunAsync(() => ExternalActionAPI.Instance.FindExternalActionLog(ListModel.Id));
            Read();
            InitEvent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Passes every key straight to the base class unchanged.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposing components also frees both tooltips, which were created with that container.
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
        /// Designer layout. The header boxes are read-only, each tab holds one multiline box that
        /// fills it, and the Close click and Load handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.payLoadToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.responseToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtService = new System.Windows.Forms.TextBox();
            this.lblService = new Zentalia.Component.ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtExternalAction = new System.Windows.Forms.TextBox();
            this.lblExternalAction = new Zentalia.Component.ExLabel();
            this.tabExternalActionDetail = new System.Windows.Forms.TabControl();
            this.tabMessage = new System.Windows.Forms.TabPage();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.tabParameter = new System.Windows.Forms.TabPage();
            this.txtParameter = new System.Windows.Forms.TextBox();
            this.tabPayloadModel = new System.Windows.Forms.TabPage();
            this.txtPayloadModel = new System.Windows.Forms.TextBox();
            this.tabResponseModel = new System.Windows.Forms.TabPage();
            this.txtResponseModel = new System.Windows.Forms.TextBox();
            this.lblDetail = new Zentalia.Component.ExLabel();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblStatus = new Zentalia.Component.ExLabel();
            this.txtAction = new System.Windows.Forms.TextBox();
            this.lblAction = new Zentalia.Component.ExLabel();
            this.txtOrder = new System.Windows.Forms.TextBox();
            this.lblOrder = new Zentalia.Component.ExLabel();
            this.txtActionDate = new System.Windows.Forms.TextBox();
            this.lblDate = new Zentalia.Component.ExLabel();
            this.txtActionBy = new System.Windows.Forms.TextBox();
            this.lblActionBy = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabExternalActionDetail.SuspendLayout();
            this.tabMessage.SuspendLayout();
            this.tabParameter.SuspendLayout();
            this.tabPayloadModel.SuspendLayout();
            this.tabResponseModel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtActionBy);
            this.container.Controls.Add(this.lblActionBy);
            this.container.Controls.Add(this.txtActionDate);
            this.container.Controls.Add(this.lblDate);
            this.container.Controls.Add(this.txtOrder);
            this.container.Controls.Add(this.lblOrder);
            this.container.Controls.Add(this.txtAction);
            this.container.Controls.Add(this.lblAction);
            this.container.Controls.Add(this.txtService);
            this.container.Controls.Add(this.lblService);
            this.container.Controls.Add(this.txtRequestNo);
            this.container.Controls.Add(this.lblRequestNo);
            this.container.Controls.Add(this.txtExternalAction);
            this.container.Controls.Add(this.lblExternalAction);
            this.container.Controls.Add(this.tabExternalActionDetail);
            this.container.Controls.Add(this.lblDetail);
            this.container.Controls.Add(this.txtStatus);
            this.container.Controls.Add(this.lblStatus);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(1081, 680);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 643);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1079, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(939, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(862, 3);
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
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.Color.White;
            this.colorWithAlpha2.Parent = null;
            // 
            // payLoadToolTip
            // 
            this.payLoadToolTip.IsBalloon = true;
            // 
            // responseToolTip
            // 
            this.responseToolTip.IsBalloon = true;
            // 
            // txtService
            // 
            this.txtService.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtService.Location = new System.Drawing.Point(480, 21);
            this.txtService.Margin = new System.Windows.Forms.Padding(2);
            this.txtService.Name = "txtService";
            this.txtService.ReadOnly = true;
            this.txtService.Size = new System.Drawing.Size(220, 27);
            this.txtService.TabIndex = 3;
            // 
            // lblService
            // 
            this.lblService.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(375, 25);
            this.lblService.Name = "lblService";
            this.lblService.Required = false;
            this.lblService.Size = new System.Drawing.Size(52, 19);
            this.lblService.TabIndex = 330;
            this.lblService.Text = "សេវាកម្ម";
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.Location = new System.Drawing.Point(146, 83);
            this.txtRequestNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.ReadOnly = true;
            this.txtRequestNo.Size = new System.Drawing.Size(220, 27);
            this.txtRequestNo.TabIndex = 2;
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.Location = new System.Drawing.Point(24, 87);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new System.Drawing.Size(73, 19);
            this.lblRequestNo.TabIndex = 329;
            this.lblRequestNo.Text = "លេខសំណើរ";
            // 
            // txtExternalAction
            // 
            this.txtExternalAction.Location = new System.Drawing.Point(146, 21);
            this.txtExternalAction.Margin = new System.Windows.Forms.Padding(2);
            this.txtExternalAction.Name = "txtExternalAction";
            this.txtExternalAction.ReadOnly = true;
            this.txtExternalAction.Size = new System.Drawing.Size(220, 27);
            this.txtExternalAction.TabIndex = 0;
            // 
            // lblExternalAction
            // 
            this.lblExternalAction.AutoSize = true;
            this.lblExternalAction.Location = new System.Drawing.Point(24, 25);
            this.lblExternalAction.Name = "lblExternalAction";
            this.lblExternalAction.Required = false;
            this.lblExternalAction.Size = new System.Drawing.Size(124, 19);
            this.lblExternalAction.TabIndex = 328;
            this.lblExternalAction.Text = "Integrated ប្រព័ន្ឋផ្សេងៗ";
            // 
            // tabExternalActionDetail
            // 
            this.tabExternalActionDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabExternalActionDetail.Controls.Add(this.tabMessage);
            this.tabExternalActionDetail.Controls.Add(this.tabParameter);
            this.tabExternalActionDetail.Controls.Add(this.tabPayloadModel);
            this.tabExternalActionDetail.Controls.Add(this.tabResponseModel);
            this.tabExternalActionDetail.Location = new System.Drawing.Point(23, 144);
            this.tabExternalActionDetail.Margin = new System.Windows.Forms.Padding(0);
            this.tabExternalActionDetail.Name = "tabExternalActionDetail";
            this.tabExternalActionDetail.SelectedIndex = 0;
            this.tabExternalActionDetail.Size = new System.Drawing.Size(1035, 478);
            this.tabExternalActionDetail.TabIndex = 9;
            // 
            // tabMessage
            // 
            this.tabMessage.Controls.Add(this.txtMessage);
            this.tabMessage.Location = new System.Drawing.Point(4, 28);
            this.tabMessage.Name = "tabMessage";
            this.tabMessage.Size = new System.Drawing.Size(1027, 446);
            this.tabMessage.TabIndex = 3;
            this.tabMessage.Text = "Message";
            this.tabMessage.UseVisualStyleBackColor = true;
            // 
            // txtMessage
            // 
            this.txtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMessage.Location = new System.Drawing.Point(0, 0);
            this.txtMessage.Margin = new System.Windows.Forms.Padding(2);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(1027, 446);
            this.txtMessage.TabIndex = 0;
            // 
            // tabParameter
            // 
            this.tabParameter.Controls.Add(this.txtParameter);
            this.tabParameter.Location = new System.Drawing.Point(4, 28);
            this.tabParameter.Margin = new System.Windows.Forms.Padding(0);
            this.tabParameter.Name = "tabParameter";
            this.tabParameter.Size = new System.Drawing.Size(1027, 446);
            this.tabParameter.TabIndex = 0;
            this.tabParameter.Text = "តារាងប៉ារ៉ាមែត្រ";
            this.tabParameter.UseVisualStyleBackColor = true;
            // 
            // txtParameter
            // 
            this.txtParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParameter.Location = new System.Drawing.Point(0, 0);
            this.txtParameter.Margin = new System.Windows.Forms.Padding(2);
            this.txtParameter.Multiline = true;
            this.txtParameter.Name = "txtParameter";
            this.txtParameter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtParameter.Size = new System.Drawing.Size(1027, 446);
            this.txtParameter.TabIndex = 2;
            // 
            // tabPayloadModel
            // 
            this.tabPayloadModel.Controls.Add(this.txtPayloadModel);
            this.tabPayloadModel.Location = new System.Drawing.Point(4, 28);
            this.tabPayloadModel.Margin = new System.Windows.Forms.Padding(0);
            this.tabPayloadModel.Name = "tabPayloadModel";
            this.tabPayloadModel.Size = new System.Drawing.Size(1027, 446);
            this.tabPayloadModel.TabIndex = 1;
            this.tabPayloadModel.Text = "Payload Model";
            this.tabPayloadModel.UseVisualStyleBackColor = true;
            // 
            // txtPayloadModel
            // 
            this.txtPayloadModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPayloadModel.Location = new System.Drawing.Point(0, 0);
            this.txtPayloadModel.Margin = new System.Windows.Forms.Padding(2);
            this.txtPayloadModel.Multiline = true;
            this.txtPayloadModel.Name = "txtPayloadModel";
            this.txtPayloadModel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPayloadModel.Size = new System.Drawing.Size(1027, 446);
            this.txtPayloadModel.TabIndex = 1;
            // 
            // tabResponseModel
            // 
            this.tabResponseModel.Controls.Add(this.txtResponseModel);
            this.tabResponseModel.Location = new System.Drawing.Point(4, 28);
            this.tabResponseModel.Margin = new System.Windows.Forms.Padding(0);
            this.tabResponseModel.Name = "tabResponseModel";
            this.tabResponseModel.Size = new System.Drawing.Size(1027, 446);
            this.tabResponseModel.TabIndex = 2;
            this.tabResponseModel.Text = "Response Model";
            this.tabResponseModel.UseVisualStyleBackColor = true;
            // 
            // txtResponseModel
            // 
            this.txtResponseModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResponseModel.Location = new System.Drawing.Point(0, 0);
            this.txtResponseModel.Margin = new System.Windows.Forms.Padding(2);
            this.txtResponseModel.Multiline = true;
            this.txtResponseModel.Name = "txtResponseModel";
            this.txtResponseModel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResponseModel.Size = new System.Drawing.Size(1027, 446);
            this.txtResponseModel.TabIndex = 308;
            // 
            // lblDetail
            // 
            this.lblDetail.AutoSize = true;
            this.lblDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetail.Location = new System.Drawing.Point(24, 119);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Required = false;
            this.lblDetail.Size = new System.Drawing.Size(43, 19);
            this.lblDetail.TabIndex = 8;
            this.lblDetail.Text = "លម្អិត";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(146, 52);
            this.txtStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(220, 27);
            this.txtStatus.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(24, 56);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Required = false;
            this.lblStatus.Size = new System.Drawing.Size(57, 19);
            this.lblStatus.TabIndex = 322;
            this.lblStatus.Text = "ស្ថានភាព";
            // 
            // txtAction
            // 
            this.txtAction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAction.Location = new System.Drawing.Point(480, 52);
            this.txtAction.Margin = new System.Windows.Forms.Padding(2);
            this.txtAction.Name = "txtAction";
            this.txtAction.ReadOnly = true;
            this.txtAction.Size = new System.Drawing.Size(220, 27);
            this.txtAction.TabIndex = 4;
            // 
            // lblAction
            // 
            this.lblAction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAction.AutoSize = true;
            this.lblAction.Location = new System.Drawing.Point(375, 56);
            this.lblAction.Name = "lblAction";
            this.lblAction.Required = false;
            this.lblAction.Size = new System.Drawing.Size(60, 19);
            this.lblAction.TabIndex = 332;
            this.lblAction.Text = "សកម្មភាព";
            // 
            // txtOrder
            // 
            this.txtOrder.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOrder.Location = new System.Drawing.Point(480, 83);
            this.txtOrder.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.ReadOnly = true;
            this.txtOrder.Size = new System.Drawing.Size(220, 27);
            this.txtOrder.TabIndex = 5;
            // 
            // lblOrder
            // 
            this.lblOrder.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(375, 87);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Required = false;
            this.lblOrder.Size = new System.Drawing.Size(44, 19);
            this.lblOrder.TabIndex = 334;
            this.lblOrder.Text = "លំដាប់";
            // 
            // txtActionDate
            // 
            this.txtActionDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActionDate.Location = new System.Drawing.Point(838, 21);
            this.txtActionDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtActionDate.Name = "txtActionDate";
            this.txtActionDate.ReadOnly = true;
            this.txtActionDate.Size = new System.Drawing.Size(220, 27);
            this.txtActionDate.TabIndex = 6;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(716, 25);
            this.lblDate.Name = "lblDate";
            this.lblDate.Required = false;
            this.lblDate.Size = new System.Drawing.Size(68, 19);
            this.lblDate.TabIndex = 336;
            this.lblDate.Text = "កាលបរិច្ឆេទ";
            // 
            // txtActionBy
            // 
            this.txtActionBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActionBy.Location = new System.Drawing.Point(838, 52);
            this.txtActionBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtActionBy.Name = "txtActionBy";
            this.txtActionBy.ReadOnly = true;
            this.txtActionBy.Size = new System.Drawing.Size(220, 27);
            this.txtActionBy.TabIndex = 7;
            // 
            // lblActionBy
            // 
            this.lblActionBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblActionBy.AutoSize = true;
            this.lblActionBy.Location = new System.Drawing.Point(716, 56);
            this.lblActionBy.Name = "lblActionBy";
            this.lblActionBy.Required = false;
            this.lblActionBy.Size = new System.Drawing.Size(52, 19);
            this.lblActionBy.TabIndex = 338;
            this.lblActionBy.Text = "ធ្វើដោយ";
            // 
            // ExternalActionLogDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 701);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "ExternalActionLogDialog";
            this.Text = "Integreated API Log";
            this.Load += new System.EventHandler(this.ExternalActionDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tabExternalActionDetail.ResumeLayout(false);
            this.tabMessage.ResumeLayout(false);
            this.tabMessage.PerformLayout();
            this.tabParameter.ResumeLayout(false);
            this.tabParameter.PerformLayout();
            this.tabPayloadModel.ResumeLayout(false);
            this.tabPayloadModel.PerformLayout();
            this.tabResponseModel.ResumeLayout(false);
            this.tabResponseModel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
