using Zentalia.Component;

namespace Zentalia.Billing.Interfaces
{
	partial class TrialBillBillingReportDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Zentalia.Component.Components.ExPanel exPanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private ExButtonLoading btnClose;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.FlowLayoutPanel topFlowPanel;
		private System.Windows.Forms.Label lblMsgRowNotFound;
		private ExReportViewer viewer;
		private ExLabel lblTrialBill;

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

		#region Component Designer generated code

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
			this.topFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.lblTrialBill = new Zentalia.Component.ExLabel();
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
			this.container.Controls.Add(this.viewer);
			this.container.Controls.Add(this.lblMsgRowNotFound);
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
			this.flowLayoutPanel3.Location = new System.Drawing.Point(300, 2);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(596, 32);
			this.flowLayoutPanel3.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DefaultImage = null;
			this.btnClose.Executing = false;
			this.btnClose.Location = new System.Drawing.Point(500, 3);
			this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Middle;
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
			this.flowLayoutPanel2.Size = new System.Drawing.Size(298, 32);
			this.flowLayoutPanel2.TabIndex = 0;
			// 
			// topFlowPanel
			// 
			this.topFlowPanel.Controls.Add(this.lblTrialBill);
			this.topFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.topFlowPanel.Location = new System.Drawing.Point(1, 1);
			this.topFlowPanel.Name = "topFlowPanel";
			this.topFlowPanel.Size = new System.Drawing.Size(898, 36);
			this.topFlowPanel.TabIndex = 44;
			// 
			// lblTrialBill
			// 
			this.lblTrialBill.AutoSize = true;
			this.lblTrialBill.Font = new System.Drawing.Font("Khmer OS System", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTrialBill.ForeColor = System.Drawing.Color.Red;
			this.lblTrialBill.Location = new System.Drawing.Point(706, 5);
			this.lblTrialBill.Margin = new System.Windows.Forms.Padding(3, 5, 1, 0);
			this.lblTrialBill.Name = "lblTrialBill";
			this.lblTrialBill.Required = false;
			this.lblTrialBill.Size = new System.Drawing.Size(191, 25);
			this.lblTrialBill.TabIndex = 4;
			this.lblTrialBill.Text = "ការចេញវិក្កយបត្រសាកល្បង";
			// 
			// lblMsgRowNotFound
			// 
			this.lblMsgRowNotFound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMsgRowNotFound.BackColor = System.Drawing.Color.Transparent;
			this.lblMsgRowNotFound.ForeColor = System.Drawing.Color.Silver;
			this.lblMsgRowNotFound.Location = new System.Drawing.Point(3, 121);
			this.lblMsgRowNotFound.Name = "lblMsgRowNotFound";
			this.lblMsgRowNotFound.Size = new System.Drawing.Size(892, 34);
			this.lblMsgRowNotFound.TabIndex = 45;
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
			this.viewer.TabIndex = 46;
			this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.CrystalReport;
			// 
			// TrialBillBillingReportDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(900, 620);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "TrialBillBillingReportDialog";
			this.Text = "Preview Invoice Dialog";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.PreviewInvoiceDialog_Load);
			this.container.ResumeLayout(false);
			this.exPanel.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.topFlowPanel.ResumeLayout(false);
			this.topFlowPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
