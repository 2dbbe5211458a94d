/*
 * Imports licensee rows from an Excel or CSV file and shows them in a grid. Each row's code and
 * operation type go to a server inquiry, and each row is flagged with the error message that comes
 * back. A summary grid shows total, processable and failed counts, and clicking a summary row
 * filters the main grid. Saving packs the visible rows into JSON inside a BulkOperation and
 * submits it with AddEntity. The browse handler must run first, because it sets FileInfo and the
 * required path box that validation and Write depend on.
 */
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;
using JsonHelper = Zentalia.Base.Domain.Helps.JsonHelper;

namespace Zentalia.DI.Interfaces
{
    public class BulkLicenseeDialog : ExDialog, IDialog
    {
        /// <summary>
        /// The filter last picked in the summary grid. SummaryRow reapplies it after recounting, so
        /// deleting a row keeps the current filter. Starting at All means every row is shown after
        /// a file loads.
        /// </summary>
        private Conts.BulkProcessStatus _lastStatus = Conts.BulkProcessStatus.All;

        public BulkLicenseeDialog(BulkOperation model, GeneralProcess flag)
        {
            InitializeComponent();
            this.Model = model;
            this.Flag = flag;

            // The View and Remove modes make the dialog read-only.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            this.Text = flag.GetTextDialog(Resources.BulkOperation);

            this.Bind();
            this.Read();
            this.InitEvent();
        }

        public GeneralProcess Flag { get; set; }

        public BulkOperation Model { get; set; }

        /// <summary>
        /// Set only by the browse handler and read by Write for the title and extension, so it must
        /// be set before Write runs.
        /// </summary>
        private FileInfo FileInfo { get; set; }


        public void Bind() { }

        public void InitEvent()
        {
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = true;

            txtNote.RegisterPrimaryInput();

            // Every data column is locked, so imported values can only change by loading another
            // file.
            colLicenseeCode.ReadOnly =
                colName.ReadOnly =
                colPhone.ReadOnly =
                colOperationType.ReadOnly =
                colAddress.ReadOnly =
                colNote.ReadOnly =
                colErrorMsg.ReadOnly = true;
        }

        public bool InValid()
        {
            // The non-short-circuit | makes InValidLine run even when the path is missing. That
            // way the empty-table warning and the row error markers both appear in the same pass.
            // A true result means the data is invalid.
            return !txtFileDirectory.IsValidRequired(lblFileDirectory.Text)
                | InValidLine();
        }

