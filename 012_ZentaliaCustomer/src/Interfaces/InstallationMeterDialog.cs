/*
 * Edits the meter lines of one installation in a grid. Each line pairs one register of a meter
 * with a tariff, start date, start reading, multiplier and billing flag, and the dialog also holds
 * the installation's time-of-use scheme and a note. On load, Bind sets up the search sources, Read
 * fetches the lines with their meters and tariffs and binds them through _metersBinding, and
 * InitEvent unlocks the grid and hooks the editor events. Picking or creating a meter expands it
 * into one line per free register. Save validates, Write strips blank and removed lines into
 * _removedMeter, and the update either returns the saved model or those lines are put back.
 */
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Customer.Logics;
using InstallationAPI = Zentalia.Customer.Logics.InstallationAPI;
using MeterAPI = Zentalia.Meter.Logics.MeterAPI;
using TimeOfUseAPI = Zentalia.Billing.Logics.TimeOfUseAPI;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Zentalia.Base.Helpers;

namespace Zentalia.Customer.Interfaces
{
    using Meter = Zentalia.Domain.Models.Meter;

    /// <summary>
    /// ប្រើប្រាស់ជាមួយអតិថិជនដែលមិនសូវមាន Meter នឹង Installation ច្រើន
    /// </summary>
    public partial class InstallationMeterDialog : ExDialog, IDialog<InstallationMeterUpdatingModel>
    {
        #region Member Variables

        /// <summary>
        /// Meters and tariffs fetched by Read for the saved lines. dgv_DataBindingComplete looks up
        /// each line's meter, register and tariff here by id, so a line whose meter or register
        /// isn't found gets no display values.
        /// </summary>
        private List<Meter> _meters = new List<Meter>();
        private List<Tariff> _tariffs    = new List<Tariff>();
        /// <summary>
        /// _rowCountNewMeter and _rowCountRemovedMeter are taken right after Read binds and count
        /// the update lines and remove entries with a nonzero Id. The closing handler compares them
        /// with the current list counts to decide whether to ask about unsaved changes. For
        /// example, with 3 saved lines, adding a meter with 2 free registers gives 5 against 3,
        /// which prompts.
        /// </summary>
        private int _rowCountNewMeter;
        private int _rowCountRemovedMeter;
        /// <summary>
        /// Set only by the update call's error handler. The second closing handler then reports OK
        /// to the caller.
        /// </summary>
        private bool _needReloadModel;
        /// <summary>
        /// The list the grid binds to. It wraps Model.InsertOrUpdateMeters once Read sets it, and
        /// lines are added and removed through it rather than through dgv.Rows. AllowNew lets
        /// AddNew append a new item to that list.
        /// </summary>
        private BindingSource _metersBinding = new BindingSource { AllowNew = true };
        /// <summary>
        /// Editing controls captured the first time each column's editor is shown. The
        /// SelectedIndexChanged handler is attached once per control instance, and again only after
        /// that control is disposed, so the handlers don't pile up.
        /// </summary>
        private ExSearchCombo cboMeter, cboTariff, cboFlag;
        private DateTimePicker _dtpStartDate;
        private TextBox _txtMultiplier;
        /// <summary>
        /// The multiplier column's index, recorded together with _txtMultiplier. The grid's text
        /// box editor can also serve other text columns, so its TextChanged handler acts only while
        /// the current cell is in this column.
        /// </summary>
        private int _cellIndex;
        /// <summary>
        /// Coalesces rapid multiplier keystrokes so the lines are updated once per pause. The
        /// interval is 30, passed in _txtMultiplier_TextChanged.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();

        #endregion

        #region Properties

        /// <summary>
        /// Selects Save's path: Remove closes at once, Update sends the model, and any other value
        /// reaches the call step but sends nothing.
        /// </summary>
        public Zentalia.Base.Helpers.GeneralProcess Flag { get; set; }

        /// <summary>
        /// The installation whose meters are edited. Read, the meter and tariff searches and the
        /// header fields read its Id, currency and customer type, so it has to be set before the
        /// Load event.
        /// </summary>
        public Installation InstallationModel { get; set; }

        /// <summary>
        /// Holds InsertOrUpdateMeters, which are the grid's lines, and RemoveMeters, which are the
        /// meters taken out with their readings. A successful Save replaces it with the model the
        /// update returns.
        /// </summary>
        public InstallationMeterUpdatingModel Model { get; set; }

