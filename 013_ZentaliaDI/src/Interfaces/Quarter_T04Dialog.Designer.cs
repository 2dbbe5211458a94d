namespace Zentalia.DI.Interfaces
{
    partial class Quarter_T04Dialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cboReportRun = new Zentalia.Component.ExSearchCombo();
            this.lblReportRun = new Zentalia.Component.ExLabel();
            this.lblTransformer = new Zentalia.Component.ExLabel();
            this.txtTransformerInfo = new System.Windows.Forms.TextBox();
            this.lblTransformerInfo = new Zentalia.Component.ExLabel();
            this.dtpEndUseDate = new System.Windows.Forms.DateTimePicker();
            this.lblDIEndUseDate = new Zentalia.Component.ExLabel();
            this.dtpStartUseDate = new System.Windows.Forms.DateTimePicker();
            this.lblDIStartUseDate = new Zentalia.Component.ExLabel();
            this.cboTransformer = new Zentalia.Component.ExSearchCombo();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboTransformer);
            this.container.Controls.Add(this.dtpEndUseDate);
            this.container.Controls.Add(this.lblDIEndUseDate);
            this.container.Controls.Add(this.dtpStartUseDate);
            this.container.Controls.Add(this.lblDIStartUseDate);
            this.container.Controls.Add(this.txtTransformerInfo);
            this.container.Controls.Add(this.lblTransformerInfo);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.lblReportRun);
            this.container.Controls.Add(this.cboReportRun);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new System.Drawing.Size(760, 479);
            this.container.Text = "container";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(437, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(541, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(20, 185);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(77, 19);
            this.lblNote.TabIndex = 20;
            this.lblNote.Text = "ចំណាំសម្គាល់";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(758, 36);
            this.exPanel.TabIndex = 11;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(140, 182);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(596, 235);
            this.txtNote.TabIndex = 10;
            // 
            // cboReportRun
            // 
            this.cboReportRun.Choose = "";
            this.cboReportRun.CustomSearchForm = null;
            this.cboReportRun.DataSourceFn = null;
            this.cboReportRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportRun.ExtDataSourceFn = null;
            this.cboReportRun.ExtSearchParamFn = null;
            this.cboReportRun.FormattingEnabled = true;
            this.cboReportRun.IsGirdViewColumn = false;
            this.cboReportRun.LoadAll = true;
            this.cboReportRun.Location = new System.Drawing.Point(140, 27);
            this.cboReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.cboReportRun.Name = "cboReportRun";
            this.cboReportRun.SearchParamFn = null;
            this.cboReportRun.SelectedItems = null;
            this.cboReportRun.SelectedObject = null;
            this.cboReportRun.ShowAll = false;
            this.cboReportRun.Size = new System.Drawing.Size(200, 27);
            this.cboReportRun.TabIndex = 0;
            this.cboReportRun.TextAll = "";
            // 
            // lblReportRun
            // 
            this.lblReportRun.AutoSize = true;
            this.lblReportRun.BackColor = System.Drawing.Color.Transparent;
            this.lblReportRun.Location = new System.Drawing.Point(20, 31);
            this.lblReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.lblReportRun.Name = "lblReportRun";
            this.lblReportRun.Required = true;
            this.lblReportRun.Size = new System.Drawing.Size(73, 19);
            this.lblReportRun.TabIndex = 35;
            this.lblReportRun.Text = "របាយការណ៍";
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformer.Location = new System.Drawing.Point(20, 62);
            this.lblTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = true;
            this.lblTransformer.Size = new System.Drawing.Size(68, 19);
            this.lblTransformer.TabIndex = 37;
            this.lblTransformer.Text = "ត្រង់ស្វូម៉ាទ័រ";
            // 
            // txtTransformerInfo
            // 
            this.txtTransformerInfo.Location = new System.Drawing.Point(140, 89);
            this.txtTransformerInfo.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerInfo.MaxLength = 1000;
            this.txtTransformerInfo.Multiline = true;
            this.txtTransformerInfo.Name = "txtTransformerInfo";
            this.txtTransformerInfo.ReadOnly = true;
            this.txtTransformerInfo.Size = new System.Drawing.Size(596, 89);
            this.txtTransformerInfo.TabIndex = 67;
            // 
            // lblTransformerInfo
            // 
            this.lblTransformerInfo.AutoSize = true;
            this.lblTransformerInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformerInfo.Location = new System.Drawing.Point(20, 92);
            this.lblTransformerInfo.Margin = new System.Windows.Forms.Padding(2);
            this.lblTransformerInfo.Name = "lblTransformerInfo";
            this.lblTransformerInfo.Required = false;
            this.lblTransformerInfo.Size = new System.Drawing.Size(104, 19);
            this.lblTransformerInfo.TabIndex = 68;
            this.lblTransformerInfo.Text = "ព័ត៌មានត្រង់ស្វូម៉ាទ័រ";
            // 
            // dtpEndUseDate
            // 
            this.dtpEndUseDate.Checked = false;
            this.dtpEndUseDate.CustomFormat = "dd-MM-yyyy";
            this.dtpEndUseDate.Enabled = false;
            this.dtpEndUseDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndUseDate.Location = new System.Drawing.Point(536, 58);
            this.dtpEndUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEndUseDate.Name = "dtpEndUseDate";
            this.dtpEndUseDate.ShowCheckBox = true;
            this.dtpEndUseDate.Size = new System.Drawing.Size(200, 27);
            this.dtpEndUseDate.TabIndex = 70;
            // 
            // lblDIEndUseDate
            // 
            this.lblDIEndUseDate.AutoSize = true;
            this.lblDIEndUseDate.Location = new System.Drawing.Point(411, 62);
            this.lblDIEndUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblDIEndUseDate.Name = "lblDIEndUseDate";
            this.lblDIEndUseDate.Required = false;
            this.lblDIEndUseDate.Size = new System.Drawing.Size(65, 19);
            this.lblDIEndUseDate.TabIndex = 72;
            this.lblDIEndUseDate.Text = "ថ្ងៃឈប់ប្រើ";
            // 
            // dtpStartUseDate
            // 
            this.dtpStartUseDate.Checked = false;
            this.dtpStartUseDate.CustomFormat = "dd-MM-yyyy";
            this.dtpStartUseDate.Enabled = false;
            this.dtpStartUseDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartUseDate.Location = new System.Drawing.Point(536, 27);
            this.dtpStartUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpStartUseDate.Name = "dtpStartUseDate";
            this.dtpStartUseDate.ShowCheckBox = true;
            this.dtpStartUseDate.Size = new System.Drawing.Size(200, 27);
            this.dtpStartUseDate.TabIndex = 69;
            // 
            // lblDIStartUseDate
            // 
            this.lblDIStartUseDate.AutoSize = true;
            this.lblDIStartUseDate.Location = new System.Drawing.Point(411, 31);
            this.lblDIStartUseDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblDIStartUseDate.Name = "lblDIStartUseDate";
            this.lblDIStartUseDate.Required = false;
            this.lblDIStartUseDate.Size = new System.Drawing.Size(80, 19);
            this.lblDIStartUseDate.TabIndex = 71;
            this.lblDIStartUseDate.Text = "ថ្ងៃចាប់ផ្ដើមប្រើ";
            // 
            // cboTransformer
            // 
            this.cboTransformer.Choose = "";
            this.cboTransformer.CustomSearchForm = null;
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformer.ExtDataSourceFn = null;
            this.cboTransformer.ExtSearchParamFn = null;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.IsGirdViewColumn = false;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new System.Drawing.Point(140, 58);
            this.cboTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.ShowAll = false;
            this.cboTransformer.Size = new System.Drawing.Size(200, 27);
            this.cboTransformer.TabIndex = 73;
            this.cboTransformer.TextAll = "";
            // 
            // Quarter_T04Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "Quarter_T04Dialog";
            this.Text = "ត្រង់ស្វូរ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblReportRun;
        private Zentalia.Component.ExSearchCombo cboReportRun;
        private Zentalia.Component.ExLabel lblTransformer;
        private System.Windows.Forms.TextBox txtTransformerInfo;
        private Zentalia.Component.ExLabel lblTransformerInfo;
        private System.Windows.Forms.DateTimePicker dtpEndUseDate;
        private Zentalia.Component.ExLabel lblDIEndUseDate;
        private System.Windows.Forms.DateTimePicker dtpStartUseDate;
        private Zentalia.Component.ExLabel lblDIStartUseDate;
        private Zentalia.Component.ExSearchCombo cboTransformer;
    }
}
