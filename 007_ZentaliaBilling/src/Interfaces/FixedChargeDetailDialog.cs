/*
 * Edits one FixedChargeDetail row of a parent FixedCharge in a dialog. The constructor runs Bind,
 * which gives each combo its data source and loads the currency; Read, which copies the model into
 * the controls; and InitEvent, which wires the handlers and runs each once so dependent controls
 * match what Read loaded. The OK button calls Save, which runs every check in InValid, copies the
 * controls back into Model with Write, and sets DialogResult to OK. Because Model is written in
 * place, the caller reads its changes from the same object.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Validator = Zentalia.Domain.Helpers.Validator;

namespace Zentalia.Billing.Interfaces
{
    public partial class FixedChargeDetailDialog : ExDialog, IDialog<FixedChargeDetail>
    {
        public GeneralProcess Flag { get; set; }

        public FixedChargeDetail Model { get; set; }

        public FixedCharge FixedChargeModel { get; set; }

        public Currency Currencies { get; set; }

        #region constructor

        /// <summary>
        /// Bind must come before Read, because Read sets values on combos whose sources Bind
        /// provides. InitEvent comes last so its first handler runs see the loaded values.
        /// </summary>
        public FixedChargeDetailDialog(FixedChargeDetail model, FixedCharge fixedChargeModel, GeneralProcess flag)
        {
            this.InitializeComponent();
            this.Flag = flag;
            this.Model = model;
            this.FixedChargeModel = fixedChargeModel;
            // Input stays enabled for every flag except View and Remove.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            this.Text = this.GetTextDialog(flag, Resources.FixedChargeDetail);
            this.Bind();
            this.Read();
            this.InitEvent();
        }
        #endregion

        #region method
        public void Bind()
        {
            // Stays null when the shared list is null or holds no currency with the parent's id.
            // Later code guards each use with ?. or a null check.
            this.Currencies = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == this.FixedChargeModel.CurrencyId);

            // Account items are searched through the shared API. SearchParamFn narrows the search
            // to revenue items in the parent charge's currency.
            this.cboAccountItem.DataSourceFn = (p) =>
            {
                List<AccountItem> records = ShareAPI.Instance.Search<AccountItem>(p);
                return records.ToDropDownItemModelList();
            };
            this.cboAccountItem.SearchParamFn = () =>
            {
                AccountItemSearch s = new AccountItemSearch();
                s.CurrencyId = this.FixedChargeModel.CurrencyId;
                s.AccountOperationType = AccountOperationType.Revenue;
                return s;
            };
            this.cboAccountItem.ShowAll = true;
            // The tariff combo gets a prompt caption, and its search is limited to tariffs in the
            // parent's currency.
            this.cboTariff.Choose = string.Format(Resources.Choose_, Resources.Tariff);
            this.cboTariff.DataSourceFn = (p) =>
            {
                List<Tariff> records = TariffAPI.Instance.Search(p);
                return records.ToDropDownItemModelList();
            };
            this.cboTariff.SearchParamFn = () =>
            {
                TariffSearch s = new TariffSearch();
                s.CurrencyId = this.FixedChargeModel.CurrencyId;
                return s;
            };

            /// charge Type bind
            this.cboChargeType.SetDataSource<ChargeType>(string.Empty);
            this.cboParamTariff.SetDataSource<ParamTariff>(string.Empty);
        }


        public void InitEvent()
        {
            /// acount item
            this.cboAccountItem.RegisterEnglishInputWith(this.cboParamTariff, this.txtParamTo, this.txtParamFrom, this.dtpToDate, this.dtpFromDate, this.cboTariff, this.txtValue, this.cboChargeType);
            this.cboAccountItem.RegisterKeyEnterNextControlWith(this.dtpFromDate, this.dtpToDate, this.cboParamTariff, this.txtParamFrom, this.txtParamTo, this.cboChargeType, this.txtValue, this.cboTariff);
            this.txtFixedCharge.ReadOnly = true;

            this.txtValue.RegisterDecimalSeparaterWith(this.txtParamTo, this.txtParamFrom);


            this.lblCalculation_.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
            // The MAX_DATE and MIN_DATE constants mark open bounds. When the model holds one, the
            // picker starts from the current time instead, and the constant is passed along with
            // showCheckBox.
            this.dtpToDate.RegisterChangeValue(this.Model.EffectiveToDate == Consts.MAX_DATE ? DateTime.Now: this.Model.EffectiveToDate, Consts.MAX_DATE, showCheckBox: true);
            this.dtpFromDate.RegisterChangeValue(this.Model.EffectiveFromDate == Consts.MIN_DATE ? DateTime.Now : this.Model.EffectiveFromDate, Consts.MIN_DATE, showCheckBox: true);

            this.txtValue.TextChanged += TxtValue_TextChanged;
            // Each handler is subscribed and then called once directly, because Read set these
            // controls before any handler was attached.
            this.TxtValue_TextChanged(this.txtValue, EventArgs.Empty);

            this.cboParamTariff.SelectedIndexChanged += this.cboParamTariff_SelectedIndexChanged;
            this.cboParamTariff_SelectedIndexChanged(this.cboParamTariff, EventArgs.Empty);

            this.cboChargeType.SelectedIndexChanged += this.cboChargeType_SelectedIndexChanged;
            this.cboChargeType_SelectedIndexChanged(this.cboChargeType, EventArgs.Empty);

            this.cboTariff.SelectedIndexChanged += this.cboTariff_SelectedIndexChanged;
            this.cboTariff_SelectedIndexChanged(this.cboTariff, EventArgs.Empty);

            this.chkPrintingName_.CheckedChanged += this.chkPrintingName_CheckedChanged;
        }

        private void chkPrintingName_CheckedChanged(object sender, EventArgs e)
        {
            this.initPrintingName();
        }

        private void cboTariff_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or 0 tariff value means no tariff is chosen, so the amount can be typed.
            if (this.cboTariff.SelectedValue == null || (int)this.cboTariff.SelectedValue == 0)
            {
                this.txtValue.ReadOnly = false;
                return;
            }
            // With a tariff chosen, the amount is forced to zero in the currency's unit-price
            // format and locked. Setting Text also raises TxtValue_TextChanged, which keeps the
            // tariff combo enabled because the value is zero.
            this.txtValue.Text = decimal.Zero.ToString(FormatHelper.UnitPriceFormat(this.FixedChargeModel.CurrencyId));
            this.txtValue.ReadOnly = true;
        }
        private void TxtValue_TextChanged(object sender, EventArgs e)
        {
            // The amount-in-digits label is rebuilt through _debounce, so fast typing does not
            // rebuild it on every keystroke. Text that is not numeric clears the label.
            this._debounce.Debounce(3, (p) =>
            {
                this.lblReadingDigit_.Text = Validator.IsNumeric(this.txtValue.Text) ? NumericExt.ReadDigit(Parse.ToDouble(this.txtValue.Text), this.lblCurrency_.Text) : string.Empty;
            });

            // Under the Tariff charge type, a typed amount and a tariff exclude each other. A
            // nonzero amount clears and disables the combo, and a zero amount re-enables it with
            // the prompt text.
            if ((ChargeType)this.cboChargeType.SelectedValue == ChargeType.Tariff)
            {
                if (!Parse.ToDecimal(this.txtValue.Text).Equals(Decimal.Zero))
                {
                    this.cboTariff.SetValue((List<DropDownItemModel>)null);
                    this.cboTariff.Enabled = false;
                }
                else
                {
                    this.cboTariff.Text = string.Format(Resources.Choose_, Resources.Tariff);
                    this.cboTariff.Enabled = true;
                }
            }
        }
        DebounceDispatcher _debounce = new DebounceDispatcher();
        private void cboChargeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboChargeType.SelectedValue != null)
            {
                // The unit label shows the percentage text for Percentage and the currency
                // otherwise. The tariff combo and its label are visible only for Tariff. Leaving
                // Tariff clears the chosen tariff, and Write also stores 0 in that case.
                this.lblCurrency_.Text = (ChargeType)this.cboChargeType.SelectedValue == ChargeType.Percentage ? Resources.Percentage: this.Currencies?.ToString();
                this.lblChargeByTariff.Visible = this.cboTariff.Visible = (ChargeType)this.cboChargeType.SelectedValue == ChargeType.Tariff;
                if ((ChargeType)this.cboChargeType.SelectedValue != ChargeType.Tariff)
                {
                    this.cboTariff.SetValue((List<DropDownItemModel>)null);
                }
            }
        }

        private void cboParamTariff_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboParamTariff.SelectedValue != null)
            {
                // When the parameter is None, both range boxes become read-only and the panel
                // turns grey; any other parameter makes them editable.
                bool isParam = (ParamTariff)this.cboParamTariff.SelectedValue == ParamTariff.None;
                this.panelParam.BackColor = isParam ? SystemColors.Control : SystemColors.Window;
                this.txtParamFrom.ReadOnly = this.txtParamTo.ReadOnly = isParam;
            }
        }

        public bool InValid()
        {
            // The checks are joined with the non-short-circuit | operator, so every one of them
            // runs and shows its own message, instead of stopping at the first failure.
            if(this.inValidPrintingName()
                | !this.cboAccountItem.IsSelected()
                | !this.cboParamTariff.IsSelected()
                | !this.cboChargeType.IsSelected()
                | this.inValidParam()
                | this.iValidEffectiveDate()
                | this.inValidValue())
            {
                return true;
            }

            return false;
        }

        private bool inValidValue()
        {
            // The message goes on the wrapper panel because the text box inside it has no border
            // of its own.
            this.panel.HideValidation();
            if (!Validator.IsNumeric(this.txtValue.Text))
            {
                this.panel.ShowValidation(Resources.MsgPleaseInputNumber);
                return true;
            }
            return false;
        }

        private bool iValidEffectiveDate()
        {
            this.dtpToDate.HideValidation();
            // Full DateTime values are compared, so the time part counts. An end before the start
            // fails, and the message names the start date in the current culture's short date
            // pattern.
            if (this.dtpToDate.Value < this.dtpFromDate.Value)
            {
                this.dtpToDate.ShowValidation(string.Format(Resources.MsgPleaseInputGreater_, this.dtpFromDate.Value.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern)));
                return true;
            }
            return false;
        }

        private bool inValidParam()
        {
            // The range is checked only when a parameter other than None is chosen. The checks
            // stop at the first failure. Equal bounds pass: From 0 and To 1000 is valid, while
            // From 500 and To 100 fails on the last check.
            if (this.cboParamTariff.SelectedValue != null && (ParamTariff)this.cboParamTariff.SelectedValue != ParamTariff.None)
            {
                this.panelParam.HideValidation();
                if (!Validator.IsNumeric(this.txtParamFrom.Text))
                {
                    this.panelParam.ShowValidation(Resources.ParamFrom + ": " + Resources.MsgPleaseInputNumber);
                    return true;
                }
                if (!Validator.IsNumeric(this.txtParamTo.Text))
                {
                    this.panelParam.ShowValidation(Resources.ParamTo + ": " + Resources.MsgPleaseInputNumber);
                    return true;
                }
                if (Parse.ToDecimal(this.txtParamTo.Text) < Parse.ToDecimal(this.txtParamFrom.Text))
                {
                    this.panelParam.ShowValidation(Resources.ParamTo + ": " + string.Format(Resources.MsgPleaseInputGreater_, this.txtParamFrom.Text));
                    return true;
                }
            }
            return false;
        }

        private bool inValidPrintingName()
        {
            this.pnPrintingName.HideValidation();
            // A checked box means no separate printing name is needed. When it is unchecked, the
            // text may not be empty.
            if (!(this.chkPrintingName_.Checked) && string.IsNullOrEmpty(this.txtPrintingName.Text))
            {
                this.pnPrintingName.ShowValidation(string.Format(Resources.MsgFieldRequire, Properties.Resources.PrintingName));
                return true;
            }
            return false;
        }

        public void Read()
        {
            // A tariff object already on the model is preferred. Otherwise it is looked up by
            // ValueTariffId.
            this.cboTariff.SetValue(this.Model.ValueTariff ?? TariffAPI.Instance.Find(this.Model.ValueTariffId));
            this.cboAccountItem.SetValue(this.Model.AccountItem);
            this.cboChargeType.SelectedValue = this.Model.ChargeType;
            this.cboParamTariff.SelectedValue = this.Model.ParamTariff;
            this.dtpToDate.SetValue(this.Model.EffectiveToDate, Consts.MAX_DATE);
            this.dtpFromDate.SetValue(this.Model.EffectiveFromDate, Consts.MIN_DATE);
            this.lblCurrency_.Text = this.Currencies == null ? string.Empty : this.Currencies.ToString();
            this.txtValue.Text = this.Model.Value.ToString(FormatHelper.UnitPriceFormat(this.FixedChargeModel.CurrencyId));
            // Range bounds use the Ton decimal format, while the amount above uses the currency's
            // unit-price format.
            this.txtParamTo.Text = this.Model.ParamTo.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Ton]);
            this.txtParamFrom.Text = this.Model.ParamFrom.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Ton]);
            // The code and name are joined by a space. The currency text is appended straight to
            // the name with no separator.
            this.txtFixedCharge.Text = string.Join(" ", this.FixedChargeModel.Code, this.FixedChargeModel.Name + (this.Currencies == null ? string.Empty: this.Currencies.ToString()));

            // A null or empty PrintingName loads as checked. Write stores an empty string for
            // checked, so the value round-trips.
            this.chkPrintingName_.Checked = string.IsNullOrEmpty(this.Model.PrintingName);
            this.txtPrintingName.Text = this.Model.PrintingName ?? string.Empty;
            this.initPrintingName();
        }

        /// <summary>
        /// When checked, the text box is hidden and the checkbox widens to 200 to show its caption
        /// over the grey panel. When unchecked, it shrinks to 14 and sits inside the panel's
        /// 24-pixel left padding beside the text box.
        /// </summary>
        private void initPrintingName()
        {
            bool _checked = this.chkPrintingName_.Checked;
            this.txtPrintingName.Visible = !_checked;
            this.txtPrintingName.ReadOnly = _checked;
            this.chkPrintingName_.ForeColor = System.Drawing.Color.DimGray;
            this.chkPrintingName_.Width = _checked ? 200 : 14;
            this.chkPrintingName_.Text = !_checked ? "" : "បង្ហាញដូចការគិតប្រាក់ថេរ"; ;
            this.pnPrintingName.BackColor = _checked ? SystemColors.Control : System.Drawing.SystemColors.Window;
        }

        public void Write()
        {
            // The casts rely on InValid having confirmed the selections first. Save calls it
            // before Write.
            this.Model.AccountItemId = (int)this.cboAccountItem.SelectedValue;
            this.Model.AccountItem = (AccountItem)this.cboAccountItem?.SelectedObject?.ItemObject;
            this.Model.EffectiveFromDate = this.dtpFromDate.Value;
            this.Model.EffectiveToDate = this.dtpToDate.Value;
            this.Model.ParamTariff = (ParamTariff)this.cboParamTariff.SelectedValue;
            this.Model.ParamFrom = Parse.ToDecimal(this.txtParamFrom.Text);
            this.Model.ParamTo = Parse.ToDecimal(this.txtParamTo.Text);
            this.Model.ChargeType = (ChargeType)this.cboChargeType.SelectedValue;
            this.Model.Value = Parse.ToDecimal(this.txtValue.Text);
            this.Model.PrintingName = this.chkPrintingName_.Checked ? string.Empty : this.txtPrintingName.Text;
            // The tariff id is kept only for the Tariff type, and 0 is stored when no tariff is
            // chosen.
            this.Model.ValueTariffId = (ChargeType)this.cboChargeType.SelectedValue == ChargeType.Tariff ? (int)(this.cboTariff.SelectedValue ?? 0) : 0;
        }

        public void Save()
        {
            // On failure the dialog stays open with its messages shown, and Model is left
            // untouched.
            if (this.InValid())
            {
                return;
            }
            this.Write();
            // Setting DialogResult closes a modally shown form and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(this.Model);
        }

        #endregion
        #region event

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Save();
        }
        /// <summary>
        /// Closing this way skips Write, so Model keeps the values it had when the dialog opened.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
