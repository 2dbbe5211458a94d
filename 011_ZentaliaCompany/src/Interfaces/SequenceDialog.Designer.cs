namespace Zentalia.Company.Interfaces
{
    partial class SequenceDialog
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtCurrentValue = new System.Windows.Forms.NumericUpDown();
            this.lblCurrentValue = new Zentalia.Component.ExLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new Zentalia.Component.ExLabel();
            this.lblReset = new Zentalia.Component.ExLabel();
            this.cboReset = new System.Windows.Forms.ComboBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.lblResult = new Zentalia.Component.ExLabel();
            this.lblFormat = new Zentalia.Component.ExLabel();
            this.cboSequenctType = new System.Windows.Forms.ComboBox();
            this.lblSequenceType = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this._groupBoxMacros = new System.Windows.Forms.GroupBox();
            this.dgvParameters = new Zentalia.Component.ExDataGridView();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formatPanel = new System.Windows.Forms.Panel();
            this.txtFormat = new System.Windows.Forms.TextBox();
            this._btnMacro = new System.Windows.Forms.Button();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentValue)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this._groupBoxMacros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParameters)).BeginInit();
            this.formatPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.formatPanel);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.cboSequenctType);
            this.container.Controls.Add(this.lblSequenceType);
            this.container.Controls.Add(this.lblFormat);
            this.container.Controls.Add(this.txtResult);
            this.container.Controls.Add(this.lblResult);
            this.container.Controls.Add(this.cboReset);
            this.container.Controls.Add(this.lblReset);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtCurrentValue);
            this.container.Controls.Add(this.lblName);
            this.container.Controls.Add(this.lblCurrentValue);
            this.container.Controls.Add(this.txtName);
            this.container.Controls.Add(this._groupBoxMacros);
            this.container.Size = new System.Drawing.Size(688, 328);
            this.container.Text = "container";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(153, 210);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(200, 54);
            this.txtNote.TabIndex = 6;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.SystemColors.Control;
            this.lblNote.Location = new System.Drawing.Point(17, 213);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 8;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtCurrentValue
            // 
            this.txtCurrentValue.Location = new System.Drawing.Point(153, 86);
            this.txtCurrentValue.Margin = new System.Windows.Forms.Padding(2);
            this.txtCurrentValue.Name = "txtCurrentValue";
            this.txtCurrentValue.Size = new System.Drawing.Size(200, 27);
            this.txtCurrentValue.TabIndex = 2;
            this.txtCurrentValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCurrentValue
            // 
            this.lblCurrentValue.AutoSize = true;
            this.lblCurrentValue.BackColor = System.Drawing.SystemColors.Control;
            this.lblCurrentValue.Location = new System.Drawing.Point(17, 90);
            this.lblCurrentValue.Margin = new System.Windows.Forms.Padding(2);
            this.lblCurrentValue.Name = "lblCurrentValue";
            this.lblCurrentValue.Required = true;
            this.lblCurrentValue.Size = new System.Drawing.Size(68, 19);
            this.lblCurrentValue.TabIndex = 10;
            this.lblCurrentValue.Text = "តម្លៃបច្ចុប្បន្ន";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(153, 55);
            this.txtName.Margin = new System.Windows.Forms.Padding(2);
            this.txtName.MaxLength = 200;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 27);
            this.txtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.SystemColors.Control;
            this.lblName.Location = new System.Drawing.Point(17, 59);
            this.lblName.Margin = new System.Windows.Forms.Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new System.Drawing.Size(43, 19);
            this.lblName.TabIndex = 12;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // lblReset
            // 
            this.lblReset.AutoSize = true;
            this.lblReset.Location = new System.Drawing.Point(17, 121);
            this.lblReset.Margin = new System.Windows.Forms.Padding(2);
            this.lblReset.Name = "lblReset";
            this.lblReset.Required = true;
            this.lblReset.Size = new System.Drawing.Size(85, 19);
            this.lblReset.TabIndex = 15;
            this.lblReset.Text = "កំណត់ឡើងវិញ";
            // 
            // cboReset
            // 
            this.cboReset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReset.FormattingEnabled = true;
            this.cboReset.Location = new System.Drawing.Point(153, 117);
            this.cboReset.Name = "cboReset";
            this.cboReset.Size = new System.Drawing.Size(200, 27);
            this.cboReset.TabIndex = 3;
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.SystemColors.Info;
            this.txtResult.Location = new System.Drawing.Point(153, 179);
            this.txtResult.Margin = new System.Windows.Forms.Padding(2);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(200, 27);
            this.txtResult.TabIndex = 5;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.BackColor = System.Drawing.SystemColors.Control;
            this.lblResult.Location = new System.Drawing.Point(17, 183);
            this.lblResult.Margin = new System.Windows.Forms.Padding(2);
            this.lblResult.Name = "lblResult";
            this.lblResult.Required = false;
            this.lblResult.Size = new System.Drawing.Size(52, 19);
            this.lblResult.TabIndex = 19;
            this.lblResult.Text = "លទ្ឋផល";
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.BackColor = System.Drawing.SystemColors.Control;
            this.lblFormat.Location = new System.Drawing.Point(17, 152);
            this.lblFormat.Margin = new System.Windows.Forms.Padding(2);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Required = true;
            this.lblFormat.Size = new System.Drawing.Size(60, 19);
            this.lblFormat.TabIndex = 21;
            this.lblFormat.Text = "ទ្រង់ទ្រាយ";
            // 
            // cboSequenctType
            // 
            this.cboSequenctType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSequenctType.FormattingEnabled = true;
            this.cboSequenctType.Location = new System.Drawing.Point(153, 24);
            this.cboSequenctType.Name = "cboSequenctType";
            this.cboSequenctType.Size = new System.Drawing.Size(200, 27);
            this.cboSequenctType.TabIndex = 0;
            // 
            // lblSequenceType
            // 
            this.lblSequenceType.AutoSize = true;
            this.lblSequenceType.Location = new System.Drawing.Point(17, 28);
            this.lblSequenceType.Margin = new System.Windows.Forms.Padding(2);
            this.lblSequenceType.Name = "lblSequenceType";
            this.lblSequenceType.Required = true;
            this.lblSequenceType.Size = new System.Drawing.Size(88, 19);
            this.lblSequenceType.TabIndex = 25;
            this.lblSequenceType.Text = "ប្រភេទលេខរៀង";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 291);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(686, 36);
            this.exPanel.TabIndex = 8;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(546, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(469, 3);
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
            this.btnSave.Location = new System.Drawing.Point(365, 3);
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
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // _groupBoxMacros
            // 
            this._groupBoxMacros.Controls.Add(this.dgvParameters);
            this._groupBoxMacros.Location = new System.Drawing.Point(376, 12);
            this._groupBoxMacros.Name = "_groupBoxMacros";
            this._groupBoxMacros.Size = new System.Drawing.Size(287, 252);
            this._groupBoxMacros.TabIndex = 7;
            this._groupBoxMacros.TabStop = false;
            this._groupBoxMacros.Text = "ទម្រង់";
            this._groupBoxMacros.Visible = false;
            // 
            // dgvParameters
            // 
            this.dgvParameters.AllowEnterToNextCell = false;
            this.dgvParameters.AllowRowNotFound = true;
            this.dgvParameters.AllowRowNumber = false;
            this.dgvParameters.AllowUserToAddRows = false;
            this.dgvParameters.AllowUserToDeleteRows = false;
            this.dgvParameters.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvParameters.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParameters.BackgroundColor = System.Drawing.Color.White;
            this.dgvParameters.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvParameters.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colValue,
            this.colDescription});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvParameters.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvParameters.EnableHeadersVisualStyles = false;
            this.dgvParameters.Executing = false;
            this.dgvParameters.Location = new System.Drawing.Point(3, 23);
            this.dgvParameters.MultiSelect = false;
            this.dgvParameters.Name = "dgvParameters";
            this.dgvParameters.Paging = null;
            this.dgvParameters.ReadOnly = true;
            this.dgvParameters.RowHeadersVisible = false;
            this.dgvParameters.RowTemplate.Height = 28;
            this.dgvParameters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvParameters.Size = new System.Drawing.Size(281, 226);
            this.dgvParameters.TabIndex = 0;
            this.dgvParameters.Visible = false;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colValue.HeaderText = "តម្លៃ";
            this.colValue.MinimumWidth = 45;
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Width = 54;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDescription.HeaderText = "លទ្ឋផល";
            this.colDescription.MinimumWidth = 225;
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            this.colDescription.Width = 225;
            // 
            // formatPanel
            // 
            this.formatPanel.BackColor = System.Drawing.SystemColors.Window;
            this.formatPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formatPanel.Controls.Add(this.txtFormat);
            this.formatPanel.Controls.Add(this._btnMacro);
            this.formatPanel.Location = new System.Drawing.Point(153, 148);
            this.formatPanel.Name = "formatPanel";
            this.formatPanel.Size = new System.Drawing.Size(200, 27);
            this.formatPanel.TabIndex = 4;
            this.formatPanel.TabStop = true;
            // 
            // txtFormat
            // 
            this.txtFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFormat.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormat.Location = new System.Drawing.Point(0, 0);
            this.txtFormat.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtFormat.MaxLength = 200;
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.Size = new System.Drawing.Size(169, 20);
            this.txtFormat.TabIndex = 0;
            // 
            // _btnMacro
            // 
            this._btnMacro.Dock = System.Windows.Forms.DockStyle.Right;
            this._btnMacro.Image = Zentalia.Company.Properties.Resources.parameters;
            this._btnMacro.Location = new System.Drawing.Point(169, 0);
            this._btnMacro.Margin = new System.Windows.Forms.Padding(0);
            this._btnMacro.Name = "_btnMacro";
            this._btnMacro.Size = new System.Drawing.Size(29, 25);
            this._btnMacro.TabIndex = 1;
            this._btnMacro.UseVisualStyleBackColor = true;
            // 
            // SequenceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 349);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "SequenceDialog";
            this.Text = "លេខរៀង";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentValue)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this._groupBoxMacros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParameters)).EndInit();
            this.formatPanel.ResumeLayout(false);
            this.formatPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.NumericUpDown txtCurrentValue;
        private Zentalia.Component.ExLabel lblCurrentValue;
        private System.Windows.Forms.TextBox txtName;
        private Zentalia.Component.ExLabel lblName;
        private Zentalia.Component.ExLabel lblReset;
        private System.Windows.Forms.ComboBox cboReset;
        private System.Windows.Forms.TextBox txtResult;
        private Zentalia.Component.ExLabel lblResult;
        private Zentalia.Component.ExLabel lblFormat;
        private System.Windows.Forms.ComboBox cboSequenctType;
        private Zentalia.Component.ExLabel lblSequenceType;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private System.Windows.Forms.GroupBox _groupBoxMacros;
        private Zentalia.Component.ExDataGridView dgvParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.Panel formatPanel;
        private System.Windows.Forms.TextBox txtFormat;
        private System.Windows.Forms.Button _btnMacro;
    }
}
