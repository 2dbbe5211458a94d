/*
 * Imports consumer rows from an Excel file, checks each row's consumer code and type, and submits
 * the accepted rows as one pending bulk operation. The browse handler reads the file, looks up all
 * codes through ConsumerAPI in one call and binds the result to dgv. paintRow then flags rows that
 * carry an error message, and SummaryRow counts them into dgvSummary. Clicking a summary row sets
 * _lastStatus, which decides which rows stay visible. Save checks the visible rows, and Write
 * serializes those same rows into Model, so the current filter decides what gets submitted.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Company.Helper;
using Zentalia.Company.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Zentalia.Component.Helpers.Conts;

namespace Zentalia.Company.Interfaces
{
    public class BulkConsumerSpecialDialog : ExDialog, ILongDialog<BulkOperation>
    {
        private System.ComponentModel.IContainer components;

        private ExPanel exPanel;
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
        /// <summary>
        /// Filter chosen from the summary grid: Row shows every row, Invalid only flagged rows,
        /// Valid only unflagged rows. SummaryRow applies it again after every recount.
        /// </summary>
        private BulkProcessStatus _lastStatus = BulkProcessStatus.Row;
        private DataGridViewLinkColumn colData;
        private DataGridViewLinkColumn colQuantity;
        private DataGridViewTextBoxColumn colStatusValue;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colConsumer;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colRefNo;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colErrorMsg;
        private DataGridViewTextBoxColumn _colError;
        private DataGridViewImageColumn _colAction;
        /// <summary>
        /// InitializeComponent has to run first, because the later calls use the controls it
        /// creates.
        /// </summary>
        public BulkConsumerSpecialDialog(BulkOperation model, GeneralProcess flag)
        {
            InitializeComponent();

            Model = model;
            Flag = flag;

            // Remove and View open the dialog read-only; every other flag leaves it editable.
            this.SetEnabled(flag != Base.Helpers.GeneralProcess.Remove && flag != Base.Helpers.GeneralProcess.View);
            Text = Flag.GetTextDialog(Resources.BulkOperation);

            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// Set only by the browse handler. Write reads its Name and extension, so a file must have
        /// been picked before Save reaches Write.
        /// </summary>
        public FileInfo fileInfo { get; set; }
        public BulkOperation Model { get; set; }

        public void Bind()
        {
        }

        public void InitEvent()
        {
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.AllowRowNotFound = true;
            dgv.ReadOnly = true;

            txtNote.RegisterPrimaryInput();
            // The format applies to the count column of dgvSummary, not to the import grid.
            colQuantity.FormatWith(Component.Helpers.FormatHelper.Decimal[Component.Helpers.FormatHelper.DecimalType.Default], DataGridViewContentAlignment.MiddleRight);
        }
        /// <summary>
        /// Returns true when saving must stop: no file path, or a problem in the visible rows.
        /// </summary>
        public bool InValid()
        {
            if (!txtFileDirectory.IsValidRequired(lblFileDirectory.Text))
            {
                return true;
            }

            if (inValidLine())
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns true if the grid has no rows, with a warning shown, or if any visible row has an
        /// error message. Each such message is also copied into the cell's ErrorText so it appears
        /// on the row.
        /// </summary>
        private bool inValidLine()
        {

            var err = false;
            if (dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() < 1)
            {
                Zentalia.Component.MsgBox.ShowWarning(string.Format(Resources.MsgPleaseInputDataInTable_, Resources.VIPConsumer), Text);
                return true;
            }

            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                // Rows hidden by the summary filter are not checked. With the Valid filter on,
                // flagged rows pass because they are hidden, and Write leaves them out as well.
                if (!row.Visible)
                    continue;
                var cellMsg = row.Cells[colErrorMsg.Name];
                var messsage = row.Cells[colErrorMsg.Name].Value?.ToString();
                var id = (int)row.Cells[colId.Name].Value;
                // Cleared first so a mark left by an earlier failed Save does not remain.
                cellMsg.ErrorText = string.Empty;
                if (!string.IsNullOrEmpty(messsage))
                {
                    cellMsg.ErrorText = messsage;
                    err = true;
                }
            }
            return err;
        }
        public void Read()
        {
        }

        /// <summary>
        /// Stamps the current branch, user and time on Model, sets the file name as Title and the
        /// status to Pending. It then stores the visible rows as one JSON content entry, tagged
        /// with the file extension (with its leading dot, such as ".xlsx").
        /// </summary>
        public void Write()
        {
            var serializer = new JsonNetSerializer();
            Model.BranchId = ShareAPI.Instance.Branch.Id;
            Model.UserId = ShareAPI.Instance.User.Id;
            Model.RequestBy = ShareAPI.Instance.User.FullName;
            Model.RequestDate = DateTime.Now;
            Model.Title = fileInfo.Name;
            Model.Note = txtNote.Text;
            Model.Status = BulkOperationStatus.Pending;

            var format = Path.GetExtension(fileInfo.FullName);
            //entity
            var entries = new List<BulkConsumerSpecialModel>();
            foreach (DataGridViewRow row in this.dgv.Rows)
            {
                if (row.IsNewRow || !row.Visible) continue;
                var newEntities = new BulkConsumerSpecialModel
                {
                    ConsumerId = Parse.ToInt(row.Cells[colId.Name].Value?.ToString() ?? string.Empty),
                    ConsumerCode = row.Cells[colConsumer.Name].Value?.ToString(),
                    Name = row.Cells[colName.Name].Value?.ToString(),
                    Type = row.Cells[colType.Name].Value?.ToString(),
                    RefNo = row.Cells[colRefNo.Name].Value?.ToString(),
                    Note = row.Cells[colNote.Name].Value?.ToString(),
                };

                entries.Add(newEntities);
            }

            var content = new BulkOperationContent
            {
                Content = serializer.Serialize(entries),
                Format = format
            };

            // Counts only the rows sent: 10 loaded rows with 3 hidden by the filter give a total
            // of 7. Contents is replaced, so calling Write again does not add a second entry.
            Model.RecordTotal = entries.Count;
            Model.Contents = new List<BulkOperationContent>();
            Model.Contents.Add(content);
        }

        /// <summary>
        /// In View mode this just closes. In any mode other than Add, the lambda returns null, so
        /// nothing is sent and the dialog stays open. On success the returned model replaces Model,
        /// and DialogResult OK closes the modal dialog.
        /// </summary>
        public async void Save()
        {

            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            // Stops a second click while a save or grid operation is still running.
            if (Executing || dgv.Executing || btnSave.Executing) return;
            if (InValid()) return;

            Write();

            var newModel = await btnSave.RunAsync(() =>
            {
                return Flag == GeneralProcess.Add ? BulkOperationAPI.Instance.Add(Model) : null;
            });

            if (newModel != null)
            {
                Model = newModel;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Reads the chosen file, looks up its codes and rebuilds the grid. If the file yields no
        /// entries, the grid keeps its old rows.
        /// </summary>
        private async void BtnBrowse__Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Filter = string.Join("|",
                    "All Files|*.xls;*.xlsx;*.xml",
                    Component.Helpers.Conts.FileExtensionFilter[Component.Helpers.Conts.FileExtension.Xls],
                    Component.Helpers.Conts.FileExtensionFilter[Component.Helpers.Conts.FileExtension.Xlsx]);

                // FilterIndex counts from 1, so this picks the first filter after the All Files
                // entry.
                openFile.FilterIndex = 2;

                if (openFile.ShowDialog() == DialogResult.OK && openFile.ValidateNames)
                {
                    fileInfo = new FileInfo(openFile.FileName);
                    txtFileDirectory.Text = fileInfo.FullName;

                    var entries = fileInfo.ToListModel<BulkConsumerSpecialModel>(new BulkConsumerSpecialMappingModel());
                    if (entries.Any())
                    {
                        // Sends every code from the file, duplicates included, in one lookup call.
                        var param = new ConsumerInquiryModel
                        {
                            Codes = entries.Select(x => x.ConsumerCode).ToList(),

                        };

                        var consumerInquiries = await btnBrowse_.RunAsync(() => ConsumerAPI.Instance.GetConsumerInquiry(param));

                        btnBrowse_.ImageAlign = ContentAlignment.MiddleCenter;
                        // Each row is matched to the lookup result by exact code. Example: a file
                        // code not found gives ConsumerId 0, an empty ConsumerCode and the
                        // CanNotFindConsumer message. A found code whose Type is not a key of
                        // BulkConsumerSpecialTypes keeps its Id and code but gets InvalidType. A
                        // blank file Name is filled from the lookup. Error starts false; paintRow
                        // sets it.
                        dgv.DataSource = entries.Select(x => new
                        {
                            ConsumerId = consumerInquiries?.FirstOrDefault(c => c.Code == x.ConsumerCode)?.Id ?? 0,
                            ConsumerCode = consumerInquiries?.FirstOrDefault(c => c.Code == x.ConsumerCode)?.Code ?? string.Empty,
                            Name = string.IsNullOrEmpty(x.Name) 
                                    ? consumerInquiries?.FirstOrDefault(c => c.Code == x.ConsumerCode)?.Name ?? string.Empty 
                                    : x.Name,
                            Type = x.Type ,
                            RefNo = x.RefNo,
                            Note = x.Note,
                            ErrorMsg = ((consumerInquiries?.FirstOrDefault(c => c.Code == x.ConsumerCode)?.Id ?? 0) == 0 ? Resources.CanNotFindConsumer
                                        : !BulkConsts.BulkConsumerSpecialTypes.ContainsKey(x.Type) ? Properties.Resources.InvalidType
                                        : string.Empty),
                            Error = false
                        })._ToDataTable(true);
                        paintRow();
                    }


                }
            }
            catch (Exception ex)
            {

                // The grid is emptied, but fileInfo and the path text keep the new file. The
                // required-path check then passes, and the empty-table warning in inValidLine
                // stops the save.
                dgv.DataSource = null;
                MsgBox.ShowError(ex);
            }


        }

        /// <summary>
        /// With all set, every row is shown; otherwise a row is shown only when its Error flag
        /// equals isError. Binding is suspended because WinForms will not hide the row at the
        /// currency manager's current position while binding is active.
        /// </summary>
        private void VisibleRow(bool isError, bool all)
        {
            if (this.dgv.DataSource == null) return;
            var cm = (CurrencyManager)this.BindingContext[this.dgv.DataSource];
            cm.SuspendBinding();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (all)
                {
                    row.Visible = all;
                    continue;
                };
                var error = (bool)row.Cells[_colError.Name].Value;
                row.Visible = isError ? error : !error;

            }
            cm.ResumeBinding();
        }
        /// <summary>
        /// Counts every row, hidden or not, by its Error flag; for example 10 rows with 3 flagged
        /// give 10, 7 and 3. The status value is kept in each summary row's hidden column so a
        /// click can read it back.
        /// </summary>
        private void SummaryRow()
        {
            var invaluableCount = 0;
            var ValuableCount = 0;
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {

                var id = (int)row.Cells[colId.Name].Value;
                if ((bool?)row.Cells[_colError.Name].Value == true)
                {
                    invaluableCount++;
                    continue;
                }
                ValuableCount++;
            }


            // Cleared so that repeated recounts replace the three rows instead of adding more.
            dgvSummary.Rows.Clear();
            dgvSummary.Rows.Add(Domain.Resources.RecordTotal, dgv.Rows.Count, BulkProcessStatus.Row);
            dgvSummary.Rows.Add(Domain.Resources.ProcessRecord, ValuableCount, BulkProcessStatus.Valid);
            dgvSummary.Rows.Add(Domain.Resources.FailRecord, invaluableCount, BulkProcessStatus.Invalid);

            // Applies the saved filter again so a recount keeps the user's current view.
            VisibleRow(_lastStatus == BulkProcessStatus.Invalid, (_lastStatus == BulkProcessStatus.Row));
        }
        /// <summary>
        /// Turns each row's error message into a true Error flag and red text. SummaryRow and
        /// VisibleRow go by that flag, not by the message text. Flags are only set here, never
        /// cleared, which holds because the rows have just been bound with Error false.
        /// </summary>
        private void paintRow()
        {
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {
                var message = row.Cells[colErrorMsg.Name].Value?.ToString() ?? string.Empty;
                if (!string.IsNullOrEmpty(message))
                {
                    row.Cells[_colError.Name].Value = true;
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
            SummaryRow();
        }

        /// <summary>
        /// The delete icon removes the current row, which with full-row selection is the clicked
        /// row. When the last row goes, the path is cleared so the required-path check blocks Save.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.SelectedRows.Count == 0 || e.RowIndex < 0) return;


            if (e.ColumnIndex == _colAction.Index)
            {
                dgv.Rows.Remove(dgv.CurrentRow);
                if (dgv.Rows.Count == 0)
                {
                    txtFileDirectory.Text = "";
                }

                SummaryRow();
                return;
            }
        }

        /// <summary>
        /// Opens the template download for this import, offering Excel and XML.
        /// </summary>
        private void lblBulkTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = new BulkOperationTemplateDialog(Component.Helpers.Conts.BulkTemplateName.VIPConsumer, Component.Helpers.Conts.FileExtension.Excel, Component.Helpers.Conts.FileExtension.Xml);
            frm.ShowDialog();
        }
        /// <summary>
        /// Reads the BulkProcessStatus stored in the clicked summary row and saves it so later
        /// recounts keep the same filter.
        /// </summary>
        private void dgvSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSummary.SelectedRows.Count == 0 || e.RowIndex < 0) return;

            //get status
            var status = (BulkProcessStatus)dgvSummary.SelectedRows[0].Cells[colStatusValue.Name].Value;

            _lastStatus = status;
            VisibleRow(status == BulkProcessStatus.Invalid, (status == BulkProcessStatus.Row));

        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts that need disposing. It is null when none
            // were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha3 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha4 = new Zentalia.Component.ColorWithAlpha();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnBrowse_ = new Zentalia.Component.ExButtonLoading();
            this.txtFileDirectory = new System.Windows.Forms.TextBox();
            this.lblFileDirectory = new Zentalia.Component.ExLabel();
            this.colorWithAlpha5 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha6 = new Zentalia.Component.ColorWithAlpha();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.lblBulkTemplate = new System.Windows.Forms.LinkLabel();
            this.dgvSummary = new Zentalia.Component.ExDataGridView();
            this.colData = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colStatusValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErrorMsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colAction = new System.Windows.Forms.DataGridViewImageColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.BackColor = System.Drawing.Color.WhiteSmoke;
            this.container.Controls.Add(this.dgvSummary);
            this.container.Controls.Add(this.lblBulkTemplate);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.btnBrowse_);
            this.container.Controls.Add(this.txtFileDirectory);
            this.container.Controls.Add(this.lblFileDirectory);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(1067, 614);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 577);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1065, 36);
            this.exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1061, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(984, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnClose.ShortcutText = "Q";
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
            this.btnSave.Location = new System.Drawing.Point(880, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.Color.White;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.Color.White;
            this.colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.SystemColors.ControlLightLight;
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.Color.WhiteSmoke;
            this.colorWithAlpha4.Parent = null;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(24, 67);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(57, 19);
            this.lblNote.TabIndex = 27;
            this.lblNote.Text = "កត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(150, 67);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(338, 80);
            this.txtNote.TabIndex = 1;
            // 
            // btnBrowse_
            // 
            this.btnBrowse_.DefaultImage = null;
            this.btnBrowse_.Executing = false;
            this.btnBrowse_.Image = global::Zentalia.Company.Properties.Resources.img_more;
            this.btnBrowse_.Location = new System.Drawing.Point(490, 33);
            this.btnBrowse_.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnBrowse_.Name = "btnBrowse_";
            this.btnBrowse_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnBrowse_.ShortcutText = null;
            this.btnBrowse_.Size = new System.Drawing.Size(35, 27);
            this.btnBrowse_.TabIndex = 0;
            this.btnBrowse_.UseVisualStyleBackColor = true;
            this.btnBrowse_.Click += new System.EventHandler(this.BtnBrowse__Click);
            // 
            // txtFileDirectory
            // 
            this.txtFileDirectory.Location = new System.Drawing.Point(150, 33);
            this.txtFileDirectory.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.txtFileDirectory.Name = "txtFileDirectory";
            this.txtFileDirectory.ReadOnly = true;
            this.txtFileDirectory.Size = new System.Drawing.Size(338, 27);
            this.txtFileDirectory.TabIndex = 1;
            // 
            // lblFileDirectory
            // 
            this.lblFileDirectory.AutoSize = true;
            this.lblFileDirectory.Location = new System.Drawing.Point(24, 33);
            this.lblFileDirectory.Margin = new System.Windows.Forms.Padding(2);
            this.lblFileDirectory.Name = "lblFileDirectory";
            this.lblFileDirectory.Required = true;
            this.lblFileDirectory.Size = new System.Drawing.Size(77, 19);
            this.lblFileDirectory.TabIndex = 37;
            this.lblFileDirectory.Text = "ទីតាំងឯកសារ";
            // 
            // colorWithAlpha5
            // 
            this.colorWithAlpha5.Alpha = 255;
            this.colorWithAlpha5.Color = System.Drawing.Color.White;
            this.colorWithAlpha5.Parent = null;
            // 
            // colorWithAlpha6
            // 
            this.colorWithAlpha6.Alpha = 255;
            this.colorWithAlpha6.Color = System.Drawing.Color.White;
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
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colConsumer,
            this.colName,
            this.colType,
            this.colRefNo,
            this.colNote,
            this.colErrorMsg,
            this._colError,
            this._colAction});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = System.Drawing.Color.White;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(17, 156);
            this.dgv.Margin = new System.Windows.Forms.Padding(2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1033, 406);
            this.dgv.TabIndex = 2;
            this.dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick);
            // 
            // lblBulkTemplate
            // 
            this.lblBulkTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBulkTemplate.Image = global::Zentalia.Company.Properties.Resources.download;
            this.lblBulkTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBulkTemplate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblBulkTemplate.Location = new System.Drawing.Point(950, 10);
            this.lblBulkTemplate.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.lblBulkTemplate.Name = "lblBulkTemplate";
            this.lblBulkTemplate.Size = new System.Drawing.Size(86, 19);
            this.lblBulkTemplate.TabIndex = 41;
            this.lblBulkTemplate.TabStop = true;
            this.lblBulkTemplate.Text = "ទាញយកគំរូ";
            this.lblBulkTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBulkTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblBulkTemplate_LinkClicked);
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowEnterToNextCell = false;
            this.dgvSummary.AllowRowNotFound = true;
            this.dgvSummary.AllowRowNumber = false;
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.AllowUserToDeleteRows = false;
            this.dgvSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSummary.BackgroundColor = System.Drawing.Color.White;
            this.dgvSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSummary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colData,
            this.colQuantity,
            this.colStatusValue});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSummary.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSummary.EnableHeadersVisualStyles = false;
            this.dgvSummary.Executing = false;
            this.dgvSummary.IgnoreDoubleClickView = false;
            this.dgvSummary.Location = new System.Drawing.Point(639, 33);
            this.dgvSummary.Margin = new System.Windows.Forms.Padding(2);
            this.dgvSummary.MultiSelect = false;
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Paging = null;
            this.dgvSummary.ReadOnly = true;
            this.dgvSummary.RowHeadersVisible = false;
            this.dgvSummary.RowTemplate.Height = 28;
            this.dgvSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary.Size = new System.Drawing.Size(411, 114);
            this.dgvSummary.TabIndex = 51;
            this.dgvSummary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellContentClick);
            // 
            // colData
            // 
            this.colData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colData.DataPropertyName = "data";
            this.colData.HeaderText = "ទិន្នន័យ";
            this.colData.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colData.MinimumWidth = 160;
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            this.colData.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colQuantity.Width = 58;
            // 
            // colStatusValue
            // 
            this.colStatusValue.DataPropertyName = "StatusValue";
            this.colStatusValue.HeaderText = "Status value";
            this.colStatusValue.Name = "colStatusValue";
            this.colStatusValue.ReadOnly = true;
            this.colStatusValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatusValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatusValue.Visible = false;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "ConsumerId";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colConsumer
            // 
            this.colConsumer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumer.DataPropertyName = "ConsumerCode";
            this.colConsumer.HeaderText = "Consumer Code";
            this.colConsumer.MinimumWidth = 100;
            this.colConsumer.Name = "colConsumer";
            this.colConsumer.ReadOnly = true;
            this.colConsumer.Width = 110;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "Name";
            this.colName.FillWeight = 50F;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colType.DataPropertyName = "Type";
            this.colType.HeaderText = "Type";
            this.colType.MinimumWidth = 50;
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Width = 59;
            // 
            // colRefNo
            // 
            this.colRefNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRefNo.DataPropertyName = "RefNo";
            this.colRefNo.HeaderText = "RefNo";
            this.colRefNo.MinimumWidth = 100;
            this.colRefNo.Name = "colRefNo";
            this.colRefNo.ReadOnly = true;
            this.colRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.FillWeight = 25F;
            this.colNote.HeaderText = "ចំណាំ";
            this.colNote.MinimumWidth = 50;
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // colErrorMsg
            // 
            this.colErrorMsg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colErrorMsg.DataPropertyName = "ErrorMsg";
            this.colErrorMsg.FillWeight = 25F;
            this.colErrorMsg.HeaderText = "ErrorMsg";
            this.colErrorMsg.MinimumWidth = 50;
            this.colErrorMsg.Name = "colErrorMsg";
            this.colErrorMsg.ReadOnly = true;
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
            this._colAction.Image = global::Zentalia.Company.Properties.Resources.rubbish_16;
            this._colAction.Name = "_colAction";
            this._colAction.ReadOnly = true;
            this._colAction.Width = 30;
            // 
            // BulkConsumerSpecialDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1067, 635);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "BulkConsumerSpecialDialog";
            this.Text = "ប្រតិបត្តិការទិន្នន័យ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
