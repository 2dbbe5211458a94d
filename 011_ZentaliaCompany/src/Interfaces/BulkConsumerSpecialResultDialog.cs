/*
 * Shows the per-line results of one bulk consumer operation in a dialog. The constructor stores
 * the operation id, fills the status filter and wires the search box and status combo to Search.
 * On Load, the operation is fetched through BulkOperationAPI and its note is shown. Then Search
 * decodes each line's JSON Result, filters the rows into the grid and rebuilds the summary counts.
 * Ctrl+E and the Excel button both export the result grid.
 */
namespace Zentalia.Company.Interfaces
{
    using Logics;
    using Zentalia.Base.Helpers;
    using Zentalia.Base.Logics;
    using Zentalia.Component;
    using Zentalia.Component.Components;
    using Zentalia.Component.Helpers;
    using Zentalia.Domain;
    using Zentalia.Domain.Models;
    using Zentalia.Domain.OutfaceModels;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class BulkConsumerSpecialResultDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Id of the operation to fetch on Load; it is set once in the constructor.
        /// </summary>
        private long _bulkOperationId;
        /// <summary>
        /// One serializer instance, reused for every line each time Search runs.
        /// </summary>
        private Zentalia.Base.Helpers.JsonNetSerializer Serializer = new Zentalia.Base.Helpers.JsonNetSerializer();

        public BulkConsumerSpecialResultDialog(long bulkOperationId)
        {
            this.InitializeComponent();
            this.Text = Resources.BulkOperation;
            this.SetEnabled(false);
            this._bulkOperationId = bulkOperationId;
            this.Bind();
            this.InitEvent();
        }

        /// <summary>
        /// Stays null until Load finishes; Search and Read depend on it.
        /// </summary>
        public BulkOperation Model { get; set; }

        public GeneralProcess Flag { get; set; }

        public void InitEvent()
        {
            this.dgv.AllowRowNumber = true;
            txtSearch.Enabled = cboStatus.Enabled = true;
            this.txtSearch.RegisterPrimaryInput();
            this.txtSearch.RegisterKeyArrowDown(dgv);

            colResult.ImageList = Conts.BulkOperationImageList;
            colQuantity.Format(FormatHelper.Decimal[FormatHelper.DecimalType.None], DataGridViewContentAlignment.MiddleRight);

            txtSearch.QuickSearch += txtSearch_QuickSearch;
            cboStatus.SelectedIndexChanged += txtSearch_QuickSearch;
        }

        public void Bind()
        {
            // The combo's selection feeds the status filter in Search; Warning is passed as its
            // default.
            this.cboStatus.SetDataSource<BulkOperationLineStatus>(Resources.Status, BulkOperationLineStatus.Warning);
        }

