/*
 * Part of the meter dialog that fills its controls from a meter model, validates and writes edits
 * back, and saves through the meter API; it also applies meter-type defaults, manages the register
 * grid and charts reading history. Read binds Model.MeterRegisters through _meterRegisters to dgv,
 * so grid edits change the model's register list directly. Save runs InValid, then Write, then a
 * serial existence check, then Add, Update or Remove according to Flag. Persisted registers
 * deleted in the grid are kept in _removeRegister and appended back, inactive, by Write so the
 * save carries them. ReadingStatistic loads histories into one chart series per meter code and one
 * tree node per consumer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using static Zentalia.Component.Helpers.FormatHelper;
using static Zentalia.Domain.Resources;
using LM = Zentalia.Meter.Logics;
using MeterClass = Zentalia.Domain.Enums.MeterClass;
using LocationType = Zentalia.Component.LocationType;

namespace Zentalia.Meter.Interfaces
{
    /// <summary>
    /// Summary description for MeterDialog.
    /// </summary>
    public partial class MeterDialog : ExDialog, IDialog<Zentalia.Domain.Models.Meter>
    {
        #region Methods

        /// <summary>
        /// Loads the selected meter type and copies its phase, communication type, currents and
        /// digital flag into the form; View and Remove leave the form untouched, and multiplier and
        /// digit defaults are applied only in Add so an Update keeps the meter's own values.
        /// </summary>
        private async Task initMeterType()
        {
            if (!Validator.IsSelected(cboMeterType, TabAlignment.Right))
                return;

            var meterTypeId = (int)cboMeterType.SelectedValue;
            var r = await dgv.RunAsync(() => TBaseAPILogic<MeterType, int, LM.MeterTypeAPI>.Instance.Find(meterTypeId));

            if (r == null)
                return;

            if (Flag == GeneralProcess.View || Flag == GeneralProcess.Remove)
                return;

            cboPhase.SetValue<PowerUnit>(r.Pharse);
            cboCommType.SetValue<Lookup>(r.CommType);
            cboBasicCurrent.SetValue<PowerUnit>(r.BasicCurrent);
            cboMaximumCurrent.SetValue<PowerUnit>(r.MaximumCurrent);

            cboPhase.Enabled = false;
            chkDigital.Enabled = false;
            chkDigital.Checked = r.Digital;

            if (Flag == GeneralProcess.Add)
            {
                txtMultiplier.Text = r.Multiplier.ToString(FormatHelper.Decimal[DecimalType.Default]);
                txtDecimalDigit.Text = r.DecimalDigit.ToString(FormatHelper.Decimal[DecimalType.Default]);
                txtReadingDigit.Text = r.ReadingDigit.ToString(FormatHelper.Decimal[DecimalType.Number]);
            }

            // Merges the type's registers into the model: a class with no register gets a new one;
            // a register found for that class with an empty code takes the type's code; otherwise
            // a register is added only when no register matches both class and code. Example: the
            // model has kWh code "1" and the type has kWh code "2", so a second kWh register is
            // added.
            if (r.MeterTypeRegisters?.Any() == true)
            {
                foreach (var register in r.MeterTypeRegisters)
                {
                    var meterRegister = Model.MeterRegisters.FirstOrDefault(x => x.MeterClass == register.MeterClass);

                    if (meterRegister == null)
                    {
                        addMeterRegister(register);
                        continue;
                    }

                    if (string.IsNullOrEmpty(meterRegister.Code))
                    {
                        meterRegister.Code = register.Code;
                        continue;
                    }

                    var reg = Model.MeterRegisters.FirstOrDefault(x => x.MeterClass == register.MeterClass && x.Code == register.Code);
                    if (reg == null)
                        addMeterRegister(register);
                }

                // Commits pending edits on the binding so the grid shows the registers added or
                // changed above.
                _meterRegisters.EndEdit();
            }

            if (r == null)
                return;

            // Focus goes to the first of phase or communication type that the type left empty,
            // falling back to basic current, and that combo is switched to DropDown.
            if (r.Pharse == null)
            {
                cboPhase.Focus();
                cboPhase.DropDownStyle = ComboBoxStyle.DropDown;
                return;
            }

            if (r.CommType == null)
            {
                cboCommType.Focus();
                cboCommType.DropDownStyle = ComboBoxStyle.DropDown;
                return;
            }

            cboBasicCurrent.Focus();
            cboBasicCurrent.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Clears the cell error, then for the meter class column flags an empty value and calls
        /// MoveToNextEditableColumn with the code column's index.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var cell = dgv[e.ColumnIndex, e.RowIndex];
            cell.ErrorText = string.Empty;
            if (dgv.Columns[e.ColumnIndex].Name == colMeterClass.Name)
            {
                if (string.IsNullOrEmpty(cell.Value?.ToString()))
                    cell.ErrorText = MsgPleaseSelectValue;
                dgv.MoveToNextEditableColumn(colCode.Index, 0);
            }
        }

        /// <summary>
        /// Only the row whose code equals maxRegister() minus one may be deleted; any other row,
        /// including one with a null code, is cancelled. Example: maxRegister() returns 4, so only
        /// the row with code "3" can go.
        /// </summary>
        private void dgv_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            var id = (int)e.Row.Cells[colId_1.Name].Value;
            // The row is read from e.Row, so each deleted row is handled on its own.
            var row = e.Row;
            if (row.IsNewRow) return;
            if (maxRegister() - 1 != row.Cells[colCode.Name].Value?.ToString().ToInt()) { e.Cancel = true; return; }

            // A saved register (non-zero id) is marked inactive, taken out of the model and held
            // in _removeRegister so Write can send it back for removal; an unsaved row is simply
            // dropped from the list.
            if (id != 0)
            {
                var register = Model.MeterRegisters.FirstOrDefault(x => x.Id == id);
                register.Active = false;
                Model.MeterRegisters.Remove(register);
                _removeRegister.Add(register);
            }
            else
            {
                var register = row.DataBoundItem as MeterRegister;
                Model.MeterRegisters.Remove(register);
            }
        }

        #endregion

        #region IDialog Members

        /// <summary>
        /// 1.IValidator of Meter
        /// </summary>
        /// <returns></returns>
        public bool InValid()
        {
            bool v = false;

            // The non-short-circuit | makes every validator run, so all invalid controls are
            // marked in one pass rather than stopping at the first.
            if (!Validator.IsSelected(cboMeterType, TabAlignment.Right)
            |   !Validator.IsSelected(cboPhase, TabAlignment.Right)
            |   !Validator.IsSelected(cboCommType, TabAlignment.Right)
            |   !Validator.IsSelected(cboBasicCurrent, TabAlignment.Right)
            |   !Validator.IsSelected(cboMaximumCurrent, TabAlignment.Right)
            |   !Validator.IsValidRequired(txtSerial, lblSerial.Text, TabAlignment.Right)
            |   !Validator.IsGreaterThenZero(txtMultiplier, TabAlignment.Right)
            |   !Validator.IsGreaterThenZero(txtReadingDigit, TabAlignment.Right)
            |   !Validator.IsValidNumberic(txtDecimalDigit, true, TabAlignment.Right)
            |   !Validator.IsSelected(cboMeterStatus, TabAlignment.Right)
            |   inValidMeterRegister())
                v = true;

            return v;
        }

        /// <summary>
        /// Returns true when any register row has class None, when no register is active, or when
        /// two active registers share the same class and code; on any failure the meter tab is
        /// selected.
        /// </summary>
        private bool inValidMeterRegister()
        {
            bool v = false;

            // Both grid and binding are ended first so a cell still being edited is in the model
            // before it is checked.
            dgv.EndEdit();
            _meterRegisters.EndEdit();

            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                var meterRegister = row.DataBoundItem as MeterRegister;
                if (meterRegister == null) continue;

                row.Cells[colMeterClass.Name].ErrorText = string.Empty;
                if (meterRegister.MeterClass == MeterClass.None)
                {
                    row.Cells[colMeterClass.Name].ErrorText = MsgPleaseSelectValue;
                    v = true;
                }
            }

            if (!Model.MeterRegisters.Where(x => x.Active).Any())
            {
                MsgBox.ShowWarning(string.Format(MsgFieldRequire, lblMeterRegister.Text), Text, null);
                v = true;
            }

            // Example: two active kWh registers with code "1" form one group of count 2 and
            // trigger the duplicate message.
            if (Model.MeterRegisters.Where(x => x.Active)?.GroupBy(x => new { x.MeterClass, x.Code }).Any(x => x?.Count() > 1) == true)
            {
                MsgBox.ShowInformation(string.Format(MsgDataMultiRow_, lblMeterRegister.Text));
                v = true;
            }

            if (v)
                tabContainer.SelectedTab = tabMeter;

            return v;
        }

        /// <summary>
        /// 2. Function Txt of Meter
        /// </summary>
        public void Read()
        {
            // Status text and image are both keyed from Model.MeterStatus, the image by the enum's
            // name in Conts.MeterImageList.
            lblMeterStatus_.Text = Model.MeterStatus.Translate();
            lblMeterStatus_.Image = Conts.MeterImageList.Images[Model.MeterStatus.ToString()];
            txtSerial.Text = Model.Serial ?? string.Empty;
            cboMeterType.SetValue<MeterType>(Model.MeterType);
            cboBasicCurrent.SetValue<PowerUnit>(Model.BasicCurrent);
            cboMaximumCurrent.SetValue<PowerUnit>(Model.MaximumCurrent);
            cboPhase.Enabled = false;
            cboPhase.SetValue<PowerUnit>(Model.Pharse);
            cboCommType.SetValue<Lookup>(Model.CommType);
            txtMultiplier.Text = Model.Multiplier.ToString(FormatHelper.Decimal[DecimalType.Default]);
            txtReadingDigit.Text = Model.ReadingDigit.ToString(FormatHelper.Decimal[DecimalType.Number]);
            txtDecimalDigit.Text = Model.DecimalDigit.ToString(FormatHelper.Decimal[DecimalType.Default]);
            txtSealBy.Text = Model.SealBy ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
            txtAddress.Address = Model.Address ?? Model.Address.CopyAddress(LocationType.Installation);
            chkDigital.Enabled = false;
            chkDigital.Checked = Model.Digital;
            cboMeterStatus.SelectedValue = Model.MeterStatus;
            // The grid is bound through _meterRegisters to the model's own list; the grid
            // handlers, initMeterType and Write all rely on this sharing.
            _meterRegisters.DataSource = Model.MeterRegisters;
            dgv.DataSource = _meterRegisters;
        }

        /// <summary>
        /// 3. Save data of Meter
        /// </summary>
        public async void Save()
        {
            // A View dialog is closed and nothing is validated or saved.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            // Write is reached only after InValid passes, which its casts of combo SelectedValue
            // to int depend on.
            if (InValid())
                return;

            Write();

            // A null result stops the save; true means the serial already exists, so the meter tab
            // is shown and the serial box is marked.
            var r = await this.RunAsync(() => TBaseAPILogic<Domain.Models.Meter, int, LM.MeterAPI>.Instance.IsExists(Model), true);
            if (r == null)
                return;

            if (r == true)
            {
                if (tabContainer.SelectedTab != tabMeter)
                    tabContainer.SelectedTab = tabMeter;

                Validator.IsExists(txtSerial, lblSerial.Text, TabAlignment.Right);
                return;
            }

            // The API call is chosen by Flag; any flag other than Add, Update or Remove yields
            // null and is treated like a failed save.
            var meter = await this.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                    return TBaseAPILogic<Domain.Models.Meter, int, LM.MeterAPI>.Instance.Add(Model);

                if (Flag == GeneralProcess.Update)
                    return TBaseAPILogic<Domain.Models.Meter, int, LM.MeterAPI>.Instance.Update(Model);

                if (Flag == GeneralProcess.Remove)
                    return TBaseAPILogic<Domain.Models.Meter, int, LM.MeterAPI>.Instance.Remove(Model);

                return null;
            }, true, page: Page);

            // Undoes Write's AddRange of removed registers so a later Save does not append them to
            // the model a second time; _removeRegister itself keeps them.
            if (meter == null)
            {
                _removeRegister.ForEach(x => Model.MeterRegisters.Remove(x));
                return;
            }

            // The returned meter replaces the model before DialogResult is set to OK, so the
            // caller reads the saved copy.
            Model = meter;

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 4. Change log history of Meter
        /// </summary>
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        /// <summary>
        /// 5. Write Data of Txt -> Model of Meter
        /// </summary>
        public void Write()
        {
            Model.Serial = txtSerial.Text;
            // CompanyId comes from the current company in ShareAPI, not from any control.
            Model.CompanyId = ShareAPI.Instance.Company.Id;
            Model.MeterTypeId = (int)cboMeterType.SelectedValue;
            Model.BasicCurrentId = (int)cboBasicCurrent.SelectedValue;
            Model.MaximumCurrentId = (int)cboMaximumCurrent.SelectedValue;
            Model.PharseId = (int)cboPhase.SelectedValue;
            Model.CommTypeId = (int)cboCommType.SelectedValue;
            Model.Multiplier = txtMultiplier.Text.ToDecimal();
            Model.ReadingDigit = txtReadingDigit.Text.ToInt();
            Model.DecimalDigit = txtDecimalDigit.Text.ToInt();
            Model.Digital = chkDigital.Checked;
            Model.Note = txtNote.Text;
            Model.SealBy = txtSealBy.Text;
             Model.MeterStatus = (MeterStatus)cboMeterStatus.SelectedValue;

            _meterRegisters.EndEdit();
            dgv.EndEdit();
            // Each register is tied to the model's Id, and null notes or empty codes are stored as
            // empty strings.
            foreach (var register in Model.MeterRegisters)
            {
                register.MeterId = Model.Id;
                register.Note = register.Note ?? string.Empty;
                register.Code = string.IsNullOrEmpty( register.Code ) ? string.Empty : register.Code;
            }

            // Removed registers, already marked inactive, travel with the save so the API receives
            // them.
            Model.MeterRegisters.AddRange(_removeRegister);

            // The address id, display text and object are all taken from the address control,
            // whatever Read put into it.
            Model.AddressId = txtAddress.Address.Id;
            Model.AddressText = txtAddress.Text;
            Model.Address = txtAddress.Address;
        }

        #endregion

        #region Handles

        private void btnOk_Click(object sender, EventArgs e)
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

        #endregion

        private void LazyLoading()
        {
            // Wrapping both initializers in Lazy<int> defers them until Value is first read and
            // runs each only once.
            InitMeterTamper = new Lazy<int>(initMeterTamper);
            InitReadingIssue = new Lazy<int>(initReadingIssue);
        }

        private async void ReadingStatistic()
        {
            // InstallationId 0 is sent with the meter id, the selected register and the chosen
            // date range.
            var search = new MeterHistorySearch
            {
                MeterId = Model.Id,
                InstallationId = 0,
                MeterRegisterId = (int)cboMeterRegister.SelectedValue,
                FromDate = rdDateReading.FromDate,
                ToDate = rdDateReading.ToDate
            };
            var r = await chartReading.RunAsync(() => TBaseAPILogic<Domain.Models.Meter, int, LM.MeterAPI>.Instance.MeterHistories(search), false, false, null, null, null, tgvReading);
            if (r == null)
                return;

            // Distinct meter codes, highest first, each become one chart series; the not-found
            // label shows when there are none.
            var meterCodes = r.OrderByDescending(x => x.MeterCode).Select(x => x.MeterCode).Distinct();
            lblMsgRowNotFound.Visible = meterCodes?.Any() == false;

            chartReading.Series.Clear();

            foreach (string meterCode in meterCodes)
            {
                var serie = chartReading.Series.Add(meterCode);
                serie.ChartArea = "reading";
                serie.ChartType = SeriesChartType.Line;
                serie.IsVisibleInLegend = true;
                serie.IsValueShownAsLabel = true;
                serie.BorderWidth = 2;
                serie.MarkerSize = 11;

                // "#VAL" is the chart keyword that puts each point's value in its tooltip.
                serie.LabelToolTip = "#VAL";
                serie.MarkerStyle = MarkerStyle.Circle;

                var items = r.Where(x => x.MeterCode == meterCode).OrderBy(x => x.CurrentDate);
                // A series is colored by the class of its earliest reading: blue for kWh,
                // orange otherwise.
                var color = items.First().MeterClass == MeterClass.kWh ? Color.Blue : Color.Orange;
                serie.LabelForeColor = color;
                serie.Color = color;

                // Points are bound with dates as formatted category labels and totals as values,
                // in date order, so the line runs oldest to newest.
                var values = items.Select(x => x.Total).ToList();
                var categories = items.Select(x => x.CurrentDate.ToString(FormatHelper.DateTime[DateTimeType.ReportDate], FormatHelper.CurrentCulture)).ToList();
                serie.Points.DataBindXY(categories, values);
            }

            chartReading.DataBind();

            tgvReading.Nodes.Clear();

            // One top node per distinct consumer, ordered by their most recent reading;
            // backgrounds alternate by node index parity, and Tag holds that consumer's histories.
            foreach (string consumer in r.OrderByDescending(x => x.CurrentDate).Select(x => x.Consumer).Distinct())
            {
                var font = tgvReading.DefaultCellStyle.Font;

                var row = tgvReading.Nodes.Add();
                row.Height = tgvReading.RowTemplate.Height;
                var color = _alternative[row.Index % 2];
                var list = r.Where(x => x.Consumer.Equals(consumer)).ToList();
                row.Tag = list;

                row.Cells[colInstallation_1.Name].Style.Font = new Font(font, FontStyle.Bold);
                row.DefaultCellStyle.BackColor = color;
                row.Cells[colInstallation_1.Name].Value = consumer;

                // The hidden child gives the node a child to expand; it is never shown itself.
                var details = row.Nodes.Add();
                details.Visible = false;
                row.Expand();
            }

            tgvReading.ShowRowNotFound();
        }
    }
}
