using System.Drawing;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Components;

namespace Zentalia.Billing.Interfaces
{
    partial class BillingInvoiceSummaryReportDialog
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
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnPrint = new ExButtonLoading();
            this.topFlowPanel = new FlowLayoutPanel();
            this.cboTemplate = new ComboBox();
            this.lblMsgRowNotFound = new Label();
            this.viewer = new ExReportViewer();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.topFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.viewer);
            this.container.Controls.Add(this.lblMsgRowNotFound);
            this.container.Controls.Add(this.topFlowPanel);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new Size(900, 599);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(898, 36);
            this.exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(758, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(662, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new Size(94, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.DefaultImage = null;
            this.btnPrint.Executing = false;
            this.btnPrint.Location = new Point(206, 3);
            this.btnPrint.Margin = new Padding(0, 3, 0, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnPrint.ShortcutText = "P";
            this.btnPrint.Size = new Size(65, 29);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "បោះពុម្ព";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // topFlowPanel
            // 
            this.topFlowPanel.Controls.Add(this.cboTemplate);
            this.topFlowPanel.Controls.Add(this.btnPrint);
            this.topFlowPanel.Dock = DockStyle.Top;
            this.topFlowPanel.Location = new Point(1, 1);
            this.topFlowPanel.Name = "topFlowPanel";
            this.topFlowPanel.Size = new Size(898, 36);
            this.topFlowPanel.TabIndex = 44;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new Point(3, 4);
            this.cboTemplate.Margin = new Padding(3, 4, 3, 0);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new Size(200, 27);
            this.cboTemplate.TabIndex = 0;
            // 
            // lblMsgRowNotFound
            // 
            this.lblMsgRowNotFound.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblMsgRowNotFound.BackColor = Color.Transparent;
            this.lblMsgRowNotFound.ForeColor = Color.Silver;
            this.lblMsgRowNotFound.Location = new Point(3, 121);
            this.lblMsgRowNotFound.Name = "lblMsgRowNotFound";
            this.lblMsgRowNotFound.Size = new Size(892, 34);
            this.lblMsgRowNotFound.TabIndex = 45;
            this.lblMsgRowNotFound.Text = "មិនមានទិន្នន័យត្រូវបង្ហាញ";
            this.lblMsgRowNotFound.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMsgRowNotFound.Visible = false;
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(1, 37);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(898, 525);
            this.viewer.TabIndex = 46;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // BillingInvoiceSummaryReportDialog
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(900, 620);
            this.Location = new Point(0, 0);
            this.Name = "BillingInvoiceSummaryReportDialog";
            this.Text = "Preview Invoice Dialog";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PreviewInvoiceDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.topFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnPrint;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel topFlowPanel;
        private Label lblMsgRowNotFound;
        private ComboBox cboTemplate;
        private ExReportViewer viewer;
    }
}
