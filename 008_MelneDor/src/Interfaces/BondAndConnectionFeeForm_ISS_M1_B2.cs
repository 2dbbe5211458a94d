/*
 * Fills and maintains the bond and connection-fee grid dgvBond of a dynamic form.
 * loadSavedBondAndConnectionFee turns saved JSON into MVCCBondCharegeAndConnectionFee rows bound
 * to the grid. That JSON is a flat list of ValueObject cells, each tagged with a RowIndex and a
 * column KeyName. generateDgvRowValue builds the same kind of cell list from one model, using the
 * same column names. When binding completes, Dgv_DataBindingComplete sets the shared _currency,
 * locks and formats cells, refreshes the description labels and totals, and numbers the rows.
 * Later edits to the Total or Description column repeat those refreshes through
 * Dgv_CellValueChanged.
 */
using Newtonsoft.Json;
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Logics;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Action = System.Action;

namespace MelneDor.Interfaces {
    public partial class BondAndConnectionFeeForm_ISS_M1_B2: ExDynamicForm, IDynamicForm {
        #region Methods

        /// <summary>
        /// Returns true only when saved data was found and produced at least one row. When saved
        /// data exists but deserializes to null, the grid is still bound, to an empty list, so it
        /// is cleared.
        /// </summary>
        private bool loadSavedBondAndConnectionFee() {
            var field = Form.Fields?.FirstOrDefault(x => x.Name == dgvBond.Name);
            // The saved entry is matched through the grid field's DefaultPropertyName. With no
            // matching field, only an entry whose PropertyName is null can match.
            var requestData = RequestDatas?.FirstOrDefault(x => x.PropertyName == field?.DefaultPropertyName);
            var isChanged = false;

            if (requestData != null) {
                var values = JsonHelper.DeserializeObject<List<ValueObject>>(requestData.Value);
                var bondAndConnectionFees = new List<MVCCBondCharegeAndConnectionFee>();

                if (values != null) {
                    // Each RowIndex group becomes one grid row. GroupBy keeps the order in which
                    // each index first appears, not numeric order: cells tagged 2, 0, 2 give the
                    // row for index 2 first, then index 0.
                    foreach (var rowIndex in values.GroupBy(x => x.RowIndex)) {
                        // Each property takes the first cell in the group whose KeyName equals the
                        // column name, so a duplicate cell is ignored. A missing cell becomes an
                        // empty string before the ToInt, ToDecimal or ToBoolean conversion.
                        var tmp = new MVCCBondCharegeAndConnectionFee() {
                            AccountItemId = (rowIndex.FirstOrDefault(x => x.KeyName == colAccountItemId.Name)?.DisplayText?.ToString() ?? string.Empty).ToInt(),
                            ItemName = rowIndex.FirstOrDefault(x => x.KeyName == colAccountItem.Name)?.DisplayText,
                            ItemNote = rowIndex.FirstOrDefault(x => x.KeyName == colDescription.Name)?.DisplayText,
                            Other = rowIndex.FirstOrDefault(x => x.KeyName == colOther.Name)?.DisplayText,
                            Quantity = rowIndex.FirstOrDefault(x => x.KeyName == colQuantity.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Unit = rowIndex.FirstOrDefault(x => x.KeyName == colUnit.Name)?.DisplayText,
                            UnitPrice = rowIndex.FirstOrDefault(x => x.KeyName == colUnitPrice.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Total = (rowIndex.FirstOrDefault(x => x.KeyName == colTotal.Name)?.DisplayText?.ToString() ?? string.Empty).ToDecimal(),
                            CurrencyId = (rowIndex.FirstOrDefault(x => x.KeyName == colCurrencyId.Name)?.DisplayText?.ToString() ?? string.Empty).ToInt(),
                            IsBond = (rowIndex.FirstOrDefault(x => x.KeyName == colIsBond.Name)?.DisplayText?.ToString() ?? string.Empty).ToBoolean(),
                            IsOld = (rowIndex.FirstOrDefault(x => x.KeyName == colIsOld.Name)?.DisplayText?.ToString() ?? string.Empty).ToBoolean(),
                            IsAutoAdd = (rowIndex.FirstOrDefault(x => x.KeyName == colIsAutoAdd.Name)?.DisplayText?.ToString() ?? string.Empty).ToBoolean(),
                            Currency = rowIndex.FirstOrDefault(x => x.KeyName == colCurrency.Name)?.DisplayText?.ToString() ?? string.Empty,
                            CurrencyDecimalDigit = (rowIndex.FirstOrDefault(x => x.KeyName == colCurrencyDecimalDigit.Name)?.DisplayText?.ToString() ?? string.Empty).ToInt(),
                            MaxUsage = rowIndex.FirstOrDefault(x => x.KeyName == colMaxUsage.Name)?.DisplayText?.ToString() ?? string.Empty,
                            TotalCapacity = rowIndex.FirstOrDefault(x => x.KeyName == colTotalCapacity.Name)?.DisplayText?.ToString() ?? string.Empty,
                        };
                        bondAndConnectionFees.Add(tmp);
                    }
                }
                // Assigning DataSource rebinds the grid and raises its DataBindingComplete event,
                // where formats, read-only cells, labels and totals are applied.
                dgvBond.DataSource = bondAndConnectionFees;
                if(bondAndConnectionFees?.Any() ?? false) {
                    isChanged = true;
                }
            }

            // Runs whether or not saved data was found. If no form field matches the grid's name,
            // field is null and the grid keeps its read-only state.
            dgvBond.ReadOnly = field?.ReadOnly ?? dgvBond.ReadOnly;
            // Disabling the panel here is what SetEnabled later preserves, because SetEnabled only
            // touches the panel while the grid is editable.
            if (field?.ReadOnly == true) {
                pnlAction.Enabled = false;
            }

            return isChanged;
        }

        /// <summary>
        /// Acts only for the DownloadBondAndConnectionFee control type. The incoming value replaces
        /// the request data for that control's field, then the grid is rebuilt from saved data. The
        /// boolean result of the reload is ignored.
        /// </summary>
        protected override void ApplyButtonActionShowFormCopyValue(Control control, ControlType controlType, string value) {
            if (controlType?.StaticControlType == StaticControlType.DownloadBondAndConnectionFee && control != null) {
                var field = StaticFormGetField(control);
                var requestData = Model?.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(field?.DefaultPropertyName));
                if (requestData != null) {
                    requestData.Value = value;
                    loadSavedBondAndConnectionFee();
                }
            }
        }

        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // Header cells report an index of -1 and are skipped before the row lookup.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) {
                return;
            }
            var row = dgvBond.Rows[e.RowIndex];
            if (e.ColumnIndex == colTotal.Index) {
                // total
                var currencyId = row.Cells[colCurrencyId.Name].Value?.ToString()?.ToInt() ?? string.Empty.ToInt();
                var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                // Falls back to the financial decimal format when the currency list is absent or
                // has no entry for the id.
                var format = currency?.Format ?? Zentalia.Component.Helpers.FormatHelper.Decimal[FormatHelper.DecimalType.Financial];
                row.Cells[e.ColumnIndex].Style.Format = format;

                // recalculate total amount
                bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
            } else if (e.ColumnIndex == colDescription.Index) {
                // A description edit only refreshes the two description labels. Totals are not
                // recalculated for it.
                changeBondAndConnectionFeeDescription();
            }
        }

        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            var rows = dgvBond.Rows.OfType<DataGridViewRow>();
            // The reference row is the first row that is a bond and is neither old nor auto-added.
            // Its currency becomes the shared _currency used for the summed totals and the
            // currency labels.
            var bond = rows.FirstOrDefault(x => x.Cells[colIsBond.Name].Value?.ToString()?.ToBoolean() == true && x.Cells[colIsOld.Name].Value?.ToString()?.ToBoolean() != true && x.Cells[colIsAutoAdd.Name].Value?.ToString()?.ToBoolean() != true);

