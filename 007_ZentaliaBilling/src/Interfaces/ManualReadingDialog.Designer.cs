using Zentalia.Component;
using Zentalia.Component.Components;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    partial class ManualReadingDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Init Components

        //variables

        private ExLabel lblReadingDate;

        private ExLabel lblReadingBy;

        private ExLabel lblBillingCycle;

        private ExLabel lblCustomerName;

        private TextBox txtInputBy;

        private ExLabel lblInputDate;

        private ExLabel lblInputBy;

        private ExButtonLoading btnClose, btnSave;

        private ExDataGridView dgv;

        private ExButtonLoading btnGoNext;

        private ExButtonLoading btnGoBack;

        private ExButtonLoading btnGoCurrent1;

        private DateTimePicker dtpReadingDate, dtpInputDate;

        private ExLabel lblMaxPosition_;

        private ExPanel exPanel;

        private FlowLayoutPanel flowLayoutReadingPosition, flowLayoutPanel3, flowLayoutPanel;

        private Button lblHelp_;

        private ToolTip tooltip;

        private ExButtonLoading lblReadingPosition;

        private ExLabel lblMeterPosition, lblInstallationType;

        private PlaceholderTextBox txtBillingCycle, txtCustomer, txtInstallation, txtReadingPosition, txtMeterPosition, txtInstallationType;

        private RadioButton rdbEditReading, rdbAllReading;

        private Panel panel1;

        private DataGridViewTextBoxColumn colRegisterId;
        private DataGridViewTextBoxColumn colInstallationId;
        private DataGridViewTextBoxColumn colInstallationMeterId;
        private DataGridViewImageColumn colReadingHistory_;
        private DataGridViewTextBoxColumn colMeterCode;
        private DataGridViewTextBoxColumn colMeterType;
        private DataGridViewTextBoxColumn colTariff;
        private DataGridViewTextBoxColumn colMultiplier;
        private DataGridViewCheckBoxColumn colIsRenew;
        private DataGridViewTextBoxColumn _coIsRenew;
        private DataGridViewTextBoxColumn colMeterPrevoiusReading;
        private DataGridViewTextBoxColumn colMeterCurrentReading;
        private DataGridViewTextBoxColumn colTotalUsage;
        private DataGridViewTextBoxColumn _colTotal;

        private PlaceholderTextBox txtInstallationLocation;

        private ExLabel lblInstallationLocation;

        private ExButtonLoading lblInstallation;

        private TextBox txtReadBy;

        #endregion Init Components

        private ExLinkLabel _btnMore;

        private ContextMenuStrip cmsMore;

        private ToolStripMenuItem btnUpdate, btnImport, btnSetting, btnExport;

        private Button lblReadingProcess_, lblInputed_, lblSaved_;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualReadingDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblReadingBy = new Zentalia.Component.ExLabel();
            this.lblReadingDate = new Zentalia.Component.ExLabel();
            this.txtBillingCycle = new Zentalia.Component.PlaceholderTextBox();
            this.lblBillingCycle = new Zentalia.Component.ExLabel();
            this.txtCustomer = new Zentalia.Component.PlaceholderTextBox();
            this.lblCustomerName = new Zentalia.Component.ExLabel();
            this.txtReadingPosition = new Zentalia.Component.PlaceholderTextBox();
            this.txtInstallation = new Zentalia.Component.PlaceholderTextBox();
            this.txtInputBy = new System.Windows.Forms.TextBox();
            this.lblInputDate = new Zentalia.Component.ExLabel();
            this.lblInputBy = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._btnMore = new Zentalia.Component.Components.ExLinkLabel();
            this.lblReadingProcess_ = new System.Windows.Forms.Button();
            this.lblInputed_ = new System.Windows.Forms.Button();
            this.lblSaved_ = new System.Windows.Forms.Button();
            this.btnGoBack = new Zentalia.Component.ExButtonLoading();
            this.btnGoCurrent1 = new Zentalia.Component.ExButtonLoading();
            this.btnGoNext = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colRegisterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationMeterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadingHistory_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMeterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsRenew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._coIsRenew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterPrevoiusReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterCurrentReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpInputDate = new System.Windows.Forms.DateTimePicker();
            this.dtpReadingDate = new System.Windows.Forms.DateTimePicker();
            this.lblMaxPosition_ = new Zentalia.Component.ExLabel();
            this.flowLayoutReadingPosition = new System.Windows.Forms.FlowLayoutPanel();
            this.lblHelp_ = new System.Windows.Forms.Button();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.lblReadingPosition = new Zentalia.Component.ExButtonLoading();
            this.txtMeterPosition = new Zentalia.Component.PlaceholderTextBox();
            this.txtInstallationType = new Zentalia.Component.PlaceholderTextBox();
            this.lblMeterPosition = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblInstallation = new Zentalia.Component.ExButtonLoading();
            this.txtInstallationLocation = new Zentalia.Component.PlaceholderTextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.rdbEditReading = new System.Windows.Forms.RadioButton();
            this.rdbAllReading = new System.Windows.Forms.RadioButton();
            this.txtReadBy = new System.Windows.Forms.TextBox();
            this.cmsMore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flowLayoutReadingPosition.SuspendLayout();
            this.panel1.SuspendLayout();
            this.cmsMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtReadBy);
            this.container.Controls.Add(this.txtMeterPosition);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.txtBillingCycle);
            this.container.Controls.Add(this.dtpReadingDate);
            this.container.Controls.Add(this.dtpInputDate);
            this.container.Controls.Add(this.txtInputBy);
            this.container.Controls.Add(this.lblInputDate);
            this.container.Controls.Add(this.lblInputBy);
            this.container.Controls.Add(this.lblReadingDate);
            this.container.Controls.Add(this.lblReadingBy);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.flowLayoutReadingPosition);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.rdbAllReading);
            this.container.Controls.Add(this.rdbEditReading);
            this.container.Controls.Add(this.lblMeterPosition);
            this.container.Controls.Add(this.lblBillingCycle);
            this.container.Controls.Add(this.lblReadingPosition);
            this.container.Size = new System.Drawing.Size(1280, 699);
            this.container.Text = "container";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Font = new System.Drawing.Font("Khmer Kep", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(133, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(100, 41);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Font = new System.Drawing.Font("Khmer Kep", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(4, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(125, 41);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblReadingBy
            // 
            this.lblReadingBy.AutoSize = true;
            this.lblReadingBy.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadingBy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblReadingBy.Location = new System.Drawing.Point(22, 114);
            this.lblReadingBy.Name = "lblReadingBy";
            this.lblReadingBy.Required = true;
            this.lblReadingBy.Size = new System.Drawing.Size(65, 32);
            this.lblReadingBy.TabIndex = 64;
            this.lblReadingBy.Text = "អ្នកស្រង់";
            // 
            // lblReadingDate
            // 
            this.lblReadingDate.AutoSize = true;
            this.lblReadingDate.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadingDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblReadingDate.Location = new System.Drawing.Point(22, 158);
            this.lblReadingDate.Name = "lblReadingDate";
            this.lblReadingDate.Required = false;
            this.lblReadingDate.Size = new System.Drawing.Size(60, 32);
            this.lblReadingDate.TabIndex = 64;
            this.lblReadingDate.Text = "ថ្ងៃស្រង់";
            // 
            // txtBillingCycle
            // 
            this.txtBillingCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBillingCycle.BackColor = System.Drawing.SystemColors.Control;
            this.txtBillingCycle.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillingCycle.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtBillingCycle.Location = new System.Drawing.Point(1014, 67);
            this.txtBillingCycle.Margin = new System.Windows.Forms.Padding(2);
            this.txtBillingCycle.Name = "txtBillingCycle";
            this.txtBillingCycle.PlaceHolder = "";
            this.txtBillingCycle.ReadOnly = true;
            this.txtBillingCycle.Size = new System.Drawing.Size(240, 39);
            this.txtBillingCycle.TabIndex = 6;
            this.txtBillingCycle.TabStop = false;
            // 
            // lblBillingCycle
            // 
            this.lblBillingCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBillingCycle.AutoSize = true;
            this.lblBillingCycle.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillingCycle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblBillingCycle.Location = new System.Drawing.Point(865, 70);
            this.lblBillingCycle.Name = "lblBillingCycle";
            this.lblBillingCycle.Required = false;
            this.lblBillingCycle.Size = new System.Drawing.Size(55, 32);
            this.lblBillingCycle.TabIndex = 58;
            this.lblBillingCycle.Text = "ជុំស្រង់";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.txtCustomer.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomer.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtCustomer.Location = new System.Drawing.Point(180, 0);
            this.txtCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.PlaceHolder = "";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(240, 39);
            this.txtCustomer.TabIndex = 0;
            this.txtCustomer.TabStop = false;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCustomerName.Location = new System.Drawing.Point(3, 4);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Required = false;
            this.lblCustomerName.Size = new System.Drawing.Size(100, 32);
            this.lblCustomerName.TabIndex = 58;
            this.lblCustomerName.Text = "ឈ្មោះអតិថិជន";
            // 
            // txtReadingPosition
            // 
            this.txtReadingPosition.BackColor = System.Drawing.SystemColors.Window;
            this.txtReadingPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReadingPosition.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReadingPosition.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtReadingPosition.Location = new System.Drawing.Point(75, 3);
            this.txtReadingPosition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.txtReadingPosition.Name = "txtReadingPosition";
            this.txtReadingPosition.PlaceHolder = "";
            this.txtReadingPosition.Size = new System.Drawing.Size(80, 32);
            this.txtReadingPosition.TabIndex = 0;
            this.txtReadingPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstallation.BackColor = System.Drawing.SystemColors.Window;
            this.txtInstallation.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallation.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtInstallation.Location = new System.Drawing.Point(180, 43);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.PlaceHolder = "";
            this.txtInstallation.Size = new System.Drawing.Size(240, 39);
            this.txtInstallation.TabIndex = 1;
            // 
            // txtInputBy
            // 
            this.txtInputBy.BackColor = System.Drawing.SystemColors.Control;
            this.txtInputBy.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInputBy.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtInputBy.Location = new System.Drawing.Point(176, 24);
            this.txtInputBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputBy.Name = "txtInputBy";
            this.txtInputBy.ReadOnly = true;
            this.txtInputBy.Size = new System.Drawing.Size(240, 39);
            this.txtInputBy.TabIndex = 0;
            this.txtInputBy.TabStop = false;
            // 
            // lblInputDate
            // 
            this.lblInputDate.AutoSize = true;
            this.lblInputDate.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblInputDate.Location = new System.Drawing.Point(22, 70);
            this.lblInputDate.Name = "lblInputDate";
            this.lblInputDate.Required = false;
            this.lblInputDate.Size = new System.Drawing.Size(71, 32);
            this.lblInputDate.TabIndex = 80;
            this.lblInputDate.Text = "ថ្ងៃបញ្ចូល";
            // 
            // lblInputBy
            // 
            this.lblInputBy.AutoSize = true;
            this.lblInputBy.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputBy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblInputBy.Location = new System.Drawing.Point(22, 27);
            this.lblInputBy.Name = "lblInputBy";
            this.lblInputBy.Required = false;
            this.lblInputBy.Size = new System.Drawing.Size(86, 32);
            this.lblInputBy.TabIndex = 81;
            this.lblInputBy.Text = "អ្នកបបញ្ចូល";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 650);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1278, 48);
            this.exPanel.TabIndex = 85;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(1041, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(235, 44);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Controls.Add(this._btnMore);
            this.flowLayoutPanel.Controls.Add(this.lblReadingProcess_);
            this.flowLayoutPanel.Controls.Add(this.lblInputed_);
            this.flowLayoutPanel.Controls.Add(this.lblSaved_);
            this.flowLayoutPanel.Controls.Add(this.btnGoBack);
            this.flowLayoutPanel.Controls.Add(this.btnGoCurrent1);
            this.flowLayoutPanel.Controls.Add(this.btnGoNext);
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(1039, 44);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // _btnMore
            // 
            this._btnMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnMore.Font = new System.Drawing.Font("Khmer Kep", 11.25F);
            this._btnMore.Image = ((System.Drawing.Image)(resources.GetObject("_btnMore.Image")));
            this._btnMore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnMore.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this._btnMore.Location = new System.Drawing.Point(4, 7);
            this._btnMore.Margin = new System.Windows.Forms.Padding(4, 7, 0, 0);
            this._btnMore.Name = "_btnMore";
            this._btnMore.ShortcutText = "O";
            this._btnMore.ShowShortcutText = true;
            this._btnMore.Size = new System.Drawing.Size(29, 34);
            this._btnMore.TabIndex = 92;
            this._btnMore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReadingProcess_
            // 
            this.lblReadingProcess_.AutoSize = true;
            this.lblReadingProcess_.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblReadingProcess_.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.lblReadingProcess_.FlatAppearance.BorderSize = 0;
            this.lblReadingProcess_.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.lblReadingProcess_.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.lblReadingProcess_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblReadingProcess_.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadingProcess_.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblReadingProcess_.Image = global::Zentalia.Billing.Properties.Resources.img_installation;
            this.lblReadingProcess_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReadingProcess_.Location = new System.Drawing.Point(33, 3);
            this.lblReadingProcess_.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblReadingProcess_.Name = "lblReadingProcess_";
            this.lblReadingProcess_.Size = new System.Drawing.Size(154, 42);
            this.lblReadingProcess_.TabIndex = 31;
            this.lblReadingProcess_.TabStop = false;
            this.lblReadingProcess_.Text = "\u200Bចំនួនទីតាំងចរន្ត: 0";
            this.lblReadingProcess_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReadingProcess_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblReadingProcess_.UseVisualStyleBackColor = true;
            // 
            // lblInputed_
            // 
            this.lblInputed_.AutoSize = true;
            this.lblInputed_.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblInputed_.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.lblInputed_.FlatAppearance.BorderSize = 0;
            this.lblInputed_.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.lblInputed_.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.lblInputed_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInputed_.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputed_.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblInputed_.Image = global::Zentalia.Billing.Properties.Resources.img_inputed;
            this.lblInputed_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInputed_.Location = new System.Drawing.Point(193, 3);
            this.lblInputed_.Name = "lblInputed_";
            this.lblInputed_.Size = new System.Drawing.Size(127, 42);
            this.lblInputed_.TabIndex = 32;
            this.lblInputed_.TabStop = false;
            this.lblInputed_.Text = "\u200Bបានបញ្ចូល: 0";
            this.lblInputed_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInputed_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblInputed_.UseVisualStyleBackColor = true;
            // 
            // lblSaved_
            // 
            this.lblSaved_.AutoSize = true;
            this.lblSaved_.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblSaved_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaved_.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.lblSaved_.FlatAppearance.BorderSize = 0;
            this.lblSaved_.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.lblSaved_.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.lblSaved_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSaved_.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaved_.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblSaved_.Image = global::Zentalia.Billing.Properties.Resources.img_input;
            this.lblSaved_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSaved_.Location = new System.Drawing.Point(326, 3);
            this.lblSaved_.Name = "lblSaved_";
            this.lblSaved_.Size = new System.Drawing.Size(134, 42);
            this.lblSaved_.TabIndex = 33;
            this.lblSaved_.TabStop = false;
            this.lblSaved_.Text = "\u200Bបានរក្សាទុក:\u200B\u200B 0";
            this.lblSaved_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSaved_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblSaved_.UseVisualStyleBackColor = true;
            // 
            // btnGoBack
            // 
            this.btnGoBack.AutoSize = true;
            this.btnGoBack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGoBack.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGoBack.DefaultImage = null;
            this.btnGoBack.Executing = false;
            this.btnGoBack.FlatAppearance.BorderSize = 0;
            this.btnGoBack.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnGoBack.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnGoBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoBack.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGoBack.ForeColor = System.Drawing.Color.Blue;
            this.btnGoBack.Image = global::Zentalia.Billing.Properties.Resources.img_back;
            this.btnGoBack.Location = new System.Drawing.Point(466, 3);
            this.btnGoBack.Name = "btnGoBack";
            this.btnGoBack.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnGoBack.ShortcutText = "Left";
            this.btnGoBack.Size = new System.Drawing.Size(111, 42);
            this.btnGoBack.TabIndex = 87;
            this.btnGoBack.Text = "ថយក្រោយ";
            this.btnGoBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGoBack.UseVisualStyleBackColor = false;
            this.btnGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
            // 
            // btnGoCurrent1
            // 
            this.btnGoCurrent1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoCurrent1.AutoSize = true;
            this.btnGoCurrent1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGoCurrent1.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoCurrent1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGoCurrent1.DefaultImage = null;
            this.btnGoCurrent1.Executing = false;
            this.btnGoCurrent1.FlatAppearance.BorderSize = 0;
            this.btnGoCurrent1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnGoCurrent1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnGoCurrent1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoCurrent1.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGoCurrent1.ForeColor = System.Drawing.Color.Blue;
            this.btnGoCurrent1.Image = global::Zentalia.Billing.Properties.Resources.img_current;
            this.btnGoCurrent1.Location = new System.Drawing.Point(583, 3);
            this.btnGoCurrent1.Name = "btnGoCurrent1";
            this.btnGoCurrent1.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnGoCurrent1.ShortcutText = "F5";
            this.btnGoCurrent1.Size = new System.Drawing.Size(127, 42);
            this.btnGoCurrent1.TabIndex = 89;
            this.btnGoCurrent1.Text = "មិនទាន់បញ្ចូល";
            this.btnGoCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoCurrent1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGoCurrent1.UseVisualStyleBackColor = false;
            this.btnGoCurrent1.Click += new System.EventHandler(this.btnGoCurrent_Click);
            // 
            // btnGoNext
            // 
            this.btnGoNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoNext.AutoSize = true;
            this.btnGoNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGoNext.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGoNext.DefaultImage = null;
            this.btnGoNext.Executing = false;
            this.btnGoNext.FlatAppearance.BorderSize = 0;
            this.btnGoNext.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnGoNext.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnGoNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoNext.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGoNext.ForeColor = System.Drawing.Color.Blue;
            this.btnGoNext.Image = global::Zentalia.Billing.Properties.Resources.img_next;
            this.btnGoNext.Location = new System.Drawing.Point(716, 3);
            this.btnGoNext.Name = "btnGoNext";
            this.btnGoNext.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnGoNext.ShortcutText = "Right";
            this.btnGoNext.Size = new System.Drawing.Size(101, 42);
            this.btnGoNext.TabIndex = 88;
            this.btnGoNext.Text = "ទៅបន្ទាប់";
            this.btnGoNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnGoNext.UseVisualStyleBackColor = false;
            this.btnGoNext.Click += new System.EventHandler(this.btnGoNext_Click);
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 39;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRegisterId,
            this.colInstallationId,
            this.colInstallationMeterId,
            this.colReadingHistory_,
            this.colMeterCode,
            this.colMeterType,
            this.colTariff,
            this.colMultiplier,
            this.colIsRenew,
            this._coIsRenew,
            this.colMeterPrevoiusReading,
            this.colMeterCurrentReading,
            this.colTotalUsage,
            this._colTotal});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new System.Drawing.Point(1, 199);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 38;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1279, 449);
            this.dgv.TabIndex = 9;
            // 
            // colRegisterId
            // 
            this.colRegisterId.DataPropertyName = "RegisterId";
            this.colRegisterId.HeaderText = "RegisterId";
            this.colRegisterId.Name = "colRegisterId";
            this.colRegisterId.ReadOnly = true;
            this.colRegisterId.Visible = false;
            // 
            // colInstallationId
            // 
            this.colInstallationId.DataPropertyName = "InstallationId";
            this.colInstallationId.HeaderText = "InstallationId";
            this.colInstallationId.Name = "colInstallationId";
            this.colInstallationId.ReadOnly = true;
            this.colInstallationId.Visible = false;
            // 
            // colInstallationMeterId
            // 
            this.colInstallationMeterId.DataPropertyName = "InstallationMeterId";
            this.colInstallationMeterId.HeaderText = "InstallationMeterId";
            this.colInstallationMeterId.Name = "colInstallationMeterId";
            this.colInstallationMeterId.ReadOnly = true;
            this.colInstallationMeterId.Visible = false;
            // 
            // colReadingHistory_
            //
            this.colReadingHistory_.HeaderText = "";
            this.colReadingHistory_.Image = global::Zentalia.Billing.Properties.Resources.history_bg;
            this.colReadingHistory_.MinimumWidth = 38;
            this.colReadingHistory_.Name = "colReadingHistory_";
            this.colReadingHistory_.ReadOnly = true;
            this.colReadingHistory_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colReadingHistory_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colReadingHistory_.Width = 38;
            // 
            // colMeterCode
            //
            this.colMeterCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCode.DataPropertyName = "MeterCode";
            this.colMeterCode.HeaderText = "លេខកូដនាឡិកា";
            this.colMeterCode.MinimumWidth = 160;
            this.colMeterCode.Name = "colMeterCode";
            this.colMeterCode.ReadOnly = true;
            this.colMeterCode.Width = 160;
            // 
            // colMeterType
            // 
            this.colMeterType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMeterType.DataPropertyName = "MeterTypeCode";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Khmer Kep", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMeterType.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMeterType.FillWeight = 40F;
            this.colMeterType.HeaderText = "ប្រភេទនាឡិកា";
            this.colMeterType.MinimumWidth = 100;
            this.colMeterType.Name = "colMeterType";
            this.colMeterType.ReadOnly = true;
            // 
            // colTariff
            // 
            this.colTariff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTariff.DataPropertyName = "TariffCode";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer Kep", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTariff.DefaultCellStyle = dataGridViewCellStyle4;
            this.colTariff.FillWeight = 40F;
            this.colTariff.HeaderText = "អត្រាថ្លៃ";
            this.colTariff.MinimumWidth = 100;
            this.colTariff.Name = "colTariff";
            this.colTariff.ReadOnly = true;
            // 
            // colMultiplier
            // 
            this.colMultiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMultiplier.DataPropertyName = "Multiplier";
            this.colMultiplier.HeaderText = "មេគុណ";
            this.colMultiplier.MinimumWidth = 80;
            this.colMultiplier.Name = "colMultiplier";
            this.colMultiplier.ReadOnly = true;
            this.colMultiplier.Width = 80;
            // 
            // colIsRenew
            // 
            this.colIsRenew.HeaderText = "ជុំថ្មី";
            this.colIsRenew.Name = "colIsRenew";
            this.colIsRenew.ReadOnly = true;
            // 
            // _coIsRenew
            // 
            this._coIsRenew.DataPropertyName = "IsRenew";
            this._coIsRenew.HeaderText = "colIsRenew";
            this._coIsRenew.Name = "_coIsRenew";
            this._coIsRenew.ReadOnly = true;
            this._coIsRenew.Visible = false;
            // 
            // colMeterPrevoiusReading
            //
            this.colMeterPrevoiusReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterPrevoiusReading.DataPropertyName = "Previous";
            this.colMeterPrevoiusReading.HeaderText = "អំណានចាស់";
            this.colMeterPrevoiusReading.MinimumWidth = 160;
            this.colMeterPrevoiusReading.Name = "colMeterPrevoiusReading";
            this.colMeterPrevoiusReading.ReadOnly = true;
            this.colMeterPrevoiusReading.Width = 160;
            // 
            // colMeterCurrentReading
            //
            this.colMeterCurrentReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCurrentReading.DataPropertyName = "Current";
            this.colMeterCurrentReading.HeaderText = "អំណានថ្មី";
            this.colMeterCurrentReading.MinimumWidth = 160;
            this.colMeterCurrentReading.Name = "colMeterCurrentReading";
            this.colMeterCurrentReading.ReadOnly = true;
            this.colMeterCurrentReading.Width = 160;
            // 
            // colTotalUsage
            // 
            this.colTotalUsage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalUsage.HeaderText = "សរុប";
            this.colTotalUsage.MinimumWidth = 160;
            this.colTotalUsage.Name = "colTotalUsage";
            this.colTotalUsage.ReadOnly = true;
            this.colTotalUsage.Width = 160;
            // 
            // _colTotal
            // 
            this._colTotal.DataPropertyName = "Total";
            this._colTotal.HeaderText = "colTotal";
            this._colTotal.Name = "_colTotal";
            this._colTotal.ReadOnly = true;
            this._colTotal.Visible = false;
            // 
            // dtpInputDate
            // 
            this.dtpInputDate.CalendarForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpInputDate.CalendarTitleForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpInputDate.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInputDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInputDate.Location = new System.Drawing.Point(176, 67);
            this.dtpInputDate.Name = "dtpInputDate";
            this.dtpInputDate.Size = new System.Drawing.Size(240, 39);
            this.dtpInputDate.TabIndex = 1;
            // 
            // dtpReadingDate
            // 
            this.dtpReadingDate.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpReadingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReadingDate.Location = new System.Drawing.Point(176, 154);
            this.dtpReadingDate.Name = "dtpReadingDate";
            this.dtpReadingDate.Size = new System.Drawing.Size(240, 39);
            this.dtpReadingDate.TabIndex = 3;
            // 
            // lblMaxPosition_
            // 
            this.lblMaxPosition_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaxPosition_.AutoSize = true;
            this.lblMaxPosition_.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxPosition_.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblMaxPosition_.Location = new System.Drawing.Point(160, 3);
            this.lblMaxPosition_.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.lblMaxPosition_.Name = "lblMaxPosition_";
            this.lblMaxPosition_.Required = false;
            this.lblMaxPosition_.Size = new System.Drawing.Size(42, 32);
            this.lblMaxPosition_.TabIndex = 1;
            this.lblMaxPosition_.Text = "/  _";
            this.lblMaxPosition_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flowLayoutReadingPosition
            // 
            this.flowLayoutReadingPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutReadingPosition.BackColor = System.Drawing.SystemColors.Window;
            this.flowLayoutReadingPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutReadingPosition.Controls.Add(this.lblHelp_);
            this.flowLayoutReadingPosition.Controls.Add(this.lblMaxPosition_);
            this.flowLayoutReadingPosition.Controls.Add(this.txtReadingPosition);
            this.flowLayoutReadingPosition.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutReadingPosition.Location = new System.Drawing.Point(1014, 24);
            this.flowLayoutReadingPosition.Name = "flowLayoutReadingPosition";
            this.flowLayoutReadingPosition.Size = new System.Drawing.Size(240, 39);
            this.flowLayoutReadingPosition.TabIndex = 5;
            // 
            // lblHelp_
            // 
            this.lblHelp_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp_.AutoSize = true;
            this.lblHelp_.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblHelp_.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.lblHelp_.FlatAppearance.BorderSize = 0;
            this.lblHelp_.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.lblHelp_.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.lblHelp_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblHelp_.Font = new System.Drawing.Font("Khmer Kep", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp_.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblHelp_.Image = global::Zentalia.Billing.Properties.Resources.img_help;
            this.lblHelp_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp_.Location = new System.Drawing.Point(205, 3);
            this.lblHelp_.Name = "lblHelp_";
            this.lblHelp_.Size = new System.Drawing.Size(30, 30);
            this.lblHelp_.TabIndex = 2;
            this.lblHelp_.TabStop = false;
            this.lblHelp_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblHelp_.UseVisualStyleBackColor = true;
            // 
            // tooltip
            // 
            this.tooltip.IsBalloon = true;
            this.tooltip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // lblReadingPosition
            // 
            this.lblReadingPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReadingPosition.AutoSize = true;
            this.lblReadingPosition.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblReadingPosition.BackColor = System.Drawing.SystemColors.Control;
            this.lblReadingPosition.DefaultImage = null;
            this.lblReadingPosition.Executing = false;
            this.lblReadingPosition.FlatAppearance.BorderSize = 0;
            this.lblReadingPosition.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.lblReadingPosition.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.lblReadingPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblReadingPosition.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadingPosition.Location = new System.Drawing.Point(861, 22);
            this.lblReadingPosition.Name = "lblReadingPosition";
            this.lblReadingPosition.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.lblReadingPosition.ShortcutText = "G";
            this.lblReadingPosition.Size = new System.Drawing.Size(89, 42);
            this.lblReadingPosition.TabIndex = 86;
            this.lblReadingPosition.Text = "លំដាប់ស្រង់";
            this.lblReadingPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReadingPosition.UseVisualStyleBackColor = false;
            // 
            // txtMeterPosition
            // 
            this.txtMeterPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMeterPosition.BackColor = System.Drawing.SystemColors.Control;
            this.txtMeterPosition.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeterPosition.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtMeterPosition.Location = new System.Drawing.Point(1014, 111);
            this.txtMeterPosition.Margin = new System.Windows.Forms.Padding(2);
            this.txtMeterPosition.Name = "txtMeterPosition";
            this.txtMeterPosition.PlaceHolder = "";
            this.txtMeterPosition.ReadOnly = true;
            this.txtMeterPosition.Size = new System.Drawing.Size(240, 39);
            this.txtMeterPosition.TabIndex = 7;
            this.txtMeterPosition.TabStop = false;
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstallationType.BackColor = System.Drawing.SystemColors.Control;
            this.txtInstallationType.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallationType.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtInstallationType.Location = new System.Drawing.Point(180, 86);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.PlaceHolder = "";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(240, 39);
            this.txtInstallationType.TabIndex = 2;
            this.txtInstallationType.TabStop = false;
            // 
            // lblMeterPosition
            // 
            this.lblMeterPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMeterPosition.AutoSize = true;
            this.lblMeterPosition.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeterPosition.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblMeterPosition.Location = new System.Drawing.Point(865, 114);
            this.lblMeterPosition.Name = "lblMeterPosition";
            this.lblMeterPosition.Required = false;
            this.lblMeterPosition.Size = new System.Drawing.Size(113, 32);
            this.lblMeterPosition.TabIndex = 58;
            this.lblMeterPosition.Text = "ទីតាំងនាឡិកាស្ទង់";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallationType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblInstallationType.Location = new System.Drawing.Point(3, 90);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(108, 32);
            this.lblInstallationType.TabIndex = 92;
            this.lblInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.lblInstallation);
            this.panel1.Controls.Add(this.txtCustomer);
            this.panel1.Controls.Add(this.lblCustomerName);
            this.panel1.Controls.Add(this.txtInstallationLocation);
            this.panel1.Controls.Add(this.txtInstallation);
            this.panel1.Controls.Add(this.lblInstallationType);
            this.panel1.Controls.Add(this.lblInstallationLocation);
            this.panel1.Controls.Add(this.txtInstallationType);
            this.panel1.Location = new System.Drawing.Point(446, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 169);
            this.panel1.TabIndex = 4;
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblInstallation.BackColor = System.Drawing.SystemColors.Control;
            this.lblInstallation.DefaultImage = null;
            this.lblInstallation.Executing = false;
            this.lblInstallation.FlatAppearance.BorderSize = 0;
            this.lblInstallation.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.lblInstallation.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.lblInstallation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInstallation.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallation.Location = new System.Drawing.Point(-2, 42);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.lblInstallation.ShortcutText = "I";
            this.lblInstallation.Size = new System.Drawing.Size(162, 42);
            this.lblInstallation.TabIndex = 97;
            this.lblInstallation.TabStop = false;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN)";
            this.lblInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInstallation.UseVisualStyleBackColor = false;
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstallationLocation.BackColor = System.Drawing.SystemColors.Control;
            this.txtInstallationLocation.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallationLocation.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtInstallationLocation.Location = new System.Drawing.Point(180, 129);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.PlaceHolder = "";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(240, 39);
            this.txtInstallationLocation.TabIndex = 3;
            this.txtInstallationLocation.TabStop = false;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallationLocation.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblInstallationLocation.Location = new System.Drawing.Point(3, 133);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(165, 32);
            this.lblInstallationLocation.TabIndex = 98;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត(Location)";
            // 
            // rdbEditReading
            // 
            this.rdbEditReading.AutoSize = true;
            this.rdbEditReading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdbEditReading.Enabled = false;
            this.rdbEditReading.Font = new System.Drawing.Font("Khmer Kep", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbEditReading.Location = new System.Drawing.Point(263, 361);
            this.rdbEditReading.Name = "rdbEditReading";
            this.rdbEditReading.Size = new System.Drawing.Size(167, 37);
            this.rdbEditReading.TabIndex = 95;
            this.rdbEditReading.Text = "ការប្រើប្រាស់ត្រូវកែប្រែ";
            this.rdbEditReading.UseVisualStyleBackColor = true;
            this.rdbEditReading.Visible = false;
            // 
            // rdbAllReading
            // 
            this.rdbAllReading.AutoSize = true;
            this.rdbAllReading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdbAllReading.Enabled = false;
            this.rdbAllReading.Font = new System.Drawing.Font("Khmer Kep", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbAllReading.Location = new System.Drawing.Point(83, 361);
            this.rdbAllReading.Name = "rdbAllReading";
            this.rdbAllReading.Size = new System.Drawing.Size(161, 37);
            this.rdbAllReading.TabIndex = 96;
            this.rdbAllReading.Text = "ការប្រើប្រាស់ទាំងអស់";
            this.rdbAllReading.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdbAllReading.UseVisualStyleBackColor = true;
            this.rdbAllReading.Visible = false;
            // 
            // txtReadBy
            // 
            this.txtReadBy.BackColor = System.Drawing.SystemColors.Window;
            this.txtReadBy.Font = new System.Drawing.Font("Khmer Kep", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReadBy.ForeColor = System.Drawing.SystemColors.GrayText;
            this.txtReadBy.Location = new System.Drawing.Point(176, 110);
            this.txtReadBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadBy.Name = "txtReadBy";
            this.txtReadBy.Size = new System.Drawing.Size(240, 39);
            this.txtReadBy.TabIndex = 2;
            // 
            // cmsMore
            // 
            this.cmsMore.Font = new System.Drawing.Font("Khmer OS Siemreap", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdate,
            this.btnImport,
            this.btnExport,
            this.btnSetting});
            this.cmsMore.Name = "cmsMore";
            this.cmsMore.Size = new System.Drawing.Size(178, 116);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::Zentalia.Billing.Properties.Resources.editing;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.btnUpdate.Size = new System.Drawing.Size(177, 28);
            this.btnUpdate.Text = "កែប្រែ";
            // 
            // btnImport
            // 
            this.btnImport.Image = global::Zentalia.Billing.Properties.Resources.img_folder;
            this.btnImport.Name = "btnImport";
            this.btnImport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.btnImport.Size = new System.Drawing.Size(177, 28);
            this.btnImport.Text = "ទាញយក";
            // 
            // btnExport
            // 
            this.btnExport.Image = global::Zentalia.Billing.Properties.Resources.img_txt_file;
            this.btnExport.Name = "btnExport";
            this.btnExport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.btnExport.Size = new System.Drawing.Size(177, 28);
            this.btnExport.Text = "ទាញចេញ";
            // 
            // btnSetting
            // 
            this.btnSetting.Image = global::Zentalia.Billing.Properties.Resources.setting_1;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.btnSetting.Size = new System.Drawing.Size(177, 28);
            this.btnSetting.Text = "ការកំណត់";
            // 
            // ManualReadingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ManualReadingDialog";
            this.Text = "ការស្រង់អំណាន";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManualReadingDialog_FormClosing);
            this.Load += new System.EventHandler(this.ManualReadingDialog_Load);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flowLayoutReadingPosition.ResumeLayout(false);
            this.flowLayoutReadingPosition.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cmsMore.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
    }
}
