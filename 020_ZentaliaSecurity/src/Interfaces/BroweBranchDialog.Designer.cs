using Zentalia.Component;
using Zentalia.Component.Components;

namespace Zentalia.Security.Interfaces;

partial class BroweBranchDialog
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
        var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        dgvBranch = new ExDataGridView();
        colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colIsChecked_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
        txtSearch = new ExTextbox();
        lblSelected_ = new System.Windows.Forms.Label();
        cboCompany = new ExSearchCombo();
        exPanel = new ExPanel();
        flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
        btnClose = new ExButtonLoading();
        btnOK = new ExButtonLoading();
        container.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgvBranch).BeginInit();
        exPanel.SuspendLayout();
        flowLayoutPanel3.SuspendLayout();
        SuspendLayout();
        // 
        // container
        // 
        container.Controls.Add(exPanel);
        container.Controls.Add(cboCompany);
        container.Controls.Add(lblSelected_);
        container.Controls.Add(txtSearch);
        container.Controls.Add(dgvBranch);
        container.Size = new System.Drawing.Size(920, 599);
        container.Text = "container";
        // 
        // dgvBranch
        // 
        dgvBranch.AllowRowNotFound = true;
        dgvBranch.AllowRowNumber = false;
        dgvBranch.AllowUserToAddRows = false;
        dgvBranch.AllowUserToDeleteRows = false;
        dgvBranch.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
        dgvBranch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        dgvBranch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        dgvBranch.BackgroundColor = System.Drawing.Color.White;
        dgvBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
        dgvBranch.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        dgvBranch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colId, colIsChecked_, colCode, colBranch, colCompany });
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        dgvBranch.DefaultCellStyle = dataGridViewCellStyle2;
        dgvBranch.EnableHeadersVisualStyles = false;
        dgvBranch.Executing = false;
        dgvBranch.GridColor = System.Drawing.Color.White;
        dgvBranch.Location = new System.Drawing.Point(1, 35);
        dgvBranch.Margin = new System.Windows.Forms.Padding(2);
        dgvBranch.MultiSelect = false;
        dgvBranch.Name = "dgvBranch";
        dgvBranch.Paging = null;
        dgvBranch.ReadOnly = true;
        dgvBranch.RowHeadersVisible = false;
        dgvBranch.RowTemplate.Height = 28;
        dgvBranch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dgvBranch.Size = new System.Drawing.Size(918, 528);
        dgvBranch.TabIndex = 2;
        dgvBranch.CellClick += dgvBranch_CellClick;
        // 
        // colId
        // 
        colId.DataPropertyName = "Id";
        colId.HeaderText = "Id";
        colId.Name = "colId";
        colId.ReadOnly = true;
        colId.Visible = false;
        // 
        // colIsChecked_
        // 
        colIsChecked_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        colIsChecked_.DataPropertyName = "IsChecked";
        colIsChecked_.FillWeight = 15F;
        colIsChecked_.HeaderText = "";
        colIsChecked_.Name = "colIsChecked_";
        colIsChecked_.ReadOnly = true;
        colIsChecked_.Width = 25;
        // 
        // colCode
        // 
        colCode.DataPropertyName = "Code";
        colCode.HeaderText = "កូដ";
        colCode.Name = "colCode";
        colCode.ReadOnly = true;
        // 
        // colBranch
        // 
        colBranch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        colBranch.DataPropertyName = "Branch";
        colBranch.FillWeight = 40F;
        colBranch.HeaderText = "ឈ្មោះ";
        colBranch.Name = "colBranch";
        colBranch.ReadOnly = true;
        colBranch.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        // 
        // colCompany
        // 
        colCompany.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        colCompany.DataPropertyName = "Company";
        colCompany.FillWeight = 60F;
        colCompany.HeaderText = "ក្រុមហ៊ុន";
        colCompany.Name = "colCompany";
        colCompany.ReadOnly = true;
        // 
        // txtSearch
        // 
        txtSearch.BackColor = System.Drawing.Color.White;
        txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        txtSearch.Location = new System.Drawing.Point(4, 4);
        txtSearch.Margin = new System.Windows.Forms.Padding(2);
        txtSearch.Name = "txtSearch";
        txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
        txtSearch.Size = new System.Drawing.Size(160, 26);
        txtSearch.TabIndex = 0;
        txtSearch.QuickSearch += txtSearch_QuickSearch;
        // 
        // lblSelected_
        // 
        lblSelected_.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblSelected_.Location = new System.Drawing.Point(332, 8);
        lblSelected_.Margin = new System.Windows.Forms.Padding(2);
        lblSelected_.Name = "lblSelected_";
        lblSelected_.Size = new System.Drawing.Size(585, 19);
        lblSelected_.TabIndex = 17;
        lblSelected_.Text = "បានជ្រើសរើស ០";
        lblSelected_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cboCompany
        // 
        cboCompany.BackColor = System.Drawing.Color.White;
        cboCompany.Choose = "";
        cboCompany.DataSourceFn = null;
        cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboCompany.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cboCompany.LoadAll = true;
        cboCompany.Location = new System.Drawing.Point(167, 4);
        cboCompany.Margin = new System.Windows.Forms.Padding(2);
        cboCompany.Name = "cboCompany";
        cboCompany.SearchParamFn = null;
        cboCompany.SelectedItems = null;
        cboCompany.SelectedObject = null;
        cboCompany.Size = new System.Drawing.Size(160, 27);
        cboCompany.TabIndex = 1;
        cboCompany.TextAll = "";
        // 
        // exPanel
        // 
        exPanel.BackColor = System.Drawing.Color.Transparent;
        exPanel.Controls.Add(flowLayoutPanel3);
        exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        exPanel.Location = new System.Drawing.Point(1, 562);
        exPanel.Name = "exPanel";
        exPanel.Padding = new System.Windows.Forms.Padding(2);
        exPanel.Size = new System.Drawing.Size(918, 36);
        exPanel.TabIndex = 22;
        // 
        // flowLayoutPanel3
        // 
        flowLayoutPanel3.Controls.Add(btnClose);
        flowLayoutPanel3.Controls.Add(btnOK);
        flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
        flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
        flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
        flowLayoutPanel3.Name = "flowLayoutPanel3";
        flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
        flowLayoutPanel3.TabIndex = 0;
        // 
        // btnClose
        // 
        btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnClose.Executing = false;
        btnClose.Location = new System.Drawing.Point(837, 3);
        btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
        btnClose.Name = "btnClose";
        btnClose.ShortcutAligment = ExButtonLoading.Aligment.Left;
        btnClose.ShortcutText = null;
        btnClose.Size = new System.Drawing.Size(75, 27);
        btnClose.TabIndex = 5;
        btnClose.Text = "បិទ";
        btnClose.UseVisualStyleBackColor = true;
        btnClose.Click += btnClose_Click;
        // 
        // btnOK
        // 
        btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnOK.Executing = false;
        btnOK.Location = new System.Drawing.Point(733, 3);
        btnOK.Margin = new System.Windows.Forms.Padding(2);
        btnOK.Name = "btnOK";
        btnOK.ShortcutAligment = ExButtonLoading.Aligment.Left;
        btnOK.ShortcutText = null;
        btnOK.Size = new System.Drawing.Size(100, 27);
        btnOK.TabIndex = 4;
        btnOK.Text = "យល់ព្រម";
        btnOK.UseVisualStyleBackColor = true;
        btnOK.Click += btnOK_Click;
        // 
        // BroweBranchDialog
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(920, 620);
        Location = new System.Drawing.Point(0, 0);
        Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
        MaximizeBox = false;
        Name = "BroweBranchDialog";
        Text = "ផ្ដល់សិទ្ធិសាខា";
        Load += BroweBranchDialog_Load;
        container.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dgvBranch).EndInit();
        exPanel.ResumeLayout(false);
        flowLayoutPanel3.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private ExDataGridView dgvBranch;
    private ExTextbox txtSearch;
    private System.Windows.Forms.Label lblSelected_;
    private System.Windows.Forms.DataGridViewTextBoxColumn colId;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colIsChecked_;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
    private System.Windows.Forms.DataGridViewTextBoxColumn colBranch;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
    private ExSearchCombo cboCompany;
    private ExPanel exPanel;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    private ExButtonLoading btnClose;
    private ExButtonLoading btnOK;
}
