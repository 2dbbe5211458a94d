/*
 * Keeps the fee grid dgvBond in step with the case data. It rebuilds rows from saved request data,
 * or downloads fresh rows through bondAndConnectionFeeMVHelper. It reacts to grid edits and
 * rebinding by reformatting totals, recomputing the total amount and refreshing the description
 * and currency labels. It also turns a row model back into a list of ValueObject entries keyed by
 * column name and row index. The handlers and download path share the fields _currency and
 * _format: DataBindingComplete resets _currency from the grid, and every later total calculation
 * uses it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component.Helpers;
using Zentalia.Component;
using Zentalia.Domain.Models;
using System.Threading.Tasks;
using MelneDor.Logics;
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;

using Parse = MelneDor.Domain.Helpers.Parse;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Action = System.Action;
namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_MV_02 : ExDynamicForm, IDynamicForm
    {
        #region LoadBondAndConnectionFee

        /// <summary>
        /// Returns true only when at least one row was restored; false means no saved data was
        /// found or the saved list was empty.
        /// </summary>
        private bool loadSavedBondAndConnectionFee()
        {
            // The form definition's field whose Name matches the grid links the grid to its saved
            // value through DefaultPropertyName.
            var dgvBondMVC = Form.Fields?.FirstOrDefault(x => x.Name == dgvBond.Name);
            // With no matching form field, the lookup compares PropertyName against null.
            var requestDataOutface = RequestDatas?.FirstOrDefault(x => x.PropertyName == dgvBondMVC?.DefaultPropertyName);
            bool result = false;
            if (requestDataOutface != null)
            {
                // The saved value is a flat JSON list of cells, each tagged with a RowIndex and a
                // KeyName naming the grid column it belongs to.
                List<ValueObject> fromObjs = JsonHelper.DeserializeObject<List<ValueObject>>(requestDataOutface.Value);
                List<MVCCBondCharegeAndConnectionFee> loadFormObjs = new List<MVCCBondCharegeAndConnectionFee>();
                if (fromObjs != null)
                {
                    // Each RowIndex group becomes one model row, so cells can arrive in any order.
                    // For example, cells with RowIndex 0, 1, 0 yield two rows.
                    var groupByRowIndex = fromObjs.GroupBy(x => x.RowIndex);
                    foreach (var row in groupByRowIndex)
                    {
                        // A column missing from a group is parsed from an empty string or left
                        // null. The keys read here match those written by generateDgvRowValue.
                        MVCCBondCharegeAndConnectionFee rowValue = new MVCCBondCharegeAndConnectionFee()
                        {
                            AccountItemId = Parse.ToInt(row.FirstOrDefault(x => x.KeyName == colAccountItemId.Name)?.DisplayText?.ToString() ?? string.Empty),
                            ItemName = row.FirstOrDefault(x => x.KeyName == colAccountItem.Name)?.DisplayText,
                            ItemNote = row.FirstOrDefault(x => x.KeyName == colDescription.Name)?.DisplayText,
                            Other = row.FirstOrDefault(x => x.KeyName == colOther.Name)?.DisplayText,
                            Quantity = row.FirstOrDefault(x => x.KeyName == colQuantity.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Unit = row.FirstOrDefault(x => x.KeyName == colUnit.Name)?.DisplayText,
                            UnitPrice = row.FirstOrDefault(x => x.KeyName == colUnitPrice.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Total = Parse.ToDecimal(row.FirstOrDefault(x => x.KeyName == colTotal.Name)?.DisplayText?.ToString() ?? string.Empty),
                            CurrencyId = Parse.ToInt(row.FirstOrDefault(x => x.KeyName == colCurrencyId.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsBond = Parse.ToBoolean(row.FirstOrDefault(x => x.KeyName == colIsBond.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsOld = Parse.ToBoolean(row.FirstOrDefault(x => x.KeyName == colIsOld.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsAutoAdd = Parse.ToBoolean(row.FirstOrDefault(x => x.KeyName == colIsAutoAdd.Name)?.DisplayText?.ToString() ?? string.Empty),
                            Currency = row.FirstOrDefault(x => x.KeyName == colCurrency.Name)?.DisplayText?.ToString() ?? string.Empty,
                            CurrencyDecimalDigit = Parse.ToInt(row.FirstOrDefault(x => x.KeyName == colCurrencyDecimalDigit.Name)?.DisplayText?.ToString() ?? string.Empty),
                            MaxUsage = row.FirstOrDefault(x => x.KeyName == colMaxUsage.Name)?.DisplayText?.ToString() ?? string.Empty,
                            TotalCapacity = row.FirstOrDefault(x => x.KeyName == colTotalCapacity.Name)?.DisplayText?.ToString() ?? string.Empty,
                        };
                        loadFormObjs.Add(rowValue);
                    }
                }
                // The grid is rebound even when the list is empty, so an empty saved value clears
                // any rows shown before.
                this.dgvBond.DataSource = loadFormObjs;
                if (loadFormObjs?.Any() == true)
                {
                    result = true;
                }
            }
            // Without a field named after dgvBond in the form definition, the grid keeps its
            // read-only state.
            this.dgvBond.ReadOnly = dgvBondMVC?.ReadOnly ?? this.dgvBond.ReadOnly;
            // A read-only field also disables the action panel. SetEnabled leaves that panel alone
            // while the grid is read-only, so this setting stays in force.
            if (dgvBondMVC?.ReadOnly == true)
            {
                this.pnlAction.Enabled = false;
            }
            return result;
        }
        /// <summary>
        /// When isAutoDownload is set, fee rows are always fetched and includeOld is passed on.
        /// Otherwise rows are fetched only when the payment sheet has no data yet.
        /// </summary>
        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld = true)
        {
            // Uses the case's currency when it is in the shared list; otherwise a new Currency
            // carrying only the business currency's format.
            this._currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == LastWindDTO.CaseOpenInfoDTO.CurrencyId)
                ?? new Currency() { Format = CCShareValue.Instance.BusinessCurrency.Format };
            if (this._currency == null)
            {
                this._currency = CCShareValue.Instance.BusinessCurrency;
            }
            // The helper is reset and the pledge info re-initialised before the pledge check, so
            // both happen even when the method stops early on a database error.
            this.bondAndConnectionFeeMVHelper.InitBondAndConnectionFee();

            var switchOverAgingType = new SwitchOverAgingTypeMVHelper();
            LastWindDTO.PledgeInfoDTO.Initial();
            // A PledgeCaseID of 0 means there is no pledge case, so switch-over paper is set to
            // false without asking the helper.
            if (AfterShareValue.Instance.ShareCondition.PledgeCaseID == 0)
            {
                LastWindDTO.PledgeInfoDTO.IsSwitchOverPaper = false;
            }
            else
            {
                // A false result is reported as a database error, and nothing is downloaded or
                // rebound.
                var result = await switchOverAgingType.CheckMortgageCaseIsSwitchOverPaper();
                if (result == false)
                {
                    ShowDataBaseErrorMessage();
                    return;
                }
            }

            if (isAutoDownload)
            {
                await bondAndConnectionFeeMVHelper.DownloadBondAndConnectionFee(this._currency, this._format, includeOld);
                // Rebinding can raise DataBindingComplete, whose handler reassigns _currency from
                // the new rows. The total and labels that follow then use whichever currency is
                // current after binding.
                this.dgvBond.DataSource = bondAndConnectionFeeMVHelper.bondAndConnectionFee;
                this.bondAndConnectionFeeMVHelper.CalculatTotalAmount(this._currency, this._format);
                this.lblCurrency_.Text = this.lblCurrency_1_.Text = this.lblCurrency_2_.Text = this._currency?.Code ?? string.Empty;
            }
            else
            {
                // A non-zero count leaves the grid and labels as they are, so existing payment
                // sheet data is not overwritten by a fresh download.
                if (new InstallationMVHelper().CountPaymentSheetData(LastWindDTO.PaymentSheetDTO) == 0)
                {
                    await bondAndConnectionFeeMVHelper.DownloadBondAndConnectionFee(this._currency, this._format);
                    this.dgvBond.DataSource = bondAndConnectionFeeMVHelper.bondAndConnectionFee;
                    this.bondAndConnectionFeeMVHelper.CalculatTotalAmount(this._currency, this._format);
                    this.lblCurrency_.Text = this.lblCurrency_1_.Text = this.lblCurrency_2_.Text = this._currency?.Code ?? string.Empty;
                }
            }
        }
        #endregion

        #region event
        /// <summary>
        /// Handles edits to two columns only: Total, which is reformatted and re-summed, and
        /// Description, which refreshes the summary labels.
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 marks a header cell, which has no data row to read.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            DataGridViewRow row = this.dgvBond.Rows[e.RowIndex];
            if (e.ColumnIndex == this.colTotal.Index)
            {

                //Change Format
                int currencyId = Parse.ToInt(row.Cells[this.colCurrencyId.Name].Value?.ToString() ?? string.Empty);
                // The format follows the row's own currency, not _currency. An unknown or
                // unparsable id falls back to the deposit decimal format.
                Currency currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                string format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Deposit];
                row.Cells[e.ColumnIndex].Style.Format = format;

                // The sum uses the form-wide _currency and _format set by binding or download, not
                // the per-row currency found above.
                bondAndConnectionFeeMVHelper.CalculatTotalAmount(this._currency, this._format);
            }
            else if (e.ColumnIndex == colDescription.Index)
            {
                // Edits to Description refresh the summary labels, which show the first matching
                // row's description.
                this.changeBondAndConnectionFeeDescription();
            }
        }
        /// <summary>
        /// Runs after each rebind. It sets the form currency, applies per-row editability and
        /// formats, then refreshes the labels and the total.
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            IEnumerable<DataGridViewRow> rows = this.dgvBond.Rows.OfType<DataGridViewRow>();
            // The form currency comes from the first row that is a bond and neither old nor
            // auto-added. Without such a row, the id is parsed from an empty string, and
            // _currency, along with the label text, is empty when no currency matches.
            var bond = rows.FirstOrDefault(x => Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty) &&
                !Parse.ToBoolean(x.Cells[this.colIsOld.Name].Value?.ToString() ?? string.Empty) &&
                !Parse.ToBoolean(x.Cells[this.colIsAutoAdd.Name].Value?.ToString() ?? string.Empty)
            );
            //Set Currency
            this._currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == Parse.ToInt(bond?.Cells[this.colCurrencyId.Name].Value?.ToString() ?? string.Empty));

            foreach (DataGridViewRow row in this.dgvBond.Rows)
            {
                bool isOld = Parse.ToBoolean(row.Cells[this.colIsOld.Name].Value?.ToString() ?? string.Empty);
                bool isAutoAdd = Parse.ToBoolean(row.Cells[this.colIsAutoAdd.Name].Value?.ToString() ?? string.Empty);

                // Auto-added rows lock quantity, unit price and total, so those amounts can only
                // come from the download.
                row.Cells[this.colQuantity.Name].ReadOnly = row.Cells[this.colUnitPrice.Name].ReadOnly = isAutoAdd;
                row.Cells[this.colTotal.Name].ReadOnly = isAutoAdd;

                // Old rows only change alignment and remain editable unless they are also
                // auto-added.
                if (isOld)
                {
                    row.Cells[this.colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                
                // Each row's Total is formatted by that row's currency, so rows in different
                // currencies can show different decimal places.
                this.changeRowTotalFormat(row);
            }
            // The labels are refreshed before the total so both reflect the rows just bound.
            this.changeBondAndConnectionFeeDescription();
            this.bondAndConnectionFeeMVHelper.CalculatTotalAmount(this._currency, this._format);
            this.lblCurrency_.Text = this.lblCurrency_1_.Text = this.lblCurrency_2_.Text = this._currency?.Code ?? string.Empty;
        }
        #endregion
        #region method
        /// <summary>
        /// Fills the non-bond and bond description labels from rows that are not old. A label is
        /// cleared when no row qualifies.
        /// </summary>
        private void changeBondAndConnectionFeeDescription()
        {
            // Old rows never supply a description.
            var row = this.dgvBond.Rows.OfType<DataGridViewRow>().Where(x => !Parse.ToBoolean(x.Cells[this.colIsOld.Name].Value?.ToString()));
            string noneBondFeeDescrtiption = string.Empty;
            string bondFeeDescription = string.Empty;

            // When any auto-added row exists, only auto-added rows are considered. For example, a
            // manual bond row described A plus an auto-added bond row described B sets the bond
            // label to B and clears the non-bond label.
            if (row?.Any(x => Parse.ToBoolean(x.Cells[this.colIsAutoAdd.Name].Value?.ToString() ?? string.Empty)) == true)
            {
                var auto_none = row.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty)
                && Parse.ToBoolean(x.Cells[this.colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (auto_none != null)
                {
                    noneBondFeeDescrtiption = auto_none.Cells[this.colDescription.Name].Value?.ToString() ?? string.Empty;
                }

                var auto_bond = row.FirstOrDefault(x => Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty)
                && Parse.ToBoolean(x.Cells[this.colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (auto_bond != null)
                {
                    bondFeeDescription = auto_bond.Cells[this.colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            else
            {
                // With no auto-added rows, the first non-bond row and the first bond row in grid
                // order supply the two labels.
                var none = row.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (none != null)
                {
                    noneBondFeeDescrtiption = none.Cells[this.colDescription.Name].Value?.ToString() ?? string.Empty;
                }

                var bond = row.FirstOrDefault(x => Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (bond != null)
                {
                    bondFeeDescription = bond.Cells[this.colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }

            // Both labels are always written, so a label with no matching row is cleared.
            this.lblNoneBondFeeDescrtiption_.Text = noneBondFeeDescrtiption;
            this.lblBondDescription_.Text = bondFeeDescription;
        }
        /// <summary>
        /// Applies the same currency-based format as the Total edit handler; the cell value itself
        /// is not changed.
        /// </summary>
        private void changeRowTotalFormat(DataGridViewRow row)
        {
            int currencyId = Parse.ToInt(row.Cells[this.colCurrencyId.Name].Value?.ToString() ?? string.Empty);
            Currency currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            // Uses the deposit decimal format when the row's currency id matches no known
            // currency.
            string format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Deposit];
            row.Cells[this.colTotal.Name].Style.Format = format;
        }
        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
        }
        private void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e)
        {
            Validator.HideValidation(this.cboInstallationType);
            Validator.HideValidation(this.cboCustomerType);
            Validator.HideValidation(this.cboConnectionType);
            // Validation markers on the three combo boxes are hidden before reading, so stale
            // errors from the previous template do not remain.
            this.Read(false, false);
        }
        public override void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            base.SetEnabled(enabled, showSaveButton);
            // The action panel follows the enabled state only while the grid is editable.
            // Otherwise it keeps whatever loadSavedBondAndConnectionFee left.
            if (!this.dgvBond.ReadOnly)
            {
                this.pnlAction.Enabled = enabled;
            }
        }

        /// <summary>
        /// Returns the Id of a JSON-serialised ValueObject as an int. Any exception while
        /// deserialising or parsing yields 0.
        /// </summary>
        private int getIdByValue(string value)
        {
            try
            {
                ValueObject deserializeObject = JsonHelper.DeserializeObject<ValueObject>(value);
                return Parse.ToInt(deserializeObject.Id);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Produces the flat cell list that loadSavedBondAndConnectionFee reads back. Every entry
        /// shares the given row index and is keyed by the column's Name.
        /// </summary>
        private List<ValueObject> generateDgvRowValue(int index, MVCCBondCharegeAndConnectionFee model)
        {
            // The currency is looked up here so Total is written in that currency's format. When
            // no currency matches, the deposit decimal format is used.
            Currency currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == model.CurrencyId);
            string format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Deposit];
            List<ValueObject> values = new List<ValueObject>
            {
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colAccountItemId.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.AccountItemId.ToString(),
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colAccountItem.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.ItemName,
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colDescription.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.ItemNote
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colOther.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Other,
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colQuantity.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Quantity,
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colTotalCapacity.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.TotalCapacity
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colMaxUsage.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.MaxUsage
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colUnit.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Unit,
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colUnitPrice.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.UnitPrice,
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colTotal.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Total.ToString(format),
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colCurrencyId.Name,
                    ValueType = ValueType.Text,
                    DisplayText = $"{model.CurrencyId}"
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colIsBond.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.IsBond.ToString(),
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colIsOld.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.IsOld.ToString(),
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = this.colIsAutoAdd.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.IsAutoAdd.ToString(),
                },
            };
            // The Currency cell uses the model's own text when it has any. Otherwise it uses the
            // looked-up currency's Name, and when neither exists it keeps the model's null or
            // empty value.
            values.Add(new ValueObject
            {
                RowIndex = index,
                KeyName = this.colCurrency.Name,
                ValueType = ValueType.Text,
                DisplayText = !string.IsNullOrEmpty(model.Currency) ? model.Currency : (currency?.Name ?? model.Currency),
            });
            return values;
        }
        #endregion
    }
}
