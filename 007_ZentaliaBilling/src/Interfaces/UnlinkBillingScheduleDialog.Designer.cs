namespace Zentalia.Billing.Interfaces
{
    partial class UnlinkBillingScheduleDialog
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
            this.components = new System.ComponentModel.Container();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dayOfMonthToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblScheduleDate = new Zentalia.Component.ExLabel();
            this.dtpScheduleDate = new System.Windows.Forms.DateTimePicker();
            this.lblBillingCycleGroup = new Zentalia.Component.ExLabel();
            this.txtBillingCycleGroup = new System.Windows.Forms.TextBox();
            this.txtBillingPlanName = new System.Windows.Forms.TextBox();
            this.lblBillingPlan = new Zentalia.Component.ExLabel();
            this.txtBillingPlanPeriodFrom = new System.Windows.Forms.TextBox();
            this.lblBillinPlanPeriod = new Zentalia.Component.ExLabel();
            this.txtBillingPlanPeriodTo = new System.Windows.Forms.TextBox();
            this.lblTo = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblTo);
            this.container.Controls.Add(this.txtBillingPlanPeriodTo);
            this.container.Controls.Add(this.txtBillingPlanPeriodFrom);
            this.container.Controls.Add(this.lblBillinPlanPeriod);
            this.container.Controls.Add(this.txtBillingPlanName);
            this.container.Controls.Add(this.lblBillingPlan);
            this.container.Controls.Add(this.txtBillingCycleGroup);
            this.container.Controls.Add(this.lblBillingCycleGroup);
            this.container.Controls.Add(this.dtpScheduleDate);
            this.container.Controls.Add(this.lblScheduleDate);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new System.Drawing.Size(424, 258);
            this.container.Text = "container";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 142);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(151, 139);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(249, 66);
            this.txtNote.TabIndex = 6;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 221);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(422, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(282, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(205, 3);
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
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(101, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dayOfMonthToolTip
            // 
            this.dayOfMonthToolTip.IsBalloon = true;
            // 
            // lblScheduleDate
            // 
            this.lblScheduleDate.AutoSize = true;
            this.lblScheduleDate.Location = new System.Drawing.Point(17, 112);
            this.lblScheduleDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblScheduleDate.Name = "lblScheduleDate";
            this.lblScheduleDate.Required = false;
            this.lblScheduleDate.Size = new System.Drawing.Size(48, 19);
            this.lblScheduleDate.TabIndex = 23;
            this.lblScheduleDate.Text = "ថ្ងៃស្រង់";
            // 
            // dtpScheduleDate
            // 
            this.dtpScheduleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpScheduleDate.Location = new System.Drawing.Point(151, 108);
            this.dtpScheduleDate.Name = "dtpScheduleDate";
            this.dtpScheduleDate.Size = new System.Drawing.Size(249, 27);
            this.dtpScheduleDate.TabIndex = 5;
            // 
            // lblBillingCycleGroup
            // 
            this.lblBillingCycleGroup.AutoSize = true;
            this.lblBillingCycleGroup.Location = new System.Drawing.Point(17, 81);
            this.lblBillingCycleGroup.Margin = new System.Windows.Forms.Padding(2);
            this.lblBillingCycleGroup.Name = "lblBillingCycleGroup";
            this.lblBillingCycleGroup.Required = false;
            this.lblBillingCycleGroup.Size = new System.Drawing.Size(64, 19);
            this.lblBillingCycleGroup.TabIndex = 25;
            this.lblBillingCycleGroup.Text = "ក្រុមដុំស្រង់";
            // 
            // txtBillingCycleGroup
            // 
            this.txtBillingCycleGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBillingCycleGroup.Location = new System.Drawing.Point(151, 77);
            this.txtBillingCycleGroup.Margin = new System.Windows.Forms.Padding(2);
            this.txtBillingCycleGroup.MaxLength = 1000;
            this.txtBillingCycleGroup.Multiline = true;
            this.txtBillingCycleGroup.Name = "txtBillingCycleGroup";
            this.txtBillingCycleGroup.ReadOnly = true;
            this.txtBillingCycleGroup.Size = new System.Drawing.Size(249, 27);
            this.txtBillingCycleGroup.TabIndex = 4;
            this.txtBillingCycleGroup.TabStop = false;
            // 
            // txtBillingPlanName
            // 
            this.txtBillingPlanName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBillingPlanName.Location = new System.Drawing.Point(151, 15);
            this.txtBillingPlanName.Margin = new System.Windows.Forms.Padding(2);
            this.txtBillingPlanName.MaxLength = 1000;
            this.txtBillingPlanName.Multiline = true;
            this.txtBillingPlanName.Name = "txtBillingPlanName";
            this.txtBillingPlanName.ReadOnly = true;
            this.txtBillingPlanName.Size = new System.Drawing.Size(249, 27);
            this.txtBillingPlanName.TabIndex = 0;
            this.txtBillingPlanName.TabStop = false;
            // 
            // lblBillingPlan
            // 
            this.lblBillingPlan.AutoSize = true;
            this.lblBillingPlan.Location = new System.Drawing.Point(17, 19);
            this.lblBillingPlan.Margin = new System.Windows.Forms.Padding(2);
            this.lblBillingPlan.Name = "lblBillingPlan";
            this.lblBillingPlan.Required = false;
            this.lblBillingPlan.Size = new System.Drawing.Size(84, 19);
            this.lblBillingPlan.TabIndex = 27;
            this.lblBillingPlan.Text = "កាលវិភាគស្រង់";
            // 
            // txtBillingPlanPeriodFrom
            // 
            this.txtBillingPlanPeriodFrom.Location = new System.Drawing.Point(151, 46);
            this.txtBillingPlanPeriodFrom.Margin = new System.Windows.Forms.Padding(2);
            this.txtBillingPlanPeriodFrom.MaxLength = 1000;
            this.txtBillingPlanPeriodFrom.Multiline = true;
            this.txtBillingPlanPeriodFrom.Name = "txtBillingPlanPeriodFrom";
            this.txtBillingPlanPeriodFrom.ReadOnly = true;
            this.txtBillingPlanPeriodFrom.Size = new System.Drawing.Size(105, 27);
            this.txtBillingPlanPeriodFrom.TabIndex = 1;
            this.txtBillingPlanPeriodFrom.TabStop = false;
            // 
            // lblBillinPlanPeriod
            // 
            this.lblBillinPlanPeriod.AutoSize = true;
            this.lblBillinPlanPeriod.Location = new System.Drawing.Point(17, 50);
            this.lblBillinPlanPeriod.Margin = new System.Windows.Forms.Padding(2);
            this.lblBillinPlanPeriod.Name = "lblBillinPlanPeriod";
            this.lblBillinPlanPeriod.Required = false;
            this.lblBillinPlanPeriod.Size = new System.Drawing.Size(106, 19);
            this.lblBillinPlanPeriod.TabIndex = 29;
            this.lblBillinPlanPeriod.Text = "រយះពេលកាលវិភាគ";
            // 
            // txtBillingPlanPeriodTo
            // 
            this.txtBillingPlanPeriodTo.Location = new System.Drawing.Point(295, 46);
            this.txtBillingPlanPeriodTo.Margin = new System.Windows.Forms.Padding(2);
            this.txtBillingPlanPeriodTo.MaxLength = 1000;
            this.txtBillingPlanPeriodTo.Multiline = true;
            this.txtBillingPlanPeriodTo.Name = "txtBillingPlanPeriodTo";
            this.txtBillingPlanPeriodTo.ReadOnly = true;
            this.txtBillingPlanPeriodTo.Size = new System.Drawing.Size(105, 27);
            this.txtBillingPlanPeriodTo.TabIndex = 3;
            this.txtBillingPlanPeriodTo.TabStop = false;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(260, 50);
            this.lblTo.Margin = new System.Windows.Forms.Padding(2);
            this.lblTo.Name = "lblTo";
            this.lblTo.Required = false;
            this.lblTo.Size = new System.Drawing.Size(32, 19);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "ដល់";
            // 
            // UnlinkBillingScheduleDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(424, 279);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "UnlinkBillingScheduleDialog";
            this.Text = "ផ្តាច់ចេញពីកាលវិភាគ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.ToolTip dayOfMonthToolTip;
        private System.Windows.Forms.DateTimePicker dtpScheduleDate;
        private Zentalia.Component.ExLabel lblScheduleDate;
        private System.Windows.Forms.TextBox txtBillingCycleGroup;
        private Zentalia.Component.ExLabel lblBillingCycleGroup;
        private System.Windows.Forms.TextBox txtBillingPlanPeriodFrom;
        private Zentalia.Component.ExLabel lblBillinPlanPeriod;
        private System.Windows.Forms.TextBox txtBillingPlanName;
        private Zentalia.Component.ExLabel lblBillingPlan;
        private Zentalia.Component.ExLabel lblTo;
        private System.Windows.Forms.TextBox txtBillingPlanPeriodTo;
    }
}
