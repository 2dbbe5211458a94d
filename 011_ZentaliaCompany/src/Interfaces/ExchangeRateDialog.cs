/*
 * Shows, edits and saves one ExchangeRate record: a company, a date, a from/to currency pair, a
 * rate and a reverse-calculation flag. Each constructor runs Bind, then Read, then InitEvent;
 * currency lists must be loaded before Read selects values, and the change handlers are attached
 * only after Read so that filling the form does not fire them. Every input change is routed
 * through chkReverseCalculation_CheckedChanged, which debounces a refresh of the "1 X = Y Z"
 * preview label. Save validates, copies the controls into Model with Write, and then either sends
 * Model to ExchangeRateAPI or, in fixed-rate mode, returns OK without any API call.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Company.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Threading;

namespace Zentalia.Company.Interfaces
{
    public partial class ExchangeRateDialog : ExDialog, IDialog<ExchangeRate>
    {
        #region VARIABLES
        /// <summary>
        /// Set only by the model-only constructor; when true, the company check is skipped,
        /// CompanyId is written as 0, and Save returns without calling the API.
        /// </summary>
        private bool _fixExchangeRate;
        /// <summary>
        /// Shared by every preview refresh, so a burst of typing or selection changes collapses
        /// into one label update.
        /// </summary>
        DebounceDispatcher debounceTimer = new DebounceDispatcher();
        #endregion
        #region CONSTRUCTOR
        /// <summary>
        /// The rate date can be changed only when adding; for Remove and View, the form's inputs
        /// are switched off through SetEnabled.
        /// </summary>
        public ExchangeRateDialog(ExchangeRate model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();

            Model = model;
            Page = page;
            Flag = flag;
            Text = flag.GetTextDialog(Resources.ExchangeRate);
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            dtpExchangeDate.Enabled = Flag == GeneralProcess.Add;

            Bind();
            Read();
            InitEvent();
        }

        /// <summary>
        /// Fixed-rate mode: Flag and Page are left unset, and the company and date pickers are
        /// disabled after setup.
        /// </summary>
        public ExchangeRateDialog(ExchangeRate model)
        {
            InitializeComponent();
            Model = model;
            Text = Resources.FixedExchangeRate;
            _fixExchangeRate = true;
            Bind();
            Read();
            InitEvent();
            cboCompany.Enabled = dtpExchangeDate.Enabled = false;
        }
        #endregion
        #region PROPERTIES
        public GeneralProcess Flag { get; set; }
        public ExchangeRate Model { get; set; }
        public IPage Page { get; set; }
        #endregion
        #region METHODS
        public void Bind()
        {
            cboCompany.DataSourceFn = (p) => ((CompanyAPI)CompanyAPI.Instance).Search(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch();
            var lstCurrency = ((CurrencyAPI)CurrencyAPI.Instance).Search(new CurrencySearch());
            cboFromCurrency.SetCurrencyDataSource(lstCurrency);
            cboToCurrency.SetCurrencyDataSource(lstCurrency);
        }
        public void InitEvent()
        {
            txtExchangeRate.RegisterEnglishInputWith(dtpExchangeDate);
            cboCompany.RegisterPrimaryInput();
            cboCompany.RegisterKeyEnterNextControlWith(dtpExchangeDate, cboFromCurrency, cboToCurrency, cboFromCurrency, chkReverseCalculation);
            txtExchangeRate.RegisterDecimalSeparater();
            chkReverseCalculation.CheckedChanged += (chkReverseCalculation_CheckedChanged);
            cboFromCurrency.SelectedIndexChanged += (cboFromCurrency_SelectedIndexChanged);
            cboToCurrency.SelectedIndexChanged += (cboToCurrency_SelectedIndexChanged);
            txtExchangeRate.TextChanged += (txtExchangeRate_TextChanged);
            dtpExchangeDate.CustomFormat(FormatHelper.DateTime[FormatHelper.DateTimeType.Default]);
            // Read assigned the combos before these handlers existed, so they are run once by hand
            // to build the first preview.
            cboFromCurrency_SelectedIndexChanged(cboFromCurrency, EventArgs.Empty);
            cboToCurrency_SelectedIndexChanged(cboFromCurrency, EventArgs.Empty);
            // When the flag is off, the preview is still refreshed by the two calls above, because
            // both end in the same debounced refresh.
            if (Model.ReverseCalculatation)
            {
                chkReverseCalculation_CheckedChanged(chkReverseCalculation, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Returns true when the form is invalid. The non-short-circuit | makes every validator
        /// run, so all failing fields show their messages together, not just the first.
        /// </summary>
        public bool InValid()
        {
            Validator.HideValidations(this);
            bool valid = false;
            if ((!_fixExchangeRate && !Validator.IsSelected(cboCompany)) |
                !Validator.IsSelected(cboFromCurrency) |
                !Validator.IsSelected(cboToCurrency) |
                !Validator.IsValidNumberic(txtExchangeRate, true) |
                !Validator.IsGreaterThenZero(txtExchangeRate))
            {
                valid = true;
                return valid;
            }
            // Reached only when each field passed on its own; from and to must then differ. For
            // example, USD to USD marks both combos and blocks the save.
            if (cboFromCurrency.SelectedValue != null &&
                cboToCurrency.SelectedValue != null &&
                cboFromCurrency.SelectedValue.Equals(cboToCurrency.SelectedValue))
            {
                string error = string.Format(Resources._ValueMustBeDifference_, Resources.FromCurrency, Resources.ToCurrency);
                Validator.ShowValidation(cboFromCurrency, error);
                Validator.ShowValidation(cboToCurrency, error);
                valid = true;
            }

            return valid;
        }
        public void Read()
        {
            //Read to object
            cboCompany.SetValue(Model.Company ?? ((CompanyAPI)CompanyAPI.Instance).Find(Model?.CompanyId ?? 0));
            // Consts.MIN_DATE is passed alongside the model's RateDate; the blank strings are left
            // as they stand.
            dtpExchangeDate.SetValue(Model.RateDate, Consts.MIN_DATE, "", "");
            cboFromCurrency.SelectedValue = Model.FromCurrencyId;
            cboToCurrency.SelectedValue = Model.ToCurrencyId;
            // The text box holds DisplayRate, the rate as the user typed it, not Model.Rate, which
            // Write derives.
            txtExchangeRate.Text = Parse.ToString(Model.DisplayRate, FormatHelper.Decimal[FormatHelper.DecimalType.Rate]);
            chkReverseCalculation.Checked = Model.ReverseCalculatation;
        }

        public void Write()
        {
            // The int casts assume InValid has already confirmed that both currencies, and the
            // company outside fixed mode, are selected.
            Model.CompanyId = _fixExchangeRate ? 0 : (int)cboCompany.SelectedValue;
            Model.RateDate = dtpExchangeDate.Value;
            Model.FromCurrencyId = (int)cboFromCurrency.SelectedValue;
            Model.ToCurrencyId = (int)cboToCurrency.SelectedValue;
            Model.ReverseCalculatation = chkReverseCalculation.Checked;
            Model.DisplayRate = Parse.ToDecimal(txtExchangeRate.Text);
            // CalculateRate runs last, after DisplayRate and ReverseCalculatation have been
            // written.
            Model.Rate = Model.CalculateRate();
        }
        /// <summary>
        /// View mode only closes the dialog, so no validation or write happens for a read-only
        /// record.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }
            if (InValid()) { return; }
            Write();
            if (_fixExchangeRate)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            // The API call runs through btnSave.RunAsync with Page. A null result, including from
            // a flag with no matching branch, leaves the dialog open.
            var model = await btnSave.RunAsync(() =>
            {

                if (Flag == GeneralProcess.Add)
                {
                    return ((ExchangeRateAPI)ExchangeRateAPI.Instance).Add(Model);
                }
                if (Flag == GeneralProcess.Update)
                {
                    return ((ExchangeRateAPI)ExchangeRateAPI.Instance).Update(Model);
                }
                if (Flag == GeneralProcess.Remove)
                {
                    return ((ExchangeRateAPI)ExchangeRateAPI.Instance).Remove(Model);
                }

                return null;
            }, Page);
            if (model != null)
            {
                // The returned record replaces Model, so the caller reads the saved version after
                // the dialog closes with OK.
                Model = (ExchangeRate)model;
                this.DialogResult = DialogResult.OK;
            }
        }
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }
        private void SetExchangeRateText()
        {
            // When reversed, the label shows 1 / rate. For example, a typed rate of 4000 displays
            // 1 / 4000 = 0.00025, formatted with the rate format, instead of 4000.
            string text = $"{1} {cboFromCurrency.Text} = {(!chkReverseCalculation.Checked ? txtExchangeRate.Text : (1 / Parse.ToDecimal(txtExchangeRate.Text)).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Rate]))} {cboToCurrency.Text}";
            _lblExchange.Text = text;
        }
        #endregion
        #region EVENT HANDLERS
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

        private void chkReverseCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Waits 100 ms; a new call within that time restarts the wait, so only the last change
            // redraws the label.
            debounceTimer.Debounce(100,
                        p =>
                        {
                            // Empty or zero rate when the preview fires leaves it as it was, and this
                            // is what keeps the 1 / rate above from dividing by zero.
                            if (string.IsNullOrEmpty(txtExchangeRate.Text) || Parse.ToDecimal(txtExchangeRate.Text) == 0)
                            {
                                return;
                            }
                            SetExchangeRateText();
                        }
                 );

        }

        private void cboFromCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped until both combos have a value, so partial selection during loading does no
            // work.
            if (cboFromCurrency.SelectedValue == null || cboToCurrency.SelectedValue == null) { return; }
            Validator.HideValidation(cboFromCurrency);
            Validator.HideValidation(cboToCurrency);
            if (cboFromCurrency.SelectedValue.Equals(cboToCurrency.SelectedValue))
            {
                // A clash is settled by moving the other combo to -1, not by showing an error. The
                // opposite handler below does the same to the From combo.
                cboToCurrency.SelectedValue = -1;
            }
            chkReverseCalculation_CheckedChanged(chkReverseCalculation, EventArgs.Empty);

        }

        private void cboToCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboFromCurrency.SelectedValue == null || cboToCurrency.SelectedValue == null) { return; }
            Validator.HideValidation(cboToCurrency);
            Validator.HideValidation(cboFromCurrency);
            if (cboFromCurrency.SelectedValue.Equals(cboToCurrency.SelectedValue))
            {
                cboFromCurrency.SelectedValue = -1;
                chkReverseCalculation_CheckedChanged(chkReverseCalculation, EventArgs.Empty);
                return;
            }
            // Clearing is repeated here; the From side was already cleared above.
            Validator.HideValidation(cboToCurrency);
            chkReverseCalculation_CheckedChanged(chkReverseCalculation, EventArgs.Empty);
        }

        private void txtExchangeRate_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke restarts the 100 ms debounce, so the preview follows the rate only
            // once typing pauses.
            chkReverseCalculation_CheckedChanged(chkReverseCalculation, EventArgs.Empty);
        }

        #endregion

    }

}
