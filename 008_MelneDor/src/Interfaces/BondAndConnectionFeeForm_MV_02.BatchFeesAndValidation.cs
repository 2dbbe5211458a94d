/*
 * Fills bond, connection fee, total and read-digit values for many preview requests with one batch
 * call, and checks the form before it is saved. GetBatchBondChargeAndConnectionFees picks the
 * requests that need bond data and builds one search entry for each. It then calls the billing API
 * once and writes each result back into that request's RequestDataOutfaces, keyed by the property
 * names of the form's control tags. Invalid runs its checks in order and stops at the first
 * failure: the grid's edit state, control-tag validation, the helper's bond check, then a
 * transformer capacity comparison that the user may override. Dispose releases the designer
 * components.
 */
using MelneDor.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain;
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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static MelneDor.Helpers.Enums;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_MV_02 : ExDynamicForm, IDynamicForm
    {

        #region API
        /// <summary>
        /// Get bond charge and connection fees in batch
        /// </summary>
        public async Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            // The whole batch is skipped while the form or the bond grid is already executing, so
            // two runs never overlap.
            if (Executing || dgvBond.Executing)
            {
                return;
            }
            // A null or empty RequestsPreviewForms makes the method do nothing.
            if (RequestsPreviewForms?.Any() == true)
            {
                // Both calls run before RequestDataOutfaces is read below, so the emptiness filter
                // and the connection type lookup see the data they produce.
                CollectCurrentRequestDatas();
                await GetRequestDataForRequests();
                // Each tag is found by the control's Name. Its PropertyName is the key under which
                // that control's value is stored in a request's RequestDataOutfaces.
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var cboCustomerTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboCustomerType.Name);
                var cboConnectionTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboConnectionType.Name);
                var cboInstallationTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboInstallationType.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);
                // With onlyGetForEmpty, a request is kept unless it already holds a non-empty grid
                // value under the grid's property name; a null outface list counts as empty. For
                // example, a request with a stored grid JSON is skipped, while one with a null
                // list is fetched. Otherwise every request is fetched again.
                var needBondRequests = onlyGetForEmpty ? RequestsPreviewForms.Where(x => !(x.Value.RequestDataOutfaces?.Any(o => o.PropertyName == dgvBondControlTag.PropertyName && !string.IsNullOrEmpty(o.Value)) ?? false)) : RequestsPreviewForms;
                if (needBondRequests.Any())
                {
                    // CurrencyId is always 0. ConnectionTypeId comes from the stored connection
                    // type value, or from an empty string when none exists. For auto download,
                    // IncludeOldBond is true only when InstallationId is not 0; otherwise it is
                    // the opposite of getOnlyNewBond.
                    var searchParams = needBondRequests.Select(x => new GetBondChargeAndConnectionFeeForRequest
                    {
                        RequestNo = x.Key.RequestNo,
                        InstallationId = x.Key.InstallationId,
                        CompanyId = x.Key.CompanyId,
                        BranchId = x.Key.BranchId,
                        CurrencyId = 0,
                        ConnectionTypeId = getIdByValue(x.Value.RequestDataOutfaces?.FirstOrDefault(o => o.PropertyName == cboConnectionTypeTag.PropertyName)?.Value ?? string.Empty),
                        // If auto then check include old bond by any installation is blank, so in new bond request installation will be blank
                        IncludeOldBond = isAutoDownload ? x.Key.InstallationId != 0 : !getOnlyNewBond
                    }).ToList();

                    // One API call covers all selected requests instead of one call per request.
                    var batchBonds = await this.RunAsync(() => BrideriaBillingAPI.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));

                    batchBonds.ForEach(b =>
                    {
                        // Results are matched back to requests by RequestNo.
                        var requestGridView = RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        // When no request matches, FirstOrDefault gives the default pair with a
                        // null Key, so that result is ignored.
                        if (requestGridView.Key != null)
                        {
                            // False sorts before true. New lines therefore come before old ones,
                            // and within each group non-bond lines come before bond lines. The
                            // sort is stable, so the API order is kept within ties.
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            // The prepared lines feed both the grid rows and the amount totals
                            // below, so the grid and the totals agree.
                            var finalLines = bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(b.Lines.Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList(), true, "", 0m, false);

                            // Grid view datas
                            requestGridView.Value.RequestDataOutfaces = requestGridView.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();

                            // Row indexes start at 0 and follow the order of finalLines, so the
                            // serialized rows keep the sorted order.
                            var valueObjs = new List<ValueObject>();
                            var rowIndex = 0;
                            foreach (var line in finalLines)
                            {
                                var rowValueObjs = generateDgvRowValue(rowIndex, line);
                                valueObjs.AddRange(rowValueObjs);
                                rowIndex++;
                            }
                            // The whole grid is stored as one JSON string under the grid's
                            // property name. RequestDataId 0 marks a fresh entry.
                            var gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = JsonHelper.SerializeObject(valueObjs),
                                ValueType = dgvBondControlTag.ValueType
                            };

                            // RemoveAll followed by Add keeps exactly one entry per property name
                            // and replaces any earlier value. The same pattern is used for each
                            // hidden field below.
                            requestGridView.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            requestGridView.Value.RequestDataOutfaces.Add(gridViewRequestData);

                            // Hidden datas
                            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (finalLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));
                            // The currency is taken from the first line with a non-zero
                            // CurrencyId. If no listed currency matches, the general amount
                            // decimal format is used.
                            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
                            // The tuple is used below as bond (Item1), connection fee (Item2),
                            // total (Item3) and read-digit text (Item4).
                            var amounts = bondAndConnectionFeeMVHelper.CalculateAmountByLines(finalLines);

                            // The amount is formatted with the currency format and then converted
                            // by ChangeValueFormat to match the tag's ValueType.
                            var bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amounts.Item1.ToString(format), txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType
                            };
                            requestGridView.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            requestGridView.Value.RequestDataOutfaces.Add(bondToPayData);

                            // Like the bond amount, the connection fee is formatted and then
                            // converted to the tag's value type.
                            var connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat((amounts.Item2.ToString(format) ?? ""), connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType
                            };
                            requestGridView.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            requestGridView.Value.RequestDataOutfaces.Add(connectionFeeToPayData);

                            // The total follows the same format-then-convert path as the two
                            // amounts above.
                            var totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat((amounts.Item3.ToString(format) ?? ""), txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType
                            };
                            requestGridView.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            requestGridView.Value.RequestDataOutfaces.Add(totalAmountData);

                            // The read-digit text is stored as it is, with no format conversion; a
                            // null becomes an empty string.
                            var readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = amounts.Item4 ?? "",
                                ValueType = lblReadDigitTag.ValueType
                            };
                            requestGridView.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == readDigitData.PropertyName);
                            requestGridView.Value.RequestDataOutfaces.Add(readDigitData);
                        }
                    });
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns true to block the save. Each check only runs when every earlier one has passed.
        /// </summary>
        public override bool Invalid()
        {
            if (InvalidInputControl())
            {
                return true;
            }
            else
            {
                var invalid = DynamicControlHelper.InvalidByControlTags(_controlTags);
                if (invalid)
                {
                    return invalid;
                }
                else
                {
                    // The helper's bond validation runs only after all control tags are valid.
                    if (bondAndConnectionFeeMVHelper.InvalidBondBeforeSave())
                    {
                        return true;
                    }

                    // The capacity comparison needs at least one grid row and reads only the first
                    // row's total capacity.
                    if (dgvBond.RowCount > 0)
                    {
                        // Transformer
                        var kva = CustomCalculationExtension.KVADisplay;
                        var totalCapacity = dgvBond.Rows[0].Cells[colTotalCapacity.Name].Value?.ToString();
                        // Spaces are removed and the KVA suffix is stripped without regard to
                        // case. For example, "250 " followed by the suffix becomes "250".
                        totalCapacity = (totalCapacity ?? string.Empty).Replace(" ", string.Empty);
                        if (totalCapacity.ToUpper().Contains(kva.ToUpper()))
                        {
                            totalCapacity = totalCapacity.ToUpper().Replace(kva.ToUpper(), string.Empty);
                        }

                        // Both sides are parsed to integers and formatted with the quantity format
                        // plus the suffix, so equal numbers give identical strings. For example, a
                        // cell of 250 plus the suffix matches a text box of 250.
                        var bondKVA = $"{Parse.ToInt(totalCapacity).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity])} {kva}";
                        var transformerKVA = $"{Parse.ToInt(txtTransformerPower.Text).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity])} {kva}";
                        if (bondKVA != transformerKVA)
                        {
                            // On a mismatch the user is asked to confirm. Yes lets the save go on;
                            // any other answer marks the form invalid.
                            DialogResult result = MsgBox.ShowQuestion(string.Format(Properties.Resources.MsgIncorrectBetween__And__AreYouSureToSave, lblTotalCapacity.Text, transformerKVA, colTotalCapacity.HeaderText, bondKVA), Zentalia.Domain.Resources.NotAllow);
                            return result == DialogResult.Yes ? false : true;
                        }

                    }
                    // This point is reached only with invalid still false.
                    return invalid;
                }
            }
        }

        protected override bool InvalidInputControl()
        {
            // EndEdit commits any value being typed before the current cell is checked.
            dgvBond.EndEdit();
            var currentCell = dgvBond.CurrentCell;
            if (currentCell != null)
            {
                if (currentCell.ColumnIndex == colTotal.Index) // Check total column
                {
                    // Focus moves off the grid to the save button. If the Total cell is still in
                    // edit mode afterwards, the edit did not end, so a warning is shown and the
                    // save is blocked.
                    btnSave.Focus();
                    if (dgvBond.IsCurrentCellInEditMode)
                    {
                        MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, lblInvoiceDetail.Text), Zentalia.Domain.Resources.NotAllow);
                        return true;
                    }
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base class
            // always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
