namespace MelneDor.Interfaces
{
    partial class VerifyPropertyNameDialog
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblForm = new Zentalia.Component.ExLabel();
            this.lblService = new Zentalia.Component.ExLabel();
            this.txtService = new System.Windows.Forms.TextBox();
            this.lblDataPropertyName = new Zentalia.Component.ExLabel();
            this.txtSearch = new Zentalia.Component.ExTextbox();
            this.colFormsField = new Zentalia.Component.TreeGridColumn();
            this.dgvForms = new Zentalia.Component.TreeGridView();
            this._colFormField = new Zentalia.Component.TreeGridColumn();
            this.colDisplayLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataPropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colRequired = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForms)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgvForms);
            this.container.Controls.Add(this.txtSearch);
            this.container.Controls.Add(this.lblDataPropertyName);
            this.container.Controls.Add(this.txtService);
            this.container.Controls.Add(this.lblForm);
            this.container.Controls.Add(this.lblService);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(900, 599);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(898, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnClose);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(758, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(681, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForm.Location = new System.Drawing.Point(21, 101);
            this.lblForm.Name = "lblForm";
            this.lblForm.Required = false;
            this.lblForm.Size = new System.Drawing.Size(84, 19);
            this.lblForm.TabIndex = 8;
            this.lblForm.Text = "ផ្ទាំងប្រើប្រាស់";
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(21, 29);
            this.lblService.Margin = new System.Windows.Forms.Padding(2);
            this.lblService.Name = "lblService";
            this.lblService.Required = false;
            this.lblService.Size = new System.Drawing.Size(52, 19);
            this.lblService.TabIndex = 294;
            this.lblService.Text = "សេវាកម្ម";
            this.lblService.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtService
            // 
            this.txtService.Location = new System.Drawing.Point(114, 25);
            this.txtService.Name = "txtService";
            this.txtService.ReadOnly = true;
            this.txtService.Size = new System.Drawing.Size(200, 27);
            this.txtService.TabIndex = 0;
            this.txtService.TabStop = false;
            // 
            // lblDataPropertyName
            // 
            this.lblDataPropertyName.AutoSize = true;
            this.lblDataPropertyName.Location = new System.Drawing.Point(21, 62);
            this.lblDataPropertyName.Margin = new System.Windows.Forms.Padding(2);
            this.lblDataPropertyName.Name = "lblDataPropertyName";
            this.lblDataPropertyName.Required = false;
            this.lblDataPropertyName.Size = new System.Drawing.Size(85, 19);
            this.lblDataPropertyName.TabIndex = 296;
            this.lblDataPropertyName.Text = "Property Name";
            this.lblDataPropertyName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(114, 58);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.QuickSearch;
            this.txtSearch.Size = new System.Drawing.Size(200, 27);
            this.txtSearch.TabIndex = 1;
            // 
            // colFormsField
            // 
            this.colFormsField.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFormsField.DefaultNodeImage = null;
            this.colFormsField.HeaderText = "ផ្ទាំងប្រើប្រាស់ / ធាតុបញ្ចូល";
            this.colFormsField.Name = "colFormsField";
            this.colFormsField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvForms
            // 
            this.dgvForms.AllowUserToAddRows = false;
            this.dgvForms.AllowUserToDeleteRows = false;
            this.dgvForms.AllowUserToResizeColumns = false;
            this.dgvForms.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvForms.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvForms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvForms.BackgroundColor = System.Drawing.Color.White;
            this.dgvForms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvForms.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvForms.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvForms.ColumnHeadersHeight = 25;
            this.dgvForms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._colFormField,
            this.colDisplayLabel,
            this.colDataPropertyName,
            this.colReadOnly,
            this.colRequired,
            this.colAction,
            this.colDescription});
            this.dgvForms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvForms.EnableHeadersVisualStyles = false;
            this.dgvForms.Executing = false;
            this.dgvForms.ImageList = null;
            this.dgvForms.Location = new System.Drawing.Point(25, 130);
            this.dgvForms.Margin = new System.Windows.Forms.Padding(0);
            this.dgvForms.MultiSelect = false;
            this.dgvForms.Name = "dgvForms";
            this.dgvForms.RowHeadersVisible = false;
            this.dgvForms.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowsStyle.BackColor = System.Drawing.SystemColors.Control;
            rowsStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowsStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowsStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowsStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowsStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvForms.RowsDefaultCellStyle = rowsStyle;
            this.dgvForms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForms.Size = new System.Drawing.Size(851, 409);
            this.dgvForms.TabIndex = 297;
            // 
            // _colFormField
            // 
            this._colFormField.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colFormField.DefaultNodeImage = null;
            this._colFormField.HeaderText = "ផ្ទាំងប្រើប្រាស់ / ធាតុបញ្ចូល";
            this._colFormField.Name = "_colFormField";
            this._colFormField.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colFormField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._colFormField.Width = 138;
            // 
            // colDisplayLabel
            // 
            this.colDisplayLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDisplayLabel.HeaderText = "DisplayLabel";
            this.colDisplayLabel.Name = "colDisplayLabel";
            this.colDisplayLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDisplayLabel.Width = 73;
            // 
            // colDataPropertyName
            // 
            this.colDataPropertyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDataPropertyName.HeaderText = "Property Name";
            this.colDataPropertyName.Name = "colDataPropertyName";
            this.colDataPropertyName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataPropertyName.Width = 86;
            // 
            // colReadOnly
            // 
            this.colReadOnly.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadOnly.HeaderText = "Read Only";
            this.colReadOnly.Name = "colReadOnly";
            this.colReadOnly.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colReadOnly.Width = 65;
            // 
            // colRequired
            // 
            this.colRequired.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequired.HeaderText = "Required";
            this.colRequired.Name = "colRequired";
            this.colRequired.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRequired.Width = 57;
            // 
            // colAction
            // 
            this.colAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAction.HeaderText = "Action";
            this.colAction.Name = "colAction";
            this.colAction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAction.Width = 43;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.HeaderText = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(14, 14);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // VerifyPropertyNameDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "VerifyPropertyNameDialog";
            this.Text = "StatusTransactionDialog";
            this.Load += new System.EventHandler(this.StatusTransitionDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvForms)).EndInit();
            this.ResumeLayout(false);

        }

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExLabel lblForm;
        private Zentalia.Component.ExLabel lblService;
        private System.Windows.Forms.TextBox txtService;
        private Zentalia.Component.ExLabel lblDataPropertyName;
        private Zentalia.Component.ExTextbox txtSearch;
        private Zentalia.Component.TreeGridColumn colFormsField;
        private Zentalia.Component.TreeGridView dgvForms;
        private System.Windows.Forms.ImageList imageList1;
        private Zentalia.Component.TreeGridColumn _colFormField;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPropertyName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colReadOnly;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRequired;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
    }
}
