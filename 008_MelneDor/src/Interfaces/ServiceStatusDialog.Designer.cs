namespace MelneDor.Interfaces
{
    partial class ServiceStatusDialog
    {
        /// <summary>
        /// Required designer variable.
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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMainStatus = new Zentalia.Component.ExLabel();
            this.cboMainStatus = new Zentalia.Component.ExSearchCombo();
            this.lblService = new Zentalia.Component.ExLabel();
            this.txtService = new System.Windows.Forms.TextBox();
            this.txtDisplayStatus = new System.Windows.Forms.TextBox();
            this.lblDisplayStatus = new Zentalia.Component.ExLabel();
            this.lblOrder = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtOrder = new System.Windows.Forms.NumericUpDown();
            this.lblMobileAppStatus = new Zentalia.Component.ExLabel();
            this.cboMobileStatus = new System.Windows.Forms.ComboBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboMobileStatus);
            this.container.Controls.Add(this.lblMobileAppStatus);
            this.container.Controls.Add(this.txtOrder);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblOrder);
            this.container.Controls.Add(this.txtDisplayStatus);
            this.container.Controls.Add(this.lblDisplayStatus);
            this.container.Controls.Add(this.txtService);
            this.container.Controls.Add(this.lblService);
            this.container.Controls.Add(this.lblMainStatus);
            this.container.Controls.Add(this.cboMainStatus);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(435, 315);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 278);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(433, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnClose);
            this.flowLayoutPanel2.Controls.Add(this.btnSave);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(293, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(216, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(112, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // lblMainStatus
            // 
            this.lblMainStatus.AutoSize = true;
            this.lblMainStatus.Location = new System.Drawing.Point(19, 62);
            this.lblMainStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblMainStatus.Name = "lblMainStatus";
            this.lblMainStatus.Required = true;
            this.lblMainStatus.Size = new System.Drawing.Size(85, 19);
            this.lblMainStatus.TabIndex = 296;
            this.lblMainStatus.Text = "ស្ថានភាពចម្បង";
            this.lblMainStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboMainStatus
            // 
            this.cboMainStatus.Choose = "";
            this.cboMainStatus.CustomSearchForm = null;
            this.cboMainStatus.DataSourceFn = null;
            this.cboMainStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMainStatus.ExtDataSourceFn = null;
            this.cboMainStatus.ExtSearchParamFn = null;
            this.cboMainStatus.FormattingEnabled = true;
            this.cboMainStatus.IsGirdViewColumn = false;
            this.cboMainStatus.LoadAll = true;
            this.cboMainStatus.Location = new System.Drawing.Point(182, 58);
            this.cboMainStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cboMainStatus.Name = "cboMainStatus";
            this.cboMainStatus.SearchParamFn = null;
            this.cboMainStatus.SelectedItems = null;
            this.cboMainStatus.SelectedObject = null;
            this.cboMainStatus.ShowAll = false;
            this.cboMainStatus.Size = new System.Drawing.Size(226, 27);
            this.cboMainStatus.TabIndex = 1;
            this.cboMainStatus.TextAll = "";
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(19, 30);
            this.lblService.Margin = new System.Windows.Forms.Padding(2);
            this.lblService.Name = "lblService";
            this.lblService.Required = false;
            this.lblService.Size = new System.Drawing.Size(52, 19);
            this.lblService.TabIndex = 298;
            this.lblService.Text = "សេវាកម្ម";
            this.lblService.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtService
            // 
            this.txtService.Location = new System.Drawing.Point(182, 26);
            this.txtService.Name = "txtService";
            this.txtService.ReadOnly = true;
            this.txtService.Size = new System.Drawing.Size(226, 27);
            this.txtService.TabIndex = 0;
            this.txtService.TabStop = false;
            // 
            // txtDisplayStatus
            // 
            this.txtDisplayStatus.Location = new System.Drawing.Point(182, 90);
            this.txtDisplayStatus.Name = "txtDisplayStatus";
            this.txtDisplayStatus.Size = new System.Drawing.Size(226, 27);
            this.txtDisplayStatus.TabIndex = 2;
            // 
            // lblDisplayStatus
            // 
            this.lblDisplayStatus.AutoSize = true;
            this.lblDisplayStatus.Location = new System.Drawing.Point(19, 94);
            this.lblDisplayStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblDisplayStatus.Name = "lblDisplayStatus";
            this.lblDisplayStatus.Required = true;
            this.lblDisplayStatus.Size = new System.Drawing.Size(89, 19);
            this.lblDisplayStatus.TabIndex = 300;
            this.lblDisplayStatus.Text = "ស្ថានភាពបង្ហាញ";
            this.lblDisplayStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(19, 158);
            this.lblOrder.Margin = new System.Windows.Forms.Padding(2);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Required = true;
            this.lblOrder.Size = new System.Drawing.Size(44, 19);
            this.lblOrder.TabIndex = 302;
            this.lblOrder.Text = "លំដាប់";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(182, 187);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(226, 66);
            this.txtNote.TabIndex = 5;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(19, 190);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(77, 19);
            this.lblNote.TabIndex = 304;
            this.lblNote.Text = "ចំណាំសម្គាល់";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtOrder
            // 
            this.txtOrder.Location = new System.Drawing.Point(182, 154);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Size = new System.Drawing.Size(226, 27);
            this.txtOrder.TabIndex = 4;
            this.txtOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMobileAppStatus
            // 
            this.lblMobileAppStatus.AutoSize = true;
            this.lblMobileAppStatus.Location = new System.Drawing.Point(19, 126);
            this.lblMobileAppStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblMobileAppStatus.Name = "lblMobileAppStatus";
            this.lblMobileAppStatus.Required = true;
            this.lblMobileAppStatus.Size = new System.Drawing.Size(99, 19);
            this.lblMobileAppStatus.TabIndex = 306;
            this.lblMobileAppStatus.Text = "ស្ថានភាព (Mobile)";
            this.lblMobileAppStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboMobileStatus
            // 
            this.cboMobileStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMobileStatus.FormattingEnabled = true;
            this.cboMobileStatus.Location = new System.Drawing.Point(182, 122);
            this.cboMobileStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cboMobileStatus.Name = "cboMobileStatus";
            this.cboMobileStatus.Size = new System.Drawing.Size(226, 27);
            this.cboMobileStatus.TabIndex = 3;
            // 
            // ServiceStatusDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 336);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "ServiceStatusDialog";
            this.Text = "ServiceStatusDialog";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