        /// <summary>
        /// Lines that Write took out of the update list, either blank or Removed. They are kept so
        /// that a failed save can put them back.
        /// </summary>
        List<InstallationMeterEditingModel> _removedMeter{ get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the flag and model after InitializeComponent and builds the title from the flag.
        /// Loading the data waits for the Load event.
        /// </summary>
        public InstallationMeterDialog(InstallationMeterUpdatingModel model, Zentalia.Base.Helpers.GeneralProcess flag)
        {
            InitializeComponent();
            this.Flag = flag;
            this.Model = model;
            this.Text = ControlExt.GetTextDialog(flag, Domain.Resources.Installation + " [ " + Domain.Resources.Meter + " ]");
        }

        /// <summary>
        /// Builds the updating model from the installation with CopyTo through the chained
        /// constructor. It then keeps the installation itself for the header fields and searches.
        /// </summary>
        public InstallationMeterDialog(Installation installation, Zentalia.Base.Helpers.GeneralProcess flag)
            : this(installation.CopyTo<Installation, InstallationMeterUpdatingModel>(new InstallationMeterUpdatingModel()), flag)
        {
            this.InstallationModel = installation;

            // The installation's RowDate is carried on the model that goes to the update call.
            Model.InstallationRowDate = installation.RowDate;
        }

        #endregion

        /// <summary>
        /// Bind defaut values to control.
        /// </summary>
        public void Bind()
        {
            // Meter search results feed the meter column's drop-down. Users allowed Meter_Add also
            // get an item that opens the new-meter dialog.
            colMeter.DataSourceFn = p => ShareAPI.Instance.Search<Meter>(p).ToDropDownItemModelList();
            if (ShareAPI.Instance.IsAuthorized(AuthKey.Meter_Add))
            {
                colMeter.ItemActions.Add(new ItemAction
                {
                    ItemText = string.Format(Domain.Resources.Add_, Domain.Resources.Meter),
                    Action = newMeter
                });
            }



            // The tariff search here is limited only by the installation's currency, or 0 when no
            // installation is set. dgv_EditingControlShowing replaces it with a fuller search for
            // each row.
            colTariff.DataSourceFn = p => ShareAPI.Instance.Search<Tariff>(p).ToDropDownItemModelList();
            colTariff.SearchParamFn = () => new TariffSearch
            {
                CurrencyId = InstallationModel?.CurrencyId ?? 0,
            };


            // Only NotBill and Billable are offered for the billing flag, each paired with its
            // translated text. The list is built once, and each search returns fresh drop-down
            // items over it.
            var sources = Enum.GetValues(typeof(MeterBillingFlag))
                  .OfType<Enum>().Where(x => new Enum[] { MeterBillingFlag.NotBill, MeterBillingFlag.Billable }.Contains(x))
                  .Select(k => new KeyValuePair<MeterBillingFlag?, string>((MeterBillingFlag)k, k.Translate())).ToList();

            colMeterBillingFlag.DataSourceFn = p => sources.Select(x => new DropDownItemModel()
            {
                Id = x.Key,
                Name = x.Value,
                Code = x.Value,
                ItemObject = x
            }).ToList();

            colMeterBillingFlag.SearchParamFn = () => new BasicSearchModel();

            // Time-of-use searches ask for registers to be included, because BindTimeOfUseRegister
            // reads the selected item's Registers to fill the register column.
            this.cboTimeOfUse.DataSourceFn = p => TimeOfUseAPI.Instance.SearchDropDownItems(p);
            this.cboTimeOfUse.SearchParamFn = () =>
            {
                return new TimeOfUseSearch { IncludeRegister = true };
            };
            // A line's register cell shows, takes and opens on the register's code under Mono too.
            colTimeOfUseRegister.CellTemplate = new TimeOfUseRegisterCell { DisplayStyleForCurrentCellOnly = true };
            // Before any scheme is selected, this leaves the register column with only the empty
            // entry, key 0.
            BindTimeOfUseRegister();

            // Local action behind the meter column's Add item. It opens the meter module's add
            // dialog on a blank meter of the current company, with multiplier 1 and minimum dates.
            void newMeter()
            {
                Form dialog = ModuleManager.Instance.GetDialog(Domain.Enums.AuthKey.Meter, typeof(Meter), new Meter
                {
                    Serial = string.Empty,
                    Multiplier = 1,
                    SealBy = string.Empty,
                    Note = string.Empty,
                    LastInstallDate = Consts.MIN_DATE,
                    LastReadDate = Consts.MIN_DATE,
                    CompanyId = ShareAPI.Instance.Company.Id,
                    MeterRegisters = new List<MeterRegister>(),

                }, Zentalia.Base.Helpers.GeneralProcess.Add, null);

                // Only an OK result from a dialog that exposes the meter as IDialog<Meter> adds
                // lines. Any other outcome leaves the grid as it was.
                if (dialog.ShowDialog() == DialogResult.OK
                    && dialog is IDialog<Meter> meterDialog)
                {
                    var meter = meterDialog.Model;
                    // A new meter is added in the same way as one picked from the grid. A line is
                    // added to the binding and then filled with the meter's registers.
                    dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    _metersBinding.AddNew();
                    _metersBinding.EndEdit();
                    // findMereRegister fills dgv.CurrentRow and adds a line for each further free
                    // register. Rows still left with InstallationId 0 are dropped in its finally
                    // block.
                    findMereRegister(meter);
                }
            }
        }

        /// <summary>
        /// Initial default events of control.
        /// </summary>
        public void InitEvent()
        {
            // Attached here, after Bind, so changing the scheme rebinds the register column and
            // clears register choices the new scheme doesn't offer.
            cboTimeOfUse.SelectedIndexChanged += CboTimeOfUse_SelectedIndexChanged;

            dgv.ReadOnly = false;
            // The designer marks its columns read-only while the grid is read-only, which Windows ignores and Mono keeps.
            foreach (DataGridViewColumn column in dgv.Columns) column.ReadOnly = false;
            // Lines are added with the Add link through the binding: Mono's grid throws when it commits its own new row of a bound list.
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EditColumnIcon(colMeter, colTimeOfUseRegister, colTariff, colStartConsumption, colMeter_StartUseDate, colMultiplier, colMeterBillingFlag, colNote);
            dgv.RegisterEnglishInput();

            colStatus.ImageList = Conts.InstallationMeterImageList;
            // The multiplier and start reading show with FormatHelper.Decimal[0].
            // formatConsumptionCell later overrides the start reading's format for each row from
            // the meter's digits.
            colMultiplier.Format(FormatHelper.Decimal[0], DataGridViewContentAlignment.MiddleRight);
            colStartConsumption.Format(FormatHelper.Decimal[0], DataGridViewContentAlignment.MiddleRight);
            colLastReadDate.Format(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleCenter);
            lblMeter.ForeColor = ColorTranslator.FromHtml(Domain.Resources.ColorPrimary);

            this.dgv.CellBeginEdit += dgv_CellBeginEdit;

            this.dgv.EditingControlShowing += dgv_EditingControlShowing;
            // The billing-flag column is visible only to users allowed to edit installation meter
            // state.
            colMeterBillingFlag.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.Reading_EditInstallationMeterState);

            // This is a second closing handler, attached after the designer's
            // InstallationMeterDialog_FormClosing. Handlers run in the order they were attached,
            // so the change prompt runs first and this one runs afterwards.
            this.FormClosing += installationMeterDialog_FormClosing1;
        }

