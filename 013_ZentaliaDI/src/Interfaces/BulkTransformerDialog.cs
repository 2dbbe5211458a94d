/*
 * Imports transformer rows from a CSV or Excel file, checks them with the server and saves them as
 * one bulk operation. Browsing parses the file, sends each row's serial number and lookup fields
 * to InqueryTransformer, and binds the rows with their matched Id and error text. PaintRow then
 * colours the failed rows, and SummaryRow counts Total, OK and Fail and reapplies the filter kept
 * in _lastStatus. Deleting a row or clicking a count goes through the same recount and VisibleRow.
 * Save runs InValid, then Write packs the visible rows into Model as JSON, and AddEntity sends it
 * in Insert mode only.
 */
using Zentalia.Base.Domain.Constants; using Zentalia.Base.Domain.Helps; using Zentalia.Base.Domain.Models; using Zentalia.Base.Helpers; using Zentalia.Base.Logics; using Zentalia.Component; using Zentalia.Component.Components; using Zentalia.Component.Helpers; using Zentalia.DI.Domain; using Zentalia.DI.Domain.Models; using Zentalia.DI.Domain.Models.DTO; using Zentalia.DI.Helpers; using Zentalia.DI.Logics; using Zentalia.DI.Models; using Zentalia.Domain; using Zentalia.Domain.Models; using System; using System.Collections.Generic; using System.ComponentModel; using System.Drawing; using System.IO; using System.Linq; using System.Text.Json; using System.Threading.Tasks; using System.Windows.Forms; using TinyCsvParser.Mapping; using BulkOperation = Zentalia.Base.Domain.Models.BulkOperation; using BulkOperationContent = Zentalia.Base.Domain.Models.BulkOperationContent; using Zentalia.Domain.Helpers; using JsonHelper = Zentalia.Base.Domain.Helps.JsonHelper; namespace Zentalia.DI.Interfaces
{
    public class BulkTransformerDialog : ExDialog, IDialog
    {
        private IContainer components = null;
        private ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        /// <summary>
        /// InitializeComponent must run first because SetEnabled, Bind, Read and InitEvent all
        /// touch the controls it creates; InitEvent's settings then override the designer values.
        /// </summary>
        public BulkTransformerDialog(BulkOperation model, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model;
            Flag = flag;
            // Inputs are enabled only for editing modes, not for View or FormLoad.
            this.SetEnabled(flag != GeneralProcess.View && !(flag == GeneralProcess.FormLoad));
            Text = flag.GetTextDialog(Resources.BulkOperation);
            Bind();
            Read();
            InitEvent();
        }
        ExButtonLoading btnClose;
        ExButtonLoading btnSave;
        ColorWithAlpha colorWithAlpha1;
        ColorWithAlpha colorWithAlpha2;
        ColorWithAlpha colorWithAlpha3;
        ColorWithAlpha colorWithAlpha4;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExButtonLoading btnBrowse_;
        private TextBox txtFileDirectory;
        private ExLabel lblFileDirectory;
        private ColorWithAlpha colorWithAlpha5;
        private ColorWithAlpha colorWithAlpha6;
        private ExDataGridView dgv;
        /// <summary>
        /// Holds the status last picked in the summary grid; starting at Total makes the first
        /// recount after a load show every row.
        /// </summary>
        private Conts.BulkProcessStatus _lastStatus = Conts.BulkProcessStatus.Total;
        private LinkLabel lblBulkTemplate;
        private ExDataGridView dgvSummary;
        private DataGridViewLinkColumn colData;
        private DataGridViewLinkColumn colQuantity;
        private DataGridViewTextBoxColumn colStatusValue;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colSerialNumber;
        private DataGridViewTextBoxColumn colPhase;
        private DataGridViewTextBoxColumn colCapacity;
        private DataGridViewTextBoxColumn colCapacityMeasure;
        private DataGridViewTextBoxColumn colDIPrimaryVoltage;
        private DataGridViewTextBoxColumn colDISecondaryVoltage;
        private DataGridViewTextBoxColumn colVoltageMeasure;
        private DataGridViewTextBoxColumn colDITransformerType;
        private DataGridViewTextBoxColumn colOwner;
        private DataGridViewTextBoxColumn colTransformerLocation;
        private DataGridViewTextBoxColumn colTransformerLocationNumber;
        private DataGridViewTextBoxColumn colBranch;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colErrorMsg;
        private DataGridViewTextBoxColumn _colError;
        private DataGridViewImageColumn _colAction;
        /// <summary>
        /// Decides the dialog's behaviour: View and FormLoad disable the inputs, FormLoad makes
        /// Save only close, and only Insert sends the batch.
        /// </summary>
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// Filled by Write before the server call and replaced by the entity the server returns
        /// when the insert succeeds, so callers read it after an OK result.
        /// </summary>
        public BulkOperation Model { get; set; }
        /// <summary>
        /// Set only by the browse handler when a file is picked; Write takes the batch title and
        /// format from it.
        /// </summary>
        private FileInfo FileInfo { get; set; }
        public void Bind() { }
        /// <summary>
        /// Runs after InitializeComponent, so these grid flags replace the designer settings;
        /// AllowRowNumber, for example, is false in the designer and true from here on.
        /// </summary>
        public void InitEvent()
        {
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = true;
            txtNote.RegisterPrimaryInput();
            // The cls locals are only aliases of the designer columns, used to keep the chained
            // assignment below short; no columns are created.
            var clsName = colSerialNumber; var clsPhase = colPhase;var clsCapacity = colCapacity;var clsCapacityMeasure = colCapacityMeasure;var clsDIPrimaryVoltage = colDIPrimaryVoltage;var clsDISecondaryVoltage = colDISecondaryVoltage;var clsVoltageMeasure = colVoltageMeasure;var clsDITransformerType = colDITransformerType;var clsOwner = colOwner;var clsTransformerLocation = colTransformerLocation;var clsTransformerLocationNumber = colTransformerLocationNumber;var clsBranch = colBranch;
            // All data columns are read-only. Rows can only be removed, not edited.
            colNote.ReadOnly = colErrorMsg.ReadOnly = clsBranch.ReadOnly = clsTransformerLocationNumber.ReadOnly = clsTransformerLocation.ReadOnly = clsOwner.ReadOnly = clsDITransformerType.ReadOnly = clsVoltageMeasure.ReadOnly = clsDISecondaryVoltage.ReadOnly = clsDIPrimaryVoltage.ReadOnly = clsCapacityMeasure.ReadOnly = clsCapacity.ReadOnly = clsPhase.ReadOnly = clsName.ReadOnly = true;
            // The capacity format is also applied to the primary and secondary voltage columns.
            colCapacity.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.DisplayAmount_5UnitNotZero], DataGridViewContentAlignment.MiddleRight, colDIPrimaryVoltage,colDISecondaryVoltage);
            // Phase uses the quantity format centred, while the capacity and voltage columns above
            // are right-aligned.
            colPhase.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity], DataGridViewContentAlignment.MiddleCenter);
            // Summary counts use the quantity format, right-aligned.
            colQuantity.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity], DataGridViewContentAlignment.MiddleRight);
        }
        /// <summary>
        /// True means the form must not be saved: either the file path box is empty or InValidLine
        /// found a problem.
        /// </summary>
        public bool InValid()
        {

            // The single | runs both checks, so row errors are marked even when no file has been
            // chosen.
            if (!txtFileDirectory.IsValidRequired(lblFileDirectory.Text) | InValidLine()) return true;

            return false;
        }
        /// <summary>
        /// Returns true when the grid has no data rows or any visible row carries a server error
        /// message; each failing cell gets that message as its ErrorText so it shows in the grid.
        /// </summary>
        private bool InValidLine()
        {
            bool found = false;

            // An empty grid gives a warning and fails validation, but the loop below still runs,
            // with no rows to check.
            if (dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() < 1)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseInputDataInTable_, Resources.BulkTemplateName_Transformer), Text);
                found = true;
            }
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                // Rows hidden by the summary filter are not checked here, and Write also skips
                // them, so the active filter decides which rows are validated and saved.
                if (!row.Visible) continue;
                var cell = row.Cells[colErrorMsg.Name];
                // msg is the inquiry's error text bound into colErrorMsg; null or empty means the
                // row passed.
                var msg = row.Cells[colErrorMsg.Name].Value?.ToString();
                // The error text is cleared first so a row that now passes loses any marker from
                // an earlier check.
                cell.ErrorText = string.Empty;
                if (!string.IsNullOrEmpty(msg))
                {
                    cell.ErrorText = msg;
                    found = true;
                }
            }
            return found;
        }
        public void Read()
        {
        }
        /// <summary>
        /// Copies the session values, the note and the visible grid rows into Model; it runs after
        /// InValid, so the rows it saves are the ones that were just validated under the same
        /// filter.
        /// </summary>
        public void Write()
        {
            // Biller, branch and user are taken from the shared DIShareValue and ShareAPI
            // instances at the moment Save runs.
            Model.BillerId = DIShareValue.Ins.Biller.Id;
            Model.BranchId = ShareAPI.Instance.Branch.Id;
            Model.UserId = ShareAPI.Instance.User.Id;
            Model.RequestBy = ShareAPI.Instance.User.FullName;
            Model.RequestDate = DateTime.Now;
            // Write expects FileInfo to be set. It is set only after a file has been chosen.
            Model.Title = FileInfo.Name;
            Model.Note = txtNote.Text;

            Model.Status = BulkOperationStatus.IsSaved;
            // The extension includes its dot, for example ".csv" for "data.csv".
            var format = System.IO.Path.GetExtension(FileInfo.FullName);

            // One model per visible data row, in grid order.
            var list = new List<BulkOperationTransformerModel>();
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {
                // Hidden rows are left out of the saved content.
                if (!row.IsNewRow && row.Visible)
                {
                    // Text fields become null for empty cells through ?.ToString(), and numeric
                    // fields are read back from the cell text with Parse. The Id and
                    // VoltageMeasure columns are not copied into the model.
                    var mdl = new BulkOperationTransformerModel()
                    {
                        SerialNumber = row.Cells[colSerialNumber.Name].Value?.ToString(),
                        Note = row.Cells[colNote.Name].Value?.ToString(),
                        Branch = row.Cells[colBranch.Name].Value?.ToString(),
                        Phase = Parse.ToInt(row.Cells[colPhase.Name].Value?.ToString()),
                        Capacity = Parse.ToDecimal(row.Cells[colCapacity.Name].Value?.ToString()),
                        CapacityMeasure = row.Cells[colCapacityMeasure.Name].Value?.ToString(),
                        PrimaryVoltage = Parse.ToDecimal(row.Cells[colDIPrimaryVoltage.Name].Value?.ToString()),
                        SecondaryVoltage = Parse.ToDecimal(row.Cells[colDISecondaryVoltage.Name].Value?.ToString()),
                        Owner = row.Cells[colOwner.Name].Value?.ToString(),
                        TransformerType = row.Cells[colDITransformerType.Name].Value?.ToString(),
                        Location = row.Cells[colTransformerLocation.Name].Value?.ToString(),
                        LocationNumber = row.Cells[colTransformerLocationNumber.Name].Value?.ToString()
                    };
                    list.Add(mdl);
                }
            }
            // The whole row list travels as one JSON string inside a single content entry.
            var fileContent = new BulkOperationContent()
            {
                Content = JsonHelper.SerializeObject(list),
                Format = format
            };
            // RecordTotal counts only the visible rows gathered above, not every row in the file.
            Model.RecordTotal = list.Count;
            // Contents is replaced, not appended to, so running Write again after a failed save
            // does not add a second copy of the rows.
            Model.Contents = new List<BulkOperationContent>();
            Model.Contents.Add(fileContent);
        }
        /// <summary>
        /// Steps run in this order: read-only check, busy check, InValid, Write, then the server
        /// call. Write must come before RunAsync so that Model already holds the rows the call
        /// sends.
        /// </summary>
        public async void Save()
        {
            // A dialog opened with FormLoad is read-only; Save just closes it.
            if (Flag == GeneralProcess.FormLoad)
            {
                Close();
                return;

            }
            // Any running operation on the dialog, grid or save button makes Save return without
            // doing anything, so a second click cannot send the batch twice.
            if (Executing | dgv.Executing | btnSave.Executing)
            {
                return;
            }
            if (InValid())
            {
                return;
            }

            Write();
            // RunAsync hands back the delegate's result: the stored entity from AddEntity, or
            // null.
            var model = await btnSave.RunAsync(() =>
            {
                // Only Insert sends the batch. Any other flag returns null, so the dialog stays
                // open and Model is not replaced.
                if (Flag == GeneralProcess.Insert) return DITBaseAPILogic<BulkOperation, long, BulkOperationAPI, BranchDto, BranchViewDto>.Instance.AddEntity(Model);
                return null;
            });
            // Model and the OK result are set only when the server returns an entity.
            if (model != null)
            {
                Model = model;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Wired to btnSave's Click in InitializeComponent; Save is async void, so this handler
        /// returns before the server call finishes.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void BtnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Picks a file, parses it, checks the rows with the server and binds the result; an
        /// exception in any of these steps lands in the catch at the end.
        /// </summary>
        private async void BtnBrowse__Click(object sender, EventArgs e)
        {
            try
            {
                var od = new OpenFileDialog();
                od.Filter = string.Join("|", "All Files|*.xls;*.xlsx;*.csv", Conts.FileExtensionFilter[Conts.FileExtension.FileCsv], Conts.FileExtensionFilter[Conts.FileExtension.FileExcel]);
                // FilterIndex is one-based, so 2 selects the second filter pair, the CSV entry
                // after "All Files".
                od.FilterIndex = 2;
                if (od.ShowDialog() == DialogResult.OK && od.ValidateNames)
                {
                    // From here on Write will title the batch after this file, even if the parsing
                    // below fails.
                    FileInfo = new FileInfo(od.FileName);
                    txtFileDirectory.Text = FileInfo.FullName;
                    // The parsed rows are typed by the mapping model. Columns the mapping lacks
                    // stay at their defaults.
                    var entries = FileInfo.ToListModel<BulkOperationTransformerModel>(new BulkOperationTransformerMappingModel());
                    // A file with no rows leaves the grid and counts as they were, but the path
                    // box already shows the new file.
                    if (entries.Any())
                    {
                        // One detail per parsed row; Code carries the serial number, which is also
                        // the key used below to match results back to rows.
                        var param = new BulkTransformerInqueryParam()
                        {
                            Details = entries.Select(x => new BulkTransformerInqueryParamDetail
                            {
                                Code = x.SerialNumber,
                                CapacityMeasure = x.CapacityMeasure,
                                TransformerType = x.TransformerType,
                                Location = x.Location,
                                Owner = x.Owner,
                                Branch = x.Branch
                            }).ToList()
                        };
                        // A null inquiry result becomes an empty list. Every row then gets Id 0
                        // and no error, so all rows count as OK.
                        var tranInquiries = await btnBrowse_.RunAsync(() => DITBaseAPILogic<BulkOperation, long, BulkOperationAPI, BranchDto, BranchViewDto>.Instance.InqueryTransformer(param) ?? new List<BulkTransformerInqueryResult>());
                        btnBrowse_.ImageAlign = ContentAlignment.MiddleCenter;
                        // Each row is matched to the first inquiry result whose Code equals its
                        // serial number. Rows sharing a serial number get the same Id and error.
                        // The Error flag is true only when that result has a non-empty message.
                        dgv.DataSource = entries.Select(x => new
                        {
                            x.SerialNumber,
                            x.Phase,
                            x.Capacity,
                            x.CapacityMeasure,
                            x.PrimaryVoltage,
                            x.SecondaryVoltage,
                            x.TransformerType,
                            x.Owner,
                            x.Location,
                            x.LocationNumber,
                            x.Branch,
                            x.Note,
                            Transformer = tranInquiries.FirstOrDefault(k => k.Code == x.SerialNumber)
                        }).Select(z => new
                        {
                            Id = z.Transformer?.Id ?? 0,
                            z.SerialNumber,
                            z.Phase,
                            z.Capacity,
                            z.CapacityMeasure,
                            z.PrimaryVoltage,
                            z.SecondaryVoltage,
                            z.TransformerType,
                            z.Owner,
                            z.Location,
                            z.LocationNumber,
                            z.Branch,
                            z.Note,
                            ErrorMsg = z.Transformer?.ErrorMsg,
                            Error = !string.IsNullOrEmpty(z.Transformer?.ErrorMsg)
                        })._ToDataTable(true);
                        // PaintRow runs after the new data source is bound, because it reads the
                        // Error cells of the new rows.
                        PaintRow();
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the grid is cleared, so rows from an earlier file are not kept
                // with a new path.
                dgv.DataSource = null;
                MsgBox.ShowError(ex);
            }
        }
        /// <summary>
        /// Callers turn a status into the two flags as status == OK and status == Total: Total
        /// gives (false, true) and shows every row, OK gives (true, false), and Fail gives (false,
        /// false).
        /// </summary>
        private void VisibleRow(bool isError, bool all)
        {
            // Hiding the current row of a bound grid throws in Windows Forms, so binding is
            // suspended while rows are shown or hidden and resumed afterwards.
            if (dgv.DataSource == null) return;
            // The CurrencyManager is taken from the form's BindingContext for the same data source
            // object the grid is bound to.
            var cm = (CurrencyManager)BindingContext[dgv.DataSource];
            cm.SuspendBinding();
            foreach (DataGridViewRow dgvRow in dgv.Rows)
            {
                if (all)
                {
                    dgvRow.Visible = all;
                }
                else
                {
                    // The Error column comes from a bool in the bound table, so this cast expects
                    // a bool and is only reached when filtering by status.
                    var isErr = (bool)dgvRow.Cells[_colError.Name].Value;
                    // isError true shows only rows without an error (the OK filter); false shows
                    // only failed rows.
                    dgvRow.Visible = isError ? !isErr : isErr;
                }
            }
            cm.ResumeBinding();
        }
        /// <summary>
        /// Counts rows by their hidden Error flag and rewrites the three summary rows. Example: 5
        /// rows with 2 flagged give Total 5, OK 3 and Fail 2.
        /// </summary>
        private void SummaryRow()
        {
            int notFoundCount = 0;
            int isSavedCount = 0;
            foreach (DataGridViewRow dgvRow in dgv.Rows.OfType<DataGridViewRow>())
            {
                // A null Error cell is read as "0", so such a row counts as OK.
                var isErr = (dgvRow.Cells[_colError.Name].Value?.ToString() ?? "0").ToBoolean();
                if (isErr)
                {
                    notFoundCount++;
                }
                else
                {
                    isSavedCount++;
                }
            }
            // Cleared first so that each recount replaces the three rows instead of adding more.
            dgvSummary.Rows.Clear();
            // The total is every grid row, hidden ones included, so it equals OK plus Fail.
            dgvSummary.Rows.Add(new object[]
            {
                Resources.RecordTotal,
                dgv.Rows.Count,
                Conts.BulkProcessStatus.Total
            });
            dgvSummary.Rows.Add(new object[]
            {
                Resources.ProcessRecord,
                isSavedCount,
                Conts.BulkProcessStatus.OK
            });
            dgvSummary.Rows.Add(new object[]
            {
                Resources.FailRecord,
                notFoundCount,
                Conts.BulkProcessStatus.Fail
            });
            // Counts are rebuilt after every load or row removal, so the last chosen filter
            // (Total, OK or Fail) is applied again so the grid keeps matching the clicked count.
            VisibleRow(_lastStatus == Conts.BulkProcessStatus.OK, _lastStatus == Conts.BulkProcessStatus.Total);

        }
        /// <summary>
        /// Colours the rows flagged in the Error column and then recounts; it is called once after
        /// each new data source is bound.
        /// </summary>
        private void PaintRow()
        {
            foreach (DataGridViewRow dgvRow in dgv.Rows.OfType<DataGridViewRow>())
            {
                var isErr = (dgvRow.Cells[_colError.Name].Value?.ToString()??"0").ToBoolean();
                if (isErr)
                {
                    // Failed rows stay red even when selected. Rows are never set back to normal
                    // colour here; a new data source brings fresh rows.
                    dgvRow.DefaultCellStyle.ForeColor = dgvRow.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
            // Colouring is followed by a recount, so every load refreshes the summary and the
            // active filter.
            SummaryRow();
        }

        /// <summary>
        /// Handles only the delete image column; clicks on the content of any other cell fall
        /// through and do nothing.
        /// </summary>
        private void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var dGridView = ((DataGridView)sender);
            // Clicks on the header row, or with nothing selected, are ignored.
            if (dGridView.SelectedRows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == _colAction.Index)
            {
                // The grid selects full rows, one at a time, so the current row is the one whose
                // delete image was clicked.
                dGridView.Rows.Remove(dgv.CurrentRow);
                // Once the last row is gone the path is cleared, so the required-file check fails
                // until a new file is loaded.
                if (dGridView.Rows.Count == 0)
                {
                    txtFileDirectory.Text = "";
                }
                // The recount also reapplies the saved filter, so removing the last failed row
                // under the Fail filter leaves an empty view.
                SummaryRow();
            }
        }

        /// <summary>
        /// Opens the transformer template download dialog modally; its result is not used here.
        /// </summary>
        private void LblBulkTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var frm = new BulkOperationTemplateDialog(DIBulkTemplateName.Transformer);
            frm.ShowDialog();
        }
        /// <summary>
        /// Clicking the content of a summary cell, such as the link text in the data or count
        /// column, makes that row's status the grid filter.
        /// </summary>
        private void DgvSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var dGridView = ((DataGridView)sender);
            if (dGridView.SelectedRows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }
            // The status comes from the hidden colStatusValue cell of the clicked summary row and
            // is kept in _lastStatus so it can be applied again after later recounts.
            Conts.BulkProcessStatus status = (Conts.BulkProcessStatus)dgvSummary.SelectedRows[0].Cells[colStatusValue.Name].Value;
            _lastStatus = status;
            VisibleRow(status == Conts.BulkProcessStatus.OK, status == Conts.BulkProcessStatus.Total);
        }

        private void BulkTransformerDialog_Load(object sender, EventArgs e)
        {
            // Measure headers are set at load time from resources, replacing the designer text.
            colCapacityMeasure.HeaderText = DIResources.LookupType_CapacityMeasure;
            colVoltageMeasure.HeaderText = DIResources.LookupType_VoltageMeasure;
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The order in dgv.Columns.AddRange sets the column order,
        /// each DataPropertyName ties a column to a property of the bound table, and the Click,
        /// CellContentClick, LinkClicked and Load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            colorWithAlpha1 = new ColorWithAlpha();
            colorWithAlpha2 = new ColorWithAlpha();
            colorWithAlpha3 = new ColorWithAlpha();
            colorWithAlpha4 = new ColorWithAlpha();
            lblNote = new ExLabel();
            txtNote = new TextBox();
            btnBrowse_ = new ExButtonLoading();
            txtFileDirectory = new TextBox();
            lblFileDirectory = new ExLabel();
            colorWithAlpha5 = new ColorWithAlpha();
            colorWithAlpha6 = new ColorWithAlpha();
            dgv = new ExDataGridView();
            lblBulkTemplate = new LinkLabel();
            dgvSummary = new ExDataGridView();
            colData = new DataGridViewLinkColumn();
            colQuantity = new DataGridViewLinkColumn();
            colStatusValue = new DataGridViewTextBoxColumn();
            colId = new DataGridViewTextBoxColumn();
            colSerialNumber = new DataGridViewTextBoxColumn();
            colPhase = new DataGridViewTextBoxColumn();
            colCapacity = new DataGridViewTextBoxColumn();
            colCapacityMeasure = new DataGridViewTextBoxColumn();
            colDIPrimaryVoltage = new DataGridViewTextBoxColumn();
            colDISecondaryVoltage = new DataGridViewTextBoxColumn();
            colVoltageMeasure = new DataGridViewTextBoxColumn();
            colDITransformerType = new DataGridViewTextBoxColumn();
            colOwner = new DataGridViewTextBoxColumn();
            colTransformerLocation = new DataGridViewTextBoxColumn();
            colTransformerLocationNumber = new DataGridViewTextBoxColumn();
            colBranch = new DataGridViewTextBoxColumn();
            colNote = new DataGridViewTextBoxColumn();
            colErrorMsg = new DataGridViewTextBoxColumn();
            _colError = new DataGridViewTextBoxColumn();
            _colAction = new DataGridViewImageColumn();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            ((ISupportInitialize)dgvSummary).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.BackColor = Color.WhiteSmoke;
            container.Controls.Add(dgvSummary);
            container.Controls.Add(lblBulkTemplate);
            container.Controls.Add(dgv);
            container.Controls.Add(btnBrowse_);
            container.Controls.Add(txtFileDirectory);
            container.Controls.Add(lblFileDirectory);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(exPanel);
            container.Size = new Size(1067, 614);
            container.Text = "container";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 577);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(1065, 36);
            exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(1061, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(984, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(BtnClose_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(880, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = "S";
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(BtnOK_Click);
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = Color.White;
            colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            colorWithAlpha2.Alpha = 255;
            colorWithAlpha2.Color = Color.White;
            colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            colorWithAlpha3.Alpha = 255;
            colorWithAlpha3.Color = SystemColors.ControlLightLight;
            colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            colorWithAlpha4.Alpha = 255;
            colorWithAlpha4.Color = Color.WhiteSmoke;
            colorWithAlpha4.Parent = null;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new Point(24, 67);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(57, 19);
            lblNote.TabIndex = 27;
            lblNote.Text = "កត់ចំណាំ";
            // 
            // txtNote
            // 
            txtNote.Location = new Point(150, 67);
            txtNote.Margin = new Padding(2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(338, 80);
            txtNote.TabIndex = 1;
            // 
            // btnBrowse_
            // 
            btnBrowse_.DefaultImage = null;
            btnBrowse_.Executing = false;
            btnBrowse_.Image = Properties.Resources.imgBrowse;
            btnBrowse_.Location = new Point(490, 33);
            btnBrowse_.Margin = new Padding(0, 3, 3, 3);
            btnBrowse_.Name = "btnBrowse_";
            btnBrowse_.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnBrowse_.ShortcutText = null;
            btnBrowse_.Size = new Size(35, 27);
            btnBrowse_.TabIndex = 0;
            btnBrowse_.UseVisualStyleBackColor = true;
            btnBrowse_.Click += new EventHandler(BtnBrowse__Click);
            // 
            // txtFileDirectory
            // 
            txtFileDirectory.Location = new Point(150, 33);
            txtFileDirectory.Margin = new Padding(2, 2, 0, 2);
            txtFileDirectory.Name = "txtFileDirectory";
            txtFileDirectory.ReadOnly = true;
            txtFileDirectory.Size = new Size(338, 27);
            txtFileDirectory.TabIndex = 1;
            // 
            // lblFileDirectory
            // 
            lblFileDirectory.AutoSize = true;
            lblFileDirectory.Location = new Point(24, 33);
            lblFileDirectory.Margin = new Padding(2);
            lblFileDirectory.Name = "lblFileDirectory";
            lblFileDirectory.Required = true;
            lblFileDirectory.Size = new Size(77, 19);
            lblFileDirectory.TabIndex = 37;
            lblFileDirectory.Text = "ទីតាំងឯកសារ";
            // 
            // colorWithAlpha5
            // 
            colorWithAlpha5.Alpha = 255;
            colorWithAlpha5.Color = Color.White;
            colorWithAlpha5.Parent = null;
            // 
            // colorWithAlpha6
            // 
            colorWithAlpha6.Alpha = 255;
            colorWithAlpha6.Color = Color.White;
            colorWithAlpha6.Parent = null;
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] {
            colId,
            colSerialNumber,
            colPhase,
            colCapacity,
            colCapacityMeasure,
            colDIPrimaryVoltage,
            colDISecondaryVoltage,
            colVoltageMeasure,
            colDITransformerType,
            colOwner,
            colTransformerLocation,
            colTransformerLocationNumber,
            colBranch,
            colNote,
            colErrorMsg,
            _colError,
            _colAction});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.GridColor = Color.White;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new Point(17, 156);
            dgv.Margin = new Padding(2);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.ScrollBars = ScrollBars.Vertical;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(1033, 406);
            dgv.TabIndex = 2;
            dgv.CellContentClick += new DataGridViewCellEventHandler(Dgv_CellContentClick);
            // 
            // lblBulkTemplate
            // 
            lblBulkTemplate.Cursor = Cursors.Hand;
            lblBulkTemplate.Image = Properties.Resources.download;
            lblBulkTemplate.ImageAlign = ContentAlignment.MiddleLeft;
            lblBulkTemplate.LinkBehavior = LinkBehavior.HoverUnderline;
            lblBulkTemplate.Location = new Point(950, 10);
            lblBulkTemplate.Margin = new Padding(2, 2, 0, 2);
            lblBulkTemplate.Name = "lblBulkTemplate";
            lblBulkTemplate.Size = new Size(86, 19);
            lblBulkTemplate.TabIndex = 41;
            lblBulkTemplate.TabStop = true;
            lblBulkTemplate.Text = "ទាញយកគំរូ";
            lblBulkTemplate.TextAlign = ContentAlignment.MiddleRight;
            lblBulkTemplate.LinkClicked += new LinkLabelLinkClickedEventHandler(LblBulkTemplate_LinkClicked);
            // 
            // dgvSummary
            // 
            dgvSummary.AllowEnterToNextCell = false;
            dgvSummary.AllowRowNotFound = true;
            dgvSummary.AllowRowNumber = false;
            dgvSummary.AllowUserToAddRows = false;
            dgvSummary.AllowUserToDeleteRows = false;
            dgvSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dgvSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvSummary.BackgroundColor = Color.White;
            dgvSummary.BorderStyle = BorderStyle.Fixed3D;
            dgvSummary.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSummary.Columns.AddRange(new DataGridViewColumn[] {
            colData,
            colQuantity,
            colStatusValue});
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            dgvSummary.DefaultCellStyle = dataGridViewCellStyle4;
            dgvSummary.EnableHeadersVisualStyles = false;
            dgvSummary.Executing = false;
            dgvSummary.IgnoreDoubleClickView = false;
            dgvSummary.Location = new Point(639, 33);
            dgvSummary.Margin = new Padding(2);
            dgvSummary.MultiSelect = false;
            dgvSummary.Name = "dgvSummary";
            dgvSummary.Paging = null;
            dgvSummary.ReadOnly = true;
            dgvSummary.RowHeadersVisible = false;
            dgvSummary.RowTemplate.Height = 28;
            dgvSummary.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSummary.Size = new Size(411, 114);
            dgvSummary.TabIndex = 51;
            dgvSummary.CellContentClick += new DataGridViewCellEventHandler(DgvSummary_CellContentClick);
            // 
            // colData
            // 
            colData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colData.DataPropertyName = "data";
            colData.HeaderText = "ទិន្នន័យ";
            colData.LinkBehavior = LinkBehavior.HoverUnderline;
            colData.MinimumWidth = 160;
            colData.Name = "colData";
            colData.ReadOnly = true;
            colData.Resizable = DataGridViewTriState.True;
            colData.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colQuantity
            // 
            colQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colQuantity.DataPropertyName = "Quantity";
            colQuantity.HeaderText = "ចំនួន";
            colQuantity.LinkBehavior = LinkBehavior.HoverUnderline;
            colQuantity.Name = "colQuantity";
            colQuantity.ReadOnly = true;
            colQuantity.Resizable = DataGridViewTriState.True;
            colQuantity.SortMode = DataGridViewColumnSortMode.Automatic;
            colQuantity.Width = 58;
            // 
            // colStatusValue
            // 
            colStatusValue.DataPropertyName = "StatusValue";
            colStatusValue.HeaderText = "Status value";
            colStatusValue.Name = "colStatusValue";
            colStatusValue.ReadOnly = true;
            colStatusValue.Resizable = DataGridViewTriState.True;
            colStatusValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            colStatusValue.Visible = false;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colSerialNumber
            // 
            colSerialNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colSerialNumber.DataPropertyName = "SerialNumber";
            colSerialNumber.HeaderText = "SerialNumber";
            colSerialNumber.Name = "colSerialNumber";
            colSerialNumber.ReadOnly = true;
            colSerialNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSerialNumber.Width = 80;
            // 
            // colPhase
            // 
            colPhase.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colPhase.DataPropertyName = "Phase";
            colPhase.HeaderText = "Phase";
            colPhase.MinimumWidth = 50;
            colPhase.Name = "colPhase";
            colPhase.ReadOnly = true;
            colPhase.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPhase.Width = 50;
            // 
            // colCapacity
            // 
            colCapacity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCapacity.DataPropertyName = "Capacity";
            colCapacity.HeaderText = "Capacity";
            colCapacity.MinimumWidth = 50;
            colCapacity.Name = "colCapacity";
            colCapacity.ReadOnly = true;
            colCapacity.SortMode = DataGridViewColumnSortMode.NotSortable;
            colCapacity.Width = 57;
            // 
            // colCapacityMeasure
            // 
            colCapacityMeasure.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCapacityMeasure.DataPropertyName = "CapacityMeasure";
            colCapacityMeasure.HeaderText = "CapacityMeasure";
            colCapacityMeasure.MinimumWidth = 50;
            colCapacityMeasure.Name = "colCapacityMeasure";
            colCapacityMeasure.ReadOnly = true;
            colCapacityMeasure.SortMode = DataGridViewColumnSortMode.NotSortable;
            colCapacityMeasure.Width = 99;
            // 
            // colDIPrimaryVoltage
            // 
            colDIPrimaryVoltage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colDIPrimaryVoltage.DataPropertyName = "PrimaryVoltage";
            colDIPrimaryVoltage.HeaderText = "PrimaryVoltage";
            colDIPrimaryVoltage.MinimumWidth = 50;
            colDIPrimaryVoltage.Name = "colDIPrimaryVoltage";
            colDIPrimaryVoltage.ReadOnly = true;
            colDIPrimaryVoltage.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDIPrimaryVoltage.Width = 88;
            // 
            // colDISecondaryVoltage
            // 
            colDISecondaryVoltage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colDISecondaryVoltage.DataPropertyName = "SecondaryVoltage";
            colDISecondaryVoltage.HeaderText = "SecondaryVoltage";
            colDISecondaryVoltage.MinimumWidth = 50;
            colDISecondaryVoltage.Name = "colDISecondaryVoltage";
            colDISecondaryVoltage.ReadOnly = true;
            colDISecondaryVoltage.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDISecondaryVoltage.Width = 104;
            // 
            // colVoltageMeasure
            // 
            colVoltageMeasure.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colVoltageMeasure.DataPropertyName = "VoltageMeasure";
            colVoltageMeasure.HeaderText = "VoltageMeasure";
            colVoltageMeasure.MinimumWidth = 50;
            colVoltageMeasure.Name = "colVoltageMeasure";
            colVoltageMeasure.ReadOnly = true;
            colVoltageMeasure.SortMode = DataGridViewColumnSortMode.NotSortable;
            colVoltageMeasure.Visible = false;
            colVoltageMeasure.Width = 93;
            // 
            // colDITransformerType
            // 
            colDITransformerType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colDITransformerType.DataPropertyName = "TransformerType";
            colDITransformerType.HeaderText = "TransformerType";
            colDITransformerType.MinimumWidth = 50;
            colDITransformerType.Name = "colDITransformerType";
            colDITransformerType.ReadOnly = true;
            colDITransformerType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDITransformerType.Width = 99;
            // 
            // colOwner
            // 
            colOwner.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colOwner.DataPropertyName = "Owner";
            colOwner.HeaderText = "Owner";
            colOwner.MinimumWidth = 50;
            colOwner.Name = "colOwner";
            colOwner.ReadOnly = true;
            colOwner.SortMode = DataGridViewColumnSortMode.NotSortable;
            colOwner.Width = 50;
            // 
            // colTransformerLocation
            // 
            colTransformerLocation.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTransformerLocation.DataPropertyName = "Location";
            colTransformerLocation.HeaderText = "Location";
            colTransformerLocation.MinimumWidth = 50;
            colTransformerLocation.Name = "colTransformerLocation";
            colTransformerLocation.ReadOnly = true;
            colTransformerLocation.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTransformerLocation.Width = 56;
            // 
            // colTransformerLocationNumber
            // 
            colTransformerLocationNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTransformerLocationNumber.DataPropertyName = "LocationNumber";
            colTransformerLocationNumber.HeaderText = "Number";
            colTransformerLocationNumber.MinimumWidth = 50;
            colTransformerLocationNumber.Name = "colTransformerLocationNumber";
            colTransformerLocationNumber.ReadOnly = true;
            colTransformerLocationNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTransformerLocationNumber.Width = 53;
            // 
            // colBranch
            // 
            colBranch.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBranch.DataPropertyName = "Branch";
            colBranch.HeaderText = "សាខា";
            colBranch.MinimumWidth = 50;
            colBranch.Name = "colBranch";
            colBranch.ReadOnly = true;
            colBranch.SortMode = DataGridViewColumnSortMode.NotSortable;
            colBranch.Width = 50;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colNote.DataPropertyName = "Note";
            colNote.FillWeight = 40F;
            colNote.HeaderText = "ចំណាំ";
            colNote.MinimumWidth = 50;
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            colNote.SortMode = DataGridViewColumnSortMode.NotSortable;
            colNote.Width = 50;
            // 
            // colErrorMsg
            // 
            colErrorMsg.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colErrorMsg.DataPropertyName = "ErrorMsg";
            colErrorMsg.HeaderText = "ErrorMsg";
            colErrorMsg.Name = "colErrorMsg";
            colErrorMsg.ReadOnly = true;
            colErrorMsg.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // _colError
            // 
            _colError.DataPropertyName = "Error";
            _colError.HeaderText = "error";
            _colError.Name = "_colError";
            _colError.ReadOnly = true;
            _colError.Visible = false;
            // 
            // _colAction
            // 
            _colAction.HeaderText = "";
            _colAction.Image = Properties.Resources.imgDelete;
            _colAction.Name = "_colAction";
            _colAction.ReadOnly = true;
            _colAction.Width = 30;
            // 
            // BulkTransformerDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1067, 635);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "BulkTransformerDialog";
            Text = "ប្រតិបត្តិការទិន្នន័យ";
            Load += new EventHandler(BulkTransformerDialog_Load);
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)dgv).EndInit();
            ((ISupportInitialize)dgvSummary).EndInit();
            ResumeLayout(false);
        }
    }
}