            // With no such row, the lookup uses the id produced from an empty string, so _currency
            // may be null and the labels then show an empty string.
            _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (bond?.Cells[colCurrencyId.Name].Value?.ToString()?.ToInt() ?? string.Empty.ToInt()));

            foreach (DataGridViewRow row in dgvBond.Rows) {
                var isOld = row.Cells[colIsOld.Name].Value?.ToString()?.ToBoolean() ?? false;
                var isStatic = row.Cells[colIsAutoAdd.Name].Value?.ToString()?.ToBoolean() ?? false;
                // Auto-added rows get fixed quantity, unit price and total, while other rows stay
                // editable. The flag is reapplied on every binding.
                row.Cells[colQuantity.Name].ReadOnly = row.Cells[colUnitPrice.Name].ReadOnly = isStatic;
                row.Cells[colTotal.Name].ReadOnly = isStatic;
                if (isOld) {
                    row.Cells[colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                // Each row's Total cell gets its own currency's format, even though the sum uses
                // _currency.
                changeRowTotalFormat(row);
            }
            changeBondAndConnectionFeeDescription();

            // calculate sum
            bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
            lblCurrency_.Text = lblCurrency_1_.Text = lblCurrency_2_.Text = _currency?.Code ?? string.Empty;

            // Row numbers are written last and are 1-based: three rows show 1, 2 and 3. Edits
            // raised for this column fall through Dgv_CellValueChanged without effect.
            foreach (DataGridViewRow row in dgvBond.Rows) {
                row.Cells[colRowNo.Name].Value = row.Index + 1;
            }
        }

        /// <summary>
        /// Old rows are ignored. If any remaining row is auto-added, both labels draw only from
        /// auto-added rows. For example, a plain bond row, an auto-added bond row and a plain
        /// non-bond row give the bond text from the auto-added row and an empty non-bond label.
        /// </summary>
        private void changeBondAndConnectionFeeDescription() {
            var rows = dgvBond.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[colIsOld.Name].Value?.ToString()?.ToBoolean() != true);
            var bondFeeDescription = string.Empty;
            var noneBondFeeDescription = string.Empty;

            if (rows != null && rows.Any(x => x.Cells[colIsAutoAdd.Name].Value?.ToString()?.ToBoolean() ?? false)) {
                // พิจารณารายการแนบพิเศษ
                var noneBondRow = rows.FirstOrDefault(x => !(x.Cells[colIsBond.Name].Value?.ToString()?.ToBoolean() ?? false) && (x.Cells[colIsAutoAdd.Name].Value?.ToString()?.ToBoolean() ?? false));
                if (noneBondRow != null) {
                    noneBondFeeDescription = noneBondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var bondRow = rows.FirstOrDefault(x => (x.Cells[colIsBond.Name].Value?.ToString()?.ToBoolean() ?? false) && (x.Cells[colIsAutoAdd.Name].Value?.ToString()?.ToBoolean() ?? false));
                if (bondRow != null) {
                    bondFeeDescription = bondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            } else {
                // With no auto-added rows, the first non-bond row and the first bond row are used.
                // A label stays empty when no row of its kind exists.
                var noneBondRow = rows.FirstOrDefault(x => !(x.Cells[colIsBond.Name].Value?.ToString()?.ToBoolean() ?? false));
                if (noneBondRow != null) {
                    noneBondFeeDescription = noneBondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var bondRow = rows.FirstOrDefault(x => (x.Cells[colIsBond.Name].Value?.ToString()?.ToBoolean() ?? false));
                if (bondRow != null) {
                    bondFeeDescription = bondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            lblNoneBondFeeDescrtiption_.Text = noneBondFeeDescription;
            lblBondDescription_.Text = bondFeeDescription;
        }

        /// <summary>
        /// Uses the same currency-format lookup and fallback as the Total branch of
        /// Dgv_CellValueChanged, applied here to one row during binding.
        /// </summary>
        private void changeRowTotalFormat(DataGridViewRow row) {
            var currencyId = row.Cells[colCurrencyId.Name].Value?.ToString()?.ToInt() ?? string.Empty.ToInt();
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            var format = currency?.Format ?? Zentalia.Component.Helpers.FormatHelper.Decimal[FormatHelper.DecimalType.Financial];

            row.Cells[colTotal.Name].Style.Format = format;
        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null) {
            if(string.IsNullOrEmpty(code)) { }
        }

        /// <summary>
        /// On template selection, clears the validation markers on the consumer type, transformer
        /// power and connection type inputs before Read(false, false) runs.
        /// </summary>
        private void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e) {
            cboConsumerType.HideValidation();
            txtTotalTransformerPower.HideValidation();
            cboConnectionType.HideValidation();
            Read(false, false);
        }

        public override void SetEnabled(bool enabled, bool showSaveButton = false) {
            base.SetEnabled(enabled, showSaveButton);
            // The panel follows the enabled state only while the grid is editable. Otherwise the
            // state loadSavedBondAndConnectionFee set is kept.
            if (!dgvBond.ReadOnly) {
                pnlAction.Enabled = enabled;
            }
        }

        #endregion
        #region Helper

        /// <summary>
        /// Any exception yields 0, including a null deserialization result, because reading Id then
        /// throws inside the try.
        /// </summary>
        private int getIdByValue(string value) {
            try {
                var tmp = JsonHelper.DeserializeObject<ValueObject>(value);
                return tmp.Id.ToInt();
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Produces one Text-typed cell per column, all sharing the given RowIndex and using the
        /// column names the loader reads back. Total is written as text in the row currency's
        /// format, and the loader parses it back with ToDecimal.
        /// </summary>
        private List<ValueObject> generateDgvRowValue(int index, MVCCBondCharegeAndConnectionFee model) {
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == model.CurrencyId);
            var format = currency?.Format ?? Zentalia.Component.Helpers.FormatHelper.Decimal[FormatHelper.DecimalType.Financial];

            var values = new List<ValueObject>() {
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colAccountItemId.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.AccountItemId.ToString()
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colAccountItem.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.ItemName
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colDescription.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.ItemNote
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colOther.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Other
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colQuantity.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Quantity
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colTotalCapacity.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.TotalCapacity
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colMaxUsage.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.MaxUsage
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colUnit.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Unit
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colUnitPrice.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.UnitPrice
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colTotal.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Total.ToString(format)
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colCurrencyId.Name,
                    ValueType = ValueType.Text,
                    DisplayText = $"{model.CurrencyId}"
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colIsBond.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.IsBond.ToString()
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colIsOld.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.IsOld.ToString()
                },
                new ValueObject() {
                    RowIndex = index,
                    KeyName = colIsAutoAdd.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.IsAutoAdd.ToString()
                },
            };
            // Currency text prefers the model's own value and falls back to the looked-up
            // currency's name. When both are missing, the model's null or empty value is kept.
            values.Add(new ValueObject() {
                RowIndex = index,
                KeyName = colCurrency.Name,
                ValueType = ValueType.Text,
                DisplayText = !string.IsNullOrEmpty(model.Currency) ? model.Currency : currency?.Name ?? model.Currency
            });
            return values;
        }

        #endregion
    }
}
