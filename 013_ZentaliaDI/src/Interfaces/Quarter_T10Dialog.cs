/*
 * A Windows Forms dialog for adding, editing, viewing or removing one energy purchase record in a
 * report run. The record has either a grid of meter readings or hand-typed totals. The constructor
 * fills the drop-downs (Bind), copies Response into the controls and loads the report run and
 * energy source on a background call (Read), then wires the handlers (InitEvent). While the meter
 * box is checked, each grid edit recomputes a row's usage and sums all rows into the kWh and kVar
 * totals. When unchecked, the totals are typed by hand. Save runs InValid, then Write, which turns
 * the controls plus _details and the soft-deleted rows in _deletedDetails into Payload, then a
 * duplicate check, then the Add, Update or Delete call picked by Flag.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Helpers;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using Zentalia.Domain.Helpers;

namespace Zentalia.DI.Interfaces
{
    public class Quarter_T10Dialog : ExDialog, IDialog
    {
        /// <summary>
        /// Shared by the total-usage text box (50 ms) and the tariff handler (30 ms), so quick
        /// keystrokes trigger the delayed work only once.
        /// </summary>
        private readonly DebounceDispatcher _debounce = new DebounceDispatcher();
        /// <summary>
        /// AllowNew must stay true, or AddNew in LblAdd_Click throws instead of raising AddingNew.
        /// </summary>
        private readonly BindingSource _meterReadingBinding = new BindingSource { AllowNew = true };
        /// <summary>
        /// The list the binding source and grid show. Write sends it as the payload's detail rows,
        /// so it must be the same list the grid is bound to.
        /// </summary>
        private List<EnergyPurchaseDetailDto> _details = new List<EnergyPurchaseDetailDto>();
        /// <summary>
        /// Saved rows (non-zero Id) the user removed, flagged Active = false. Write appends them to
        /// the payload so the server can see the deletion.
        /// </summary>
        private readonly List<EnergyPurchaseDetailDto> _deletedDetails = new List<EnergyPurchaseDetailDto>();
        /// <summary>
        /// Editing controls captured in Dgv_EditingControlShowing so their handlers are attached
        /// once, not on every edit.
        /// </summary>
        private TextBox _txtConsumption;
        private TextBox _txtPrevious;
        private TextBox _txtCurrent;
        private ComboBox _cboMeterClass;
        private TextBox _txtMeterCode;
        /// <summary>
        /// Column indexes recorded when each editing control is captured. Each key or change
        /// handler checks its index against the column before acting.
        /// </summary>
        private int _cellConsumptionIndex;
        private int _cellMeterClassIndex;
        private int _cellPreviousIndex;
        private int _cellCurrentIndex;

        /// <summary>
        /// The order matters. Read runs its part before the first await before InitEvent attaches
        /// handlers, so loading the saved values does not trigger recalculation or the report-run
        /// handler.
        /// </summary>
        public Quarter_T10Dialog(T10EnergyPurchaseViewDto response, GeneralProcess flag)
        {
            InitializeComponent();
            Response = response;
            Flag = flag;
            // Remove and View open the dialog with the inputs disabled, so the record can only be
            // confirmed or looked at.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = flag.GetTextDialog(DIResources.EnergyPurchase);
            Bind();
            Read();
            InitEvent();
        }

        /// <summary>
        /// Chooses which API call Save makes and whether the grid columns are unlocked in
        /// InitEvent.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// The loaded record. Null when adding from scratch. Save replaces it with the server's
        /// response on success, and CboEnergySource_SelectedValueChanged can replace it with the
        /// most recent purchase for a source.
        /// </summary>
        public T10EnergyPurchaseViewDto Response { get; set; }

        /// <summary>
        /// Built by Write just before the duplicate check and the save call. Nothing else reads it.
        /// </summary>
        private T10EnergyPurchaseDto Payload { get; set; }

        /// <summary>
        /// Fills the static lists. The energy-source list is loaded lazily through DataSourceFn,
        /// which runs the query with the combo's current search parameters each time it is asked.
        /// </summary>
        public void Bind()
        {
            cboReportRun.BindReportRunDataSource();
            cboEnergySource.DataSourceFn = p => DITBaseAPILogic<T09EnergySource, int, T09EnergySourceAPI,
                    T09EnergySourceDto, T09EnergySourceViewDto>.Instance.Query<T09EnergySourceListModel>(p.ToQueryParam())
                .ToDropDownItemModelList();
            cboCurrency.SetDataSource<CurrencyCode>();
            // The meter class column offers the MeterClass enum values. UpdateTotalConsumption
            // relies on these to split kWh from kVar.
            colMeterClass.SetDataSource<MeterClass>();
            // Mono's combo cell reads its shown text back as the value: the class shows its own name.
            colMeterClass.DisplayMember = colMeterClass.ValueMember;
            cboMonth.SetMonthDataSource(showTextAll: false);
        }

        /// <summary>
        /// Sets up input rules, grid behaviour and every event handler. It runs after Read, so the
        /// handlers react only to later changes.
        /// </summary>
        public void InitEvent()
        {
            // The report run comes from Read (saved run or current quarter) and is not chosen by
            // the user.
            cboReportRun.Enabled = false;
            txtConsumption.ReadOnly = true;
            txtConsumptionkVar.ReadOnly = true;
            // Enter moves focus through these controls in the listed order, ending at the kWh
            // total.
            cboReportRun.RegisterKeyEnterNextControlWith(cboEnergySource, txtRefNo, cboCurrency,
                txtNote, dgv, txtConsumption);
            txtConsumption.RegisterEnglishInputWith(txtRefNo);
            // The listed amount boxes get the shared decimal-separator input rule.
            txtConsumption.RegisterDecimalSeparaterWith(txtPurchaseAmount, txtTariff, txtConsumptionkVar);
            txtNote.RegisterPrimaryInput();
            colMultiplier.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Plan], DataGridViewContentAlignment.MiddleCenter);
            // Total usage is formatted with the reading precision, and the same format is applied
            // to the previous and current reading columns.
            colTotalUsage.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Reading],
                DataGridViewContentAlignment.MiddleRight, colPrevious, colMeterCurrentReading);
            dgv.DisplayColumnsIndex(colMeterCode, colMeterClass, colPrevious, colMeterCurrentReading,
                colMultiplier, colTotalUsage);
            dgv.AllowEnterToNextCell = true;
            // The designer makes the grid and every column read-only. Only Add and Update unlock
            // them, so View and Remove stay read-only.
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
            {
                dgv.ReadOnly = false;
                colMeterCurrentReading.ReadOnly = colPrevious.ReadOnly = colMeterClass.ReadOnly = colMeterCode.ReadOnly = colMultiplier.ReadOnly = false;
            }
            // Users cannot add or delete rows directly. Rows come only from lblAdd or Ctrl+N and
            // go only through lblRemove or Ctrl+D, which keeps _deletedDetails in step.
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            // EditOnEnter opens the editor as soon as a cell is entered, which is when
            // Dgv_EditingControlShowing captures the editing controls.
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EditColumnIcon(colMeterCurrentReading, colPrevious, colMeterClass, colMeterCode, colMultiplier);
            chkMeter.ForeColor = System.Drawing.ColorTranslator.FromHtml(Resources.ColorPrimary);
            foreach (var column in dgv.Columns.OfType<DataGridViewColumn>())
                column.Resizable = DataGridViewTriState.False;
            dgv.CellBeginEdit += Dgv_CellBeginEdit;
            dgv.CellValidating += Dgv_CellValidating;
            dgv.EditingControlShowing += Dgv_EditingControlShowing;
            _meterReadingBinding.AddingNew += MeterReadingBinding_AddingNew;
            // Each list change recomputes the current row's usage and the two totals.
            _meterReadingBinding.ListChanged += _meterReadingBinding_ListChanged;
            // Mono's binding source tells nothing of a reading the grid writes into its row: the written cell tells it.
            dgv.CellValueChanged += (s, e) => _meterReadingBinding.ResetCurrentItem();
            cboReportRun.SelectedValueChanged += CboReportRun_SelectedValueChanged;
            cboEnergySource.SelectedValueChanged += CboEnergySource_SelectedValueChanged;
            lblAdd.Click += LblAdd_Click;
            lblRemove.Click += LblRemove_Click;
            // Unchecking with rows present asks for confirmation. Yes clears the grid and zeroes
            // both totals. No re-checks the box, which re-enters this handler in the checked state
            // and skips the question.
            chkMeter.CheckStateChanged += delegate
            {
                if (dgv.Rows.Count > 0 && chkMeter.CheckState == CheckState.Unchecked)
                {
                    if (MsgBox.ShowQuestion("ដកធីក \"នាឡិកាស្ទង់\" ទិន្នន័យក្នុងតារាងនឹងត្រូវលុប!\r\nតើលោកអ្នកពិតជាចង់ដកធីកមែន ឬទេ?", Text)
                        == DialogResult.Yes)
                    {
                        // Pending cell and binding edits are committed first so the saved rows
                        // collected below hold their final values.
                        dgv.EndEdit();
                        _meterReadingBinding.EndEdit();
                        if (_details.Count > 0)
                        {
                            foreach (var detail in _details)
                            {
                                // Only rows already saved (non-zero Id) are kept as deletions. New
                                // unsaved rows are simply dropped.
                                if (detail.Id != 0)
                                {
                                    detail.Active = false;
                                    _deletedDetails.Add(detail);
                                }
                            }
                        }
                        dgv.Rows.Clear();
                        // BindingSource.Clear clears the underlying list, so _details is emptied
                        // here while the saved rows live on in _deletedDetails.
                        _meterReadingBinding.Clear();
                        txtConsumption.Text = 0.ToString();
                        txtConsumptionkVar.Text = 0.ToString();
                    }
                    else
                        chkMeter.Checked = true;
                }
                // Applies the new state to the grid, buttons and required markers. Unchecked
                // leaves the cursor in the kWh box for manual entry.
                ToggleMeterCheck();
                if (chkMeter.CheckState == CheckState.Unchecked)
                {
                    txtConsumption.Focus();
                }
            };
        }

        /// <summary>
        /// Checked means totals are computed from the grid: the total boxes are read-only and the
        /// grid's required marker shows. Unchecked means the totals are typed and their labels
        /// become required.
        /// </summary>
        private void ToggleMeterCheck()
        {
            var isChecked = chkMeter.Checked;
            dgv.Enabled = isChecked;
            txtConsumption.ReadOnly = txtConsumptionkVar .ReadOnly = isChecked;
            lblAdd.Enabled = lblRemove.Enabled = isChecked;
            lblRequired___.Visible = isChecked;
            lblTotalkWhConsumption.Required = !isChecked;
            lblTotalkVarConsumption.Required = !isChecked;
            // Refresh repaints the labels so the changed Required marker shows at once.
            lblTotalkWhConsumption.Refresh();
            lblTotalkVarConsumption.Refresh();
        }

        /// <summary>
        /// Called at the end of Read to apply the check state. When updating, the meter box follows
        /// whether the saved record has detail rows.
        /// </summary>
        private void InitManualTotalInput()
        {
            ToggleMeterCheck();
            if (Response != null && Flag == GeneralProcess.Update)
            {
                var hasDetails = Response.Details.Count > 0;
                dgv.ReadOnly = hasDetails;
                // Setting Checked raises CheckStateChanged only if the state changes; the handler
                // then calls ToggleMeterCheck again.
                chkMeter.Checked = hasDetails;
            }
        }

        /// <summary>
        /// Recomputes only the current row. Usage is (Current - Previous) * Multiplier, or zero
        /// when the multiplier is 0 or the reading went backwards. Example: Previous 1200, Current
        /// 1350, Multiplier 40 gives 150 * 40 = 6000. Previous 1500 with Current 1350 gives 0.
        /// </summary>
        private void _meterReadingBinding_ListChanged(object sender, ListChangedEventArgs e)
        {
            // List changes can arrive with no current row, for example while the grid is being
            // cleared or rebound, so there is nothing to recompute.
            if (dgv.CurrentRow == null)
            {
                return;
            }
            if (dgv.CurrentRow.DataBoundItem is EnergyPurchaseDetailDto detail)
            {
                if (detail.Multiplier == 0 || detail.Previous > detail.Current)
                    detail.Consumption = decimal.Zero;
                else
                    detail.Consumption = (detail.Current - detail.Previous) * detail.Multiplier;
                UpdateTotalConsumption();
            }
        }

        /// <summary>
        /// Puts a drop-down item built from the row's MeterClass into the meter class cell, using
        /// the translated class name for both Name and Code.
        /// </summary>
        private void Dgv_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            var row = dgv.CurrentRow;
            if (row.DataBoundItem is EnergyPurchaseDetailDto detail)
            {
                var meterClass = Component.ResourceHelper.Translate(detail.MeterClass);
                row.Cells[colMeterClass.Name].Value = new DropDownItemModel
                {
                    Id = detail.MeterClass,
                    Name = meterClass,
                    Code = meterClass,
                    ItemObject = detail.MeterClass
                };
            }
        }

        /// <summary>
        /// The Enabled check matters because Ctrl+D calls this directly, bypassing the label's
        /// disabled state when the meter box is unchecked.
        /// </summary>
        private void LblRemove_Click(object sender, EventArgs e)
        {
            if (!lblRemove.Enabled)
            {
                return;
            }
            if (dgv?.SelectedRows?.Count > 0)
            {
                var rowToRemove = dgv.SelectedRows[0];
                if (!rowToRemove.IsNewRow)
                {
                    // A saved row (Id > 0) is flagged inactive and kept for Write. A new row is
                    // just removed from the grid.
                    if (rowToRemove.DataBoundItem is EnergyPurchaseDetailDto detail && detail.Id > 0)
                    {
                        detail.Active = false;
                        _deletedDetails.Add(detail);
                    }
                    dgv.Rows.Remove(rowToRemove);
                    dgv.EndEdit();
                    // Totals are recomputed only while rows remain.
                    if (dgv.Rows.Count > 0)
                    {
                        UpdateTotalConsumption();
                        return;
                    }
                }
                else if (!dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Any())
                {
                    _meterReadingBinding.ResetBindings(true);
                    _meterReadingBinding.DataSource = _details;
                    dgv.Rows.Clear();
                    dgv.DataSource = _meterReadingBinding;
                }
            }
        }

        /// <summary>
        /// Adds a row through the binding source so AddingNew supplies the defaults, then opens the
        /// meter code cell of the new last row for typing. Ctrl+N also calls this, hence the
        /// Enabled check.
        /// </summary>
        private void LblAdd_Click(object sender, EventArgs e)
        {
            if (!lblAdd.Enabled)
            {
                return;
            }
            // A lone placeholder row with no current cell is cleared before adding, so the added
            // row ends up last.
            if (dgv.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow).Count() == 1 && dgv.CurrentCell == null)
            {
                dgv.Rows.Clear();
            }
            _meterReadingBinding.AddNew();
            dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[colMeterCode.Name];
            dgv.BeginEdit(true);
        }

        /// <summary>
        /// New rows start with multiplier 1 and class kWh. A zero multiplier would force usage to 0
        /// in the list-change handler, and kWh puts the row into the kWh total.
        /// </summary>
        private void MeterReadingBinding_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = new EnergyPurchaseDetailDto();
            if ((e.NewObject ?? new EnergyPurchaseDetailDto()) is EnergyPurchaseDetailDto detail)
            {
                detail.Multiplier = detail.Multiplier == 0 ? 1 : detail.Multiplier;
                detail.MeterClass = MeterClass.kWh;
            }
        }

        /// <summary>
        /// Selecting a source sets its currency. When adding a new record with no rows yet, the
        /// source's most recent purchase is fetched to prefill the tariff and meter rows.
        /// </summary>
        private async void CboEnergySource_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means the selection was cleared, so there is no source to read.
            if (cboEnergySource.SelectedIndex == -1)
            {
                return;
            }
            if (cboEnergySource.SelectedObject?.ItemObject is T09EnergySourceListModel energyPurchase)
            {
                SetSelectedCurrency(energyPurchase.CurrencyCode);
                if (Flag == GeneralProcess.Add && _details.Count == 0)
                {
                    Response = await this.RunAsync(() => DITBaseAPILogic<T10EnergyPurchase, int, T10EnergyPurchaseAPI,
                        T10EnergyPurchaseDto, T10EnergyPurchaseViewDto>.Instance.FindRecent(energyPurchase.EnergyPurchaseSourceId));
                    if (Response != null)
                    {
                        txtTariff.Text = Response.Tariff.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.ThreeDigits]);
                        // Both the field and the binding point at the fetched list, so edits and
                        // Write work on the same rows.
                        _details = Response.Details;
                        _meterReadingBinding.DataSource = Response.Details;
                        dgv.DataSource = _meterReadingBinding;
                    }
                }
            }
        }

        /// <summary>
        /// Null or empty leaves the current selection unchanged. A code that is not a CurrencyCode
        /// name makes Enum.Parse throw ArgumentException.
        /// </summary>
        private void SetSelectedCurrency(string currencyCode)
        {
            if (!string.IsNullOrEmpty(currencyCode))
            {
                CurrencyCode code = (CurrencyCode)Enum.Parse(typeof(CurrencyCode), currencyCode);
                cboCurrency.SelectedValue = code;
            }
        }

        /// <summary>
        /// The grid raises this each time a cell's editor is shown and may reuse the editor
        /// control. The control for each column is captured the first time, or again after it is
        /// disposed, so handlers are attached once instead of piling up on every edit.
        /// </summary>
        private void Dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colTotalUsage.Name)
            {
                if (_txtConsumption == null || _txtConsumption.IsDisposed)
                {
                    if (e.Control is TextBox txt)
                    {
                        _txtConsumption = txt;
                        _cellConsumptionIndex = colTotalUsage.Index;
                        _txtConsumption.KeyPress += TxtConsumption_KeyPress;
                        _txtConsumption.TextChanged += TxtConsumption_TextChanged;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colPrevious.Name)
            {
                if (_txtPrevious == null || _txtPrevious.IsDisposed)
                {
                    if (e.Control is TextBox txt)
                    {
                        _txtPrevious = txt;
                        _cellPreviousIndex = colPrevious.Index;
                        _txtPrevious.KeyPress += TxtPrevious_KeyPress;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colMeterCurrentReading.Name)
            {
                if (_txtCurrent == null || _txtCurrent.IsDisposed)
                {
                    if (e.Control is TextBox txt)
                    {
                        _txtCurrent = txt;
                        _cellCurrentIndex = colMeterCurrentReading.Index;
                        _txtCurrent.KeyPress += TxtCurrent_KeyPress;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colMeterClass.Name)
            {
                // Choosing a meter class moves straight to the next editable column.
                if (_cboMeterClass == null || _cboMeterClass.IsDisposed)
                {
                    if (e.Control is ComboBox cbo)
                    {
                        _cboMeterClass = cbo;
                        _cellMeterClassIndex = colMeterClass.Index;
                        _cboMeterClass.SelectedIndexChanged += CboMeterClass_SelectedIndexChanged;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colMeterCode.Name)
            {
                // The meter code editor is stored only so HandleKeyPress can skip its numeric
                // rules.
                if (_txtMeterCode == null || _txtMeterCode.IsDisposed)
                {
                    if (e.Control is TextBox txt)
                    {
                        _txtMeterCode = txt;
                    }
                }
            }
        }

        private void TxtConsumption_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_cellConsumptionIndex != colTotalUsage.Index)
            {
                return;
            }
            HandleKeyPress(_txtConsumption, e);
        }

        private void TxtCurrent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_cellCurrentIndex != colMeterCurrentReading.Index)
            {
                return;
            }
            HandleKeyPress(_txtCurrent, e);
        }

        /// <summary>
        /// Numeric key filter for the reading and usage editors. Control keys such as Backspace
        /// pass. Digits pass. A '.' passes only if the text is non-empty and has no '.' yet, and a
        /// '-' only if there is no '-' yet. Everything else is dropped. Example: with "12.5", a
        /// second '.' is rejected. With empty text, '.' is rejected.
        /// </summary>
        private void HandleKeyPress(Control control, KeyPressEventArgs e)
        {
            if (control == _txtMeterCode)
                return;
            // Characters that encode to more than one UTF-8 byte are rejected first. This also
            // drops non-ASCII digits that char.IsDigit would accept.
            if (System.Text.Encoding.UTF8.GetByteCount(new[] { e.KeyChar }) > 1)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '.' && control.Text.Contains("."))
            {
                e.Handled = true; // Prevent the keystroke
                return;
            }
            if (e.KeyChar == '.' && control.Text.Length == 0)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '-' && control.Text.Contains("-"))
            {
                e.Handled = true;
                return;
            }
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' &&  e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        private void TxtPrevious_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_cellPreviousIndex != colPrevious.Index)
            {
                return;
            }
            HandleKeyPress(_txtPrevious, e);
        }

        private void CboMeterClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_cellMeterClassIndex != colMeterClass.Index)
            {
                return;
            }
            dgv.MoveToNextEditableColumn(colMeterClass.Index);
        }

        /// <summary>
        /// Typing in the usage cell recomputes the totals after 50 ms of quiet, once per burst of
        /// keys rather than once per key.
        /// </summary>
        private void TxtConsumption_TextChanged(object sender, EventArgs e)
        {
            if (colTotalUsage.Index != _cellConsumptionIndex)
            {
                return;
            }
            _debounce.Debounce(50, delegate { UpdateTotalConsumption(); });
        }

        /// <summary>
        /// Sums the usage column by meter class into the two total boxes. Example: kWh rows 6000
        /// and 500 plus a kVar row 300 give kWh 6500 and kVar 300. Nothing changes while the meter
        /// box is unchecked, so hand-typed totals are kept.
        /// </summary>
        private void UpdateTotalConsumption()
        {
            if (!chkMeter.Checked)
                return;
            var totalConsumption = dgv.Rows.OfType<DataGridViewRow>()
                .Where(z => !z.IsNewRow && (MeterClass)z.Cells[colMeterClass.Name].Value == MeterClass.kWh)
                .Select(z => z.Cells[colTotalUsage.Name].EditedFormattedValue?.ToString())
                .Where(z => !string.IsNullOrEmpty(z)).Select(z => z.ToDecimal()).Sum();
            txtConsumption.Text = totalConsumption.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Full]);
            var totalConsumptionkVar = dgv.Rows.OfType<DataGridViewRow>()
                .Where(z => !z.IsNewRow && (MeterClass)z.Cells[colMeterClass.Name].Value == MeterClass.kVar)
                .Select(z => z.Cells[colTotalUsage.Name].EditedFormattedValue?.ToString())
                .Where(z => !string.IsNullOrEmpty(z)).Select(z => z.ToDecimal()).Sum();
            txtConsumptionkVar.Text = totalConsumptionkVar.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Full]);
        }

        /// <summary>
        /// Marks a real row with an empty meter code by setting ErrorText rather than cancelling,
        /// so the user can still leave the cell. InvalidDetails then blocks saving while any error
        /// text remains.
        /// </summary>
        private void Dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!dgv.CurrentRow.IsNewRow && dgv.Columns[e.ColumnIndex].Name == colMeterCode.Name)
            {
                dgv.CurrentCell.ErrorText = string.Empty;
                if (string.IsNullOrEmpty(dgv.CurrentCell.EditedFormattedValue?.ToString()))
                    dgv.CurrentCell.ErrorText = string.Format(Resources.MsgFieldRequire, Resources.MeterCode);
            }
        }

        private void Dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Each cell edit switches the keyboard to English input.
            this.ChangeInput(UI.English);
        }

        /// <summary>
        /// Filters energy sources by the selected report run id. It is handed over as a function,
        /// so each search reads the current selection.
        /// </summary>
        private BasicQuerySearchModel GetEnergySourceQuery()
        {
            var query = new BasicQuerySearchModel();
            query.AddFilter("ReportRunId", FilterOperator.Equal, $"{cboReportRun.SelectedValue}");
            return query;
        }

        /// <summary>
        /// A new report run rebuilds the month list for its quarter and re-selects the month chosen
        /// before, if any.
        /// </summary>
        private void CboReportRun_SelectedValueChanged(object sender, EventArgs e)
        {
            cboEnergySource.SearchParamFn = () => GetEnergySourceQuery();
            var reportRun = DICustomDropDownHelper.GetReportRunSelectedList(cboReportRun);
            if (reportRun != null)
            {
                var month = cboMonth.SelectedValue;
                cboMonth.SetMonthDataSource(reportRun.Quarter, showTextAll: false);
                if (month != null)
                {
                    cboMonth.SelectedValue = month;
                }
            }
        }

        private void TxtFCRTariff_TextChanged(object sender, EventArgs e)
        {
            _debounce.Debounce(30, delegate { });
        }

        /// <summary>
        /// Meter rows are checked only while the meter box is checked. Pending edits are committed
        /// first so cell validation and the binding reflect final values.
        /// </summary>
        private bool InvalidDetails()
        {
            if (!chkMeter.Checked)
                return false;
            dgv.EndEdit();
            _meterReadingBinding.EndEdit();
            if (dgv.Rows.OfType<DataGridViewRow>()
                .Where(x => !x.IsNewRow && x.Cells.OfType<DataGridViewCell>().Any(z => !string.IsNullOrEmpty(z.ErrorText))).Any())
            {
                MsgBox.ShowWarning(Resources.MsgPleaseInputData, Text);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when anything blocks saving. The single &amp; is used so every required
        /// check runs and each empty field shows its mark in one pass, instead of stopping at the
        /// first.
        /// </summary>
        public bool InValid()
        {
            if (!(cboReportRun.IsValidRequired(lblReportRun.Text)
                & cboMonth.IsValidRequired(lblMonth.Text)
                & cboEnergySource.IsValidRequired(lblEnergySource.Text)
                & txtRefNo.IsValidRequired(lblRefNo.Text)
                & txtTariff.IsValidRequired(lblTariff.Text)
                & cboCurrency.IsValidRequired(lblPurchaseAmount.Text)
                ))
            {
                return true;
            }
            if (InvalidDetails())
                return true;
            return false;
        }

        /// <summary>
        /// Copies Response into the inputs and binds its rows, then loads the report run (the saved
        /// one, or the current quarter when the record has none) and the saved energy source in the
        /// background before selecting them.
        /// </summary>
        public async void Read()
        {
            // With no record there is nothing to load. The check state and totals then keep their
            // designer defaults.
            if (Response == null)
                return;
            SetSelectedCurrency(Response.CurrencyCode);
            txtRefNo.Text = Response.RefNo;
            txtNote.Text = Response.Note;
            txtTariff.Text = Response.Tariff.FormatTariffRate(Response.CurrencyCode);
            txtPurchaseAmount.Text = Response.TotalAmount.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.ThreeDigits]);
            txtConsumption.Text = Response.Consumption.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Full]);
            txtConsumptionkVar.Text = Response.ConsumptionkVar.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Full]);
            _details = Response.Details;
            _meterReadingBinding.DataSource = _details;
            dgv.DataSource = _meterReadingBinding;
            var reportRuns = new List<ReportRunListModel>();
            var energySourceList = new List<T09EnergySourceListModel>();
            if (await this.RunAsync(() =>
            {
                if (Response.ReportRunId > 0)
                    reportRuns = DITBaseAPILogic<ReportRun, int, ReportRunAPI,
                        ReportRunDto, ReportRunViewDto>.Instance.FindQueryList<ReportRunListModel>(Response.ReportRunId);
                else
                {
                    var currentQuarter = DITBaseAPILogic<ReportRun, int, ReportRunAPI,
                        ReportRunDto, ReportRunViewDto>.Instance.CurrentQuarter();
                    if (currentQuarter != null)
                    {
                        reportRuns.Add(new ReportRunListModel
                        {
                            Id = currentQuarter.Id,
                            Quarter = currentQuarter.Quarter,
                            Year = currentQuarter.Year,
                            CompanyId = currentQuarter.CompanyId
                        });
                    }
                }
                if (Response.EnergySourceId > 0)
                    energySourceList = DITBaseAPILogic<T09EnergySource, int, T09EnergySourceAPI,
                        T09EnergySourceDto, T09EnergySourceViewDto>.Instance.FindQueryList<T09EnergySourceListModel>(Response.EnergySourceId);
                return true;
            }))
            {
                cboReportRun.SetValue(reportRuns.ToDropDownItemModelList());
                // The month combo's values are strings, so the saved month number is converted
                // before selecting.
                cboMonth.SelectedValue = Response.Month.ToString();
                cboEnergySource.SetValue(energySourceList.ToDropDownItemModelList());
                cboEnergySource.SearchParamFn = () => GetEnergySourceQuery();
            }

            // Runs after the lists are filled so the check state and computed totals reflect the
            // loaded rows.
            InitManualTotalInput();
            UpdateTotalConsumption();
        }

        /// <summary>
        /// Builds Payload from the controls. The casts assume report run and energy source are
        /// selected, which InValid requires before Save calls this.
        /// </summary>
        public void Write()
        {
            var model = new T10EnergyPurchaseDto
            {
                Id = Response?.Id ?? 0,
                ReportRunId = (int)cboReportRun.SelectedValue,
                Note = txtNote.Text,
                CompanyId = cboReportRun.GetReportRunSelectedList()?.CompanyId ?? 0,
                EnergySourceId = (int)cboEnergySource.SelectedValue,
                RefNo = txtRefNo.Text,
                Month = cboMonth.SelectedValue.ToString().ToInt(),
                CurrencyCode = cboCurrency.SelectedValue.ToString(),
                Tariff = txtTariff.Text.ToDecimal(),
                TotalAmount = txtPurchaseAmount.Text.ToDecimal(),
                Consumption = txtConsumption.Text.ToDecimal(),
                ConsumptionkVar = txtConsumptionkVar.Text.ToDecimal()
            };
            Payload = model;
            dgv.EndEdit();
            Payload.Details = _details;
            // Removed saved rows are appended after the live rows, with Distinct dropping repeats
            // of the same entry.
            if (_deletedDetails.Count > 0)
            {
                Payload.Details.AddRange(_deletedDetails.Distinct());
            }
            _meterReadingBinding.EndEdit();
        }

        /// <summary>
        /// View only closes. For other flags: validate, build the payload, check for a duplicate,
        /// require at least one row when the meter box is checked, then add, update or delete. A
        /// null response leaves the dialog open.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid())
                return;
            Write();
            if ((await btnSave.RunAsync(() =>
                DITBaseAPILogic<T10EnergyPurchase, int, T10EnergyPurchaseAPI, T10EnergyPurchaseDto, T10EnergyPurchaseViewDto>.Instance
                .IsExists(Response?.Id ?? 0, Payload)))?.IsDuplicate ?? false)
            {
                // A duplicate is reported on the energy source combo and the save stops.
                cboEnergySource.IsExists(cboEnergySource.Text);
                return;
            }

            if (chkMeter.Checked && Payload.Details.Count == 0)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseInputDataInTable_, chkMeter.Text), $"{this.Text}");
                return;
            }
            var response = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                    return DITBaseAPILogic<T10EnergyPurchase, int, T10EnergyPurchaseAPI, T10EnergyPurchaseDto, T10EnergyPurchaseViewDto>.Instance.Add(Payload);
                else if (Flag == GeneralProcess.Update)
                    return DITBaseAPILogic<T10EnergyPurchase, int, T10EnergyPurchaseAPI, T10EnergyPurchaseDto, T10EnergyPurchaseViewDto>.Instance.Update(Response.Id, Payload);
                else if (Flag == GeneralProcess.Remove)
                    return DITBaseAPILogic<T10EnergyPurchase, int, T10EnergyPurchaseAPI, T10EnergyPurchaseDto, T10EnergyPurchaseViewDto>.Instance.Delete(Response.Id);
                return null;
            });

            // On success the server's record replaces Response and DialogResult OK closes the
            // dialog for the caller.
            if (response != null)
            {
                Response = response;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            DIAuditTrailDialog.ShowChangeLog(Response);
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
        /// Ctrl+N adds and Ctrl+D removes a meter row, matching the labels' shortcut texts.
        /// Returning true stops the key from reaching the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.N))
            {
                LblAdd_Click(lblAdd, EventArgs.Empty);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                LblRemove_Click(lblRemove, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void container_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Designer container that owns the components disposed in Dispose.
        /// </summary>
        private IContainer components;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnChangeLog;
        private ExButtonLoading btnClose;
        private ExLabel lblNote;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtNote;
        private ExLabel lblReportRun;
        private ExSearchCombo cboReportRun;
        private ExLabel lblEnergySource;
        private ExSearchCombo cboEnergySource;
        private ComboBox cboCurrency;
        private ExLabel lblPurchaseAmount;
        private TextBox txtConsumption;
        private ExLabel lblTotalkWhConsumption;
        /// <summary>
        /// The meter reading grid. Its rows are bound to _details through _meterReadingBinding.
        /// </summary>
        private ExDataGridView dgv;
        private ExLabel lblRefNo;
        private TextBox txtRefNo;
        private FlowLayoutPanel flowLayoutAction;
        private ExLabel lblMonth;
        private ExLabel lblTariff;
        private TextBox txtTariff;
        private ComboBox cboMonth;
        private DataGridViewTextBoxColumn colMeterCode;
        private DataGridViewComboBoxColumn colMeterClass;
        private DataGridViewTextBoxColumn colPrevious;
        private DataGridViewTextBoxColumn colMeterCurrentReading;
        private DataGridViewTextBoxColumn colMultiplier;
        private DataGridViewTextBoxColumn colTotalUsage;
        private ExLinkLabel lblRemove;
        private ExLinkLabel lblAdd;
        private TextBox txtPurchaseAmount;
        private ExLabel lblTotalkVarConsumption;
        private TextBox txtConsumptionkVar;
        /// <summary>
        /// Switches between grid-computed totals and hand-typed totals.
        /// </summary>
        private CheckBox chkMeter;
        /// <summary>
        /// Required marker beside the meter box, shown only while it is checked.
        /// </summary>
        private ExLabel lblRequired___;

        /// <summary>
        /// Disposes the designer components before the base dialog.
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
        /// Creates and lays out the controls. The grid's six columns bind by DataPropertyName to
        /// MeterCode, MeterClass, Previous, Current, Multiplier and Consumption.
        /// AutoGenerateColumns is off, so no other DTO properties appear. The grid and every column
        /// start read-only and are unlocked only by InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            btnSave = new ExButtonLoading();
            btnChangeLog = new ExButtonLoading();
            btnClose = new ExButtonLoading();
            lblNote = new ExLabel();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtNote = new TextBox();
            cboReportRun = new ExSearchCombo();
            lblReportRun = new ExLabel();
            lblEnergySource = new ExLabel();
            cboEnergySource = new ExSearchCombo();
            cboCurrency = new ComboBox();
            lblPurchaseAmount = new ExLabel();
            txtConsumption = new TextBox();
            lblTotalkWhConsumption = new ExLabel();
            dgv = new ExDataGridView();
            colMeterCode = new DataGridViewTextBoxColumn();
            colMeterClass = new DataGridViewComboBoxColumn();
            colPrevious = new DataGridViewTextBoxColumn();
            colMeterCurrentReading = new DataGridViewTextBoxColumn();
            colMultiplier = new DataGridViewTextBoxColumn();
            colTotalUsage = new DataGridViewTextBoxColumn();
            txtRefNo = new TextBox();
            lblRefNo = new ExLabel();
            flowLayoutAction = new FlowLayoutPanel();
            lblRemove = new ExLinkLabel();
            lblAdd = new ExLinkLabel();
            lblMonth = new ExLabel();
            lblTariff = new ExLabel();
            txtTariff = new TextBox();
            cboMonth = new ComboBox();
            txtPurchaseAmount = new TextBox();
            lblTotalkVarConsumption = new ExLabel();
            txtConsumptionkVar = new TextBox();
            chkMeter = new CheckBox();
            lblRequired___ = new ExLabel();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            flowLayoutAction.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(lblRequired___);
            container.Controls.Add(chkMeter);
            container.Controls.Add(lblTotalkVarConsumption);
            container.Controls.Add(txtConsumptionkVar);
            container.Controls.Add(txtPurchaseAmount);
            container.Controls.Add(cboMonth);
            container.Controls.Add(lblTariff);
            container.Controls.Add(txtTariff);
            container.Controls.Add(lblMonth);
            container.Controls.Add(flowLayoutAction);
            container.Controls.Add(lblRefNo);
            container.Controls.Add(txtRefNo);
            container.Controls.Add(dgv);
            container.Controls.Add(lblTotalkWhConsumption);
            container.Controls.Add(txtConsumption);
            container.Controls.Add(lblPurchaseAmount);
            container.Controls.Add(cboCurrency);
            container.Controls.Add(cboEnergySource);
            container.Controls.Add(lblEnergySource);
            container.Controls.Add(lblReportRun);
            container.Controls.Add(cboReportRun);
            container.Controls.Add(txtNote);
            container.Controls.Add(exPanel);
            container.Controls.Add(lblNote);
            container.Size = new System.Drawing.Size(920, 599);
            container.Text = "container";
            container.Paint += container_Paint;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(597, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new System.Drawing.Size(100, 27);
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
            btnChangeLog.Location = new System.Drawing.Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new System.Drawing.Size(77, 27);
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
            btnClose.Location = new System.Drawing.Point(701, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.BackColor = System.Drawing.Color.Transparent;
            lblNote.Location = new System.Drawing.Point(20, 123);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new System.Drawing.Size(77, 19);
            lblNote.TabIndex = 20;
            lblNote.Text = "ចំណាំសម្គាល់";
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new System.Drawing.Size(918, 36);
            exPanel.TabIndex = 6;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(778, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // txtNote
            // 
            txtNote.Location = new System.Drawing.Point(140, 120);
            txtNote.Margin = new Padding(2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(756, 53);
            txtNote.TabIndex = 7;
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
            cboReportRun.Location = new System.Drawing.Point(140, 27);
            cboReportRun.Margin = new Padding(2);
            cboReportRun.Name = "cboReportRun";
            cboReportRun.SearchParamFn = null;
            cboReportRun.SelectedItems = null;
            cboReportRun.SelectedObject = null;
            cboReportRun.ShowAll = false;
            cboReportRun.Size = new System.Drawing.Size(200, 27);
            cboReportRun.TabIndex = 0;
            cboReportRun.TextAll = "";
            // 
            // lblReportRun
            // 
            lblReportRun.AutoSize = true;
            lblReportRun.BackColor = System.Drawing.Color.Transparent;
            lblReportRun.Location = new System.Drawing.Point(20, 31);
            lblReportRun.Margin = new Padding(2);
            lblReportRun.Name = "lblReportRun";
            lblReportRun.Required = true;
            lblReportRun.Size = new System.Drawing.Size(73, 19);
            lblReportRun.TabIndex = 35;
            lblReportRun.Text = "របាយការណ៍";
            // 
            // lblEnergySource
            // 
            lblEnergySource.AutoSize = true;
            lblEnergySource.BackColor = System.Drawing.Color.Transparent;
            lblEnergySource.Cursor = Cursors.Default;
            lblEnergySource.Location = new System.Drawing.Point(20, 93);
            lblEnergySource.Margin = new Padding(2);
            lblEnergySource.Name = "lblEnergySource";
            lblEnergySource.Required = true;
            lblEnergySource.Size = new System.Drawing.Size(85, 19);
            lblEnergySource.TabIndex = 37;
            lblEnergySource.Text = "Energy Source";
            // 
            // cboEnergySource
            // 
            cboEnergySource.Choose = "";
            cboEnergySource.CustomSearchForm = null;
            cboEnergySource.DataSourceFn = null;
            cboEnergySource.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEnergySource.ExtDataSourceFn = null;
            cboEnergySource.ExtSearchParamFn = null;
            cboEnergySource.FormattingEnabled = true;
            cboEnergySource.IsGirdViewColumn = false;
            cboEnergySource.LoadAll = true;
            cboEnergySource.Location = new System.Drawing.Point(140, 89);
            cboEnergySource.Margin = new Padding(2);
            cboEnergySource.Name = "cboEnergySource";
            cboEnergySource.SearchParamFn = null;
            cboEnergySource.SelectedItems = null;
            cboEnergySource.SelectedObject = null;
            cboEnergySource.ShowAll = false;
            cboEnergySource.Size = new System.Drawing.Size(200, 27);
            cboEnergySource.TabIndex = 2;
            cboEnergySource.TextAll = "";
            // 
            // cboCurrency
            // 
            cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrency.FormattingEnabled = true;
            cboCurrency.Location = new System.Drawing.Point(696, 58);
            cboCurrency.Name = "cboCurrency";
            cboCurrency.Size = new System.Drawing.Size(56, 27);
            cboCurrency.TabIndex = 4;
            // 
            // lblPurchaseAmount
            // 
            lblPurchaseAmount.AutoSize = true;
            lblPurchaseAmount.Location = new System.Drawing.Point(562, 93);
            lblPurchaseAmount.Margin = new Padding(2);
            lblPurchaseAmount.Name = "lblPurchaseAmount";
            lblPurchaseAmount.Required = true;
            lblPurchaseAmount.Size = new System.Drawing.Size(72, 19);
            lblPurchaseAmount.TabIndex = 80;
            lblPurchaseAmount.Text = "TotalAmount";
            lblPurchaseAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConsumption
            // 
            txtConsumption.Font = new System.Drawing.Font("Khmer OS System", 8.25f);
            txtConsumption.Location = new System.Drawing.Point(696, 480);
            txtConsumption.Margin = new Padding(2);
            txtConsumption.MaxLength = 22;
            txtConsumption.Name = "txtConsumption";
            txtConsumption.Size = new System.Drawing.Size(200, 27);
            txtConsumption.TabIndex = 10;
            txtConsumption.Text = "0";
            txtConsumption.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotalkWhConsumption
            // 
            lblTotalkWhConsumption.AutoSize = true;
            lblTotalkWhConsumption.Location = new System.Drawing.Point(562, 484);
            lblTotalkWhConsumption.Margin = new Padding(2);
            lblTotalkWhConsumption.Name = "lblTotalkWhConsumption";
            lblTotalkWhConsumption.Required = true;
            lblTotalkWhConsumption.Size = new System.Drawing.Size(121, 19);
            lblTotalkWhConsumption.TabIndex = 82;
            lblTotalkWhConsumption.Text = "សរុបការប្រើប្រាស់ kWh";
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = false;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.AutoGenerateColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = System.Drawing.Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colMeterCode, colMeterClass, colPrevious, colMeterCurrentReading, colMultiplier, colTotalUsage });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new System.Drawing.Point(24, 214);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(872, 248);
            dgv.TabIndex = 9;
            // 
            // colMeterCode
            // 
            colMeterCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colMeterCode.DataPropertyName = "MeterCode";
            colMeterCode.FillWeight = 30f;
            colMeterCode.HeaderText = "MeterCode";
            colMeterCode.Name = "colMeterCode";
            colMeterCode.ReadOnly = true;
            colMeterCode.Resizable = DataGridViewTriState.True;
            // 
            // colMeterClass
            // 
            colMeterClass.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMeterClass.DataPropertyName = "MeterClass";
            colMeterClass.DisplayStyleForCurrentCellOnly = true;
            colMeterClass.HeaderText = "MeterClass";
            colMeterClass.MinimumWidth = 120;
            colMeterClass.Name = "colMeterClass";
            colMeterClass.ReadOnly = true;
            colMeterClass.Resizable = DataGridViewTriState.True;
            colMeterClass.Width = 120;
            // 
            // colPrevious
            // 
            colPrevious.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colPrevious.DataPropertyName = "Previous";
            colPrevious.HeaderText = "Previous";
            colPrevious.MinimumWidth = 120;
            colPrevious.Name = "colPrevious";
            colPrevious.ReadOnly = true;
            colPrevious.Width = 120;
            // 
            // colMeterCurrentReading
            // 
            colMeterCurrentReading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMeterCurrentReading.DataPropertyName = "Current";
            colMeterCurrentReading.HeaderText = "Current";
            colMeterCurrentReading.MinimumWidth = 120;
            colMeterCurrentReading.Name = "colMeterCurrentReading";
            colMeterCurrentReading.ReadOnly = true;
            colMeterCurrentReading.Width = 120;
            // 
            // colMultiplier
            // 
            colMultiplier.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMultiplier.DataPropertyName = "Multiplier";
            colMultiplier.HeaderText = "Multiplier";
            colMultiplier.MinimumWidth = 100;
            colMultiplier.Name = "colMultiplier";
            colMultiplier.ReadOnly = true;
            // 
            // colTotalUsage
            // 
            colTotalUsage.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colTotalUsage.DataPropertyName = "Consumption";
            colTotalUsage.FillWeight = 30f;
            colTotalUsage.HeaderText = "Total Usage";
            colTotalUsage.MinimumWidth = 100;
            colTotalUsage.Name = "colTotalUsage";
            colTotalUsage.ReadOnly = true;
            // 
            // txtRefNo
            // 
            txtRefNo.Location = new System.Drawing.Point(696, 27);
            txtRefNo.Name = "txtRefNo";
            txtRefNo.Size = new System.Drawing.Size(200, 27);
            txtRefNo.TabIndex = 3;
            // 
            // lblRefNo
            // 
            lblRefNo.AutoSize = true;
            lblRefNo.Location = new System.Drawing.Point(562, 31);
            lblRefNo.Margin = new Padding(2);
            lblRefNo.Name = "lblRefNo";
            lblRefNo.Required = true;
            lblRefNo.Size = new System.Drawing.Size(65, 19);
            lblRefNo.TabIndex = 88;
            lblRefNo.Text = "លេខយោង";
            // 
            // flowLayoutAction
            // 
            flowLayoutAction.Controls.Add(lblRemove);
            flowLayoutAction.Controls.Add(lblAdd);
            flowLayoutAction.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutAction.Location = new System.Drawing.Point(689, 187);
            flowLayoutAction.Name = "flowLayoutAction";
            flowLayoutAction.Size = new System.Drawing.Size(207, 24);
            flowLayoutAction.TabIndex = 8;
            // 
            // lblRemove
            // 
            lblRemove.AutoSize = true;
            lblRemove.Location = new System.Drawing.Point(173, 2);
            lblRemove.Margin = new Padding(0, 2, 2, 2);
            lblRemove.Name = "lblRemove";
            lblRemove.RightSpace = 10;
            lblRemove.ShortcutText = "D";
            lblRemove.ShowShortcutText = true;
            lblRemove.Size = new System.Drawing.Size(32, 19);
            lblRemove.TabIndex = 1;
            lblRemove.TabStop = true;
            lblRemove.Text = "លុប";
            // 
            // lblAdd
            // 
            lblAdd.AutoSize = true;
            lblAdd.Location = new System.Drawing.Point(133, 2);
            lblAdd.Margin = new Padding(0, 2, 0, 2);
            lblAdd.Name = "lblAdd";
            lblAdd.RightSpace = 10;
            lblAdd.ShortcutText = "N";
            lblAdd.ShowShortcutText = true;
            lblAdd.Size = new System.Drawing.Size(40, 19);
            lblAdd.TabIndex = 0;
            lblAdd.TabStop = true;
            lblAdd.Text = "បន្ថែម";
            // 
            // lblMonth
            // 
            lblMonth.AutoSize = true;
            lblMonth.BackColor = System.Drawing.Color.Transparent;
            lblMonth.Cursor = Cursors.Default;
            lblMonth.Location = new System.Drawing.Point(20, 62);
            lblMonth.Margin = new Padding(2);
            lblMonth.Name = "lblMonth";
            lblMonth.Required = true;
            lblMonth.Size = new System.Drawing.Size(24, 19);
            lblMonth.TabIndex = 93;
            lblMonth.Text = "ខែ";
            // 
            // lblTariff
            // 
            lblTariff.AutoSize = true;
            lblTariff.Location = new System.Drawing.Point(562, 62);
            lblTariff.Margin = new Padding(2);
            lblTariff.Name = "lblTariff";
            lblTariff.Required = true;
            lblTariff.Size = new System.Drawing.Size(60, 19);
            lblTariff.TabIndex = 95;
            lblTariff.Text = "តារាងតម្លៃ";
            // 
            // txtTariff
            // 
            txtTariff.Location = new System.Drawing.Point(755, 58);
            txtTariff.Name = "txtTariff";
            txtTariff.Size = new System.Drawing.Size(141, 27);
            txtTariff.TabIndex = 5;
            txtTariff.TextAlign = HorizontalAlignment.Right;
            // 
            // cboMonth
            // 
            cboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMonth.FormattingEnabled = true;
            cboMonth.Location = new System.Drawing.Point(140, 58);
            cboMonth.Margin = new Padding(2);
            cboMonth.Name = "cboMonth";
            cboMonth.Size = new System.Drawing.Size(200, 27);
            cboMonth.TabIndex = 1;
            // 
            // txtPurchaseAmount
            // 
            txtPurchaseAmount.Location = new System.Drawing.Point(696, 89);
            txtPurchaseAmount.Name = "txtPurchaseAmount";
            txtPurchaseAmount.Size = new System.Drawing.Size(200, 27);
            txtPurchaseAmount.TabIndex = 6;
            txtPurchaseAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotalkVarConsumption
            // 
            lblTotalkVarConsumption.AutoSize = true;
            lblTotalkVarConsumption.Location = new System.Drawing.Point(562, 515);
            lblTotalkVarConsumption.Margin = new Padding(2);
            lblTotalkVarConsumption.Name = "lblTotalkVarConsumption";
            lblTotalkVarConsumption.Required = false;
            lblTotalkVarConsumption.Size = new System.Drawing.Size(122, 19);
            lblTotalkVarConsumption.TabIndex = 97;
            lblTotalkVarConsumption.Text = "សរុបការប្រើប្រាស់ kVar";
            // 
            // txtConsumptionkVar
            // 
            txtConsumptionkVar.Font = new System.Drawing.Font("Khmer OS System", 8.25f);
            txtConsumptionkVar.Location = new System.Drawing.Point(696, 511);
            txtConsumptionkVar.Margin = new Padding(2);
            txtConsumptionkVar.MaxLength = 22;
            txtConsumptionkVar.Name = "txtConsumptionkVar";
            txtConsumptionkVar.ReadOnly = true;
            txtConsumptionkVar.Size = new System.Drawing.Size(200, 27);
            txtConsumptionkVar.TabIndex = 96;
            txtConsumptionkVar.Text = "0";
            txtConsumptionkVar.TextAlign = HorizontalAlignment.Right;
            // 
            // chkMeter
            // 
            chkMeter.AutoSize = true;
            chkMeter.Font = new System.Drawing.Font("Khmer OS System", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkMeter.Location = new System.Drawing.Point(23, 188);
            chkMeter.Name = "chkMeter";
            chkMeter.Size = new System.Drawing.Size(89, 23);
            chkMeter.TabIndex = 98;
            chkMeter.Text = "នាឡិកាស្ទង";
            chkMeter.UseVisualStyleBackColor = true;
            // 
            // lblRequired___
            // 
            lblRequired___.BackColor = System.Drawing.Color.Transparent;
            lblRequired___.Cursor = Cursors.Default;
            lblRequired___.Location = new System.Drawing.Point(105, 189);
            lblRequired___.Margin = new Padding(2);
            lblRequired___.Name = "lblRequired___";
            lblRequired___.Required = true;
            lblRequired___.Size = new System.Drawing.Size(7, 20);
            lblRequired___.TabIndex = 99;
            // 
            // Quarter_T10Dialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(920, 620);
            Location = new System.Drawing.Point(0, 0);
            MaximizeBox = false;
            Name = "Quarter_T10Dialog";
            Text = "អតិថិជនអ្នកកាន់អាជ្ញាប័ណ្ណ";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)dgv).EndInit();
            flowLayoutAction.ResumeLayout(false);
            flowLayoutAction.PerformLayout();
            ResumeLayout(false);
        }
    }
}
