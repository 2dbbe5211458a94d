/*
 * Prices the bond and connection fee for a medium-voltage request on a dynamic form, working
 * through control tags and grid columns that the host form hands in. SetRequireProperties and
 * SetRequireDataGridViewColumn must run first, because almost every other member reads those
 * fields and most do not check them for null. PrepareBondMVLinesAndDatas asks a server-side
 * custom-pair lookup for the consumer type, takes that type's bond rate for the current currency,
 * and fills the fee lines. When old lines exist, it also adds auto-added difference lines.
 * CalculatTotalAmount and CalculateAmountByLines then total the lines, either from the grid or
 * from plain lines, and the validation methods gate fetching and saving.
 */
using ClosedXML.Excel;
using Zentalia.Base.BaseModules;
using Zentalia.Component;
using MelneDor.Components.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using MelneDor.Domain.Models;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Currency = Zentalia.Domain.Models.Currency;
using Resources = MelneDor.Properties.Resources;

namespace MelneDor.Interfaces.SystemForm
{
    /// <summary>
    /// Holds no data of its own beyond references to the host form's controls and grid columns,
    /// plus one debounce dispatcher; all results are read from or written back into those controls.
    /// </summary>
    public class BondAndConnectionFeeMVHelper
    { 
        /// <summary>
        /// These tags are assigned only by SetRequireProperties; the private typed properties below
        /// cast each tag's Control, so a tag that is set but wraps a different control type yields
        /// null there.
        /// </summary>
        public ExDynamicForm Context;
        public ControlTag CboConsumerTypeTag;
        public ControlTag LabelMaxUsage;
        public ControlTag LabelUnitPrice;
        public ControlTag TxtTotalAmount;
        public ControlTag TxtTotalAsReil;
        public ControlTag ExchangeRate;
        public ControlTag CboInstallationTypeMV;
        public ControlTag CboCustomerTypeMV;
        public ControlTag CboCheckTransformerLocation;
        public ControlTag TxtTotalTransformerPower;
        public ControlTag CboConnectionType;
        public ControlTag CboValidityPaymentDay;

        public ControlTag BondDataGridView;
        public ControlTag TxtTotalConnectionFeeToPay;
        public ControlTag TxtTotalBondFeeToPay;
        public ControlTag LblReadDigit;
        public ControlTag CboConnectBelowTransformer;

        public Label LblTotalAsRiel;
        public Label LblCurrencyForOtherTotal;

        /// <summary>
        /// Builds a new dictionary on every read. Key 0 is the fallback used for any currency id
        /// other than KHR or USD.
        /// </summary>
        public static Dictionary<int, string> BondCurrencyFormat
        {
            get
            {
                return new Dictionary<int, string>() {
                        { 0 , FormatHelper.Decimal[FormatHelper.DecimalType.TwoDecimal] },
                        { CurrencyConstants.KHR_ID , FormatHelper.Decimal[FormatHelper.DecimalType.General] },
                        { CurrencyConstants.USD_ID , FormatHelper.Decimal[FormatHelper.DecimalType.Decimal4] },
                    };
            }
        }

        /// <summary>
        /// For example, a currency id that is neither KHR_ID nor USD_ID returns the two-decimal
        /// format stored under key 0.
        /// </summary>
        private static string GetBondCurrencyFormat(int currencyId)
        {
            var formats = BondCurrencyFormat;
            return formats.ContainsKey(currencyId) ? formats[currencyId] : formats[0];
        }

        /// <summary>
        /// Position of the extra property on the installation type combo whose value is sent as the
        /// LVMV pair parameter in PrepareBondMVLinesAndDatas.
        /// </summary>
        public int ExtIndexGetInstallationTypeLVMV => 1;

        /// <summary>
        /// Each of these returns null when its tag is missing or its control is of another type,
        /// which is how the validation code detects absent controls.
        /// </summary>
        private ComboBox cboConsumerType => this.CboConsumerTypeTag?.Control as ComboBox;
        private ComboBox cboInstallationTypeMV => this.CboInstallationTypeMV?.Control as ComboBox;
        private ComboBox cboCustomerTypeMV => this.CboCustomerTypeMV?.Control as ComboBox;
        private ComboBox cboCheckTransformerLocation => this.CboCheckTransformerLocation?.Control as ComboBox;
        private ExSearchCombo cboConnectionType => this.CboConnectionType?.Control as ExSearchCombo;
        private TextBox txtTotalTransformerPower => this.TxtTotalTransformerPower?.Control as TextBox;
        private ComboBox cboValidityPaymentDay => this.CboValidityPaymentDay?.Control as ComboBox;
        private ComboBox cboConnectBelowTransformer => this.CboConnectBelowTransformer?.Control as ComboBox;

        /// <summary>
        /// Unlike the properties above, this dereferences BondDataGridView without a null check, so
        /// callers that use dgvBond need the grid tag to have been supplied.
        /// </summary>
        private ExDataGridView dgvBond => this.BondDataGridView.Control as ExDataGridView;
        /// <summary>
        /// Grid columns set by SetRequireDataGridViewColumn; the grid methods look cells up by each
        /// column's Name, so these must be assigned before any of them run.
        /// </summary>
        public DataGridViewColumn ColBondRate;
        public DataGridViewColumn ColTotalCapacity;
        public DataGridViewColumn ColCurrencyId;
        public DataGridViewColumn ColIsBond;
        public DataGridViewColumn ColIsOld;
        public DataGridViewColumn ColIsAutoAdd;
        public DataGridViewColumn ColTotal;
        private ExExchangeRateTextBox exchangeRateControl => this.ExchangeRate?.Control as ExExchangeRateTextBox;
        private TextBox txtTotalConnectionFeeToPay => this.TxtTotalConnectionFeeToPay?.Control as TextBox;
        private TextBox txtTotalBondFeeToPay => this.TxtTotalBondFeeToPay?.Control as TextBox;
        private Label lblReadDigit => this.LblReadDigit?.Control as Label;
        private TextBox txtTotalAmount => this.TxtTotalAmount?.Control as TextBox;

