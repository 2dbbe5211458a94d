namespace Zentalia.Payment.Interfaces
{
    partial class CounterSessionCashNoteDailog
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colCashId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCashNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCountCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencySign_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsGroupHeader = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsFrequence = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabCounterSessionCashNote = new System.Windows.Forms.TabPage();
            this.lblTotalAmount_ = new Zentalia.Component.ExLabel();
            this.lblTotalCashAmount = new Zentalia.Component.ExLabel();
            this.lblActualAmount_ = new Zentalia.Component.ExLabel();
            this.lblCountCashAmount = new Zentalia.Component.ExLabel();
            this.tabTotalCountSessionCashNote = new System.Windows.Forms.TabPage();
            this.dgvTotal = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExchangeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSign_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkShowAllCashNote = new System.Windows.Forms.CheckBox();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tab.SuspendLayout();
            this.tabCounterSessionCashNote.SuspendLayout();
            this.tabTotalCountSessionCashNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.tab);
            this.container.Size = new System.Drawing.Size(800, 509);
            this.container.Text = "container";
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCashId,
            this.colCurrencyId,
            this.colCashNote,
            this.colValue,
            this.colCountCash,
            this.colAmount,
            this.colCurrencySign_,
            this.colIsGroupHeader,
            this.colIsFrequence});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new System.Drawing.Point(3, 28);
            this.dgv.Margin = new System.Windows.Forms.Padding(2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(786, 408);
            this.dgv.TabIndex = 4;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgv.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEnter);
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // colCashId
            // 
            this.colCashId.DataPropertyName = "Id";
            this.colCashId.HeaderText = "Id";
            this.colCashId.Name = "colCashId";
            this.colCashId.ReadOnly = true;
            this.colCashId.Visible = false;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.HeaderText = "CurrencyId";
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.Visible = false;
            // 
            // colCashNote
            // 
            this.colCashNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCashNote.DataPropertyName = "CashNote";
            this.colCashNote.FillWeight = 40F;
            this.colCashNote.HeaderText = "ក្រដាសប្រាក់";
            this.colCashNote.MinimumWidth = 100;
            this.colCashNote.Name = "colCashNote";
            this.colCashNote.ReadOnly = true;
            this.colCashNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCashNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colValue.HeaderText = "Cash Value";
            this.colValue.MinimumWidth = 100;
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCountCash
            // 
            this.colCountCash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCountCash.DataPropertyName = "Count";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCountCash.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCountCash.HeaderText = "ចំនួន (សន្លឹក)";
            this.colCountCash.MinimumWidth = 100;
            this.colCountCash.Name = "colCountCash";
            this.colCountCash.ReadOnly = true;
            this.colCountCash.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colAmount
            // 
            this.colAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAmount.HeaderText = "ទឹកប្រាក់";
            this.colAmount.MinimumWidth = 100;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colCurrencySign_
            // 
            this.colCurrencySign_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCurrencySign_.DataPropertyName = "CurrencySign";
            this.colCurrencySign_.HeaderText = "";
            this.colCurrencySign_.Name = "colCurrencySign_";
            this.colCurrencySign_.ReadOnly = true;
            this.colCurrencySign_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrencySign_.Width = 40;
            // 
            // colIsGroupHeader
            // 
            this.colIsGroupHeader.HeaderText = "IsGroupHeader";
            this.colIsGroupHeader.Name = "colIsGroupHeader";
            this.colIsGroupHeader.ReadOnly = true;
            this.colIsGroupHeader.Visible = false;
            // 
            // colIsFrequence
            // 
            this.colIsFrequence.HeaderText = "IsFrequence";
            this.colIsFrequence.Name = "colIsFrequence";
            this.colIsFrequence.ReadOnly = true;
            this.colIsFrequence.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsFrequence.Visible = false;
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Controls.Add(this.tabCounterSessionCashNote);
            this.tab.Controls.Add(this.tabTotalCountSessionCashNote);
            this.tab.Location = new System.Drawing.Point(0, -1);
            this.tab.Margin = new System.Windows.Forms.Padding(2);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(802, 473);
            this.tab.TabIndex = 1;
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            // 
            // tabCounterSessionCashNote
            // 
            this.tabCounterSessionCashNote.Controls.Add(this.lblTotalAmount_);
            this.tabCounterSessionCashNote.Controls.Add(this.lblTotalCashAmount);
            this.tabCounterSessionCashNote.Controls.Add(this.lblActualAmount_);
            this.tabCounterSessionCashNote.Controls.Add(this.lblCountCashAmount);
            this.tabCounterSessionCashNote.Controls.Add(this.dgv);
            this.tabCounterSessionCashNote.Location = new System.Drawing.Point(4, 28);
            this.tabCounterSessionCashNote.Margin = new System.Windows.Forms.Padding(2);
            this.tabCounterSessionCashNote.Name = "tabCounterSessionCashNote";
            this.tabCounterSessionCashNote.Padding = new System.Windows.Forms.Padding(3);
            this.tabCounterSessionCashNote.Size = new System.Drawing.Size(794, 441);
            this.tabCounterSessionCashNote.TabIndex = 0;
            this.tabCounterSessionCashNote.Text = "រាប់សាច់ប្រាក់";
            this.tabCounterSessionCashNote.UseVisualStyleBackColor = true;
            // 
            // lblTotalAmount_
            // 
            this.lblTotalAmount_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmount_.Location = new System.Drawing.Point(146, 3);
            this.lblTotalAmount_.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalAmount_.Name = "lblTotalAmount_";
            this.lblTotalAmount_.Required = false;
            this.lblTotalAmount_.Size = new System.Drawing.Size(189, 23);
            this.lblTotalAmount_.TabIndex = 1;
            this.lblTotalAmount_.Text = "0";
            this.lblTotalAmount_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCashAmount
            // 
            this.lblTotalCashAmount.AutoSize = true;
            this.lblTotalCashAmount.Location = new System.Drawing.Point(8, 5);
            this.lblTotalCashAmount.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalCashAmount.Name = "lblTotalCashAmount";
            this.lblTotalCashAmount.Required = false;
            this.lblTotalCashAmount.Size = new System.Drawing.Size(85, 19);
            this.lblTotalCashAmount.TabIndex = 0;
            this.lblTotalCashAmount.Text = "សរុបសាច់ប្រាក់";
            // 
            // lblActualAmount_
            // 
            this.lblActualAmount_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblActualAmount_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActualAmount_.Location = new System.Drawing.Point(563, 3);
            this.lblActualAmount_.Margin = new System.Windows.Forms.Padding(2);
            this.lblActualAmount_.Name = "lblActualAmount_";
            this.lblActualAmount_.Required = false;
            this.lblActualAmount_.Size = new System.Drawing.Size(221, 23);
            this.lblActualAmount_.TabIndex = 3;
            this.lblActualAmount_.Text = "0";
            this.lblActualAmount_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCountCashAmount
            // 
            this.lblCountCashAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountCashAmount.AutoSize = true;
            this.lblCountCashAmount.Location = new System.Drawing.Point(467, 5);
            this.lblCountCashAmount.Margin = new System.Windows.Forms.Padding(2);
            this.lblCountCashAmount.Name = "lblCountCashAmount";
            this.lblCountCashAmount.Required = false;
            this.lblCountCashAmount.Size = new System.Drawing.Size(88, 19);
            this.lblCountCashAmount.TabIndex = 2;
            this.lblCountCashAmount.Text = "ទឹកប្រាក់បានរាប់";
            // 
            // tabTotalCountSessionCashNote
            // 
            this.tabTotalCountSessionCashNote.Controls.Add(this.dgvTotal);
            this.tabTotalCountSessionCashNote.Location = new System.Drawing.Point(4, 28);
            this.tabTotalCountSessionCashNote.Margin = new System.Windows.Forms.Padding(2);
            this.tabTotalCountSessionCashNote.Name = "tabTotalCountSessionCashNote";
            this.tabTotalCountSessionCashNote.Padding = new System.Windows.Forms.Padding(3);
            this.tabTotalCountSessionCashNote.Size = new System.Drawing.Size(278, 160);
            this.tabTotalCountSessionCashNote.TabIndex = 1;
            this.tabTotalCountSessionCashNote.Text = "រាប់សាច់ប្រាក់សរុប";
            this.tabTotalCountSessionCashNote.UseVisualStyleBackColor = true;
            // 
            // dgvTotal
            // 
            this.dgvTotal.AllowEnterToNextCell = false;
            this.dgvTotal.AllowRowNotFound = true;
            this.dgvTotal.AllowRowNumber = false;
            this.dgvTotal.AllowUserToAddRows = false;
            this.dgvTotal.AllowUserToDeleteRows = false;
            this.dgvTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTotal.BackgroundColor = System.Drawing.Color.White;
            this.dgvTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colCurrency,
            this.colAmount_1,
            this.colExchangeRate,
            this.colTotalAmount,
            this.colSign_});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTotal.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTotal.EnableHeadersVisualStyles = false;
            this.dgvTotal.Executing = false;
            this.dgvTotal.Location = new System.Drawing.Point(3, 3);
            this.dgvTotal.Margin = new System.Windows.Forms.Padding(2);
            this.dgvTotal.MultiSelect = false;
            this.dgvTotal.Name = "dgvTotal";
            this.dgvTotal.Paging = null;
            this.dgvTotal.ReadOnly = true;
            this.dgvTotal.RowHeadersVisible = false;
            this.dgvTotal.RowTemplate.Height = 28;
            this.dgvTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTotal.Size = new System.Drawing.Size(272, 154);
            this.dgvTotal.TabIndex = 4;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colCurrency
            // 
            this.colCurrency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCurrency.DataPropertyName = "Currency";
            this.colCurrency.FillWeight = 40F;
            this.colCurrency.HeaderText = "រូបិយប័ណ្ណ";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAmount_1
            // 
            this.colAmount_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount_1.DataPropertyName = "Amount";
            this.colAmount_1.HeaderText = "ទឹកប្រាក់";
            this.colAmount_1.MinimumWidth = 100;
            this.colAmount_1.Name = "colAmount_1";
            this.colAmount_1.ReadOnly = true;
            this.colAmount_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colExchangeRate
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colExchangeRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.colExchangeRate.HeaderText = "ExchangeRate";
            this.colExchangeRate.Name = "colExchangeRate";
            this.colExchangeRate.ReadOnly = true;
            this.colExchangeRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.HeaderText = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.ReadOnly = true;
            this.colTotalAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSign_
            // 
            this.colSign_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSign_.DataPropertyName = "CurrencySign_1_";
            this.colSign_.HeaderText = "";
            this.colSign_.Name = "colSign_";
            this.colSign_.ReadOnly = true;
            this.colSign_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSign_.Width = 40;
            // 
            // chkShowAllCashNote
            // 
            this.chkShowAllCashNote.AutoSize = true;
            this.chkShowAllCashNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkShowAllCashNote.Location = new System.Drawing.Point(2, 6);
            this.chkShowAllCashNote.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.chkShowAllCashNote.Name = "chkShowAllCashNote";
            this.chkShowAllCashNote.Size = new System.Drawing.Size(83, 23);
            this.chkShowAllCashNote.TabIndex = 3;
            this.chkShowAllCashNote.Text = "checkBox1";
            this.chkShowAllCashNote.UseVisualStyleBackColor = true;
            this.chkShowAllCashNote.CheckedChanged += new System.EventHandler(this.chkShowAllCashNote_CheckedChanged);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 472);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(798, 36);
            this.exPanel.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(362, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(434, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(357, 3);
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
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(253, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.chkShowAllCashNote);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(360, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // CounterSessionCashNoteDailog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 530);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "CounterSessionCashNoteDailog";
            this.Text = "រាប់សាច់ប្រាក់";
            this.container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabCounterSessionCashNote.ResumeLayout(false);
            this.tabCounterSessionCashNote.PerformLayout();
            this.tabTotalCountSessionCashNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabCounterSessionCashNote;
        private System.Windows.Forms.TabPage tabTotalCountSessionCashNote;
        private Zentalia.Component.ExDataGridView dgvTotal;
        private System.Windows.Forms.CheckBox chkShowAllCashNote;
        private Zentalia.Component.ExLabel lblCountCashAmount;
        private Zentalia.Component.ExLabel lblActualAmount_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExchangeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSign_;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblTotalAmount_;
        private Zentalia.Component.ExLabel lblTotalCashAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCashId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCashNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCountCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencySign_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsGroupHeader;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsFrequence;
    }
}
