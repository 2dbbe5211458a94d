/*
 * Activates an installation. The dialog loads the installation's pending activation data and lets
 * the user pick its transformer, feeder, feeder link, meter position, billing cycle, positions and
 * activation date. The user also edits meter register lines and fixed charge lines, and the result
 * is sent to `InstallationAPI.Activating`. On `Load` the dialog fetches the installation if it was
 * built from a model only, then runs `Bind` (combo data-source and search functions), `Read`
 * (fetches data, fills controls, binds both grids to lists inside `Model`) and `InitEvent` (hooks
 * handlers and sets grid modes), in that order. `Read` must come before `InitEvent` because
 * `InitEvent` reads the `TransformerId` and `ActivateDate` that `Read` leaves in `Model`. Saving
 * runs `InValid`, then `Write`, which copies controls into `Model` and drops empty lines, then the
 * API call. Editing controls of grid columns are captured once and given handlers that write
 * straight into the bound line objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Customer.Logics;
using InstallationAPI = Zentalia.Customer.Logics.InstallationAPI;
using TimeOfUseAPI = Zentalia.Billing.Logics.TimeOfUseAPI;

namespace Zentalia.Customer.Interfaces
{
    using Meter = Zentalia.Domain.Models.Meter;

    public partial class CustomerActivateDialog : ExDialog, IDialog<InstallationActivatingModel>
    {
        /// <summary>
        /// Binding over `Model.Meters`, set in `Read`. `AllowNew` lets the Add link, `newMeter` and
        /// `findMereRegister` create lines through `AddNew`, so the grid never commits a new row of
        /// its own.
        /// </summary>
        private BindingSource _metersBinding = new BindingSource { AllowNew = true };
        /// <summary>
        /// Binding over `Model.FixedCharges`, set in `Read`, that `dgvFixedCharge` shows and the
        /// Remove link removes items from.
        /// </summary>
        private BindingSource _fixedchargeBinding = new BindingSource { AllowNew = true };
        /// <summary>
        /// Cache of meters fetched by `addExistsMeterRegister`. Once it holds any meter, later
        /// lookups search only this list and skip the API.
        /// </summary>
        private System.Collections.Generic.List<Meter> _meters = new System.Collections.Generic.List<Meter>();

        /// <summary>
        /// Set when the `Activating` call reports an error. The closing handler then returns
        /// `DialogResult.OK` so the caller treats the dialog as having changed data.
        /// </summary>
        private bool _needReloadModel;
        /// <summary>
        /// Tab to select after validation fails. The meter checks always overwrite it, while the
        /// fixed charge and upload checks set it only when it is still null, so the meter tab wins
        /// when several checks fail.
        /// </summary>
        private TabPage _inValidPage;
        /// <summary>
        /// The tariff column's editing control, captured on first show so its
        /// `SelectedIndexChanged` handler is attached only once. It is captured again if the
        /// control is disposed.
        /// </summary>
        private ExSearchCombo cboTariff;
        /// <summary>
        /// The meter column's editing control, captured once like the tariff combo; its selection
        /// change fills register lines.
        /// </summary>
        private ExSearchComboCellEditingControl cboMeter;
        /// <summary>
        /// Column index of the multiplier column. The grid reuses one text box editor across text
        /// columns, so the text handler compares the current column with this index before acting.
        /// </summary>
        private int _cellIndex;
        /// <summary>
        /// Text box editor captured when the multiplier cell is edited; its `TextChanged` handler
        /// spreads the multiplier across a meter's lines.
        /// </summary>
        private TextBox _txtMultiplier;
        /// <summary>
        /// The fixed charge column's editing control, captured once so its selection handler fills
        /// the current fixed charge line.
        /// </summary>
        private ExSearchCombo cboFixedCharge;
        /// <summary>
        /// Controls below are created and laid out in `InitializeComponent`; only their
        /// declarations sit in this part of the class.
        /// </summary>
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private Label lblReadingPosition_;
        private TextBox txtReadingPosition;
        private Label lblPrintingPosition_;
        private TextBox txtPrintingPosition;
        /// <summary>
        /// Calendar editor of the fixed charge activated-date column, captured once so its value
        /// changes reach the bound line.
        /// </summary>
        private DateTimePicker _dtpStartDate;
        private ExDataGridView dgvMeter;
        private TextBox txtBoxCode;
        private ExLabel lblMeterPosition;
        private ExSearchCombo cboMeterPosition;
        /// <summary>
        /// Delays multiplier processing by 30 ms after typing, so a burst of keystrokes is handled
        /// once.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();

        /// <summary>
        /// Stores the flag and model, enables the controls except when removing or viewing, and
        /// sets the title from the flag. No data is loaded here; that happens on `Load`.
        /// </summary>
        public CustomerActivateDialog(InstallationActivatingModel model, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            this.Text = ControlExt.GetTextDialog(flag, Resources.Customer);
            FormExt.InitForm(this);
        }

        /// <summary>
        /// Builds the activating model by copying matching properties from the installation. It
        /// keeps the installation, so `Load` skips fetching it, and carries the installation's
        /// `RowDate` into the model sent to `Activating`.
        /// </summary>
        public CustomerActivateDialog(Installation installation,
            GeneralProcess flag)
            : this(installation.CopyTo<Installation, InstallationActivatingModel>(new InstallationActivatingModel()), flag)
        {
            Installation = installation;
            Model.InstallationRowDate = Installation.RowDate;
        }

        public Installation Installation { get; set; }
        public GeneralProcess Flag { get; set; }
        public BillingCycle BillingCycle { get; set; }
        public InstallationActivatingModel Model { get; set; }
        public InstallationNewActivatingModel NewActivating { get; set; }

        /// <summary>
        /// Gives each combo and search column the functions it calls when it needs items, so
        /// nothing is queried here. "Add new" item actions are offered only when the user holds the
        /// matching authorization.
        /// </summary>
        public void Bind()
        {
            this.cboTransformer.DataSourceFn = p => ((IEnumerable<Transformer>)ShareAPI.Instance.Search<Transformer>(p)).ToDropDownItemModelList();
            // The lambda runs at search time. With no installation it filters by the current
            // branch instead.
            this.cboTransformer.SearchParamFn = () => new TransformerSearch
            {
                BranchId = Installation?.BranchId ?? ShareAPI.Instance.Branch.Id
            };

            if (ShareAPI.Instance.IsAuthorized(AuthKey.Transformer_Add))
            {
                this.cboTransformer.ItemActions.Add(new ItemAction
                {
                    ItemText = string.Format(Resources.Add_, Resources.Transformer),
                    Action = newTransformer
                });
            }

            // Registers are requested with each time-of-use entry because `BindTimeOfUseRegister`
            // reads them from the selected item's `Registers`.
            this.cboTimeOfUse.DataSourceFn = p => TimeOfUseAPI.Instance.SearchDropDownItems(p);
            this.cboTimeOfUse.SearchParamFn = () => new TimeOfUseSearch
            {
                IncludeRegister = true
            };

            this.cboFeederLink.DataSourceFn = p => LookupAPI.Instance.Search(p).ToDropDownItemModelList();
            this.cboFeederLink.SearchParamFn = () => new LookupSearch
            {
                LookupGroupId = LookupType.FeederLinkType
            };

            this.cboFeeder.DataSourceFn = p => ((IEnumerable<Feeder>)ShareAPI.Instance.Search<Feeder>(p)).ToDropDownItemModelList();
            // Unfiltered at first. Picking a transformer replaces this with a search limited to
            // that transformer.
            this.cboFeeder.SearchParamFn = () => new FeederSearch { };

            if (ShareAPI.Instance.IsAuthorized(AuthKey.Feeder_Add))
            {
                this.cboFeeder.ItemActions.Add(new ItemAction
                {
                    ItemText = string.Format(Resources.Add_, Resources.Feeder),
                    Action = newFeeder
                });
            }

            this.colMeter.DataSourceFn = p => ((IEnumerable<Meter>)ShareAPI.Instance.Search<Meter>(p)).ToDropDownItemModelList();

            if (ShareAPI.Instance.IsAuthorized(AuthKey.Meter_Add))
            {
                this.colMeter.ItemActions.Add(new ItemAction
                {
                    ItemText = string.Format(Resources.Add_, Resources.Meter),
                    Action = newMeter
                });
            }

            this.colTariff.DataSourceFn = p => ((IEnumerable<Tariff>)ShareAPI.Instance.Search<Tariff>(p)).ToDropDownItemModelList();
            this.colFixedCharge.DataSourceFn = p => ((IEnumerable<FixedCharge>)ShareAPI.Instance.Search<FixedCharge>(p)).ToDropDownItemModelList();
            // Fixed charges are limited to the installation's currency here.
            // `dgvFixedCharge_EditingControlShowing` later replaces this with a search that also
            // sets date and company.
            this.colFixedCharge.SearchParamFn = () => new FixedChargeSearch
            {
                CurrencyId = Installation.CurrencyId
            };

            this.cboMeterPosition.DataSourceFn = p => LookupAPI.Instance.Search(p).ToDropDownItemModelList();
            this.cboMeterPosition.SearchParamFn = () => new LookupSearch
            {
                LookupGroupId = LookupType.MeterPosition
            };

            this.cboBillingCycle.DataSourceFn = p => ((IEnumerable<BillingCycle>)ShareAPI.Instance.Search<BillingCycle>(p)).ToDropDownItemModelList();
            // Reads the feeder combo each time a search runs, so billing cycles follow the current
            // feeder; with no feeder the filter is `FeederId` 0.
            this.cboBillingCycle.SearchParamFn = () => new BillingCycleSearch
            {
                FeederId = (int?)this.cboFeeder.SelectedValue ?? 0,
                BranchId = ShareAPI.Instance.Branch.Id
            };
            // The custom chooser gets the typed text and the same feeder id fallback of 0.
            this.cboBillingCycle.CustomSearchForm = () => new ChooseBillingCycleDialog(this.cboBillingCycle.Text, (int?)this.cboFeeder.SelectedValue ?? 0, 0, null, 0, false);

            // A line's register cell shows, takes and opens on the register's code under Mono too.
            this.colTimeOfUseRegister.CellTemplate = new TimeOfUseRegisterCell { DisplayStyleForCurrentCellOnly = true };
            // Fills the register column from whatever time-of-use entry is selected now. The list
            // always holds at least the empty entry with key 0, so bound values of 0 are valid.
            BindTimeOfUseRegister();
        }

        /// <summary>
        /// Attaches handlers after `Read` has filled the controls, so the values set there do not
        /// trigger these handlers. It also switches both grids to editable.
        /// </summary>
        public void InitEvent()
        {
            this.cboFeederLink.RegisterEnglishInputWith(this.cboFeeder, this.cboTransformer, this.cboBillingCycle, this.dtpActivateDate,
                this.dgvFixedCharge, this.dgvMeter, this.txtReadingPosition, this.txtPrintingPosition, this.txtBoxCode, this.cboMeterPosition);

            // Enter moves focus along this list of controls in turn.
            this.cboTransformer.RegisterKeyEnterNextControlWith(
                this.cboFeeder, this.cboFeederLink, this.cboMeterPosition, this.txtBoxCode, this.cboBillingCycle, this.txtReadingPosition,
                this.txtPrintingPosition, this.dtpActivateDate, this.tabInstallation);

            this.cboTransformer.SelectedIndexChanged += this.cboTransformer_SelectedIndexChanged;
            // The handler was not attached when `Read` selected the transformer, so it is run once
            // by hand to narrow the feeder search. `Model.TransformerId` comes from the copied
            // installation.
            if (Model.TransformerId != 0) {
                this.cboTransformer_SelectedIndexChanged(this.cboTransformer, EventArgs.Empty);
            }

            this.cboTimeOfUse.SelectedIndexChanged += this.cboTimeOfUse_SelectedIndexChanged;

            this.cboFeeder.SelectedValueChanged += cboFeeder_SelectedValueChanged;
            // Replaces the designer's fixed day/month/year format with the current culture's short
            // date pattern.
            this.dtpActivateDate.CustomFormat(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);

            this.dgvMeter.ReadOnly = false;
            // The designer marks its columns read-only while the grid is read-only, which Windows ignores and Mono keeps.
            foreach (DataGridViewColumn column in this.dgvMeter.Columns) column.ReadOnly = false;
            // Lines are added with the Add link through the binding: Mono's grid throws when it commits its own new row of a bound list.
            this.dgvMeter.AllowUserToAddRows = false;
            // Users may delete meter lines with the keyboard; the Remove link applies its own
            // grouping rules instead.
            this.dgvMeter.AllowUserToDeleteRows = true;
            this.dgvMeter.EditColumnIcon(this.colMeter, colTimeOfUseRegister, this.colTariff, this.colStartConsumption, this.colMultiplier, colNote);

            // Start reading and multiplier cells use the numeric decimal format and right
            // alignment.
            this.colStartConsumption.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Numeric], DataGridViewContentAlignment.MiddleRight, this.colMultiplier);
            // Last read date and start use date cells use the culture's short date, centered.
            this.colLastReadDate.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleCenter, this.colMeter_StartUseDate);
            dtpActivateDate.ValueChanged += dtpActivateDate_ValueChanged;
            dgvMeter.CellBeginEdit += dgvMeter_CellBeginEdit;
            dgvMeter.EditingControlShowing += dgvMeter_EditingControlShowing;

            this.dgvFixedCharge.ReadOnly = false;
            // Unlike the meter grid, the fixed charge grid keeps its own new row, which the Add
            // link moves into.
            this.dgvFixedCharge.AllowUserToAddRows = true;
            this.dgvFixedCharge.AllowUserToDeleteRows = true;
            this.dgvFixedCharge.DisplayColumnsIndex(colFixedCharge, this.colActivatedDate, this.colQuantity);
            this.dgvFixedCharge.EditColumnIcon(this.colFixedCharge, this.colActivatedDate, this.colQuantity, this.colNote_2);
            this.colActivatedDate.Format(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
            // From here on, typing a reading position also overwrites the printing position.
            this.txtReadingPosition.TextChanged += txtReadingPosition_TextChanged;
            this.dgvFixedCharge.EditingControlShowing += dgvFixedCharge_EditingControlShowing;
            tabInstallation.SelectedIndexChanged += this.tabInstallation_SelectedIndexChanged;

            // `Read` always leaves `Model.ActivateDate` at `MIN_DATE`, so the picker is registered
            // with the current time.
            this.dtpActivateDate.RegisterChangeValue(Model.ActivateDate == Consts.MIN_DATE ? DateTime.Now : Model.ActivateDate, Consts.MIN_DATE);

            this.FormClosing += customerActivateDialog_FormClosing;
        }

        /// <summary>
        /// After a failed save, closing still reports OK so the caller reloads.
        /// </summary>
        private void customerActivateDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._needReloadModel)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Mirrors the reading position into the printing position; for example, "12" sets printing
        /// to "12", and clearing the box sets it to "0". This also fires when
        /// `lblReadingPosition__Click` writes the reading position.
        /// </summary>
        private void txtReadingPosition_TextChanged(object sender, EventArgs e)
        {
            this.txtPrintingPosition.Text = !string.IsNullOrEmpty(this.txtReadingPosition.Text) ? this.txtReadingPosition.Text : "0";
        }

        #region Meter

        /// <summary>
        /// Opens the meter dialog with a new meter of multiplier 1, empty texts, `MIN_DATE` install
        /// and read dates and no registers. On OK it adds a line and expands the saved meter's
        /// registers into lines through `findMereRegister`, which works on the grid's current row.
        /// </summary>
        private void newMeter()
        {
            var m = new Meter
            {
                Serial = string.Empty,
                Multiplier = 1,
                SealBy = string.Empty,
                Note = string.Empty,
                LastInstallDate = Consts.MIN_DATE,
                LastReadDate = Consts.MIN_DATE,
                CompanyId = ShareAPI.Instance.Company.Id,
                MeterRegisters = new List<MeterRegister>()
            };
            var meterDialog = ModuleManager.Instance.GetDialog(AuthKey.Meter, typeof(Meter), m, GeneralProcess.Add, null);
            if (meterDialog.ShowDialog() == DialogResult.OK)
            {
                IDialog<Meter> i = meterDialog as IDialog<Meter>;
                if (i != null)
                {
                    // Stops the editor from opening by itself while lines are added.
                    // `findMereRegister` sets `EditOnEnter` back in its `finally` block.
                    this.dgvMeter.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    this._metersBinding.ResetCurrentItem();
                    // A line is added to the binding for the meter's registers to fill in.
                    this._metersBinding.AddNew();
                    this._metersBinding.EndEdit();

                    findMereRegister(i.Model);
                }
            }
        }

        #endregion Meter

        #region Feeder

        /// <summary>
        /// Opens the feeder dialog prefilled with the selected transformer id, or 0 when none is
        /// selected. On OK it selects the new feeder, which can pull its transformer in through the
        /// feeder change handler.
        /// </summary>
        private void newFeeder()
        {
            var m = new Feeder { TransformerId = (int?)this.cboTransformer.SelectedValue ?? 0 };
            var feederDialog = ModuleManager.Instance.GetDialog(AuthKey.Transformer, typeof(Feeder), m, GeneralProcess.Add, null);
            if (feederDialog.ShowDialog() == DialogResult.OK)
            {
                IDialog<Feeder> i = feederDialog as IDialog<Feeder>;
                if (i != null)
                {
                    this.cboFeeder.SetValue(i.Model);
                }
            }
        }

        #endregion Feeder

        #region Transformer

        /// <summary>
        /// Opens the transformer dialog for a new transformer that copies the branch address,
        /// belongs to the current branch, starts now and ends at `MAX_DATE`. On OK it selects that
        /// transformer.
        /// </summary>
        private void newTransformer()
        {
            var m = new Transformer
            {
                Address = ShareAPI.Instance.Branch.Address.CopyAddress(LocationType.Transformer),
                BranchId = ShareAPI.Instance.Branch.Id,
                StartUseDate = DateTime.Now,
                EndUseDate = Consts.MAX_DATE
            };
            var transformerDialog = ModuleManager.Instance.GetDialog(AuthKey.Transformer, typeof(Transformer), m, GeneralProcess.Add, null);
            if (transformerDialog.ShowDialog() == DialogResult.OK)
            {
                IDialog<Transformer> i = transformerDialog as IDialog<Transformer>;
                if (i != null)
                {
                    this.cboTransformer.SetValue(i.Model);
                }
            }
        }

        #endregion Transformer

        #region Installation

        private void dgvMeter_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The note column is edited in the primary input language; every other meter column is
            // edited in English.
            this.ChangeInput(e.ColumnIndex == this.dgvMeter.Columns[this.colNote.Name].Index ? UI.Primary : UI.English);
        }

        /// <summary>
        /// Copies the activation date into `StartUseDate` of every bound line and its start date
        /// cell, using now when the picker holds `MIN_DATE`. Rows whose item is not an
        /// `InstallationMeter` are skipped.
        /// </summary>
        private void dtpActivateDate_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker dtp = sender as DateTimePicker;
            if (null == dtp)
            {
                return;
            }

            foreach (DataGridViewRow row in this.dgvMeter.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                InstallationMeter im = (row.DataBoundItem as InstallationMeter);
                if (null == im)
                {
                    continue;
                }

                im.StartUseDate = dtp.Value == Consts.MIN_DATE ? DateTime.Now : dtp.Value;
                row.Cells[this.colMeter_StartUseDate.Name].Value = im.StartUseDate;
            }

            this._metersBinding.EndEdit();
        }

        /// <summary>
        /// Keeps the transformer consistent with the feeder. When no transformer is selected, or
        /// the selected one is not the feeder's, it loads the feeder's transformer and selects it.
        /// For example, feeder with `TransformerId` 7 while transformer 3 is selected: transformer
        /// 7 is fetched and selected. The transformer handler then keeps the feeder because the ids
        /// match.
        /// </summary>
        private async void cboFeeder_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cboFeeder.SelectedValue == null)
            {
                return;
            }

            Transformer transformer = new Transformer();
            var feeder = this.cboFeeder.SelectedObject?.ItemObject as Feeder;
            if (cboTransformer.SelectedObject?.ItemObject is Transformer selectedTransformer)
            {
                if (selectedTransformer.Id != feeder?.TransformerId)
                {
                    transformer = await this.RunAsync(() => ShareAPI.Instance.Find<Transformer>(feeder.TransformerId), false);
                    this.cboTransformer.SetValue(transformer);
                }
            }
            else
            {
                transformer = await this.RunAsync(() => ShareAPI.Instance.Find<Transformer>(feeder.TransformerId), false);
                this.cboTransformer.SetValue(transformer);
            }
        }

        /// <summary>
        /// Limits the feeder search to the selected transformer. It clears the feeder when the
        /// current one belongs to another transformer, and keeps it when the ids match or no feeder
        /// is chosen.
        /// </summary>
        private void cboTransformer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboTransformer.SelectedValue == null)
            {
                return;
            }

            cboFeeder.SearchParamFn = () => new FeederSearch
            {
                TransformerId = (int)cboTransformer.SelectedValue
            };

            var feeder = this.cboFeeder.SelectedObject?.ItemObject as Feeder;
            if (feeder != null && feeder.TransformerId != (int)cboTransformer.SelectedValue)
            {
                this.cboFeeder.SetValue((List<DropDownItemModel>)null);
            }
        }

        private void cboTimeOfUse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passing true also resets lines whose register is not in the new list.
            this.BindTimeOfUseRegister(true);
        }

        private void tabInstallation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Add and Remove links act only on the meter and fixed charge grids, so they are
            // hidden on the document tab.
            this.flInstallationAction.Visible = !(this.tabInstallation.SelectedTab == this.tabDocument);
        }

        /// <summary>
        /// Returns true when anything is invalid. The checks are joined with non-short-circuit `|`,
        /// so every one runs and marks its own field even after an earlier one fails. They run left
        /// to right, which puts the meter check before the fixed charge and upload checks.
        /// </summary>
        public bool InValid()
        {
            // Takes focus from whichever control held it, so an open editor is closed before
            // values are read.
            this.btnSave.Focus();

            if (!this.cboTransformer.IsSelected(TabAlignment.Right)
                | !this.cboFeeder.IsSelected(TabAlignment.Right)
                | !this.cboFeederLink.IsSelected(TabAlignment.Right)
                | !this.cboMeterPosition.IsSelected(TabAlignment.Right)
                | !this.txtBoxCode.IsValidRequired(this.lblBoxCode.Text, TabAlignment.Right)
                | !this.cboBillingCycle.IsSelected(TabAlignment.Right)
                | !this.txtReadingPosition.IsValidNumberic(true, TabAlignment.Right)
                | !this.txtPrintingPosition.IsValidNumberic(true, TabAlignment.Right)
                | !this.validActivateDate()
                | this.inValidMeter() | this.inValidFixedCharge()
                | this.inValidUpload())
            {
                // Shows the tab named by a failing grid or upload check; field errors above the
                // tabs need no tab switch.
                if (this._inValidPage != null)
                {
                    this.tabInstallation.SelectTab(this._inValidPage);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// `MIN_DATE` counts as no date and shows the required-field message next to the picker.
        /// </summary>
        private bool validActivateDate()
        {
            this.dtpActivateDate.HideValidation();
            if (this.dtpActivateDate.Value == Consts.MIN_DATE)
            {
                this.dtpActivateDate.ShowValidation(string.Format(Resources.MsgFieldRequire, this.lblActivateDate.Text), TabAlignment.Right);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Blocks saving while any attachment has failed or is still uploading. It claims the
        /// document tab only when no other check has named a tab.
        /// </summary>
        private bool inValidUpload()
        {
            if (this.fileAttachments.AnyFailUpload() || this.fileAttachments.AnyUploading())
            {
                this._inValidPage = this._inValidPage == null ? this.tabDocument : this._inValidPage;
                MsgBox.ShowWarning(Resources.MsgDocumentFailorUploading, this.Text);
                return true;
            }

            return false;
        }

        /// <summary>
        /// First requires at least one line in `Model.Meters` with a meter. Then, for each bound
        /// line, it clears and re-checks meter, tariff, start date, multiplier (at least 1) and
        /// start reading (at least 0); a failure shows on the cell. When no line failed and the
        /// selected time-of-use entry has a code, at least one line must carry a non-zero register.
        /// </summary>
        private bool inValidMeter()
        {
            bool inValid = false;
            // Commits the cell being edited so the bound objects hold the latest values.
            this.dgvMeter.EndEdit();
            // Counted on the model list rather than the grid, so an empty list or one holding only
            // unselected lines stops here with a warning.
            if (this.Model.Meters.Count(x => x.MeterId != 0) == 0)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgFieldRequire, Resources.Meter), this.Text);
                this._inValidPage = this.tabMeter;
                return true;
            }

            var timeOfUseRegisterIds = new List<int>();
            foreach (DataGridViewRow row in this.dgvMeter.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                InstallationMeterEditingModel im = (row.DataBoundItem as InstallationMeterEditingModel);
                if (null != im)
                {
                    row.Cells[this.colMeter.Name].ErrorText = string.Empty;
                    if (im.MeterId == 0)
                    {
                        row.Cells[this.colMeter.Name].ErrorText = Resources.MsgPleaseSelectValue;
                        this._inValidPage = this.tabMeter;
                        inValid = true;
                    }

                    row.Cells[this.colTariff.Name].ErrorText = string.Empty;
                    if (im.TariffId == 0)
                    {
                        row.Cells[this.colTariff.Name].ErrorText = Resources.MsgPleaseSelectValue;
                        this._inValidPage = this.tabMeter;
                        inValid = true;
                    }

                    row.Cells[this.colMeter_StartUseDate.Name].ErrorText = string.Empty;
                    if (im.StartUseDate <= Consts.MIN_DATE)
                    {
                        row.Cells[this.colMeter_StartUseDate.Name].ErrorText = Resources.MsgPleaseSelectValue;
                        this._inValidPage = this.tabMeter;
                        inValid = true;
                    }

                    row.Cells[this.colMultiplier.Name].ErrorText = string.Empty;
                    if (im.Multiplier < 1)
                    {
                        row.Cells[this.colMultiplier.Name].ErrorText = Resources.MsgPleaseInputGreaterZero;
                        this._inValidPage = this.tabMeter;
                        inValid = true;
                    }

                    row.Cells[this.colStartConsumption.Name].ErrorText = string.Empty;
                    if (im.PreviousReading < 0)
                    {
                        // Allow meter start consumption to be zero
                        row.Cells[this.colStartConsumption.Name].ErrorText = Resources.MsgPleaseInputGreaterZero;
                        this._inValidPage = this.tabMeter;
                        inValid = true;
                    }
                }

                // A null cell counts as 0. This runs for every non-new row, including rows not
                // bound to an editing model.
                timeOfUseRegisterIds.Add((row.Cells[colTimeOfUseRegister.Name].Value?.ToString() ?? "0").ToInt());
            }

            if (!inValid)
            {
                var selectedTouItem = this.cboTimeOfUse.SelectedItem as DropDownItemModel;
                if (selectedTouItem != null)
                {
                    var tou = selectedTouItem.ItemObject as TimeOfUse;
                    if (tou != null && !string.IsNullOrEmpty(tou.Code))
                    {
                        // For example, a time-of-use entry with registers selected while every
                        // line still shows the empty register gives the warning.
                        if (!timeOfUseRegisterIds.Any(x => x != 0))
                        {
                            MsgBox.ShowWarning(string.Format(Properties.Resources.MsgPleaseChoose_Atleast_InTable_, Resources.TimeOfUseRegister, "1", tabMeter.Text), Resources.NotAllow);
                            inValid = true;
                        }
                    }
                }
            }

            return inValid;
        }

        /// <summary>
        /// Flags each line with no fixed charge or with quantity 0 or less. An empty grid is valid,
        /// since fixed charges are optional.
        /// </summary>
        private bool inValidFixedCharge()
        {
            bool inValid = false;
            this.dgvFixedCharge.EndEdit();
            foreach (DataGridViewRow row in this.dgvFixedCharge.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                InstallationFixedCharge im = (row.DataBoundItem as InstallationFixedCharge);
                if (null != im)
                {
                    row.Cells[this.colFixedCharge.Name].ErrorText = string.Empty;
                    if (im.FixedChargeId == 0)
                    {
                        row.Cells[this.colFixedCharge.Name].ErrorText = Resources.MsgPleaseSelectValue;
                        this._inValidPage = this._inValidPage == null ? this.tabFixedCharge : this._inValidPage;
                        inValid = true;
                    }

                    row.Cells[this.colQuantity.Name].ErrorText = string.Empty;
                    if (im.Quantity <= 0)
                    {
                        row.Cells[this.colQuantity.Name].ErrorText = Resources.MsgPleaseInputGreaterZero;
                        this._inValidPage = this._inValidPage == null ? this.tabFixedCharge : this._inValidPage;
                        inValid = true;
                    }
                }
            }

            return inValid;
        }

        /// <summary>
        /// Fetches the pending activation data and the feeder link and meter position lookups in
        /// one background call, and stops without filling anything when that call does not report
        /// true. It then selects the combos, fills the texts and attachments, and binds both grids
        /// to lists placed in `Model`.
        /// </summary>
        public async Task Read()
        {
            Lookup _feederLink = null;
            Lookup _meterPosition = null;
            this.NewActivating = new InstallationNewActivatingModel();

            if (!await this.RunAsync<bool>(() =>
                {
                    this.NewActivating = InstallationAPI.Instance.GetInstallationNewActivating(Installation.Id);
                    // A missing installation or id becomes 0 before the lookup by value in its
                    // lookup group.
                    _feederLink = LookupAPI.Instance.FindByValue(LookupType.FeederLinkType, this.NewActivating?.Installation?.FeederLinkId ?? 0);
                    _meterPosition = LookupAPI.Instance.FindByValue(LookupType.MeterPosition, this.NewActivating?.Installation?.MeterPositionId ?? 0);
                    return true;
                }, false))
            {
                return;
            }

            // A null installation becomes an empty one, so the controls get default values instead
            // of failing.
            Installation installation = this.NewActivating.Installation ?? new Installation();
            // The activation date always starts empty here. `InitEvent` then registers the picker
            // with the current time.
            Model.ActivateDate = Consts.MIN_DATE;
            this.cboFeederLink.SetValue(_feederLink);
            this.cboFeeder.SetValue(installation.Feeder);
            this.cboMeterPosition.SetValue(_meterPosition);
            this.cboTransformer.SetValue(installation.Transformer);
            this.cboBillingCycle.SetValue(installation.BillingCycle);

            this.txtBoxCode.Text = installation.BoxCode ?? string.Empty;
            await this.fileAttachments.SetValueAsync(installation.Attachments ?? string.Empty);
            this.txtReadingPosition.Text = installation.ReadingPosition.ToString(FormatHelper.Decimal[0]);
            this.txtPrintingPosition.Text = installation.PrintingPosition.ToString(FormatHelper.Decimal[0]);

            this.dtpActivateDate.SetValue(Model.ActivateDate, Consts.MIN_DATE);

            // Null lists become empty ones, so the bindings, validation and `Write` always have
            // lists to work on.
            Model.Meters = this.NewActivating.Meters ?? new System.Collections.Generic.List<InstallationMeterEditingModel>();
            Model.FixedCharges = this.NewActivating.FixedCharges ?? new System.Collections.Generic.List<InstallationFixedCharge>();

            // Hooked before the data source is set, so the `Reset` that binding raises fills
            // register details for the existing lines.
            this.dgvMeter.DataBindingComplete += dgvMeter_DataBindingComplete;
            this._metersBinding.DataSource = Model.Meters;
            this.dgvMeter.DataSource = this._metersBinding;

            this._fixedchargeBinding.DataSource = Model.FixedCharges;
            this.dgvFixedCharge.DataSource = this._fixedchargeBinding;

            this.cboTransformer.Focus();
        }

        /// <summary>
        /// Copies the controls into `Model`. It expects `InValid` to have passed, because the
        /// required combos are cast straight to `int`; time of use is optional and becomes 0. After
        /// committing both grids it drops meter lines without a meter and fixed charge lines
        /// without a fixed charge, such as lines added with Add and left empty.
        /// </summary>
        public void Write()
        {
            Model.FeederId = (int)this.cboFeeder.SelectedValue;
            Model.FeederLinkId = (int)this.cboFeederLink.SelectedValue;
            Model.TransformerId = (int)this.cboTransformer.SelectedValue;
            Model.BillingCycleId = (int)this.cboBillingCycle.SelectedValue;
            Model.MeterPositionId = (int)this.cboMeterPosition.SelectedValue;
            Model.TimeOfUseId = (int?)this.cboTimeOfUse.SelectedValue ?? 0;

            Model.BoxCode = this.txtBoxCode.Text;
            Model.ActivateDate = this.dtpActivateDate.Value;
            Model.Attachments = this.fileAttachments.GetValue();
            Model.PrintingPosition = this.txtPrintingPosition.Text.ToInt();
            Model.ReadingPosition = this.txtReadingPosition.Text.ToInt();

            this.dgvMeter.EndEdit();
            this._metersBinding.EndEdit();
            Model.Meters.RemoveAll(x => x.MeterId == 0);
            this.dgvFixedCharge.EndEdit();

            this._fixedchargeBinding.EndEdit();
            Model.FixedCharges.RemoveAll(x => x.FixedChargeId == 0);

            // Each line's `Meter` supplies the row date stored as `MeterRowDate`.
            foreach (var i in this.Model.Meters)
            {
                i.MeterRowDate = i.Meter.RowDate;
            }
        }

        /// <summary>
        /// In view mode it only closes. Otherwise it validates, writes, and calls `Activating` only
        /// for the Add flag; other flags yield null and the dialog stays open. On an error the
        /// reload flag is set, and on success the returned model replaces `Model` and the result is
        /// set to OK.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            if (InValid())
            {
                return;
            }

            this.Write();
            var model = await this.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return InstallationAPI.Instance.Activating(Model);
                }

                return null;
            }, true, onError: e => this._needReloadModel = true);

            if (model != null)
            {
                this.Model = model;
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        #endregion Installation

        /// <summary>
        /// Builds the register list for the time-of-use column as (Id, RegisterCode) pairs behind a
        /// leading (0, empty) entry. A combo column only accepts cell values found in its data
        /// source, and that leading entry makes 0 always valid. With `clearOldTOURegister` set,
        /// cells whose value is not in the new list are reset to 0. For example, switching from an
        /// entry with registers 5 and 6 to one with register 8 turns cells holding 5 or 6 into 0.
        /// </summary>
        private void BindTimeOfUseRegister(bool clearOldTOURegister = false)
        {
            List<KeyValuePair<int, string>> timeOfUseRegisters = new List<KeyValuePair<int, string>>();
            timeOfUseRegisters.Add(new KeyValuePair<int, string>(0, string.Empty));

            var selectedTouItem = this.cboTimeOfUse.SelectedItem as DropDownItemModel;
            if (selectedTouItem != null)
            {
                var tou = selectedTouItem.ItemObject as TimeOfUse;

                if (tou != null && tou != null)
                {
                    if (tou.Registers?.Count > 0)
                    {
                        timeOfUseRegisters.AddRange(tou.Registers.Select(x => new KeyValuePair<int, string>(x.Id, x.RegisterCode)));
                    }
                }
            }

            this.colTimeOfUseRegister.ValueMember = "Key";
            this.colTimeOfUseRegister.DisplayMember = "Value";
            this.colTimeOfUseRegister.DataSource = timeOfUseRegisters;

            if (clearOldTOURegister)
            {
                foreach (DataGridViewRow row in this.dgvMeter.Rows)
                {
                    // A null cell is read as 0; any other value is cast to `int`.
                    if (!timeOfUseRegisters.Any(x => x.Key == (int)(row.Cells[this.colTimeOfUseRegister.Name].Value ?? 0)))
                    {
                        row.Cells[this.colTimeOfUseRegister.Name].Value = 0;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fetches the installation when only a model was given, and stops if none is found. It
        /// sets the title from the customer name, customer type code and installation type, then
        /// runs `Bind`, `Read` and `InitEvent` in that order.
        /// </summary>
        private async void CustomerActivateDialog_Load(object sender, EventArgs e)
        {
            if (Installation == null)
            {
                Installation = await this.RunAsync(() => InstallationAPI.Instance.Find(Model.Id), true);
            }

            if (Installation == null)
            {
                return;
            }

            // An empty installation type adds nothing; otherwise the type follows after a space,
            // for example " X".
            var installationTypeStatus = string.IsNullOrWhiteSpace(Installation.InstallationType?.ToString()) ? "" : " " + Installation.InstallationType.ToString();

            this.Text = Resources.CustomerActivate + " (" + (Installation.Customer?.Name ?? string.Empty) + " " + (Installation.CustomerType?.Code ?? string.Empty) + installationTypeStatus + ")";
            this.Bind();

            await this.Read();

            this.InitEvent();

            this.txtBoxCode.Focus();
            this.cboTransformer.Focus();
        }

        /// <summary>
        /// Removes every line of the current row's meter, so a meter's registers leave together.
        /// </summary>
        private void removeRegisterLine()
        {
            InstallationMeterEditingModel im = this.dgvMeter.CurrentRow?.DataBoundItem as InstallationMeterEditingModel;
            if (im != null)
            {
                // Rows are matched on `MeterId`, so all registers of one meter leave the grid as a
                // group, through the binding (Mono's grid takes a bound row out of the grid only).
                this.dgvMeter.Rows.OfType<DataGridViewRow>()
                    .Where(x => !x.IsNewRow && (x.DataBoundItem as InstallationMeterEditingModel).MeterId == im.MeterId)
                    .ToList().ForEach(row => { this._metersBinding.Remove(row.DataBoundItem); });

                this.dgvMeter.EndEdit();
                this._metersBinding.EndEdit();
            }
        }

        /// <summary>
        /// Picks the grid of the open tab; on the document tab nothing is removed. On the meter
        /// tab, unless the company setting allows removing single registers, it removes the whole
        /// meter group. Otherwise it removes the first selected row's item through that grid's
        /// binding source.
        /// </summary>
        private void btnRemove_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataGridView dgv = null;
            if (this.tabInstallation.SelectedTab == this.tabMeter)
            {
                dgv = this.dgvMeter;
            }
            else if (this.tabInstallation.SelectedTab == this.tabFixedCharge)
            {
                dgv = this.dgvFixedCharge;
            }

            if (dgv?.SelectedRows?.Count > 0)
            {
                if (dgv.Name == "dgvMeter")
                {
                    // A missing company setting counts as false, so removal by meter group is the
                    // default.
                    if (!(ShareAPI.Instance.Company.CompanySetting?.RemovableMeterRegisterWhenActivateInstallation ?? false))
                    {
                        this.removeRegisterLine();
                        return;
                    }
                }

                DataGridViewRow row = dgv.SelectedRows[0];
                if (!row.IsNewRow)
                {
                    ((BindingSource)dgv.DataSource).Remove(row.DataBoundItem);
                    dgv.EndEdit();
                }
            }
        }

        /// <summary>
        /// Acts only when no cell is being edited. On the meter tab it adds a line through the
        /// binding and opens the meter cell of the last row. On the fixed charge tab it opens the
        /// fixed charge cell of the grid's own new row.
        /// </summary>
        private void btnAdd_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.tabInstallation.SelectedTab == this.tabMeter)
            {
                if (this.dgvMeter.CurrentCell?.IsInEditMode != true)
                {
                    // When the grid holds only its placeholder new row and has no current cell,
                    // the rows are cleared first.
                    if (this.dgvMeter.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow).Count() == 1 && this.dgvMeter.CurrentCell == null)
                    {
                        this.dgvMeter.Rows.Clear();
                    }
                    // Editing starts in the meter cell of a line added through the binding, which opens
                    // the search combo at once.
                    this._metersBinding.AddNew();
                    this._metersBinding.EndEdit();
                    // The grid has no new-row placeholder here, so row `Count - 1` of the binding
                    // is the line just added.
                    this.dgvMeter.CurrentCell = this.dgvMeter.Rows[this._metersBinding.Count - 1].Cells[this.colMeter.Name];
                    this.dgvMeter.BeginEdit(true);
                }
            }
            else if (this.tabInstallation.SelectedTab == this.tabFixedCharge)
            {
                if (this.dgvFixedCharge.CurrentCell?.IsInEditMode != true)
                {
                    if (this.dgvFixedCharge.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow).Count() == 1 && this.dgvFixedCharge.CurrentCell == null)
                    {
                        this.dgvFixedCharge.Rows.Clear();
                    }
                    // `NewRowIndex` exists because `InitEvent` lets this grid add its own rows.
                    this.dgvFixedCharge.CurrentCell = this.dgvFixedCharge.Rows[this.dgvFixedCharge.NewRowIndex].Cells[this.colFixedCharge.Name];
                    this.dgvFixedCharge.BeginEdit(true);
                }
            }
        }

        /// <summary>
        /// Needs a billing cycle, first by value and then through the combo's own check. It opens
        /// the position chooser in reading mode with the box code and billing cycle. On OK it
        /// writes the reading position, which through `TextChanged` also overwrites the printing
        /// position, and then moves focus to the printing position.
        /// </summary>
        private void lblReadingPosition__Click(object sender, EventArgs e)
        {
            if (this.cboBillingCycle.SelectedValue == null)
            {
                MsgBox.ShowWarning(Resources.MsgPleaseSelectValue + " " + Resources.BillingCycle, this.Text);
                return;
            }

            if (!this.cboBillingCycle.IsSelected(TabAlignment.Right))
            {
                return;
            }

            ReadingPositionDialog dialog = new ReadingPositionDialog(new Installation
            {
                BoxCode = this.txtBoxCode.Text,
                BillingCycleId = (int)this.cboBillingCycle.SelectedValue
            }, InstallationPosition.Reading);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var readPosition = dialog.Model.ReadingPosition;
                this.txtReadingPosition.Text = readPosition.ToString(FormatHelper.Decimal[0]);
                this.txtPrintingPosition.Focus();
            }
        }

        /// <summary>
        /// Same checks as the reading position chooser, but in printing mode. On OK only the
        /// printing position changes, and focus moves to the activation date.
        /// </summary>
        private void lblPrintingPosition__Click(object sender, EventArgs e)
        {
            if (this.cboBillingCycle.SelectedValue == null)
            {
                MsgBox.ShowWarning(Resources.MsgPleaseSelectValue + " " + Resources.BillingCycle, this.Text);
                return;
            }

            if (!this.cboBillingCycle.IsSelected(TabAlignment.Right))
            {
                return;
            }
            ReadingPositionDialog dialog = new ReadingPositionDialog(new Installation
            {
                BoxCode = this.txtBoxCode.Text,
                BillingCycleId = (int)this.cboBillingCycle.SelectedValue
            }, InstallationPosition.Printing);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var printingPosition = dialog.Model.PrintingPosition;
                this.txtPrintingPosition.Text = printingPosition.ToString(FormatHelper.Decimal[0]);
                this.dtpActivateDate.Focus();
            }
        }

        /// <summary>
        /// F1 opens the chooser for whichever position box has focus. The key is still passed on to
        /// the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                if (this.txtReadingPosition.Focused)
                {
                    this.lblReadingPosition__Click(this.lblReadingPosition_, EventArgs.Empty);
                }
                else if (this.txtPrintingPosition.Focused)
                {
                    this.lblPrintingPosition__Click(this.lblPrintingPosition_, EventArgs.Empty);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs only on a `Reset` binding, such as setting the data source in `Read`, to fill the
        /// display cells of lines loaded from the server.
        /// </summary>
        private void dgvMeter_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow row in this.dgvMeter.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                {
                    addExistsMeterRegister(row);
                }
            }
        }

        /// <summary>
        /// Fills the display cells of one existing line. When the cache is empty the meter is
        /// fetched from the API; once the cache holds anything only the cache is searched, and a
        /// miss returns without filling the row. The line then takes the meter's multiplier and the
        /// class of its matching register, and becomes `Active`.
        /// </summary>
        private async void addExistsMeterRegister(DataGridViewRow row)
        {
            object obj = row?.DataBoundItem;
            if (!(obj is InstallationMeterEditingModel im))
            {
                return;
            }

            Meter meter = null;

            if (_meters.Any())
            {
                meter = _meters.FirstOrDefault(x => x.Id == im.MeterId);
            }
            else
            {
                meter = await this.RunAsync(() => ShareAPI.Instance.Find<Meter>(im.MeterId), true);
            }

            if (meter == null)
            {
                return;
            }

            _meters.Add(meter);

            // The register is found by the line's `MeterRegisterId`; when no register matches, the
            // row stays unfilled apart from the cache entry.
            MeterRegister meterRegister = meter.MeterRegisters.FirstOrDefault(x => x.Id == im.MeterRegisterId);
            if (meterRegister == null)
            {
                return;
            }

            im.Multiplier = meter.Multiplier;
            im.MeterClass = meterRegister.MeterClass;
            im.InstallationMeterStatus = InstallationMeterStatus.Active;

            row.Cells[colMeter.Name].Value = meter;
            row.Cells[colMeter.Name].ReadOnly = true;
            row.Cells[colReadingCode.Name].Value = meterRegister.Code;
            row.Cells[colMeter_StartUseDate.Name].Value = im.StartUseDate;
            row.Cells[colMultiplier.Name].Value = im.Multiplier;
            row.Cells[colMeterClass.Name].Value = meterRegister.MeterClass.ToString().Translate();
            row.Cells[colLastReadDate.Name].Value = im.LastReadDate == Consts.MIN_DATE ? string.Empty : im.LastReadDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);

            DataGridViewTextBoxCell textBoxCell = row.Cells[colStartConsumption.Name] as DataGridViewTextBoxCell;
            // The start reading cell accepts the meter's digit counts plus one character for the
            // decimal separator. For example, 6 reading digits and 2 decimal digits allow 9
            // characters; with 0 decimal digits only 6.
            textBoxCell.Style.Format = Reading.GetEditingFormat(meter.ReadingDigit, meter.DecimalDigit);
            textBoxCell.MaxInputLength = meter.DecimalDigit > 0 ? meter.ReadingDigit + meter.DecimalDigit + 1 : meter.ReadingDigit;

            this._metersBinding.EndEdit();
            this.txtBoxCode.Focus();
            cboTransformer.Focus();
        }

        /// <summary>
        /// Reacts to the column whose editor is being shown. The meter column gets a search for
        /// active meters not on an installation (`InstallationId` 0) in the current company. The
        /// tariff column gets a search built from the line's meter class and the installation's
        /// currency, customer type and customer class, falling back to 0 when the class is missing.
        /// The multiplier editor is captured with its column index.
        /// </summary>
        private void dgvMeter_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.dgvMeter.Columns[this.dgvMeter.CurrentCell.ColumnIndex].Name == colMeter.Name)
            {
                if (e.Control is ExSearchComboCellEditingControl cbo)
                {
                    if (null == cboMeter || cboMeter.IsDisposed)
                    {
                        cboMeter = cbo;
                        cboMeter.SelectedIndexChanged += cboMeter_SelectedIndexChanged;
                    }

                    var search = new MeterSearch
                    {
                        InstallationId = 0,
                        MeterStatus = MeterStatus.Active,
                        CompanyId = ShareAPI.Instance.Company.Id
                    };
                    // Both the column search and the custom chooser use this one search object;
                    // the chooser also gets the editor's current text.
                    this.colMeter.SearchParamFn = () => search;
                    this.colMeter.CustomSearchForm = () => new ChooseMeterDialog(search, cboMeter?.Text ?? string.Empty);
                }
            }
            else if (this.dgvMeter.Columns[this.dgvMeter.CurrentCell.ColumnIndex].Name == colTariff.Name)
            {
                DataGridViewRow row = this.dgvMeter.CurrentRow;
                if (e.Control is ExSearchCombo cbo)
                {
                    if (null == cboTariff || cboTariff.IsDisposed)
                    {
                        cboTariff = cbo;
                        cboTariff.SelectedIndexChanged += cboTariff_SelectedIndexChanged;
                    }

                    if (row?.DataBoundItem is InstallationMeterEditingModel im)
                    {
                        var search = new TariffSearch
                        {
                            CreatingDate = DateTime.Now,
                            CurrencyId = Installation.CurrencyId,
                            MeterClass = im.MeterClass,
                            CustomerTypeId = Installation.CustomerTypeId,
                            CustomerClassId = Installation?.CustomerType?.CustomerClassId ?? 0
                        };
                        this.colTariff.SearchParamFn = () => search;
                        this.colTariff.CustomSearchForm = () => new TariffSearchDialog(search, Installation, cboTariff.Text ?? string.Empty);
                    }
                }
            }
            else if (this.dgvMeter.Columns[this.dgvMeter.CurrentCell.ColumnIndex].Name == "colMultiplier")
            {
                if (e.Control is TextBox txt)
                {
                    if (_txtMultiplier == null || _txtMultiplier.IsDisposed)
                    {
                        _txtMultiplier = txt;
                        _cellIndex = colMultiplier.Index;
                        _txtMultiplier.TextChanged += _txtMultiplier_TextChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Ignores text while the shared editor serves another column. After the debounce, an empty
        /// value counts as 0 and non-numeric text is ignored. A changed value is written to the
        /// line and cell, and the caret is put back where it was. Every line of the same meter, the
        /// current one included, then gets the same multiplier; for example, typing 2 on one of a
        /// meter's three lines sets all three to 2.
        /// </summary>
        private void _txtMultiplier_TextChanged(object sender, EventArgs e)
        {
            if (this.dgvMeter.CurrentCell.ColumnIndex != _cellIndex)
            {
                return;
            }

            TextBox txtMultiplier = sender as TextBox;

            _debounce.Debounce(30, p =>
            {
                if (string.IsNullOrEmpty(txtMultiplier.Text) || txtMultiplier.Text.IsNumeric())
                {
                    var row = this.dgvMeter.CurrentRow;
                    object obj = row.DataBoundItem;

                    if (obj is InstallationMeterEditingModel im)
                    {
                        decimal multiplier = 0;

                        if (!string.IsNullOrEmpty(txtMultiplier.Text))
                        {
                            multiplier = txtMultiplier.Text.ToDecimal();
                        }

                        if (multiplier != im.Multiplier)
                        {
                            var cachedSelectionStart = txtMultiplier.SelectionStart;

                            im.Multiplier = multiplier;
                            row.Cells[this.colMultiplier.Name].Value = im.Multiplier;

                            txtMultiplier.Select(cachedSelectionStart, 0);
                        }

                        var multipliedRows = this.dgvMeter.Rows.OfType<DataGridViewRow>()
                            .Where(x => (x.DataBoundItem as InstallationMeterEditingModel)?.MeterId == im.MeterId).ToList();

                        if (multipliedRows.Any())
                        {
                            multipliedRows.ForEach(item =>
                            {
                                if (item.DataBoundItem is InstallationMeterEditingModel multipliedMeter)
                                {
                                    multipliedMeter.Multiplier = im.Multiplier;
                                    item.Cells[colMultiplier.Index].Value = im.Multiplier;
                                }
                            });

                            this.dgvMeter.EndEdit();
                            this._metersBinding.EndEdit();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Writes the chosen tariff id to the current line and commits it; a selection without a
        /// tariff object leaves the line unchanged.
        /// </summary>
        private void cboTariff_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExSearchCombo cbo = sender as ExSearchCombo;
            if (cbo != null)
            {
                var tariff = cbo.SelectedObject?.ItemObject as Tariff;
                if (tariff != null)
                {
                    if ((this.dgvMeter.CurrentRow?.DataBoundItem as InstallationMeterEditingModel) is InstallationMeterEditingModel im)
                    {
                        im.TariffId = tariff.Id;
                        this._metersBinding.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the chosen meter again, so its registers are loaded, before expanding them into
        /// lines.
        /// </summary>
        private async void cboMeter_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExSearchCombo cbo = sender as ExSearchCombo;
            if (cbo != null)
            {
                var selectedMeter = cbo.SelectedObject?.ItemObject;
                if (selectedMeter is Meter meter)
                {
                    meter = await this.RunAsync(() => ShareAPI.Instance.Find<Meter>(meter.Id), true);

                    if (meter != null)
                    {
                        findMereRegister(meter);
                    }
                }
            }
        }
        /// <summary>
        /// Expands a meter into one line per register not already in `Model.Meters`. The current
        /// row takes the first such register and each further register gets a new line. For
        /// example, registers A, B and C with none present fill the current row with A and add
        /// lines for B and C; with A already present the current row gets B and a new line gets C.
        /// With no register left, the current line is removed.
        /// </summary>
        private void findMereRegister(Meter meter)
        {
            try
            {
                this.dgvMeter.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                this.dgvMeter.EndEdit();
                // Compared across all lines by `MeterRegisterId`, the current line's previous
                // value included.
                var meterRegisters = meter.MeterRegisters.Where(x => !Model.Meters.Any(m => m.MeterRegisterId == x.Id)).ToList();
                if (!meterRegisters.Any())
                {
                    this._metersBinding.Remove(this.dgvMeter.CurrentRow.DataBoundItem);
                    this._metersBinding.EndEdit();
                }
                else
                {
                    DataGridViewRow row = this.dgvMeter.CurrentRow;
                    object obj = row?.DataBoundItem;
                    if (!(obj is InstallationMeterEditingModel))
                    {
                        _metersBinding.ResetCurrentItem();
                        var newItem = _metersBinding.AddNew();
                        this._metersBinding.Remove(newItem);
                        this._metersBinding.EndEdit();
                    }

                    dgvMeterUpdateRow(row, meter, meterRegisters.FirstOrDefault());
                    //update remaining
                    foreach (var item in meterRegisters.Skip(1))
                    {
                        // The new item shows up as the grid's last row.
                        this._metersBinding.AddNew();
                        // The new item appears as the grid's last row.
                        var row2 = dgvMeter.Rows[dgvMeter.Rows.Count - 1];
                        dgvMeterUpdateRow(row2, meter, item);
                    }
                }
            }
            catch (Exception e)
            {
                e.ShowError();
            }
            finally
            {
                // Drops lines still holding `InstallationId` 0, meaning lines that were added but
                // never filled by `dgvMeterUpdateRow`, and sets the edit mode back to
                // `EditOnEnter`.
                foreach (var row in this.dgvMeter.Rows.OfType<DataGridViewRow>().Where(x => ((InstallationMeterEditingModel)x.DataBoundItem)?.InstallationId == 0))
                {
                    this.dgvMeter.Rows.Remove(row);
                }

                this.dgvMeter.EditMode = DataGridViewEditMode.EditOnEnter;
            }
        }
        /// <summary>
        /// Resets a line to a fresh link of the given register: id 0, this installation's id,
        /// active, the register's meter and class, the meter's last read date and multiplier, and
        /// empty note and code. The tariff is set to 0, so the user must pick one again before
        /// validation passes.
        /// </summary>
        private void dgvMeterUpdateRow(DataGridViewRow row, Meter meter, MeterRegister register)
        {
            if (row?.DataBoundItem is InstallationMeterEditingModel im)
            {
                im.Id = 0;
                im.InstallationId = Model.Id;
                im.Active = true;
                im.MeterId = register.MeterId;
                im.MeterClass = register.MeterClass;
                im.LastReadDate = meter.LastReadDate;
                im.MeterRegisterId = register.Id;
                im.Note = string.Empty;
                im.MeterCode = string.Empty;
                im.TariffId = 0;
                im.Meter = meter;
                im.Multiplier = meter.Multiplier;
                // The date part of the activation date, or the current time when the picker holds
                // `MIN_DATE`.
                im.StartUseDate = this.dtpActivateDate.Value.Date == Consts.MIN_DATE ? DateTime.Now : this.dtpActivateDate.Value.Date;

                row.Cells[colMeter.Name].Value = meter;
                // The meter cell is locked once filled, so a filled line cannot switch to another
                // meter.
                row.Cells[colMeter.Name].ReadOnly = true;
                row.Cells[colReadingCode.Name].Value = register.Code;
                row.Cells[colMeter_StartUseDate.Name].Value = im.StartUseDate;
                row.Cells[colMultiplier.Name].Value = im.Multiplier;
                row.Cells[colMeterClass.Name].Value = register.MeterClass.ToString().Translate();
                row.Cells[colLastReadDate.Name].Value = im.LastReadDate == Consts.MIN_DATE ? string.Empty : im.LastReadDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);

                DataGridViewTextBoxCell textBoxCell = row.Cells[colStartConsumption.Name] as DataGridViewTextBoxCell;
                if (meter != null)
                {
                    textBoxCell.Style.Format = Reading.GetEditingFormat(meter.ReadingDigit, meter.DecimalDigit);
                    textBoxCell.MaxInputLength = meter.DecimalDigit > 0 ? meter.ReadingDigit + meter.DecimalDigit + 1 : meter.ReadingDigit;
                }
                this._metersBinding.EndEdit();
                this.dgvMeter.Refresh();
            }
        }
        #region FixedCharge

        /// <summary>
        /// Captures the fixed charge and calendar editors once. Each time the fixed charge editor
        /// shows, its search is limited to the installation's currency, the current date and the
        /// current company (0 when there is none).
        /// </summary>
        private void dgvFixedCharge_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.dgvFixedCharge.Columns[this.dgvFixedCharge.CurrentCell.ColumnIndex].Name == colFixedCharge.Name)
            {
                if (e.Control is ExSearchCombo cbo)
                {
                    if (null == cboFixedCharge || cboFixedCharge.IsDisposed)
                    {
                        cboFixedCharge = cbo;
                        cboFixedCharge.SelectedIndexChanged += cboFixedCharge_SelectedIndexChanged;
                    }

                    this.colFixedCharge.SearchParamFn = () => new FixedChargeSearch
                    {
                        CurrencyId = Installation.CurrencyId,
                        CreatingDate = DateTime.Now,
                        CompanyId = ShareAPI.Instance.Company?.Id ?? 0
                    };
                }
            }
            else if (this.dgvFixedCharge.Columns[this.dgvFixedCharge.CurrentCell.ColumnIndex].Name == colActivatedDate.Name)
            {
                if (e.Control is CalendarEditingControl dtp)
                {
                    if (null == _dtpStartDate || _dtpStartDate.IsDisposed)
                    {
                        _dtpStartDate = dtp;
                        _dtpStartDate.ValueChanged += _dtpStartDate_ValueChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the edited date straight into the current line's `ActivatedDate` and commits it.
        /// </summary>
        private void _dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            CalendarEditingControl dtp = sender as CalendarEditingControl;
            if (null != dtp)
            {
                if (this.dgvFixedCharge.CurrentRow?.DataBoundItem is InstallationFixedCharge im)
                {
                    im.ActivatedDate = dtp.Value;

                    this._fixedchargeBinding.EndEdit();
                    this.dgvFixedCharge.EndEdit();
                }
            }
        }

        /// <summary>
        /// Fetches the chosen fixed charge again with its details before filling the current line.
        /// </summary>
        private async void cboFixedCharge_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExSearchCombo cbo = sender as ExSearchCombo;
            if (cbo != null)
            {
                var selectedFixedCharge = cbo.SelectedObject?.ItemObject;
                if (selectedFixedCharge is FixedCharge fixedCharge)
                {
                    fixedCharge = await this.RunAsync(() => ShareAPI.Instance.Find<FixedCharge>(fixedCharge.Id), true);
                    if (fixedCharge != null)
                    {
                        updateFixedchargeRow(fixedCharge);
                    }
                }
            }
        }

        /// <summary>
        /// A fixed charge already on some line is refused with a warning only when the current line
        /// is new (`InstallationId` 0); then that line is removed. Otherwise the fixed charge needs
        /// a detail whose `EffectiveToDate` is now or later, or the line is removed. The line is
        /// then filled with quantity 1, active status, last charge date `MIN_DATE` and the
        /// activation date, and editing moves to its date cell.
        /// </summary>
        private void updateFixedchargeRow(FixedCharge fixedCharge)
        {
            var row = this.dgvFixedCharge.CurrentRow;
            if (this.Model.FixedCharges.Any(x => x.FixedChargeId == fixedCharge.Id))
            {
                var item = row?.DataBoundItem as InstallationFixedCharge;
                if (null != item && item.InstallationId == 0)
                {
                    MsgBox.ShowWarning(string.Format(Resources.MsgFieldExists, this.colFixedCharge.HeaderText + " [" + fixedCharge.ToString() + "]"), this.Text);
                    this._fixedchargeBinding.Remove(item);
                    this._fixedchargeBinding.EndEdit();
                }
            }
            else if (row?.DataBoundItem is InstallationFixedCharge item)
            {
                // Only checks that such a detail exists; its values are not used.
                var et = fixedCharge?.Details.FirstOrDefault(x => x.EffectiveToDate >= DateTime.Now);
                if (et == null)
                {
                    MsgBox.ShowWarning(Resources.MsgNotFoundFixedChargeDetail, this.Text);
                    this._fixedchargeBinding.Remove(item);
                    this._fixedchargeBinding.EndEdit();
                    return;
                }

                item.Id = 0;
                item.Quantity = 1;
                item.InstallationId = Model.Id;
                item.FixedChargeId = fixedCharge.Id;
                item.Status = FixedChargeStatus.Active;
                item.LastChargeDate = Consts.MIN_DATE;
                item.ActivatedDate = this.dtpActivateDate.Value.Date;

                row.Cells[this.colNote_2.Name].Value = string.Empty;
                row.Cells[this.colActivatedDate.Name].Value = item.ActivatedDate;
                row.Cells[this.colFixedCharge.Name].Value = fixedCharge;
                row.Cells[this.colFixedCharge.Name].ReadOnly = true;
                this._fixedchargeBinding.EndEdit();

                // Full-row selection makes the first selected row the one just filled.
                this.dgvFixedCharge.CurrentCell = (this.dgvFixedCharge.SelectedRows[0].Cells[colActivatedDate.Name]);
                this.dgvFixedCharge.BeginEdit(true);
            }
        }

        #endregion FixedCharge

        #region IDialog

        /// <summary>
        /// Loading is done by the public async `Read`, which `Load` awaits.
        /// </summary>
        void IDialog.Read()
        {
        }

        #endregion IDialog
    }
}