        private DebounceDispatcher _debounceDispatch;
        /// <summary>
        /// Created on first use and then reused, so repeated CalculatTotalAmount calls share one
        /// dispatcher and only the last scheduled label update within the delay runs.
        /// </summary>
        private DebounceDispatcher debounceTimer
        {
            get
            {
                this._debounceDispatch = this._debounceDispatch ?? new DebounceDispatcher();
                return this._debounceDispatch;
            }
        }
        /// <summary>
        /// Stores every tag and then subscribes RefreshTotalAsRiel to total and currency changes.
        /// Each call adds new handlers, so calling it twice makes each change refresh twice.
        /// </summary>
        public void SetRequireProperties(
            ExDynamicForm context,
            Label lblTotalAsRiel,
            Label lblCurrencyForOtherTotal,
            ControlTag cboConsumerType,
            ControlTag lblMaxUsage,
            ControlTag lblUnitPrice,
            ControlTag lblExchangeRate,
            ControlTag txtTotalAmount,
            ControlTag txtTotalAsRiel,
            ControlTag cboInstallationTypeMV,
            ControlTag cboCustomerTypeMV,
            ControlTag cboCheckTransformerLocation,
            ControlTag txtTotalTransformerPower,
            ControlTag cboConnectionType,
            ControlTag cboValidityPaymentDay,
            ControlTag dgvBond,
            ControlTag txtTotalConnectionFeeToPay,
            ControlTag txtTotalBondFeeToPay,
            ControlTag lblReadDigit,
            ControlTag cboTransformerConnectFrom
            )
        {
            this.Context = context;
            this.CboConsumerTypeTag = cboConsumerType;
            this.LabelMaxUsage = lblMaxUsage;
            this.LabelUnitPrice = lblUnitPrice;
            this.ExchangeRate = lblExchangeRate;
            this.TxtTotalAmount = txtTotalAmount;
            this.TxtTotalAsReil = txtTotalAsRiel;
            this.CboInstallationTypeMV = cboInstallationTypeMV;
            this.CboCustomerTypeMV = cboCustomerTypeMV;
            this.CboCheckTransformerLocation = cboCheckTransformerLocation;
            this.TxtTotalTransformerPower = txtTotalTransformerPower;
            this.CboConnectionType = cboConnectionType;
            this.CboValidityPaymentDay = cboValidityPaymentDay;
            this.BondDataGridView = dgvBond;
            this.LblTotalAsRiel = lblTotalAsRiel;
            this.LblCurrencyForOtherTotal = lblCurrencyForOtherTotal;
            this.TxtTotalConnectionFeeToPay = txtTotalConnectionFeeToPay;
            this.TxtTotalBondFeeToPay = txtTotalBondFeeToPay;
            this.LblReadDigit = lblReadDigit;
            this.CboConnectBelowTransformer = cboTransformerConnectFrom;

            // Assumes the total tag wraps a TextBox; any change to the total text, including the
            // ones CalculatTotalAmount writes, refreshes the converted total.
            if (this.TxtTotalAmount != null)
            {
                var control = this.TxtTotalAmount.Control as TextBox;
                control.TextChanged += (s, e) =>
                {
                    this.RefreshTotalAsRiel();
                };
            }

            // The converted total also depends on the target currency, so a currency change on the
            // exchange-rate control triggers the same refresh.
            if (this.ExchangeRate != null)
            {
                var control = this.exchangeRateControl;
                if (control != null)
                {
                    control.OnCurrencyIdChanged += (s, e) =>
                    {
                        this.RefreshTotalAsRiel();
                    };
                }
            }
        }
        /// <summary>
        /// Must run before CalculatTotalAmount, InvalidBondRate, GetDgvBondCurrency and anything
        /// that calls them, because they read these columns' names.
        /// </summary>
        public void SetRequireDataGridViewColumn(
            DataGridViewColumn colBondRate,
            DataGridViewColumn colTotalCapacity,
            DataGridViewColumn colCurrencyId,
            DataGridViewColumn colIsBond,
            DataGridViewColumn colIsOld,
            DataGridViewColumn colIsAutoAdd,
            DataGridViewColumn colTotal)
        {
            this.ColBondRate = colBondRate; 
            this.ColTotalCapacity = colTotalCapacity; 
            this.ColCurrencyId = colCurrencyId; 
            this.ColIsBond = colIsBond; 
            this.ColIsOld = colIsOld; 
            this.ColIsAutoAdd = colIsAutoAdd; 
            this.ColTotal = colTotal;
        }
        /// <summary>
        /// Picks a default for the validity payment day combo from the selected MV customer type,
        /// but only when the request has no stored value for that field or forceCheck is true.
        /// </summary>
        public void CopyValueIfEmpty(bool forceCheck = false)
        {
            // The method stops when either of the two combos is missing, so the lines that
            // follow have both present.
            if (this.cboCustomerTypeMV == null || this.cboValidityPaymentDay == null) return;

            // Reads the combo's value as serialized JSON and turns it back into a ValueObject so
            // its Id can be compared as a string.
            var customerTypeMV = JsonHelper.DeserializeObject<ValueObject>(MelneDor.Components.DynamicControlHelper.GetControlValue(this.cboCustomerTypeMV, true));
            // With no customer type selected there is nothing to derive the default from, so the
            // combo is left as it is.
            if (string.IsNullOrEmpty(customerTypeMV?.Id)) return;

            var customerTypeId = customerTypeMV?.Id;

            // The field and control type give access to the combo's metadata datasource, which
            // holds the items the default is chosen from.
            var validityField = this.Context.StaticFormGetField(this.cboValidityPaymentDay);
            var validityControlType = this.Context.StaticFormGetControlType(validityField);
            // Looks for the request's saved value for this field; an empty or missing one means
            // the user has not chosen a validity day yet.
            var validityReqData = this.Context.RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(validityField.DefaultPropertyName));
            // PrepareBondMVLinesAndDatas passes forceCheck true, so the default is reapplied on
            // every bond preparation even over a saved choice.
            if (string.IsNullOrEmpty(validityReqData?.Value) || forceCheck)
            {
                var validityComboBoxMetaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(validityControlType.MetaData);

                ValueObject expectedSelectedItem = null;
                // Customer type id "2" maps to the datasource item with id "2"; every other
                // customer type maps to the item with id "1".
                if (customerTypeId == 2.ToString())
                {
                    expectedSelectedItem = validityComboBoxMetaData?.Datasource?.FirstOrDefault(x => x.Id == 2.ToString());
                }
                else
                {
                    expectedSelectedItem = validityComboBoxMetaData?.Datasource?.FirstOrDefault(x => x.Id == 1.ToString());
                }

                // If the metadata or the wanted item is missing, the combo keeps its current value
                // and no error is raised.
                if (expectedSelectedItem != null)
                {
                    MelneDor.Components.DynamicControlHelper.SetControlValue(this.cboValidityPaymentDay, JsonHelper.SerializeObject(expectedSelectedItem));
                }
            }
        }
        /// <summary>
        /// Returns true when the inputs needed to fetch a bond are incomplete. With showValidation
        /// it warns and runs the form validators; without it, it only checks values quietly.
        /// </summary>
        public bool InValidGetBond(bool showValidation)
        {
            if (showValidation)
            {
                // First checks that the required tags were supplied at all; each missing one adds
                // one fixed text to the warning.
                List<string> missingData = new List<string>();
                if (this.CboConsumerTypeTag == null)
                {
                    missingData.Add("ប្រភេទអតិថិជន (ConsumerType)");
                }
                if (this.txtTotalTransformerPower == null)
                {
                    missingData.Add("កម្លាំងសរុប");
                }
                if (this.CboInstallationTypeMV == null)
                {
                    missingData.Add("ប្រភេទនាឡិកាស្ទង់ (MV)");
                }
                if (this.CboCustomerTypeMV == null)
                {
                    missingData.Add("ប្រភេទប្រើប្រាស់ (MV)");
                }
                if (this.CboCheckTransformerLocation == null)
                {
                    missingData.Add("ពិនិត្យទីតាំងស្នើសុំ (ដំឡើង/បន្តផ្ទាល់) MV");
                }

                // A missing tag stops here with one warning, because the validator calls below
                // would otherwise read controls that are not there.
                if (missingData.Any())
                {
                    var message = string.Join(Environment.NewLine, missingData);
                    MsgBox.ShowWarning("ត្រូវការធាតុបញ្ជុល" + Environment.NewLine + message, "Bond and Connection Fee MV Required Field");
                    return true;
                }


                // The non-short-circuit | makes every Validator call run even after one fails, so
                // all invalid fields are checked in a single pass.
                bool hasError = false;

                if (
                    !Validator.IsSelected(this.cboConnectionType) |
                    !Validator.IsValidRequired(this.txtTotalTransformerPower, this.TxtTotalTransformerPower.Label.Text) |
                    (this.cboInstallationTypeMV == null || !Validator.IsSelected(this.cboInstallationTypeMV)) |
                    (this.cboCustomerTypeMV == null || !Validator.IsSelected(this.cboCustomerTypeMV)) |
                    (this.cboCheckTransformerLocation == null || !Validator.IsSelected(this.cboCheckTransformerLocation))
                )
                {
                    hasError = true;
                }

                // The connect-below-transformer combo is optional: it is checked only when
                // supplied and only if nothing else failed.
                if (this.cboConnectBelowTransformer != null && hasError == false)
                {
                    hasError = !Validator.IsSelected(this.cboConnectBelowTransformer);
                }
                return hasError;
            }
            else
            {
                // The quiet path uses null-conditional reads, so an absent control counts the same
                // as an empty one and makes the result invalid.
                bool isInvalid = false;

                if (
                    this.cboConnectionType?.SelectedValue == null |
                    string.IsNullOrEmpty(this.txtTotalTransformerPower?.Text) |
                    this.cboInstallationTypeMV?.SelectedValue == null |
                    this.cboCustomerTypeMV?.SelectedValue == null |
                    this.cboCheckTransformerLocation?.SelectedValue == null
                )
                {
                    isInvalid = true;
                }

                // Same optional rule as above: the extra combo adds a condition only when present
                // and everything else passed.
                if (this.cboConnectBelowTransformer != null && isInvalid == false)
                {
                    isInvalid = (this.cboConnectBelowTransformer.SelectedValue == null);
                }

                return isInvalid;
            }
        }
        /// <summary>
        /// Totals the grid into connection fee, bond and overall amount, writes them to the three
        /// text boxes, and then schedules the amount-in-words label update.
        /// </summary>
        public void CalculatTotalAmount(Currency currency, string format)
        {
            decimal totalBond = 0;
            decimal totalNoneBond = 0;

            // Auto-added rows are the difference lines created by PrepareBondMVLinesAndDatas;
            // their own Total is recomputed here and never summed.
            var dataGridViews = this.dgvBond.Rows.OfType<DataGridViewRow>();
            // Cell values are converted through strings, so an empty cell reads as false or 0
            // instead of failing.
            var bondDataGridView = dataGridViews.Where(x => Parse.ToBoolean(x.Cells[this.ColIsAutoAdd.Name].Value?.ToString() ?? string.Empty));

            // At most one auto-added row of each kind is used; its presence decides whether old
            // rows are subtracted.
            var autoConnectionFee = bondDataGridView.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[this.ColIsBond.Name].Value?.ToString() ?? string.Empty));
            var autoBondmFee = bondDataGridView.FirstOrDefault(x => Parse.ToBoolean(x.Cells[this.ColIsBond.Name].Value?.ToString() ?? string.Empty));

            // With an auto-added connection-fee row, old rows count negatively. For example, new
            // 150 and old 100 give 50, and new 150 with old 200 give -50, which is clamped to 0.
            if (autoConnectionFee != null)
            {
                totalNoneBond =
                dataGridViews.Where(x => !Parse.ToBoolean(x.Cells[this.ColIsBond.Name].Value?.ToString() ?? string.Empty) && !Parse.ToBoolean(x.Cells[this.ColIsAutoAdd.Name].Value?.ToString() ?? string.Empty))
                   .Sum(x => Parse.ToBoolean(x.Cells[this.ColIsOld.Name].Value?.ToString() ?? string.Empty) ? -Parse.ToDecimal(x.Cells[this.ColTotal.Name].Value?.ToString() ?? string.Empty) : Parse.ToDecimal(x.Cells[this.ColTotal.Name].Value?.ToString() ?? string.Empty)); // when calculate: if oldValue is checked then - 
                totalNoneBond = totalNoneBond < 0 ? 0 : totalNoneBond;

                // Writing the difference into the auto-added row keeps the grid's shown value
                // equal to the total that is reported.
                autoConnectionFee.Cells[this.ColTotal.Name].Value = totalNoneBond;
            }
            else
            {
                // Without an auto-added row, every non-bond, non-auto row is added as is, whatever
                // its IsOld flag.
                totalNoneBond = dataGridViews.Where(x => !Parse.ToBoolean(x.Cells[this.ColIsBond.Name].Value?.ToString() ?? string.Empty) && !Parse.ToBoolean(x.Cells[this.ColIsAutoAdd.Name].Value?.ToString() ?? string.Empty)).Sum(x => Parse.ToDecimal(x.Cells[this.ColTotal.Name].Value?.ToString() ?? string.Empty));
            }

            // Bond rows follow the same rule as connection-fee rows: subtract old values only when
            // an auto-added bond row exists, and clamp at 0.
            if (autoBondmFee != null)
            {
                totalBond =
                dataGridViews.Where(x => Parse.ToBoolean(x.Cells[this.ColIsBond.Name].Value?.ToString() ?? string.Empty) && !Parse.ToBoolean(x.Cells[this.ColIsAutoAdd.Name].Value?.ToString() ?? string.Empty))
                   .Sum(x => Parse.ToBoolean(x.Cells[this.ColIsOld.Name].Value?.ToString() ?? string.Empty) ? -Parse.ToDecimal(x.Cells[this.ColTotal.Name].Value?.ToString() ?? string.Empty) : Parse.ToDecimal(x.Cells[this.ColTotal.Name].Value?.ToString() ?? string.Empty)); // when calculate: if oldValue is checked then - 
                totalBond = totalBond < 0 ? 0 : totalBond;

                autoBondmFee.Cells[this.ColTotal.Name].Value = totalBond;
            }
            else
            {
                totalBond = dataGridViews.Where(x => Parse.ToBoolean(x.Cells[this.ColIsBond.Name].Value?.ToString() ?? string.Empty) && !Parse.ToBoolean(x.Cells[this.ColIsAutoAdd.Name].Value?.ToString() ?? string.Empty)).Sum(x => Parse.ToDecimal(x.Cells[this.ColTotal.Name].Value?.ToString() ?? string.Empty));
            }
            // Only the bond total is rounded up to a whole number here; for example 393.2 becomes
            // 394. The connection fee keeps its decimals until the KHR rounding below.
            totalBond = Math.Ceiling(totalBond);

            // A null currency gives id 0, which skips the KHR rounding in CheckRoundIntegralPart.
            int currencyId = currency?.Id ?? 0;

            // Each figure is rounded on its own, and the grand total is rounded from the unrounded
            // sum, so for KHR it need not equal the sum of the two displayed values.
            this.txtTotalConnectionFeeToPay.Text = CheckRoundIntegralPart(totalNoneBond, currencyId).ToString(format); 
            this.txtTotalBondFeeToPay.Text = CheckRoundIntegralPart(totalBond, currencyId).ToString(format);
            this.txtTotalAmount.Text = CheckRoundIntegralPart((totalNoneBond + totalBond), currencyId).ToString(format);

            // The amount-in-words label is updated after a debounce of 30 on the shared
            // dispatcher, reading the total text as it stands when the callback runs.
            debounceTimer.Debounce(30, (p) =>
            {
                // The parsed value is only used after the numeric check below, so non-numeric text
                // clears the label instead of being read.
                var totalConnectionFeeValue = Parse.ToDouble(this.txtTotalAmount.Text);
                if (!Zentalia.Domain.Helpers.Validator.IsNumeric(this.txtTotalAmount.Text))
                {
                    this.lblReadDigit.Text = string.Empty;
                    return;
                }

                var currencyNameExt = $"{currency?.Name ?? string.Empty}";
                // ReadDigit spells the amount with the currency name, and a fixed suffix is
                // appended to the words.
                var totalConnectionFeeDescription = NumericExt.ReadDigit(totalConnectionFeeValue, currencyNameExt) + "គត់";
                this.lblReadDigit.Text = !Zentalia.Domain.Helpers.Validator.IsNumeric(this.txtTotalAmount.Text) ? string.Empty : totalConnectionFeeDescription;
            });
        }
        /// <summary>
        /// Changes the value only for KHR, where it is passed to Parse.RoundIntegralPart with 100
        /// and true; every other currency id, including 0, returns it unchanged.
        /// </summary>
        public static decimal CheckRoundIntegralPart(decimal value, int currencyId)
        {
            if (currencyId == CurrencyConstants.KHR_ID)
            {
                value = Parse.RoundIntegralPart(value, 100, true);
            }
            return value;
        }
        /// <summary>
        /// Shows the total amount in the exchange-rate control's target currency, along with that
        /// currency's name and code on the two labels.
        /// </summary>
        public void RefreshTotalAsRiel()
        {
            if (this.exchangeRateControl != null)
            {
                // A target currency id of 0 means no target is set, so the converted fields are
                // left untouched.
                if (this.exchangeRateControl.ToCurrencyId != 0)
                {
                    Currency toCurrency = CCShareValue.Instance.Currencies.FirstOrDefault(c => c.Id == this.exchangeRateControl.ToCurrencyId);
                    string format = toCurrency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.General];

                    // The total is read back from the text box that CalculatTotalAmount formatted,
                    // so it already carries that method's rounding.
                    decimal amount = Parse.ToDecimal(this.TxtTotalAmount.Control.Text);
                    int dgvBondCurrency = GetDgvBondCurrency();
                    int currentCurrency = GetCurrentCurrencyId();

                    // Converts only when the grid has no new bond row (currency 0) or its currency
                    // matches the current one; otherwise the amount is copied without conversion.
                    decimal amountAsReil = dgvBondCurrency == 0 || dgvBondCurrency == currentCurrency ? this.exchangeRateControl.CalculateExchangeRate(amount) : amount;
                    // The KHR rounding here uses the target currency's id, not the bond's
                    // currency.
                    this.TxtTotalAsReil.Control.Text = CheckRoundIntegralPart(amountAsReil, toCurrency?.Id ?? 0).ToString(format);

                    if (this.LblTotalAsRiel != null)
                    {
                        this.LblTotalAsRiel.Text = string.Format(Resources.TotalAmountAs_, toCurrency.Name);
                    }
                    if (this.LblCurrencyForOtherTotal != null)
                    {
                        this.LblCurrencyForOtherTotal.Text = toCurrency.Code;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the bond certificate report for the request's installation and consumer, passing 0
        /// for either id when the model or request is absent.
        /// </summary>
        public void OpenBondCertificateReportDialog()
        {
            // The ids are cast to int before they are passed to the dialog factory.
            var installationId = (int)(this.Context.Model?.Request?.InstallationId ?? 0);
            var consumerId = (int)(this.Context.Model?.Request?.ConsumerId ?? 0);

            var dialog = ModuleManager.Instance.GetDialog(
                AuthKey.AddBondCert,
                "BondCertificateDialogReport",
                installationId,
                consumerId
            );

            // Modal, so this call returns only after the dialog closes.
            dialog.ShowDialog();
        }

        /// <summary>
        /// Estimates the maximum monthly usage from the total transformer capacity in bands,
        /// rounding the result up. Capacities below 50, including 0 and negative values, return 0.
        /// </summary>
        public decimal CalculateMaxUsage(decimal quantityValue)
        {
            // Stays 0 when quantityValue is below 50, because none of the bands match.
            decimal maxMonthlyUsage = 0;

            // Define conversion rates and load factors
            decimal hourlyToMonthlyConversion = 0.7M;
            // Every band uses this power factor, hours per day and days per month; only the first
            // factor and the load factor change between bands.
            decimal powerFactor = 0.9M;
            decimal totalHoursPerDay = 10;
            decimal totalDaysPerMonth = 25;
            decimal loadFactorUnder1000kW = 0.5M;
            decimal loadFactorAbove1000kW = 0.4M;
            decimal loadFactorAbove3000kW = 0.3M;

            // Calculate maximum usage based on quantity ranges
            if (quantityValue >= 50 && quantityValue <= 275)
            {
                // Band 50 to 275 uses the 0.7 conversion; for example 100 gives 100 × 0.7 × 0.9 ×
                // 10 × 25 × 0.5 = 7875.
                maxMonthlyUsage = quantityValue * hourlyToMonthlyConversion * powerFactor * totalHoursPerDay * totalDaysPerMonth * loadFactorUnder1000kW;
            }
            else if (quantityValue > 275 && quantityValue <= 1000)
            {
                // Bands above 275 use the literal 0.6 in place of the named conversion; for
                // example 500 gives 500 × 0.6 × 0.9 × 10 × 25 × 0.5 = 33750.
                maxMonthlyUsage = quantityValue * 0.6M * powerFactor * totalHoursPerDay * totalDaysPerMonth * loadFactorUnder1000kW;
            }
            else if (quantityValue > 1000 && quantityValue <= 3000)
            {
                // Above 1000 and up to 3000 the load factor drops to 0.4; for example 2000 gives
                // 2000 × 0.6 × 0.9 × 10 × 25 × 0.4 = 108000.
                maxMonthlyUsage = quantityValue * 0.6M * powerFactor * totalHoursPerDay * totalDaysPerMonth * loadFactorAbove1000kW;
            }
            else if (quantityValue > 3000)
            {
                // Above 3000 the load factor is 0.3, so 4000 gives 4000 × 0.6 × 0.9 × 10 × 25 ×
                // 0.3 = 162000.
                maxMonthlyUsage = quantityValue * 0.6M * powerFactor * totalHoursPerDay * totalDaysPerMonth * loadFactorAbove3000kW;
            }

            // Round up the result
            return Math.Ceiling(maxMonthlyUsage);
        }

        /// <summary>
        /// Returns true when no consumer type is usable, and can show a warning. The consumer type
        /// combo must be present, because it is read without a null check.
        /// </summary>
        public bool InvalidConsumerTypeValue(bool showMessage = true)
        {
            var flag = false;
            // Besides an empty selection, a selected item whose text contains UndefinedPairText in
            // any letter case also counts as invalid.
            if (this.cboConsumerType.SelectedValue == null || this.cboConsumerType.Text.ToLower().Contains(this.UndefinedPairText.ToLower()))
            {
                if (showMessage)
                {
                    MsgBox.ShowWarning(Resources.InvalidParameterToFindConsumerTypeForBondRate, this.Context.Text);
                }
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// Returns true when the new bond row's rate differs from the consumer type's rate and the
        /// user does not confirm keeping it; an empty grid always passes.
        /// </summary>
        public bool InvalidBondRate()
        {
            var flag = false;

            // With no rows there is no bond rate to compare, so the method returns false at once.
            if (this.dgvBond.RowCount > 0)
            {
                // A bad consumer type has no reference rate to compare with, so the method stops
                // here after its warning.
                if (this.InvalidConsumerTypeValue(showMessage: true))
                {
                    flag = true;
                    return flag;
                }

                // The direct (bool) casts need these cells to hold a bool or null; the first new,
                // non-old bond row is the one compared.
                var newBondRow = this.dgvBond.Rows.OfType<DataGridViewRow>().Where(x => (bool)(x.Cells[this.ColIsBond.Name].Value ?? false) && !(bool)(x.Cells[this.ColIsOld.Name].Value ?? false)).FirstOrDefault();

                if (newBondRow != null)
                {
                    var currencyId = this.GetCurrentCurrencyId();
                    decimal bondRate = Parse.ToDecimal(newBondRow.Cells[this.ColBondRate.Name]?.Value?.ToString() ?? string.Empty);
                    var extVal = this.Context.GetExtraValueFromControl(this.cboConsumerType, ComboboxExtraProperty.GetKeyByNumber(currencyId));
                    decimal expectedBondRate = Parse.ToDecimal(extVal ?? string.Empty);

                    // Both rates are formatted with the currency's bond format before comparing,
                    // so values that differ only beyond the format's shown digits count as equal.
                    var roundedBondRateValue = bondRate.ToString(GetBondCurrencyFormat(currencyId));
                    var roundedExpectedBondRateValue = expectedBondRate.ToString(GetBondCurrencyFormat(currencyId));
                    // The message shows the expected rate first and the grid's rate second.
                    if (roundedBondRateValue != roundedExpectedBondRateValue)
                    {
                        var message = string.Format(Resources.BondInConsumerTypeValue_IsNotEqualToExactBondValue_DoYouWantToSave, roundedExpectedBondRateValue, roundedBondRateValue);
                        var result = MsgBox.ShowQuestion(message, this.Context.Text, showCancel: false);
                        // Yes keeps the differing rate and passes validation; any other answer
                        // blocks the save.
                        if (result == DialogResult.Yes)
                        {
                            flag = false;
                        }
                        else
                        {
                            flag = true;
                        }
                    }
                }
                return flag;
            }
            return flag;

        }
        /// <summary>
        /// Runs the save checks in order (consumer type, rate setup for the currency, then rate
        /// match), and the first failure returns true without running the later checks or their
        /// dialogs.
        /// </summary>
        public bool InvalidBondBeforeSave()
        {
            if (this.InvalidConsumerTypeValue(showMessage: true))
            {
                return true;
            }
            // A non-empty message means the consumer type has no rate in the current currency
            // while other currencies have one; the warning is shown inside the call.
            if (!string.IsNullOrEmpty(this.ValidBondRateByCurrency(this.GetCurrentCurrencyId(), checkWithOtherCurrency: true, showMessageIfHave: true)))
            {
                return true;
            }
            if (this.InvalidBondRate())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the currency of the first new, non-old bond row, or 0 when the grid is absent,
        /// has no such row, or the cell does not parse.
        /// </summary>
        public int GetDgvBondCurrency()
        {
            // Same (bool) cast rule as InvalidBondRate: these cells must hold a bool or null.
            var newBondRow = (this.dgvBond == null ? null : this.dgvBond.Rows.OfType<DataGridViewRow>().Where(x => (bool)(x.Cells[this.ColIsBond.Name].Value ?? false) && !(bool)(x.Cells[this.ColIsOld.Name].Value ?? false)).FirstOrDefault());
            int currencyId = newBondRow == null ? 0 : Parse.ToInt(newBondRow.Cells[this.ColCurrencyId.Name]?.Value?.ToString() ?? string.Empty);
            return currencyId;
        }
        /// <summary>
        /// The request's own currency takes priority; the grid's bond currency is used only when
        /// the request has none.
        /// </summary>
        public int GetCurrentCurrencyId()
        {
            var currencyId = this.GetDgvBondCurrency();
            // For example, a request CurrencyId of 0 with a grid bond row in currency 2 gives 2,
            // while a request CurrencyId of 1 gives 1 whatever the grid holds.
            var currentCurrencyId = (this.Context.Model.Request?.CurrencyId ?? 0) == 0 ? currencyId : this.Context.Model.Request?.CurrencyId ?? 0;
            return currentCurrencyId;
        }

        /// <summary>
        /// Returns an empty string when the consumer type has a bond rate in the given currency, or
        /// when no other currency has one; otherwise it returns, and optionally shows, a message
        /// naming the currencies that do have a rate.
        /// </summary>
        public string ValidBondRateByCurrency(int currentCurrencyId, bool checkWithOtherCurrency = true, bool showMessageIfHave = false)
        {
            string message = string.Empty;

            Currency currentCurrency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == currentCurrencyId);
            // The bond rate for each currency is stored as an extra property of the consumer type
            // combo, keyed by currency id; a missing value parses as 0.
            var extVal = this.Context.GetExtraValueFromControl(this.cboConsumerType, ComboboxExtraProperty.GetKeyByNumber(currentCurrencyId));
            decimal bondRateValue = Parse.ToDecimal(extVal ?? string.Empty);

            // Only a zero rate is reported, and only when checkWithOtherCurrency is set; a
            // non-zero rate returns an empty message at once.
            if (checkWithOtherCurrency && bondRateValue == 0)
            {
                List<string> otherCurrencyBondRates = new List<string>();

                // Each other currency with a rate above 0 is added by name, in the order of the
                // shared currency list.
                foreach (var otherCurrency in CCShareValue.Instance.Currencies.Where(x => x.Id != currentCurrencyId))
                {
                    var extXVal = this.Context.GetExtraValueFromControl(this.cboConsumerType, ComboboxExtraProperty.GetKeyByNumber(otherCurrency.Id));
                    decimal bondRateValueOthercCurrency = Parse.ToDecimal(extXVal ?? string.Empty);

                    if (bondRateValueOthercCurrency > 0)
                    {
                        otherCurrencyBondRates.Add(otherCurrency.Name);
                    }
                }

                if (otherCurrencyBondRates.Any())
                {
                    var otherCurrencyNames = string.Join(", ", otherCurrencyBondRates);
                    // currentCurrency can be null for an id that is not in the list, in which
                    // case an empty name is used.
                    message = string.Format(Resources.BondRateHasSetupWithCurrency_ButNotWithCurrency_PlsCheck_Again, otherCurrencyNames, currentCurrency?.Name ?? string.Empty, this.CboConnectionType.Label.Text);
                }
            }

            // Callers that pass showMessageIfHave false get only the returned text and must show
            // it themselves.
            if (showMessageIfHave && !string.IsNullOrEmpty(message))
            {
                MsgBox.ShowWarning(message, this.Context.Text);
            }
            // Callers treat any non-empty return as a failed check.
            return message;
        }
        /// <summary>
        /// Computes the same totals as the grid from plain lines, with negative differences
        /// clamped at 0 but without rounding. It returns (bond, non-bond, total, total in words).
        /// </summary>
        public Tuple<decimal, decimal, decimal, string> CalculateAmountByLines(List<MVCCBondCharegeAndConnectionFee> lines)
        {
            // The currency for the words is taken from the first line with a non-zero currency id;
            // with none, the currency name is empty. The list must not be null.
            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (lines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));

            decimal totalBond = 0;
            decimal totalNoneBond = 0;
            decimal total = 0;

            string totalConnectionFeeDescription = string.Empty;

            // As in the grid version, auto-added lines are never summed; they only decide whether
            // old lines are subtracted.
            var autoAddLines = lines.Where(x => x.IsAutoAdd);
            var autoConnectionFee = autoAddLines.FirstOrDefault(x => !x.IsBond);
            var autoBondmFee = autoAddLines.FirstOrDefault(x => x.IsBond);

            if (autoConnectionFee != null)
            {
                // For example, new connection lines of 300 and an old one of 120 give 180; an old
                // value larger than the new sum gives 0.
                totalNoneBond = lines.Where(x => !x.IsBond && !x.IsAutoAdd).Sum(x => x.IsOld ? -x.Total : x.Total); // when calculate: if oldValue is checked then - 
                totalNoneBond = totalNoneBond < 0 ? 0 : totalNoneBond;
            }
            else
            {
                totalNoneBond = lines.Where(x => !x.IsBond && !x.IsAutoAdd).Sum(x => x.Total);
            }

            if (autoBondmFee != null)
            {
                totalBond = lines.Where(x => x.IsBond && !x.IsAutoAdd).Sum(x => x.IsOld ? -x.Total : x.Total); // when calculate: if oldValue is checked then - 
                totalBond = totalBond < 0 ? 0 : totalBond;
            }
            else
            {
                totalBond = lines.Where(x => x.IsBond && !x.IsAutoAdd).Sum(x => x.Total);
            }
            // Unlike CalculatTotalAmount, the bond is not rounded up and no KHR rounding is
            // applied, so the results can differ from the grid by those roundings.
            total = totalNoneBond + totalBond;

            string currencyNameExt = $"{currency?.Name ?? string.Empty}";
            // The words cover the combined total, and the same fixed suffix is appended as in the
            // grid version.
            totalConnectionFeeDescription = NumericExt.ReadDigit(total, currencyNameExt) + "គត់";

            return new Tuple<decimal, decimal, decimal, string>(totalBond, totalNoneBond, total, totalConnectionFeeDescription);
        }

        /// <summary>
        /// Marks a consumer type entry that stands for no matched case; InvalidConsumerTypeValue
        /// rejects any selection whose text contains it.
        /// </summary>
        public string UndefinedPairText = "មិនមានករណី";

        /// <summary>
        /// Resolves the consumer type from the MV inputs, applies its bond rate to the new bond
        /// line, and adds difference lines when old lines exist. It changes and returns the same
        /// list, and returns null after a warning when the lookup fails or the consumer type is
        /// unusable.
        /// </summary>
        public List<MVCCBondCharegeAndConnectionFee> PrepareBondMVLinesAndDatas(
            List<MVCCBondCharegeAndConnectionFee> q,
            bool includeOld = true,
            string capacity = "",
            decimal totalCapacity = 0,
            bool includeMaxUsagekWA = false)
        {
            string displayBondRate;
            // Reapplies the validity payment day default before the lookup, so it always follows
            // the current customer type.
            this.CopyValueIfEmpty(forceCheck: true);
            // Uses totalCapacity, not the capacity text, so a caller passing only the text gets a
            // max usage of 0.
            decimal maxMonthlyUsage = this.CalculateMaxUsage(totalCapacity);
            string displayMaxMonthlyUsage = maxMonthlyUsage.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.General]);
            if (includeMaxUsagekWA)
            {
                displayMaxMonthlyUsage += " kWh";
            }

            // The LVMV pair value comes from an extra property of the installation type combo, at
            // index ExtIndexGetInstallationTypeLVMV.
            var lvmvValue = this.Context.GetExtraValueFromControl(cboInstallationTypeMV, ComboboxExtraProperty.GetKeyByNumber(this.ExtIndexGetInstallationTypeLVMV));

            string pairResult = null;
            try
            {
                // Sends the four MV selections, with empty strings for absent controls, to the
                // bond-rate custom pair lookup, compared case-insensitively, for this request's id
                // (0 when there is no request).
                List<RequestCustomPairValueResult> resutl = TBaseAPILogic<ControlType, int, ControlTypeAPI>.Instance.GetCustomePairComparedResult(new GetCustomPairOutface()
                {
                    ControlTypeId = MappingControlTypeId.BondRateCustomPair,
                    CaseSensitive = false,
                    RequestParameters = new List<RequestCustomPairParameter>()
                    {
                        new RequestCustomPairParameter()
                        {
                            RequestId = this.Context.Model.Request?.Id ?? 0,
                            PairParameterValues = new List<CustomPairParameterValue>()
                            {
                                new CustomPairParameterValue(){ Key = BondRatePairHelper.LVMV, Value = lvmvValue },
                                new CustomPairParameterValue(){ Key = BondRatePairHelper.CustomerTypeMV, Value = this.cboCustomerTypeMV?.SelectedValue?.ToString() ?? string.Empty },
                                new CustomPairParameterValue(){ Key = BondRatePairHelper.TranformerCheckLocation, Value = this.cboCheckTransformerLocation?.SelectedValue?.ToString() ?? string.Empty },
                                new CustomPairParameterValue(){ Key = BondRatePairHelper.TransformerConnectionFrom, Value = this.cboConnectBelowTransformer?.SelectedValue?.ToString() ?? string.Empty }
                            }
                        }
                    }
                });

                // Only the result for this request id is used; no match leaves an empty paired
                // value instead of null.
                var result = resutl.FirstOrDefault(p => p.RequestId == (this.Context.Model.Request?.Id ?? 0));
                pairResult = result?.PairedValue ?? string.Empty;
            }
            catch (Exception exc)
            {
                // Any failure of the lookup, including a null result list reaching FirstOrDefault,
                // is reported with the exception text and ends the method with null.
                var message = $"មានបញ្ហាពេលស្វែងរក ប្រភេទអតិថិជន (MV){Environment.NewLine}{exc.Message}";
                MsgBox.ShowWarning(message, this.Context.Text);
                return null;
            }

            if (pairResult == null)
            {
                this.cboConsumerType.SelectedIndex = -1;
                MsgBox.ShowWarning(Resources.InvalidParameterToFindConsumerTypeForBondRate, this.Context.Text);
                return null;
            }

            // Selects the consumer type whose value equals the paired result;
            // InvalidConsumerTypeValue then decides whether that gave a usable selection.
            this.cboConsumerType.SelectedValue = pairResult;

            // An unusable consumer type leaves q unchanged and returns null after its own warning.
            if (this.InvalidConsumerTypeValue(showMessage: true))
            {
                return null;
            }

            // The request's currency wins; otherwise the first new bond line's currency is used,
            // and 0 when there is neither.
            var currencyId = (this.Context.Model.Request?.CurrencyId ?? 0) == 0 ? q.FirstOrDefault(x => !x.IsOld && x.IsBond)?.CurrencyId ?? 0 : this.Context.Model.Request?.CurrencyId ?? 0;

            // A missing rate for this currency is only warned about here. The method continues
            // with a rate of 0, so the new bond total becomes 0.
            this.ValidBondRateByCurrency(currencyId, true, true);
            var extVal = this.Context.GetExtraValueFromControl(this.cboConsumerType, ComboboxExtraProperty.GetKeyByNumber(currencyId));

            decimal bondRateValue = Parse.ToDecimal(extVal ?? string.Empty);
            // BondCurrencyFormat has entries only for 0, KHR and USD. Any other currency id uses
            // the entry for 0.
            displayBondRate =bondRateValue.ToString(GetBondCurrencyFormat(currencyId));

            // Only the first new, non-old bond line is priced, with quantity equal to max usage
            // and total rounded up; for example 7875 × 0.05 = 393.75 gives 394.
            var newBondLine = q.FirstOrDefault(x => x.IsBond && !x.IsOld);
            if (newBondLine != null)
            {
                newBondLine.QuantityValue = maxMonthlyUsage;
                newBondLine.Total = Math.Ceiling(maxMonthlyUsage * bondRateValue);
            }

            if (this.LabelMaxUsage != null)
            {
                this.LabelMaxUsage.Control.Text = displayMaxMonthlyUsage;
            }
            if (this.LabelUnitPrice != null)
            {
                this.LabelUnitPrice.Control.Text = displayBondRate;
            }

            // When got old value
            if (q.Any(x => x.IsBond && x.IsOld))
            {
                // This sum covers all non-bond lines, old ones negative and clamped at 0, and
                // becomes the total of an auto-added connection-fee line that CalculatTotalAmount
                // later recomputes from the grid.
                decimal totalConnectionFeeOld = q.Where(x => !x.IsBond).Sum(x => x.IsOld ? -x.Total : x.Total); // when calculate: if oldValue is checked then - 
                totalConnectionFeeOld = totalConnectionFeeOld < 0 ? 0 : totalConnectionFeeOld;
                // The auto-added lines take their note and currency from the first new line of
                // their kind, falling back to an empty note and the resolved currency.
                MVCCBondCharegeAndConnectionFee connectionFeeAutoAddToNew = new MVCCBondCharegeAndConnectionFee()
                {
                    ItemName = Resources.ConnectionFeeToAdd,
                    ItemNote = q.FirstOrDefault(x => !x.IsBond && !x.IsOld)?.ItemNote ?? string.Empty,
                    Other = "",
                    Quantity = "",
                    Unit = "",
                    UnitPrice = "",
                    Total = totalConnectionFeeOld,
                    CurrencyId = q.FirstOrDefault(x => !x.IsBond && !x.IsOld)?.CurrencyId ?? currencyId,
                    IsBond = false,
                    IsOld = false,
                    IsAutoAdd = true,
                };
                q.Add(connectionFeeAutoAddToNew);


                // Computed after the connection-fee line is added, but that line is not a bond, so
                // it does not change this sum.
                decimal totalBond = q.Where(x => x.IsBond).Sum(x => x.IsOld ? -x.Total : x.Total); // when calculate: if oldValue is checked then - 
                totalBond = totalBond < 0 ? 0 : totalBond;
                MVCCBondCharegeAndConnectionFee bondAutoAddToNew = new MVCCBondCharegeAndConnectionFee()
                {
                    ItemName = Resources.BondToAdd,
                    ItemNote = q.FirstOrDefault(x => x.IsBond && !x.IsOld)?.ItemNote ?? string.Empty,
                    Other = "",
                    Quantity = "",
                    Unit = "",
                    UnitPrice = "",
                    Total = totalBond,
                    CurrencyId = q.FirstOrDefault(x => x.IsBond && !x.IsOld)?.CurrencyId ?? currencyId,
                    IsBond = true,
                    IsOld = false,
                    IsAutoAdd = true,
                };
                q.Add(bondAutoAddToNew);

                // Notes of new lines are cleared only after they have been copied into the
                // auto-added lines; the old lines and the auto-added lines keep theirs.
                q.ForEach(x =>
                {
                    if (!x.IsOld && !x.IsAutoAdd)
                    {
                        x.ItemNote = string.Empty;
                    }
                });
            }

            // Without includeOld, both old lines and the just-added difference lines are dropped,
            // leaving only the new lines.
            if (!includeOld)
            {
                q.RemoveAll(x => x.IsOld || x.IsAutoAdd);
            }

            // Only lines with no currency name are filled in; lines that already have one keep
            // their own unit price, capacity and max usage.
            q.ForEach(x =>
            {
                // An unknown currency id leaves the name empty and sets the decimal digits to 0.
                if (string.IsNullOrEmpty(x.Currency))
                {
                    var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(c => c.Id == x.CurrencyId);
                    x.Currency = currency?.Name ?? x.Currency;
                    x.CurrencyDecimalDigit = currency?.DecimalDigit ?? 0;

                    x.TotalCapacity = capacity;
                    x.MaxUsage = displayMaxMonthlyUsage;
                    x.UnitPrice = displayBondRate;
                }
            });
            // The returned list is the caller's q, changed in place.
            return q;
        }
        /// <summary>
        /// Removes non-bond lines whose account item group totals exactly 0 on every line. For
        /// example, a group with totals 0 and 0 is removed, while one with 0 and 20 is kept. Bond
        /// lines are never removed.
        /// </summary>
        public static List<MVCCBondCharegeAndConnectionFee> FilterNoneBondFeeFromLine(List<MVCCBondCharegeAndConnectionFee> q)
        {
            // GroupBy reads the whole source before yielding its first group, so removing from q
            // inside this loop does not disturb the enumeration.
            foreach (var noneBondGroup in q.Where(x => !x.IsBond).GroupBy(x => x.AccountItemId))
            {
                // A group is kept as soon as any one of its lines has a non-zero total, whether
                // positive or negative.
                if (!noneBondGroup.Any(x => x.Total != 0))
                {
                    foreach (var line in noneBondGroup)
                    {
                        q.Remove(line);
                    }
                }
            }
            return q;
        }
    }
}
