using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Components;

namespace Zentalia.Security.Interfaces
{
    partial class FailedAttemptLoginRuleDialog
    {
        private System.ComponentModel.IContainer components = null;

        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel5;
        private LinkLabel btnRemove;
        private LinkLabel btnAdd;
        private ExDataGridView dgv;
        private NumericUpDown txtMinFailedAttemptCount;
        private ExLabel lblMinFailedAttemptCountStricted;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colXTime;
        private DataGridViewTextBoxColumn colDurationInMinute;
        private ExButtonLoading btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnOK = new ExButtonLoading();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.btnRemove = new LinkLabel();
            this.btnAdd = new LinkLabel();
            this.dgv = new ExDataGridView();
            this.colIndex = new DataGridViewTextBoxColumn();
            this.colXTime = new DataGridViewTextBoxColumn();
            this.colDurationInMinute = new DataGridViewTextBoxColumn();
            this.txtMinFailedAttemptCount = new NumericUpDown();
            this.lblMinFailedAttemptCountStricted = new ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinFailedAttemptCount)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtMinFailedAttemptCount);
            this.container.Controls.Add(this.lblMinFailedAttemptCountStricted);
            this.container.Controls.Add(this.flowLayoutPanel5);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(508, 442);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 405);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new System.Drawing.Size(506, 36);
            this.exPanel.TabIndex = 57;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(126, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(378, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(301, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(197, 3);
            this.btnOK.Margin = new Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.btnRemove);
            this.flowLayoutPanel5.Controls.Add(this.btnAdd);
            this.flowLayoutPanel5.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(285, 55);
            this.flowLayoutPanel5.Margin = new Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(200, 26);
            this.flowLayoutPanel5.TabIndex = 145;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnRemove.AutoSize = true;
            this.btnRemove.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(171, 2);
            this.btnRemove.Margin = new Padding(0, 2, 0, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 19);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(134, 2);
            this.btnAdd.Margin = new Padding(0, 2, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colIndex,
            this.colXTime,
            this.colDurationInMinute});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(26, 83);
            this.dgv.Margin = new Padding(0, 2, 6, 2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 72;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(459, 300);
            this.dgv.TabIndex = 146;
            // 
            // colIndex
            // 
            this.colIndex.DataPropertyName = "Index";
            this.colIndex.HeaderText = "Id";
            this.colIndex.MinimumWidth = 9;
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Visible = false;
            this.colIndex.Width = 175;
            // 
            // colXTime
            // 
            this.colXTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colXTime.HeaderText = "ព្យាយាមលើកទី";
            this.colXTime.MinimumWidth = 100;
            this.colXTime.Name = "colXTime";
            this.colXTime.ReadOnly = true;
            this.colXTime.Resizable = DataGridViewTriState.True;
            this.colXTime.Width = 107;
            // 
            // colDurationInMinute
            // 
            this.colDurationInMinute.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.colDurationInMinute.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDurationInMinute.FillWeight = 300F;
            this.colDurationInMinute.HeaderText = "រយ\u200Bពេលរង់ចាំ";
            this.colDurationInMinute.MinimumWidth = 160;
            this.colDurationInMinute.Name = "colDurationInMinute";
            this.colDurationInMinute.ReadOnly = true;
            // 
            // txtMinFailedAttemptCount
            // 
            this.txtMinFailedAttemptCount.Location = new System.Drawing.Point(182, 18);
            this.txtMinFailedAttemptCount.Name = "txtMinFailedAttemptCount";
            this.txtMinFailedAttemptCount.Size = new System.Drawing.Size(303, 27);
            this.txtMinFailedAttemptCount.TabIndex = 149;
            this.txtMinFailedAttemptCount.TextAlign = HorizontalAlignment.Center;
            this.txtMinFailedAttemptCount.ValueChanged += new System.EventHandler(this.txtMinFailedAttemptCount_ValueChanged);
            // 
            // lblMinFailedAttemptCountStricted
            // 
            this.lblMinFailedAttemptCountStricted.AutoSize = true;
            this.lblMinFailedAttemptCountStricted.Location = new System.Drawing.Point(24, 21);
            this.lblMinFailedAttemptCountStricted.Margin = new Padding(2);
            this.lblMinFailedAttemptCountStricted.Name = "lblMinFailedAttemptCountStricted";
            this.lblMinFailedAttemptCountStricted.Required = true;
            this.lblMinFailedAttemptCountStricted.Size = new System.Drawing.Size(141, 19);
            this.lblMinFailedAttemptCountStricted.TabIndex = 148;
            this.lblMinFailedAttemptCountStricted.Text = "ចំនួនព្យាយាមចូលប្រើប្រាស់";
            // 
            // FailedAttemptLoginRuleDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(508, 463);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "FailedAttemptLoginRuleDialog";
            this.Text = "លក្ខខណ្ឌព្យាយាមចូលប្រើប្រាស់";
            this.Load += new System.EventHandler(this.FailedAttemptLoginRuleDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinFailedAttemptCount)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
