namespace Zentalia.Company.Interfaces
{
    using Zentalia.Component;

    partial class BulkOperationTemplateDialog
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
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnDownload = new Zentalia.Component.ExButtonLoading();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.lblBulkOperationType = new Zentalia.Component.ExLabel();
            this.colorWithAlpha3 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha4 = new Zentalia.Component.ColorWithAlpha();
            this.lblData = new Zentalia.Component.ExLabel();
            this.colorWithAlpha5 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha6 = new Zentalia.Component.ColorWithAlpha();
            this.cboFileType = new System.Windows.Forms.ComboBox();
            this.txtOperationName = new System.Windows.Forms.TextBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.BackColor = System.Drawing.Color.WhiteSmoke;
            this.container.Controls.Add(this.txtOperationName);
            this.container.Controls.Add(this.cboFileType);
            this.container.Controls.Add(this.lblData);
            this.container.Controls.Add(this.lblBulkOperationType);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(431, 165);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 128);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(429, 36);
            this.exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnDownload);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(425, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(348, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownload.DefaultImage = null;
            this.btnDownload.Executing = false;
            this.btnDownload.Location = new System.Drawing.Point(244, 3);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(2);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnDownload.ShortcutText = "D";
            this.btnDownload.Size = new System.Drawing.Size(100, 27);
            this.btnDownload.TabIndex = 0;
            this.btnDownload.Text = "ទាញយក";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = ((byte)(255));
            this.colorWithAlpha1.Color = System.Drawing.Color.White;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = ((byte)(255));
            this.colorWithAlpha2.Color = System.Drawing.Color.White;
            this.colorWithAlpha2.Parent = null;
            // 
            // lblBulkOperationType
            // 
            this.lblBulkOperationType.AutoSize = true;
            this.lblBulkOperationType.Location = new System.Drawing.Point(31, 71);
            this.lblBulkOperationType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblBulkOperationType.Name = "lblBulkOperationType";
            this.lblBulkOperationType.Required = true;
            this.lblBulkOperationType.Size = new System.Drawing.Size(80, 19);
            this.lblBulkOperationType.TabIndex = 12;
            this.lblBulkOperationType.Text = "ប្រភេទទិន្នន័យ";
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = ((byte)(255));
            this.colorWithAlpha3.Color = System.Drawing.SystemColors.ControlLightLight;
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = ((byte)(255));
            this.colorWithAlpha4.Color = System.Drawing.Color.WhiteSmoke;
            this.colorWithAlpha4.Parent = null;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(31, 40);
            this.lblData.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblData.Name = "lblData";
            this.lblData.Required = true;
            this.lblData.Size = new System.Drawing.Size(48, 19);
            this.lblData.TabIndex = 37;
            this.lblData.Text = "ទិន្នន័យ";
            // 
            // colorWithAlpha5
            // 
            this.colorWithAlpha5.Alpha = ((byte)(255));
            this.colorWithAlpha5.Color = System.Drawing.Color.White;
            this.colorWithAlpha5.Parent = null;
            // 
            // colorWithAlpha6
            // 
            this.colorWithAlpha6.Alpha = ((byte)(255));
            this.colorWithAlpha6.Color = System.Drawing.Color.White;
            this.colorWithAlpha6.Parent = null;
            // 
            // cboFileType
            // 
            this.cboFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileType.FormattingEnabled = true;
            this.cboFileType.Location = new System.Drawing.Point(151, 68);
            this.cboFileType.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboFileType.Name = "cboFileType";
            this.cboFileType.Size = new System.Drawing.Size(248, 27);
            this.cboFileType.TabIndex = 1;
            // 
            // txtOperationName
            // 
            this.txtOperationName.Location = new System.Drawing.Point(151, 37);
            this.txtOperationName.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.txtOperationName.Name = "txtOperationName";
            this.txtOperationName.ReadOnly = true;
            this.txtOperationName.Size = new System.Drawing.Size(248, 27);
            this.txtOperationName.TabIndex = 0;
            // 
            // BulkOperationTemplateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(431, 186);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "BulkOperationTemplateDialog";
            this.Text = "ប្រតិបត្តិការទិន្នន័យប្រព័ន្ធ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnDownload;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha2;
        private Zentalia.Component.ExLabel lblBulkOperationType;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha3;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha4;
        private Zentalia.Component.ExLabel lblData;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha5;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha6;
        private System.Windows.Forms.ComboBox cboFileType;
        private System.Windows.Forms.TextBox txtOperationName;
    }
}
