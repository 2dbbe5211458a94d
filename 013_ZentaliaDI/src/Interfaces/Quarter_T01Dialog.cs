/*
 * Edits one generator facility record together with its grid of operation rows, for the action
 * given by the flag. The constructor keeps the record and flag, and OnLoad then runs three steps
 * in order: wire the combo data sources, load the record into the controls and grid, and attach
 * the edit handlers. Save validates, has Write turn the controls into Payload, checks the server
 * for a duplicate factory and generator pair, and then adds, updates or deletes according to Flag.
 * In the grid, new rows go on top and are numbered from the bottom up, and a row counts as empty
 * only while both its time cells are null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain.Models;
using DIResources = Zentalia.DI.Domain.DIResources;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.DI.Interfaces
{
    public partial class Quarter_T01Dialog : ExDialog, IDialog
    {
        /// <summary>
        /// Controls stay enabled only for actions that change data, so View and Remove open the
        /// record read-only; the title is built from the flag.
        /// </summary>
        public Quarter_T01Dialog(T01GeneratorFacilityViewDto response, GeneralProcess flag)
        {
            InitializeComponent();
            this.Response = response;
            this.Flag = flag;
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            this.Text = this.GetTextDialog(flag, DIResources.GeneratorFacility);
        }

        /// <summary>
        /// Chooses the API call Save makes: Add, Update or Delete, while View only closes the
        /// dialog.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// The loaded record; after a successful save it is replaced by the record the server
        /// returns.
        /// </summary>
        public T01GeneratorFacilityViewDto Response { get; set; }
        /// <summary>
        /// Filled only by Write; Save calls Write before using it for both the duplicate check and
        /// the save call.
        /// </summary>
        private T01GeneratorFacilityUpdateDto Payload { get; set; }

        /// <summary>
        /// InitEvent runs after the awaited read, so the rows it inspects are already loaded, and
        /// loading the saved report run into the combo does not fire the handler that clears
        /// factory and generator.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Bind();
            await this.ReadAsync();
            this.InitEvent();
        }

        /// <summary>
        /// The factory and generator combos query the API through their data source functions, and
        /// each search is filtered by the company of the selected report run.
        /// </summary>
        public void Bind()
        {
            DIComponentHelper.BindReportRunDataSource(this.cboReportRun);
            this.cboFactory.DataSourceFn = p => DIComponentHelper.ToDropDownItemModelList<FactoryListModel>(
                DITBaseAPILogic<Factory, int, FactoryAPI, FactoryDto, FactoryViewDto>.Instance
                    .Query<FactoryListModel>(DIComponentHelper.ToQueryParam(p)));
            this.cboFactory.SearchParamFn = () =>
            {
                var searchModel = new BasicQuerySearchModel();
                // With no report run selected, or an item that is not a report run model, no
                // filter is added and the query is unfiltered.
                if (this.cboReportRun.SelectedItem is DropDownItemModel reportRunObj &&
                    reportRunObj.ItemObject is ReportRunListModel reportRun)
                {
                    searchModel.AddFilter<int>("CompanyId", Zentalia.Base.Domain.Constants.FilterOperator.Equal, reportRun.CompanyId);
                }
                return searchModel;
            };

            this.cboGenerator.DataSourceFn = p => DIComponentHelper.ToDropDownItemModelList<GeneratorListModel>(
                DITBaseAPILogic<Generator, int, GeneratorAPI, GeneratorDto, GeneratorViewDto>.Instance
                    .Query<GeneratorListModel>(DIComponentHelper.ToQueryParam(p)));
            this.cboGenerator.SearchParamFn = () =>
            {
                var searchModel = new BasicQuerySearchModel();
                if (this.cboReportRun.SelectedItem is DropDownItemModel reportRunObj &&
                    reportRunObj.ItemObject is ReportRunListModel reportRun)
                {
                    searchModel.AddFilter<int>("CompanyId", Zentalia.Base.Domain.Constants.FilterOperator.Equal, reportRun.CompanyId);
                }
                return searchModel;
            };
        }

        /// <summary>
        /// Sets input behaviour, column formats and grid editing, then subscribes the handlers and
        /// locks the time cells of rows whose hours were typed in directly.
        /// </summary>
        public void InitEvent()
        {
            txtNote.RegisterPrimaryInput();
            this.RegisterEnglishInputWith(dtpStartUseDate, dtpEndUseDate, dtpMeterInstalledDate);
            this.RegisterKeyEnterNextControlWith(cboReportRun, cboFactory, cboGenerator, dtpStartUseDate, dtpEndUseDate,
                dtpMeterInstalledDate, txtNote);
            // A stored date at or below MIN_DATE counts as no date, so the current time is passed
            // in its place, with MIN_DATE as the second argument.
            dtpStartUseDate.RegisterChangeValue(this.Response.StartUseDate <= Consts.MIN_DATE ? DateTime.Now : this.Response.StartUseDate, Consts.MIN_DATE);
            dtpEndUseDate.RegisterChangeValue(this.Response.EndUseDate <= Consts.MIN_DATE ? DateTime.Now : this.Response.EndUseDate, Consts.MIN_DATE);
            dtpMeterInstalledDate.RegisterChangeValue(this.Response.MeterInstalledDate <= Consts.MIN_DATE ? DateTime.Now : this.Response.MeterInstalledDate, Consts.MIN_DATE);

            dgv.RegisterEnglishInput();
            this.colProcessEndTime.ShowCheckBox = true;
            this.colRowNo_.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Number], DataGridViewContentAlignment.MiddleCenter);
            this.colProcessStartTime.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime_Fixed], DataGridViewContentAlignment.MiddleCenter,
                this.colProcessEndTime);
            // The mask must be set before Format uses it; the same literal text is what
            // Dgv_CellEndEdit writes into a row whose computed hours come out empty.
            this.colRunningHours.Mask = "#00:00:00";
            this.colRunningHours.Format(this.colRunningHours.Mask, DataGridViewContentAlignment.MiddleCenter);
            // Only the displayed text changes: the cell value stays in mask form and is
            // re-rendered through RunningHoursCustomFormat.
            dgv.CellFormatting += (s, e) =>
            {
                if (e.ColumnIndex == colRunningHours.Index && e.Value != null) { e.Value = RunningHoursCustomFormat(e.Value.ToString()); e.FormattingApplied = true; }
            };
            // Editability is taken from the grid itself, so the columns open only when the grid is
            // not read-only.
            if (!dgv.ReadOnly)
            {
                // The designer leaves every column read-only; the marked ones take input.
                colProcessStartTime.ReadOnly = colProcessEndTime.ReadOnly = colRunningHours.ReadOnly = colNote.ReadOnly = false;
                this.dgv.EditColumnIcon(colProcessStartTime, colProcessEndTime, colRunningHours, colNote);
            }

            // Subscribed only now, so values set while loading do not trigger them.
            this.cboReportRun.SelectedValueChanged += CboReportRun_SelectedValueChanged;
            this.lblAdd.Click += LblAdd_Click;
            this.lblRemove.Click += LblRemove_Click;
            this.dgv.CellBeginEdit += Dgv_CellBeginEdit;
            this.dgv.CellEndEdit += Dgv_CellEndEdit;
            this.dgv.CellValueChanged += Dgv_CellValueChanged;
            // A row with positive hours but no real start or end time had its hours entered by
            // hand. Locking its time cells keeps that on reopen; for example, Period 3600 with
            // both times at MIN_DATE gets locked cells.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                var startTime = (DateTime?)row.Cells[colProcessStartTime.Name].Value;
                var endTime = (DateTime?)row.Cells[colProcessEndTime.Name].Value;
                // Rows whose hours are empty or add up to zero seconds keep their time cells
                // editable.
                if ((int)DIParse.TextMaskToTimeSpan(row.Cells[colRunningHours.Name].Value?.ToString() ?? string.Empty)
                        .TotalSeconds <= 0)
                    continue;
                if ((startTime.HasValue && startTime != Consts.MIN_DATE) || (endTime.HasValue && endTime != Consts.MIN_DATE))
                    continue;

                row.Cells[colProcessStartTime.Name].ReadOnly = row.Cells[colProcessEndTime.Name].ReadOnly = true;
            }
        }

        /// <summary>
        /// Returns true when the input is invalid. The single | makes every IsValidRequired call
        /// run, so each missing field is marked rather than only the first.
        /// </summary>
        public bool InValid()
        {
            var isInValid = false;
            if (!Validator.IsValidRequired(this.cboReportRun, lblReportRun.Text) |
                !Validator.IsValidRequired(this.cboFactory, lblFactory.Text) |
                !Validator.IsValidRequired(this.cboGenerator, lblGenerator.Text) |
                !Validator.IsValidRequired(this.dtpStartUseDate, lblGeneratorStartUseDate.Text))
            {
                isInValid = true;
            }

            // The table is checked only after the fields pass, and it needs at least one row with
            // a start or end time; otherwise a warning is shown.
            if (!isInValid && !dgv.Rows.OfType<DataGridViewRow>().Any(row => !this.IsEmptyRow(row)))
            {
                MsgBox.ShowWarning(String.Format(Zentalia.Domain.Resources.MsgPleaseInputDataInTable_, lblGeneratorOperation.Text),
                    Zentalia.Domain.Resources.NotAllow);
                isInValid = true;
            }
            return isInValid;
        }

        /// <summary>
        /// Fire-and-forget wrapper for the interface; OnLoad awaits ReadAsync directly.
        /// </summary>
        public async void Read()
        {
            await this.ReadAsync();
        }

        /// <summary>
        /// Fills the date pickers (with MIN_DATE standing for no date) and the note, loads each
        /// combo's single saved item by id inside RunAsync, then adds one grid row for each stored
        /// operation.
        /// </summary>
        private async Task ReadAsync()
        {
            this.dtpStartUseDate.SetValue(this.Response.StartUseDate <= Consts.MIN_DATE ? Consts.MIN_DATE : this.Response.StartUseDate);
            this.dtpEndUseDate.SetValue(this.Response.EndUseDate <= Consts.MIN_DATE ? Consts.MIN_DATE : this.Response.EndUseDate);
            this.dtpMeterInstalledDate.SetValue(this.Response.MeterInstalledDate <= Consts.MIN_DATE ? Consts.MIN_DATE : this.Response.MeterInstalledDate);
            this.txtNote.Text = this.Response.Note;
            var reportRuns = new List<ReportRunListModel>();
            var factories = new List<FactoryListModel>();
            var generatores = new List<GeneratorListModel>();

            if (await this.RunAsync(() =>
            {
                // An id of zero or less skips the lookup, and the combo gets an empty list.
                if (Response.ReportRunId > 0)
                    reportRuns = DITBaseAPILogic<ReportRun, int, ReportRunAPI, ReportRunDto,
                            ReportRunViewDto>.Instance
                        .FindQueryList<ReportRunListModel>(Response.ReportRunId);

                if (Response.FactoryId > 0)
                    factories = DITBaseAPILogic<Factory, int, FactoryAPI, FactoryDto, FactoryViewDto>.Instance
                        .FindQueryList<FactoryListModel>(Response.FactoryId);

                if (Response.GeneratorId > 0)
                    generatores = DITBaseAPILogic<Generator, int, GeneratorAPI, GeneratorDto, GeneratorViewDto>.Instance
                        .FindQueryList<GeneratorListModel>(Response.GeneratorId);

                return true;
            }))
            {
                this.cboReportRun.SetValue(DIComponentHelper.ToDropDownItemModelList<int>(reportRuns));
                this.cboFactory.SetValue(DIComponentHelper.ToDropDownItemModelList<int>(factories));
                this.cboGenerator.SetValue(DIComponentHelper.ToDropDownItemModelList<int>(generatores));
                // NewRow puts each added row at index 0, so rows with their times set end up in
                // reverse list order, with the last operation on top.
                foreach (var generatorOperation in Response.Operations ?? Enumerable.Empty<GeneratorOperationDto>())
                {
                    var row = NewRow();
                    row.Cells[colId.Name].Value = generatorOperation.Id;
                    row.Cells[colProcessStartTime.Name].Value = generatorOperation.StartDate;
                    row.Cells[colProcessEndTime.Name].Value = generatorOperation.EndDate;
                    // Period is stored in seconds, so for example 5400 becomes a TimeSpan of
                    // 1:30:00 before display.
                    row.Cells[colRunningHours.Name].Value =
                        DIParse.ToTimeDisplay(TimeSpan.FromSeconds(generatorOperation.Period), false, false, false,
                            "00");
                    row.Cells[colNote.Name].Value = generatorOperation.Note;
                }
            }

            // Outside View, a record with no operations gets one blank row to type into.
            if (this.Flag != GeneralProcess.View &&
                (Response.Operations == null || !Response.Operations.Any()))
            {
                this.NewRow();
            }

            this.RearrangeRowNo();
        }

        /// <summary>
        /// Unselected combos give 0, and only the date part of each picker is kept.
        /// </summary>
        public void Write()
        {
            var payload = new T01GeneratorFacilityUpdateDto();
            payload.Id = this.Response?.Id ?? 0;
            payload.ReportRunId = (int)(this.cboReportRun.SelectedValue ?? 0);
            // CompanyId comes from the selected report run, not from any field of its own.
            payload.CompanyId = this.cboReportRun.GetReportRunSelectedList()?.CompanyId ?? 0;
            payload.FactoryId = (int)(this.cboFactory.SelectedValue ?? 0);
            payload.GeneratorId = (int)(this.cboGenerator.SelectedValue ?? 0);
            payload.StartUseDate = this.dtpStartUseDate.Value.Date;
            payload.EndUseDate = this.dtpEndUseDate.Value.Date;
            payload.MeterInstalledDate = this.dtpMeterInstalledDate.Value.Date;
            payload.Note = this.txtNote.Text;
            payload.Operations = this.WriteOperations();
            this.Payload = payload;
        }
        /// <summary>
        /// Turns every non-empty grid row into an active operation. Original operations whose Id no
        /// longer appears in the grid are then appended with Active set to false; for example,
        /// originals 4 and 7 with only 7 kept yield 7, any new rows, then 4 inactive.
        /// </summary>
        private List<GeneratorOperationDto> WriteOperations()
        {
            var operations = new List<GeneratorOperationDto>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (IsEmptyRow(row))
                    continue;
                operations.Add(new GeneratorOperationDto()
                {
                    Id = Parse.ToInt(row.Cells[colId.Name].Value?.ToString() ?? string.Empty),
                    GeneratorFacilityId = this.Response?.Id ?? 0,
                    StartDate = (DateTime)(row.Cells[colProcessStartTime.Name].Value ?? Consts.MIN_DATE),
                    EndDate = (DateTime)(row.Cells[colProcessEndTime.Name].Value ?? Consts.MIN_DATE),
                    Period = (int)DIParse.TextMaskToTimeSpan(row.Cells[colRunningHours.Name].Value?.ToString() ?? string.Empty).TotalSeconds,
                    Note = row.Cells[colNote.Name].Value?.ToString() ?? string.Empty,
                    Active = true
                });
            }
            // Write who has been deleted
            var opIds = operations.Select(x => x.Id).Distinct();
            // Rows added in the grid are compared by their Id value too, so an original is kept
            // only while a grid row carries its Id.
            var deletedItems = this.Response?.Operations?
                .Where(x => !opIds.Contains(x.Id))
                .ToList();
            if (deletedItems?.Count > 0)
            {
                foreach (var deletedItem in deletedItems)
                {
                    deletedItem.Active = false;
                    operations.Add(deletedItem);
                }
            }
            return operations;
        }

        /// <summary>
        /// View closes at once. Otherwise Save validates, writes the payload, and stops on a
        /// duplicate before any add, update or delete.
        /// </summary>
        public async void Save()
        {
            if (this.Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }
            if (InValid())
            {
                return;
            }
            this.Write();

            // check duplicate
            var result = await btnSave.RunAsync(() => DITBaseAPILogic<T01GeneratorFacility, int, T01GeneratorFacilityAPI, T01GeneratorFacilityUpdateDto, T01GeneratorFacilityViewDto>.Instance.IsExists(this.Response?.Id ?? 0, Payload));
            // On a duplicate, both combos are marked with the joined factory and generator text,
            // and the focus moves to the factory combo.
            if (result?.IsDuplicate ?? false)
            {
                var comboboxText = this.cboFactory.Text + " - " + this.cboGenerator.Text;
                Validator.IsExists(this.cboFactory, comboboxText);
                Validator.IsExists(this.cboGenerator, comboboxText);
                this.cboFactory.Focus();
                return;
            }
            // The Flag picks the call; any other flag returns null, and the dialog then stays
            // open.
            var response = await btnSave.RunAsync(() =>
            {
                if (this.Flag == GeneralProcess.Add)
                    return DITBaseAPILogic<T01GeneratorFacility, int, T01GeneratorFacilityAPI, T01GeneratorFacilityUpdateDto, T01GeneratorFacilityViewDto>
                        .Instance.Add(this.Payload);
                if (this.Flag == GeneralProcess.Update)
                    return DITBaseAPILogic<T01GeneratorFacility, int, T01GeneratorFacilityAPI, T01GeneratorFacilityUpdateDto, T01GeneratorFacilityViewDto>
                        .Instance.Update(this.Response.Id, this.Payload);
                if (this.Flag == GeneralProcess.Remove)
                    return DITBaseAPILogic<T01GeneratorFacility, int, T01GeneratorFacilityAPI, T01GeneratorFacilityUpdateDto, T01GeneratorFacilityViewDto>
                        .Instance.Delete(this.Response.Id);
                return null;
            });
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            if (response != null)
            {
                this.Response = response;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens the audit history for the current record, with its title or an empty string.
        /// </summary>
        public void ViewChangeLog()
        {
            DIAuditTrailDialog.ShowChangeLog(this.Response, this.Response?.Title ?? string.Empty);
        }

        /// <summary>
        /// Parses the masked text to a TimeSpan and renders it with two-digit padding; empty text
        /// stays empty.
        /// </summary>
        private string RunningHoursCustomFormat(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            return DIParse.ToTimeDisplay(DIParse.TextMaskToTimeSpan(text), false, false, false, "00");
        }

        /// <summary>
        /// Reuses the top row if it is empty, inserts a new row at index 0 otherwise, or adds one
        /// to an empty grid. If the focus cell cannot be made current, the exception is ignored and
        /// the row is still returned.
        /// </summary>
        private DataGridViewRow NewRow(bool focus = false)
        {
            DataGridViewRow newRow;
            if (dgv.RowCount == 0)
            {
                newRow = dgv.Rows[dgv.Rows.Add()];
            }
            else if (IsEmptyRow(dgv.Rows[0]))
            {
                newRow = dgv.Rows[0];
            }
            else
            {
                dgv.Rows.Insert(0);
                newRow = dgv.Rows[0];
            }

            if (focus)
            {
                try
                {
                    dgv.CurrentCell = newRow.Cells[this.colProcessStartTime.Name];
                }
                catch
                {
                }

            }

            return newRow;
        }

        /// <summary>
        /// Numbers from the bottom, so the lowest row is 1. Empty rows are skipped and keep any old
        /// number; with three rows and an empty top one, row 2 gets 1, row 1 gets 2 and row 0 is
        /// unchanged.
        /// </summary>
        private void RearrangeRowNo()
        {
            var no = 1;
            for (var i = dgv.Rows.Count - 1; i >= 0; i--)
            {
                var row = dgv.Rows[i];
                if (IsEmptyRow(row))
                    continue;
                row.Cells[this.colRowNo_.Name].Value = no++;
            }
        }

        /// <summary>
        /// A row holding only hours or a note still counts as empty, and WriteOperations drops it.
        /// Times set to MIN_DATE are not null, so such rows count as filled.
        /// </summary>
        private bool IsEmptyRow(DataGridViewRow row)
        {
            return row.Cells[this.colProcessStartTime.Name].Value == null &&
                   row.Cells[this.colProcessEndTime.Name].Value == null;
        }

        /// <summary>
        /// Keeps the hours text in the hidden column so Dgv_CellEndEdit can tell whether the edit
        /// changed anything.
        /// </summary>
        private void Dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            var row = dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == this.colRunningHours.Index)
            {
                row.Cells[this.colOldRunningHours.Name].Value = row.Cells[this.colRunningHours.Name].Value?.ToString();
            }
        }

        /// <summary>
        /// A time edit recomputes the hours, and an hours edit detaches the row from its times.
        /// </summary>
        private void Dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;
            var row = dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == this.colProcessStartTime.Index || e.ColumnIndex == this.colProcessEndTime.Index)
            {
                // Locked time cells belong to rows whose hours were typed in, so they are not
                // recomputed.
                if (row.Cells[e.ColumnIndex].ReadOnly)
                    return;
                var start = row.Cells[this.colProcessStartTime.Name].Value as DateTime?;
                var end = row.Cells[this.colProcessEndTime.Name].Value as DateTime?;
                if (start == null || end == null)
                {
                    row.Cells[colRunningHours.Name].Value = string.Empty;
                }
                else
                {
                    // End minus start, padded to three digits for hours; for example, 08:00 to
                    // 10:30 gives a span of 2:30:00.
                    row.Cells[colRunningHours.Name].Value = DIParse.ToTimeDisplay(end.Value - start.Value, false, false, false, "000");
                }
                if (string.IsNullOrEmpty(row.Cells[this.colRunningHours.Name].Value?.ToString()))
                {
                    row.Cells[this.colRunningHours.Name].Value = "#00:00:00";
                }
                // The edit may have turned an empty row into a filled one, so the numbering is
                // redone.
                this.RearrangeRowNo();
            }
            else if (e.ColumnIndex == colRunningHours.Index)
            {
                // Compared as TimeSpan values, so the same duration written differently does not
                // count as a change.
                var newValue = row.Cells[colRunningHours.Name].Value?.ToString();
                var oldValue = row.Cells[colOldRunningHours.Name].Value?.ToString();
                if (DIParse.TextMaskToTimeSpan(newValue) != DIParse.TextMaskToTimeSpan(oldValue))
                {
                    // Once hours are entered by hand, the times are set to MIN_DATE and locked;
                    // this also makes the row non-empty, so it is saved.
                    row.Cells[this.colProcessStartTime.Name].ReadOnly =
                        row.Cells[this.colProcessEndTime.Name].ReadOnly = true;
                    row.Cells[this.colProcessStartTime.Name].Value =
                        row.Cells[this.colProcessEndTime.Name].Value = Consts.MIN_DATE;
                }
            }
        }

        /// <summary>
        /// Subscribed, but does nothing.
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The factory and generator lists are filtered by the report run's company, so earlier
        /// choices are cleared.
        /// </summary>
        private void CboReportRun_SelectedValueChanged(object sender, EventArgs e)
        {
            this.cboFactory.SelectedValue = null;
            this.cboGenerator.SelectedValue = null;
        }

        /// <summary>
        /// Adds or reuses the top row and moves the focus to its start-time cell.
        /// </summary>
        private void LblAdd_Click(object sender, EventArgs e)
        {
            this.NewRow(true);
        }

        /// <summary>
        /// Does nothing without a current row. A removed original operation comes back from
        /// WriteOperations marked inactive.
        /// </summary>
        private void LblRemove_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null || dgv.CurrentRow.Index == -1)
                return;
            dgv.Rows.Remove(dgv.Rows[dgv.CurrentRow.Index]);
            this.RearrangeRowNo();
        }

        /// <summary>
        /// The save button runs the whole Save flow.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Closes without saving.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the change history of the loaded record.
        /// </summary>
        private void BtnChangeLog_Click(object sender, EventArgs e)
        {
            this.ViewChangeLog();
        }
    }
}
