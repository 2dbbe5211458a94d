namespace Zentalia.Customer.Interfaces
{
    partial class CustomerViewDialog
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerViewDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colEditor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEditor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDate.HeaderText = "Date";
            this.colDate.MinimumWidth = 120;
            this.colDate.Name = "colDate";
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDate.Width = 120;
            this.colTransaction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTransaction.FillWeight = 60F;
            this.colTransaction.HeaderText = "Name";
            this.colTransaction.Name = "colTransaction";
            this.colTransaction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOldValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOldValue.FillWeight = 25F;
            this.colOldValue.HeaderText = "OldValue";
            this.colOldValue.MinimumWidth = 100;
            this.colOldValue.Name = "colOldValue";
            this.colOldValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNewValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNewValue.FillWeight = 25F;
            this.colNewValue.HeaderText = "NewValue";
            this.colNewValue.MinimumWidth = 100;
            this.colNewValue.Name = "colNewValue";
            this.colNewValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagination.LastPageOption = false;
            this.pagination.ListModel = null;
            this.pagination.Location = new System.Drawing.Point(3, 327);
            this.pagination.Margin = new System.Windows.Forms.Padding(0, 0, 2, 3);
            this.pagination.MinimumSize = new System.Drawing.Size(320, 33);
            this.pagination.Name = "pagination";
            this.pagination.Paging = new Zentalia.Domain.Models.Paging()
            {
                CurrentPage = 1,
                IsPaging = true,
                PageSize = 25,
            };
            this.pagination.ShowAllOption = false;
            this.pagination.Size = new System.Drawing.Size(894, 33);
            this.pagination.TabIndex = 7;
            this.pagination.TotalPage = null;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.flowLayoutPanel18);
            this.panel7.Controls.Add(this.flowLayoutPanel19);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(894, 34);
            this.panel7.TabIndex = 4;
            // 
            // flowLayoutPanel18
            // 
            this.flowLayoutPanel18.Controls.Add(this.rdtpDigitalBill);
            this.flowLayoutPanel18.Controls.Add(this.btnExportExcel_);
            this.flowLayoutPanel18.Controls.Add(this.btnActivilyLogExpand_);
            this.flowLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel18.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            this.flowLayoutPanel18.Size = new System.Drawing.Size(648, 34);
            this.flowLayoutPanel18.TabIndex = 15;
            // 
            // rdtpDigitalBill
            // 
            this.rdtpDigitalBill.AutoSave = true;
            this.rdtpDigitalBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdtpDigitalBill.DateFilterTypes = ((Zentalia.Component.ReportDatePicker.DateFilterType)(0));
            this.rdtpDigitalBill.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdtpDigitalBill.FromDate = new System.DateTime(2025, 12, 28, 0, 0, 0, 0);
            this.rdtpDigitalBill.LastCustomDays = 30;
            this.rdtpDigitalBill.Location = new System.Drawing.Point(0, 3);
            this.rdtpDigitalBill.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.rdtpDigitalBill.Name = "rdtpDigitalBill";
            this.rdtpDigitalBill.Size = new System.Drawing.Size(173, 27);
            this.rdtpDigitalBill.TabIndex = 15;
            this.rdtpDigitalBill.ToDate = new System.DateTime(2026, 1, 3, 23, 59, 59, 0);
            this.rdtpDigitalBill.Value = Zentalia.Component.ReportDatePicker.DateRanges.Last30Days;
            // 
            // btnExportExcel_
            // 
            this.btnExportExcel_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel_.AutoSize = true;
            this.btnExportExcel_.DefaultImage = null;
            this.btnExportExcel_.Executing = false;
            this.btnExportExcel_.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel_.Image")));
            this.btnExportExcel_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportExcel_.Location = new System.Drawing.Point(175, 2);
            this.btnExportExcel_.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnExportExcel_.Name = "btnExportExcel_";
            this.btnExportExcel_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnExportExcel_.ShortcutText = "X";
            this.btnExportExcel_.Size = new System.Drawing.Size(32, 29);
            this.btnExportExcel_.TabIndex = 300;
            this.btnExportExcel_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportExcel_.UseVisualStyleBackColor = true;
            this.btnExportExcel_.Click += new System.EventHandler(this.btnExportExcel__Click);
            // 
            // btnActivilyLogExpand_
            // 
            this.btnActivilyLogExpand_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivilyLogExpand_.AutoSize = true;
            this.btnActivilyLogExpand_.DefaultImage = null;
            this.btnActivilyLogExpand_.Executing = false;
            this.btnActivilyLogExpand_.Image = ((System.Drawing.Image)(resources.GetObject("btnActivilyLogExpand_.Image")));
            this.btnActivilyLogExpand_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActivilyLogExpand_.Location = new System.Drawing.Point(208, 2);
            this.btnActivilyLogExpand_.Margin = new System.Windows.Forms.Padding(1, 2, 0, 2);
            this.btnActivilyLogExpand_.Name = "btnActivilyLogExpand_";
            this.btnActivilyLogExpand_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnActivilyLogExpand_.ShortcutText = "M";
            this.btnActivilyLogExpand_.Size = new System.Drawing.Size(32, 29);
            this.btnActivilyLogExpand_.TabIndex = 301;
            this.btnActivilyLogExpand_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnActivilyLogExpand_.UseVisualStyleBackColor = true;
            this.btnActivilyLogExpand_.Click += new System.EventHandler(this.btnActivilyLogExpand__Click);
            // 
            // flowLayoutPanel19
            // 
            this.flowLayoutPanel19.Controls.Add(this.btnSetting);
            this.flowLayoutPanel19.Controls.Add(this.btnConsumerChannel);
            this.flowLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel19.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel19.Location = new System.Drawing.Point(648, 0);
            this.flowLayoutPanel19.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            this.flowLayoutPanel19.Size = new System.Drawing.Size(246, 34);
            this.flowLayoutPanel19.TabIndex = 13;
            // 
            // btnSetting
            // 
            this.btnSetting.AutoSize = true;
            this.btnSetting.DefaultImage = null;
            this.btnSetting.Executing = false;
            this.btnSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetting.Location = new System.Drawing.Point(147, 2);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(0, 2, 0, 3);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnSetting.ShortcutText = "R";
            this.btnSetting.Size = new System.Drawing.Size(99, 29);
            this.btnSetting.TabIndex = 0;
            this.btnSetting.Text = "ការកំណត់";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnConsumerChannel
            // 
            this.btnConsumerChannel.AutoSize = true;
            this.btnConsumerChannel.DefaultImage = null;
            this.btnConsumerChannel.Executing = false;
            this.btnConsumerChannel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConsumerChannel.Location = new System.Drawing.Point(25, 2);
            this.btnConsumerChannel.Margin = new System.Windows.Forms.Padding(0, 2, 1, 3);
            this.btnConsumerChannel.Name = "btnConsumerChannel";
            this.btnConsumerChannel.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnConsumerChannel.ShortcutText = "T";
            this.btnConsumerChannel.Size = new System.Drawing.Size(121, 30);
            this.btnConsumerChannel.TabIndex = 1;
            this.btnConsumerChannel.Text = "គណនីបណ្តាញសង្គម";
            this.btnConsumerChannel.UseVisualStyleBackColor = true;
            this.btnConsumerChannel.Click += new System.EventHandler(this.btnConsumerChannel_Click);
            // 
            // panelInstallation
            // 
            this.panelInstallation.Controls.Add(this.txtTimeOfUse);
            this.panelInstallation.Controls.Add(this.txtNextReadingDate);
            this.panelInstallation.Controls.Add(this.lblIsInBillingProcess);
            this.panelInstallation.Controls.Add(this.lblSwitch_);
            this.panelInstallation.Controls.Add(this.txtConsumer);
            this.panelInstallation.Controls.Add(this.txtActivateDate);
            this.panelInstallation.Controls.Add(this.txtbillingCycle);
            this.panelInstallation.Controls.Add(this.panel1);
            this.panelInstallation.Controls.Add(this.txtTransformer);
            this.panelInstallation.Controls.Add(this.txtCustomerType);
            this.panelInstallation.Controls.Add(this.lblCustomerType);
            this.panelInstallation.Controls.Add(this.lblInstallationLocation);
            this.panelInstallation.Controls.Add(this.lblBillingCycle_);
            this.panelInstallation.Controls.Add(this.lblConsumer);
            this.panelInstallation.Controls.Add(this.lblActivateDate_TimeOfUse);
            this.panelInstallation.Controls.Add(this.lblInstallationNo);
            this.panelInstallation.Controls.Add(this.cboInstallation);
            this.panelInstallation.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInstallation.Location = new System.Drawing.Point(3, 3);
            this.panelInstallation.Name = "panelInstallation";
            this.panelInstallation.Size = new System.Drawing.Size(908, 129);
            this.panelInstallation.TabIndex = 0;
            // 
            // txtTimeOfUse
            // 
            this.txtTimeOfUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimeOfUse.Location = new System.Drawing.Point(779, 94);
            this.txtTimeOfUse.Margin = new System.Windows.Forms.Padding(2);
            this.txtTimeOfUse.Name = "txtTimeOfUse";
            this.txtTimeOfUse.ReadOnly = true;
            this.txtTimeOfUse.Size = new System.Drawing.Size(116, 27);
            this.txtTimeOfUse.TabIndex = 296;
            // 
            // txtNextReadingDate
            // 
            this.txtNextReadingDate.Location = new System.Drawing.Point(314, 94);
            this.txtNextReadingDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtNextReadingDate.Name = "txtNextReadingDate";
            this.txtNextReadingDate.ReadOnly = true;
            this.txtNextReadingDate.Size = new System.Drawing.Size(95, 27);
            this.txtNextReadingDate.TabIndex = 299;
            // 
            // lblIsInBillingProcess
            // 
            this.lblIsInBillingProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIsInBillingProcess.AutoSize = true;
            this.lblIsInBillingProcess.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(125)));
            this.lblIsInBillingProcess.Location = new System.Drawing.Point(659, 10);
            this.lblIsInBillingProcess.Name = "lblIsInBillingProcess";
            this.lblIsInBillingProcess.Required = false;
            this.lblIsInBillingProcess.Size = new System.Drawing.Size(108, 19);
            this.lblIsInBillingProcess.TabIndex = 298;
            this.lblIsInBillingProcess.Text = "កុំពុងស្ថិតក្នុងវគ្គស្រង់";
            this.lblIsInBillingProcess.Visible = false;
            // 
            // lblSwitch_
            // 
            this.lblSwitch_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSwitch_.BackColor = System.Drawing.SystemColors.Control;
            this.lblSwitch_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSwitch_.Image = global::Zentalia.Customer.Properties.Resources.img_up_down;
            this.lblSwitch_.Location = new System.Drawing.Point(872, 34);
            this.lblSwitch_.Name = "lblSwitch_";
            this.lblSwitch_.Size = new System.Drawing.Size(22, 22);
            this.lblSwitch_.TabIndex = 297;
            this.lblSwitch_.Click += new System.EventHandler(this.lblSwitch__Click);
            // 
            // txtConsumer
            // 
            this.txtConsumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConsumer.Location = new System.Drawing.Point(660, 32);
            this.txtConsumer.Margin = new System.Windows.Forms.Padding(2);
            this.txtConsumer.Name = "txtConsumer";
            this.txtConsumer.ReadOnly = true;
            this.txtConsumer.Size = new System.Drawing.Size(235, 27);
            this.txtConsumer.TabIndex = 295;
            // 
            // txtActivateDate
            // 
            this.txtActivateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActivateDate.Location = new System.Drawing.Point(660, 94);
            this.txtActivateDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtActivateDate.Name = "txtActivateDate";
            this.txtActivateDate.ReadOnly = true;
            this.txtActivateDate.Size = new System.Drawing.Size(115, 27);
            this.txtActivateDate.TabIndex = 296;
            // 
            // txtbillingCycle
            // 
            this.txtbillingCycle.Location = new System.Drawing.Point(174, 94);
            this.txtbillingCycle.Margin = new System.Windows.Forms.Padding(2);
            this.txtbillingCycle.Name = "txtbillingCycle";
            this.txtbillingCycle.ReadOnly = true;
            this.txtbillingCycle.Size = new System.Drawing.Size(137, 27);
            this.txtbillingCycle.TabIndex = 294;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblInstallationStatus1);
            this.panel1.Controls.Add(this.flowLayoutPanel3);
            this.panel1.Controls.Add(this.lblInstallation);
            this.panel1.Location = new System.Drawing.Point(12, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 23);
            this.panel1.TabIndex = 292;
            // 
            // lblInstallationStatus1
            // 
            this.lblInstallationStatus1.AutoSize = true;
            this.lblInstallationStatus1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInstallationStatus1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInstallationStatus1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallationStatus1.ForeColor = System.Drawing.Color.Blue;
            this.lblInstallationStatus1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInstallationStatus1.Location = new System.Drawing.Point(159, 0);
            this.lblInstallationStatus1.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.lblInstallationStatus1.Name = "lblInstallationStatus1";
            this.lblInstallationStatus1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblInstallationStatus1.Size = new System.Drawing.Size(0, 21);
            this.lblInstallationStatus1.TabIndex = 263;
            this.lblInstallationStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInstallationStatus1.Click += new System.EventHandler(this.lblInstallationStatus1_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lblAction_);
            this.flowLayoutPanel3.Controls.Add(this.btnInstallationActivation);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(160, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(240, 23);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // lblAction_
            // 
            this.lblAction_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAction_.Image = ((System.Drawing.Image)(resources.GetObject("lblAction_.Image")));
            this.lblAction_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAction_.Location = new System.Drawing.Point(215, 2);
            this.lblAction_.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.lblAction_.Name = "lblAction_";
            this.lblAction_.RightSpace = 10;
            this.lblAction_.ShortcutText = "G";
            this.lblAction_.ShowShortcutText = true;
            this.lblAction_.Size = new System.Drawing.Size(22, 20);
            this.lblAction_.TabIndex = 2;
            this.lblAction_.Click += new System.EventHandler(this.lblAction__Click);
            // 
            // btnInstallationActivation
            // 
            this.btnInstallationActivation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInstallationActivation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnInstallationActivation.Location = new System.Drawing.Point(137, 2);
            this.btnInstallationActivation.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnInstallationActivation.Name = "btnInstallationActivation";
            this.btnInstallationActivation.RightSpace = 10;
            this.btnInstallationActivation.ShortcutText = "B";
            this.btnInstallationActivation.ShowShortcutText = true;
            this.btnInstallationActivation.Size = new System.Drawing.Size(75, 19);
            this.btnInstallationActivation.TabIndex = 1;
            this.btnInstallationActivation.TabStop = true;
            this.btnInstallationActivation.Text = "ចាប់ផ្តើមប្រើ";
            this.btnInstallationActivation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInstallationActivation.Visible = false;
            this.btnInstallationActivation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnInstallationActivate_LinkClicked);
            // 
            // lblInstallation
            // 
            this.lblInstallation.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInstallation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallation.Location = new System.Drawing.Point(0, 0);
            this.lblInstallation.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(159, 23);
            this.lblInstallation.TabIndex = 262;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់";
            this.lblInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTransformer
            // 
            this.txtTransformer.Location = new System.Drawing.Point(174, 63);
            this.txtTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformer.Name = "txtTransformer";
            this.txtTransformer.ReadOnly = true;
            this.txtTransformer.Size = new System.Drawing.Size(235, 27);
            this.txtTransformer.TabIndex = 1;
            // 
            // txtCustomerType
            // 
            this.txtCustomerType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerType.Location = new System.Drawing.Point(660, 63);
            this.txtCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.txtCustomerType.Name = "txtCustomerType";
            this.txtCustomerType.ReadOnly = true;
            this.txtCustomerType.Size = new System.Drawing.Size(235, 27);
            this.txtCustomerType.TabIndex = 8;
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Location = new System.Drawing.Point(496, 67);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Required = false;
            this.lblCustomerType.Size = new System.Drawing.Size(84, 19);
            this.lblCustomerType.TabIndex = 278;
            this.lblCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(13, 67);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(132, 19);
            this.lblInstallationLocation.TabIndex = 274;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត (Location)";
            // 
            // lblBillingCycle_
            // 
            this.lblBillingCycle_.AutoSize = true;
            this.lblBillingCycle_.Location = new System.Drawing.Point(13, 98);
            this.lblBillingCycle_.Name = "lblBillingCycle_";
            this.lblBillingCycle_.Required = false;
            this.lblBillingCycle_.Size = new System.Drawing.Size(117, 19);
            this.lblBillingCycle_.TabIndex = 257;
            this.lblBillingCycle_.Text = "ដុំស្រង់ / ថ្ងៃស្រង់បន្ទាប់";
            // 
            // lblConsumer
            // 
            this.lblConsumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(496, 36);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = false;
            this.lblConsumer.Size = new System.Drawing.Size(89, 19);
            this.lblConsumer.TabIndex = 10;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // lblActivateDate_TimeOfUse
            // 
            this.lblActivateDate_TimeOfUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblActivateDate_TimeOfUse.AutoSize = true;
            this.lblActivateDate_TimeOfUse.Location = new System.Drawing.Point(496, 98);
            this.lblActivateDate_TimeOfUse.Name = "lblActivateDate_TimeOfUse";
            this.lblActivateDate_TimeOfUse.Required = false;
            this.lblActivateDate_TimeOfUse.Size = new System.Drawing.Size(149, 19);
            this.lblActivateDate_TimeOfUse.TabIndex = 5;
            this.lblActivateDate_TimeOfUse.Text = "ថ្ងៃចាប់ផ្តើមប្រើ / ប្រើតាមពេល";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.Location = new System.Drawing.Point(13, 36);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = false;
            this.lblInstallationNo.Size = new System.Drawing.Size(64, 19);
            this.lblInstallationNo.TabIndex = 4;
            this.lblInstallationNo.Text = "លេខទីតាំង";
            // 
            // cboInstallation
            // 
            this.cboInstallation.Choose = "";
            this.cboInstallation.CustomSearchForm = null;
            this.cboInstallation.DataSourceFn = null;
            this.cboInstallation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallation.ExtDataSourceFn = null;
            this.cboInstallation.ExtSearchParamFn = null;
            this.cboInstallation.FormattingEnabled = true;
            this.cboInstallation.IsGirdViewColumn = false;
            this.cboInstallation.LoadAll = true;
            this.cboInstallation.Location = new System.Drawing.Point(174, 32);
            this.cboInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallation.Name = "cboInstallation";
            this.cboInstallation.SearchParamFn = null;
            this.cboInstallation.SelectedItems = null;
            this.cboInstallation.SelectedObject = null;
            this.cboInstallation.ShowAll = false;
            this.cboInstallation.Size = new System.Drawing.Size(235, 27);
            this.cboInstallation.TabIndex = 0;
            this.cboInstallation.TextAll = "";
            // 
            // tabConsumerInformation
            // 
            this.tabConsumerInformation.Controls.Add(this.lblConsumerInstallation);
            this.tabConsumerInformation.Controls.Add(this.dgvConsumer);
            this.tabConsumerInformation.Controls.Add(this.panel5);
            this.tabConsumerInformation.Location = new System.Drawing.Point(4, 28);
            this.tabConsumerInformation.Margin = new System.Windows.Forms.Padding(0);
            this.tabConsumerInformation.Name = "tabConsumerInformation";
            this.tabConsumerInformation.Padding = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.tabConsumerInformation.Size = new System.Drawing.Size(914, 530);
            this.tabConsumerInformation.TabIndex = 2;
            this.tabConsumerInformation.Text = "គណនីប្រើប្រាស់ (ID)";
            this.tabConsumerInformation.UseVisualStyleBackColor = true;
            // 
            // lblConsumerInstallation
            // 
            this.lblConsumerInstallation.AutoSize = true;
            this.lblConsumerInstallation.BackColor = System.Drawing.SystemColors.Control;
            this.lblConsumerInstallation.Location = new System.Drawing.Point(-3, 3);
            this.lblConsumerInstallation.Name = "lblConsumerInstallation";
            this.lblConsumerInstallation.Size = new System.Drawing.Size(107, 19);
            this.lblConsumerInstallation.TabIndex = 3;
            this.lblConsumerInstallation.Text = "ConsumerInstallation";
            // 
            // dgvConsumer
            // 
            this.dgvConsumer.AllowUserToAddRows = false;
            this.dgvConsumer.AllowUserToDeleteRows = false;
            this.dgvConsumer.AllowUserToResizeRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvConsumer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvConsumer.BackgroundColor = System.Drawing.Color.White;
            this.dgvConsumer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvConsumer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvConsumer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvConsumer.ColumnHeadersHeight = 25;
            this.dgvConsumer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConsumerInstallation_,
            this.colIsDigitalBill_,
            this.colStatusImage_,
            this.colDebt_,
            this.colBond_,
            this.colCustomerType_,
            this.colConsumerId,
            this.colConsumerAction_});
            this.dgvConsumer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConsumer.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvConsumer.EnableHeadersVisualStyles = false;
            this.dgvConsumer.Executing = false;
            this.dgvConsumer.ImageList = null;
            this.dgvConsumer.Location = new System.Drawing.Point(0, 1);
            this.dgvConsumer.Margin = new System.Windows.Forms.Padding(0);
            this.dgvConsumer.MultiSelect = false;
            this.dgvConsumer.Name = "dgvConsumer";
            this.dgvConsumer.RowHeadersVisible = false;
            this.dgvConsumer.RowHeadersWidth = 51;
            this.dgvConsumer.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvConsumer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumer.ShowLines = false;
            this.dgvConsumer.Size = new System.Drawing.Size(913, 495);
            this.dgvConsumer.TabIndex = 2;
            // 
            // colConsumerInstallation_
            // 
            this.colConsumerInstallation_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumerInstallation_.DefaultNodeImage = null;
            this.colConsumerInstallation_.HeaderText = "";
            this.colConsumerInstallation_.MinimumWidth = 6;
            this.colConsumerInstallation_.Name = "colConsumerInstallation_";
            this.colConsumerInstallation_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colConsumerInstallation_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colConsumerInstallation_.Width = 6;
            // 
            // colIsDigitalBill_
            // 
            this.colIsDigitalBill_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colIsDigitalBill_.DefaultCellStyle = dataGridViewCellStyle22;
            this.colIsDigitalBill_.HeaderText = "";
            this.colIsDigitalBill_.Name = "colIsDigitalBill_";
            this.colIsDigitalBill_.Width = 5;
            // 
            // colStatusImage_
            // 
            this.colStatusImage_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatusImage_.HeaderText = "";
            this.colStatusImage_.MinimumWidth = 100;
            this.colStatusImage_.Name = "colStatusImage_";
            this.colStatusImage_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatusImage_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDebt_
            // 
            this.colDebt_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDebt_.HeaderText = "";
            this.colDebt_.Name = "colDebt_";
            this.colDebt_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDebt_.Width = 5;
            // 
            // colBond_
            // 
            this.colBond_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBond_.FillWeight = 40F;
            this.colBond_.HeaderText = "";
            this.colBond_.MinimumWidth = 100;
            this.colBond_.Name = "colBond_";
            this.colBond_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBond_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCustomerType_
            // 
            this.colCustomerType_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCustomerType_.HeaderText = "";
            this.colCustomerType_.MinimumWidth = 100;
            this.colCustomerType_.Name = "colCustomerType_";
            this.colCustomerType_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colConsumerId
            // 
            this.colConsumerId.HeaderText = "ConsumerId";
            this.colConsumerId.MinimumWidth = 6;
            this.colConsumerId.Name = "colConsumerId";
            this.colConsumerId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colConsumerId.Visible = false;
            this.colConsumerId.Width = 125;
            // 
            // colConsumerAction_
            // 
            this.colConsumerAction_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colConsumerAction_.DefaultCellStyle = dataGridViewCellStyle23;
            this.colConsumerAction_.HeaderText = "";
            this.colConsumerAction_.MinimumWidth = 25;
            this.colConsumerAction_.Name = "colConsumerAction_";
            this.colConsumerAction_.ReadOnly = true;
            this.colConsumerAction_.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colConsumerAction_.Width = 25;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.paging);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 496);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(913, 33);
            this.panel5.TabIndex = 6;
            // 
            // paging
            // 
            this.paging.Action = null;
            this.paging.Dock = System.Windows.Forms.DockStyle.Left;
            this.paging.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paging.LastPageOption = false;
            this.paging.ListModel = null;
            this.paging.Location = new System.Drawing.Point(0, 0);
            this.paging.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.paging.MinimumSize = new System.Drawing.Size(380, 33);
            this.paging.Name = "paging";
            this.paging.Paging = new Zentalia.Domain.Models.Paging()
            {
                CurrentPage = 1,
                IsPaging = true,
                PageSize = 25,
            };
            this.paging.ShowAllOption = false;
            this.paging.Size = new System.Drawing.Size(380, 33);
            this.paging.TabIndex = 0;
            this.paging.TotalPage = null;
            // 
            // lblBond
            // 
            this.lblBond.Location = new System.Drawing.Point(0, 0);
            this.lblBond.Name = "lblBond";
            this.lblBond.Required = false;
            this.lblBond.Size = new System.Drawing.Size(100, 23);
            this.lblBond.TabIndex = 0;
            // 
            // lblInstallationAmount
            // 
            this.lblInstallationAmount.Location = new System.Drawing.Point(0, 0);
            this.lblInstallationAmount.Name = "lblInstallationAmount";
            this.lblInstallationAmount.Required = false;
            this.lblInstallationAmount.Size = new System.Drawing.Size(100, 23);
            this.lblInstallationAmount.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 0;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(0, 0);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.TabIndex = 0;
            // 
            // exDataGridView1
            // 
            this.exDataGridView1.AllowEnterToNextCell = false;
            this.exDataGridView1.AllowRowNotFound = true;
            this.exDataGridView1.AllowRowNumber = false;
            this.exDataGridView1.AllowUserToAddRows = false;
            this.exDataGridView1.AllowUserToDeleteRows = false;
            this.exDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.exDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.exDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.exDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.exDataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.exDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.exDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.exDataGridView1.ColumnHeadersHeight = 28;
            this.exDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.exDataGridView1.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.exDataGridView1.DefaultCellStyle = dataGridViewCellStyle26;
            this.exDataGridView1.EnableHeadersVisualStyles = false;
            this.exDataGridView1.Executing = false;
            this.exDataGridView1.GridColor = System.Drawing.Color.WhiteSmoke;
            this.exDataGridView1.IgnoreDoubleClickView = false;
            this.exDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.exDataGridView1.MultiSelect = false;
            this.exDataGridView1.Name = "exDataGridView1";
            this.exDataGridView1.Paging = null;
            this.exDataGridView1.ReadOnly = true;
            this.exDataGridView1.RowHeadersVisible = false;
            this.exDataGridView1.RowHeadersWidth = 51;
            this.exDataGridView1.RowTemplate.Height = 28;
            this.exDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.exDataGridView1.Size = new System.Drawing.Size(240, 150);
            this.exDataGridView1.TabIndex = 0;
            // 
            // cboMeter
            // 
            this.cboMeter.Choose = "";
            this.cboMeter.CustomSearchForm = null;
            this.cboMeter.DataSourceFn = null;
            this.cboMeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeter.ExtDataSourceFn = null;
            this.cboMeter.ExtSearchParamFn = null;
            this.cboMeter.IsGirdViewColumn = false;
            this.cboMeter.LoadAll = true;
            this.cboMeter.Location = new System.Drawing.Point(0, 0);
            this.cboMeter.Name = "cboMeter";
            this.cboMeter.SearchParamFn = null;
            this.cboMeter.SelectedItems = null;
            this.cboMeter.SelectedObject = null;
            this.cboMeter.ShowAll = false;
            this.cboMeter.Size = new System.Drawing.Size(121, 21);
            this.cboMeter.TabIndex = 0;
            this.cboMeter.TextAll = "";
            // 
            // dgvBond
            // 
            this.dgvBond.AllowEnterToNextCell = false;
            this.dgvBond.AllowRowNotFound = true;
            this.dgvBond.AllowRowNumber = false;
            this.dgvBond.AllowUserToAddRows = false;
            this.dgvBond.AllowUserToDeleteRows = false;
            this.dgvBond.AllowUserToResizeRows = false;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBond.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvBond.BackgroundColor = System.Drawing.Color.White;
            this.dgvBond.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBond.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBond.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBond.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvBond.ColumnHeadersHeight = 28;
            this.dgvBond.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBond.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBond.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvBond.EnableHeadersVisualStyles = false;
            this.dgvBond.Executing = false;
            this.dgvBond.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBond.IgnoreDoubleClickView = false;
            this.dgvBond.Location = new System.Drawing.Point(0, 0);
            this.dgvBond.MultiSelect = false;
            this.dgvBond.Name = "dgvBond";
            this.dgvBond.Paging = null;
            this.dgvBond.ReadOnly = true;
            this.dgvBond.RowHeadersVisible = false;
            this.dgvBond.RowHeadersWidth = 51;
            this.dgvBond.RowTemplate.Height = 28;
            this.dgvBond.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBond.Size = new System.Drawing.Size(240, 150);
            this.dgvBond.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(14, 14);
            this.imageList.TransparentColor = System.Drawing.Color.White;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel5);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnClose);
            this.flowLayoutPanel2.Controls.Add(this.btnSave);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(316, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(600, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(523, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(419, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "យល់ព្រម";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel5.Controls.Add(this.lblBranch_);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(314, 32);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 6;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // lblBranch_
            // 
            this.lblBranch_.AutoSize = true;
            this.lblBranch_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch_.Location = new System.Drawing.Point(84, 8);
            this.lblBranch_.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblBranch_.Name = "lblBranch_";
            this.lblBranch_.Required = false;
            this.lblBranch_.Size = new System.Drawing.Size(3, 19);
            this.lblBranch_.TabIndex = 298;
            this.lblBranch_.Visible = false;
            // 
            // phoneToolTip
            // 
            this.phoneToolTip.IsBalloon = true;
            this.phoneToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // emailToolTip
            // 
            this.emailToolTip.IsBalloon = true;
            this.emailToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // cmsAction
            // 
            this.cmsAction.BackColor = System.Drawing.Color.White;
            this.cmsAction.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnUpdate,
            this.btnAdjustment,
            this.btnAdjustReading,
            this.btnAdjustConsumption,
            this.btnReverse});
            this.cmsAction.Name = "cmsAction";
            this.cmsAction.Size = new System.Drawing.Size(187, 148);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::Zentalia.Customer.Properties.Resources.img_printer;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(186, 24);
            this.btnPrint.Text = "បោះពុម្ភ";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::Zentalia.Customer.Properties.Resources.img_edit;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(186, 24);
            this.btnUpdate.Text = "កែប្រែ";
            // 
            // btnAdjustment
            // 
            this.btnAdjustment.Image = global::Zentalia.Customer.Properties.Resources.img_money;
            this.btnAdjustment.ImageTransparentColor = System.Drawing.Color.White;
            this.btnAdjustment.Name = "btnAdjustment";
            this.btnAdjustment.Size = new System.Drawing.Size(186, 24);
            this.btnAdjustment.Text = "កែសម្រួលទឹកប្រាក់";
            // 
            // btnAdjustReading
            // 
            this.btnAdjustReading.Image = global::Zentalia.Customer.Properties.Resources.img_adjust_reading;
            this.btnAdjustReading.Name = "btnAdjustReading";
            this.btnAdjustReading.Size = new System.Drawing.Size(186, 24);
            this.btnAdjustReading.Text = "កែសម្រួលអំណាន";
            // 
            // btnAdjustConsumption
            // 
            this.btnAdjustConsumption.Image = global::Zentalia.Customer.Properties.Resources.img_meter;
            this.btnAdjustConsumption.Name = "btnAdjustConsumption";
            this.btnAdjustConsumption.Size = new System.Drawing.Size(186, 24);
            this.btnAdjustConsumption.Text = "កែសម្រួលការប្រើប្រាស់";
            // 
            // btnReverse
            // 
            this.btnReverse.Image = global::Zentalia.Customer.Properties.Resources.img_recycle_bin;
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.Size = new System.Drawing.Size(186, 24);
            this.btnReverse.Text = "លុប";
            // 
            // cmsInstallationAction
            // 
            this.cmsInstallationAction.BackColor = System.Drawing.Color.White;
            this.cmsInstallationAction.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsInstallationAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInstallationProfile,
            this.btnBondCertificate,
            this.btnCloseDebt,
            this.btnPaymentHistory,
            this.editingSeparator,
            this.btnUpdateLocation,
            this.btnUpdateInstallationType,
            this.btnTransferIN,
            this.btnChangeBranch,
            this.billingSeparator,
            this.btnInstallationLockBilling,
            this.btnInstallationUnlockBilling,
            this.statusSeparator,
            this.btnSuspend,
            this.btnResume,
            this.btnDisConnect,
            this.btnReConnect,
            this.btnRemove,
            this.btnRecover,
            this.btnTerminated,
            this.btnReuse});
            this.cmsInstallationAction.Name = "cmsInstallationAction";
            this.cmsInstallationAction.Size = new System.Drawing.Size(262, 454);
            // 
            // btnInstallationProfile
            // 
            this.btnInstallationProfile.BackColor = System.Drawing.Color.White;
            this.btnInstallationProfile.Image = global::Zentalia.Customer.Properties.Resources.house;
            this.btnInstallationProfile.Name = "btnInstallationProfile";
            this.btnInstallationProfile.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.btnInstallationProfile.Size = new System.Drawing.Size(261, 24);
            this.btnInstallationProfile.Text = "អំពីទីតាំងប្រើប្រាស់ចរន្ត(IN)";
        }
    }
}
