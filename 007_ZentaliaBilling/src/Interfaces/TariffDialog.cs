/*
 * A tariff editor dialog that loads a Tariff model into the header fields and three tabbed grids:
 * range-grouped tariff details, minimum charges and extra charges. On Load, Read fills the
 * controls and starts the async grid loads. InitEvent runs as soon as Read reaches its first
 * await, so its grid and combo handlers are attached before any grid data arrives. Child dialogs
 * edit the details and charges, and the results go straight into the Model's lists. Removed saved
 * records are kept aside and re-added as inactive when Write runs. Save then validates, writes the
 * controls back, checks for a duplicate and calls the Add, Update or Remove API according to Flag.
 */
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Billing.Interfaces
{
    public partial class TariffDialog : ExDialog, Component.Helpers.IDialog<Tariff>
    {
        #region Constructors

        /// <summary>
        /// The dialog takes its data from model and its mode from flag, so nothing is loaded until
        /// the Load event calls Read.
        /// </summary>
        public TariffDialog(Tariff model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;
            // View and Remove modes open the form with its controls disabled; only Add and Update
            // leave them editable.
            this.SetEnabled(flag != GeneralProcess.View && !(flag == GeneralProcess.Remove));
            Text = ControlExt.GetTextDialog(flag, Resources.Tariff);
            Bind();
        }

        #endregion Constructors

        #region Property

        /// <summary>
        /// Holds the first tab that has a validation error during InValid, so that tab can be
        /// brought to the front; Add, Update and Remove reset it to null each run.
        /// </summary>
        private TabPage _page;
        public GeneralProcess Flag { get; set; }
        public Tariff Model { get; set; }
        public IPage Page { get; set; }

        public TariffCalculation TariffCalculation { get; set; }

        /// <summary>
        /// Caches the ranges returned by TariffAPI.TariffRange so that expanding a node can find
        /// its details without calling the API again; each reload replaces it.
        /// </summary>
        private List<TariffRangeDetail> _tariffRangeDetails = new List<TariffRangeDetail>();
        private List<AccountItem> _minimumChargeAccountItem = new List<AccountItem>();
        /// <summary>
        /// Saved extra charges the user deleted, marked inactive; Write puts them back into
        /// Model.ExtraCharges so the save still carries them.
        /// </summary>
        private List<TariffExtraCharge> _removeTariffExtraCharge = new List<TariffExtraCharge>();
        /// <summary>
        /// The two binding sources wrap the Model's own lists, so adding or removing through them
        /// changes Model.ExtraCharges and Model.TariffMinimumCharges directly.
        /// </summary>
        private BindingSource _bindingExtraCharge = new BindingSource { AllowNew = true };
        private BindingSource _bindingMinimumCharge = new BindingSource { AllowNew = true };
        /// <summary>
        /// Saved minimum charges the user deleted, marked inactive and re-added to the model by
        /// Write.
        /// </summary>
        private List<TariffMinimumCharge> _removetariffMinimumCharges = new List<TariffMinimumCharge>();
        /// <summary>
        /// Alternating back colours for top-level tree nodes, picked by node index modulo 2: node 0
        /// is White, node 1 WhiteSmoke, node 2 White again.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };

        #endregion Property

        #region Method

        /// <summary>
        /// Wires the search combos to lazy lookups through ShareAPI and fills the two enum combos;
        /// it runs from the constructor, before Read sets any selected values.
        /// </summary>
        public void Bind()
        {
            cboCustomerClass.TextAll = Resources.CustomerClass;
            cboCustomerClass.DataSourceFn = (p) => ShareAPI.Instance.Search<CustomerClass>(p).ToDropDownItemModelList();
            cboCustomerClass.SearchParamFn = () => new CustomerClassSearch();
            cboMeterClass.SetDataSource<MeterClass>();
            cboTariffCalculation.SetDataSource<TariffCalculation>();
            cboCurrency.DataSourceFn = (p) => ShareAPI.Instance.Search<Currency>(p).ToDropDownItemModelList();
            cboCurrency.SearchParamFn = () => new CurrencySearch();
            cboCompany.DataSourceFn = (p) => ShareAPI.Instance.Search<Domain.Models.Company>(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch();
            cboCompany.TextAll = Resources.Company;
        }

        /// <summary>
        /// Attaches the grid, combo and tab handlers and sets input behaviour. It must run after
        /// Read has set the combo values, because the meter class handler is only hooked here;
        /// initReactiveRate is called at the end to catch up with the value Read already chose.
        /// </summary>
        public void InitEvent()
        {
            #region treegrid

            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;

            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);

            // Fixes the header height so the 28-pixel value set above is kept.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dgv.KeyDown += Dgv_KeyDown;
            // NodeExpanding is how detail rows get filled in, and it has to be hooked before
            // loadTariffDetailAsync calls Expand on each range node.
            dgv.NodeExpanding += dgvTariff_NodeExpanding;
            #endregion

            // Initial Control Extension
            txtCode.RegisterEnglishInputWith(dtpEffectiveFrom, dtpEffectiveTo, txtReactiveRate);
            // txtCode, txtName and cboCompany are each linked with a set of other controls so they
            // share input-language and Enter-to-next behaviour.
            txtName.RegisterPrimaryInputWith(cboCompany, cboCustomerClass, cboCurrency, cboTariffCalculation, txtNote);
            cboCompany.RegisterKeyEnterNextControlWith(txtCode, txtName, cboCustomerClass, cboCurrency, cboTariffCalculation);

            dgvMinimumCharge.RegisterEnglishInputColumns(colUsage, colValue);
            dgvMinimumCharge.ReadOnly = dgvExtraCharged.ReadOnly = true;

            lblTariffDetail.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);

            // datetimepciker event
            dtpEffectiveTo.RegisterChangeValue(Model.EffectiveToDate.Equals(Consts.MAX_DATE) ? DateTime.Now : Model.EffectiveToDate, Consts.MAX_DATE, "", "", true);
            // When the model holds the Consts.MAX_DATE or Consts.MIN_DATE sentinel, the picker
            // starts at today's date instead of the sentinel.
            dtpEffectiveFrom.RegisterChangeValue(Model.EffectiveFromDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.EffectiveFromDate, Consts.MIN_DATE, "", "", true);

            // tab change event
            tabMain.SelectedIndexChanged += tabMain_SelectedIndexChanged;
            // Changing the meter class shows or hides the reactive rate field; changing the
            // currency reapplies the price format.
            cboMeterClass.SelectedIndexChanged += cboMeterClass_SelectedIndexChanged;
            cboCurrency.SelectedIndexChanged += cboCurrency_SelectedIndexChanged;

            // Set format
            colUsage.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Usage], DataGridViewContentAlignment.MiddleRight);
            // Value columns are formatted with the unit-price pattern for Model.CurrencyId, and
            // the hidden raw column colValue_1 gets the same format.
            colValue.FormatWith(FormatHelper.UnitPriceFormat(Model.CurrencyId), DataGridViewContentAlignment.MiddleRight, colValue_1);

            //initial reactive rate
            initReactiveRate();
        }

        /// <summary>
        /// Reapplies the unit-price format to the value columns using Model.CurrencyId, the
        /// currency stored on the model.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            colValue.FormatWith(FormatHelper.UnitPriceFormat(Model.CurrencyId), DataGridViewContentAlignment.MiddleRight, colValue_1);
        }

        private void cboMeterClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            initReactiveRate();

        }

        /// <summary>
        /// The reactive rate label and box are shown when no meter class is selected or the class
        /// is TOU, and hidden otherwise; inValidReactiveRate and Write follow the same TOU rule.
        /// </summary>
        private void initReactiveRate()
        {
            // A null selection also shows the field, so a new tariff with no class chosen yet
            // still shows the rate input.
            if (cboMeterClass.SelectedValue == null || cboMeterClass.SelectedValue.Equals(MeterClass.TOU))
            {
                lblReactiveRate.Visible = txtReactiveRate.Visible = true;
                return;
            }
            lblReactiveRate.Visible = txtReactiveRate.Visible = false;
            return;
        }

        /// <summary>
        /// Right arrow expands the current tree node and Left collapses it; other keys go on to the
        /// grid's default handling.
        /// </summary>
        private void Dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dgv.CurrentNode?.Expand();
                return;
            }
            if (e.KeyCode == Keys.Left)
            {
                dgv.CurrentNode?.Collapse();
                return;
            }
        }

        /// <summary>
        /// Fills a range node with its detail rows the first time it opens. A node counts as not
        /// yet filled while its first child still has a null Tag, which is the hidden placeholder
        /// that loadTariffDetailAsync adds.
        /// </summary>
        private void dgvTariff_NodeExpanding(object sender, ExpandingEventArgs e)
        {
            // Load detail
            var tag = e.Node?.Tag;
            // The pattern match also rules out detail nodes, whose Tag is a detail object rather
            // than a TariffRangeDetail.
            if (tag is TariffRangeDetail td && e.Node.Nodes[0].Tag == null)
            {
                if (_tariffRangeDetails?.Any() ?? false)
                {
                    // A range is identified by Id together with its from and to dates, because
                    // ranges with the same Id can cover different periods.
                    var tariffRangeDetail = _tariffRangeDetails
                        .FirstOrDefault(x => x.Id == td.Id
                                          && x.EffectiveFrom.Date == td.EffectiveFrom.Date
                                          && x.EffectiveTo.Date == td.EffectiveTo.Date);
                    if (tariffRangeDetail != null)
                    {
                        // The placeholder is removed before the real rows are added, so it never
                        // shows up as an empty row.
                        e.Node.Nodes.Clear();
                        loadTariffDetail(e.Node, tariffRangeDetail);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one child row for each detail in the range. The hidden Id and end-date cells are
        /// copied from the range onto every child, so getTariffDetails can find the range from
        /// either a parent row or a child row.
        /// </summary>
        private void loadTariffDetail(TreeGridNode gridNode, TariffRangeDetail tariffRangeDetail)
        {
            foreach (var detail in tariffRangeDetail.Details)
            {
                var newNode = gridNode.Nodes.Add();
                newNode.Tag = detail;
                newNode.Height = dgv.RowTemplate.Height;
                newNode.DefaultCellStyle.BackColor = gridNode.DefaultCellStyle.BackColor;

                // Cells are reached through dgv.Columns by name, giving the column's index in the
                // tree grid.
                newNode.Cells[dgv.Columns[colDetailId.Name].Index].Value = tariffRangeDetail.Id;
                newNode.Cells[dgv.Columns[colEffectiveToDate.Name].Index].Value = tariffRangeDetail.EffectiveTo.Date;

                newNode.Cells[dgv.Columns[colEffective_.Name].Index].Value = detail.StartQty.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity]);
                newNode.Cells[dgv.Columns[colRate_1.Name].Index].Value = detail.Rate.ToString(FormatHelper.UnitPriceFormat(Model.CurrencyId));
                newNode.Cells[dgv.Columns[colAccountItem_2.Name].Index].Value = detail.AccountItem;
                newNode.Cells[dgv.Columns[colNote_2.Name].Index].Value = detail.Note;
                // An EndQty equal to 1e13M is shown as the Unlimited resource text; any other
                // value is shown as a number in the quantity format.
                newNode.Cells[dgv.Columns[colPower_1.Name].Index].Value = detail.EndQty.Equals(1e13M) ? Resources.Unlimited : detail.EndQty.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity]);
                // Styles the row from the detail's own effective dates, which can differ from the
                // dates of its parent range.
                newNode.ChangeNodeStyle(detail.EffectiveFromDate.Date, detail.EffectiveToDate.Date);
            }
        }

        /// <summary>
        /// Asks the API to group Model.TariffDetails into ranges, then builds one top-level node
        /// per range. Each node gets a hidden placeholder child and is expanded at once, which
        /// fires NodeExpanding and fills in the details.
        /// </summary>
        private async Task loadTariffDetailAsync()
        {
            // The result replaces the cache that dgvTariff_NodeExpanding searches; a null or empty
            // result leaves the tree empty.
            _tariffRangeDetails = await dgv.RunAsync(() => TariffAPI.Instance.TariffRange(Model.TariffDetails));
            if (_tariffRangeDetails?.Any() ?? false)
            {
                foreach (var tariffRangeDetail in _tariffRangeDetails)
                {
                    var gridNode = dgv.Nodes.Add();
                    var font = dgv.DefaultCellStyle.Font;
                    // The colour is chosen after Nodes.Add, so the new node's index decides it;
                    // child rows later copy their parent's colour.
                    Color backgroud = _alternative[gridNode.Index % 2];
                    gridNode.Height = 28;
                    gridNode.Tag = tariffRangeDetail;
                    gridNode.DefaultCellStyle.BackColor = backgroud;

                    gridNode.Cells[colEffective_.Name].Style.Font = new Font(font, FontStyle.Regular);

                    #region row value

                    gridNode.Cells[colDetailId.Name].Value = tariffRangeDetail.Id;
                    gridNode.Cells[colEffectiveToDate.Name].Value = tariffRangeDetail.EffectiveTo.Date;

                    #endregion row value

                    gridNode.Cells[colEffective_.Name].Value = $"{Resources.FromDate} {tariffRangeDetail.EffectiveFrom.ToDateString()} {Resources.ToDate} {tariffRangeDetail.EffectiveTo.ToDateString()}";
                    gridNode.ChangeNodeStyle(tariffRangeDetail.EffectiveFrom.Date, tariffRangeDetail.EffectiveTo.Date);

                    // The invisible child makes the node expandable; its null Tag is the marker
                    // that NodeExpanding checks for.
                    var newNode = gridNode.Nodes.Add();
                    newNode.Visible = false;
                    // Expanding here runs dgvTariff_NodeExpanding straight away, so every range
                    // opens with its details already loaded.
                    gridNode.Expand();
                }
            }
        }

        /// <summary>
        /// Moves focus to the first useful control of the newly selected tab: the code box or the
        /// Add button of either charge tab.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            //auto get focus
            if (tabMain.SelectedTab == tabPageTariff)
            {
                txtCode.Focus();
                return;
            }
            if (tabMain.SelectedTab == tabPageMinimumCharge)
            {
                btnAdd_2.Focus();
                return;
            }
            if (tabMain.SelectedTab == tabPageTariffExtraCharge)
            {
                btnAdd.Focus();
                return;
            }
        }

        /// <summary>
        /// Returns true when something is wrong, despite the local name valid. It checks the header
        /// fields and tariff details first, then the minimum charges, and shows the first tab that
        /// failed.
        /// </summary>
        public bool InValid()
        {
            _page = null;
            bool valid = false;
            // The non-short-circuit | makes every check run, so all the field errors are shown
            // together. For example, an empty code and an empty name both get flagged in one pass.
            if (!Validator.IsSelected(cboCompany, TabAlignment.Right)//1
                | !Validator.IsValidRequired(txtCode, lblCode.Text, TabAlignment.Right)//2
                | !Validator.IsValidRequired(txtName, lblName.Text, TabAlignment.Right)//3
                | !Validator.IsSelected(cboCustomerClass, TabAlignment.Right)//4
                | !Validator.IsSelected(cboCurrency, TabAlignment.Right)
                | !Validator.IsSelected(cboTariffCalculation, TabAlignment.Right)
                | !Validator.IsSelected(cboMeterClass, TabAlignment.Right)
                | inValidReactiveRate()
                | inValidEffectDate()
                | inValidTariff())
            {
                // The ?? keeps any tab already set, so when both the header and the minimum
                // charges fail, the tariff tab wins.
                _page = _page ?? tabPageTariff;
                valid = true;
            }

            // The minimum-charge check runs on its own and even after a header failure, so its
            // warning can also appear.
            if (inValidMinimumCharge())
            {
                _page = _page ?? tabPageMinimumCharge;
                valid = true;
            }

            // Switches tab only when a check failed, leaving the current tab alone when everything
            // passes.
            if (_page != null)
            {
                tabMain.SelectedTab = _page;
            }
            return valid;
        }

        /// <summary>
        /// Returns true when the TOU class is chosen and the rate text is not numeric. Any earlier
        /// message is hidden first, so fixing the value clears it on the next check.
        /// </summary>
        private bool inValidReactiveRate()
        {
            Validator.HideValidation(txtReactiveRate);
            // The nullable cast allows no meter class to be selected. InValid runs IsSelected on
            // cboMeterClass in the same expression, but the | operator still evaluates this call
            // when nothing is selected.
            if ((MeterClass?)cboMeterClass.SelectedValue == MeterClass.TOU
                && !Domain.Helpers.Validator.IsNumeric(txtReactiveRate.Text))
            {

                Validator.ShowValidation(txtReactiveRate, Resources.MsgPleaseInputNumber, TabAlignment.Bottom);
                return true;
            }
            return false;
        }

        /// <summary>
        /// An unchecked end-date picker means no end date, so there is nothing to compare and any
        /// earlier message is cleared.
        /// </summary>
        private bool inValidEffectDate()
        {
            if (!dtpEffectiveTo.Checked)
            {
                Validator.HideValidation(dtpEffectiveTo);
                return false;
            }

            // Only the date parts are compared, so an end date equal to the start date passes; an
            // end date one day before it fails.
            if (dtpEffectiveTo.Value.Date < dtpEffectiveFrom.Value.Date)
            {
                Validator.ShowValidation(dtpEffectiveTo, string.Format(Resources._ValueMustBeBiggerThan_, lblShowFromDate.Text, lblShowToDate.Text), TabAlignment.Right);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks Model.TariffDetails rather than the grid. There must be at least one active
        /// detail, every detail's account currency must match the chosen currency, and one
        /// combination of block tariff and start dates is rejected.
        /// </summary>
        private bool inValidTariff()
        {
            if (Model.TariffDetails == null || !Model.TariffDetails.Any(x => x.Active))
            {
                MsgBox.ShowWarning(string.Format(Resources.InvalidDataInTable_, Resources.TariffDetail), Text);
                return true;
            }

            // With no currency selected the comparison value is 0, so any detail whose account has
            // a currency then fails.
            if (Model.TariffDetails.Any(x => x.AccountItem.CurrencyId != ((int?)cboCurrency?.SelectedValue ?? 0)))
            {
                MsgBox.ShowWarning(Resources.TariffDetailAccountCurrencyNotMatch, Text);
                return true;
            }

            // For a block tariff with more than one detail, the warning appears when all of them
            // share the same EffectiveFromDate. For example, three details that all start on the
            // same day give one distinct date, so the check fails.
            if ((TariffCalculation?)cboTariffCalculation.SelectedValue == TariffCalculation.BlockTariff && Model.TariffDetails.Count() > 1)
            {
                var date = Model.TariffDetails?.Select(x => x.EffectiveFromDate).Distinct();
                if (date?.Count() == 1)
                {
                    MsgBox.ShowWarning(Resources.TariffCalculationNotMatchWithTariffDetail, Text);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the model into the controls, then loads the three grids in order. Because this is
        /// async void and is called from Load, the caller goes on to InitEvent as soon as the first
        /// await is reached.
        /// </summary>
        public async void Read()
        {
            txtCode.Text = Model.Code ?? string.Empty;
            txtName.Text = Model.Name ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
            cboCurrency.SetValue(Model.Currency);
            cboCustomerClass.SetValue(Model.CustomerClass);
            cboMeterClass.SelectedValue = Model.MeterClass;
            cboTariffCalculation.SelectedValue = Model.TariffCalculation;

            // Sentinel dates are passed along with the value, so the pickers can show a date that
            // has no limit.
            dtpEffectiveTo.SetValue(Model.EffectiveToDate, Consts.MAX_DATE, "", "");
            dtpEffectiveFrom.SetValue(Model.EffectiveFromDate, Consts.MIN_DATE, "", "");

            cboCompany.SetValue(Model.Company);
            txtReactiveRate.Text = Model.ReactiveRate.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.ExchangeRate]);
            chkIsProrate.Checked = Model.IsProrate;

            // Do something in edit mode
            if (Flag == GeneralProcess.Update)
            {
                // In Update mode, currency and meter class are left enabled only if the API says
                // the tariff can be removed; a null result disables both.
                bool? isCanEdit = await this.RunAsync(() => TariffAPI.Instance.CanRemove(Model.Id));
                cboCurrency.Enabled = isCanEdit.GetValueOrDefault();
                cboMeterClass.Enabled = isCanEdit.GetValueOrDefault();
            }

            // Details load first, then minimum charges; the extra-charge grid is bound last, and
            // its buttons are only wired at that point.
            await loadTariffDetailAsync();
            await loadMinimumCharge();
            loadTariffExtraCharged();
        }

        /// <summary>
        /// Copies the controls back into Model, then returns removed charges to the model's lists
        /// as inactive rows. The casts of the meter class and calculation type rely on InValid
        /// having already required a selection.
        /// </summary>
        public void Write()
        {
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            Model.Note = txtNote.Text;
            Model.IsProrate = chkIsProrate.Checked;
            Model.CompanyId = (int?)cboCompany.SelectedValue ?? 0;
            Model.CurrencyId = (int?)cboCurrency.SelectedValue ?? 0;
            Model.EffectiveToDate = dtpEffectiveTo.Value.Date;
            Model.EffectiveFromDate = dtpEffectiveFrom.Value.Date;
            Model.MeterClass = (MeterClass)cboMeterClass.SelectedValue;
            Model.CustomerClassId = (int?)cboCustomerClass.SelectedValue ?? 0;
            Model.TariffCalculation = (TariffCalculation)cboTariffCalculation.SelectedValue;
            // The reactive rate is stored only for TOU meters; every other class saves 0, matching
            // the field being hidden.
            Model.ReactiveRate = Model.MeterClass.Equals(MeterClass.TOU) ? Parse.ToDecimal(txtReactiveRate.Text) : 0;
            // EndEdit commits any pending grid edit to the bound list before that list is changed
            // below.
            _bindingMinimumCharge.EndEdit();
            // Except keeps removed items from being added twice when Write runs again after a save
            // that stopped at the currency or duplicate checks.
            Model.TariffMinimumCharges.AddRange(_removetariffMinimumCharges.Except(Model.TariffMinimumCharges).ToList());

            // Minimum charges with no account item are dropped before saving.
            Model.TariffMinimumCharges.RemoveAll(x => x.AccountItemId == 0);
            _bindingExtraCharge.EndEdit();
            // The same re-add of removed rows is done for extra charges; no filter on account is
            // applied to them.
            Model.ExtraCharges.AddRange(_removeTariffExtraCharge.Except(Model.ExtraCharges).ToList());
        }

        /// <summary>
        /// The main save path. View mode just closes the dialog. The other modes validate, write
        /// the model, check that charge currencies match, check for a duplicate and then call the
        /// API for the current Flag.
        /// </summary>
        public async void Save()
        {
            // Do with view dialog
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            // When validation fails, the model is not written, so the controls and the model can
            // differ until a save succeeds.
            if (InValid())
            {
                return;
            }

            // Write has to come before the currency checks, because they read the freshly updated
            // Model.CurrencyId and charge lists.
            Write();

            // A charge fails when any active row's account currency differs from the tariff's. For
            // example, a tariff in currency 1 with one minimum charge on a currency 2 account
            // stops the save and opens the minimum charge tab.
            bool mchargeValueInValid = Model.TariffMinimumCharges.Where(x => x.Active).Select(x => x.AccountItem.CurrencyId).Distinct().Any(x => x != Model.CurrencyId);
            bool exchargeValueInValid = Model.ExtraCharges.Where(x => x.Active).Select(x => x.AccountItem.CurrencyId).Distinct().Any(x => x != Model.CurrencyId);
            if (mchargeValueInValid)
            {
                MsgBox.ShowWarning(Properties.Resources.MsgMinimumChargeCurrencyNotMatchWithTarffCurrency, Text);
                if (tabMain.SelectedTab != tabPageMinimumCharge)
                    tabMain.SelectTab(tabPageMinimumCharge);
                return;
            }

            if (exchargeValueInValid)
            {
                MsgBox.ShowWarning(Properties.Resources.MsgExtraChargeCurencyNotMatchWithTaariffCurrency, Text);
                if (tabMain.SelectedTab != tabPageTariffExtraCharge)
                    tabMain.SelectTab(tabPageTariffExtraCharge);
                return;
            }

            // A null result from the duplicate check stops the save with no message from this
            // method.
            bool? isExists = await btnSave.RunAsync(() => TariffAPI.Instance.IsExists(Model));
            if (!isExists.HasValue)
            {
                return;
            }

            // A duplicate is reported on the code box, after switching back to the tariff tab so
            // the message can be seen.
            if (isExists.GetValueOrDefault())
            {
                if (tabMain.SelectedTab != tabPageTariff)
                {
                    tabMain.SelectedTab = tabPageTariff;
                }
                Validator.IsExists(txtCode, lblCode.Text, TabAlignment.Right);
                return;
            }

            // Add, Update and Remove are chosen by Flag; any other flag returns null, which leaves
            // the dialog open.
            Tariff result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return TariffAPI.Instance.Add(Model);
                }
                if (Flag == GeneralProcess.Update)
                {
                    return TariffAPI.Instance.Update(Model);
                }
                if (Flag == GeneralProcess.Remove)
                {
                    return TariffAPI.Instance.Remove(Model);
                }
                return null;
            }, Page);
            // On success the returned tariff replaces Model, so the caller reads the saved version
            // through the Model property after DialogResult OK.
            if (result != null)
            {
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        #endregion Method

        #region Event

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

        /// <summary>
        /// Read must come before InitEvent: it sets the combo values before their change handlers
        /// are attached. The flag checks then set grid and button states for the mode.
        /// </summary>
        private void TariffDialog_Load(object sender, EventArgs e)
        {
            Read();
            InitEvent();
            // View and Remove turn the three grids on and disable the add, edit and remove buttons
            // of the minimum and extra charge panels, so rows can be browsed but not changed.
            if (Flag == GeneralProcess.View || Flag == GeneralProcess.Remove)
            {
                dgv.Enabled = true;
                dgvExtraCharged.Enabled = true;
                dgvMinimumCharge.Enabled = dgvMinimumCharge.ReadOnly = true;

                foreach (var button in flpMinimumCharged.Controls.OfType<ExButtonLoading>())
                {
                    button.Enabled = false;
                }
                foreach (var button in flpExtraCharge.Controls.OfType<ExButtonLoading>())
                {
                    button.Enabled = false;
                }
            }
            // Add and Update put the cursor in the code box.
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
            {
                ActiveControl = txtCode;
            }
        }

        #region TariffExtraCharge

        /// <summary>
        /// Binds the extra-charge grid to the model's list and wires its buttons. This is called
        /// once from Read, so the handlers are attached only once.
        /// </summary>
        private void loadTariffExtraCharged()
        {
            dgvExtraCharged.DataBindingComplete += dgvExtraCharged_DataBindingComplete;
            _bindingExtraCharge.DataSource = Model.ExtraCharges;
            dgvExtraCharged.DataSource = _bindingExtraCharge;

            btnAdd.Click += btnAdd_Click;
            btnUpdate.Click += btnUpdate_Click;
            btnRemove.Click += btnRemove_Click;
        }

        /// <summary>
        /// Opens the extra-charge dialog for a new charge that starts at the sentinel date range
        /// and uses ChargeType.Amount. A currency must be chosen first, because the dialog is given
        /// the currency object that matches the combo.
        /// </summary>
        public void AddNew()
        {
            if (!Validator.IsSelected(cboCurrency, TabAlignment.Right))
            {
                tabMain.SelectTab(tabPageTariff);
                cboCurrency.Focus();
                return;
            }
            var tariffExtraCharge = new TariffExtraCharge
            {
                EffectiveFromDate = Consts.MIN_DATE,
                EffectiveToDate = Consts.MAX_DATE,
                ChargeType = ChargeType.Amount
            };

            // Looks the currency up in the cached list by the selected Id; if nothing matches, the
            // dialog gets null.
            var currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == (int?)cboCurrency.SelectedValue);
            var frm = new TariffExtraChargeDialog(tariffExtraCharge, currency, GeneralProcess.Add);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _bindingExtraCharge.Add(frm.Model);
                dgvExtraCharged.DataSource = _bindingExtraCharge;
                // Adding to the binding source appends to Model.ExtraCharges and rebinds, so the
                // new charge is the last row and gets selected.
                dgvExtraCharged.Rows[dgvExtraCharged.Rows.Count - 1].Selected = true;
            }
        }

        /// <summary>
        /// Deletes the selected extra charge after the dialog confirms it. A saved charge, with an
        /// Id other than 0, is marked inactive and kept for Write; an unsaved one is simply
        /// dropped.
        /// </summary>
        public void Remove()
        {
            if (dgvExtraCharged.SelectedRows.Count == 0)
            {
                return;
            }
            var tariffExtraCharge = dgvExtraCharged.SelectedRows[0]?.DataBoundItem as TariffExtraCharge;

            var currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == ((int?)cboCurrency.SelectedValue ?? 0));
            var frm = new TariffExtraChargeDialog(tariffExtraCharge, currency, GeneralProcess.Remove);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Model.Id != 0)
                {
                    frm.Model.Active = false;
                    _removeTariffExtraCharge.Add(frm.Model);
                }
                // Removing through the binding source also removes the item from
                // Model.ExtraCharges, which is why saved charges are re-added in Write.
                _bindingExtraCharge.Remove(tariffExtraCharge);
                dgvExtraCharged.EndEdit();
                dgvExtraCharged.Refresh();
            }
        }

        /// <summary>
        /// Edits the selected extra charge in place through the dialog, then refreshes the row so
        /// the display columns are recalculated.
        /// </summary>
        public void Edit()
        {
            if (dgvExtraCharged.SelectedRows.Count == 0)
            {
                return;
            }
            var tariffExtraCharge = dgvExtraCharged.SelectedRows[0]?.DataBoundItem as TariffExtraCharge;
            var currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == ((int?)cboCurrency.SelectedValue ?? 0));
            var frm = new TariffExtraChargeDialog(tariffExtraCharge, currency, GeneralProcess.Update);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgvExtraCharged.EndEdit();
                dgvExtraCharged.Refresh();
                dgvExtraCharged.NotifyCurrentCellDirty(true);
                _bindingExtraCharge.ResetCurrentItem();
            }
        }

        public void View()
        {
        }

        public Task Search()
        {
            return null;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        /// <summary>
        /// Fills the display-only columns after each bind: the date range, the translated charge
        /// type, the value with a unit, and the condition text. These cells are computed from the
        /// bound object rather than bound to properties.
        /// </summary>
        private void dgvExtraCharged_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (var newRow in dgvExtraCharged.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                var tariffExtraCharge = newRow?.DataBoundItem as TariffExtraCharge;
                if (tariffExtraCharge != null)
                {
                    var paramTariff = tariffExtraCharge.ParamTariff.Translate();
                    var value = tariffExtraCharge.Value.ToString(FormatHelper.UnitPriceFormat(Model.CurrencyId));
                    var currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == tariffExtraCharge.AccountItem?.CurrencyId);
                    newRow.Cells[colEffectiveDate.Name].Value = $"{tariffExtraCharge.EffectiveFromDate.ToDateString()} {Resources.ToDate} {tariffExtraCharge.EffectiveToDate.ToDateString()}";
                    newRow.Cells[colChargeType.Name].Value = tariffExtraCharge.ChargeType.ToString().Translate();
                    // Percentage charges show the value followed by the percentage text; other
                    // charges show the value followed by the currency of the account item.
                    newRow.Cells[colValue_1.Name].Value = tariffExtraCharge.ChargeType == ChargeType.Percentage ? $"{value} {Resources.Percentage}" : $"{value} {currency}";

                    string paramTo = string.Empty;
                    // With ParamTariff.None the condition text is a fixed resource; otherwise it
                    // reads like "name(from To to)", with both bounds in the exchange-rate format.
                    if (tariffExtraCharge.ParamTariff == ParamTariff.None)
                    {
                        paramTo = Resources.ParamTariff_None;
                    }
                    else
                    {
                        paramTo = $"{paramTariff}({tariffExtraCharge.ParamFrom.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.ExchangeRate])} {Resources.ParamTo} {tariffExtraCharge.ParamTo.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.ExchangeRate])})";
                    }
                    newRow.Cells[colParamTariff.Name].Value = paramTo;
                    // Styles the row from its effective dates.
                    newRow.ChangeRowStyle(tariffExtraCharge.EffectiveFromDate, tariffExtraCharge.EffectiveToDate);
                }
            }
        }

        #endregion TariffExtraCharge

        #region TariffMinimumCharge

        /// <summary>
        /// Looks up the AccountItem for each distinct account Id in the minimum charges inside the
        /// grid's async runner, then binds the grid to the model's list.
        /// </summary>
        private async Task loadMinimumCharge()
        {
            // Ids that Find cannot resolve are skipped. Items are added on each call without
            // clearing the list first.
            await dgvMinimumCharge.RunAsync(() =>
            {
                var accountIds = Model.TariffMinimumCharges.Select(x => x.AccountItemId).Distinct().ToList();
                foreach (var item in accountIds)
                {
                    var account = ShareAPI.Instance.Find<AccountItem>(item);
                    if (account != null)
                    {
                        _minimumChargeAccountItem.Add(account);
                    }
                }
                return true;
            });
            // The handler is attached before DataSource is set so that the first bind already
            // fills the computed columns.
            dgvMinimumCharge.DataBindingComplete += dgvMinimumCharge_DataBindingComplete;
            _bindingMinimumCharge.DataSource = Model.TariffMinimumCharges;
            dgvMinimumCharge.DataSource = _bindingMinimumCharge;
        }

        /// <summary>
        /// Fills the computed condition and date-range cells of each minimum-charge row and styles
        /// the row from its dates, in the same way as the extra-charge grid.
        /// </summary>
        private void dgvMinimumCharge_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (var newRow in dgvMinimumCharge.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                if (newRow.DataBoundItem is TariffMinimumCharge tmc)
                {
                    newRow.ChangeRowStyle(tmc.EffectiveFromDate, tmc.EffectiveToDate);
                    string paramTariff = string.Empty;
                    if (tmc.ParamTariff == ParamTariff.None)
                    {
                        paramTariff = Resources.ParamTariff_None;
                    }
                    else
                    {
                        paramTariff = $"{tmc.ParamTariff.Translate()}({tmc.ParamFrom.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.ExchangeRate])} {Resources.ParamTo} {tmc.ParamTo.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.ExchangeRate])})";
                    }
                    newRow.Cells[colParamTariff_1.Name].Value = paramTariff;

                    newRow.Cells[colEffectiveDate_1.Name].Value = $"{tmc.EffectiveFromDate.ToDateString()} {Resources.ToDate} {tmc.EffectiveToDate.ToDateString()}";
                }
            }
        }

        /// <summary>
        /// Returns true when the date ranges of the active minimum charges overlap. Edits are
        /// committed first so the check sees the latest values.
        /// </summary>
        private bool inValidMinimumCharge()
        {
            dgvMinimumCharge.EndEdit();
            _bindingMinimumCharge.EndEdit();

            // Groups by dates and account, keeps only the date pair, and sorts by start date. Two
            // accounts with the same range give two identical pairs, and those are flagged as
            // overlapping.
            var result = Model.TariffMinimumCharges.Where(x => x.Active).GroupBy(x => new { x.EffectiveFromDate, x.EffectiveToDate, x.AccountItem })
                .Select(x => new KeyValuePair<DateTime, DateTime>(x.Key.EffectiveFromDate, x.Key.EffectiveToDate))
                .OrderBy(x => x.Key);

            KeyValuePair<DateTime, DateTime>? current = null;
            foreach (var item in result)
            {
                if (current.HasValue)
                {
                    // Each start must come strictly after the previous end. For example, day 1 to
                    // day 90 followed by day 90 to day 180 fails, because day 90 is not after day
                    // 90.
                    if (DateTime.Compare(item.Key, current.HasValue ? current.GetValueOrDefault().Value : Consts.MIN_DATE) <= 0)
                    {
                        MsgBox.ShowWarning(string.Format(Resources.MsgInValidTariffMinimumCharge_, item.Key.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern), Resources.ToDate, item.Value.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern)), Text);
                        return true;
                    }
                }
                current = item;
            }

            return false;
        }

        /// <summary>
        /// Adds a minimum charge after a currency has been chosen. If the latest charge is
        /// open-ended (its end is Consts.MAX_DATE), the user must first agree to edit that charge;
        /// declining or cancelling stops the add.
        /// </summary>
        private void btnAdd_2_Click(object sender, EventArgs e)
        {
            if (!Validator.IsSelected(cboCurrency, TabAlignment.Right))
            {
                tabMain.SelectTab(tabPageTariff);
                cboCurrency.Focus();
                return;
            }

            TariffMinimumCharge tariffMinimumCharge = null;
            // The latest charge is the one with the greatest EffectiveToDate; with no charges this
            // step is skipped and the add goes straight ahead.
            if (Model.TariffMinimumCharges?.Any() ?? false)
            {
                tariffMinimumCharge = Model.TariffMinimumCharges.OrderByDescending(x => x.EffectiveToDate).FirstOrDefault();
                if (tariffMinimumCharge != null && tariffMinimumCharge.EffectiveToDate == Consts.MAX_DATE)
                {
                    if (MsgBox.ShowQuestion(Resources.MsgTariffMinimumChargeHasValueMaxDate, Text, false) == DialogResult.Yes)
                    {
                        var tariffMinChargeDialog = new TariffMinimumChargeDialog(tariffMinimumCharge, Model, GeneralProcess.Update);
                        if (tariffMinChargeDialog.ShowDialog() == DialogResult.OK)
                        {
                            dgvMinimumCharge.EndEdit();
                            dgvMinimumCharge.Refresh();
                            dgvMinimumCharge.NotifyCurrentCellDirty(true);
                            _bindingMinimumCharge.ResetCurrentItem();
                            dgvMinimumCharge.Rows[dgvMinimumCharge.Rows.Count - 1].Selected = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // A temporary Tariff carries the current combo currency and meter class to the child
            // dialog, together with the model's live charge list rather than a copy.
            var tariff = new Tariff
            {
                CurrencyId = (int?)cboCurrency.SelectedValue ?? 0,
                MeterClass = (MeterClass)cboMeterClass.SelectedValue,
                Currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == (int?)cboCurrency.SelectedValue),
                TariffMinimumCharges = Model.TariffMinimumCharges ?? new List<TariffMinimumCharge>()
            };
            // On OK, the new charge is appended through the binding source and its row, the last
            // one, is selected.
            var frm = new TariffMinimumChargeDialog(new TariffMinimumCharge(), tariff, GeneralProcess.Add);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _bindingMinimumCharge.Add(frm.Model);
                dgvMinimumCharge.DataSource = _bindingMinimumCharge;
                dgvMinimumCharge.Rows[dgvMinimumCharge.Rows.Count - 1].Selected = true;
            }
        }

        /// <summary>
        /// Edits the selected minimum charge through the child dialog, passing the same kind of
        /// temporary tariff as the add path; nothing happens when no row is selected.
        /// </summary>
        private void btnEdit_2_Click(object sender, EventArgs e)
        {
            if (dgvMinimumCharge.SelectedRows.Count == 0)
            {
                return;
            }

            if (!Validator.IsSelected(cboCurrency, TabAlignment.Right))
            {
                tabMain.SelectTab(tabPageTariff);
                return;
            }

            var tariff = new Tariff
            {
                MeterClass = (MeterClass)cboMeterClass.SelectedValue,
                CurrencyId = (int?)cboCurrency.SelectedValue ?? 0,
                Currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == (int?)cboCurrency.SelectedValue),
                TariffMinimumCharges = Model.TariffMinimumCharges ?? new List<TariffMinimumCharge>()
            };
            var frm = new TariffMinimumChargeDialog(dgvMinimumCharge.SelectedRows[0].DataBoundItem as TariffMinimumCharge, tariff, GeneralProcess.Update);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgvMinimumCharge.EndEdit();
                dgvMinimumCharge.Refresh();
                dgvMinimumCharge.NotifyCurrentCellDirty(true);
                _bindingMinimumCharge.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Deletes a minimum charge, but only the last row in the grid. Selecting any other row
        /// does nothing, so charges can only be taken off from the end.
        /// </summary>
        private void btnRemove_2_Click(object sender, EventArgs e)
        {
            if (dgvMinimumCharge.SelectedRows.Count == 0)
            {
                return;
            }
            if (!Validator.IsSelected(cboCurrency, TabAlignment.Right))
            {
                tabMain.SelectTab(tabPageTariff);
                return;
            }
            // The check compares the selected row's index with the index of the grid's last row.
            if (dgvMinimumCharge.SelectedRows[0].Index == dgvMinimumCharge.Rows[dgvMinimumCharge.Rows.Count - 1].Index)
            {
                var tariff = new Tariff
                {
                    MeterClass = (MeterClass)cboMeterClass.SelectedValue,
                    CurrencyId = (int?)cboCurrency.SelectedValue ?? 0,
                    Currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == (int?)cboCurrency.SelectedValue),
                };
                var tariffMinimumCharge = dgvMinimumCharge.SelectedRows[0].DataBoundItem as TariffMinimumCharge;
                var frm = new TariffMinimumChargeDialog(tariffMinimumCharge, tariff, GeneralProcess.Remove);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A saved charge is marked inactive and kept for Write; an unsaved one, with
                    // Id 0, is just removed from the list.
                    if (frm.Model.Id != 0)
                    {
                        frm.Model.Active = false;
                        _removetariffMinimumCharges.Add(frm.Model);
                    }
                    _bindingMinimumCharge.Remove(tariffMinimumCharge);
                    dgvMinimumCharge.EndEdit();
                    dgvMinimumCharge.Refresh();
                }
            }
        }

        #endregion TariffMinimumCharge

        #region command key

        /// <summary>
        /// On the minimum charge tab, Ctrl+N, Ctrl+O and Ctrl+Delete run Add, Edit and Remove when
        /// those buttons are enabled. The key is then still passed to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (tabMain.SelectedTab == tabPageMinimumCharge)
            {
                if (keyData == (Keys.N | Keys.Control) && btnAdd_2.Enabled)
                {
                    btnAdd_2_Click(btnAdd_2, EventArgs.Empty);
                }
                else if (keyData == (Keys.O | Keys.Control) && btnEdit_2.Enabled)
                {
                    btnEdit_2_Click(btnEdit_2, EventArgs.Empty);
                }
                else if (keyData == (Keys.Delete | Keys.Control) && btnRemove_2.Enabled)
                {
                    btnRemove_2_Click(btnRemove_2, EventArgs.Empty);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion command key

        #endregion event

        #region Treeview

        /// <summary>
        /// Clears the tree and rebuilds it from Model.TariffDetails; it is async void, so callers
        /// go on before the rebuild finishes.
        /// </summary>
        private async void reload()
        {
            dgv.Nodes.Clear();
            await loadTariffDetailAsync();
        }

        /// <summary>
        /// Checks the four fields a detail dialog needs, using non-short-circuit | so that every
        /// message is shown. It then builds a working tariff with cloned details of the first
        /// range, so the dialog works on copies instead of the model's objects.
        /// </summary>
        private Tariff getTariff()
        {
            if (!Validator.IsValidRequired(txtCode, lblCode.Text, TabAlignment.Right)//1
            | !Validator.IsValidRequired(txtName, lblName.Text, TabAlignment.Right)//2
            | !Validator.IsSelected(cboCurrency, TabAlignment.Right)
            | !Validator.IsSelected(cboTariffCalculation, TabAlignment.Right))
            {
                return null;
            }
            // The cast to int assumes a currency is selected, which the IsSelected check above has
            // ensured.
            var tariff = new Tariff
            {
                Code = txtCode.Text,
                Name = txtName.Text,
                CurrencyId = (int)cboCurrency.SelectedValue,
                TariffCalculation = (TariffCalculation)cboTariffCalculation.SelectedValue,
                TariffDetails = TariffAPI.Instance.TariffRange(Model.TariffDetails)?.FirstOrDefault()?.Details.Select(x => (TariffDetail)x.Clone()).ToList() ?? new List<TariffDetail>()
            };

            return tariff;
        }

        /// <summary>
        /// Returns a clone of the active detail with the latest EffectiveToDate, or null when there
        /// are no details; add and edit use it as the current end point.
        /// </summary>
        private TariffDetail getLastDetail()
        {
            if (Model.TariffDetails?.Any() ?? false)
            {
                return Model.TariffDetails.Where(x => x.Active).OrderByDescending(x => x.EffectiveToDate).Select(x => (TariffDetail)x.Clone()).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Returns cloned details of the range behind the selected row, or null when no row is
        /// selected. It reads the hidden Id and end-date cells, which both parent and child rows
        /// carry.
        /// </summary>
        private List<TariffDetail> getTariffDetails()
        {
            if (dgv.SelectedRows.Count > 0)
            {
                var dgvRow = dgv.SelectedRows[0];
                var id = (int)dgvRow.Cells[colDetailId.Name].Value;
                var date = (DateTime)dgvRow.Cells[colEffectiveToDate.Name].Value;

                // Both range nodes and detail nodes return the whole range, so editing or removing
                // from a child row acts on all of its siblings.
                if (dgv.CurrentNode.Tag is TariffDetail || dgv.CurrentNode.Tag is TariffRangeDetail)
                {
                    return TariffAPI.Instance.TariffRange(Model.TariffDetails)
                        .Where(x => x.Id == id && x.EffectiveTo.Date == date.Date)
                        .SelectMany(x => x.Details.Select(d => (TariffDetail)d.Clone())).ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a new detail range through TariffDetailDialog and appends the dialog's details to
        /// the model before rebuilding the tree.
        /// </summary>
        private void addDetail()
        {
            var detail = getLastDetail();
            // Adding is refused while the latest active detail has no end (Consts.MAX_DATE),
            // because a new range would have no free period after it; an empty grid skips this
            // check.
            if (dgv.Rows.Count > 0 && detail?.EffectiveToDate == Consts.MAX_DATE)
            {
                MsgBox.ShowInformation(string.Format(Properties.Resources.MsgTariffNotAllowedAddable_, detail.EffectiveFromDate.ToDateString(), detail.EffectiveToDate.ToDateString()));
                return;
            }
            var tariff = getTariff();
            if (tariff != null)
            {
                var frm = new TariffDetailDialog(tariff, detail, GeneralProcess.Add);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Model.TariffDetails?.Any() ?? false)
                    {
                        Model.TariffDetails.AddRange(frm.Model.TariffDetails);
                    }
                    reload();
                }
            }
        }

        /// <summary>
        /// Replaces the selected range: after OK, the original range's details are removed from
        /// Model.TariffDetails and the dialog's details are appended, then the tree is rebuilt.
        /// </summary>
        private void editDetail()
        {
            var tariff = getTariff();
            if (tariff != null)
            {
                var tariffDetails = getTariffDetails();
                if (tariffDetails == null)
                {
                    return;
                }

                tariff.TariffDetails = tariffDetails;
                // A clone of the first detail keeps the Id and end date that identify the original
                // range after the dialog has changed the working copies.
                var td = tariff.TariffDetails?.Select(x => (TariffDetail)x.Clone()).FirstOrDefault();

                var frm = new TariffDetailDialog(tariff, getLastDetail(), GeneralProcess.Update);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (td != null)
                    {
                        // The original range is found again by Id and end date among the model's
                        // current ranges; if none is found, the method returns without changing
                        // anything.
                        var detailListRemove = TariffAPI.Instance.TariffRange(Model.TariffDetails)
                                .Where(x => x.Id == td.Id && x.EffectiveTo.Date == td.EffectiveToDate)
                                .Select(x => x.Details)
                                .FirstOrDefault();

                        if (detailListRemove != null && detailListRemove.Any())
                        {
                            // The removal happens before the dialog's details are checked, and an
                            // empty dialog result returns before reload.
                            detailListRemove.ForEach(obj => Model.TariffDetails.Remove(obj));
                        }
                        else
                        {
                            return;
                        }

                        if (frm.Model.TariffDetails?.Any() ?? false)
                        {
                            Model.TariffDetails.AddRange(frm.Model.TariffDetails);
                        }
                        else
                        {
                            return;
                        }
                    }
                    reload();
                }
            }
        }

        /// <summary>
        /// Removes the selected range after the user confirms. Unsaved details are deleted
        /// outright, while saved ones are marked inactive so the save can carry the removal.
        /// </summary>
        private void removeDetail()
        {
            var details = getTariffDetails();
            if (details == null)
            {
                return;
            }
            if (!details.Any())
            {
                return;
            }
            var t = details.FirstOrDefault();
            if (t != null && MsgBox.ShowQuestion(string.Format(Resources.MsgRemoveTariffDetail, t.EffectiveFromDate.ToDateString(), t.EffectiveToDate.ToDateString()), Text, false) == DialogResult.Yes)
            {
                foreach (var td in details)
                {
                    // An unsaved detail (Id 0) is matched by Id and start date, which keeps other
                    // unsaved details that also have Id 0 from being removed with it.
                    if (td.Id == 0)
                    {
                        Model.TariffDetails.RemoveAll(y => y.Id == td.Id && y.EffectiveFromDate.Date == td.EffectiveFromDate.Date);
                        continue;
                    }

                    // Every model detail with this saved Id is deactivated, whatever its dates.
                    Model.TariffDetails
                         .Where(x => x.Id == td.Id)
                         .ToList()
                         .ForEach(obj => obj.Active = false);
                }
                reload();
            }
        }

        private void btnAdd_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addDetail();
        }

        private void btnEdit_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            editDetail();
        }

        private void btnRemove_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            removeDetail();
        }
        #endregion
    }
}
