namespace Zentalia.Billing.Interfaces
{
    partial class InstallationReportDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnPrint;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel topFlowPanel;
        private System.Windows.Forms.Label lblMsgRowNotFound;
        private Component.ExReportViewer viewer;
        private System.Windows.Forms.ComboBox cboReportType;
        private System.Windows.Forms.ComboBox cboInstallationSort;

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
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new Zentalia.Component.ExButtonLoading();
            this.topFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cboReportType = new System.Windows.Forms.ComboBox();
            this.cboInstallationSort = new System.Windows.Forms.ComboBox();
            this.lblMsgRowNotFound = new System.Windows.Forms.Label();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.topFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblMsgRowNotFound);
            this.container.Controls.Add(this.viewer);
            this.container.Controls.Add(this.topFlowPanel);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(900, 599);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(898, 36);
            this.exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(758, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(662, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(94, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.DefaultImage = null;
            this.btnPrint.Executing = false;
            this.btnPrint.Location = new System.Drawing.Point(410, 3);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnPrint.ShortcutText = "P";
            this.btnPrint.Size = new System.Drawing.Size(65, 29);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "បោះពុម្ព";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // topFlowPanel
            // 
            this.topFlowPanel.Controls.Add(this.cboReportType);
            this.topFlowPanel.Controls.Add(this.cboInstallationSort);
            this.topFlowPanel.Controls.Add(this.btnPrint);
            this.topFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topFlowPanel.Location = new System.Drawing.Point(1, 1);
            this.topFlowPanel.Name = "topFlowPanel";
            this.topFlowPanel.Size = new System.Drawing.Size(898, 36);
            this.topFlowPanel.TabIndex = 0;
            // 
            // cboReportType
            // 
            this.cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportType.FormattingEnabled = true;
            this.cboReportType.Location = new System.Drawing.Point(1, 4);
            this.cboReportType.Margin = new System.Windows.Forms.Padding(1, 4, 3, 0);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Size = new System.Drawing.Size(200, 27);
            this.cboReportType.TabIndex = 0;
            // 
            // cboInstallationSort
            // 
            this.cboInstallationSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationSort.FormattingEnabled = true;
            this.cboInstallationSort.Location = new System.Drawing.Point(207, 4);
            this.cboInstallationSort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.cboInstallationSort.Name = "cboInstallationSort";
            this.cboInstallationSort.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationSort.TabIndex = 1;
            // 
            // lblMsgRowNotFound
            // 
            this.lblMsgRowNotFound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMsgRowNotFound.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgRowNotFound.ForeColor = System.Drawing.Color.Silver;
            this.lblMsgRowNotFound.Location = new System.Drawing.Point(3, 121);
            this.lblMsgRowNotFound.Name = "lblMsgRowNotFound";
            this.lblMsgRowNotFound.Size = new System.Drawing.Size(892, 34);
            this.lblMsgRowNotFound.TabIndex = 1;
            this.lblMsgRowNotFound.Text = "មិនមានទិន្នន័យត្រូវបង្ហាញ";
            this.lblMsgRowNotFound.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMsgRowNotFound.Visible = false;
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(1, 37);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(898, 525);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Default;
            // 
            // InstallationReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InstallationReportDialog";
            this.Text = "Preview Invoice Dialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PreviewInvoiceDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.topFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