        public async void Search()
        {
            // The status combo can fire SelectedIndexChanged before Load has fetched the
            // operation; this guard makes those early calls do nothing.
            if (this.Model == null) return;
            var search = this.txtSearch.Text;
            // If the selected value is not a BulkOperationLineStatus, the cast yields null and no
            // status filter is applied.
            var status = this.cboStatus.SelectedValue as BulkOperationLineStatus?;
            // Each line's Result JSON is decoded into a BulkConsumerSpecialModel and flattened
            // into an anonymous row. The property names must match the grid columns'
            // DataPropertyName values: ConsumerCode, Name, Type, RefNo, Note, Status and Message.
            var data = (await dgv.RunAsync(() => this.Model.BulkOperationLines
                .Select(x => new
                {
                    Model = Serializer.DeserializeObject<BulkConsumerSpecialModel>(x.Result),
                    Status = x.Status,
                    Message = x.StatusText
                })
                .Select(x => new
                {
                    ConsumerId = x.Model.ConsumerId,
                    ConsumerCode = x.Model.ConsumerCode,
                    Name = x.Model.Name,
                    Type = x.Model.Type,
                    RefNo = x.Model.RefNo,
                    Note = x.Model.Note,
                    Status = x.Status,
                    Message = x.Message,
                })))
                .Where(x =>
                {
                    // Null parts join as empty text, and an empty search matches every row. For
                    // example, searching "ab" keeps a row whose code is "X1" and whose name is
                    // "Abc", because "x1abc" contains "ab".
                    if ((x.ConsumerCode + x.Name + x.Note).ToLower().Contains(search.ToLower()))
                    {
                        if (status != null) return x.Status == status;

                        return true;
                    }
                    return false;
                })
                .ToList();

            this.dgv.DataSource = data;
            // The counts cover only the filtered rows, so a status filter or search text also
            // narrows the summary.
            var success = data.Count(x => x.Status == BulkOperationLineStatus.Success);
            var fails = data.Count(x => x.Status == BulkOperationLineStatus.Fail);
            var pendding = data.Count(x => x.Status == BulkOperationLineStatus.Pending);

            // Total and Success rows are always added. Fail and Pending rows appear only when
            // their count is above zero. For example, 10 rows with 7 successes and 3 failures give
            // Total 10, Success 7 and Fail 3, with no Pending row.
            dgvSummary.Rows.Clear();
            dgvSummary.Rows.Add(Resources.RecordTotal, data.Count());
            dgvSummary.Rows.Add(Resources.BulkOperationLineStatus_Success, success);
            if (fails > 0)
            {
                dgvSummary.Rows.Add(Resources.BulkOperationLineStatus_Fail, fails);
            }
            if (pendding > 0)
            {
                dgvSummary.Rows.Add(Resources.BulkOperationLineStatus_Pending, pendding);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            this.Search();
        }

        private async void BulkTransformerDialog_Load(object sender, EventArgs e)
        {
            // The lookup runs through RunAsync. Read and Search run only after Model is set, since
            // both use it.
            this.Model = await this.RunAsync(() => BulkOperationAPI.Instance.Find(this._bulkOperationId));
            this.Read();
            this.Search();
        }

        public void Read()
        {
            this.txtNote.Text = this.Model.Note;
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

        private void btnExportDebt__Click(object sender, EventArgs e)
        {
            this.dgv.BulkResultToExcel(Resources.Transformer);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Same export as the Excel button. The base call still runs, so the key keeps its
            // normal handling.
            if (keyData == (Keys.Control | Keys.E))
            {
                this.dgv.BulkResultToExcel(Resources.Transformer);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private ExDataGridView dgv;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private ComboBox cboStatus;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnExportDebt_;
        private DataGridView dgvSummary;
        private DataGridViewTextBoxColumn colData;
        private DataGridViewTextBoxColumn colQuantity;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colConsumer;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colRefNo;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextImageColumn colResult;
        private DataGridViewTextBoxColumn colErrorMsg;

        /// <summary>
        /// Grid columns bind by DataPropertyName to the rows built in Search. colId has no binding
        /// and is hidden. The summary grid's rows are added by position in Search, in the order
        /// colData, colQuantity.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dgv = new ExDataGridView();
            this.txtSearch = new ExTextbox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.cboStatus = new ComboBox();
            this.btnExportDebt_ = new ExButtonLoading();
            this.txtNote = new TextBox();
            this.lblNote = new ExLabel();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.dgvSummary = new DataGridView();
            this.colData = new DataGridViewTextBoxColumn();
            this.colQuantity = new DataGridViewTextBoxColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.colConsumer = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colType = new DataGridViewTextBoxColumn();
            this.colRefNo = new DataGridViewTextBoxColumn();
            this.colNote = new DataGridViewTextBoxColumn();
            this.colResult = new DataGridViewTextImageColumn();
            this.colErrorMsg = new DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgvSummary);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Size = new Size(862, 555);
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
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colConsumer,
            this.colName,
            this.colType,
            this.colRefNo,
            this.colNote,
            this.colResult,
            this.colErrorMsg});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = Color.White;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new Point(1, 36);
            this.dgv.Margin = new Padding(2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.ScrollBars = ScrollBars.Vertical;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(861, 354);
            this.dgv.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = Color.White;
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new Point(0, 4);
            this.txtSearch.Margin = new Padding(0, 4, 4, 2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            this.txtSearch.Size = new Size(160, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtSearch);
            this.flowLayoutPanel2.Controls.Add(this.cboStatus);
            this.flowLayoutPanel2.Controls.Add(this.btnExportDebt_);
            this.flowLayoutPanel2.Dock = DockStyle.Top;
            this.flowLayoutPanel2.Location = new Point(1, 1);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(860, 35);
            this.flowLayoutPanel2.TabIndex = 25;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new Point(164, 4);
            this.cboStatus.Margin = new Padding(0, 4, 3, 3);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new Size(160, 27);
            this.cboStatus.TabIndex = 8;
            // 
            // btnExportDebt_
            // 
            this.btnExportDebt_.AutoSize = true;
            this.btnExportDebt_.DefaultImage = null;
            this.btnExportDebt_.Executing = false;
            this.btnExportDebt_.Image = Properties.Resources.img_excel;
            this.btnExportDebt_.Location = new Point(327, 3);
            this.btnExportDebt_.Margin = new Padding(0, 3, 3, 2);
            this.btnExportDebt_.Name = "btnExportDebt_";
            this.btnExportDebt_.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnExportDebt_.ShortcutText = "E";
            this.btnExportDebt_.Size = new Size(37, 28);
            this.btnExportDebt_.TabIndex = 305;
            this.btnExportDebt_.TextAlign = ContentAlignment.MiddleRight;
            this.btnExportDebt_.UseVisualStyleBackColor = true;
            this.btnExportDebt_.Click += new EventHandler(this.btnExportDebt__Click);
            // 
            // txtNote
            // 
            this.txtNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtNote.Location = new Point(113, 397);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(408, 116);
            this.txtNote.TabIndex = 327;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(12, 400);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(86, 19);
            this.lblNote.TabIndex = 326;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 518);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(860, 36);
            this.exPanel.TabIndex = 328;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(856, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(779, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.AllowUserToDeleteRows = false;
            this.dgvSummary.AllowUserToResizeColumns = false;
            this.dgvSummary.AllowUserToResizeRows = false;
            this.dgvSummary.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.dgvSummary.BackgroundColor = SystemColors.Control;
            this.dgvSummary.BorderStyle = BorderStyle.None;
            this.dgvSummary.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.ColumnHeadersVisible = false;
            this.dgvSummary.Columns.AddRange(new DataGridViewColumn[] {
            this.colData,
            this.colQuantity});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvSummary.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSummary.Location = new Point(531, 400);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvSummary.RowHeadersVisible = false;
            this.dgvSummary.RowTemplate.Height = 28;
            this.dgvSummary.Size = new Size(325, 113);
            this.dgvSummary.TabIndex = 329;
            // 
            // colData
            // 
            this.colData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colData.DataPropertyName = "Data";
            dataGridViewCellStyle4.Font = new Font("Khmer OS System", 8.25F);
            this.colData.DefaultCellStyle = dataGridViewCellStyle4;
            this.colData.HeaderText = "data";
            this.colData.Name = "colData";
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.colQuantity.HeaderText = "Qty";
            this.colQuantity.MinimumWidth = 100;
            this.colQuantity.Name = "colQuantity";
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colConsumer
            // 
            this.colConsumer.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumer.DataPropertyName = "ConsumerCode";
            this.colConsumer.HeaderText = "Consumer Code";
            this.colConsumer.MinimumWidth = 100;
            this.colConsumer.Name = "colConsumer";
            this.colConsumer.ReadOnly = true;
            this.colConsumer.Width = 110;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "Name";
            this.colName.FillWeight = 50F;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colType.DataPropertyName = "Type";
            this.colType.HeaderText = "Type";
            this.colType.MinimumWidth = 50;
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Width = 59;
            // 
            // colRefNo
            // 
            this.colRefNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRefNo.DataPropertyName = "RefNo";
            this.colRefNo.HeaderText = "RefNo";
            this.colRefNo.MinimumWidth = 100;
            this.colRefNo.Name = "colRefNo";
            this.colRefNo.ReadOnly = true;
            this.colRefNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.FillWeight = 25F;
            this.colNote.HeaderText = "ចំណាំ";
            this.colNote.MinimumWidth = 50;
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // colResult
            // 
            this.colResult.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colResult.DataPropertyName = "Status";
            this.colResult.FillWeight = 25F;
            this.colResult.HeaderText = "Result";
            this.colResult.MinimumWidth = 50;
            this.colResult.Name = "colResult";
            this.colResult.ReadOnly = true;
            this.colResult.Resizable = DataGridViewTriState.True;
            this.colResult.Width = 64;
            // 
            // colErrorMsg
            // 
            this.colErrorMsg.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colErrorMsg.DataPropertyName = "Message";
            this.colErrorMsg.FillWeight = 25F;
            this.colErrorMsg.HeaderText = "ErrorMsg";
            this.colErrorMsg.MinimumWidth = 50;
            this.colErrorMsg.Name = "colErrorMsg";
            this.colErrorMsg.ReadOnly = true;
            // 
            // BulkConsumerSpecialResultDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(862, 576);
            this.Location = new Point(0, 0);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "BulkConsumerSpecialResultDialog";
            this.Text = "ប្រតិបត្តិការទិន្នន័យ";
            this.Load += new EventHandler(this.BulkTransformerDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
