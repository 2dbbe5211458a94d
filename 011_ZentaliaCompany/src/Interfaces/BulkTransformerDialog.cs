/*
 * Imports a file of transformer records and submits it as a pending bulk operation. Browsing
 * parses the file, sends every code and branch pair to TransformerAPI in one request, and binds
 * the merged rows to the grid. paintRow and SummaryRow then mark rows with a nonzero Id in red and
 * count them. Clicking a summary row filters the grid through VisibleRow, and _lastStatus keeps
 * that filter in force after rows are deleted. Save checks the file path and the rows, copies the
 * visible rows into Model as JSON through Write, and sends Model to BulkOperationAPI when Flag is
 * Add.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Helper;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using static Zentalia.Component.Helpers.Conts;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.Enums;
using TinyCsvParser;

namespace Zentalia.Company.Interfaces
{
    public class BulkTransformerDialog : ExDialog, ILongDialog<BulkOperation>      
    {
        /// <summary>
        /// The summary filter picked last. It starts at Total so every row shows, and SummaryRow
        /// applies it again after each recount.
        /// </summary>
        private BulkProcessStatus _lastStatus = BulkProcessStatus.Total;
        //--- Database
        public GeneralProcess Flag { get; set; }
        public BulkOperation Model { get; set; }

        //--- Extra
        public FileInfo fileInfo { get; set; }

        /// <summary>
        /// Bind and Read are empty, so the grid only gets rows once a file is browsed. The form
        /// stays editable for every flag except Remove and View.
        /// </summary>
        public BulkTransformerDialog(BulkOperation model, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model;
            Flag = flag;

            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = flag.GetTextDialog(Resources.BulkOperation);

            Bind();
            Read();
            InitEvent();
        } 

        public void Bind()
        {
        }

        public void InitEvent()
        {
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.AllowRowNotFound = true;
            txtNote.RegisterPrimaryInput();

            // These columns only display imported values; the rows themselves can be removed
            // through the action column.
            colCode.ReadOnly = colNote.ReadOnly = colBranch.ReadOnly = colErrorMsg.ReadOnly = true;

            // The Quantity column of the summary grid holds counts, shown in the amount decimal
            // format.
            colQuantity.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Amount]);
        }
        
        public bool InValid()
        {
            // The non-short-circuit | runs both checks, so the missing-path warning and the row
            // error texts appear together. A true result means the form is invalid.
            return !txtFileDirectory.IsValidRequired(lblFileDirectory.Text, TabAlignment.Right) | InValidLine();
        }
        /// <summary>
        /// Returns true when the grid has no data rows or when any visible row has a nonzero Id.
        /// Hidden rows are skipped. For example, visible rows with Ids 0, 5 and 0 give the second
        /// row its ErrorMsg as ErrorText, and the method returns true.
        /// </summary>
        private bool InValidLine()
        {
            bool valid = false;

            if (dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() < 1)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseInputDataInTable_, Resources.BulkTemplateName_Transformer), Text);
                valid = true;
            }

            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                if (row.Visible)
                {
                    var cellError = row.Cells[colErrorMsg.Name];
                    var errorMeg = row.Cells[colErrorMsg.Name].Value?.ToString();
                    // The Id cell must hold a boxed int for this cast.
                    var id = (int)row.Cells[colId.Name].Value;

                    // Clears the mark left by an earlier check, so a row only shows an error icon
                    // for the current result.
                    cellError.ErrorText = string.Empty; 
                    if (id != 0)
                    {
                        cellError.ErrorText = errorMeg;
                        valid = true;
                    }
                }
            }
            return valid;
        }
        public void Read()
        {

        }

        /// <summary>
        /// Needs fileInfo, which is set only by browsing. Only visible rows are copied, so a
        /// summary filter that hides rows also leaves them out of the saved content.
        /// </summary>
        public void Write()
        {
            var fileReader = new JsonNetSerializer();

            Model.BranchId = ShareAPI.Instance.Branch.Id;
            Model.UserId = ShareAPI.Instance.User.Id;
            Model.RequestBy = ShareAPI.Instance.User.FullName;
            Model.RequestDate = DateTime.Now;
            Model.Title = fileInfo.Name;
            Model.Note = txtNote.Text;
            Model.Status = BulkOperationStatus.Pending;

            // Path.GetExtension keeps the dot, so a file named a.csv gives ".csv".
            var format = Path.GetExtension(fileInfo.FullName);
            var items = new System.Collections.Generic.List<BulkTransformerModel>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow && row.Visible)
                {
                    items.Add(new BulkTransformerModel()
                    {
                        Code = row.Cells[colCode.Name].Value?.ToString(),
                        Note = row.Cells[colNote.Name].Value?.ToString(),
                        BranchCode = row.Cells[colBranch.Name].Value?.ToString()
                    });
                }
            }

            var content = new BulkOperationContent
            {
                Content = fileReader.Serialize(items),
                Format = format
            };

            // RecordTotal counts the rows actually serialized, not every row that was read from
            // the file.
            Model.RecordTotal = items.Count;
            Model.Contents = new System.Collections.Generic.List<BulkOperationContent>
            {
                content
            };
        }

        /// <summary>
        /// Remove only closes the dialog. The Executing guards drop clicks while a save or grid
        /// task is still running. Model is written only after validation passes.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.Remove)
            { 
                Close();
                return;
            }

            if (Executing || dgv.Executing || btnSave.Executing) return;
            if (InValid()) return;
            Write();

            var result = await btnSave.RunAsync(() =>
            {
                switch (Flag)
                {
                    case GeneralProcess.Add:
                        return BulkOperationAPI.Instance.Add(Model);
                }
                // Flags other than Add return null, which leaves the dialog open with no result.
                return null;
            });

            if (result != null)
            {
                Model = result;
                // Setting DialogResult on a modal form closes it, and the caller reads the
                // server's copy from Model.
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {

        }

        private void btnOK_Click(object sender, EventArgs e) => Save();

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void btnChangeLog_Click(object sender, EventArgs e) => ViewChangeLog();

        private async void BtnBrowse__Click(object sender, EventArgs e)
        {
            try
            {
                var dlg = new OpenFileDialog
                {
                    Filter = string.Join("|",
                        new string[] { "All Files|*.xls;*.xlsx;*.csv;*.xml;*.json", Conts.FileExtensionFilter[Conts.FileExtension.Csv],
                        Conts.FileExtensionFilter[Conts.FileExtension.Xlsx], Conts.FileExtensionFilter[Conts.FileExtension.Xml],
                        Conts.FileExtensionFilter[Conts.FileExtension.Json]
                        }),
                };
                // FilterIndex is one-based, so 2 skips the All Files entry.
                dlg.FilterIndex = 2;
                
                if (dlg.ShowDialog() == DialogResult.OK && dlg.ValidateNames)
                {
                    fileInfo = new FileInfo(dlg.FileName);
                    txtFileDirectory.Text = fileInfo.FullName;
                   
                    // Parses the chosen file into entries with Code, Note and BranchCode.
                    var entries = fileInfo.ToListModel(new BulkTransformerMappingModel());

                    if (entries.Any())
                    {
                        // Every code and branch pair goes to the server in a single inquiry call.
                        var param = entries.Select(x =>
                                    new TransformerInquiryModel
                                    {
                                        Code = x.Code,
                                        BranchCode = x.BranchCode
                                    }).ToList();

                        // get exiting data
                        var tranInquiries = await btnBrowse_.RunAsync(() =>
                        {
                            return TransformerAPI.Instance.GetTransformerInquiry(param);
                        });

                        btnBrowse_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        // Each entry takes Id and ErrorMsg from the first inquiry result that has
                        // the same Code; the branch is not compared. Error starts false and is set
                        // later by paintRow. The query is lazy, so a code with no match throws
                        // inside _ToDataTable, and the catch below then empties the grid.
                        var domains = entries.Select(x => new
                        { x.Code, x.Note, Branch = x.BranchCode,
                          Transformer = tranInquiries.FirstOrDefault(k=>k.Code == x.Code)
                        }).Select(z=> new
                        {
                            Id = z.Transformer.Id,
                            Code = z.Code,
                            Note = z.Note,
                            Branch = z.Branch,
                            ErrorMsg = z.Transformer.ErrorMsg,
                            Error = false
                        });
                        // The anonymous property names match the DataPropertyName of each grid
                        // column, which is how the cells get filled.
                        dgv.DataSource = domains._ToDataTable(true);

                        paintRow();
                    }
                }
            }
            catch (Exception ex)
            {
                // The summary grid keeps its earlier counts; only the record grid is emptied.
                dgv.DataSource = null;
                MsgBox.ShowError(ex);
            }
        }

        /// <summary>
        /// When all is true, every row is shown. Otherwise isError true shows rows whose Error flag
        /// is false, and false shows rows whose flag is true. Binding is suspended because
        /// DataGridView throws if the row at the currency manager's position is hidden.
        /// </summary>
        private void VisibleRow(bool isError, bool all)
        {
            if (dgv.DataSource == null) return;
            CurrencyManager cm = (CurrencyManager)BindingContext[dgv.DataSource];
            cm.SuspendBinding();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (all)
                {
                    row.Visible = all;
                    continue;
                }
                var checkError = (bool)row.Cells[_colError.Name].Value;
                // Trace: isError true with checkError false gives true, so the row is shown;
                // isError false with checkError false gives false, so it is hidden.
                row.Visible = isError ? checkError ? false : true : !checkError ? false : true;
            }
            cm.ResumeBinding();
        }

        /// <summary>
        /// Rows with a nonzero Id count as failed and the rest as processed. The total includes
        /// hidden rows. Each summary row carries its BulkProcessStatus in the hidden status column,
        /// and the last filter is applied again at the end.
        /// </summary>
        private void SummaryRow()
        {
            var failRecordTotal = 0;
            var processTotal = 0;
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {
                if ((int)row.Cells[colId.Name].Value != 0)
                {
                    failRecordTotal += 1;
                }
                else
                {
                    processTotal += 1;
                }
            }
            dgvSummary.Rows.Clear();
            dgvSummary.Rows.Add(Resources.RecordTotal, dgv.Rows.Count, BulkProcessStatus.Total);
            dgvSummary.Rows.Add(Resources.ProcessRecord, processTotal, BulkProcessStatus.Valid);
            dgvSummary.Rows.Add(Resources.FailRecord, failRecordTotal, BulkProcessStatus.Error);

            VisibleRow(_lastStatus == BulkProcessStatus.Valid, _lastStatus == BulkProcessStatus.Total);
        }

        /// <summary>
        /// Marks rows with a nonzero Id red and sets their Error cell, which VisibleRow filters on;
        /// rows with Id 0 stay as they are. The counts are then rebuilt.
        /// </summary>
        private void paintRow() 
        {
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {
                if ((int)row.Cells[colId.Name].Value != 0)
                {
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Red;
                    row.Cells[_colError.Name].Value = true;
                }
            }

            SummaryRow();
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the trash-image column remove a row.
            if (dgv.SelectedRows.Count == 0 || e.RowIndex < 0 || e.ColumnIndex != _colAction.Index) return;

            //-- remove row
            dgv.Rows.Remove(dgv.CurrentRow);

            if (dgv.Rows.Count == 0)
            {
                // An emptied path makes the required-path check fail, so a new file has to be
                // browsed before saving.
                txtFileDirectory.Text = "";
            }

            SummaryRow();
        }

        private void lblBulkTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var dialog = new BulkOperationTemplateDialog(BulkTemplateName.Transformer);
            dialog.ShowDialog();
        }

        private void dgvSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSummary.SelectedRows.Count == 0 || e.RowIndex < 0) return;
            // Reads the status stored in the hidden column of the clicked summary row and keeps it
            // for later recounts.
            var selectedItem = (BulkProcessStatus)dgvSummary.SelectedRows[0].Cells[colStatusValue.Name].Value;
            _lastStatus = selectedItem;

            VisibleRow(selectedItem == BulkProcessStatus.Valid, selectedItem == BulkProcessStatus.Total);
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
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
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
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
            this.btnBrowse_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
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
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colCode,
            this.colNote,
            this.colBranch,
            this.colErrorMsg,
            this._colError,
            this._colAction});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = System.Drawing.Color.White;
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
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSummary.BackgroundColor = System.Drawing.Color.White;
            this.dgvSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSummary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colData,
            this.colQuantity,
            this.colStatusValue});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSummary.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvSummary.EnableHeadersVisualStyles = false;
            this.dgvSummary.Executing = false;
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
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colCode
            // 
            this.colCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colCode.DataPropertyName = "Code";
            this.colCode.HeaderText = "លេខកូដ";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            this.colCode.Width = 74;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNote.DataPropertyName = "Note";
            this.colNote.FillWeight = 40F;
            this.colNote.HeaderText = "ចំណាំ";
            this.colNote.MinimumWidth = 50;
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            this.colNote.Width = 63;
            // 
            // colBranch
            // 
            this.colBranch.DataPropertyName = "Branch";
            this.colBranch.HeaderText = "សាខា";
            this.colBranch.Name = "colBranch";
            this.colBranch.ReadOnly = true;
            // 
            // colErrorMsg
            // 
            this.colErrorMsg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colErrorMsg.DataPropertyName = "ErrorMsg";
            this.colErrorMsg.HeaderText = "ErrorMsg";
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
            // BulkTransformerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1067, 635);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "BulkTransformerDialog";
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
        private DataGridViewLinkColumn colData;
        private DataGridViewLinkColumn colQuantity;
        private DataGridViewTextBoxColumn colStatusValue;
        /// <summary>
        /// A hidden column for the inquiry Id; a nonzero value marks the row as failed in
        /// validation, painting and counting.
        /// </summary>
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colBranch;
        private DataGridViewTextBoxColumn colErrorMsg;
        /// <summary>
        /// A hidden boolean column, set by paintRow and read by VisibleRow.
        /// </summary>
        private DataGridViewTextBoxColumn _colError;
        private DataGridViewImageColumn _colAction;
    }
}
