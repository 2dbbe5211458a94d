namespace Zentalia.Billing.Interfaces
{
    partial class BillerModelDialog
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBaseUrl = new Zentalia.Component.ExLabel();
            this.txtBaseUrl = new System.Windows.Forms.TextBox();
            this.exContextMenuStrip1 = new Zentalia.Component.Components.ExContextMenuStrip(this.components);
            this.txtStringMapping = new System.Windows.Forms.TextBox();
            this.lblBillMapData = new Zentalia.Component.ExLabel();
            this.chkUseDefualt = new System.Windows.Forms.CheckBox();
            this.exPanel1 = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.toolTipUseDefault = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBoxToolTip = new System.Windows.Forms.PictureBox();
            this.container.SuspendLayout();
            this.exPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolTip)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.pictureBoxToolTip);
            this.container.Controls.Add(this.exPanel1);
            this.container.Controls.Add(this.chkUseDefualt);
            this.container.Controls.Add(this.txtStringMapping);
            this.container.Controls.Add(this.lblBillMapData);
            this.container.Controls.Add(this.txtBaseUrl);
            this.container.Controls.Add(this.lblBaseUrl);
            this.container.Size = new System.Drawing.Size(586, 367);
            // 
            // lblBaseUrl
            // 
            this.lblBaseUrl.AutoSize = true;
            this.lblBaseUrl.Location = new System.Drawing.Point(17, 23);
            this.lblBaseUrl.Name = "lblBaseUrl";
            this.lblBaseUrl.Required = false;
            this.lblBaseUrl.Size = new System.Drawing.Size(76, 19);
            this.lblBaseUrl.TabIndex = 0;
            this.lblBaseUrl.Text = "Base URL 01";
            // 
            // txtBaseUrl
            // 
            this.txtBaseUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBaseUrl.Location = new System.Drawing.Point(114, 19);
            this.txtBaseUrl.Name = "txtBaseUrl";
            this.txtBaseUrl.Size = new System.Drawing.Size(448, 27);
            this.txtBaseUrl.TabIndex = 1;
            // 
            // exContextMenuStrip1
            // 
            this.exContextMenuStrip1.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.exContextMenuStrip1.Name = "exContextMenuStrip";
            this.exContextMenuStrip1.ParentTextBox = null;
            this.exContextMenuStrip1.Size = new System.Drawing.Size(182, 238);
            this.exContextMenuStrip1.Text = "ExContextMenuStrip";
            // 
            // txtStringMapping
            // 
            this.txtStringMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStringMapping.ContextMenuStrip = this.exContextMenuStrip1;
            this.txtStringMapping.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStringMapping.Location = new System.Drawing.Point(114, 52);
            this.txtStringMapping.Multiline = true;
            this.txtStringMapping.Name = "txtStringMapping";
            this.txtStringMapping.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStringMapping.Size = new System.Drawing.Size(448, 234);
            this.txtStringMapping.TabIndex = 3;
            this.txtStringMapping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStringMapping_KeyPress);
            this.txtStringMapping.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtStringMapping_MouseUp);
            this.txtStringMapping.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtStringMapping_PreviewKeyDown);
            // 
            // lblBillMapData
            // 
            this.lblBillMapData.AutoSize = true;
            this.lblBillMapData.Location = new System.Drawing.Point(17, 52);
            this.lblBillMapData.Name = "lblBillMapData";
            this.lblBillMapData.Required = false;
            this.lblBillMapData.Size = new System.Drawing.Size(84, 19);
            this.lblBillMapData.TabIndex = 2;
            this.lblBillMapData.Text = "String Mapping";
            // 
            // chkUseDefualt
            // 
            this.chkUseDefualt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkUseDefualt.AutoSize = true;
            this.chkUseDefualt.Location = new System.Drawing.Point(114, 291);
            this.chkUseDefualt.Name = "chkUseDefualt";
            this.chkUseDefualt.Size = new System.Drawing.Size(83, 23);
            this.chkUseDefualt.TabIndex = 4;
            this.chkUseDefualt.Text = "Use Defualt";
            this.chkUseDefualt.UseVisualStyleBackColor = true;
            // 
            // exPanel1
            // 
            this.exPanel1.BackColor = System.Drawing.Color.Transparent;
            this.exPanel1.Controls.Add(this.flowLayoutPanel3);
            this.exPanel1.Controls.Add(this.flowLayoutPanel2);
            this.exPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel1.Location = new System.Drawing.Point(1, 331);
            this.exPanel1.Name = "exPanel1";
            this.exPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel1.Size = new System.Drawing.Size(584, 35);
            this.exPanel1.TabIndex = 5;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(350, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(232, 31);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(154, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(73, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(75, 27);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(200, 31);
            this.flowLayoutPanel2.TabIndex = 0;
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
            this.btnChangeLog.TabIndex = 1;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // toolTipUseDefault
            // 
            this.toolTipUseDefault.IsBalloon = true;
            // 
            // pictureBoxToolTip
            // 
            this.pictureBoxToolTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxToolTip.Image = global::Zentalia.Billing.Properties.Resources.img_help;
            this.pictureBoxToolTip.Location = new System.Drawing.Point(203, 292);
            this.pictureBoxToolTip.Name = "pictureBoxToolTip";
            this.pictureBoxToolTip.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxToolTip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxToolTip.TabIndex = 6;
            this.pictureBoxToolTip.TabStop = false;
            // 
            // BillerModelDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 388);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "BillerModelDialog";
            this.Text = "Biller Model";
            this.Load += new System.EventHandler(this.BillerModelDialog_Load);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel1.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolTip)).EndInit();
            this.ResumeLayout(false);

        }

        private Zentalia.Component.ExLabel lblBaseUrl;
        private System.Windows.Forms.TextBox txtBaseUrl;
        private System.Windows.Forms.TextBox txtStringMapping;
        private Zentalia.Component.ExLabel lblBillMapData;
        private System.Windows.Forms.CheckBox chkUseDefualt;
        private Zentalia.Component.Components.ExPanel exPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.ToolTip toolTipUseDefault;
        private System.Windows.Forms.PictureBox pictureBoxToolTip;
        private Zentalia.Component.Components.ExContextMenuStrip exContextMenuStrip1;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
    }
}
