namespace Zentalia.Customer.Interfaces
{
	partial class NotificationChannelDetailDialog
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationChannelDetailDialog));
			this.exPanel = new Zentalia.Component.Components.ExPanel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnClose = new Zentalia.Component.ExButtonLoading();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.dtpSendDate = new System.Windows.Forms.DateTimePicker();
			this.lblSubmitDate = new System.Windows.Forms.Label();
			this.lblSendBy = new System.Windows.Forms.Label();
			this.txtSendBy = new System.Windows.Forms.TextBox();
			this.lblConsumer = new System.Windows.Forms.Label();
			this.txtConsumer = new System.Windows.Forms.TextBox();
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
			this.tabChannelStatus = new System.Windows.Forms.TabPage();
			this.dgv = new Zentalia.Component.ExDataGridView();
			this._colChannelImage = new System.Windows.Forms.DataGridViewImageColumn();
			this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._colMessageBody = new System.Windows.Forms.DataGridViewImageColumn();
			this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
			this.container.SuspendLayout();
			this.exPanel.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.tabMain.SuspendLayout();
			this.tabNotification.SuspendLayout();
			this.tabNF.SuspendLayout();
			this.tabNFGeneral.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabNFKH.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabNFEN.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tabChannelStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.SuspendLayout();
			// 
			// container
			// 
			this.container.Controls.Add(this.tabMain);
			this.container.Controls.Add(this.exPanel);
			this.container.Size = new System.Drawing.Size(780, 535);
			this.container.Text = "container";
			// 
			// exPanel
			// 
			this.exPanel.BackColor = System.Drawing.Color.Transparent;
			this.exPanel.Controls.Add(this.flowLayoutPanel3);
			this.exPanel.Controls.Add(this.flowLayoutPanel4);
			this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.exPanel.Location = new System.Drawing.Point(1, 498);
			this.exPanel.Name = "exPanel";
			this.exPanel.Padding = new System.Windows.Forms.Padding(2);
			this.exPanel.Size = new System.Drawing.Size(778, 36);
			this.exPanel.TabIndex = 43;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Controls.Add(this.btnClose);
			this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(561, 2);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(215, 32);
			this.flowLayoutPanel3.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.DefaultImage = null;
			this.btnClose.Executing = false;
			this.btnClose.Location = new System.Drawing.Point(138, 3);
			this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.LeftBottom;
			this.btnClose.ShortcutText = null;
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
			this.flowLayoutPanel4.Size = new System.Drawing.Size(559, 32);
			this.flowLayoutPanel4.TabIndex = 0;
			// 
			// dtpSendDate
			// 
			this.dtpSendDate.Enabled = false;
			this.dtpSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSendDate.Location = new System.Drawing.Point(553, 52);
			this.dtpSendDate.Margin = new System.Windows.Forms.Padding(2);
			this.dtpSendDate.Name = "dtpSendDate";
			this.dtpSendDate.Size = new System.Drawing.Size(200, 27);
			this.dtpSendDate.TabIndex = 50;
			this.dtpSendDate.TabStop = false;
			// 
			// lblSubmitDate
			// 
			this.lblSubmitDate.AutoSize = true;
			this.lblSubmitDate.Location = new System.Drawing.Point(420, 58);
			this.lblSubmitDate.Name = "lblSubmitDate";
			this.lblSubmitDate.Size = new System.Drawing.Size(33, 19);
			this.lblSubmitDate.TabIndex = 54;
			this.lblSubmitDate.Text = "ថ្ងៃផ្ញើ";
			// 
			// lblSendBy
			// 
			this.lblSendBy.AutoSize = true;
			this.lblSendBy.Location = new System.Drawing.Point(17, 56);
			this.lblSendBy.Name = "lblSendBy";
			this.lblSendBy.Size = new System.Drawing.Size(49, 19);
			this.lblSendBy.TabIndex = 51;
			this.lblSendBy.Text = "ផ្ញើដោយ";
			// 
			// txtSendBy
			// 
			this.txtSendBy.Location = new System.Drawing.Point(124, 52);
			this.txtSendBy.Margin = new System.Windows.Forms.Padding(2);
			this.txtSendBy.Name = "txtSendBy";
			this.txtSendBy.Size = new System.Drawing.Size(200, 27);
			this.txtSendBy.TabIndex = 48;
			this.txtSendBy.TabStop = false;
			// 
			// lblConsumer
			// 
			this.lblConsumer.AutoSize = true;
			this.lblConsumer.Location = new System.Drawing.Point(17, 25);
			this.lblConsumer.Name = "lblConsumer";
			this.lblConsumer.Size = new System.Drawing.Size(99, 19);
			this.lblConsumer.TabIndex = 60;
			this.lblConsumer.Text = "គណនីប្រើប្រាស់ ID";
			// 
			// txtConsumer
			// 
			this.txtConsumer.Location = new System.Drawing.Point(124, 21);
			this.txtConsumer.Margin = new System.Windows.Forms.Padding(2);
			this.txtConsumer.Name = "txtConsumer";
			this.txtConsumer.Size = new System.Drawing.Size(200, 27);
			this.txtConsumer.TabIndex = 59;
			this.txtConsumer.TabStop = false;
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add(this.tabNotification);
			this.tabMain.Controls.Add(this.tabChannelStatus);
			this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMain.Location = new System.Drawing.Point(1, 1);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(778, 497);
			this.tabMain.TabIndex = 61;
			this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
			// 
			// tabNotification
			// 
			this.tabNotification.Controls.Add(this.tabNF);
			this.tabNotification.Controls.Add(this.lblConsumer);
			this.tabNotification.Controls.Add(this.lblSubmitDate);
			this.tabNotification.Controls.Add(this.txtSendBy);
			this.tabNotification.Controls.Add(this.txtConsumer);
			this.tabNotification.Controls.Add(this.lblSendBy);
			this.tabNotification.Controls.Add(this.dtpSendDate);
			this.tabNotification.Location = new System.Drawing.Point(4, 28);
			this.tabNotification.Name = "tabNotification";
			this.tabNotification.Padding = new System.Windows.Forms.Padding(3);
			this.tabNotification.Size = new System.Drawing.Size(770, 465);
			this.tabNotification.TabIndex = 0;
			this.tabNotification.Text = "សារជូនដំណឹង";
			this.tabNotification.UseVisualStyleBackColor = true;
			// 
			// tabNF
			// 
			this.tabNF.Controls.Add(this.tabNFGeneral);
			this.tabNF.Controls.Add(this.tabNFKH);
			this.tabNF.Controls.Add(this.tabNFEN);
			this.tabNF.Location = new System.Drawing.Point(23, 85);
			this.tabNF.Margin = new System.Windows.Forms.Padding(0);
			this.tabNF.Name = "tabNF";
			this.tabNF.SelectedIndex = 0;
			this.tabNF.Size = new System.Drawing.Size(729, 362);
			this.tabNF.TabIndex = 61;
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
			this.tabNFGeneral.Size = new System.Drawing.Size(721, 330);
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
			this.txtMessageTitle.Size = new System.Drawing.Size(550, 27);
			this.txtMessageTitle.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this._lblCountCharater);
			this.panel1.Location = new System.Drawing.Point(151, 45);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(550, 27);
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
			this.txtMessage.Size = new System.Drawing.Size(550, 237);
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
			this.tabNFKH.Size = new System.Drawing.Size(721, 330);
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
			this.txtMessageKH.Size = new System.Drawing.Size(550, 237);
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
			this.tabNFEN.Size = new System.Drawing.Size(721, 330);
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
			this.txtMessageEN.Size = new System.Drawing.Size(550, 237);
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
			// tabChannelStatus
			// 
			this.tabChannelStatus.Controls.Add(this.dgv);
			this.tabChannelStatus.Location = new System.Drawing.Point(4, 28);
			this.tabChannelStatus.Name = "tabChannelStatus";
			this.tabChannelStatus.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.tabChannelStatus.Size = new System.Drawing.Size(274, 158);
			this.tabChannelStatus.TabIndex = 1;
			this.tabChannelStatus.Text = "ស្ថានភាពបណ្ដាញសង្គម";
			this.tabChannelStatus.UseVisualStyleBackColor = true;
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
			this._colChannelImage,
			this.colId,
			this.colChannel,
			this.colAccountName,
			this.colNote,
			this._colMessageBody,
			this.colStatus});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv.EnableHeadersVisualStyles = false;
			this.dgv.Executing = false;
			this.dgv.IgnoreDoubleClickView = false;
			this.dgv.Location = new System.Drawing.Point(0, 3);
			this.dgv.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.Paging = null;
			this.dgv.ReadOnly = true;
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 28;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(274, 155);
			this.dgv.TabIndex = 3;
			this.dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick);
			// 
			// _colChannelImage
			// 
			this._colChannelImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this._colChannelImage.DataPropertyName = "ChannelImage";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle5.NullValue");
			dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4);
			this._colChannelImage.DefaultCellStyle = dataGridViewCellStyle3;
			this._colChannelImage.HeaderText = "";
			this._colChannelImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this._colChannelImage.Name = "_colChannelImage";
			this._colChannelImage.ReadOnly = true;
			this._colChannelImage.Width = 5;
			// 
			// colId
			// 
			this.colId.DataPropertyName = "Id";
			this.colId.HeaderText = "Id";
			this.colId.Name = "colId";
			this.colId.ReadOnly = true;
			this.colId.Visible = false;
			// 
			// colChannel
			// 
			this.colChannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colChannel.DataPropertyName = "Channel";
			this.colChannel.HeaderText = "បណ្ដាញសង្គម";
			this.colChannel.Name = "colChannel";
			this.colChannel.ReadOnly = true;
			// 
			// colAccountName
			// 
			this.colAccountName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colAccountName.DataPropertyName = "AccountName";
			this.colAccountName.HeaderText = "គណនី";
			this.colAccountName.Name = "colAccountName";
			this.colAccountName.ReadOnly = true;
			// 
			// colNote
			// 
			this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colNote.DataPropertyName = "Note";
			this.colNote.HeaderText = "ចំណាំ";
			this.colNote.Name = "colNote";
			this.colNote.ReadOnly = true;
			// 
			// _colMessageBody
			// 
			this._colMessageBody.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this._colMessageBody.HeaderText = "";
			this._colMessageBody.Image = global::Zentalia.Customer.Properties.Resources.img_sms_body;
			this._colMessageBody.Name = "_colMessageBody";
			this._colMessageBody.ReadOnly = true;
			this._colMessageBody.Width = 5;
			// 
			// colStatus
			// 
			this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.colStatus.DataPropertyName = "Status";
			this.colStatus.HeaderText = "ស្ថានភាព";
			this.colStatus.Name = "colStatus";
			this.colStatus.ReadOnly = true;
			this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colStatus.Width = 79;
			// 
			// NotificationChannelDetailDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(780, 556);
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.Name = "NotificationChannelDetailDialog";
			this.Text = "NotificationDetailDialog";
			this.container.ResumeLayout(false);
			this.exPanel.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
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
			this.tabChannelStatus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Zentalia.Component.Components.ExPanel exPanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private Component.ExButtonLoading btnClose;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.DateTimePicker dtpSendDate;
		private System.Windows.Forms.Label lblSubmitDate;
		private System.Windows.Forms.Label lblSendBy;
		private System.Windows.Forms.TextBox txtSendBy;
		private System.Windows.Forms.Label lblConsumer;
		private System.Windows.Forms.TextBox txtConsumer;
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabNotification;
		private System.Windows.Forms.TabPage tabChannelStatus;
		private Component.ExDataGridView dgv;
		private System.Windows.Forms.DataGridViewImageColumn _colChannelImage;
		private System.Windows.Forms.DataGridViewTextBoxColumn colId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAccountName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
		private System.Windows.Forms.DataGridViewImageColumn _colMessageBody;
		private Component.Components.DataGridViewTextImageColumn colStatus;
		private System.Windows.Forms.TabControl tabNF;
		private System.Windows.Forms.TabPage tabNFGeneral;
		private Component.ExLabel lblMessageTitle;
		private Component.ExLabel lblMessageBody;
		private System.Windows.Forms.TextBox txtMessageTitle;
		private System.Windows.Forms.Panel panel1;
		private Component.ExLabel _lblCountCharater;
		private System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.TabPage tabNFKH;
		private System.Windows.Forms.Panel panel2;
		private Component.ExLabel _lblCountCharater1;
		private System.Windows.Forms.TextBox txtMessageKH;
		private Component.ExLabel lblMessageTitle_1;
		private Component.ExLabel lblMessageBody_1;
		private System.Windows.Forms.TextBox txtSubjectKH;
		private System.Windows.Forms.TabPage tabNFEN;
		private System.Windows.Forms.Panel panel3;
		private Component.ExLabel _lblCountCharater2;
		private System.Windows.Forms.TextBox txtMessageEN;
		private Component.ExLabel lblMessageTitle_2;
		private Component.ExLabel lblMessageBody_2;
		private System.Windows.Forms.TextBox txtSubjectEN;
	}
}
