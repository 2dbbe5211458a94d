namespace Zentalia.Payment.Interfaces
{
    partial class OpenCounterSessionDialog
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
            this.lblCounterSessionDate = new Zentalia.Component.ExLabel();
            this.txtCashFloat = new System.Windows.Forms.TextBox();
            this.lblCashFloat = new Zentalia.Component.ExLabel();
            this.lblCounter = new Zentalia.Component.ExLabel();
            this.dtpSessinoDate = new System.Windows.Forms.DateTimePicker();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cboCounter = new Zentalia.Component.ExSearchCombo();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.pnlFloaAmount = new System.Windows.Forms.Panel();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.dtpOpenDate = new System.Windows.Forms.DateTimePicker();
            this.lblOpenCashDate = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.pnlFloaAmount.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dtpOpenDate);
            this.container.Controls.Add(this.lblOpenCashDate);
            this.container.Controls.Add(this.pnlFloaAmount);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.cboCounter);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.dtpSessinoDate);
            this.container.Controls.Add(this.lblCounter);
            this.container.Controls.Add(this.lblCashFloat);
            this.container.Controls.Add(this.lblCounterSessionDate);
            this.container.Size = new System.Drawing.Size(400, 284);
            this.container.Text = "container";
            // 
            // lblCounterSessionDate
            // 
            this.lblCounterSessionDate.AutoSize = true;
            this.lblCounterSessionDate.BackColor = System.Drawing.SystemColors.Control;
            this.lblCounterSessionDate.Location = new System.Drawing.Point(21, 88);
            this.lblCounterSessionDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblCounterSessionDate.Name = "lblCounterSessionDate";
            this.lblCounterSessionDate.Required = true;
            this.lblCounterSessionDate.Size = new System.Drawing.Size(120, 19);
            this.lblCounterSessionDate.TabIndex = 19;
            this.lblCounterSessionDate.Text = "កាលបរិច្ឆេទប្រតិបត្តិការ";
            // 
            // txtCashFloat
            // 
            this.txtCashFloat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCashFloat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCashFloat.Location = new System.Drawing.Point(0, 3);
            this.txtCashFloat.Margin = new System.Windows.Forms.Padding(2);
            this.txtCashFloat.Name = "txtCashFloat";
            this.txtCashFloat.Size = new System.Drawing.Size(163, 20);
            this.txtCashFloat.TabIndex = 0;
            this.txtCashFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCashFloat
            // 
            this.lblCashFloat.AutoSize = true;
            this.lblCashFloat.BackColor = System.Drawing.SystemColors.Control;
            this.lblCashFloat.Location = new System.Drawing.Point(21, 119);
            this.lblCashFloat.Margin = new System.Windows.Forms.Padding(2);
            this.lblCashFloat.Name = "lblCashFloat";
            this.lblCashFloat.Required = true;
            this.lblCashFloat.Size = new System.Drawing.Size(108, 19);
            this.lblCashFloat.TabIndex = 22;
            this.lblCashFloat.Text = "ប្រាក់ដើម/រូបិយប័ណ្ណ";
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.BackColor = System.Drawing.SystemColors.Control;
            this.lblCounter.Location = new System.Drawing.Point(21, 26);
            this.lblCounter.Margin = new System.Windows.Forms.Padding(2);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Required = true;
            this.lblCounter.Size = new System.Drawing.Size(41, 19);
            this.lblCounter.TabIndex = 32;
            this.lblCounter.Text = "បេឡា";
            // 
            // dtpSessinoDate
            // 
            this.dtpSessinoDate.CustomFormat = "dd-MM-yyyy";
            this.dtpSessinoDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSessinoDate.Location = new System.Drawing.Point(176, 84);
            this.dtpSessinoDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpSessinoDate.Name = "dtpSessinoDate";
            this.dtpSessinoDate.Size = new System.Drawing.Size(200, 27);
            this.dtpSessinoDate.TabIndex = 2;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.SystemColors.Control;
            this.lblNote.Location = new System.Drawing.Point(21, 149);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(77, 19);
            this.lblNote.TabIndex = 224;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(176, 146);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(200, 73);
            this.txtNote.TabIndex = 4;
            // 
            // cboCounter
            // 
            this.cboCounter.BackColor = System.Drawing.Color.White;
            this.cboCounter.Choose = "";
            this.cboCounter.CustomSearchForm = null;
            this.cboCounter.DataSourceFn = null;
            this.cboCounter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCounter.ExtDataSourceFn = null;
            this.cboCounter.ExtSearchParamFn = null;
            this.cboCounter.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCounter.IsGirdViewColumn = false;
            this.cboCounter.LoadAll = true;
            this.cboCounter.Location = new System.Drawing.Point(176, 22);
            this.cboCounter.Margin = new System.Windows.Forms.Padding(2);
            this.cboCounter.Name = "cboCounter";
            this.cboCounter.SearchParamFn = null;
            this.cboCounter.SelectedItems = null;
            this.cboCounter.SelectedObject = null;
            this.cboCounter.ShowAll = false;
            this.cboCounter.Size = new System.Drawing.Size(200, 27);
            this.cboCounter.TabIndex = 0;
            this.cboCounter.TextAll = "";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 247);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(398, 36);
            this.exPanel.TabIndex = 5;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(394, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(317, 3);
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
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(213, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlFloaAmount
            // 
            this.pnlFloaAmount.BackColor = System.Drawing.SystemColors.Window;
            this.pnlFloaAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFloaAmount.Controls.Add(this.txtCashFloat);
            this.pnlFloaAmount.Controls.Add(this.lblCurrency_);
            this.pnlFloaAmount.Location = new System.Drawing.Point(176, 115);
            this.pnlFloaAmount.Margin = new System.Windows.Forms.Padding(2);
            this.pnlFloaAmount.Name = "pnlFloaAmount";
            this.pnlFloaAmount.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnlFloaAmount.Size = new System.Drawing.Size(200, 27);
            this.pnlFloaAmount.TabIndex = 3;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(163, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new System.Drawing.Size(35, 22);
            this.lblCurrency_.TabIndex = 1;
            // 
            // dtpOpenDate
            // 
            this.dtpOpenDate.CustomFormat = "dd-MM-yyyy";
            this.dtpOpenDate.Enabled = false;
            this.dtpOpenDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOpenDate.Location = new System.Drawing.Point(176, 53);
            this.dtpOpenDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpOpenDate.Name = "dtpOpenDate";
            this.dtpOpenDate.Size = new System.Drawing.Size(200, 27);
            this.dtpOpenDate.TabIndex = 1;
            // 
            // lblOpenCashDate
            // 
            this.lblOpenCashDate.AutoSize = true;
            this.lblOpenCashDate.BackColor = System.Drawing.SystemColors.Control;
            this.lblOpenCashDate.Location = new System.Drawing.Point(21, 57);
            this.lblOpenCashDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblOpenCashDate.Name = "lblOpenCashDate";
            this.lblOpenCashDate.Required = true;
            this.lblOpenCashDate.Size = new System.Drawing.Size(88, 19);
            this.lblOpenCashDate.TabIndex = 226;
            this.lblOpenCashDate.Text = "កាលបរិច្ឆេទបើក";
            // 
            // OpenCounterSessionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 305);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "OpenCounterSessionDialog";
            this.Opacity = 0D;
            this.Text = "បើកកេះដាក់ប្រាក់";
            this.Load += new System.EventHandler(this.OpenCounterSessionDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.pnlFloaAmount.ResumeLayout(false);
            this.pnlFloaAmount.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Component.ExLabel lblCounterSessionDate;
        private System.Windows.Forms.TextBox txtCashFloat;
        private Component.ExLabel lblCashFloat;
        private Component.ExLabel lblCounter;
        private System.Windows.Forms.DateTimePicker dtpSessinoDate;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private Component.ExSearchCombo cboCounter;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnSave;
        private System.Windows.Forms.Panel pnlFloaAmount;
        private System.Windows.Forms.Label lblCurrency_;
        private System.Windows.Forms.DateTimePicker dtpOpenDate;
        private Component.ExLabel lblOpenCashDate;
    }
}
