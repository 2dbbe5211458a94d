/*
 * Builds the dialog's layout. A top strip holds the billing, search-option and report-type combo
 * boxes and a hidden print button, a report viewer fills the middle, a centered label reports when
 * there is no data, and a bottom panel holds the close button. It also hooks the form's Load
 * event.
 */
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base;
using Zentalia.Base.Logics;
using Zentalia.Domain.Enums;
using Timer = System.Windows.Forms.Timer;
using Zentalia.Billing.Logics;
using static Zentalia.Billing.Logics.BillingCycleAPI;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingReadingMultipleBillingDialog : ExDialog, Zentalia.Component.Helpers.IDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnPrint;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel topFlowPanel;
        private System.Windows.Forms.Label lblMsgRowNotFound;
        private System.Windows.Forms.ComboBox cboBilling;
        private System.Windows.Forms.ComboBox cboReadingSearchOption;
        private Zentalia.Component.ExReportViewer viewer;
        private System.Windows.Forms.ComboBox cboReportType;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base form
        /// free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer is added to the container first. Docking runs in reverse order of adding, so
        /// the bottom and top panels claim their edges before the fill-docked viewer takes the
        /// space left between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new Zentalia.Component.ExButtonLoading();
            this.topFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cboReadingSearchOption = new System.Windows.Forms.ComboBox();
            this.cboBilling = new System.Windows.Forms.ComboBox();
            this.lblMsgRowNotFound = new System.Windows.Forms.Label();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.cboReportType = new System.Windows.Forms.ComboBox();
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
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.btnPrint.Location = new System.Drawing.Point(612, 3);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnPrint.ShortcutText = "P";
            this.btnPrint.Size = new System.Drawing.Size(65, 29);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "បោះពុម្ព";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // topFlowPanel
            // 
            this.topFlowPanel.Controls.Add(this.cboBilling);
            this.topFlowPanel.Controls.Add(this.cboReadingSearchOption);
            this.topFlowPanel.Controls.Add(this.cboReportType);
            this.topFlowPanel.Controls.Add(this.btnPrint);
            this.topFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topFlowPanel.Location = new System.Drawing.Point(1, 1);
            this.topFlowPanel.Name = "topFlowPanel";
            this.topFlowPanel.Size = new System.Drawing.Size(898, 36);
            this.topFlowPanel.TabIndex = 44;
            // 
            // cboReadingSearchOption
            // 
            this.cboReadingSearchOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReadingSearchOption.FormattingEnabled = true;
            this.cboReadingSearchOption.Location = new System.Drawing.Point(205, 4);
            this.cboReadingSearchOption.Margin = new System.Windows.Forms.Padding(1, 4, 3, 0);
            this.cboReadingSearchOption.Name = "cboReadingSearchOption";
            this.cboReadingSearchOption.Size = new System.Drawing.Size(200, 27);
            this.cboReadingSearchOption.TabIndex = 0;
            // 
            // cboBilling
            // 
            this.cboBilling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBilling.FormattingEnabled = true;
            this.cboBilling.Location = new System.Drawing.Point(1, 4);
            this.cboBilling.Margin = new System.Windows.Forms.Padding(1, 4, 3, 0);
            this.cboBilling.Name = "cboBilling";
            this.cboBilling.Size = new System.Drawing.Size(200, 27);
            this.cboBilling.TabIndex = 1;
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
            this.viewer.ApplyExportShortcut = true;
            this.viewer.ApplyPrintShortcut = true;
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(1, 37);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(898, 525);
            this.viewer.TabIndex = 46;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            // 
            // cboReportType
            // 
            this.cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportType.FormattingEnabled = true;
            this.cboReportType.Location = new System.Drawing.Point(409, 4);
            this.cboReportType.Margin = new System.Windows.Forms.Padding(1, 4, 3, 0);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Size = new System.Drawing.Size(200, 27);
            this.cboReportType.TabIndex = 3;
            // 
            // BillingReadingMultipleBillingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BillingReadingMultipleBillingDialog";
            this.Text = "Preview Invoice Dialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PreviewInvoiceDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.topFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