        private bool InValidLine()
        {
            bool hasError = false;
            var rows = dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
            // With no rows the warning is shown and hasError stays true. The loop below then has
            // nothing to check.
            if (rows.Count() < 1)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseInputDataInTable_, DIResources.Licensee), this.Text);
                hasError = true;
            }
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                // Rows hidden by the summary filter are not checked, which matches Write sending
                // only visible rows.
                if (!row.Visible) continue;
                DataGridViewCell impError = row.Cells[colErrorMsg.Name];
                string msg = row.Cells[colErrorMsg.Name].Value?.ToString();
                // The old ErrorText is cleared first so a row whose message is now empty loses its
                // error marker.
                impError.ErrorText = string.Empty;
                if (!string.IsNullOrEmpty(msg))
                {
                    impError.ErrorText = msg;
                    hasError = true;
                }
            }
            return hasError;
        }

        public void Read() { }

        /// <summary>
        /// Fills the model from shared session values and the visible grid rows. For example, 5
        /// loaded rows with the Fail filter hiding 2 give RecordTotal 3 and one content entry
        /// holding a JSON array of 3 items.
        /// </summary>
        public void Write()
        {
            this.Model.BillerId = DIShareValue.Ins.Biller.Id;
            this.Model.BranchId = Base.Logics.ShareAPI.Instance.Branch.Id;
            this.Model.UserId = Base.Logics.ShareAPI.Instance.User.Id;
            this.Model.RequestBy = Base.Logics.ShareAPI.Instance.User.FullName;
            this.Model.RequestDate = DateTime.Now;
            this.Model.Title = FileInfo.Name;
            this.Model.Note = txtNote.Text;
            this.Model.Status = Base.Domain.Constants.BulkOperationStatus.Pending;

            // Path.GetExtension includes the leading dot, for example ".xlsx", and this becomes
            // the content Format.
            string extension = Path.GetExtension(FileInfo.FullName);
            List<BulkOperationLicenseeModel> detail = new List<BulkOperationLicenseeModel>();
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {
                if (row.IsNewRow) continue;
                if (!row.Visible) continue;
                var detailItem = new BulkOperationLicenseeModel
                {
                    Code = row.Cells[colLicenseeCode.Name].Value?.ToString(),
                    Name = row.Cells[colName.Name].Value?.ToString(),
                    Phone = row.Cells[colPhone.Name].Value?.ToString(),
                    OperationType = row.Cells[colOperationType.Name].Value?.ToString(),
                    Address = row.Cells[colAddress.Name].Value?.ToString(),
                    Note = row.Cells[colNote.Name].Value?.ToString()
                };
                detail.Add(detailItem);
            }

            var content = new BulkOperationContent
            {
                Content = JsonHelper.SerializeObject(detail),
                Format = extension
            };

            this.Model.RecordTotal = detail.Count;
            // The list is replaced rather than appended to, so a second Write does not pile up
            // content entries.
            this.Model.Contents = new List<BulkOperationContent>();
            this.Model.Contents.Add(content);
        }

        /// <summary>
        /// Remove mode only closes the dialog. For other modes, Save returns early while anything
        /// is busy or invalid.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.Remove)
            {
                Close();
                return;
            }

            if (this.Executing || dgv.Executing || btnSave.Executing) return;
            if (this.InValid()) return;

            this.Write();

            var status = await btnSave.RunAsync(() =>
            {
                // Only Add mode submits. Any other mode returns null, so the method returns below
                // and the dialog stays open.
                if (Flag == GeneralProcess.Add) return DITBaseAPILogic<BulkOperation, long, BulkOperationAPI, BranchDto, BranchViewDto>.Instance.AddEntity(Model);
                return null;
            });

            if (status == null) return;

            // The model is replaced by the entity the server returned, and setting DialogResult
            // closes a dialog shown modally.
            this.Model = status;
            this.DialogResult = DialogResult.OK;

        }

        public void ViewChangeLog() { }

        private void BtnOK_Click(object sender, EventArgs e) => this.Save();

        private void BtnClose_Click(object sender, EventArgs e) => this.Close();

        private void BtnChangeLog_Click(object sender, EventArgs e) => this.ViewChangeLog();

        private async void BtnBrowse__Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dilog = new OpenFileDialog
                {
                    Filter = string.Join("|", "All Files|*.xls;*.xlsx;*.csv", Conts.FileExtensionFilter[Conts.FileExtension.Excel], Conts.FileExtensionFilter[Conts.FileExtension.Csv]),
                    FilterIndex = 2
                };

                if (dilog.ShowDialog() == DialogResult.OK && dilog.ValidateNames)
                {
                    this.FileInfo = new FileInfo(dilog.FileName);
                    this.txtFileDirectory.Text = this.FileInfo.FullName;

                    var entries = FileInfo.ToListModel<BulkOperationLicenseeModel>(new BulkOperationLicenseeMappingModel());
                    // A file with no parsed entries leaves the grid as it was.
                    if (entries.Any())
                    {
                        var param = new BulkLicenseeInqueryParam
                        {
                            Details = entries.Select(x => new BulkLicenseeInqueryParamDetail
                            {
                                Code = x.Code,
                                OperationType = x.OperationType,
                            }).ToList()
                        };

                        // A null inquiry result becomes an empty list, so the join below yields
                        // only unmatched rows.
                        var queryResults = await btnBrowse_.RunAsync(() => DITBaseAPILogic<BulkOperation, long, BulkOperationAPI, BranchDto, BranchViewDto>.Instance.InqueryLicensee(param) ?? new List<BulkLicenseeInqueryResult>());
                        this.btnBrowse_.ImageAlign = ContentAlignment.MiddleCenter;

                        // This is a left outer join on Code, so every file entry is kept. For
                        // example, with entries A and B and a result only for A carrying message
                        // "x", row A gets Error true and is painted red, while row B gets Id 0, no
                        // message and Error false. A code matched by two results produces two
                        // rows.
                        this.dgv.DataSource = (from ent in entries
                                               join lic in queryResults on ent.Code equals lic.Code into jLic
                                               from lic in jLic.DefaultIfEmpty()
                                               select new
                                               {
                                                   Id = lic?.Id ?? 0,
                                                   Code = ent.Code,
                                                   Name = ent.Name,
                                                   Phone = ent.Phone,
                                                   OperationType = ent.OperationType,
                                                   Address = ent.Address,
                                                   Note = ent.Note,
                                                   ErrorMsg = lic?.ErrorMsg,
                                                   Error = !string.IsNullOrEmpty(lic?.ErrorMsg)
                                               })._ToDataTable(true);
                        // Painting runs after binding because it reads the bound Error cells.
                        this.PaintRow();
                    }
                }
            }
            catch (Exception ex)
            {
                // Clearing the grid leaves no half-loaded rows after a parse or inquiry failure.
                this.dgv.DataSource = null;
                MsgBox.ShowError(ex);
            }
        }

        /// <summary>
        /// With all set, every row is shown. Otherwise an isError of true shows only rows whose
        /// Error is false, the processable ones, and false shows only failed rows. The currency
        /// manager is suspended because WinForms refuses to hide the row at the binding's current
        /// position.
        /// </summary>
        private void VisibleRow(bool isError, bool all)
        {
            if (dgv.DataSource == null) return;
            CurrencyManager cm = (CurrencyManager)BindingContext[dgv.DataSource];
            cm.SuspendBinding();

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (all) row.Visible = all;
                else
                {
                    // The direct cast needs the Error cell to hold a bool, which the bound
                    // anonymous type provides.
                    bool isErrorRow = (bool)row.Cells[_colError.Name].Value;
                    row.Visible = isError ? (isErrorRow ? false : true) : (!isErrorRow ? false : true);
                }
            }
            cm.ResumeBinding();
        }

        /// <summary>
        /// Counts every row, hidden or not, by its Error flag. A missing value is read as "0" and
        /// counted as a success. For example, 10 rows with 3 errors give a total of 10, 7
        /// processable and 3 failed. Each summary row carries its status in the hidden column that
        /// the summary click reads.
        /// </summary>
        private void SummaryRow()
        {
            int failCount = 0, successCount = 0;
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {
                if ((row.Cells[_colError.Name].Value?.ToString() ?? "0").ToBoolean())
                {//has error
                    failCount++;
                }
                else
                {
                    successCount++;
                }
            }

            this.dgvSummary.Rows.Clear();
            this.dgvSummary.Rows.Add(Resources.RecordTotal, this.dgv.Rows.Count, Conts.BulkProcessStatus.All);
            this.dgvSummary.Rows.Add(Resources.ProcessRecord, successCount, Conts.BulkProcessStatus.Process);
            this.dgvSummary.Rows.Add(Resources.FailRecord, failCount, Conts.BulkProcessStatus.Fail);

            // Reapplying the saved filter keeps visibility consistent with the summary after rows
            // change.
            this.VisibleRow(_lastStatus == Conts.BulkProcessStatus.Process, _lastStatus == Conts.BulkProcessStatus.All);
        }

        /// <summary>
        /// Only failed rows are recolored, and the selection color is set too so they stay red when
        /// selected. Other rows keep the default style.
        /// </summary>
        private void PaintRow()
        {
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {
                if ((row.Cells[_colError.Name].Value?.ToString() ?? "0").ToBoolean())
                {//has error
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
            this.SummaryRow();
        }

        private void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the delete image column of a real row remove anything. The current
            // row is the one removed.
            if (dgv.SelectedRows.Count == 0 || e.RowIndex < 0 || e.ColumnIndex != _colAction.Index) return;
            this.dgv.Rows.Remove(dgv.CurrentRow);
            if (dgv.Rows.Count == 0)
            {
                // Clearing the path makes the required-field check fail once the table is empty.
                txtFileDirectory.Text = "";
            }
            this.SummaryRow();
        }

        private void LblBulkTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BulkOperationTemplateDialog dialog = new BulkOperationTemplateDialog(DIBulkTemplateName.Licensee);
            dialog.ShowDialog();
        }

        private void DgvSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSummary.SelectedRows.Count == 0 || e.RowIndex < 0) return;
            // The status comes from the hidden status column written by SummaryRow. It is stored
            // so later recounts keep this filter.
            var status = (Conts.BulkProcessStatus)dgvSummary.SelectedRows[0].Cells[colStatusValue.Name].Value;
            _lastStatus = status;
            VisibleRow(status == Conts.BulkProcessStatus.Process, status == Conts.BulkProcessStatus.All);
        }

        private void BulkLicenseeDialog_Load(object sender, EventArgs e)
        {
            // The operation-type header comes from resources at load, replacing the designer text.
            colOperationType.HeaderText = DIResources.LookupType_LicenseeOperationType;
        }

        private IContainer components;
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private ColorWithAlpha colorWithAlpha3;
        private ColorWithAlpha colorWithAlpha4;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExButtonLoading btnBrowse_;
        private TextBox txtFileDirectory;
        private ExLabel lblFileDirectory;
        private ColorWithAlpha colorWithAlpha5;
        private ColorWithAlpha colorWithAlpha6;
        private ExDataGridView dgv;
        private LinkLabel lblBulkTemplate;
        private ExDataGridView dgvSummary;
        private DataGridViewLinkColumn colData;
        private DataGridViewLinkColumn colQuantity;
        private DataGridViewTextBoxColumn colStatusValue;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colLicenseeCode;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colPhone;
        private DataGridViewTextBoxColumn colOperationType;
        private DataGridViewTextBoxColumn colAddress;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colErrorMsg;
        private DataGridViewTextBoxColumn _colError;
        private DataGridViewImageColumn _colAction;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each grid column's DataPropertyName must match a property of the
        /// anonymous rows built in the browse handler, such as Code, ErrorMsg and Error, or those
        /// cells stay empty. The _colAction column is unbound and only shows the delete image.
        /// InitEvent later sets some grid flags again, such as row numbering.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.colorWithAlpha2 = new ColorWithAlpha();
            this.colorWithAlpha3 = new ColorWithAlpha();
            this.colorWithAlpha4 = new ColorWithAlpha();
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.btnBrowse_ = new ExButtonLoading();
            this.txtFileDirectory = new TextBox();
            this.lblFileDirectory = new ExLabel();
            this.colorWithAlpha5 = new ColorWithAlpha();
            this.colorWithAlpha6 = new ColorWithAlpha();
            this.dgv = new ExDataGridView();
            this.lblBulkTemplate = new LinkLabel();
            this.dgvSummary = new ExDataGridView();
            this.colData = new DataGridViewLinkColumn();
            this.colQuantity = new DataGridViewLinkColumn();
            this.colStatusValue = new DataGridViewTextBoxColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.colLicenseeCode = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colPhone = new DataGridViewTextBoxColumn();
            this.colOperationType = new DataGridViewTextBoxColumn();
            this.colAddress = new DataGridViewTextBoxColumn();
            this.colNote = new DataGridViewTextBoxColumn();
            this.colErrorMsg = new DataGridViewTextBoxColumn();
            this._colError = new DataGridViewTextBoxColumn();
            this._colAction = new DataGridViewImageColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            ((ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.BackColor = Color.WhiteSmoke;
            this.container.Controls.Add(this.dgvSummary);
            this.container.Controls.Add(this.lblBulkTemplate);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.btnBrowse_);
            this.container.Controls.Add(this.txtFileDirectory);
            this.container.Controls.Add(this.lblFileDirectory);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new Size(1067, 614);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 577);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(1065, 36);
            this.exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(1061, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(984, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new Point(880, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.BtnOK_Click);
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = Color.White;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = Color.White;
            this.colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = SystemColors.ControlLightLight;
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = Color.WhiteSmoke;
            this.colorWithAlpha4.Parent = null;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(24, 67);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(57, 19);
            this.lblNote.TabIndex = 27;
            this.lblNote.Text = "កត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new Point(150, 67);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(338, 80);
            this.txtNote.TabIndex = 1;
            // 
            // btnBrowse_
            // 
            this.btnBrowse_.DefaultImage = null;
            this.btnBrowse_.Executing = false;
            this.btnBrowse_.Image = Properties.Resources.imgBrowse;
            this.btnBrowse_.Location = new Point(490, 33);
            this.btnBrowse_.Margin = new Padding(0, 3, 3, 3);
            this.btnBrowse_.Name = "btnBrowse_";
            this.btnBrowse_.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnBrowse_.ShortcutText = null;
            this.btnBrowse_.Size = new Size(35, 27);
            this.btnBrowse_.TabIndex = 0;
            this.btnBrowse_.UseVisualStyleBackColor = true;
            this.btnBrowse_.Click += new EventHandler(this.BtnBrowse__Click);
            // 
            // txtFileDirectory
            // 
            this.txtFileDirectory.Location = new Point(150, 33);
            this.txtFileDirectory.Margin = new Padding(2, 2, 0, 2);
            this.txtFileDirectory.Name = "txtFileDirectory";
            this.txtFileDirectory.ReadOnly = true;
            this.txtFileDirectory.Size = new Size(338, 27);
            this.txtFileDirectory.TabIndex = 1;
            // 
            // lblFileDirectory
            // 
            this.lblFileDirectory.AutoSize = true;
            this.lblFileDirectory.Location = new Point(24, 33);
            this.lblFileDirectory.Margin = new Padding(2);
            this.lblFileDirectory.Name = "lblFileDirectory";
            this.lblFileDirectory.Required = true;
            this.lblFileDirectory.Size = new Size(77, 19);
            this.lblFileDirectory.TabIndex = 37;
            this.lblFileDirectory.Text = "ទីតាំងឯកសារ";
            // 
            // colorWithAlpha5
            // 
            this.colorWithAlpha5.Alpha = 255;
            this.colorWithAlpha5.Color = Color.White;
            this.colorWithAlpha5.Parent = null;
            // 
            // colorWithAlpha6
            // 
            this.colorWithAlpha6.Alpha = 255;
            this.colorWithAlpha6.Color = Color.White;
            this.colorWithAlpha6.Parent = null;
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
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colLicenseeCode,
            this.colName,
            this.colPhone,
            this.colOperationType,
            this.colAddress,
            this.colNote,
            this.colErrorMsg,
            this._colError,
            this._colAction});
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
            this.dgv.Location = new Point(17, 156);
            this.dgv.Margin = new Padding(2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.ScrollBars = ScrollBars.Vertical;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(1033, 406);
            this.dgv.TabIndex = 2;
            this.dgv.CellContentClick += new DataGridViewCellEventHandler(this.Dgv_CellContentClick);
            // 
            // lblBulkTemplate
            // 
            this.lblBulkTemplate.Cursor = Cursors.Hand;
            this.lblBulkTemplate.Image = Properties.Resources.download;
            this.lblBulkTemplate.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblBulkTemplate.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lblBulkTemplate.Location = new Point(950, 10);
            this.lblBulkTemplate.Margin = new Padding(2, 2, 0, 2);
            this.lblBulkTemplate.Name = "lblBulkTemplate";
            this.lblBulkTemplate.Size = new Size(86, 19);
            this.lblBulkTemplate.TabIndex = 41;
            this.lblBulkTemplate.TabStop = true;
            this.lblBulkTemplate.Text = "ទាញយកគំរូ";
            this.lblBulkTemplate.TextAlign = ContentAlignment.MiddleRight;
            this.lblBulkTemplate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LblBulkTemplate_LinkClicked);
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowEnterToNextCell = false;
            this.dgvSummary.AllowRowNotFound = true;
            this.dgvSummary.AllowRowNumber = false;
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.AllowUserToDeleteRows = false;
            this.dgvSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            this.dgvSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSummary.BackgroundColor = Color.White;
            this.dgvSummary.BorderStyle = BorderStyle.Fixed3D;
            this.dgvSummary.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Columns.AddRange(new DataGridViewColumn[] {
            this.colData,
            this.colQuantity,
            this.colStatusValue});
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dgvSummary.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSummary.EnableHeadersVisualStyles = false;
            this.dgvSummary.Executing = false;
            this.dgvSummary.IgnoreDoubleClickView = false;
            this.dgvSummary.Location = new Point(639, 33);
            this.dgvSummary.Margin = new Padding(2);
            this.dgvSummary.MultiSelect = false;
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Paging = null;
            this.dgvSummary.ReadOnly = true;
            this.dgvSummary.RowHeadersVisible = false;
            this.dgvSummary.RowTemplate.Height = 28;
            this.dgvSummary.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary.Size = new Size(411, 114);
            this.dgvSummary.TabIndex = 51;
            this.dgvSummary.CellContentClick += new DataGridViewCellEventHandler(this.DgvSummary_CellContentClick);
            // 
            // colData
            // 
            this.colData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colData.DataPropertyName = "data";
            this.colData.HeaderText = "ទិន្នន័យ";
            this.colData.LinkBehavior = LinkBehavior.HoverUnderline;
            this.colData.MinimumWidth = 160;
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            this.colData.Resizable = DataGridViewTriState.True;
            this.colData.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.LinkBehavior = LinkBehavior.HoverUnderline;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.Resizable = DataGridViewTriState.True;
            this.colQuantity.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colQuantity.Width = 58;
            // 
            // colStatusValue
            // 
            this.colStatusValue.DataPropertyName = "StatusValue";
            this.colStatusValue.HeaderText = "Status value";
            this.colStatusValue.Name = "colStatusValue";
            this.colStatusValue.ReadOnly = true;
            this.colStatusValue.Resizable = DataGridViewTriState.True;
            this.colStatusValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colStatusValue.Visible = false;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colLicenseeCode
            // 
            this.colLicenseeCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLicenseeCode.DataPropertyName = "Code";
            this.colLicenseeCode.HeaderText = "LicenseeCode";
            this.colLicenseeCode.MinimumWidth = 50;
            this.colLicenseeCode.Name = "colLicenseeCode";
            this.colLicenseeCode.ReadOnly = true;
            this.colLicenseeCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLicenseeCode.Width = 83;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.MinimumWidth = 100;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colPhone
            // 
            this.colPhone.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPhone.DataPropertyName = "Phone";
            this.colPhone.HeaderText = "Phone";
            this.colPhone.MinimumWidth = 100;
            this.colPhone.Name = "colPhone";
            this.colPhone.ReadOnly = true;
            this.colPhone.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colOperationType
            // 
            this.colOperationType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOperationType.DataPropertyName = "OperationType";
            this.colOperationType.HeaderText = "OperationType";
            this.colOperationType.MinimumWidth = 50;
            this.colOperationType.Name = "colOperationType";
            this.colOperationType.ReadOnly = true;
            this.colOperationType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colOperationType.Width = 88;
            // 
            // colAddress
            // 
            this.colAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAddress.DataPropertyName = "Address";
            this.colAddress.HeaderText = "Address";
            this.colAddress.MinimumWidth = 100;
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNote.DataPropertyName = "Note";
            this.colNote.FillWeight = 40F;
            this.colNote.HeaderText = "ចំណាំ";
            this.colNote.MinimumWidth = 50;
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            this.colNote.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colNote.Width = 50;
            // 
            // colErrorMsg
            // 
            this.colErrorMsg.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colErrorMsg.DataPropertyName = "ErrorMsg";
            this.colErrorMsg.HeaderText = "ErrorMsg";
            this.colErrorMsg.Name = "colErrorMsg";
            this.colErrorMsg.ReadOnly = true;
            this.colErrorMsg.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // _colError
            // 
            this._colError.DataPropertyName = "Error";
            this._colError.HeaderText = "error";
            this._colError.Name = "_colError";
            this._colError.ReadOnly = true;
            this._colError.Visible = false;
            // 
            // _colAction
            // 
            this._colAction.HeaderText = "";
            this._colAction.Image = Properties.Resources.imgDelete;
            this._colAction.Name = "_colAction";
            this._colAction.ReadOnly = true;
            this._colAction.Width = 30;
            // 
            // BulkLicenseeDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1067, 635);
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "BulkLicenseeDialog";
            this.Text = "ប្រតិបត្តិការទិន្នន័យ";
            this.Load += new EventHandler(this.BulkLicenseeDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv)).EndInit();
            ((ISupportInitialize)(this.dgvSummary)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
