/*
 * Shows the outcome of one bulk licensee operation in a dialog. The constructor builds the
 * controls and disables them, stores the operation id, fills the status filter and wires the
 * search events. On Load, the operation is fetched asynchronously, its note is shown and Search
 * runs. Search turns each line's serialized Result into a licensee row, filters the rows by text
 * and status, binds them to the grid and rebuilds the summary counts. The export button and Ctrl+E
 * both send the grid to Excel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using E = Zentalia.DI.Domain.Entities;
using M = Zentalia.DI.Domain.Models;
using D = Zentalia.DI.Domain.Models.DTO;
using static Zentalia.Component.Helpers.Conts;
using Zentalia.Base.Domain.Constants;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Base.Helpers;
using Zentalia.Base.Domain.Helps;
using Zentalia.DI.Logics;
using Zentalia.DI.Domain;
using Zentalia.Domain;

namespace Zentalia.DI.Interfaces
{
    public class BulkLicenseeResultDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Id passed to the constructor and read only in the Load handler to fetch the operation.
        /// </summary>
        private long _bulkOperationId;
        private IContainer components;
        private ExDataGridView dgv;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private ComboBox cboStatus;
        private TextBox txtNote;
        private ExLabel lblNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnExportDebt_;
        private DataGridView dgvSummary;
        private DataGridViewTextBoxColumn colData;
        private DataGridViewTextBoxColumn colQuantity;
        private DataGridViewTextBoxColumn colLicenseeCode;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colPhone;
        private DataGridViewTextBoxColumn colOperationType;
        private DataGridViewTextBoxColumn colAddress;
        private DataGridViewTextBoxColumn colNote;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colResult;
        private DataGridViewTextBoxColumn colErrorMsg;

        public BulkLicenseeResultDialog(long bulkOperationId) : base()
        {
            InitializeComponent();
            Text = Resources.BulkOperation;
            // This runs before InitEvent, which then sets txtSearch and cboStatus back to enabled,
            // so the order of these calls matters.
            ControlExt.SetEnabled(this, false);
            this._bulkOperationId = bulkOperationId;
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Stays null until the Load handler's fetch finishes, so Search exits at once for filter
        /// changes made before then.
        /// </summary>
        public Zentalia.Base.Domain.Models.BulkOperation Model { get; set; }
        public GeneralProcess Flag { get; set; }

        public void InitEvent()
        {
            dgv.AllowRowNumber = true;
            txtSearch.Enabled = cboStatus.Enabled = true;
            txtSearch.RegisterPrimaryInput();
            txtSearch.RegisterKeyArrowDown(dgv);
            colResult.ImageList = BulkOperationImageList;
            colQuantity.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Number], DataGridViewContentAlignment.MiddleRight);
            colOperationType.HeaderText = DIResources.LookupType_LicenseeOperationType;
            
            txtSearch.QuickSearch += TxtSearch_QuickSearch;
            // Typing a search and changing the status both rerun the same Search.
            cboStatus.SelectedIndexChanged += TxtSearch_QuickSearch;
        }

        public void Bind()
        {
            // The filter starts on WaitingOrProcess, so the first Search after Load shows only
            // lines with that status.
            cboStatus.SetDataSource<BulkOperationLineStatus>(Resources.Status, BulkOperationLineStatus.WaitingOrProcess);
        }

        public async void Search()
        {
            if (Model == null) return;
            var search = txtSearch.Text;
            // A null SelectedValue gives a status with no value, and the filter below then lets
            // every status through.
            var status = (BulkOperationLineStatus?)cboStatus.SelectedValue;
            // Deserializing and projecting the lines runs through dgv.RunAsync, and the text and
            // status filter is applied after the await. Code and Note are compared lower-cased,
            // with null read as empty, so "ab" matches Code "XAB1". An empty search matches every
            // row, because Contains("") is true.
            var items = (await dgv.RunAsync(() => Model.BulkOperationLines
                .Select(x => new { Licensee = x.Result.DeserializeObject<M.BulkOperationLicenseeModel>(), x.Status, x.StatusText })
                .Select(x => new {x.Licensee.Code, x.Licensee.Name, x.Licensee.Phone, x.Licensee.OperationType, x.Licensee.Address, x.Licensee.Note, x.Status, Message = x.StatusText})))
                .Where(x => ((x.Code ?? "").ToLower().Contains(search.ToLower()) || (x.Note ?? "").ToLower().Contains(search.ToLower())) && (!status.HasValue || x.Status == status)).ToList();
            dgv.DataSource = items;

            // The counts come from the filtered list, so the summary describes only the rows the
            // grid shows.
            var success = items.Count(x => x.Status == BulkOperationLineStatus.Success);
            var fail = items.Count(x => x.Status == BulkOperationLineStatus.Fail);
            var pending = items.Count(x => x.Status == BulkOperationLineStatus.Pending);
            dgvSummary.Rows.Clear();
            dgvSummary.Rows.Add(new object[] { Resources.RecordTotal, items.Count });
            dgvSummary.Rows.Add(new object[] { Resources.BulkOperationLineStatus_Success, success });
            // The total and success rows are always added, while the fail and pending rows appear
            // only when their count is above zero. For example, 5 rows with 5 successes give just
            // two summary rows.
            if (fail > 0)
                dgvSummary.Rows.Add(new object[] { Resources.BulkOperationLineStatus_Fail, fail });
            if (pending > 0)
                dgvSummary.Rows.Add(new object[] { Resources.BulkOperationLineStatus_Pending, pending });


        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtSearch_QuickSearch(object sender, EventArgs e)
        {
            Search();
        }

        private async void BulkTransformerDialog_Load(object sender, EventArgs e)
        {
            // Read and Search run only after the awaited fetch has assigned Model.
            Model = await this.RunAsync(()=> DITBaseAPILogic<Zentalia.Base.Domain.Models.BulkOperation, long, BulkOperationAPI, D.BranchDto, D.BranchViewDto>.Instance.FindEntity(_bulkOperationId));
            Read();
            Search();
        }

        public void Read()
        {
            txtNote.Text = Model.Note;
        }

        public void Write()
        {
        }

        public bool InValid()
        {
            return true;
        }

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        private void BtnExportDebt__Click(object sender, EventArgs e)
        {
            dgv.BulkResultToExcel(DIResources.Licensee);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+E does the same export as the Excel button, and the key still goes on to the
            // base handler afterwards.
            if (keyData == (Keys.E | Keys.Control))
            {
                dgv.BulkResultToExcel(DIResources.Licensee);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Frees the designer-created components container along with the form.
        /// </summary>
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
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            dgv = new ExDataGridView();
            txtSearch = new ExTextbox();
            flowLayoutPanel2 = new FlowLayoutPanel();
            cboStatus = new ComboBox();
            btnExportDebt_ = new ExButtonLoading();
            txtNote = new TextBox();
            lblNote = new ExLabel();
            exPanel = new Zentalia.Component.Components.ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            dgvSummary = new DataGridView();
            colData = new DataGridViewTextBoxColumn();
            colQuantity = new DataGridViewTextBoxColumn();
            colLicenseeCode = new DataGridViewTextBoxColumn();
            colName = new DataGridViewTextBoxColumn();
            colPhone = new DataGridViewTextBoxColumn();
            colOperationType = new DataGridViewTextBoxColumn();
            colAddress = new DataGridViewTextBoxColumn();
            colNote = new DataGridViewTextBoxColumn();
            colResult = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            colErrorMsg = new DataGridViewTextBoxColumn();
            container.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)dgvSummary).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(dgvSummary);
            container.Controls.Add(exPanel);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(dgv);
            container.Controls.Add(flowLayoutPanel2);
            container.Size = new System.Drawing.Size(1067, 614);
            container.Text = "container";
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.BackgroundColor = System.Drawing.Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colLicenseeCode, colName, colPhone, colOperationType, colAddress, colNote, colResult, colErrorMsg });
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle5;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.GridColor = System.Drawing.Color.White;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new System.Drawing.Point(1, 36);
            dgv.Margin = new Padding(2);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.ScrollBars = ScrollBars.Vertical;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(1066, 413);
            dgv.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = System.Drawing.Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSearch.Location = new System.Drawing.Point(0, 4);
            txtSearch.Margin = new Padding(0, 4, 4, 2);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.General;
            txtSearch.Size = new System.Drawing.Size(160, 27);
            txtSearch.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Controls.Add(cboStatus);
            flowLayoutPanel2.Controls.Add(btnExportDebt_);
            flowLayoutPanel2.Dock = DockStyle.Top;
            flowLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(1065, 35);
            flowLayoutPanel2.TabIndex = 25;
            flowLayoutPanel2.WrapContents = false;
            // 
            // cboStatus
            // 
            cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStatus.FormattingEnabled = true;
            cboStatus.Location = new System.Drawing.Point(164, 4);
            cboStatus.Margin = new Padding(0, 4, 3, 3);
            cboStatus.Name = "cboStatus";
            cboStatus.Size = new System.Drawing.Size(160, 27);
            cboStatus.TabIndex = 8;
            // 
            // btnExportDebt_
            // 
            btnExportDebt_.AutoSize = true;
            btnExportDebt_.DefaultImage = null;
            btnExportDebt_.Executing = false;
            btnExportDebt_.Image = Properties.Resources.img_excel;
            btnExportDebt_.Location = new System.Drawing.Point(327, 3);
            btnExportDebt_.Margin = new Padding(0, 3, 3, 2);
            btnExportDebt_.Name = "btnExportDebt_";
            btnExportDebt_.ShortcutAligment = ExButtonLoading.Aligment.LEFT;
            btnExportDebt_.ShortcutText = "E";
            btnExportDebt_.Size = new System.Drawing.Size(37, 28);
            btnExportDebt_.TabIndex = 305;
            btnExportDebt_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExportDebt_.UseVisualStyleBackColor = true;
            btnExportDebt_.Click += BtnExportDebt__Click;
            // 
            // txtNote
            // 
            txtNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtNote.Location = new System.Drawing.Point(113, 456);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(617, 116);
            txtNote.TabIndex = 327;
            // 
            // lblNote
            // 
            lblNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblNote.AutoSize = true;
            lblNote.Location = new System.Drawing.Point(12, 459);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new System.Drawing.Size(86, 19);
            lblNote.TabIndex = 326;
            lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 577);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new System.Drawing.Size(1065, 36);
            exPanel.TabIndex = 328;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(1061, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(984, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.LEFT;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += BtnClose_Click;
            // 
            // dgvSummary
            // 
            dgvSummary.AllowUserToAddRows = false;
            dgvSummary.AllowUserToDeleteRows = false;
            dgvSummary.AllowUserToResizeColumns = false;
            dgvSummary.AllowUserToResizeRows = false;
            dgvSummary.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dgvSummary.BackgroundColor = System.Drawing.SystemColors.Control;
            dgvSummary.BorderStyle = BorderStyle.None;
            dgvSummary.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSummary.ColumnHeadersVisible = false;
            dgvSummary.Columns.AddRange(new DataGridViewColumn[] { colData, colQuantity });
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            dgvSummary.DefaultCellStyle = dataGridViewCellStyle8;
            dgvSummary.Location = new System.Drawing.Point(736, 459);
            dgvSummary.Name = "dgvSummary";
            dgvSummary.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvSummary.RowHeadersVisible = false;
            dgvSummary.RowTemplate.Height = 28;
            dgvSummary.Size = new System.Drawing.Size(325, 112);
            dgvSummary.TabIndex = 329;
            // 
            // colData
            // 
            colData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colData.DataPropertyName = "Data";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            colData.DefaultCellStyle = dataGridViewCellStyle9;
            colData.HeaderText = "data";
            colData.Name = "colData";
            // 
            // colQuantity
            // 
            colQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            colQuantity.DefaultCellStyle = dataGridViewCellStyle10;
            colQuantity.HeaderText = "Qty";
            colQuantity.MinimumWidth = 100;
            colQuantity.Name = "colQuantity";
            // 
            // colLicenseeCode
            // 
            colLicenseeCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colLicenseeCode.DataPropertyName = "Code";
            colLicenseeCode.HeaderText = "លេខកូដ";
            colLicenseeCode.Name = "colLicenseeCode";
            colLicenseeCode.ReadOnly = true;
            colLicenseeCode.Width = 74;
            // 
            // colName
            // 
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colName.DataPropertyName = "Name";
            colName.HeaderText = "Name";
            colName.MinimumWidth = 100;
            colName.Name = "colName";
            colName.ReadOnly = true;
            // 
            // colPhone
            // 
            colPhone.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colPhone.DataPropertyName = "Phone";
            colPhone.HeaderText = "Phone";
            colPhone.MinimumWidth = 100;
            colPhone.Name = "colPhone";
            colPhone.ReadOnly = true;
            // 
            // colOperationType
            // 
            colOperationType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colOperationType.DataPropertyName = "OperationType";
            colOperationType.HeaderText = "OperationType";
            colOperationType.MinimumWidth = 100;
            colOperationType.Name = "colOperationType";
            colOperationType.ReadOnly = true;
            colOperationType.Width = 107;
            // 
            // colAddress
            // 
            colAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colAddress.DataPropertyName = "Address";
            colAddress.HeaderText = "Address";
            colAddress.MinimumWidth = 100;
            colAddress.Name = "colAddress";
            colAddress.ReadOnly = true;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colNote.DataPropertyName = "Note";
            colNote.HeaderText = "ចំណាំ";
            colNote.MinimumWidth = 50;
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            colNote.Width = 63;
            // 
            // colResult
            // 
            colResult.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colResult.DataPropertyName = "Status";
            colResult.HeaderText = "Result";
            colResult.Name = "colResult";
            colResult.ReadOnly = true;
            colResult.Resizable = DataGridViewTriState.True;
            colResult.Width = 64;
            // 
            // colErrorMsg
            // 
            colErrorMsg.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colErrorMsg.DataPropertyName = "Message";
            colErrorMsg.HeaderText = "ErrorMsg";
            colErrorMsg.Name = "colErrorMsg";
            colErrorMsg.ReadOnly = true;
            // 
            // BulkLicenseeResultDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1067, 635);
            Location = new System.Drawing.Point(0, 0);
            Margin = new Padding(3, 6, 3, 6);
            Name = "BulkLicenseeResultDialog";
            Text = "ផ្ដល់សិទ្ធិក្រុមហ៊ុន";
            Load += BulkTransformerDialog_Load;
            container.ResumeLayout(false);
            container.PerformLayout();
            ((ISupportInitialize)dgv).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)dgvSummary).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
