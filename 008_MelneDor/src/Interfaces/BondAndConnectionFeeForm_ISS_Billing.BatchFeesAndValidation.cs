/*
 * Fills the bond grid, bond, connection fee, total and amount-in-words values into the stored
 * request data of each previewed request from one batch billing call, and checks the form before
 * saving. The batch method collects the current form values and loads request data. It then finds
 * the control tags whose PropertyName keys the stored values, requests fee lines for the chosen
 * requests, and replaces the matching entries in each request's RequestDataOutfaces. Validation
 * runs in a fixed order: the grid edit-state check, the control-tag checks, the helper's bond
 * check, then a capacity comparison that lets the user confirm saving anyway.
 */
using Newtonsoft.Json.Linq;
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
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_Billing : ExDynamicForm, IDynamicForm
    {
        #region Batch
        /// <summary>
        /// onlyGetForEmpty limits the call to requests with no stored grid value. getOnlyNewBond
        /// and isAutoDownload together decide IncludeOldBond for each request.
        /// </summary>
        public async System.Threading.Tasks.Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            // Returns without work while the form or the grid is executing, so a second run does
            // not start over a running one.
            if (Executing || dgvBond.Executing) return;

            var requestsOrNoControlTags = this.RequestsPreviewForms;
            // A null or empty collection of preview forms skips everything, including the data
            // collection below.
            if (requestsOrNoControlTags?.Any() ?? false)
            {
                // These two calls run before the filter below, which reads RequestDataOutfaces and
                // depends on the data they collect and load.
                CollectCurrentRequestDatas();
                await GetRequestDataForRequests();
                // Each of these controls needs a tag in _controlTags, because their PropertyName
                // and ValueType are read below without null checks.
                var dgvBondControlTag = this._controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var cboConnectionTypeTag = this._controlTags.FirstOrDefault(x => x.Control.Name == cboConnectionType.Name);

                var txtBondToPayTag = this._controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = this._controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = this._controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = this._controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                // A request counts as empty when it has no entry for the grid property with a
                // non-empty value. A null RequestDataOutfaces also counts as empty, because ??
                // false is negated to true.
                var needBondRequests = onlyGetForEmpty
                    ? this.RequestsPreviewForms.Where(x => !(x.Value.RequestDataOutfaces?.Any(o => o.PropertyName == dgvBondControlTag.PropertyName && !string.IsNullOrEmpty(o.Value)) ?? false))
                    : this.RequestsPreviewForms;
                if (needBondRequests.Any())
                {
                    // CurrencyId is sent as 0 and ConnectionTypeId comes from the stored combo
                    // value, or from an empty string when none is stored. With isAutoDownload,
                    // IncludeOldBond is true only when InstallationId is nonzero, so
                    // InstallationId 0 gives false. Otherwise IncludeOldBond is the inverse of
                    // getOnlyNewBond.
                    var searchParams = needBondRequests.Select(x => new GetBondChargeAndConnectionFeeForRequest
                    {
                        RequestNo = x.Key.RequestNo,
                        InstallationId = x.Key.InstallationId,
                        CompanyId = x.Key.CompanyId,
                        BranchId = x.Key.BranchId,

                        CurrencyId = 0,
                        ConnectionTypeId = getIdByValue(x.Value.RequestDataOutfaces?.FirstOrDefault(o => o.PropertyName == cboConnectionTypeTag.PropertyName)?.Value ?? string.Empty),
                        IncludeOldBond = isAutoDownload ? x.Key.InstallationId != 0 : !getOnlyNewBond
                    }).ToList();

                    // One API call covers every selected request, and RunAsync wraps it.
                    var batchBonds = await this.RunAsync(() => BrideriaBillingAPI.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));
                    batchBonds.ForEach(b =>
                    {
                        // Results are matched to preview forms by RequestNo. With no match,
                        // FirstOrDefault yields a default pair whose Key is null, so that result
                        // is skipped.
                        var previewForm = RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        if (previewForm.Key != null)
                        {
                            // false sorts before true, so new lines come before old ones, and
                            // within each group non-bond lines come before bond lines.
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            var finalLines = bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(b.Lines.Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList());

                            // Creates the list when it is missing so the RemoveAll and Add calls
                            // below have a target.
                            previewForm.Value.RequestDataOutfaces = previewForm.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();

                            var valueObjecs = new List<ValueObject>();
                            int index = 0;
                            // Each final line becomes that row's value objects with its zero-based
                            // index. All rows are flattened into one list that is serialized to
                            // JSON as the grid's stored value.
                            foreach (var line in finalLines)
                            {
                                var valueObj = generateDgvRowValue(index, line);
                                valueObjecs.AddRange(valueObj);
                                index++;
                            }
                            RequestDataOutface gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = JsonHelper.SerializeObject(valueObjecs),
                                ValueType = dgvBondControlTag.ValueType,
                            };
                            // Removing before adding keeps exactly one entry per property name, so
                            // repeated runs replace values instead of piling them up.
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(gridViewRequestData);


                            // The currency is taken from the first line with a nonzero CurrencyId.
                            // If no line has one, or the id is not among the shared currencies,
                            // the standard amount format is used.
                            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (finalLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));
                            var currencyFormat = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
                            // The tuple's first three items are written below as bond, connection
                            // fee and total. The fourth item is the text stored for the read-digit
                            // label.
                            var amount = bondAndConnectionFeeMVHelper.CalculateAmountByLines(finalLines);

                            RequestDataOutface bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amount.Item1.ToString(currencyFormat), txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType,
                            };
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(bondToPayData);

                            RequestDataOutface connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amount.Item2.ToString(currencyFormat) ?? "", connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType,
                            };
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(connectionFeeToPayData);

                            RequestDataOutface totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amount.Item3.ToString(currencyFormat) ?? "", txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType,
                            };
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(totalAmountData);

                            // Unlike the three amounts, this text is stored as returned, with no
                            // format conversion. A null value becomes an empty string.
                            RequestDataOutface readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = amount.Item4 ?? "",
                                ValueType = lblReadDigitTag.ValueType,
                            };
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == readDigitData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(readDigitData);
                        }
                    });
                }
            }

        }
        #endregion

        #region Validate
        /// <summary>
        /// Returns true to block saving. Each check runs only if every earlier one passed.
        /// </summary>
        public override bool Invalid()
        {
            if (this.InvalidInputControl())
            {
                return true;
            }
            else
            {
                // When this is true it is returned at once, so any later return of result carries
                // false.
                var result = DynamicControlHelper.InvalidByControlTags(this._controlTags);
                if (result) return result;

                if (bondAndConnectionFeeMVHelper.InvalidBondBeforeSave())
                {
                    return true;
                }

                // Only the first grid row's total capacity is compared with the transformer power
                // text box.
                if (this.dgvBond.RowCount > 0)
                {
                    var kvaDisplay = CustomCalculationExtension.KVADisplay;

                    // Spaces are removed and the kVA display suffix is stripped without regard to
                    // case. For example, with suffix S, a cell reading "1 500 S" becomes "1500".
                    var totalCapacity = this.dgvBond.Rows[0].Cells[this.colTotalCapacity.Name].Value?.ToString() ?? string.Empty;
                    totalCapacity = totalCapacity.Replace(" ", string.Empty);
                    if (totalCapacity.ToUpper().Contains(kvaDisplay.ToUpper()))
                    {
                        totalCapacity = totalCapacity.ToUpper().Replace(kvaDisplay.ToUpper(), string.Empty);
                    }
                    // Both sides are built the same way, as an integer in the standard format plus
                    // the suffix. This lets them be compared as plain strings.
                    var totalCapacityMsg = totalCapacity.ToInt().ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Standard]) + " " + kvaDisplay;

                    var totalTransformerPower = this.txtTotalTransformerPower.Text.ToInt().ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Standard]) + " " + kvaDisplay;

                    if (totalCapacityMsg != totalTransformerPower)
                    {
                        // Answering Yes allows saving by returning false, and any other answer
                        // blocks it.
                        var invalid = MsgBox.ShowQuestion(string.Format(Resources.MsgIncorrectBetween__And__AreYouSureToSave, this.lblTotalTransformerPower.Text, totalTransformerPower, this.colTotalCapacity.HeaderText, totalCapacityMsg), Zentalia.Domain.Resources.NotAllow, false);
                        if (invalid == DialogResult.Yes)
                        {
                            return false;
                        }

                        return true;
                    }
                }

                // Every check passed here, so this returns false.
                return result;
            }
        }

        /// <summary>
        /// Blocks saving while the grid's total column is still being edited.
        /// </summary>
        protected override bool InvalidInputControl()
        {
            // Commits any pending cell edit first, so the checks that follow see the committed
            // value.
            dgvBond.EndEdit();
            var cell = dgvBond.CurrentCell;
            if (cell != null && cell.ColumnIndex == this.colTotal.Index)
            {
                // Moving focus to the Save button takes focus away from the total cell. If the
                // cell is still in edit mode afterwards, the user is warned and saving is blocked.
                this.btnSave.Focus();
                if (dgvBond.IsCurrentCellInEditMode)
                {
                    MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, this.lblInvoiceDetail.Text), Zentalia.Domain.Resources.NotAllow);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the designer components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
