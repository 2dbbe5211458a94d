namespace Zentalia.DI.Interfaces.QuarterReport
{
    partial class QuarterReportRunOperationDialog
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
            btnSave = new Component.ExButtonLoading();
            btnClose = new Component.ExButtonLoading();
            exPanel = new Component.Components.ExPanel();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            lblReportRun = new Component.ExLabel();
            lblReason = new Component.ExLabel();
            txtNote = new System.Windows.Forms.TextBox();
            txtReportRun = new System.Windows.Forms.TextBox();
            lblRefNo = new Component.ExLabel();
            txtRefNo = new System.Windows.Forms.TextBox();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(lblRefNo);
            container.Controls.Add(txtRefNo);
            container.Controls.Add(lblReportRun);
            container.Controls.Add(lblReason);
            container.Controls.Add(txtNote);
            container.Controls.Add(txtReportRun);
            container.Controls.Add(exPanel);
            container.Size = new System.Drawing.Size(390, 223);
            container.Text = "container";
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(67, 3);
            btnSave.Margin = new System.Windows.Forms.Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = Component.ExButtonLoading.Aligment.TopLeft;
            btnSave.ShortcutText = null;
            btnSave.Size = new System.Drawing.Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += BtnOK_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(171, 3);
            btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = Component.ExButtonLoading.Aligment.TopLeft;
            btnClose.ShortcutText = null;
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += BtnClose_Click;
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 186);
            exPanel.Name = "exPanel";
            exPanel.Padding = new System.Windows.Forms.Padding(2);
            exPanel.Size = new System.Drawing.Size(388, 36);
            exPanel.TabIndex = 4;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(248, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // lblReportRun
            // 
            lblReportRun.AutoSize = true;
            lblReportRun.BackColor = System.Drawing.SystemColors.Control;
            lblReportRun.Location = new System.Drawing.Point(20, 31);
            lblReportRun.Margin = new System.Windows.Forms.Padding(2);
            lblReportRun.Name = "lblReportRun";
            lblReportRun.Required = false;
            lblReportRun.Size = new System.Drawing.Size(45, 19);
            lblReportRun.TabIndex = 31;
            lblReportRun.Text = "Report";
            // 
            // lblReason
            // 
            lblReason.AutoSize = true;
            lblReason.BackColor = System.Drawing.SystemColors.Control;
            lblReason.Location = new System.Drawing.Point(20, 92);
            lblReason.Margin = new System.Windows.Forms.Padding(2);
            lblReason.Name = "lblReason";
            lblReason.Required = true;
            lblReason.Size = new System.Drawing.Size(74, 19);
            lblReason.TabIndex = 30;
            lblReason.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            txtNote.Location = new System.Drawing.Point(164, 89);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(200, 68);
            txtNote.TabIndex = 2;
            // 
            // txtReportRun
            // 
            txtReportRun.Location = new System.Drawing.Point(164, 27);
            txtReportRun.Name = "txtReportRun";
            txtReportRun.ReadOnly = true;
            txtReportRun.Size = new System.Drawing.Size(200, 27);
            txtReportRun.TabIndex = 0;
            // 
            // lblRefNo
            // 
            lblRefNo.AutoSize = true;
            lblRefNo.BackColor = System.Drawing.SystemColors.Control;
            lblRefNo.Location = new System.Drawing.Point(20, 62);
            lblRefNo.Margin = new System.Windows.Forms.Padding(2);
            lblRefNo.Name = "lblRefNo";
            lblRefNo.Required = true;
            lblRefNo.Size = new System.Drawing.Size(65, 19);
            lblRefNo.TabIndex = 33;
            lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            txtRefNo.Location = new System.Drawing.Point(164, 58);
            txtRefNo.Name = "txtRefNo";
            txtRefNo.Size = new System.Drawing.Size(200, 27);
            txtRefNo.TabIndex = 1;
            // 
            // QuarterReportRunOperationDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(390, 244);
            Location = new System.Drawing.Point(0, 0);
            MaximizeBox = false;
            Name = "QuarterReportRunOperationDialog";
            Text = "របាយការណ៍";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Component.ExButtonLoading btnSave;
        private Component.ExButtonLoading btnClose;
        private Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Component.ExLabel lblReportRun;
        private Component.ExLabel lblReason;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.TextBox txtReportRun;
        private Component.ExLabel lblRefNo;
        private System.Windows.Forms.TextBox txtRefNo;
    }
}
