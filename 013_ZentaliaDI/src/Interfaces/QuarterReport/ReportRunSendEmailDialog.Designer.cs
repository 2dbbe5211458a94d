namespace Zentalia.DI.Interfaces.QuarterReport
{
    partial class ReportRunSendEmailDialog
    {
        private Zentalia.Component.ExButtonLoading btnOpenEmailApp;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblSendTo;
        private Zentalia.Component.ExLabel lblMessageBody;
        private System.Windows.Forms.TextBox txtMessageBody;
        private System.Windows.Forms.TextBox txtSendTo;
        private Zentalia.Component.ExLabel lblCC;
        private System.Windows.Forms.TextBox txtCC;
        private Zentalia.Component.ExLabel lblSubject;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtReportRun;
        private Zentalia.Component.ExLabel lblTemplate;
        private Zentalia.Component.ExLabel lblReport;
        private Zentalia.Component.ExLabel lblAttachmentName;
        private System.Windows.Forms.TextBox txtAttachmentName;
        private System.Windows.Forms.ComboBox cboTemplate;
        private System.Windows.Forms.ComboBox cboFileType;
        private Zentalia.Component.ExLabel lblFileType;
        private Zentalia.Component.ExButtonLoading btnView_File;
        private Zentalia.Component.ExButtonLoading btnView_Report;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOpenEmailApp = new Zentalia.Component.ExButtonLoading();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSendTo = new Zentalia.Component.ExLabel();
            this.lblMessageBody = new Zentalia.Component.ExLabel();
            this.txtMessageBody = new System.Windows.Forms.TextBox();
            this.txtSendTo = new System.Windows.Forms.TextBox();
            this.lblCC = new Zentalia.Component.ExLabel();
            this.txtCC = new System.Windows.Forms.TextBox();
            this.lblSubject = new Zentalia.Component.ExLabel();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtReportRun = new System.Windows.Forms.TextBox();
            this.lblReport = new Zentalia.Component.ExLabel();
            this.lblTemplate = new Zentalia.Component.ExLabel();
            this.lblAttachmentName = new Zentalia.Component.ExLabel();
            this.txtAttachmentName = new System.Windows.Forms.TextBox();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.cboFileType = new System.Windows.Forms.ComboBox();
            this.lblFileType = new Zentalia.Component.ExLabel();
            this.btnView_Report = new Zentalia.Component.ExButtonLoading();
            this.btnView_File = new Zentalia.Component.ExButtonLoading();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.btnView_File);
            this.container.Controls.Add(this.btnView_Report);
            this.container.Controls.Add(this.lblFileType);
            this.container.Controls.Add(this.cboFileType);
            this.container.Controls.Add(this.cboTemplate);
            this.container.Controls.Add(this.lblAttachmentName);
            this.container.Controls.Add(this.txtAttachmentName);
            this.container.Controls.Add(this.lblTemplate);
            this.container.Controls.Add(this.lblReport);
            this.container.Controls.Add(this.txtReportRun);
            this.container.Controls.Add(this.lblSubject);
            this.container.Controls.Add(this.txtSubject);
            this.container.Controls.Add(this.lblCC);
            this.container.Controls.Add(this.txtCC);
            this.container.Controls.Add(this.lblSendTo);
            this.container.Controls.Add(this.lblMessageBody);
            this.container.Controls.Add(this.txtMessageBody);
            this.container.Controls.Add(this.txtSendTo);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(760, 479);
            this.container.Text = "container";
            // 
            // btnOpenEmailApp
            // 
            this.btnOpenEmailApp.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnOpenEmailApp.DefaultImage = null;
            this.btnOpenEmailApp.Executing = false;
            this.btnOpenEmailApp.Location = new System.Drawing.Point(417, 3);
            this.btnOpenEmailApp.Margin = new System.Windows.Forms.Padding(2);
            this.btnOpenEmailApp.Name = "btnOpenEmailApp";
            this.btnOpenEmailApp.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
            this.btnOpenEmailApp.ShortcutText = "S";
            this.btnOpenEmailApp.Size = new System.Drawing.Size(120, 27);
            this.btnOpenEmailApp.TabIndex = 0;
            this.btnOpenEmailApp.Text = "Open Email App";
            this.btnOpenEmailApp.UseVisualStyleBackColor = true;
            this.btnOpenEmailApp.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(541, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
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
            this.exPanel.TabIndex = 8;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOpenEmailApp);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // lblSendTo
            // 
            this.lblSendTo.AutoSize = true;
            this.lblSendTo.BackColor = System.Drawing.SystemColors.Control;
            this.lblSendTo.Location = new System.Drawing.Point(20, 93);
            this.lblSendTo.Margin = new System.Windows.Forms.Padding(2);
            this.lblSendTo.Name = "lblSendTo";
            this.lblSendTo.Required = false;
            this.lblSendTo.Size = new System.Drawing.Size(53, 19);
            this.lblSendTo.TabIndex = 31;
            this.lblSendTo.Text = "Send To";
            // 
            // lblMessageBody
            // 
            this.lblMessageBody.AutoSize = true;
            this.lblMessageBody.BackColor = System.Drawing.SystemColors.Control;
            this.lblMessageBody.Location = new System.Drawing.Point(20, 185);
            this.lblMessageBody.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessageBody.Name = "lblMessageBody";
            this.lblMessageBody.Required = false;
            this.lblMessageBody.Size = new System.Drawing.Size(55, 19);
            this.lblMessageBody.TabIndex = 30;
            this.lblMessageBody.Text = "Message";
            // 
            // txtMessageBody
            // 
            this.txtMessageBody.Location = new System.Drawing.Point(140, 182);
            this.txtMessageBody.Margin = new System.Windows.Forms.Padding(2);
            this.txtMessageBody.Multiline = true;
            this.txtMessageBody.Name = "txtMessageBody";
            this.txtMessageBody.Size = new System.Drawing.Size(596, 235);
            this.txtMessageBody.TabIndex = 7;
            // 
            // txtSendTo
            // 
            this.txtSendTo.Location = new System.Drawing.Point(140, 89);
            this.txtSendTo.Margin = new System.Windows.Forms.Padding(2);
            this.txtSendTo.Name = "txtSendTo";
            this.txtSendTo.Size = new System.Drawing.Size(596, 27);
            this.txtSendTo.TabIndex = 4;
            // 
            // lblCC
            // 
            this.lblCC.AutoSize = true;
            this.lblCC.BackColor = System.Drawing.SystemColors.Control;
            this.lblCC.Location = new System.Drawing.Point(20, 123);
            this.lblCC.Margin = new System.Windows.Forms.Padding(2);
            this.lblCC.Name = "lblCC";
            this.lblCC.Required = false;
            this.lblCC.Size = new System.Drawing.Size(26, 19);
            this.lblCC.TabIndex = 33;
            this.lblCC.Text = "CC";
            // 
            // txtCC
            // 
            this.txtCC.Location = new System.Drawing.Point(140, 120);
            this.txtCC.Margin = new System.Windows.Forms.Padding(2);
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new System.Drawing.Size(596, 27);
            this.txtCC.TabIndex = 5;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.BackColor = System.Drawing.SystemColors.Control;
            this.lblSubject.Location = new System.Drawing.Point(20, 154);
            this.lblSubject.Margin = new System.Windows.Forms.Padding(2);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Required = false;
            this.lblSubject.Size = new System.Drawing.Size(48, 19);
            this.lblSubject.TabIndex = 35;
            this.lblSubject.Text = "Subject";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(140, 151);
            this.txtSubject.Margin = new System.Windows.Forms.Padding(2);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(596, 27);
            this.txtSubject.TabIndex = 6;
            // 
            // txtReportRun
            // 
            this.txtReportRun.Location = new System.Drawing.Point(140, 27);
            this.txtReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.txtReportRun.Name = "txtReportRun";
            this.txtReportRun.ReadOnly = true;
            this.txtReportRun.Size = new System.Drawing.Size(194, 27);
            this.txtReportRun.TabIndex = 0;
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.BackColor = System.Drawing.SystemColors.Control;
            this.lblReport.Location = new System.Drawing.Point(20, 31);
            this.lblReport.Margin = new System.Windows.Forms.Padding(2);
            this.lblReport.Name = "lblReport";
            this.lblReport.Required = true;
            this.lblReport.Size = new System.Drawing.Size(45, 19);
            this.lblReport.TabIndex = 38;
            this.lblReport.Text = "Report";
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.lblTemplate.Location = new System.Drawing.Point(398, 31);
            this.lblTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Required = true;
            this.lblTemplate.Size = new System.Drawing.Size(56, 19);
            this.lblTemplate.TabIndex = 39;
            this.lblTemplate.Text = "Template";
            // 
            // lblAttachmentName
            // 
            this.lblAttachmentName.AutoSize = true;
            this.lblAttachmentName.BackColor = System.Drawing.SystemColors.Control;
            this.lblAttachmentName.Location = new System.Drawing.Point(20, 62);
            this.lblAttachmentName.Margin = new System.Windows.Forms.Padding(2);
            this.lblAttachmentName.Name = "lblAttachmentName";
            this.lblAttachmentName.Required = true;
            this.lblAttachmentName.Size = new System.Drawing.Size(97, 19);
            this.lblAttachmentName.TabIndex = 42;
            this.lblAttachmentName.Text = "Attachment Name";
            // 
            // txtAttachmentName
            // 
            this.txtAttachmentName.Location = new System.Drawing.Point(140, 58);
            this.txtAttachmentName.Margin = new System.Windows.Forms.Padding(2);
            this.txtAttachmentName.Name = "txtAttachmentName";
            this.txtAttachmentName.Size = new System.Drawing.Size(194, 27);
            this.txtAttachmentName.TabIndex = 2;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(542, 27);
            this.cboTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(115, 27);
            this.cboTemplate.TabIndex = 1;
            // 
            // cboFileType
            // 
            this.cboFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileType.FormattingEnabled = true;
            this.cboFileType.Location = new System.Drawing.Point(542, 58);
            this.cboFileType.Margin = new System.Windows.Forms.Padding(2);
            this.cboFileType.Name = "cboFileType";
            this.cboFileType.Size = new System.Drawing.Size(115, 27);
            this.cboFileType.TabIndex = 3;
            // 
            // lblFileType
            // 
            this.lblFileType.AutoSize = true;
            this.lblFileType.BackColor = System.Drawing.SystemColors.Control;
            this.lblFileType.Location = new System.Drawing.Point(398, 62);
            this.lblFileType.Margin = new System.Windows.Forms.Padding(2);
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.Required = true;
            this.lblFileType.Size = new System.Drawing.Size(57, 19);
            this.lblFileType.TabIndex = 45;
            this.lblFileType.Text = "File Type";
            // 
            // btnView_Report
            // 
            this.btnView_Report.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnView_Report.DefaultImage = null;
            this.btnView_Report.Executing = false;
            this.btnView_Report.Location = new System.Drawing.Point(661, 27);
            this.btnView_Report.Margin = new System.Windows.Forms.Padding(2);
            this.btnView_Report.Name = "btnView_Report";
            this.btnView_Report.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
            this.btnView_Report.ShortcutText = null;
            this.btnView_Report.Size = new System.Drawing.Size(75, 27);
            this.btnView_Report.TabIndex = 46;
            this.btnView_Report.Text = "មើល";
            this.btnView_Report.UseVisualStyleBackColor = true;
            // 
            // btnView_File
            // 
            this.btnView_File.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnView_File.DefaultImage = null;
            this.btnView_File.Executing = false;
            this.btnView_File.Location = new System.Drawing.Point(661, 58);
            this.btnView_File.Margin = new System.Windows.Forms.Padding(2);
            this.btnView_File.Name = "btnView_File";
            this.btnView_File.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
            this.btnView_File.ShortcutText = null;
            this.btnView_File.Size = new System.Drawing.Size(75, 27);
            this.btnView_File.TabIndex = 47;
            this.btnView_File.Text = "មើល";
            this.btnView_File.UseVisualStyleBackColor = true;
            // 
            // ReportRunSendEmailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "ReportRunSendEmailDialog";
            this.Text = "របាយការណ៍";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
