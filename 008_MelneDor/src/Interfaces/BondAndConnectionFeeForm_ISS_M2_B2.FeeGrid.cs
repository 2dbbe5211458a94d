/*
 * Loads and saves the bond and connection fee grid (dgvBond) through a flat list of ValueObject
 * cells. Each cell carries a RowIndex and a KeyName equal to a grid column name.
 * loadSavedBondAndConnectionFee groups those cells back into MVCCBondCharegeAndConnectionFee
 * models and binds them. Dgv_DataBindingComplete then locks cells, formats totals, picks the form
 * currency and fills the description and currency labels. Edits to the Total or Description
 * columns re-run the total calculation or the description labels, which share the _currency and
 * _format fields through bondAndConnectionFeeMVHelper. generateDgvRowValue does the reverse,
 * turning one model into the cell list for a given row index.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Exceptions;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Action = System.Action;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_M2_B2 : ExDynamicForm, IDynamicForm
    {
        /// <summary>
        /// Finds the saved request data whose property name matches the grid field's
        /// DefaultPropertyName and rebuilds the rows from it. Returns true only when at least one
        /// row was rebuilt. When no request data matches, the DataSource is left untouched and
        /// false is returned, but the field's read-only setting is still applied.
        /// </summary>
        private bool loadSavedBondAndConnectionFee()
        {
            var field = Form.Fields?.FirstOrDefault(x => x.Name == dgvBond.Name);
            var requestDataOutface = RequestDatas?.FirstOrDefault(x => x.PropertyName == field?.DefaultPropertyName);
            var anyValue = false;
            if (requestDataOutface != null)
            {
                // The saved value is one flat list of cells for all rows, in the same shape
                // generateDgvRowValue builds.
                var dataList = requestDataOutface.Value.DeserializeObject<List<ValueObject>>();
                var convertBondAndConnectionFeeList = new List<MVCCBondCharegeAndConnectionFee>();
                if (dataList != null)
                {
                    // Grouping by RowIndex collects one row's cells. For example, cells with
                    // RowIndex 0 and 1 yield two models, in the order the groups first appear. A
                    // key absent from a group gives a null cell, so the parsers receive an empty
                    // string.
                    var groups = dataList.GroupBy(x => x.RowIndex);
                    foreach (var itemGroup in groups)
                    {
                        var svm = new MVCCBondCharegeAndConnectionFee()
                        {
                           
                            AccountItemId = Parse.ToInt(itemGroup.FirstOrDefault(x => x.KeyName == colAccountItemId.Name)?.DisplayText?.ToString() ?? string.Empty),
                            ItemName = itemGroup.FirstOrDefault(x => x.KeyName == colAccountItem.Name)?.DisplayText,
                            ItemNote = itemGroup.FirstOrDefault(x => x.KeyName == colDescription.Name)?.DisplayText,
                            Other = itemGroup.FirstOrDefault(x => x.KeyName == colOther.Name)?.DisplayText,
                            Quantity = itemGroup.FirstOrDefault(x => x.KeyName == colQuantity.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Unit = itemGroup.FirstOrDefault(x => x.KeyName == colUnit.Name)?.DisplayText,
                            UnitPrice = itemGroup.FirstOrDefault(x => x.KeyName == colUnitPrice.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Total = Parse.ToDecimal(itemGroup.FirstOrDefault(x => x.KeyName == colTotal.Name)?.DisplayText?.ToString() ?? string.Empty),
                            CurrencyId = Parse.ToInt(itemGroup.FirstOrDefault(x => x.KeyName == colCurrencyId.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsBond = Parse.ToBoolean(itemGroup.FirstOrDefault(x => x.KeyName == colIsBond.Name)?.DisplayText?.ToString()  ?? string.Empty),
                            IsOld = Parse.ToBoolean(itemGroup.FirstOrDefault(x => x.KeyName == colIsOld.Name)?.DisplayText?.ToString()  ?? string.Empty),
                            IsAutoAdd = Parse.ToBoolean(itemGroup.FirstOrDefault(x => x.KeyName == colIsAutoAdd.Name)?.DisplayText?.ToString()  ?? string.Empty),
                            Currency = itemGroup.FirstOrDefault(x => x.KeyName == colCurrency.Name)?.DisplayText?.ToString() ?? string.Empty,
                            CurrencyDecimalDigit = Parse.ToInt(itemGroup.FirstOrDefault(x => x.KeyName == colCurrencyDecimalDigit.Name)?.DisplayText?.ToString() ?? string.Empty),
                            MaxUsage = itemGroup.FirstOrDefault(x => x.KeyName == colMaxUsage.Name)?.DisplayText?.ToString() ?? string.Empty,
                            TotalCapacity = itemGroup.FirstOrDefault(x => x.KeyName == colTotalCapacity.Name)?.DisplayText?.ToString() ?? string.Empty,

                        };
                        convertBondAndConnectionFeeList.Add(svm);

                    }

                }
                // The list is bound even when it is empty, so a saved value with no rows clears
                // the grid.
                dgvBond.DataSource = convertBondAndConnectionFeeList;

                if (convertBondAndConnectionFeeList != null && convertBondAndConnectionFeeList.Any())
                {
                    anyValue = true;
                }
            }
            // The grid takes the field's ReadOnly only when the field exists; otherwise it keeps
            // its current setting.
            dgvBond.ReadOnly = field?.ReadOnly ?? dgvBond.ReadOnly;
            if (field?.ReadOnly == true)
            {
                // A read-only field also disables the action panel, and SetEnabled will not
                // re-enable it later because the grid is then read-only.
                pnlAction.Enabled = false;
            }
            return anyValue;
        }
        /// <summary>
        /// Reacts only for the BondAndConnectionFee static control. It writes the copied value into
        /// the model's matching request data and then reloads the grid. If no matching request data
        /// is found, nothing changes.
        /// </summary>
        protected override void ApplyButtonActionShowFormCopyValue(Control control, ControlType controlType, string value)
        {
            if (controlType?.StaticControlType == StaticControlType.BondAndConnectionFee && control != null)
            {
                var field = StaticFormGetField(control);
                var requestDataOutface = Model?.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(field?.DefaultPropertyName));
                if (requestDataOutface != null)
                {
                    requestDataOutface.Value = value;
                    loadSavedBondAndConnectionFee();
                }
            }
        }
        /// <summary>
        /// Header row and header column events carry index -1 and are ignored.
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            var row = dgvBond.Rows[e.RowIndex];
            // A Total edit reformats only that cell, using the row's currency format, and then
            // recomputes the totals with the form-level _currency and _format rather than the
            // row's currency.
            if (e.ColumnIndex == colTotal.Index)
            {
                var currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
                var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                // Falls back to the three-digit decimal format when the row's currency id matches
                // no known currency.
                var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Decimal_3_Digit];
                row.Cells[e.ColumnIndex].Style.Format = format;

                bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency,_format);

            }
            else if (e.ColumnIndex == colDescription.Index)
            {
                changeBondAndConnectionFeeDescription();
            }
        }
        /// <summary>
        /// Runs after each binding. The form currency comes from the first row that is a bond, not
        /// old and not auto-added. When no row qualifies, the lookup uses the id parsed from an
        /// empty string, so _currency is whichever currency has that id, or null.
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var source = dgvBond.Rows.OfType<DataGridViewRow>();
            var bond = source.FirstOrDefault(x =>
                Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty) &&
                !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty) &&
                !Parse.ToBoolean(x.Cells[ colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
            _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == Parse.ToInt(bond?.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty));
            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                var isOld = Parse.ToBoolean(row.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty);
                var isAutoAdd = Parse.ToBoolean(row.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty);
                // Auto-added rows lock quantity, unit price and total; other rows follow the
                // grid's own read-only state.
                row.Cells[colQuantity.Name].ReadOnly = row.Cells[colUnitPrice.Name].ReadOnly = isAutoAdd;
                row.Cells[colTotal.Name].ReadOnly = isAutoAdd;
                if (isOld)
                {
                    // Old rows show their unit price centred.
                    row.Cells[colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                // Each row's total uses that row's currency format, even though the summary total
                // uses _currency.
                changeRowTotalFormat(row);
            }
            // Descriptions and totals are computed only after every row has been set up.
            changeBondAndConnectionFeeDescription();
            bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
            // All three currency labels show the form currency's code, or stay empty when there is
            // none.
            lblCurrency_.Text = lblCurrency_1_.Text = lblCurrency_2_.Text = _currency?.Code ?? string.Empty;
            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                // Row numbers are 1-based and rewritten on every binding, so they follow the
                // current row order.
                row.Cells[colRowNo.Name].Value = row.Index+1; 
            }
        }
        /// <summary>
        /// Fills the non-bond and bond description labels from rows that are not old. When any of
        /// those rows is auto-added, only auto-added rows are considered. For example, with rows
        /// (bond, auto), (bond, manual) and (non-bond, manual), the bond label takes the first
        /// row's description and the non-bond label stays empty.
        /// </summary>
        private void changeBondAndConnectionFeeDescription()
        {
            // The query is lazy, so each Any and FirstOrDefault below re-reads the current cell
            // values.
            var rows = dgvBond.Rows.OfType<DataGridViewRow>().Where(x => !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString()));
            var noneBondDescription = string.Empty;
            var bondDescription = string.Empty;
            if (rows != null && rows.Any(x => Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty)))
            {
                var noneBondRow = rows.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty) && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (noneBondRow != null)
                {
                    noneBondDescription =  noneBondRow.Cells[colDescription.Name].Value?.ToString()  ?? string.Empty;
                }
                var bondRow = rows.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty )  && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (bondRow != null)
                {
                    bondDescription = bondRow.Cells[colDescription.Name].Value?.ToString()  ?? string.Empty;
                }

            }else
            {
                // With no auto-added rows, the first non-bond and the first bond row among the
                // remaining rows are used.
                var noneBondRow = rows.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (noneBondRow != null)
                {
                    noneBondDescription = noneBondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var bondRow = rows.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (bondRow != null)
                {
                    bondDescription = bondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }

            }
            // A missing row or an empty description leaves the label as an empty string.
            lblNoneBondFeeDescrtiption_.Text = noneBondDescription;
            lblBondDescription_.Text = bondDescription;
        }
        /// <summary>
        /// Applies the same currency format rule as the Total edit branch. It sets only the display
        /// format and leaves the cell value unchanged.
        /// </summary>
        private void changeRowTotalFormat(DataGridViewRow row)
        {
            var currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Decimal_3_Digit];
            row.Cells[colTotal.Name].Style.Format = format;
        }
        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
        }
        private void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e)
        {
            // Clears validation marks on the consumer type, transformer power and connection type
            // inputs before Read(false, false) runs for the newly selected template.
            Validator.HideValidation(cboConsumerType);
            Validator.HideValidation(txtTotalTransformerPower);
            Validator.HideValidation(cboConnectionType);
            Read(false, false);
        }
        /// <summary>
        /// The action panel follows the enabled state only while the grid is editable. A read-only
        /// grid leaves the panel as it is.
        /// </summary>
        public override void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            // The base call runs first, so the panel setting below takes effect after it.
            base.SetEnabled(enabled, showSaveButton);
            if (!dgvBond.ReadOnly)
            {
                pnlAction.Enabled = enabled;
            }
        }
        /// <summary>
        /// Reads the Id of a single serialized ValueObject. Any exception, including a null result
        /// that fails on obj.Id, returns 0.
        /// </summary>
        private int getIdByValue(string value)
        {
            try
            {
                var obj = value.DeserializeObject<ValueObject>();
                return Parse.ToInt(obj.Id);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Builds one cell per column for the given row index, keyed by column name and typed as
        /// text, which is the input loadSavedBondAndConnectionFee groups back by RowIndex.
        /// </summary>
        private List<ValueObject> generateDgvRowValue(int index, MVCCBondCharegeAndConnectionFee model)
        {
            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == model.CurrencyId);
            // Total is stored already formatted with the row currency's format, or the three-digit
            // decimal format when the currency is unknown.
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Decimal_3_Digit];
            List<ValueObject> rowvalue = new List<ValueObject>()
                {
                    new ValueObject(){RowIndex = index, KeyName = colAccountItemId.Name, ValueType = ValueType.Text, DisplayText = model.AccountItemId.ToString() },
                    new ValueObject(){RowIndex = index, KeyName = colAccountItem.Name, ValueType = ValueType.Text, DisplayText = model.ItemName },
                    new ValueObject(){RowIndex = index, KeyName = colDescription.Name, ValueType = ValueType.Text, DisplayText = model.ItemNote },
                    new ValueObject(){RowIndex = index, KeyName = colOther.Name, ValueType = ValueType.Text, DisplayText = model.Other },
                    new ValueObject(){RowIndex = index, KeyName = colQuantity.Name, ValueType = ValueType.Text, DisplayText = model.Quantity },
                    new ValueObject(){RowIndex = index, KeyName = colTotalCapacity.Name, ValueType = ValueType.Text, DisplayText = model.TotalCapacity },
                    new ValueObject(){RowIndex = index, KeyName = colMaxUsage.Name, ValueType = ValueType.Text, DisplayText = model.MaxUsage },
                    new ValueObject(){RowIndex = index, KeyName = colUnit.Name, ValueType = ValueType.Text, DisplayText = model.Unit },
                    new ValueObject(){RowIndex = index, KeyName = colUnitPrice.Name, ValueType = ValueType.Text, DisplayText = model.UnitPrice },
                    new ValueObject(){RowIndex = index, KeyName = colTotal.Name, ValueType = ValueType.Text, DisplayText = model.Total.ToString(format) },
                    new ValueObject(){RowIndex = index, KeyName = colCurrencyId.Name, ValueType = ValueType.Text, DisplayText = string.Format("{0}",model.CurrencyId) },
                    new ValueObject(){RowIndex = index, KeyName = colIsBond.Name, ValueType =ValueType.Text, DisplayText = model.IsBond.ToString() },
                    new ValueObject(){RowIndex = index, KeyName = colIsOld.Name, ValueType = ValueType.Text, DisplayText = model.IsOld.ToString() },
                    new ValueObject(){RowIndex = index, KeyName = colIsAutoAdd.Name, ValueType =ValueType.Text, DisplayText = model.IsAutoAdd.ToString() }
                };
            // Keeps the model's own currency name when it is non-empty. Otherwise it uses the
            // looked-up currency's Name, and if there is no such currency it keeps the model's
            // null or empty value.
            rowvalue.Add(new ValueObject(){RowIndex = index, KeyName = colCurrency.Name, ValueType = ValueType.Text, DisplayText = !string.IsNullOrEmpty(model.Currency) ? model.Currency : currency?.Name ?? model.Currency });
            return rowvalue;
        }
    }
}
