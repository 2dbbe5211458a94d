/*
 * Fills and maintains the bond and connection fee grid dgvBond in one of two ways: it rebuilds
 * rows from a saved JSON list of cell values grouped by row index, or it computes bond parts
 * through bondAndConnectionFeeMVHelper and then adds rows for the connection type's other account
 * items. generateDgvRowValue writes a row back as cell values under the same column names the
 * loader reads. Grid events refresh cell formats, read-only cells, the description labels and the
 * helper's totals. _currency is set when binding completes and feeds each CalculatTotalAmount call
 * shown here.
 */
#region Using

using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Action = System.Action;

#endregion Using

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_Billing : ExDynamicForm, IDynamicForm
    {
        /// <summary>
        /// Rebuilds the grid from the request data entry whose PropertyName equals the grid field's
        /// DefaultPropertyName, and returns true only when at least one row was rebuilt. When no
        /// such entry exists, the grid's DataSource is left untouched, but the field's read-only
        /// setting is still applied below.
        /// </summary>
        private bool loadSavedBondAndConnectionFee()
        {
            #region select data

            var field = Form.Fields?.FirstOrDefault(x => x.Name == dgvBond.Name);
            // The entry is matched by the field's DefaultPropertyName, so the grid's saved cells
            // live under whatever property name the form field is bound to.
            var requestDataOutface = RequestDatas?.FirstOrDefault(x => x.PropertyName == field?.DefaultPropertyName);

            #endregion select data

            var hasValue = false;

            if (requestDataOutface != null)
            {
                // The stored value is a JSON list with one ValueObject per cell, each carrying its
                // RowIndex and the column Name as KeyName. If it deserializes to null, an empty
                // list is still bound at the assignment below, which clears the grid.
                var values = JsonHelper.DeserializeObject<List<ValueObject>>(requestDataOutface.Value);
                var bondCharegeAndConnectionFees = new List<MVCCBondCharegeAndConnectionFee>();

                if (values != null)
                {
                    // Grouping by RowIndex turns the flat cell list back into rows, in the order
                    // each index first appears. For example, cells tagged 0, 0, 1, 0 give two
                    // rows, and the fourth cell joins row 0.
                    var dictionaries = values.GroupBy(x => x.RowIndex);

                    foreach (var item in dictionaries)
                    {
                        // Each property is looked up by the column's Name, the same keys
                        // generateDgvRowValue writes, so renaming a grid column breaks reading
                        // data saved earlier. A cell missing from the group leaves ItemName,
                        // ItemNote, Other and Unit null, while the other properties fall back to
                        // string.Empty before any conversion.
                        var bondCharegeAndConnectionFee = new MVCCBondCharegeAndConnectionFee
                        {
                            AccountItemId = item.FirstOrDefault(x => x.KeyName == colAccountItemId.Name)?.DisplayText?.ToString().ToInt() ?? string.Empty.ToInt(),
                            ItemName = item.FirstOrDefault(x => x.KeyName == colAccountItem.Name)?.DisplayText,
                            ItemNote = item.FirstOrDefault(x => x.KeyName == colDescription.Name)?.DisplayText,
                            Other = item.FirstOrDefault(x => x.KeyName == colOther.Name)?.DisplayText,
                            Quantity = item.FirstOrDefault(x => x.KeyName == colQuantity.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Unit = item.FirstOrDefault(x => x.KeyName == colUnit.Name)?.DisplayText,
                            UnitPrice = item.FirstOrDefault(x => x.KeyName == colUnitPrice.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Total = (item.FirstOrDefault(x => x.KeyName == colTotal.Name)?.DisplayText?.ToString() ?? string.Empty).ToDecimal(),
                            CurrencyId = item.FirstOrDefault(x => x.KeyName == colCurrencyId.Name)?.DisplayText?.ToString().ToInt() ?? string.Empty.ToInt(),
                            IsBond = (item.FirstOrDefault(x => x.KeyName == colIsBond.Name)?.DisplayText?.ToString() ?? string.Empty).ToBoolean(),
                            IsOld = (item.FirstOrDefault(x => x.KeyName == colIsOld.Name)?.DisplayText?.ToString() ?? string.Empty).ToBoolean(),
                            IsAutoAdd = (item.FirstOrDefault(x => x.KeyName == colIsAutoAdd.Name)?.DisplayText?.ToString() ?? string.Empty).ToBoolean(),
                            Currency = item.FirstOrDefault(x => x.KeyName == colCurrency.Name)?.DisplayText?.ToString() ?? string.Empty,
                            CurrencyDecimalDigit = (item.FirstOrDefault(x => x.KeyName == colCurrencyDecimalDigit.Name)?.DisplayText?.ToString() ?? string.Empty).ToInt(),
                            MaxUsage = item.FirstOrDefault(x => x.KeyName == colMaxUsage.Name)?.DisplayText?.ToString() ?? string.Empty,
                            TotalCapacity = item.FirstOrDefault(x => x.KeyName == colTotalCapacity.Name)?.DisplayText?.ToString() ?? string.Empty
                        };
                        bondCharegeAndConnectionFees.Add(bondCharegeAndConnectionFee);
                    }
                }
                // Assigned even when the list is empty, replacing whatever rows the grid showed
                // before.
                dgvBond.DataSource = bondCharegeAndConnectionFees;

                if (bondCharegeAndConnectionFees != null && bondCharegeAndConnectionFees.Any())
                {
                    hasValue = true;
                }
            }
            // A null field keeps the grid's current ReadOnly value. The action panel is switched
            // off for a read-only field but is not switched back on here;
            // downloadBondAndConnectionFee and SetEnabled are where this class part enables it
            // again.
            dgvBond.ReadOnly = field?.ReadOnly ?? dgvBond.ReadOnly;
            if (field?.ReadOnly == true)
            {
                pnlAction.Enabled = false;
            }

            return hasValue;
        }

        /// <summary>
        /// Reacts only to the ToHouseNo control type with a non-null control. The copied value is
        /// stored in the request data entry that matches the control's field, and the grid is
        /// rebuilt through loadSavedBondAndConnectionFee. The loader's true/false result is
        /// discarded, so nothing here depends on whether rows were found.
        /// </summary>
        protected override void ApplyButtonActionShowFormCopyValue(Control control, ControlType controlType, string value)
        {
            if (controlType != null && controlType.StaticControlType == StaticControlType.ToHouseNo && control != null)
            {
                var field = StaticFormGetField(control);
                // The entry is found with IsCurrectProperty against the field's
                // DefaultPropertyName. With no match, nothing is stored and the grid is not
                // reloaded.
                var requestDataOutface = Model?.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(field?.DefaultPropertyName));
                if (requestDataOutface != null)
                {
                    requestDataOutface.Value = value.ToStringOrEmpty();
                    var _ = loadSavedBondAndConnectionFee();
                }
            }
        }

        /// <summary>
        /// Builds the grid from scratch for the selected connection type. The first account item of
        /// Type "R" goes through the helper's bond calculation and is expanded into rows in a fixed
        /// section order. Then the Type "X", Code "00" item is repeated as the request data asks,
        /// firtOrDefaultDownload receives the list, and the result is bound. isAutoDownload forces
        /// part-by-part rows even in the helper's max-usage mode; includeOld affects only the
        /// old-charge section.
        /// </summary>
        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld = true)
        {
            // Every exception inside, including one from reading Selector when no connection type
            // is selected, ends in the catch block below.
            try
            {
                #region select connection type

                // The selected item is expected to be a ConnectionType; its trimmed Selector is
                // the key used to pick account items.
                var connectionType = cboConnectionType.SelectedItem as ConnectionType;
                var connectionTypeSelector = connectionType.Selector.Trim();

                #endregion select connection type

                #region select account item

                // Account items are matched to the trimmed selector by exact, case-sensitive
                // string equality, so an item whose ConnectionType has extra spaces or different
                // case is not picked.
                var accountItems = CCShareValue.Instance.AccountItems?.Where(x => x.ConnectionType == connectionTypeSelector).ToList();
                // These ids, as strings, cover every filtered item, not only those that end up in
                // dgvData, and are later handed to firtOrDefaultDownload.
                var accountItemIds = accountItems.Select(x => x.IdI.ToString());
                var dgvData = new List<MVCCBondCharegeAndConnectionFee>();

                #endregion select account item

                #region generate bond

                // Only the first Type "R" item is used. Without one, no bond rows are generated
                // and the method goes straight to the other account items.
                var bond = accountItems.FirstOrDefault(x => x.Type == "R");
                var bondCalc = bond != null;

                if (bondCalc)
                {
                    // A newline separates the new description from any earlier text, so repeated
                    // downloads append rather than replace. The check looks only at
                    // lblNoneBondFeeDescrtiption_, and both labels get the separator together.
                    // Both labels are overwritten from the grid rows by
                    // changeBondAndConnectionFeeDescription whenever Dgv_DataBindingComplete runs.
                    if (!string.IsNullOrEmpty(lblNoneBondFeeDescrtiption_.Text))
                    {
                        lblNoneBondFeeDescrtiption_.Text += new string('\n', 1);
                        lblBondDescription_.Text += new string('\n', 1);
                    }

                    lblNoneBondFeeDescrtiption_.Text += $"{bond.Description?.ForCSV()}";
                    // The bond label also gets the item's Selector in brackets; both texts pass
                    // through ForCSV first.
                    lblBondDescription_.Text += $"{bond.Description?.ForCSV()} [{bond.Selector?.ForCSV()}]";
                }

                if (bondCalc)
                {
                    // If the bond's currency is missing from the shared list, an alert is shown
                    // and no bond rows are built, but the other account items are still added
                    // below.
                    var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == bond.CurrencyId);

                    // The results of these checks are not read here, so the calculation below runs
                    // even when these inputs are flagged. The transformer power is flagged as
                    // required only when the consumer type text contains RES_C.
                    val.ErrorRequired(cboConsumerType);
                    if (cboConsumerType.Text.Contains(RES_C)) val.ErrorRequired(txtTotalTransformerPower);

                    if (currency == null)
                    {
                        MessageHelper.Alert($"{Resources.Global_Exception_CannotFindCurrency} {Resources.Global_Term_Message}");
                    }
                    else
                    {
                        // All helper inputs are written before CalculateBondAmount reads them. The
                        // helper is a field, so these values stay on it between downloads.
                        bondAndConnectionFeeMVHelper.ConsumerType = cboConsumerType.SelectedText;
                        bondAndConnectionFeeMVHelper.DirectCurrent = CCShareValue.Instance.DirectCurrent.ToDouble();

                        // Prefixes are tested from most to least specific, so the order matters. A
                        // consumer type starting with CSHARP followed by ".1.1." gets 110; one
                        // starting with ".1" but not ".1.1." gets 220; ".2" gets 380; any other
                        // text starting with CSHARP gets 1000. The first and third tests are
                        // case-sensitive, the other two ignore case. If no prefix matches,
                        // SystemVoltage keeps the value from an earlier download.
                        if (cboConsumerType.Text.Trim().StartsWith($"{CSHARP}.1.1."))
                        { bondAndConnectionFeeMVHelper.SystemVoltage = 110D; }
                        else if (cboConsumerType.Text.Trim().StartsWith($"{CSHARP}.1", StringComparison.CurrentCultureIgnoreCase))
                        { bondAndConnectionFeeMVHelper.SystemVoltage = 220D; }
                        else if (cboConsumerType.Text.Trim().StartsWith($"{CSHARP}.2"))
                        { bondAndConnectionFeeMVHelper.SystemVoltage = 380D; }
                        else if (cboConsumerType.Text.Trim().StartsWith($"{CSHARP}", StringComparison.CurrentCultureIgnoreCase))
                        { bondAndConnectionFeeMVHelper.SystemVoltage = 1000D; }
                        // Power factor and direct current come from the shared CCShareValue
                        // instance, converted to double, so they do not depend on the consumer
                        // type.
                        bondAndConnectionFeeMVHelper.PowerFactor = CCShareValue.Instance.PowerFactor.ToDouble();
                        bondAndConnectionFeeMVHelper.TotalTransformerPower = txtTotalTransformerPower.Text.ToDouble();

                        // _currency here is the value Dgv_DataBindingComplete took from the main
                        // bond row of the previous binding, not the currency looked up above.
                        var bondAccountItemPartInfos = bondAndConnectionFeeMVHelper.CalculateBondAmount(bond, this._currency, this._format);

                        // The text box is rewritten from the helper's TotalCapacity in integer
                        // format, so after a download it shows the capacity held by the helper
                        // rather than what was typed.
                        txtTotalTransformerPower.Text = bondAndConnectionFeeMVHelper.TotalCapacity.ToString(FormatHelper.Interger[FormatHelper.IntergerType.Integer]);

                        if (bondAccountItemPartInfos != null)
                        {
                            // One mutable template serves all rows built below, and the same
                            // instance is passed to every prephareDataGridViewRow call. Later
                            // sections overwrite its fields, Price included, from the first part
                            // of that section, but ID stays the bond's Id throughout. A section
                            // whose list is empty leaves the template as the previous section left
                            // it.
                            var bondAccountItemInfo = new MVAccountItemInfo
                            {
                                ID = bond.Id,
                                ParentAccountItemId = bond.ParentAccountItemId,
                                Owner = bond.Owner,
                                Name = bond.Name,
                                Code = bond.Code,
                                ConnectionType = bond.ConnectionType,
                                CurrencyId = bond.CurrencyId,
                                Format = bond.Format,
                                BondType = bond.BondType,
                                Type = bond.Type,
                                CalculationType = bond.CalculationType,
                                IsFirstThousandRealMeter = bond.IsFirstThousandRealMeter,
                                AccountId = bond.AccountId,
                                IsTax = bond.IsTax,
                                IsPromotion = bond.IsPromotion,
                                IsOnlyForMea = bond.IsOnlyForMea,
                                EffectiveDate = bond.EffectiveDate,
                                EndDate = bond.EndDate,
                                ParentCode = bond.ParentCode,
                                ParentID = bond.ParentID,
                                ParentName = bond.ParentName,
                                CurrencyName = bond.CurrencyName,
                                Selector = bond.Selector,
                                OwnerName = bond.OwnerName,
                                Description = bond.Description,
                                BillingGroup = bond.BillingGroup,
                                UnitGroup = bond.UnitGroup
                            };

                            // Part-by-part rows are built when the download is automatic or the
                            // helper is not in max-usage mode. Otherwise the else branch adds a
                            // single row for the bond item, with the helper's MaxUsage as
                            // quantity.
                            if (isAutoDownload || !bondAndConnectionFeeMVHelper.IsCalculateWithMaxUsage)
                            {
                                #region bond

                                // The first bond part is expanded into one identical row per unit
                                // of its Quantity, priced with the part's UnitPrice. A Quantity of
                                // 3 adds three rows; zero adds none.
                                var bondAccItemfo = bondAccountItemPartInfos.FirstOrDefault(x => x.IsBond);

                                if (bondAccItemfo != null)
                                {
                                    // Only this section sets Price from a part's UnitPrice; the
                                    // sections below take Price from an account item.
                                    bondAccountItemInfo.Price = bondAccItemfo.UnitPrice;
                                    for (int i = 0; i < bondAccItemfo.Quantity; i++)
                                    {
                                        dgvData.Add(prephareDataGridViewRow(bondAccountItemInfo, bondAccItemfo));
                                    }
                                }

                                #endregion bond

                                #region old

                                if (includeOld)
                                {
                                    // Old charges keep their own order. The template takes its
                                    // fields from the first old charge's BondAccountItem before
                                    // any of them is added.
                                    var bondOldCharges = bondAccountItemPartInfos.Where(x => x.IsOld);
                                    var iniBondOldCharge = bondOldCharges.FirstOrDefault();
                                    if (iniBondOldCharge != null)
                                    {
                                        bondAccountItemInfo.ParentAccountItemId = iniBondOldCharge.BondAccountItem.ParentAccountItemId;
                                        bondAccountItemInfo.Owner = iniBondOldCharge.BondAccountItem.Owner;
                                        bondAccountItemInfo.Name = iniBondOldCharge.BondAccountItem.Name;
                                        bondAccountItemInfo.Code = iniBondOldCharge.BondAccountItem.Code;
                                        bondAccountItemInfo.ConnectionType = iniBondOldCharge.BondAccountItem.ConnectionType;
                                        bondAccountItemInfo.CurrencyId = iniBondOldCharge.BondAccountItem.CurrencyId;
                                        bondAccountItemInfo.Format = iniBondOldCharge.BondAccountItem.Format;
                                        bondAccountItemInfo.BondType = iniBondOldCharge.BondAccountItem.BondType;
                                        bondAccountItemInfo.Type = iniBondOldCharge.BondAccountItem.Type;
                                        bondAccountItemInfo.CalculationType = iniBondOldCharge.BondAccountItem.CalculationType;
                                        bondAccountItemInfo.IsFirstThousandRealMeter = iniBondOldCharge.BondAccountItem.IsFirstThousandRealMeter;
                                        bondAccountItemInfo.AccountId = iniBondOldCharge.BondAccountItem.AccountId;
                                        bondAccountItemInfo.IsTax = iniBondOldCharge.BondAccountItem.IsTax;
                                        bondAccountItemInfo.IsPromotion = iniBondOldCharge.BondAccountItem.IsPromotion;
                                        bondAccountItemInfo.IsOnlyForMea = iniBondOldCharge.BondAccountItem.IsOnlyForMea;
                                        bondAccountItemInfo.EffectiveDate = iniBondOldCharge.BondAccountItem.EffectiveDate;
                                        bondAccountItemInfo.EndDate = iniBondOldCharge.BondAccountItem.EndDate;
                                        bondAccountItemInfo.ParentCode = iniBondOldCharge.BondAccountItem.ParentCode;
                                        bondAccountItemInfo.ParentID = iniBondOldCharge.BondAccountItem.ParentID;
                                        bondAccountItemInfo.ParentName = iniBondOldCharge.BondAccountItem.ParentName;
                                        bondAccountItemInfo.CurrencyName = iniBondOldCharge.BondAccountItem.CurrencyName;
                                        bondAccountItemInfo.Selector = iniBondOldCharge.BondAccountItem.Selector;
                                        bondAccountItemInfo.OwnerName = iniBondOldCharge.BondAccountItem.OwnerName;
                                        bondAccountItemInfo.Description = iniBondOldCharge.BondAccountItem.Description;
                                        bondAccountItemInfo.BillingGroup = iniBondOldCharge.BondAccountItem.BillingGroup;
                                        bondAccountItemInfo.UnitGroup = iniBondOldCharge.BondAccountItem.UnitGroup;
                                        bondAccountItemInfo.Price = iniBondOldCharge.BondAccountItem.Price;
                                    }
                                    foreach (var bondOldCharge in bondOldCharges)
                                    {
                                        dgvData.Add(prephareDataGridViewRow(bondAccountItemInfo, bondOldCharge));
                                    }
                                }

                                #endregion old

                                #region bond auto add

                                {
                                    // This block covers auto-add parts that are bonds and takes
                                    // the template from BondAccountItem. The next block covers
                                    // auto-add parts that are not bond, bond-over or phase-in
                                    // parts, and takes the template from NoneBondAccountItem
                                    // instead.
                                    var bondAutoAdds = bondAccountItemPartInfos.Where(x => x.IsBond && x.IsAutoAdd);
                                    var iniBondAutoAdd = bondAutoAdds.FirstOrDefault();
                                    if (iniBondAutoAdd != null)
                                    {
                                        bondAccountItemInfo.ParentAccountItemId = iniBondAutoAdd.BondAccountItem.ParentAccountItemId;
                                        bondAccountItemInfo.Owner = iniBondAutoAdd.BondAccountItem.Owner;
                                        bondAccountItemInfo.Name = iniBondAutoAdd.BondAccountItem.Name;
                                        bondAccountItemInfo.Code = iniBondAutoAdd.BondAccountItem.Code;
                                        bondAccountItemInfo.ConnectionType = iniBondAutoAdd.BondAccountItem.ConnectionType;
                                        bondAccountItemInfo.CurrencyId = iniBondAutoAdd.BondAccountItem.CurrencyId;
                                        bondAccountItemInfo.Format = iniBondAutoAdd.BondAccountItem.Format;
                                        bondAccountItemInfo.BondType = iniBondAutoAdd.BondAccountItem.BondType;
                                        bondAccountItemInfo.Type = iniBondAutoAdd.BondAccountItem.Type;
                                        bondAccountItemInfo.CalculationType = iniBondAutoAdd.BondAccountItem.CalculationType;
                                        bondAccountItemInfo.IsFirstThousandRealMeter = iniBondAutoAdd.BondAccountItem.IsFirstThousandRealMeter;
                                        bondAccountItemInfo.AccountId = iniBondAutoAdd.BondAccountItem.AccountId;
                                        bondAccountItemInfo.IsTax = iniBondAutoAdd.BondAccountItem.IsTax;
                                        bondAccountItemInfo.IsPromotion = iniBondAutoAdd.BondAccountItem.IsPromotion;
                                        bondAccountItemInfo.IsOnlyForMea = iniBondAutoAdd.BondAccountItem.IsOnlyForMea;
                                        bondAccountItemInfo.EffectiveDate = iniBondAutoAdd.BondAccountItem.EffectiveDate;
                                        bondAccountItemInfo.EndDate = iniBondAutoAdd.BondAccountItem.EndDate;
                                        bondAccountItemInfo.ParentCode = iniBondAutoAdd.BondAccountItem.ParentCode;
                                        bondAccountItemInfo.ParentID = iniBondAutoAdd.BondAccountItem.ParentID;
                                        bondAccountItemInfo.ParentName = iniBondAutoAdd.BondAccountItem.ParentName;
                                        bondAccountItemInfo.CurrencyName = iniBondAutoAdd.BondAccountItem.CurrencyName;
                                        bondAccountItemInfo.Selector = iniBondAutoAdd.BondAccountItem.Selector;
                                        bondAccountItemInfo.OwnerName = iniBondAutoAdd.BondAccountItem.OwnerName;
                                        bondAccountItemInfo.Description = iniBondAutoAdd.BondAccountItem.Description;
                                        bondAccountItemInfo.BillingGroup = iniBondAutoAdd.BondAccountItem.BillingGroup;
                                        bondAccountItemInfo.UnitGroup = iniBondAutoAdd.BondAccountItem.UnitGroup;
                                        bondAccountItemInfo.Price = iniBondAutoAdd.BondAccountItem.Price;
                                    }
                                    foreach (var bondInPhaseIn in bondAutoAdds)
                                    {
                                        dgvData.Add(prephareDataGridViewRow(bondAccountItemInfo, bondInPhaseIn));
                                    }
                                }

                                {
                                    // Bond-over and phase-in parts are left out here; the sections
                                    // further down add rows for them.
                                    var bondAutoAdds = bondAccountItemPartInfos.Where(x => !x.IsBond && !x.IsBondOver && !x.IsBondInPhaseIn && x.IsAutoAdd);
                                    var iniBondAutoAdd = bondAutoAdds.FirstOrDefault();
                                    if (iniBondAutoAdd != null)
                                    {
                                        bondAccountItemInfo.ParentAccountItemId = iniBondAutoAdd.NoneBondAccountItem.ParentAccountItemId;
                                        bondAccountItemInfo.Owner = iniBondAutoAdd.NoneBondAccountItem.Owner;
                                        bondAccountItemInfo.Name = iniBondAutoAdd.NoneBondAccountItem.Name;
                                        bondAccountItemInfo.Code = iniBondAutoAdd.NoneBondAccountItem.Code;
                                        bondAccountItemInfo.ConnectionType = iniBondAutoAdd.NoneBondAccountItem.ConnectionType;
                                        bondAccountItemInfo.CurrencyId = iniBondAutoAdd.NoneBondAccountItem.CurrencyId;
                                        bondAccountItemInfo.Format = iniBondAutoAdd.NoneBondAccountItem.Format;
                                        bondAccountItemInfo.BondType = iniBondAutoAdd.NoneBondAccountItem.BondType;
                                        bondAccountItemInfo.Type = iniBondAutoAdd.NoneBondAccountItem.Type;
                                        bondAccountItemInfo.CalculationType = iniBondAutoAdd.NoneBondAccountItem.CalculationType;
                                        bondAccountItemInfo.IsFirstThousandRealMeter = iniBondAutoAdd.NoneBondAccountItem.IsFirstThousandRealMeter;
                                        bondAccountItemInfo.AccountId = iniBondAutoAdd.NoneBondAccountItem.AccountId;
                                        bondAccountItemInfo.IsTax = iniBondAutoAdd.NoneBondAccountItem.IsTax;
                                        bondAccountItemInfo.IsPromotion = iniBondAutoAdd.NoneBondAccountItem.IsPromotion;
                                        bondAccountItemInfo.IsOnlyForMea = iniBondAutoAdd.NoneBondAccountItem.IsOnlyForMea;
                                        bondAccountItemInfo.EffectiveDate = iniBondAutoAdd.NoneBondAccountItem.EffectiveDate;
                                        bondAccountItemInfo.EndDate = iniBondAutoAdd.NoneBondAccountItem.EndDate;
                                        bondAccountItemInfo.ParentCode = iniBondAutoAdd.NoneBondAccountItem.ParentCode;
                                        bondAccountItemInfo.ParentID = iniBondAutoAdd.NoneBondAccountItem.ParentID;
                                        bondAccountItemInfo.ParentName = iniBondAutoAdd.NoneBondAccountItem.ParentName;
                                        bondAccountItemInfo.CurrencyName = iniBondAutoAdd.NoneBondAccountItem.CurrencyName;
                                        bondAccountItemInfo.Selector = iniBondAutoAdd.NoneBondAccountItem.Selector;
                                        bondAccountItemInfo.OwnerName = iniBondAutoAdd.NoneBondAccountItem.OwnerName;
                                        bondAccountItemInfo.Description = iniBondAutoAdd.NoneBondAccountItem.Description;
                                        bondAccountItemInfo.BillingGroup = iniBondAutoAdd.NoneBondAccountItem.BillingGroup;
                                        bondAccountItemInfo.UnitGroup = iniBondAutoAdd.NoneBondAccountItem.UnitGroup;
                                        bondAccountItemInfo.Price = iniBondAutoAdd.NoneBondAccountItem.Price;
                                    }
                                    foreach (var bondInPhaseIn in bondAutoAdds)
                                    {
                                        dgvData.Add(prephareDataGridViewRow(bondAccountItemInfo, bondInPhaseIn));
                                    }
                                }

                                #endregion bond auto add

                                #region none bond

                                // Every part that is neither a bond nor a phase-in part gets a row
                                // here, including parts flagged old, auto-add or bond-over. The
                                // template is whatever the previous sections left in it.
                                var noneBondAccItemfos = bondAccountItemPartInfos.Where(x => !x.IsBond && !x.IsBondInPhaseIn);

                                foreach (var noneBondAccItemfo in noneBondAccItemfos)
                                {
                                    dgvData.Add(prephareDataGridViewRow(bondAccountItemInfo, noneBondAccItemfo));
                                }

                                #endregion none bond

                                #region bond

                                // The loop runs once per non-old bond-over part, yet each row is
                                // made from the first non-old bond part. For example, two such
                                // bond-over parts add two copies of that bond part.
                                for (var i = 0; i < bondAccountItemPartInfos.Where(x => !x.IsOld && x.IsBondOver).Count(); i++)
                                {
                                    var bondOverAccItemfo = bondAccountItemPartInfos.FirstOrDefault(x => !x.IsOld && x.IsBond);

                                    if (bondOverAccItemfo != null)
                                    {
                                        dgvData.Add(prephareDataGridViewRow(bondAccountItemInfo, bondOverAccItemfo));
                                    }
                                }

                                #endregion bond

                                #region bond in phase in

                                {
                                    // Phase-in parts that are not old come next, followed by the
                                    // old bond-over parts in the next block. Both blocks reset the
                                    // template from their first part's BondAccountItem.
                                    var bondInPhaseIns = bondAccountItemPartInfos.Where(x => !x.IsOld && x.IsBondInPhaseIn);
                                    var iniBondInPhaseIn = bondInPhaseIns.FirstOrDefault();
                                    if (iniBondInPhaseIn != null)
                                    {
                                        bondAccountItemInfo.ParentAccountItemId = iniBondInPhaseIn.BondAccountItem.ParentAccountItemId;
                                        bondAccountItemInfo.Owner = iniBondInPhaseIn.BondAccountItem.Owner;
                                        bondAccountItemInfo.Name = iniBondInPhaseIn.BondAccountItem.Name;
                                        bondAccountItemInfo.Code = iniBondInPhaseIn.BondAccountItem.Code;
                                        bondAccountItemInfo.ConnectionType = iniBondInPhaseIn.BondAccountItem.ConnectionType;
                                        bondAccountItemInfo.CurrencyId = iniBondInPhaseIn.BondAccountItem.CurrencyId;
                                        bondAccountItemInfo.Format = iniBondInPhaseIn.BondAccountItem.Format;
                                        bondAccountItemInfo.BondType = iniBondInPhaseIn.BondAccountItem.BondType;
                                        bondAccountItemInfo.Type = iniBondInPhaseIn.BondAccountItem.Type;
                                        bondAccountItemInfo.CalculationType = iniBondInPhaseIn.BondAccountItem.CalculationType;
                                        bondAccountItemInfo.IsFirstThousandRealMeter = iniBondInPhaseIn.BondAccountItem.IsFirstThousandRealMeter;
                                        bondAccountItemInfo.AccountId = iniBondInPhaseIn.BondAccountItem.AccountId;
                                        bondAccountItemInfo.IsTax = iniBondInPhaseIn.BondAccountItem.IsTax;
                                        bondAccountItemInfo.IsPromotion = iniBondInPhaseIn.BondAccountItem.IsPromotion;
                                        bondAccountItemInfo.IsOnlyForMea = iniBondInPhaseIn.BondAccountItem.IsOnlyForMea;
                                        bondAccountItemInfo.EffectiveDate = iniBondInPhaseIn.BondAccountItem.EffectiveDate;
                                        bondAccountItemInfo.EndDate = iniBondInPhaseIn.BondAccountItem.EndDate;
                                        bondAccountItemInfo.ParentCode = iniBondInPhaseIn.BondAccountItem.ParentCode;
                                        bondAccountItemInfo.ParentID = iniBondInPhaseIn.BondAccountItem.ParentID;
                                        bondAccountItemInfo.ParentName = iniBondInPhaseIn.BondAccountItem.ParentName;
                                        bondAccountItemInfo.CurrencyName = iniBondInPhaseIn.BondAccountItem.CurrencyName;
                                        bondAccountItemInfo.Selector = iniBondInPhaseIn.BondAccountItem.Selector;
                                        bondAccountItemInfo.OwnerName = iniBondInPhaseIn.BondAccountItem.OwnerName;
                                        bondAccountItemInfo.Description = iniBondInPhaseIn.BondAccountItem.Description;
                                        bondAccountItemInfo.BillingGroup = iniBondInPhaseIn.BondAccountItem.BillingGroup;
                                        bondAccountItemInfo.UnitGroup = iniBondInPhaseIn.BondAccountItem.UnitGroup;
                                        bondAccountItemInfo.Price = iniBondInPhaseIn.BondAccountItem.Price;
                                    }
                                    foreach (var bondInPhaseIn in bondInPhaseIns)
                                    {
                                        dgvData.Add(prephareDataGridViewRow(bondAccountItemInfo, bondInPhaseIn));
                                    }
                                }

                                {
                                    var bondOverOldCharges = bondAccountItemPartInfos.Where(x => x.IsOld && x.IsBondOver);
                                    var iniBondOverOldCharge = bondOverOldCharges.FirstOrDefault();
                                    if (iniBondOverOldCharge != null)
                                    {
                                        bondAccountItemInfo.ParentAccountItemId = iniBondOverOldCharge.BondAccountItem.ParentAccountItemId;
                                        bondAccountItemInfo.Owner = iniBondOverOldCharge.BondAccountItem.Owner;
                                        bondAccountItemInfo.Name = iniBondOverOldCharge.BondAccountItem.Name;
                                        bondAccountItemInfo.Code = iniBondOverOldCharge.BondAccountItem.Code;
                                        bondAccountItemInfo.ConnectionType = iniBondOverOldCharge.BondAccountItem.ConnectionType;
                                        bondAccountItemInfo.CurrencyId = iniBondOverOldCharge.BondAccountItem.CurrencyId;
                                        bondAccountItemInfo.Format = iniBondOverOldCharge.BondAccountItem.Format;
                                        bondAccountItemInfo.BondType = iniBondOverOldCharge.BondAccountItem.BondType;
                                        bondAccountItemInfo.Type = iniBondOverOldCharge.BondAccountItem.Type;
                                        bondAccountItemInfo.CalculationType = iniBondOverOldCharge.BondAccountItem.CalculationType;
                                        bondAccountItemInfo.IsFirstThousandRealMeter = iniBondOverOldCharge.BondAccountItem.IsFirstThousandRealMeter;
                                        bondAccountItemInfo.AccountId = iniBondOverOldCharge.BondAccountItem.AccountId;
                                        bondAccountItemInfo.IsTax = iniBondOverOldCharge.BondAccountItem.IsTax;
                                        bondAccountItemInfo.IsPromotion = iniBondOverOldCharge.BondAccountItem.IsPromotion;
                                        bondAccountItemInfo.IsOnlyForMea = iniBondOverOldCharge.BondAccountItem.IsOnlyForMea;
                                        bondAccountItemInfo.EffectiveDate = iniBondOverOldCharge.BondAccountItem.EffectiveDate;
                                        bondAccountItemInfo.EndDate = iniBondOverOldCharge.BondAccountItem.EndDate;
                                        bondAccountItemInfo.ParentCode = iniBondOverOldCharge.BondAccountItem.ParentCode;
                                        bondAccountItemInfo.ParentID = iniBondOverOldCharge.BondAccountItem.ParentID;
                                        bondAccountItemInfo.ParentName = iniBondOverOldCharge.BondAccountItem.ParentName;
                                        bondAccountItemInfo.CurrencyName = iniBondOverOldCharge.BondAccountItem.CurrencyName;
                                        bondAccountItemInfo.Selector = iniBondOverOldCharge.BondAccountItem.Selector;
                                        bondAccountItemInfo.OwnerName = iniBondOverOldCharge.BondAccountItem.OwnerName;
                                        bondAccountItemInfo.Description = iniBondOverOldCharge.BondAccountItem.Description;
                                        bondAccountItemInfo.BillingGroup = iniBondOverOldCharge.BondAccountItem.BillingGroup;
                                        bondAccountItemInfo.UnitGroup = iniBondOverOldCharge.BondAccountItem.UnitGroup;
                                        bondAccountItemInfo.Price = iniBondOverOldCharge.BondAccountItem.Price;
                                    }
                                    foreach (var bondOverOldCharge in bondOverOldCharges)
                                    {
                                        dgvData.Add(prephareDataGridViewRow(bondAccountItemInfo, bondOverOldCharge));
                                    }
                                }

                                #endregion bond in phase in
                            }
                            else
                            {
                                // In max-usage mode, one row is built from the bond account item
                                // itself rather than from a calculated part, with MaxUsage as the
                                // quantity.
                                dgvData.Add(prephareDataGridViewRow(bondAccountItemInfo, bond, quantity: bondAndConnectionFeeMVHelper.MaxUsage));
                            }
                        }
                    }
                }

                #endregion generate bond

                #region add other account item

                if (dgvData == null) dgvData = new List<MVCCBondCharegeAndConnectionFee>();
                // Ids already in dgvData are kept out of the others selection, and items of Type
                // "X" or "Z" are kept out regardless.
                var currentAccountItemIds = dgvData.Select(x => x.AccountItemId).ToList();
                var others = accountItems.Where(x => !(new string[] { "X", "Z" }.Contains(x.Type)) && !currentAccountItemIds.Contains(x.IdI));
                if (others != null)
                {
                    #region add from request data NoneRD

                    // When the connection type has an item of Type "X" with Code "00", the
                    // BondOrFine00SR request value sets how many rows of it the grid holds. A
                    // value of 2 removes any rows of that item already built and adds two fresh
                    // ones; a value that does not convert to a positive number leaves dgvData
                    // unchanged.
                    var bondOrFine00XAccountItem = accountItems.FirstOrDefault(x => x.Type == "X" && x.Code == "00");
                    if (bondOrFine00XAccountItem != null)
                    {
                        // The entry is matched by property name only, and its value is read as a
                        // whole number.
                        var bondOrFine00SRRequestData = RequestDatas.FirstOrDefault(x => x.PropertyName == Constantcc.RequestDataNames.BondOrFine00SR);
                        var bondOrFine00SRQuantity = (bondOrFine00SRRequestData?.Value ?? string.Empty).ToInt();

                        if (bondOrFine00SRQuantity > 0)
                        {
                            // Existing rows of that item are removed first, so the requested count
                            // replaces them rather than adding to them.
                            dgvData = dgvData.Where(x => x.AccountItemId != bondOrFine00XAccountItem.IdI).ToList();
                            for (int i = 0; i < bondOrFine00SRQuantity; i++)
                            {
                                dgvData.Add(prephareDataGridViewRow(bondOrFine00XAccountItem));
                            }
                        }
                    }

                    #endregion add from request data NoneRD

                    // Receives the rows built so far, together with the ids of every account item
                    // for the connection type.
                    firtOrDefaultDownload(dgvData, accountItemIds);
                }

                #endregion add other account item

                #region clear data

                // A download unlocks the grid and the action panel even when
                // loadSavedBondAndConnectionFee locked them for a read-only field.
                dgvBond.ReadOnly = false;
                pnlAction.Enabled = true;

                #endregion clear data

                #region re-display data grid view

                // Assigning a new DataSource replaces every row, discarding edits made since the
                // last load or download.
                dgvBond.DataSource = this.AddEmptyRowToEmpty(dgvData, x => x.AccountItemId > 0);

                #endregion re-display data grid view
            }
            catch (Exception ex)
            {
                // The grid is bound only at the end of the try block, so it keeps its previous
                // rows when anything throws. The description labels, the helper inputs and
                // txtTotalTransformerPower may already have changed by then.
                MessageHelper.ShowException(ex);
            }
        }

        /// <summary>
        /// Ignores header cells, whose index is -1. An edit in the total column reformats that cell
        /// for its row's currency and recomputes the helper's totals with _currency. An edit in the
        /// description column refreshes the two description labels.
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            var row = dgvBond.Rows[e.RowIndex];

            if (e.ColumnIndex == colTotal.Index)
            {
                var currencyId = (row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty).ToInt();
                var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                // Without a matching currency or format, the decimal total format is used;
                // changeRowTotalFormat applies the same rule.
                var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Total];
                row.Cells[e.ColumnIndex].Style.Format = format;
                bondAndConnectionFeeMVHelper.CalculatTotalAmount(this._currency, this._format);
            }
            else if (e.ColumnIndex == colDescription.Index)
            {
                changeBondAndConnectionFeeDescription();
            }
        }

        /// <summary>
        /// Runs after a binding. The first row that is a bond but neither old nor auto-add decides
        /// _currency, which the total calculation and the three currency labels use. If no such row
        /// exists, the currency id comes from an empty string, and the labels show an empty code
        /// whenever no currency matches.
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var rows = dgvBond.Rows.OfType<DataGridViewRow>();
            var bond = rows.FirstOrDefault(x => (x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean() && !(x.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty).ToBoolean() && !(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean());
            _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (bond?.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty).ToInt());

            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                var isOld = (row.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty).ToBoolean();
                var isAutoAdd = (row.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean();

                // Auto-add rows lock quantity, unit price and total; every other row has these
                // three cells set to editable.
                row.Cells[colQuantity.Name].ReadOnly = row.Cells[colUnitPrice.Name].ReadOnly = isAutoAdd;
                row.Cells[colTotal.Name].ReadOnly = isAutoAdd;

                // Old rows center their unit price; other rows keep the column's alignment.
                if (isOld)
                {
                    row.Cells[colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                // The total format follows each row's own currency, which can differ from
                // _currency.
                changeRowTotalFormat(row);
            }

            // _currency has to be set before CalculatTotalAmount, which is why the description
            // refresh and total calculation come after the currency lookup and the row loop.
            changeBondAndConnectionFeeDescription();
            bondAndConnectionFeeMVHelper.CalculatTotalAmount(this._currency, this._format);
            // All three currency labels show the Code of _currency, taken from the main bond row.
            lblCurrency_.Text = lblCurrency_1_.Text = lblCurrency_2_.Text = _currency?.Code ?? string.Empty;
        }

        /// <summary>
        /// Fills the two description labels from the grid, ignoring old rows. If any remaining row
        /// is auto-add, only auto-add rows count: the first non-bond one feeds the none-bond label
        /// and the first bond one feeds the bond label. Otherwise, the first non-bond row and the
        /// first bond row are used. For rows bond A and auto-add non-bond B, the first case
        /// applies, giving B's description and an empty bond label. A label with no matching row is
        /// cleared.
        /// </summary>
        private void changeBondAndConnectionFeeDescription()
        {
            // Old rows are removed before either case below is considered.
            var rows = dgvBond.Rows.OfType<DataGridViewRow>().Where(x => !(x.Cells[colIsOld.Name].Value?.ToString()).ToBoolean());
            var noneBondDescription = string.Empty;
            var bondDescription = string.Empty;
            if (rows != null && rows.Any(x => (x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean()))
            {
                var parentRow = rows.FirstOrDefault(x => !(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean() && (x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean());
                if (parentRow != null)
                {
                    noneBondDescription = parentRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }

                var bondRow = rows.FirstOrDefault(x => (x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean() && (x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean());
                if (bondRow != null)
                {
                    bondDescription = bondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            else
            {
                var noneBondRow = rows.FirstOrDefault(x => !(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean());
                if (noneBondRow != null)
                {
                    noneBondDescription = noneBondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }

                var bondRow = rows.FirstOrDefault(x => (x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean());
                if (bondRow != null)
                {
                    bondDescription = bondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            lblNoneBondFeeDescrtiption_.Text = noneBondDescription;
            lblBondDescription_.Text = bondDescription;
        }

        /// <summary>
        /// Sets only the display format of the total cell from the row's currency, falling back to
        /// the decimal total format; the cell value itself is untouched.
        /// </summary>
        private void changeRowTotalFormat(DataGridViewRow row)
        {
            #region display formated value

            var currencyId = (row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty).ToInt();
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Total];
            row.Cells[colTotal.Name].Style.Format = format;

            #endregion display formated value
        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
        }

        /// <summary>
        /// Validation markers are hidden on the three inputs the bond download reads or validates
        /// (cboConnectionType, cboConsumerType and txtTotalTransformerPower) before Read(false,
        /// false) runs for the new template.
        /// </summary>
        private void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e)
        {
            Validator.HideValidation(cboConsumerType);
            Validator.HideValidation(txtTotalTransformerPower);
            Validator.HideValidation(cboConnectionType);

            Read(false, false);
        }

        public override void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            base.SetEnabled(enabled, showSaveButton);
            // The action panel follows the enabled state only while the grid is editable.
            // Otherwise the base class alone decides.
            if (!dgvBond.ReadOnly)
            {
                pnlAction.Enabled = enabled;
            }
        }
        /// <summary>
        /// Parses a single ValueObject from JSON and returns its Id as an int. Any exception thrown
        /// while parsing, reading Id or converting it yields 0, so 0 also stands for unreadable
        /// input.
        /// </summary>
        private int getIdByValue(string value)
        {
            try
            {
                var data = JsonHelper.DeserializeObject<ValueObject>(value);
                return (data.Id).ToInt();
            }
            catch { return 0; }
        }

        /// <summary>
        /// Turns one row model into the cell list that loadSavedBondAndConnectionFee reads back:
        /// one ValueObject per column, keyed by column Name and tagged with the given index. Every
        /// entry is stored as Text, flags and numbers included, and the loader converts them again.
        /// Total is written in the currency's format, or in the decimal total format when the
        /// currency is unknown. Index 2 produces fifteen entries, all with RowIndex 2.
        /// </summary>
        private List<ValueObject> generateDgvRowValue(int index, MVCCBondCharegeAndConnectionFee model)
        {
            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == model.CurrencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Total];
            var values = new List<ValueObject>
            {
                new ValueObject {RowIndex=index,KeyName=colAccountItemId.Name,ValueType=ValueType.Text,DisplayText=$"{model.AccountItemId}"},
                new ValueObject {RowIndex=index,KeyName=colAccountItem.Name,ValueType=ValueType.Text,DisplayText=model.ItemName},
                new ValueObject {RowIndex=index,KeyName=colDescription.Name,ValueType=ValueType.Text,DisplayText=model.ItemNote},
                new ValueObject {RowIndex=index,KeyName=colOther.Name,ValueType=ValueType.Text,DisplayText=model.Other},
                new ValueObject {RowIndex=index,KeyName=colQuantity.Name,ValueType=ValueType.Text,DisplayText=model.Quantity},
                new ValueObject {RowIndex=index,KeyName=colTotalCapacity.Name,ValueType=ValueType.Text,DisplayText=model.TotalCapacity},
                new ValueObject {RowIndex=index,KeyName=colMaxUsage.Name,ValueType=ValueType.Text,DisplayText=model.MaxUsage},
                new ValueObject {RowIndex=index,KeyName=colUnit.Name,ValueType=ValueType.Text,DisplayText=model.Unit},
                new ValueObject {RowIndex=index,KeyName=colUnitPrice.Name,ValueType=ValueType.Text,DisplayText=model.UnitPrice},
                new ValueObject {RowIndex=index,KeyName=colTotal.Name,ValueType=ValueType.Text,DisplayText=model.Total.ToString(format)},
                new ValueObject {RowIndex=index,KeyName=colCurrencyId.Name,ValueType=ValueType.Text,DisplayText=$"{model.CurrencyId}"},
                new ValueObject {RowIndex=index,KeyName=colIsBond.Name,ValueType=ValueType.Text,DisplayText=model.IsBond.ToString()},
                new ValueObject {RowIndex=index,KeyName=colIsOld.Name,ValueType=ValueType.Text,DisplayText=model.IsOld.ToString()},
                new ValueObject {RowIndex=index,KeyName=colIsAutoAdd.Name,ValueType=ValueType.Text,DisplayText=model.IsAutoAdd.ToString()}
            };

            // Currency keeps the model's text when it has one. Otherwise, the matching currency's
            // Name is used, and if no currency matches, the model's null or empty value stays.
            values.Add(new ValueObject { RowIndex = index, KeyName = colCurrency.Name, ValueType = ValueType.Text, DisplayText = string.IsNullOrEmpty(model.Currency) ? (currency?.Name ?? model.Currency) : model.Currency });
            return values;
        }
    }
}