        #region Events

        private void CboTimeOfUse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passing true resets to 0 any row whose register isn't offered by the newly selected
            // scheme.
            this.BindTimeOfUseRegister(true);
        }

        private void installationMeterDialog_FormClosing1(object sender, FormClosingEventArgs e)
        {
            // Setting DialogResult here reports OK to the caller after a failed save, whichever
            // way the dialog is being closed.
            if (_needReloadModel)
            {
                this.DialogResult =  DialogResult.OK;
            }
        }

        /// <summary>
        /// Switches the keyboard input language as an edit starts. The note column uses the primary
        /// language and every other column uses English.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // ប្តូរភាសា នាឡិកាស្ទង់
            if (e.ColumnIndex == dgv.Columns[colNote.Name].Index)
            {
                this.ChangeInput(UI.Primary);
            }
            else
            {
                this.ChangeInput(UI.English);
            }
        }

        #endregion

        /// <summary>
        /// Valid user data to not allow save if data is incorrectly. If everything is ok will return false
        /// </summary>
        /// <returns>Return true if data invalid otherwise return false.</returns>
        public bool InValid()
        {
            // Only the meter lines are validated. A true result blocks saving.
            if (InValidMeter())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Valid user data mete
        /// </summary>
        private bool InValidMeter()
        {
            var invalid = false;
            // Ending the edit first commits the value being typed, so that value is the one
            // checked.
            this.dgv.EndEdit();
            // An empty update list fails at once with a single warning and no cell marks. Removed
            // lines still count at this point, because Write strips them only after validation.
            if (Model.InsertOrUpdateMeters.Count == 0)
            {
                MsgBox.ShowWarning(string.Format(Domain.Resources.MsgFieldRequire, Domain.Resources.Meter), this.Text);
                invalid = true;
                return invalid;
            }

            // Collects each row's register key, or 0 when the cell is empty, for the time-of-use
            // check after the loop.
            List<int> timeOfUseRegister = new List<int>(); 
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                var dataRow = (row?.DataBoundItem as InstallationMeterEditingModel);
                if (dataRow != null)
                {
                    // Each check clears its cell's old error before testing, so a corrected value
                    // loses its mark on the next attempt. Every failing cell in every row is
                    // marked, rather than stopping at the first failure.
                    row.Cells[colMeter.Name].ErrorText = string.Empty;
                    if (dataRow.MeterId == 0)
                    {
                        row.Cells[colMeter.Name].ErrorText = Domain.Resources.MsgPleaseSelectValue;
                        invalid = true;
                    }

                    row.Cells[colTariff.Name].ErrorText = string.Empty;
                    if (dataRow.TariffId == 0)
                    {
                        row.Cells[colTariff.Name].ErrorText = Domain.Resources.MsgPleaseSelectValue;
                        invalid = true;
                    }

                    row.Cells[colMeter_StartUseDate.Name].ErrorText = string.Empty;
                    // A start date at or before Consts.MIN_DATE counts as unset.
                    if (dataRow.StartUseDate <= Consts.MIN_DATE)
                    {
                        row.Cells[colMeter_StartUseDate.Name].ErrorText = Domain.Resources.MsgPleaseSelectValue;
                        invalid = true;
                    }

                    row.Cells[colMultiplier.Name].ErrorText = string.Empty;
                    // A multiplier below 1 fails, so 0.5 fails and 1 passes.
                    if (dataRow.Multiplier < 1)
                    {
                        row.Cells[colMultiplier.Name].ErrorText = Domain.Resources.MsgPleaseInputGreaterZero;
                        invalid = true;
                    }

                    row.Cells[colStartConsumption.Name].ErrorText = string.Empty;
                    // A start reading of 0 passes; only negative readings fail.
                    if (dataRow.PreviousReading < 0)
                    {
                        row.Cells[colStartConsumption.Name].ErrorText = Domain.Resources.MsgPleaseInputGreaterZero;
                        invalid = true;
                    }
                }
                // The register value is gathered for every row, including rows without a bound
                // model.
                timeOfUseRegister.Add((row.Cells[colTimeOfUseRegister.Name].Value?.ToString() ?? "0").ToInt());
            }

            // The time-of-use rule is checked only when every cell passed. A selected scheme with
            // a non-empty code needs at least one row with a nonzero register: registers 0, 0, 3
            // pass, while 0, 0 fail with a warning.
            if (invalid == false)
            {

                if (cboTimeOfUse.SelectedItem is DropDownItemModel item)
                {
                    if (item.ItemObject is TimeOfUse timeOfUse)
                    {
                        if (!string.IsNullOrEmpty(timeOfUse.Code))
                        {
                            if (!timeOfUseRegister.Any(x => x != 0))
                            {
                                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseChoose_Atleast_InTable_, Domain.Resources.TimeOfUseRegister, 1, lblMeter.Text), Domain.Resources.NotAllow);
                                invalid = true;
                                return invalid;
                            }

                        }
                    }
                }
            }
            return invalid;
        }

        /// <summary>
        /// Load data to control.
        /// </summary>
        public async void Read()
        {
            // The header fields come from InstallationModel and Model before anything is fetched.
            this.txtNote.Text = Model.Note ?? string.Empty;
            this.txtInstallation.Text = InstallationModel.ToString();
            this.txtInstallationLocation.Text = InstallationModel.Title ?? string.Empty;
            this.txtInstallationType.Text = InstallationExt.InstallationTypeToString(this.InstallationModel);
            // Ensures a non-null list even if the fetch below fails and Read returns before
            // binding.
            Model.InsertOrUpdateMeters = Model.InsertOrUpdateMeters ?? new List<InstallationMeterEditingModel>();
            TimeOfUse timeOfUse = null;
            Lookup meterPosition = null;
            // Inside RunAsync, this fetches the installation's lines, the distinct meters and
            // tariffs they use, the meter position lookup and the saved scheme. A false result
            // ends Read before anything is bound, which leaves the grid empty.
            if (!await this.RunAsync(() =>
            {
                Model.InsertOrUpdateMeters = InstallationAPI.Instance.InstallationMeters(InstallationModel.Id).ToList();
                if (Model.InsertOrUpdateMeters?.Any() == true)
                {
                    var meterIds = Model.InsertOrUpdateMeters.Select(x => x.MeterId).Distinct();
                    var meters = MeterAPI.Instance.GetMeters(meterIds.ToList());
                    if (meters != null && meters.Any())
                    {
                        this._meters.AddRange(meters);
                    }
                    var tariffIds = Model.InsertOrUpdateMeters.Select(x => x.TariffId).Distinct();
                    var tariffs = TariffAPI.Instance.GetTariffs(tariffIds.ToList());
                    if (tariffs != null && tariffs.Any())
                    {
                        this._tariffs.AddRange(tariffs);
                    }
                }
                meterPosition = LookupAPI.Instance.FindByValue(LookupType.MeterPosition, InstallationModel.MeterPositionId);
                // A TimeOfUseId of 0 means no scheme, so nothing is looked up.
                if (Model.TimeOfUseId != 0)
                {
                    timeOfUse = TimeOfUseAPI.Instance.Find(Model.TimeOfUseId);
                }
                return true;
            }))
            {
                return;
            }

            txtMeterPosition.Text = meterPosition?.ToString();
            if (timeOfUse != null)
            {
                cboTimeOfUse.SetValue(timeOfUse);
            }

            // The handler is attached before DataSource is set, so the reset raised by binding
            // fills each row's meter, tariff, register code and other unbound cells.
            dgv.DataBindingComplete += dgv_DataBindingComplete;
            _metersBinding.DataSource = Model.InsertOrUpdateMeters;
            dgv.DataSource = this._metersBinding;
            // These baselines for the close prompt are counted only after the lines are bound.
            _rowCountNewMeter = Model.InsertOrUpdateMeters.Count(x => x.Id != 0);
            _rowCountRemovedMeter = Model.RemoveMeters.Count(x => x.Id != 0);

        }

        /// <summary>
        /// Save data to model
        /// </summary>
        public void Write()
        {
            // A fresh list on each call, so that only this call's stripped lines are restored if
            // this save fails.
            this._removedMeter = new List<InstallationMeterEditingModel>();
            dgv.EndEdit();
            txtNote.Focus();

            // The readings of meters being removed are marked Removed, and renewed readings get
            // their totals worked out first. A meter whose readings are all already Removed is
            // skipped.
            Model.RemoveMeters.ForEach(meter =>
            {
                if (meter.Readings.Any(x => x.InstallationMeterStatus != InstallationMeterStatus.Removed))
                {
                    meter.Readings.ForEach(reading =>
                    {
                        if (reading.IsRenew)
                        {
                            reading.Total = reading.GetTotal();
                        }

                        reading.InstallationMeterStatus = InstallationMeterStatus.Removed;
                    });
                }
            });


            // Blank rows (MeterId 0) and removed lines are taken out of the update list but kept
            // in _removedMeter. If saving fails, Save adds them back so the grid shows the same
            // rows again. The edit ends while its line is still listed, and the binding is told of
            // the lines taken out (Mono's binding reads its current line, which may be gone).
            _metersBinding.EndEdit();
            _removedMeter.AddRange(Model.InsertOrUpdateMeters.Where(x => x.MeterId == 0 || x.InstallationMeterStatus == InstallationMeterStatus.Removed));
            Model.InsertOrUpdateMeters.RemoveAll(x => x.MeterId == 0 || x.InstallationMeterStatus == InstallationMeterStatus.Removed);
            _metersBinding.ResetBindings(false);
            // An empty scheme selection is stored as 0.
            Model.TimeOfUseId = (int?)cboTimeOfUse.SelectedValue ?? 0;
            Model.Note = txtNote.Text;
        }

        /// <summary>
        /// Save data to database.
        /// </summary>
        public async void Save()
        {
            // In remove mode the dialog closes and nothing is validated or saved.
            if (this.Flag == Zentalia.Base.Helpers.GeneralProcess.Remove)
            {
                this.Close();
                return;
            }

            // Validation runs before Write, so a refused save leaves both lists untouched.
            if (this.InValid())
            {
                return;
            }
            this.Write();
            // A null result, whether from an error or from a flag other than Update, goes to the
            // restore branch below. Only an error sets _needReloadModel.
            var result = await btnSave.RunAsync(() =>
            {
                if (this.Flag == Zentalia.Base.Helpers.GeneralProcess.Update)
                {
                    return InstallationAPI.Instance.UpdateInstallationMeter(this.Model);
                }
                return null;
            }, false, onError: (e) =>
            {
                _needReloadModel = true;
            });

            // On success, the returned model replaces Model and DialogResult is set to OK.
            // Otherwise the stripped lines go back into the list and the binding is reset, so the
            // grid shows them again.
            if (result != null)
            {
                this.Model = result;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Model.InsertOrUpdateMeters.AddRange(_removedMeter);
                _metersBinding.ResetBindings(false);
            }
        }

        /// <summary>
        /// Show log of data.
        /// </summary>
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        #region Binding

        private void BindTimeOfUseRegister(bool clearOldTOURegister = false)
        {
            // Key 0 with empty text is the "no register" choice and always comes first, so a row
            // without a register still holds a value the column lists.
            var registerItemSources = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int,string>(0, string.Empty)
            };

            if (cboTimeOfUse.SelectedItem is DropDownItemModel item)
            {
                if (item.ItemObject is TimeOfUse timeOfUse)
                {
                    if (timeOfUse != null)
                    {
                        // Registers?.Count > 0 is false for a null list, which leaves only the
                        // empty choice.
                        if (timeOfUse.Registers?.Count > 0)
                        {
                            registerItemSources.AddRange(timeOfUse.Registers.Select(x => new KeyValuePair<int, string>(x.Id, x.RegisterCode)));
                        }
                    }
                }
            }


            // The column stores the register Id (Key) and shows its code (Value).
            colTimeOfUseRegister.ValueMember = "Key";
            colTimeOfUseRegister.DisplayMember = "Value";
            colTimeOfUseRegister.DataSource = registerItemSources;

            // For example, switching to a scheme whose registers are 7 and 8 resets a row holding
            // 5 to 0, while rows holding 7 or 0 keep their values.
            if (clearOldTOURegister)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if(!registerItemSources.Any(x => x.Key == (int)(row.Cells[colTimeOfUseRegister.Name].Value ?? 0)))
                    {
                        row.Cells[colTimeOfUseRegister.Name].Value = 0;
                    }
                }
            }
        }

        #endregion

        #region Events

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
        /// Wires each column's editing control as it appears, choosing the branch by the current
        /// cell's column name.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //Meter search event
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colMeter.Name)
            {
                if (e.Control is ExSearchCombo control)
                {
                    if (cboMeter == null || cboMeter.IsDisposed)
                    {
                        cboMeter = control;
                        cboMeter.SelectedIndexChanged += cboMeter_SelectedIndexChanged;
                    }

                    // The meter search is rebuilt on every edit, asking for Ready meters of this
                    // company for this installation. The same object serves the drop-down search
                    // and the ChooseMeterDialog, which opens with the typed text.
                    var chooseMeterSearch = new MeterSearch
                    {
                        MeterStatus = MeterStatus.Ready,
                        InstallationId = InstallationModel.Id,
                        CompanyId = ShareAPI.Instance.Company.Id
                    };

                    colMeter.SearchParamFn = () => chooseMeterSearch;
                    colMeter.CustomSearchForm = () => new ChooseMeterDialog(chooseMeterSearch, cboMeter?.Text ?? string.Empty);
                }
            }
            // Tariff search
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colTariff.Name)
            {
                // The tariff search uses the row's meter class together with the installation's
                // currency, customer type and class, dated now. It is set only when the row's item
                // is an InstallationMeter; otherwise the search from Bind stays in place.
                var row = dgv.CurrentRow;
                if (e.Control is ExSearchCombo control)
                {
                    if (cboTariff == null || cboTariff.IsDisposed)
                    {
                        cboTariff = control;
                        cboTariff.SelectedIndexChanged += cboTariff_SelectedIndexChanged;
                    }

                    if (row?.DataBoundItem is InstallationMeter im)
                    {
                        var search = new TariffSearch
                        {
                            CompanyId = ShareAPI.Instance.Company?.Id ?? 0,
                            MeterClass = im.MeterClass,
                            CreatingDate = DateTime.Now,
                            CurrencyId = this.InstallationModel.CurrencyId,
                            CustomerTypeId = InstallationModel.CustomerTypeId,
                            CustomerClassId = this.InstallationModel.CustomerType?.CustomerClassId ?? 0
                        };

                        colTariff.SearchParamFn = () => search;
                        colTariff.CustomSearchForm = () => new TariffSearchDialog(search, InstallationModel, cboTariff.Text ?? string.Empty);
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colMeter_StartUseDate.Name)
            {
                if (e.Control is CalendarEditingControl control)
                {
                    if (_dtpStartDate == null || _dtpStartDate.IsDisposed)
                    {
                        _dtpStartDate = control;
                        _dtpStartDate.ValueChanged += _dtpStartDate_ValueChanged;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colMeterBillingFlag.Name)
            {
                if (e.Control is ExSearchCombo control)
                {
                    if (cboFlag == null || cboFlag.IsDisposed)
                    {
                        cboFlag = control;
                        cboFlag.SelectedIndexChanged += cboFlag_SelectedIndexChanged;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == nameof(colMultiplier))
            {
                if (e.Control is TextBox control)
                {
                    if (_txtMultiplier == null || _txtMultiplier.IsDisposed)
                    {
                        _txtMultiplier = control;
                        _cellIndex = colMultiplier.Index;
                        _txtMultiplier.TextChanged += _txtMultiplier_TextChanged;
                    }
                }
            }
        }

        private void _txtMultiplier_TextChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell.ColumnIndex != _cellIndex)
            {
                return;
            }

            var txtMultiplier = sender as TextBox;
            // The work runs after typing pauses. Empty text counts as 0, and text that isn't
            // numeric is ignored, so the model keeps its value.
            _debounce.Debounce(30, p =>
            {
                if (string.IsNullOrEmpty(txtMultiplier.Text) || Validator.IsNumeric(txtMultiplier.Text))
                {
                    var row = dgv.CurrentRow;

                    if (row.DataBoundItem is InstallationMeterEditingModel im)
                    {
                        var mul = 0.0M;
                        if (!string.IsNullOrEmpty(txtMultiplier.Text))
                        {
                            mul = txtMultiplier.Text.ToDecimal();
                        }

                        if (mul != im.Multiplier)
                        {
                            // Writing the cell value can move the caret, so the caret position is
                            // saved and restored around it.
                            var selectionStart = txtMultiplier.SelectionStart;
                            im.Multiplier = mul;
                            row.Cells[colMultiplier.Name].Value = im.Multiplier;
                            txtMultiplier.Select(selectionStart, 0);
                        }

                        // Every line of the same meter gets the same multiplier, because the
                        // meter's registers are separate lines. Typing 2 on a meter with three
                        // register lines sets all three to 2.
                        var rows = dgv.Rows.OfType<DataGridViewRow>().Where(x => (x.DataBoundItem as InstallationMeterEditingModel)?.MeterId == im.MeterId).ToList();
                        if (rows.Any())
                        {
                            rows.ForEach(item =>
                            {
                                if (item.DataBoundItem is InstallationMeterEditingModel editingModel)
                                {
                                    editingModel.Multiplier = im.Multiplier;
                                    item.Cells[colMultiplier.Index].Value = im.Multiplier;
                                }
                            });
                            _metersBinding.EndEdit();
                        }

                    }
                }
            });


        }

        private void cboFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen flag's key is written straight to the current line's model. The keys come
            // from the enum list built in Bind, so Key.Value is set.
            if (cboFlag.SelectedObject?.ItemObject is KeyValuePair<MeterBillingFlag?, string> flagItem)
            {
                var dataRow = (dgv.CurrentRow?.DataBoundItem as InstallationMeterEditingModel);
                if (dataRow != null)
                {
                    dataRow.MeterBillingFlag = flagItem.Key.Value;
                    _metersBinding.EndEdit();
                }
            }
        }

        private void _dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            if (sender is CalendarEditingControl picker)
            {
                var dataRow = (dgv.CurrentRow?.DataBoundItem as InstallationMeterEditingModel);
                if (dataRow != null)
                {
                    // The picked date goes to the model at once, and both the binding edit and the
                    // grid edit are ended so the line commits.
                    dataRow.StartUseDate = picker.Value;
                    _metersBinding.EndEdit();
                    dgv.EndEdit();
                }
            }
        }

        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rows are refilled only on full resets: the binding in Read, ResetBindings, and the
            // direct call from removeInstallationMeter.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (var row in this.dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                {
                    var im = row.DataBoundItem as InstallationMeterEditingModel;
                    // Blank lines (MeterId 0) and lines whose register isn't among the fetched
                    // meter's registers are left unfilled.
                    if (im != null && im.MeterId != 0)
                    {
                        var meter = _meters.FirstOrDefault(x => x.Id == im.MeterId);
                        var tariff = this._tariffs.FirstOrDefault(x => x.Id == im.TariffId);
                        var register = meter?.MeterRegisters.FirstOrDefault(x => x.Id == im.MeterRegisterId);
                        if (register != null)
                        {
                            im.Meter = meter;
                            row.Cells[colTariff.Name].Value = tariff;
                            row.Cells[colMeter.Name].Value = im.Meter;
                            row.Cells[colMeter.Name].ReadOnly = true;


                            row.Cells[colReadingCode.Name].Value = register.Code;
                            row.Cells[colStatus.Name].Value = im.InstallationMeterStatus;
                            row.Cells[nameof(colMultiplier)].Value = im.Multiplier;
                            // A start date still at DateTime.MinValue is set to now on the model
                            // as well as in the cell.
                            im.StartUseDate = im.StartUseDate == DateTime.MinValue ? DateTime.Now : im.StartUseDate;
                            row.Cells[colMeter_StartUseDate.Name].Value = im.StartUseDate;
                            row.Cells[colMeterClass.Name].Value = register.MeterClass.ToString().Translate();
                            // The last read date shows blank when it equals Consts.MIN_DATE.
                            row.Cells[colLastReadDate.Name].Value = im.LastReadDate == Consts.MIN_DATE ? string.Empty : im.LastReadDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
                            fillBillingMeterFlagCell(row, im.MeterBillingFlag);
                            // Saved lines (Id not 0) lock their start reading and multiplier.
                            // Removed lines lock every cell.
                            foreach (var cell in row.Cells.OfType<DataGridViewCell>())
                            {
                                if (im.Id != 0)
                                {
                                    if (cell.ColumnIndex == colStartConsumption.Index
                                        || cell.ColumnIndex == colMultiplier.Index)
                                    {
                                        cell.ReadOnly = true;
                                    }
                                }
                                if (im.InstallationMeterStatus == InstallationMeterStatus.Removed)
                                {
                                    cell.ReadOnly = true;
                                }
                            }
                            formatConsumptionCell(row, meter);
                            row.ChangeRowStyle(im.InstallationMeterStatus);
                            _metersBinding.EndEdit();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a one-item list holding the drop-down entry for the given flag and puts that list
        /// in the flag cell. A flag value that isn't defined in the enum leaves the cell unchanged.
        /// </summary>
        private void fillBillingMeterFlagCell(DataGridViewRow row, MeterBillingFlag flag)
        {
            var flagItems = new List<DropDownItemModel>();
            var item = Enum.GetValues(typeof(MeterBillingFlag))
                   .OfType<Enum>().Where(x => new Enum[] { flag }.Contains(x))
                   .Select(k => new KeyValuePair<MeterBillingFlag?, string>((MeterBillingFlag)k, k.Translate())).ToList()
                   .Select(x => new DropDownItemModel()
                   {
                       Id = x.Key,
                       Code = x.Value,
                       Name = x.Value,
                       ItemObject = x
                   }).FirstOrDefault();

            if (item != null)
            {
                flagItems.Add(item);
                row.Cells[this.colMeterBillingFlag.Index].Value = flagItems;
            }
        }

        private void cboTariff_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo control)
            {
                // Only a tariff picked in the editor is written, as its Id, to the current line's
                // model.
                if (control.SelectedObject?.ItemObject is Tariff tariff)
                {
                    var dataRow = (dgv.CurrentRow?.DataBoundItem as InstallationMeterEditingModel);
                    if (dataRow != null)
                    {
                        dataRow.TariffId = tariff.Id;
                        _metersBinding.EndEdit();
                    }
                }
            }
        }

        private async void cboMeter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo control)
            {
                if (control.SelectedObject?.ItemObject is Meter meterItem)
                {
                    // The picked item is reloaded by Id inside RunAsync to get the full meter with
                    // its registers. findMereRegister does nothing if the result is null.
                    var meter = await this.RunAsync(() => ShareAPI.Instance.Find<Meter>(meterItem.Id));
                    findMereRegister(meter);
                }
            }
        }

        #endregion

        #region Behavior
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            removeInstallationMeter();
        }

        /// <summary>
        /// លុបតែ Data Grid View
        /// </summary>
        private void removeRegisterLine()
        {
            // Removes the lines of an unsaved meter locally. Nothing is added to RemoveMeters and
            // no server call is made.
            var dataRow = (dgv.CurrentRow?.DataBoundItem as InstallationMeterEditingModel);
            if (dataRow != null)
            {
                // Every grid row of the same meter is removed together, because its registers are
                // added as a group, through the binding (Mono's grid takes a bound row out of the grid only).
                dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow && ((InstallationMeterEditingModel)x.DataBoundItem).MeterId == dataRow.MeterId)
                    .ToList()
                    .ForEach(row =>
                    {
                        _metersBinding.Remove(row.DataBoundItem);
                    });

                dgv.EndEdit();
                _metersBinding.EndEdit();
            }
        }

        /// <summary>
        /// Unsaved lines (Id 0) are removed locally. By default every line of that meter goes
        /// through removeRegisterLine; when the company setting allows it, only the selected line
        /// is removed. Saved lines need a tariff and must not already be Removed. The server builds
        /// a removal model for the meter, the user completes it in InstallationMeterRemoveDialog,
        /// and on OK the matching lines are marked Removed.
        /// </summary>
        private async void removeInstallationMeter()
        {
            if (dgv?.SelectedRows?.Count > 0)
            {
                var row = dgv.SelectedRows[0];
                var dataRow = (row?.DataBoundItem as InstallationMeterEditingModel);
                if (dataRow != null)
                {
                    if (dataRow.Id == 0)
                    {
                        if (ShareAPI.Instance.Company.CompanySetting?.RemovableMeterRegisterWhenActivateInstallation != true)
                        {
                            removeRegisterLine();
                            return;
                        }
                        else
                        {
                            // នៅ grid view បើចុច add row model នៅថ្មីនៅឡើយទេ
                            // Delete a row
                            if (!row.IsNewRow)
                            {
                                _metersBinding.Remove(row.DataBoundItem);
                                dgv.EndEdit();
                            }
                        }

                    }
                    else
                    {
                        if (dataRow.InstallationMeterStatus == InstallationMeterStatus.Removed)
                        {
                            MsgBox.ShowInformation(Resources.MsgNotAbleToRemoveInstallationMeterRemoved);
                            return;
                        }
                        if (dataRow.TariffId == 0)
                        {
                            MsgBox.ShowInformation(Resources.MsgInstallatioMeterNotAbleToRmoveWithoutTariff);
                            return;
                        }

                        var canRemove = await this.RunAsync(() => InstallationAPI.Instance.RemoveInstallationMeterList(dataRow.MeterId));
                        if (canRemove == null)
                        {
                            return;
                        }
                        canRemove.Id = dataRow.MeterId;
                        var removeModel = new InstallationMeterRemoveDialog(canRemove, InstallationModel);
                        if (removeModel.ShowDialog() == DialogResult.OK)
                        {
                            Model.RemoveMeters.Add(removeModel.Model);
                            // Walks every RemoveMeters entry, not only the new one, and marks each
                            // line whose Id matches a reading. Lines already marked stay marked.
                            foreach (var meter in Model.RemoveMeters)
                            {
                                foreach (var reading in meter.Readings)
                                {
                                    foreach (var installationMeter in Model.InsertOrUpdateMeters.Where(x => x.Id == reading.InstallationMeterId))
                                    {
                                        installationMeter.InstallationMeterStatus = InstallationMeterStatus.Removed;
                                    }
                                }
                            }
                            _metersBinding.EndEdit();
                            // Called directly with a Reset argument so the refill locks the newly
                            // Removed lines and restyles them.
                            dgv_DataBindingComplete(dgv, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
                        }
                    }
                }
            }
        }

        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Does nothing while a cell is in edit mode. Otherwise the new blank line becomes
            // current at its meter cell with the editor open, so picking a meter fills it through
            // cboMeter_SelectedIndexChanged.
            if (dgv.CurrentCell?.IsInEditMode != true)
            {
                // The line is added through the binding and its meter cell edited.
                _metersBinding.AddNew();
                _metersBinding.EndEdit();
                // _metersBinding.Count - 1 is the appended line's row; after three lines, it is
                // the fourth row.
                dgv.CurrentCell = dgv.Rows[_metersBinding.Count - 1].Cells[colMeter.Name];
                dgv.BeginEdit(true);
            }
        }

        #endregion

        #region Load & Unload

        private void InstallationMeterDialog_Load(object sender, EventArgs e)
        {
            // Bind comes first so the columns have their sources when Read binds. Read is async
            // void, so InitEvent can run before the fetched lines are bound.
            Bind();
            Read();
            InitEvent();
        }

        /// <summary>
        /// Find available meter registers and add grid view
        /// </summary>
        private void findMereRegister(Meter meter)
        {
            // If every register of the meter already has a line, the current line is removed
            // instead. Otherwise the first free register fills the current row and each further
            // register gets a new line. For a meter with registers A, B and C where B is already
            // listed, A fills the current row and one line is added for C.
            if (meter == null)
            {
                return;
            }

            try
            {
                // Edit mode moves away from EditOnEnter while rows change, so making rows current
                // doesn't open editors. The finally block restores it.
                dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                dgv.EndEdit();
                var availableRegisters = meter.MeterRegisters.Where(x => !Model.InsertOrUpdateMeters.Any(m => m.MeterRegisterId == x.Id)).ToList();
                if (!availableRegisters.Any())
                {
                    _metersBinding.Remove(dgv.CurrentRow.DataBoundItem);
                    _metersBinding.EndEdit();
                }
                else
                {
                    var dataRow = dgv.CurrentRow;
                    if (!(dataRow?.DataBoundItem is InstallationMeterEditingModel))
                    {
                        _metersBinding.ResetCurrentItem();
                        var newRow = _metersBinding.AddNew();
                        _metersBinding.Remove(newRow);
                        _metersBinding.EndEdit();
                    }
                    var currentIndex = dataRow.Index;
                    // The first free register reuses the current row. Each further register gets a
                    // new binding item, and that item shows up as the grid's last row.
                    dgvUpdateRow(dataRow, meter, availableRegisters[0]);
                    foreach (var register in availableRegisters.Skip(1))
                    {
                        _metersBinding.AddNew();
                        var addedRow = dgv.Rows[dgv.Rows.Count - 1];
                        dgvUpdateRow(addedRow, meter, register);
                    }

                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowError(ex);
            }
            finally
            {
                // Rows whose model still has InstallationId 0 are taken out before the edit mode
                // is restored. Rows without a model are kept, because the null-conditional
                // comparison is false for them.
                foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => ((InstallationMeterEditingModel)x.DataBoundItem)?.InstallationId == 0))
                {
                    dgv.Rows.Remove(row);
                }
                dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            }
        }

        /// <summary>
        /// Turns a line into a new, unsaved line for one register. Id and TariffId go to 0, so
        /// validation fails until a tariff is chosen. The meter's multiplier and last read date are
        /// copied in, and the start date becomes now.
        /// </summary>
        private void dgvUpdateRow(DataGridViewRow row, Meter meter, MeterRegister register)
        {
            var im = row?.DataBoundItem as InstallationMeterEditingModel;
            if (im != null)
            {
                im.Id = 0;
                im.TariffId = 0;
                im.InstallationId = this.Model.Id;
                im.Active = true;
                im.MeterId = register.MeterId;
                im.MeterClass = register.MeterClass;
                im.LastReadDate = meter.LastReadDate;
                im.MeterRegisterId = register.Id;
                im.Note = string.Empty;
                im.Meter = meter;
                im.StartUseDate = DateTime.Now;
                im.Multiplier = meter.Multiplier;
                im.MeterRowDate = meter.RowDate;
                im.RowDate = register.RowDate;

                fillBillingMeterFlagCell(row, im.MeterBillingFlag);

                row.Cells[colMeter.Name].Value = meter;
                row.Cells[colMeter.Name].ReadOnly = true;


                row.Cells[colReadingCode.Name].Value = register.Code;
                row.Cells[colStatus.Name].Value = im.InstallationMeterStatus;
                row.Cells[nameof(colMultiplier)].Value = im.Multiplier;
                row.Cells[colMeter_StartUseDate.Name].Value = im.StartUseDate;
                row.Cells[colMeterClass.Name].Value = register.MeterClass.ToString().Translate();
                row.Cells[colLastReadDate.Name].Value = (im.LastReadDate == Consts.MIN_DATE ? string.Empty : im.LastReadDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern));

                formatConsumptionCell(row, meter);
                _metersBinding.EndEdit();
                dgv.Refresh();
            }
        }

        private void formatConsumptionCell(DataGridViewRow row, Meter meter)
        {

            // The start reading cell limits input from the meter's digits. With ReadingDigit 6 and
            // DecimalDigit 2 the limit is 6 + 2 + 1 = 9 characters, the extra one for the decimal
            // point. With no decimals the limit is just 6. A null meter leaves the cell as it is.
            DataGridViewTextBoxCell cell = row.Cells[colStartConsumption.Name] as DataGridViewTextBoxCell;
            if (meter != null)
            {
                cell.Style.Format = Reading.GetEditingFormat(meter.ReadingDigit, meter.DecimalDigit);
                cell.MaxInputLength = meter.DecimalDigit > 0
                                                                    ? meter.ReadingDigit + meter.DecimalDigit + 1
                                                                    : meter.ReadingDigit;
            }
        }

        /// <summary>
        /// Closing is refused while any async control is still running. Otherwise, if the line
        /// count or removal count differs from Read's baseline, the user is asked. Yes saves if
        /// validation passes and cancels this close either way; No closes without saving. Changing
        /// only a tariff leaves both counts unchanged, so it doesn't prompt.
        /// </summary>
        private void InstallationMeterDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.GetAllControls().OfType<IAsyncTask>().Any(x => x.Executing))
            {
                e.Cancel = true;
            }
            else if (Model.InsertOrUpdateMeters?.Any() == true)
            {
                this.dgv.EndEdit();
                this._metersBinding.EndEdit();

                if (_rowCountNewMeter != Model.InsertOrUpdateMeters.Count
                    || _rowCountRemovedMeter != Model.RemoveMeters.Count)
                {
                    if (MsgBox.ShowQuestion(Resources.MsgDataHasChanged, this.Text) == DialogResult.Yes)
                    {
                        if (!this.InValid())
                        {
                            this.Save();
                        }

                        e.Cancel = true;
                    }
                }
            }

        }

        #endregion
    }
}
