/*
 * Edits one distribution facility record: combo and text fields for the record, plus a grid of
 * line-length rows where each row holds a new length and the running cumulative length. On load
 * the combos get their query callbacks, the record is read into the controls, and the matching
 * line rows are fetched. Only then are change handlers attached and rows owned by other facilities
 * locked. Grid rows are kept newest first, so row 0 holds the latest cumulative length, which
 * becomes the record's line length. Save validates, builds a payload from the controls, the grid
 * rows and any removed rows, checks for duplicates, then adds, updates or deletes according to
 * Flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Helpers;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Domain.Models;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.DI.Properties;
using Zentalia.Domain.Models;
using Consts = Zentalia.Base.Domain.Constants.Consts;
using Lookup = Zentalia.DI.Domain.Entities.Lookup;
using PowerUnit = Zentalia.DI.Domain.Entities.PowerUnit;
using Zentalia.Domain.Helpers;

namespace Zentalia.DI.Interfaces {
    /// <summary>
    /// Flag picks the mode; Response is the record shown and, after a successful save, the record
    /// the API returned.
    /// </summary>
    public class Quarter_T03Dialog : ExDialog, IDialog {
        /// <summary>
        /// The TextBox the grid hands out for editing the length columns; it is kept so its
        /// TextChanged handler is attached only once, and it is replaced when it has been disposed.
        /// </summary>
        private TextBox? colTextBox;
        private System.ComponentModel.IContainer? components;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnChangeLog;
        private ExButtonLoading btnClose;
        private ExLabel lblOther;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtNote;
        private ExLabel lblReportRun;
        private ExSearchCombo cboReportRun;
        private ExLabel lblDistribution;
        private ExSearchCombo cboDistribution;
        private ExLabel lblCable;
        private ExLabel lblCableType;
        private ExLabel lblLowVoltage;
        private DateTimePicker dtpEndUseDate;
        private ExLabel lblEndUseDate;
        private DateTimePicker dtpStartUseDate;
        private ExLabel lblStartUseDate;
        private TextBox txtPhase;
        private ExLabel lblPhase;
        private ExSearchCombo cboCableType;
        private ExSearchCombo cboCable;
        private FlowLayoutPanel flowLayoutPanel4;
        private LinkLabel lblRemove;
        private LinkLabel lblAdd;
        private ExLabel lblLineLengthDetail;
        private ExDataGridView dgv;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colReportRunId;
        private DataGridViewTextBoxColumn colRowNo_;
        private DataGridViewTextBoxColumn colReportRun;
        private DataGridViewTextBoxColumn colNewLength;
        private DataGridViewTextBoxColumn colCumulativeLength;
        private DataGridViewDateTimePickerColumn colFromDate;
        private DataGridViewDateTimePickerColumn colToDate;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colDistributionFacilityId;
        private ExSearchCombo cboLowVoltage;
        private ExSearchCombo cboHighVoltage;
        private ExLabel lblMediumVoltage;

        /// <summary>
        /// Saved line rows the user removed, copied and marked inactive by LblRemove_Click; Write
        /// appends them to the payload's lines so the removal is sent with the save. Unsaved rows
        /// (Id 0) never land here.
        /// </summary>
        private readonly List<T03DistributionFacilityLineDto>? _removedLines = new();

        /// <summary>
        /// Response must be given here, because InitEvent and ReadAsync dereference it with the
        /// null-forgiving operator.
        /// </summary>
        public Quarter_T03Dialog(T03DistributionFacilityViewDto response, Base.Helpers.GeneralProcess flag) {
            InitializeComponent();
            Response = response;
            Flag = flag;
            // Add and Update leave the controls enabled; Remove and View disable them so the
            // record is only shown.
            this.SetEnabled(flag != Base.Helpers.GeneralProcess.Remove && flag != Base.Helpers.GeneralProcess.View);
            Text = flag.GetTextDialog(DIResources.DistributionFacility);
        }

        /// <summary>
        /// Chooses editability here and in InitEvent, and which API call Save makes.
        /// </summary>
        public Base.Helpers.GeneralProcess Flag { get; set; }
        /// <summary>
        /// Read into the controls by ReadAsync and replaced by the API result after a successful
        /// save.
        /// </summary>
        public T03DistributionFacilityViewDto? Response { get; set; }
        /// <summary>
        /// Built by Write from the controls just before the duplicate check and the save call.
        /// </summary>
        private T03DistributionFacilityDto? Payload { get; set; }

        /// <summary>
        /// The order matters: values are read and the grid is filled before InitEvent attaches the
        /// SelectedIndexChanged handlers, so the initial SetValue calls run while no handler is
        /// registered and do not clear the distribution or cable or reload the grid.
        /// </summary>
        protected override async void OnLoad(EventArgs e) {
            base.OnLoad(e);
            Bind();
            await ReadAsync();
            await SearchLines();
            InitEvent();
            UpdateRowsReadOnly();
        }

        /// <summary>
        /// Gives each search combo a query callback and a filter callback. The distribution and
        /// cable lists are limited to the company of the selected report run, and they get no
        /// company filter while no report run is selected.
        /// </summary>
        public void Bind() {
            cboReportRun.BindReportRunDataSource();

            cboDistribution.DataSourceFn = p => {
                var result = DITBaseAPILogic<Distribution, int, DistributionAPI, DistributionDto, DistributionViewDto>.Instance.Query<DistributionListModel>(p.ToQueryParam());
                return result.ToDropDownItemModelList();
            };
            cboDistribution.SearchParamFn = () => {
                var param = new BasicQuerySearchModel();
                var reportRun = cboReportRun.GetReportRunSelectedList();
                if (reportRun != null) {
                    param.AddFilter("CompanyId", FilterOperator.Equal, reportRun.CompanyId.ToString() ?? string.Empty);
                }
                return param;
            };

            // Both voltage combos query power units of the voltage type, so they offer the same
            // list.
            cboLowVoltage.DataSourceFn = p => {
                var result = DITBaseAPILogic<PowerUnit, int, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto>.Instance.QueryByType(p.ToQueryParam(), PowerParam.Voltage);
                return result.ToDropDownItemModelList();
            };
            cboLowVoltage.SearchParamFn = () => new BasicQuerySearchModel();

            cboHighVoltage.DataSourceFn = p => {
                var result = DITBaseAPILogic<PowerUnit, int, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto>.Instance.QueryByType(p.ToQueryParam(), PowerParam.Voltage);
                return result.ToDropDownItemModelList();
            };
            cboHighVoltage.SearchParamFn = () => new BasicQuerySearchModel();

            cboCable.DataSourceFn = p => {
                var result = DITBaseAPILogic<Cable, int, CableAPI, CableDto, CableViewDto>.Instance.Query<CableListModel>(p.ToQueryParam());
                return result.ToDropDownItemModelList();
            };
            cboCable.SearchParamFn = () => {
                var param = new BasicQuerySearchModel();
                var reportRun = cboReportRun.GetReportRunSelectedList();
                if (reportRun != null) {
                    param.AddFilter("CompanyId", FilterOperator.Equal, reportRun.CompanyId.ToString() ?? string.Empty);
                }
                return param;
            };

            cboCableType.DataSourceFn = p => {
                var result = DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.QueryChild(p.ToQueryParam(), LookupType.CableType);
                return result.ToDropDownItemModelList();
            };
            cboCableType.SearchParamFn = () => new BasicQuerySearchModel();
        }

        /// <summary>
        /// Enter moves focus from the report run combo through the listed controls in the given
        /// order.
        /// </summary>
        public void InitEvent() {
            //initial event
            cboReportRun.RegisterKeyEnterNextControlWith(cboDistribution, cboLowVoltage, cboHighVoltage, txtPhase, cboCable, cboCableType, dtpStartUseDate, dtpEndUseDate, txtNote);
            txtPhase.RegisterEnglishInput();
            txtPhase.RegisterDecimalSeparater();
            txtNote.RegisterPrimaryInput();

            // The start picker opens at today when the record holds the MIN_DATE sentinel, and the
            // end picker does the same for MAX_DATE.
            dtpStartUseDate.RegisterChangeValue(Response!.StartDate == Consts.MIN_DATE ? DateTime.Now : Response.StartDate,
                Consts.MIN_DATE, FormatHelper.DateTime[FormatHelper.DateTimeType.yyyy_MM_dd], string.Empty, true);
            dtpEndUseDate.RegisterChangeValue(Response.EndDate == Consts.MAX_DATE ? DateTime.Now : Response.EndDate,
                Consts.MAX_DATE, FormatHelper.DateTime[FormatHelper.DateTimeType.yyyy_MM_dd], string.Empty, true);

            //line        
            dgv.ReadOnly = true;
            colFromDate.ShowCheckBox = true;
            colToDate.ShowCheckBox = true;
            colRowNo_.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colNewLength.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Real], DataGridViewContentAlignment.MiddleRight, colCumulativeLength);

            colFromDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.yyyy_MM_dd], DataGridViewContentAlignment.MiddleCenter, colToDate);

            // The grid starts read-only. Only Add and Update unlock the length, date and note
            // columns and wire the edit handlers, so View and Remove never run the length
            // recalculation.
            if (Flag != Base.Helpers.GeneralProcess.View && Flag != Base.Helpers.GeneralProcess.Remove) {
                dgv.ReadOnly = false;
                colNewLength.ReadOnly = colCumulativeLength.ReadOnly = colFromDate.ReadOnly = colToDate.ReadOnly = colNote.ReadOnly = false;
                dgv.EditColumnIcon(colNewLength, colCumulativeLength, colFromDate, colToDate, colNote);

                dgv.RegisterPrimaryInputColumns(colReportRun, colNote);
                dgv.RegisterEnglishInputColumns(colNewLength, colCumulativeLength, colFromDate, colToDate);

                //events
                dgv.EditingControlShowing += Dgv_EditingControlShowing;
                dgv.CellEndEdit += Dgv_CellEndEdit;
            }

            cboReportRun.SelectedIndexChanged += CboReportRun_SelectedIndexChanged;

            // The returned task is discarded, so the grid reloads without holding up the event.
            cboCable.SelectedIndexChanged += (_, _) => { _ = SearchLines(); };
            cboCableType.SelectedIndexChanged += (_, _) => { _ = SearchLines(); };

            lblAdd.Click += LblAdd_Click;
            lblRemove.Click += LblRemove_Click;
        }

        /// <summary>
        /// An edit can give a blank row its lengths, which changes which rows get a number, so the
        /// numbering is redone after each edit.
        /// </summary>
        private void Dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            RearrangeRowNo();
        }

        /// <summary>
        /// Returns true when any required field is missing. The non-short-circuit | runs every
        /// check, so each empty control is flagged in one pass instead of stopping at the first.
        /// </summary>
        public bool InValid() {
            var result = false;
            if (!cboReportRun.IsValidRequired(lblReportRun.Text, TabAlignment.Right) |
                !cboDistribution.IsValidRequired(lblDistribution.Text, TabAlignment.Right) |
                !txtPhase.IsValidRequired(lblPhase.Text, TabAlignment.Right) |
                !cboCable.IsValidRequired(lblCable.Text, TabAlignment.Right) |
                !cboCableType.IsValidRequired(lblCableType.Text, TabAlignment.Right)) {
                result = true;
            }
            return result;
        }

        public async void Read() {
            await ReadAsync();
        }

        /// <summary>
        /// Fills the plain fields directly, then fetches, inside RunAsync, the items needed to
        /// display each combo's stored value.
        /// </summary>
        private async Task ReadAsync() {
            txtPhase.Text = Response!.Phase.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.PowerDecimal]);

            // A new record's start date is unset (before MIN_DATE), which the picker cannot show.
            dtpStartUseDate.SetValue(Response!.StartDate < Consts.MIN_DATE ? Consts.MIN_DATE : Response!.StartDate, Consts.MIN_DATE);
            dtpEndUseDate.SetValue(Response!.EndDate, Consts.MAX_DATE);
            txtNote.Text = Response!.Note;

            List<ReportRunListModel>? reportRuns = new();
            List<DistributionListModel>? distributions = new();
            List<CableListModel> cables = new();
            List<PowerUnitListModel>? powerUnits = new();
            List<LookupListModel>? lookups = new();

            var result = await this.RunAsync(() => {
                // A record with no report run yet is offered the current quarter's run, when one
                // exists.
                if (Response!.ReportRunId > 0) {
                    reportRuns = DITBaseAPILogic<ReportRun, int, ReportRunAPI, ReportRunDto, ReportRunViewDto>.Instance.FindQueryList<ReportRunListModel>(Response!.ReportRunId);
                } else {
                    var reportRun = DITBaseAPILogic<ReportRun, int, ReportRunAPI, ReportRunDto, ReportRunViewDto>.Instance.CurrentQuarter();
                    if (reportRun != null) {
                        reportRuns.Add(new() { Id = reportRun.Id, Quarter = reportRun.Quarter, Year = reportRun.Year, CompanyId = reportRun.CompanyId });
                    }
                }

                if (Response!.DistributionId > 0) {
                    distributions = DITBaseAPILogic<Distribution, int, DistributionAPI, DistributionDto, DistributionViewDto>.Instance.FindQueryList<DistributionListModel>(Response!.DistributionId);
                }

                if (Response.CableId > 0) {
                    cables = DITBaseAPILogic<Cable, int, CableAPI, CableDto, CableViewDto>.Instance.FindQueryList<CableListModel>(Response.CableId);
                }

                // One query fetches both the low and the high voltage units by value;
                // SetPowerUnitValue then picks each combo's value from this shared list.
                powerUnits = DITBaseAPILogic<PowerUnit, int, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto>.Instance
                    .Query<PowerUnitListModel>(new BasicQueryParam().AddFilter("Value", FilterOperator.EQ, Response!.LowVoltage, Response!.HighVoltage)
                                                                    .AddFilter("Type", FilterOperator.EQ, PowerParam.Voltage))?.Result?.ToList();

                // One lookup query covers both ids across both lookup groups; the cable type combo
                // below keeps only the row whose value is CableTypeId inside the cable type group.
                lookups = DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance
                    .Query<LookupListModel>(new BasicQueryParam().AddFilter("ValueInt", FilterOperator.EQ, Response!.VoltageMeasureId, Response!.CableTypeId)
                                                                    .AddFilter("LookupGroupId", FilterOperator.EQ, LookupType.VoltageMeasure, LookupType.CableType))?.Result?.ToList() ?? new List<LookupListModel>();
                return true;
            });
            // If RunAsync does not return true, the combos are left as they were.
            if (result) {
                cboReportRun.SetValue(reportRuns.ToDropDownItemModelList());
                cboDistribution.SetValue(distributions.ToDropDownItemModelList());
                cboLowVoltage.SetPowerUnitValue(Response!.LowVoltage, PowerParam.Voltage, powerUnits);
                cboHighVoltage.SetPowerUnitValue(Response!.HighVoltage, PowerParam.Voltage, powerUnits);
                cboCable.SetValue(cables.ToDropDownItemModelList());
                cboCableType.SetValue(lookups.Where(x => x.ValueInt == Response!.CableTypeId && x.LookupGroupId == (int)LookupType.CableType).ToDropDownItemModelList());
            }
        }

        /// <summary>
        /// Missing combo selections become 0. LineLength is the cumulative length of row 0, the
        /// newest row, and it is 0 for an empty grid.
        /// </summary>
        public void Write() {
            var dto = new T03DistributionFacilityDto() {
                Id = Response?.Id ?? 0,
                ReportRunId = (int?)cboReportRun.SelectedValue ?? 0,
                CompanyId = cboReportRun.GetReportRunSelectedList()?.CompanyId ?? 0,
                DistributionId = (int?)cboDistribution.SelectedValue ?? 0,
                LowVoltage = cboLowVoltage.GetPowerUnitValue(),
                HighVoltage = cboHighVoltage.GetPowerUnitValue(),
                Phase = txtPhase.Text.ToDecimal(),
                LineLength = LastCumulativeLength(),
                CableId = (int?)cboCable.SelectedValue ?? 0,
                CableTypeId = cboCableType.GetLookupIntValue(),
                StartDate = dtpStartUseDate.Value,
                EndDate = dtpEndUseDate.Value,
                Note = txtNote.Text,
            };
            Payload = dto;
            // Grid rows this facility owns are joined with the removed rows that are marked
            // inactive.
            Payload.Lines = WriteLines().Union(_removedLines!).ToList();
        }

        /// <summary>
        /// Turns grid rows into line DTOs. Rows saved under another facility, the ones
        /// UpdateRowsReadOnly locks, are skipped; new rows have facility id 0 and are kept. Every
        /// kept line is stamped with this record's Id and company, and empty cells are parsed from
        /// an empty string.
        /// </summary>
        private List<T03DistributionFacilityLineDto> WriteLines() {
            var result = new List<T03DistributionFacilityLineDto>();
            foreach (DataGridViewRow row in dgv.Rows) {
                var dfId = (row.Cells[colDistributionFacilityId.Name].Value?.ToString() ?? "").ToInt();
                if (dfId == 0 || dfId == Response?.Id) {
                    var line = new T03DistributionFacilityLineDto() {
                        Id = (row.Cells[colId.Name].Value?.ToString() ?? "").ToInt(),
                        ReportRunId = (row.Cells[colReportRunId.Name].Value?.ToString() ?? "").ToInt(),
                        CompanyId = Response?.CompanyId ?? 0,
                        DistributionFacilityId = Response?.Id ?? 0,
                        NewLength = (row.Cells[colNewLength.Name].Value?.ToString() ?? "").ToDecimal(),
                        CumulativeLength = (row.Cells[colCumulativeLength.Name].Value?.ToString() ?? "").ToDecimal(),
                        FromDate = Parse.ToDateTime(row.Cells[colFromDate.Name].Value?.ToString()),
                        ToDate = Parse.ToDateTime(row.Cells[colToDate.Name].Value?.ToString()),
                        Note = row.Cells[colNote.Name].Value?.ToString() ?? "",
                    };

                    result.Add(line);
                }
            }
            return result;
        }

        /// <summary>
        /// Reloads the grid for the selected report run, cable and cable type. The rows are cleared
        /// first. Each result goes through NewRow, which puts a row at index 0 whenever the top row
        /// has lengths, so the rows appear in reverse of the returned order.
        /// </summary>
        private async Task SearchLines() {
            dgv.Rows.Clear();

            var param = new BasicQueryParam();
            param.AddFilter("ReportRunId", FilterOperator.EQ, cboReportRun.GetSelectedIntValue());
            param.AddFilter("CableId", FilterOperator.EQ, cboCable.GetSelectedIntValue());
            param.AddFilter("CableTypeId", FilterOperator.EQ, cboCableType.GetLookupIntValue());
            var result = await dgv.RunAsync(() => DITBaseAPILogic<T03DistributionFacility, int, T03DistributionFacilityAPI, T03DistributionFacilityDto, T03DistributionFacilityViewDto>.Instance.QueryLine(param));
            if (result?.Result?.Count > 0) {
                foreach (var item in result.Result) {
                    var row = NewRow();
                    // Tag keeps the fetched item so LblRemove_Click can turn it into an inactive
                    // line.
                    row.Tag = item;

                    row.Cells[colId.Name].Value = item.Id;
                    row.Cells[colReportRun.Name].Value = item.GetReportTitle();
                    row.Cells[colNewLength.Name].Value = item.NewLength;
                    row.Cells[colCumulativeLength.Name].Value = item.CumulativeLength;
                    row.Cells[colFromDate.Name].Value = item.FromDate;
                    row.Cells[colToDate.Name].Value = item.ToDate;
                    row.Cells[colNote.Name].Value = item.Note;
                    row.Cells[colDistributionFacilityId.Name].Value = item.DistributionFacilityId;
                    row.Cells[colReportRunId.Name].Value = item.ReportRunId;
                }
            }
            RearrangeRowNo();
            UpdateRowsReadOnly();
        }

        /// <summary>
        /// View only closes. Otherwise the required fields and at least one voltage are checked,
        /// the payload is written, and a duplicate check runs before the call that matches Flag.
        /// Focus moves to the save button first, off the input controls whose values are read next.
        /// </summary>
        public async void Save() {
            if (Flag == Base.Helpers.GeneralProcess.View) {
                Close();
                return;
            }
            btnSave.Focus();
            if (InValid()) {
                return;
            }
            // Either voltage is enough; the save is refused only when both are empty.
            if (cboLowVoltage.SelectedValue == null && cboHighVoltage.SelectedValue == null) {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseSelect_Or_, lblLowVoltage.Text, lblMediumVoltage.Text), Text);
                return;
            }
            Write();
            var response = await btnSave.RunAsync(() => {
                return DITBaseAPILogic<T03DistributionFacility, int, T03DistributionFacilityAPI, T03DistributionFacilityDto, T03DistributionFacilityViewDto>.Instance.IsExists(Response?.Id ?? 0, Payload!);
            });
            // A duplicate stops the save and shows the server's message.
            if (response?.IsDuplicate == true) {
                MsgBox.ShowInformation(response.Message!);
                return;
            }
            var result = await btnSave.RunAsync(() => {
                if (Flag == Base.Helpers.GeneralProcess.Add) {
                    return DITBaseAPILogic<T03DistributionFacility, int, T03DistributionFacilityAPI, T03DistributionFacilityDto, T03DistributionFacilityViewDto>.Instance.Add(Payload!);
                }
                if (Flag == Base.Helpers.GeneralProcess.Update) {
                    return DITBaseAPILogic<T03DistributionFacility, int, T03DistributionFacilityAPI, T03DistributionFacilityDto, T03DistributionFacilityViewDto>.Instance.Update(Response!.Id, Payload!);
                }
                if (Flag == Base.Helpers.GeneralProcess.Remove) {
                    return DITBaseAPILogic<T03DistributionFacility, int, T03DistributionFacilityAPI, T03DistributionFacilityDto, T03DistributionFacilityViewDto>.Instance.Delete(Response!.Id);
                }
                // Any other Flag makes no call, so result is null and the dialog stays open.
                return null;
            });
            if (result != null) {
                // The API result replaces Response, and setting DialogResult to OK closes a dialog
                // shown modally.
                Response = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog() {
            DIAuditTrailDialog.ShowChangeLog(Response!, Response?.Title ?? string.Empty);
        }

        #region Action
        private void btnOK_Click(object sender, EventArgs e) {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e) {
            ViewChangeLog();
        }

        /// <summary>
        /// A new report run can change the company, and the distribution and cable lists are
        /// filtered by that company. So both selections are cleared and the lines are reloaded.
        /// </summary>
        private void CboReportRun_SelectedIndexChanged(object? sender, EventArgs e) {
            cboDistribution.SetValue(null);
            cboCable.SetValue(null);

            _ = SearchLines();
        }

        /// <summary>
        /// The handler is attached once to the TextBox the grid uses for editing, guarded by
        /// colTextBox, so repeated edits of the length cells do not stack handlers.
        /// </summary>
        private void Dgv_EditingControlShowing(object? sender, DataGridViewEditingControlShowingEventArgs e) {
            if (dgv.CurrentCell == null || dgv.CurrentCell.RowIndex == -1 || dgv.CurrentCell.ColumnIndex == -1) {
                return;
            }
            if (dgv.CurrentCell.ColumnIndex == colNewLength.Index || dgv.CurrentCell.ColumnIndex == colCumulativeLength.Index) {
                if (e.Control is TextBox textBox) {
                    if (colTextBox == null || colTextBox.IsDisposed) {
                        colTextBox = textBox;
                        colTextBox.TextChanged += ColTextBox_TextChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each length pair consistent while typing. The base is the cumulative length of the
        /// next row down, the older one, or 0 for the bottom row. Example: with 120 below, typing
        /// 30 as the new length sets the cumulative length to 150; typing 200 as the cumulative
        /// length sets the new length to 80. The column check guards against the same TextBox being
        /// used for other text columns.
        /// </summary>
        private void ColTextBox_TextChanged(object? sender, EventArgs e) {
            if (dgv.CurrentCell == null || dgv.CurrentCell.RowIndex == -1 || dgv.CurrentCell.ColumnIndex == -1) {
                return;
            }
            if (dgv.CurrentCell.ColumnIndex == colNewLength.Index || dgv.CurrentCell.ColumnIndex == colCumulativeLength.Index) {
                var currentRow = dgv.CurrentRow;
                var value = colTextBox!.Text.ToDecimal();
                var previousValue = 0m;
                if (currentRow.Index < dgv.RowCount - 1) {
                    previousValue = (dgv.Rows[dgv.CurrentCell.RowIndex  + 1].Cells[colCumulativeLength.Name].Value?.ToString() ?? string.Empty).ToDecimal();
                }

                if (dgv.CurrentCell.ColumnIndex == colNewLength.Index) {
                    currentRow.Cells[colCumulativeLength.Name].Value = previousValue + value;
                }
                if (dgv.CurrentCell.ColumnIndex == colCumulativeLength.Index) {
                    currentRow.Cells[colNewLength.Name].Value = value - previousValue;
                }
            }
        }

        /// <summary>
        /// Row 0 is the newest row, so its cumulative length is the latest total. The result is 0
        /// when the grid is empty.
        /// </summary>
        private decimal LastCumulativeLength() {
            if (dgv.RowCount == 0) {
                return 0;
            }
            return (dgv.Rows[0].Cells[colCumulativeLength.Name].Value?.ToString() ?? string.Empty).ToDecimal();
        }

        /// <summary>
        /// Rows saved under a different facility are locked. Rows with no facility id or with this
        /// record's id stay editable. This method only locks rows and never unlocks them.
        /// </summary>
        private void UpdateRowsReadOnly() {
            foreach (DataGridViewRow row in dgv.Rows) {
                var dfId = (row.Cells[colDistributionFacilityId.Name].Value?.ToString() ?? string.Empty).ToInt();
                if (dfId != 0 && dfId != Response?.Id) {
                    row.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Returns a row for new data at the top of the grid. Any exception from moving the current
        /// cell is swallowed, so the row is still returned.
        /// </summary>
        private DataGridViewRow NewRow(bool focus = false) {
            DataGridViewRow row;
            if (dgv.RowCount == 0) {
                row = dgv.Rows[dgv.Rows.Add()];
            } else if (IsEmptyRow(dgv.Rows[0])) {
                row = dgv.Rows[dgv.RowCount - 1];
            } else {
                dgv.Rows.Insert(0);
                row = dgv.Rows[0];
            }

            // Each new row takes the record's report run id, not the id selected in the combo.
            row.Cells[colReportRunId.Name].Value = Response?.ReportRunId ?? 0;

            if (focus) {
                try {
                    dgv.CurrentCell = row.Cells[colNewLength.Name];
                } catch { }
            }
            return row;
        }

        /// <summary>
        /// Numbers the non-empty rows from the bottom up, so the oldest row gets 1. Example: filled
        /// rows at indexes 0, 1 and 2 get 3, 2 and 1. A blank row is skipped and keeps whatever
        /// number it had.
        /// </summary>
        private void RearrangeRowNo() {
            var n = 1;
            for (int i = dgv.Rows.Count - 1; i >= 0; i--) {
                var row = dgv.Rows[i];
                if (IsEmptyRow(row)) {
                    continue;
                }
                row.Cells[colRowNo_.Name].Value = n++;
            }
        }

        /// <summary>
        /// A row is blank only when both length cells are null; a value of 0 does not count as
        /// blank.
        /// </summary>
        private bool IsEmptyRow(DataGridViewRow row) {
            return row.Cells[colNewLength.Name].Value == null && row.Cells[colCumulativeLength.Name].Value == null;
        }

        /// <summary>
        /// Nothing happens while the grid is running a query.
        /// </summary>
        private void LblAdd_Click(object? sender, EventArgs e) {
            if (dgv.Executing) {
                return;
            }
            // The total is read before NewRow runs, because afterwards row 0 is the new row. The
            // new row gets new length 0 and carries the total forward. For example, a newest total
            // of 150 gives a new row of 0 and 150, so the running total is unchanged until the
            // user types.
            var newRowLength = LastCumulativeLength();
            var row = NewRow(true);
            row.Cells[colReportRun.Name].Value = cboReportRun.Text;
            row.Cells[colNewLength.Name].Value = 0m;
            row.Cells[colCumulativeLength.Name].Value = newRowLength;

            RearrangeRowNo();
        }

        /// <summary>
        /// Locked rows from other facilities cannot be removed. A saved row (Id above 0) is kept as
        /// an inactive copy for Write; an unsaved row is simply dropped from the grid.
        /// </summary>
        private void LblRemove_Click(object? sender, EventArgs e) {
            if (dgv.CurrentRow == null || dgv.CurrentRow.Index == -1) {
                return;
            }

            var currentRow = dgv.CurrentRow!;
            if (currentRow.ReadOnly) {
                MsgBox.ShowInformation(DIResources.MsgCanNotRemoveDataFromOldQuarterRepot, Zentalia.Domain.Resources.NotAllow);
                return;
            }

            if (currentRow.Tag is T03DistributionFacilityLineListModel ispLineModel && ispLineModel.Id > 0) {
                var removedLine = new T03DistributionFacilityLineDto();
                ispLineModel.CopyTo(removedLine);
                removedLine.Active = false;
                _removedLines!.Add(removedLine);
            }

            dgv.Rows.Remove(currentRow);
            RearrangeRowNo();
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container, when there is one, before the base dialog's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the grid columns. The length, date and note columns start
        /// read-only, and InitEvent unlocks them for Add and Update. The start and end date pickers
        /// and their labels are created hidden, and the two pickers are also disabled.
        /// </summary>
        private void InitializeComponent() {
            var alternatingCellStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            btnSave = new ExButtonLoading();
            btnChangeLog = new ExButtonLoading();
            btnClose = new ExButtonLoading();
            lblOther = new ExLabel();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtNote = new TextBox();
            cboReportRun = new ExSearchCombo();
            lblReportRun = new ExLabel();
            lblDistribution = new ExLabel();
            cboDistribution = new ExSearchCombo();
            lblCable = new ExLabel();
            lblCableType = new ExLabel();
            lblLowVoltage = new ExLabel();
            dtpEndUseDate = new DateTimePicker();
            lblEndUseDate = new ExLabel();
            dtpStartUseDate = new DateTimePicker();
            lblStartUseDate = new ExLabel();
            txtPhase = new TextBox();
            lblPhase = new ExLabel();
            cboCable = new ExSearchCombo();
            cboCableType = new ExSearchCombo();
            flowLayoutPanel4 = new FlowLayoutPanel();
            lblRemove = new LinkLabel();
            lblAdd = new LinkLabel();
            lblLineLengthDetail = new ExLabel();
            dgv = new ExDataGridView();
            colId = new DataGridViewTextBoxColumn();
            colReportRunId = new DataGridViewTextBoxColumn();
            colRowNo_ = new DataGridViewTextBoxColumn();
            colReportRun = new DataGridViewTextBoxColumn();
            colNewLength = new DataGridViewTextBoxColumn();
            colCumulativeLength = new DataGridViewTextBoxColumn();
            colFromDate = new DataGridViewDateTimePickerColumn();
            colToDate = new DataGridViewDateTimePickerColumn();
            colNote = new DataGridViewTextBoxColumn();
            colDistributionFacilityId = new DataGridViewTextBoxColumn();
            cboHighVoltage = new ExSearchCombo();
            cboLowVoltage = new ExSearchCombo();
            lblMediumVoltage = new ExLabel();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(lblMediumVoltage);
            container.Controls.Add(cboLowVoltage);
            container.Controls.Add(cboHighVoltage);
            container.Controls.Add(flowLayoutPanel4);
            container.Controls.Add(lblLineLengthDetail);
            container.Controls.Add(dgv);
            container.Controls.Add(cboCableType);
            container.Controls.Add(cboCable);
            container.Controls.Add(txtPhase);
            container.Controls.Add(lblPhase);
            container.Controls.Add(dtpEndUseDate);
            container.Controls.Add(lblEndUseDate);
            container.Controls.Add(dtpStartUseDate);
            container.Controls.Add(lblStartUseDate);
            container.Controls.Add(lblLowVoltage);
            container.Controls.Add(lblCableType);
            container.Controls.Add(lblDistribution);
            container.Controls.Add(cboDistribution);
            container.Controls.Add(lblReportRun);
            container.Controls.Add(cboReportRun);
            container.Controls.Add(lblCable);
            container.Controls.Add(txtNote);
            container.Controls.Add(exPanel);
            container.Controls.Add(lblOther);
            container.Size = new Size(920, 599);
            container.Text = "container";
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(597, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOK_Click;
            // 
            // btnChangeLog
            // 
            btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnChangeLog.DefaultImage = null;
            btnChangeLog.Executing = false;
            btnChangeLog.Location = new Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new Size(77, 27);
            btnChangeLog.TabIndex = 0;
            btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(701, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // lblOther
            // 
            lblOther.AutoSize = true;
            lblOther.BackColor = Color.Transparent;
            lblOther.Location = new Point(20, 185);
            lblOther.Margin = new Padding(2);
            lblOther.Name = "lblOther";
            lblOther.Required = false;
            lblOther.Size = new Size(44, 19);
            lblOther.TabIndex = 20;
            lblOther.Text = "ផ្សេងៗ";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(918, 36);
            exPanel.TabIndex = 12;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(778, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(136, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // txtNote
            // 
            txtNote.Location = new Point(192, 182);
            txtNote.Margin = new Padding(2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(702, 55);
            txtNote.TabIndex = 9;
            // 
            // cboReportRun
            // 
            cboReportRun.Choose = "";
            cboReportRun.CustomSearchForm = null;
            cboReportRun.DataSourceFn = null;
            cboReportRun.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportRun.ExtDataSourceFn = null;
            cboReportRun.ExtSearchParamFn = null;
            cboReportRun.FormattingEnabled = true;
            cboReportRun.IsGirdViewColumn = false;
            cboReportRun.LoadAll = true;
            cboReportRun.Location = new Point(192, 27);
            cboReportRun.Margin = new Padding(2);
            cboReportRun.Name = "cboReportRun";
            cboReportRun.SearchParamFn = null;
            cboReportRun.SelectedItems = null;
            cboReportRun.SelectedObject = null;
            cboReportRun.ShowAll = false;
            cboReportRun.Size = new Size(200, 27);
            cboReportRun.TabIndex = 0;
            cboReportRun.TextAll = "";
            // 
            // lblReportRun
            // 
            lblReportRun.AutoSize = true;
            lblReportRun.BackColor = Color.Transparent;
            lblReportRun.Location = new Point(20, 31);
            lblReportRun.Margin = new Padding(2);
            lblReportRun.Name = "lblReportRun";
            lblReportRun.Required = true;
            lblReportRun.Size = new Size(73, 19);
            lblReportRun.TabIndex = 35;
            lblReportRun.Text = "របាយការណ៍";
            // 
            // lblDistribution
            // 
            lblDistribution.AutoSize = true;
            lblDistribution.BackColor = Color.Transparent;
            lblDistribution.Location = new Point(20, 62);
            lblDistribution.Margin = new Padding(2);
            lblDistribution.Name = "lblDistribution";
            lblDistribution.Required = true;
            lblDistribution.Size = new Size(97, 19);
            lblDistribution.TabIndex = 37;
            lblDistribution.Text = "បណ្ដាញចែកចាយ";
            // 
            // cboDistribution
            // 
            cboDistribution.Choose = "";
            cboDistribution.CustomSearchForm = null;
            cboDistribution.DataSourceFn = null;
            cboDistribution.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDistribution.ExtDataSourceFn = null;
            cboDistribution.ExtSearchParamFn = null;
            cboDistribution.FormattingEnabled = true;
            cboDistribution.IsGirdViewColumn = false;
            cboDistribution.LoadAll = true;
            cboDistribution.Location = new Point(192, 58);
            cboDistribution.Margin = new Padding(2);
            cboDistribution.Name = "cboDistribution";
            cboDistribution.SearchParamFn = null;
            cboDistribution.SelectedItems = null;
            cboDistribution.SelectedObject = null;
            cboDistribution.ShowAll = false;
            cboDistribution.Size = new Size(200, 27);
            cboDistribution.TabIndex = 1;
            cboDistribution.TextAll = "";
            // 
            // lblCable
            // 
            lblCable.AutoSize = true;
            lblCable.Location = new Point(529, 31);
            lblCable.Margin = new Padding(2);
            lblCable.Name = "lblCable";
            lblCable.Required = true;
            lblCable.Size = new Size(28, 19);
            lblCable.TabIndex = 30;
            lblCable.Text = "ខ្សែ";
            // 
            // lblCableType
            // 
            lblCableType.AutoSize = true;
            lblCableType.Location = new Point(529, 62);
            lblCableType.Margin = new Padding(2);
            lblCableType.Name = "lblCableType";
            lblCableType.Required = true;
            lblCableType.Size = new Size(60, 19);
            lblCableType.TabIndex = 51;
            lblCableType.Text = "ប្រភេទខ្សែ";
            // 
            // lblLowVoltage
            // 
            lblLowVoltage.AutoSize = true;
            lblLowVoltage.Location = new Point(20, 93);
            lblLowVoltage.Margin = new Padding(2);
            lblLowVoltage.Name = "lblLowVoltage";
            lblLowVoltage.Required = false;
            lblLowVoltage.Size = new Size(72, 19);
            lblLowVoltage.TabIndex = 55;
            lblLowVoltage.Text = "តង់ស្យុងទាប";
            // 
            // dtpEndUseDate
            // 
            dtpEndUseDate.Checked = false;
            dtpEndUseDate.CustomFormat = "dd-MM-yyyy";
            dtpEndUseDate.Enabled = false;
            dtpEndUseDate.Font = new Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpEndUseDate.Format = DateTimePickerFormat.Custom;
            dtpEndUseDate.Location = new Point(696, 120);
            dtpEndUseDate.Margin = new Padding(2);
            dtpEndUseDate.Name = "dtpEndUseDate";
            dtpEndUseDate.ShowCheckBox = true;
            dtpEndUseDate.Size = new Size(200, 27);
            dtpEndUseDate.TabIndex = 8;
            dtpEndUseDate.Visible = false;
            // 
            // lblEndUseDate
            // 
            lblEndUseDate.AutoSize = true;
            lblEndUseDate.Location = new Point(529, 124);
            lblEndUseDate.Margin = new Padding(2);
            lblEndUseDate.Name = "lblEndUseDate";
            lblEndUseDate.Required = false;
            lblEndUseDate.Size = new Size(65, 19);
            lblEndUseDate.TabIndex = 59;
            lblEndUseDate.Text = "ថ្ងៃឈប់ប្រើ";
            lblEndUseDate.Visible = false;
            // 
            // dtpStartUseDate
            // 
            dtpStartUseDate.Checked = false;
            dtpStartUseDate.CustomFormat = "dd-MM-yyyy";
            dtpStartUseDate.Enabled = false;
            dtpStartUseDate.Font = new Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpStartUseDate.Format = DateTimePickerFormat.Custom;
            dtpStartUseDate.Location = new Point(696, 89);
            dtpStartUseDate.Margin = new Padding(2);
            dtpStartUseDate.Name = "dtpStartUseDate";
            dtpStartUseDate.ShowCheckBox = true;
            dtpStartUseDate.Size = new Size(200, 27);
            dtpStartUseDate.TabIndex = 7;
            dtpStartUseDate.Visible = false;
            // 
            // lblStartUseDate
            // 
            lblStartUseDate.AutoSize = true;
            lblStartUseDate.Location = new Point(529, 93);
            lblStartUseDate.Margin = new Padding(2);
            lblStartUseDate.Name = "lblStartUseDate";
            lblStartUseDate.Required = false;
            lblStartUseDate.Size = new Size(80, 19);
            lblStartUseDate.TabIndex = 58;
            lblStartUseDate.Text = "ថ្ងៃចាប់ផ្ដើមប្រើ";
            lblStartUseDate.Visible = false;
            // 
            // txtPhase
            // 
            txtPhase.Location = new Point(192, 151);
            txtPhase.Margin = new Padding(2);
            txtPhase.MaxLength = 50;
            txtPhase.Name = "txtPhase";
            txtPhase.Size = new Size(200, 27);
            txtPhase.TabIndex = 4;
            txtPhase.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPhase
            // 
            lblPhase.AutoSize = true;
            lblPhase.Location = new Point(20, 155);
            lblPhase.Margin = new Padding(2);
            lblPhase.Name = "lblPhase";
            lblPhase.Required = true;
            lblPhase.Size = new Size(53, 19);
            lblPhase.TabIndex = 66;
            lblPhase.Text = "ចំនួនហ្វា";
            // 
            // cboCable
            // 
            cboCable.Choose = "";
            cboCable.CustomSearchForm = null;
            cboCable.DataSourceFn = null;
            cboCable.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCable.ExtDataSourceFn = null;
            cboCable.ExtSearchParamFn = null;
            cboCable.FormattingEnabled = true;
            cboCable.IsGirdViewColumn = false;
            cboCable.LoadAll = true;
            cboCable.Location = new Point(696, 27);
            cboCable.Margin = new Padding(2);
            cboCable.Name = "cboCable";
            cboCable.SearchParamFn = null;
            cboCable.SelectedItems = null;
            cboCable.SelectedObject = null;
            cboCable.ShowAll = false;
            cboCable.Size = new Size(200, 27);
            cboCable.TabIndex = 5;
            cboCable.TextAll = "";
            // 
            // cboCableType
            // 
            cboCableType.Choose = "";
            cboCableType.CustomSearchForm = null;
            cboCableType.DataSourceFn = null;
            cboCableType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCableType.ExtDataSourceFn = null;
            cboCableType.ExtSearchParamFn = null;
            cboCableType.FormattingEnabled = true;
            cboCableType.IsGirdViewColumn = false;
            cboCableType.LoadAll = true;
            cboCableType.Location = new Point(696, 58);
            cboCableType.Margin = new Padding(2);
            cboCableType.Name = "cboCableType";
            cboCableType.SearchParamFn = null;
            cboCableType.SelectedItems = null;
            cboCableType.SelectedObject = null;
            cboCableType.ShowAll = false;
            cboCableType.Size = new Size(200, 27);
            cboCableType.TabIndex = 6;
            cboCableType.TextAll = "";
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(lblRemove);
            flowLayoutPanel4.Controls.Add(lblAdd);
            flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel4.Location = new Point(760, 243);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(134, 19);
            flowLayoutPanel4.TabIndex = 134;
            // 
            // lblRemove
            // 
            lblRemove.AutoSize = true;
            lblRemove.LinkBehavior = LinkBehavior.HoverUnderline;
            lblRemove.Location = new Point(102, 0);
            lblRemove.Margin = new Padding(0, 0, 3, 0);
            lblRemove.Name = "lblRemove";
            lblRemove.Size = new Size(29, 19);
            lblRemove.TabIndex = 1;
            lblRemove.TabStop = true;
            lblRemove.Text = "លុប";
            // 
            // lblAdd
            // 
            lblAdd.AutoSize = true;
            lblAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            lblAdd.Location = new Point(65, 0);
            lblAdd.Margin = new Padding(3, 0, 0, 0);
            lblAdd.Name = "lblAdd";
            lblAdd.Size = new Size(37, 19);
            lblAdd.TabIndex = 0;
            lblAdd.TabStop = true;
            lblAdd.Text = "បន្ថែម";
            // 
            // lblLineLengthDetail
            // 
            lblLineLengthDetail.AutoSize = true;
            lblLineLengthDetail.Font = new Font("Khmer OS System", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLineLengthDetail.ForeColor = Color.FromArgb(135, 90, 123);
            lblLineLengthDetail.Location = new Point(20, 243);
            lblLineLengthDetail.Name = "lblLineLengthDetail";
            lblLineLengthDetail.Required = true;
            lblLineLengthDetail.Size = new Size(64, 19);
            lblLineLengthDetail.TabIndex = 133;
            lblLineLengthDetail.Text = "ប្រវែងខ្សែ";
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = false;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colId, colReportRunId, colRowNo_, colReportRun, colNewLength, colCumulativeLength, colFromDate, colToDate, colNote, colDistributionFacilityId });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = defaultCellStyle;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new Point(24, 268);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(870, 272);
            dgv.TabIndex = 10;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colReportRunId
            // 
            colReportRunId.HeaderText = "ReportRunId";
            colReportRunId.Name = "colReportRunId";
            colReportRunId.ReadOnly = true;
            colReportRunId.Visible = false;
            // 
            // colRowNo_
            // 
            colRowNo_.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colRowNo_.HeaderText = "";
            colRowNo_.MinimumWidth = 25;
            colRowNo_.Name = "colRowNo_";
            colRowNo_.ReadOnly = true;
            colRowNo_.SortMode = DataGridViewColumnSortMode.NotSortable;
            colRowNo_.Width = 25;
            // 
            // colReportRun
            // 
            colReportRun.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colReportRun.HeaderText = "ReportRun";
            colReportRun.MinimumWidth = 150;
            colReportRun.Name = "colReportRun";
            colReportRun.ReadOnly = true;
            colReportRun.SortMode = DataGridViewColumnSortMode.NotSortable;
            colReportRun.Width = 150;
            // 
            // colNewLength
            // 
            colNewLength.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colNewLength.HeaderText = "NewLength";
            colNewLength.MinimumWidth = 100;
            colNewLength.Name = "colNewLength";
            colNewLength.ReadOnly = true;
            colNewLength.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colCumulativeLength
            // 
            colCumulativeLength.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCumulativeLength.HeaderText = "CumulativeLength";
            colCumulativeLength.MinimumWidth = 100;
            colCumulativeLength.Name = "colCumulativeLength";
            colCumulativeLength.ReadOnly = true;
            colCumulativeLength.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colFromDate
            // 
            colFromDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colFromDate.HeaderText = "FromDate";
            colFromDate.MinimumWidth = 120;
            colFromDate.Name = "colFromDate";
            colFromDate.NoneValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            colFromDate.ReadOnly = true;
            colFromDate.ShowCheckBox = false;
            colFromDate.ShowUpDown = false;
            colFromDate.Width = 120;
            // 
            // colToDate
            // 
            colToDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colToDate.HeaderText = "ToDate";
            colToDate.MinimumWidth = 120;
            colToDate.Name = "colToDate";
            colToDate.NoneValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            colToDate.ReadOnly = true;
            colToDate.ShowCheckBox = false;
            colToDate.ShowUpDown = false;
            colToDate.Width = 120;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNote.HeaderText = "Note";
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            colNote.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDistributionFacilityId
            // 
            colDistributionFacilityId.HeaderText = "DistributionFacilityId";
            colDistributionFacilityId.Name = "colDistributionFacilityId";
            colDistributionFacilityId.ReadOnly = true;
            colDistributionFacilityId.Visible = false;
            // 
            // cboHighVoltage
            // 
            cboHighVoltage.Choose = "";
            cboHighVoltage.CustomSearchForm = null;
            cboHighVoltage.DataSourceFn = null;
            cboHighVoltage.DropDownStyle = ComboBoxStyle.DropDownList;
            cboHighVoltage.ExtDataSourceFn = null;
            cboHighVoltage.ExtSearchParamFn = null;
            cboHighVoltage.FormattingEnabled = true;
            cboHighVoltage.IsGirdViewColumn = false;
            cboHighVoltage.LoadAll = true;
            cboHighVoltage.Location = new Point(192, 120);
            cboHighVoltage.Margin = new Padding(2);
            cboHighVoltage.Name = "cboHighVoltage";
            cboHighVoltage.SearchParamFn = null;
            cboHighVoltage.SelectedItems = null;
            cboHighVoltage.SelectedObject = null;
            cboHighVoltage.ShowAll = false;
            cboHighVoltage.Size = new Size(200, 27);
            cboHighVoltage.TabIndex = 3;
            cboHighVoltage.TextAll = "";
            // 
            // cboLowVoltage
            // 
            cboLowVoltage.Choose = "";
            cboLowVoltage.CustomSearchForm = null;
            cboLowVoltage.DataSourceFn = null;
            cboLowVoltage.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLowVoltage.ExtDataSourceFn = null;
            cboLowVoltage.ExtSearchParamFn = null;
            cboLowVoltage.FormattingEnabled = true;
            cboLowVoltage.IsGirdViewColumn = false;
            cboLowVoltage.LoadAll = true;
            cboLowVoltage.Location = new Point(192, 89);
            cboLowVoltage.Margin = new Padding(2);
            cboLowVoltage.Name = "cboLowVoltage";
            cboLowVoltage.SearchParamFn = null;
            cboLowVoltage.SelectedItems = null;
            cboLowVoltage.SelectedObject = null;
            cboLowVoltage.ShowAll = false;
            cboLowVoltage.Size = new Size(200, 27);
            cboLowVoltage.TabIndex = 2;
            cboLowVoltage.TextAll = "";
            // 
            // lblMediumVoltage
            // 
            lblMediumVoltage.AutoSize = true;
            lblMediumVoltage.Location = new Point(20, 123);
            lblMediumVoltage.Margin = new Padding(2);
            lblMediumVoltage.Name = "lblMediumVoltage";
            lblMediumVoltage.Required = false;
            lblMediumVoltage.Size = new Size(80, 19);
            lblMediumVoltage.TabIndex = 137;
            lblMediumVoltage.Text = "តង់ស្យុងមធ្យម";
            // 
            // Quarter_T03Dialog
            // 
            AutoScaleDimensions = new SizeF(6f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(920, 620);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "Quarter_T03Dialog";
            Text = "ម៉ាស៊ីនភ្លើង";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel4.ResumeLayout(false);
            flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }
    }
}
