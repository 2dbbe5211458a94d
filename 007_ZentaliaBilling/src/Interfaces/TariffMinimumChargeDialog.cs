/*
 * Edits one minimum-charge entry of a tariff in a dialog that reads an existing model or prepares
 * a new one. The constructor binds the lookups, copies the model into the controls and only then
 * attaches change handlers. Add mode derives the start date and account item from the tariff's
 * latest existing charge, so new entries follow on from it. OK runs every validation check, copies
 * the controls back into Model, and reports success through DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;

using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

using Resources = Zentalia.Domain.Resources;

// ReSharper disable LocalizableElement

namespace Zentalia.Billing.Interfaces
{
    public partial class TariffMinimumChargeDialog : ExDialog, IDialog<TariffMinimumCharge>
    {
        /// <summary>
        /// Collapses quick successive edits of the value box into one refresh of the
        /// amount-in-words label.
        /// </summary>
        DebounceDispatcher _debounce = new DebounceDispatcher();

        /// <summary>
        /// Bind must come before Read because Read selects values in the combos it fills. Handlers
        /// are attached only after Read, so Read calls initChargeType, readDigit and
        /// initParamTariff itself to bring the labels in line.
        /// </summary>
        public TariffMinimumChargeDialog(TariffMinimumCharge model, Tariff tariff, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Tariff = tariff;
            // Remove and View open the dialog with its inputs disabled.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = this.GetTextDialog(Flag, Resources.MinimumCharge);
            Bind();
            Read();
            InitEvent();
        }

        /// <summary>
        /// In Add mode Read sets this to the latest existing charge, or to a new empty one when
        /// there is none. InValidEffectiveFrom compares against it; in other modes this code leaves
        /// it unset, so that check is skipped.
        /// </summary>
        public TariffMinimumCharge MinimumCharge { get; set; }

        public TariffMinimumCharge Model { get; set; }
        public Tariff Tariff { get; set; }
        public GeneralProcess Flag { get; set; }

        public void Bind()
        {
            // Account items are searched only among Charge items in the tariff's currency.
            cboAccountItem.DataSourceFn = ((ISearchModel p) => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList());
            cboAccountItem.SearchParamFn = () => new AccountItemSearch
            {
                CurrencyId = Tariff.CurrencyId,
                AccountOperationType = AccountOperationType.Charge
            };
            cboAccountItem.ShowAll = true;
            cboParamTariff.SetDataSource<ParamTariff>(string.Empty, ParamTariff.Demand);
        }

        public void InitEvent()
        {
            txtValue.RegisterDecimalSeparater();
            cboAccountItem.RegisterEnglishInputWith(txtValue, dtpEffectiveTo, dtpEffectiveFrom);
            // When the stored end date is the MAX_DATE sentinel, the current date is passed in its
            // place.
            dtpEffectiveTo.RegisterChangeValue(Model.EffectiveToDate.Equals(Consts.MAX_DATE) ? DateTime.Now : Model.EffectiveToDate, Consts.MAX_DATE);
            dtpEffectiveFrom.RegisterChangeValue(Model.EffectiveFromDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.EffectiveFromDate, Consts.MIN_DATE);
            txtValue.TextChanged += txtValue_TextChanged;
            lblCalculateType_.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
            rdbChargeByAmount.CheckedChanged += rdbChargeByAmount_CheckedChanged;
            cboParamTariff.SelectedIndexChanged += cboParamTariff_SelectedIndexChanged;
        }

        private void cboParamTariff_SelectedIndexChanged(object sender, EventArgs e)
        {
            initParamTariff();
        }

        /// <summary>
        /// The Unit condition makes the from/to range read-only and greys its panel; any other
        /// condition makes the range editable. A null selection leaves the panel as it is.
        /// </summary>
        private void initParamTariff()
        {
            if (cboParamTariff.SelectedValue != null)
            {
                bool selectedValue = (ParamTariff)cboParamTariff.SelectedValue == ParamTariff.Unit;
                panelParam.BackColor = selectedValue ? SystemColors.Control : SystemColors.Window;
                txtParamFrom.ReadOnly = txtParamTo.ReadOnly = selectedValue;
            }
        }

        private void rdbChargeByAmount_CheckedChanged(object sender, EventArgs e)
        {
            initChargeType();
        }

        /// <summary>
        /// Both radio buttons share one group, so a change to either one raises this button's
        /// CheckedChanged. The unit label becomes the tariff currency for amounts or the meter
        /// class for consumption, and readDigit reads it when spelling out the value.
        /// </summary>
        private void initChargeType()
        {
            if (rdbChargeByAmount.Checked)
            {
                lblCurrency_.Text = Tariff.Currency?.ToString();
                lblCharged.Text = Properties.Resources.ChargeByAmount;
            }
            else
            {
                lblCurrency_.Text = Tariff.MeterClass.ToString();
                lblCharged.Text = Properties.Resources.ChargeByConsumption;
            }
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            readDigit();
        }

        private void readDigit()
        {
            // Numeric text is spelled out with the current unit label; any other text clears the
            // label.
            _debounce.Debounce(30, p => lblReadDigit_.Text = txtValue.Text.IsNumeric() ? txtValue.Text.ToDouble().ReadDigit(lblCurrency_.Text) : string.Empty);
        }

        public bool InValid()
        {
            // The non-short-circuit | runs every check, so all failing fields show their messages
            // at once instead of only the first.
            if (!cboAccountItem.IsSelected(TabAlignment.Right) | InValidEffectiveTo() | InValidEffectiveFrom() | inValidParam() | !validValue())
            {
                return true;
            }
            return false;
        }

        bool validValue()
        {
            // Clears the previous message first so a corrected value drops its warning.
            panel.HideValidation();
            if (!txtValue.Text.IsNumeric())
            {
                panel.ShowValidation(Resources.MsgPleaseInputInteger, TabAlignment.Right);
                panel.Focus();
                return false;
            }
            return true;
        }

        private bool InValidEffectiveTo()
        {
            dtpEffectiveTo.HideValidation();
            // The end must fall on a strictly later day: a period that starts and ends on the same
            // day is rejected.
            if (dtpEffectiveTo.Value.Date <= dtpEffectiveFrom.Value.Date)
            {
                dtpEffectiveTo.ShowValidation(string.Format(Resources._ValueMustBeBiggerThan_, Resources.EffectiveToDate,
                    Resources.EffectiveFromDate),
                    TabAlignment.Right);
                return true;
            }
            return false;
        }

        private bool InValidEffectiveFrom()
        {
            var mc = Tariff.TariffMinimumCharges;
            // This check applies only when at least one charge already exists and a latest charge
            // was picked up in Read.
            if (mc?.Count() > 0 && MinimumCharge != null)
            {
                dtpEffectiveFrom.HideValidation();
                // Only new entries are checked, and they may not start on or before the latest
                // charge's end. If that charge ends on day D, the earliest valid start is D+1,
                // which Read pre-fills.
                if (dtpEffectiveFrom.Value.Date <= MinimumCharge.EffectiveToDate.Date && Flag == GeneralProcess.Add)
                {
                    dtpEffectiveFrom.ShowValidation(string.Format(Resources.MsgPleaseInputGreater_, MinimumCharge.EffectiveToDate.ToDateString()), TabAlignment.Right);
                    return true;
                }
            }
            return false;
        }

        private bool inValidParam()
        {
            // Under the Unit condition the range is not used, so it is not checked.
            if ((ParamTariff)cboParamTariff.SelectedValue != ParamTariff.Unit)
            {
                panelParam.HideValidation();
                if (!txtParamFrom.Text.IsNumeric())
                {
                    panelParam.ShowValidation(Resources.ParamFrom + ": " + Resources.MsgPleaseInputNumber, TabAlignment.Right);
                    return true;
                }
                if (!txtParamTo.Text.IsNumeric())
                {
                    panelParam.ShowValidation(Resources.ParamTo + ": " + Resources.MsgPleaseInputNumber, TabAlignment.Right);
                    return true;
                }

                // Equal bounds pass: From 100 with To 100 is accepted, while From 100 with To 50
                // fails.
                if (txtParamTo.Text.ToDecimal() < txtParamFrom.Text.ToDecimal())
                {
                    panelParam.ShowValidation(Resources.ParamTo + ": " + string.Format(Resources.MsgPleaseInputGreater_, txtParamFrom.Text), TabAlignment.Right);
                    return true;
                }
            }
            return false;
        }

        public void Read()
        {
            if (Flag == GeneralProcess.Add)
            {
                if (Tariff.TariffMinimumCharges?.Any() == true)
                {
                    // The charge with the furthest end date counts as the latest. The new entry
                    // starts the day after it ends and keeps its account item.
                    MinimumCharge = Tariff.TariffMinimumCharges.OrderByDescending(x => x.EffectiveToDate).FirstOrDefault();
                    dtpEffectiveFrom.SetValue(MinimumCharge.EffectiveToDate.Date.AddDays(1), Consts.MIN_DATE);
                    cboAccountItem.SetValue(MinimumCharge.AccountItem);
                }
                else
                {
                    // With no earlier charges, the start date comes from a new empty charge, and
                    // InValidEffectiveFrom skips its check because the list is empty.
                    MinimumCharge = new TariffMinimumCharge();
                    dtpEffectiveFrom.SetValue(MinimumCharge.EffectiveToDate.Date, Consts.MIN_DATE);
                }
                // New entries are saved open-ended, with the end date at the MAX_DATE sentinel.
                dtpEffectiveTo.SetValue(Consts.MAX_DATE, Consts.MAX_DATE);
            }
            else
            {
                cboAccountItem.SetValue(Model.AccountItem);
                dtpEffectiveTo.SetValue(Model.EffectiveToDate, Consts.MAX_DATE);
                dtpEffectiveFrom.SetValue(Model.EffectiveFromDate, Consts.MIN_DATE);
            }

            // A nonzero Value selects amount mode, formatted with the currency's price format.
            // Otherwise a nonzero Qty selects consumption mode with three decimals. When both are
            // zero, the designer default (amount) stays selected and the value box stays empty.
            if (Model.Value != new decimal(0.0))
            {
                rdbChargeByAmount.Checked = true;
                txtValue.Text = Model.Value.ToString(Tariff.CurrencyId.UnitPriceFormat());
            }
            else if (Model.Qty != new decimal(0.00))
            {
                rdbChargeByConsumption.Checked = true;
                txtValue.Text = Model.Qty.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.D3]);
            }
            cboParamTariff.SelectedValue = Model.ParamTariff;
            txtParamTo.Text = Model.ParamTo.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.D6]);
            txtParamFrom.Text = Model.ParamFrom.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.D6]);
            initChargeType();
            // Replaces the caption initChargeType just set, so the opened dialog shows the
            // ChargedAmount or Usage wording.
            lblCharged.Text = rdbChargeByAmount.Checked ? Resources.ChargedAmount : Resources.Usage;
            readDigit();
            initParamTariff();
        }

        public void Save()
        {
            // Invalid input leaves the dialog open with its messages shown and Model unchanged.
            if (InValid())
            {
                return;
            }

            Write();

            if (Model != null)
            {
                // In a modal display, setting DialogResult closes the dialog and hands the result
                // back to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        public void Write()
        {
            Model.AccountItemId = (int)cboAccountItem.SelectedValue;
            Model.EffectiveToDate = dtpEffectiveTo.Value.Date;
            Model.EffectiveFromDate = dtpEffectiveFrom.Value.Date;
            Model.AccountItem = (AccountItem)cboAccountItem.SelectedObject?.ItemObject;
            // Only the field that matches the chosen mode keeps the entered number and the other
            // is set to zero. Read relies on this when it decides which mode to restore.
            Model.Value = rdbChargeByAmount.Checked ? txtValue.Text.ToDecimal() : decimal.Zero;
            Model.Qty = rdbChargeByConsumption.Checked ? txtValue.Text.ToDecimal() : decimal.Zero;
            Model.ParamTariff = (ParamTariff)cboParamTariff.SelectedValue;
            // The range is always stored, even under the Unit condition, where its boxes are
            // read-only.
            Model.ParamTo = txtParamTo.Text.ToDecimal();
            Model.ParamFrom = txtParamFrom.Text.ToDecimal();
        }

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

        private void TariffMinimumChargeDialog_Load(object sender, EventArgs e)
        {

        }
    }
}
