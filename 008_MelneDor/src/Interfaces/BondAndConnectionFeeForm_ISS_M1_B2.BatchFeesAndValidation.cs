/*
 * Fetches bond charges and connection fees for a batch of preview requests and checks the form
 * before saving. GetBatchBondChargeAndConnectionFees picks the requests to refresh and sends one
 * batch call to the billing API. For each result it writes the bond grid rows as JSON, plus
 * formatted bond, connection fee, total and read-digit values, into that request's
 * RequestDataOutfaces, replacing older entries for the same properties. Invalid runs the input,
 * control-tag and bond-helper checks in turn, then asks for confirmation when the grid's total
 * capacity differs from the transformer power. Both parts rely on the shared _controlTags list.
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
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_M1_B2 : ExDynamicForm, IDynamicForm
    {
        /// <summary>
        /// With the defaults, only requests whose bond grid value is still empty are refreshed, old
        /// bonds are included, and auto-download rules are off.
        /// </summary>
        public async Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            // Returns at once while the form or the bond grid is already executing, so two batch
            // runs never overlap.
            if (Executing || dgvBond.Executing)
            {
                return;
            }

            // With no preview requests the method does nothing.
            if (RequestsPreviewForms?.Any() == true)
            {
                // The current form's data is collected and the request data loaded first, because
                // the filter and lookups below read each request's RequestDataOutfaces.
                CollectCurrentRequestDatas();
                await GetRequestDataForRequests();
                // Each control below must have a matching tag, since its PropertyName is read
                // without a null check.
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var cboConnectionTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboConnectionType.Name);
                var cboInstallationTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboInstallationTypeMV.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                // A request with null RequestDataOutfaces counts as empty, because the null result
                // becomes false and is then negated, so it is always refreshed.
                var needBondRequests = !onlyGetForEmpty ? RequestsPreviewForms : RequestsPreviewForms.Where(x => !(x.Value.RequestDataOutfaces?.Any(o => o.PropertyName == dgvBondControlTag.PropertyName && !string.IsNullOrEmpty(o.Value)) ?? false));
                if (needBondRequests.Any())
                {
                    // One search entry per request. The connection type id comes from the stored
                    // combo value, or from an empty string when none is stored. With
                    // isAutoDownload, old bonds are included only for a saved installation. For
                    // example, InstallationId 0 gives false. Otherwise old bonds are included
                    // unless getOnlyNewBond is set.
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

                    // A single API call covers all selected requests, and RunAsync wraps it for
                    // the form.
                    var batchBonds = await this.RunAsync(() => BrideriaBillingAPI.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));

                    batchBonds.ForEach(b =>
                    {
                        // Results are matched back to requests by RequestNo, and a result with no
                        // matching request is skipped.
                        var requestItem = RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        // A default KeyValuePair from FirstOrDefault has a null Key, which marks
                        // the not-found case.
                        if (requestItem.Key != null)
                        {
                            // Lines are sorted by IsOld and then IsBond before they are converted,
                            // so the helper and the row indexes below see a fixed order.
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            var mVCCBondCharegeAndConnections = b.Lines.Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList();
                            var finalLines = bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(mVCCBondCharegeAndConnections, true);
                            // Creates the list when missing so that the RemoveAll and Add calls
                            // below cannot fail on null.
                            requestItem.Value.RequestDataOutfaces = requestItem.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();
                            var data = new List<ValueObject>();
                            int i = 0;
                            // The running index i is passed as the row number, and each row's cell
                            // values are flattened into one list that becomes the grid's JSON
                            // value.
                            foreach (var line in finalLines)
                            {
                                var colValues = generateDgvRowValue(i, line);
                                data.AddRange(colValues);
                                i++;
                            }
                            var gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = JsonHelper.SerializeObject(data),
                                ValueType = dgvBondControlTag.ValueType,
                            };
                            // Removing any entry with the same PropertyName before adding keeps
                            // exactly one value per property across repeated runs.
                            requestItem.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            requestItem.Value.RequestDataOutfaces.Add(gridViewRequestData);

                            // The currency comes from the first line with a nonzero CurrencyId. If
                            // there is none, or no currency matches, the two-decimal format below
                            // is used.
                            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (finalLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));
                            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Point2];
                            // The tuple holds the bond amount, the connection fee amount, the
                            // total and the read-digit text, in that order, as used below.
                            var amountOfLines = bondAndConnectionFeeMVHelper.CalculateAmountByLines(finalLines);
                            var bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amountOfLines.Item1.ToString(format), txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType,
                            };
                            requestItem.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            requestItem.Value.RequestDataOutfaces.Add(bondToPayData);

                            var connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amountOfLines.Item2.ToString(format) ?? "", connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType,
                            };
                            requestItem.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            requestItem.Value.RequestDataOutfaces.Add(connectionFeeToPayData);

                            var totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amountOfLines.Item3.ToString(format) ?? "", txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType,
                            };
                            requestItem.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            requestItem.Value.RequestDataOutfaces.Add(totalAmountData);

                            // The read-digit text is stored as returned, without number
                            // formatting.
                            var readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = amountOfLines.Item4 ?? "",
                                ValueType = lblReadDigitTag.ValueType,
                            };
                            requestItem.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == readDigitData.PropertyName);
                            requestItem.Value.RequestDataOutfaces.Add(readDigitData);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Returns true to block saving. The checks run in order and stop at the first failure. The
        /// capacity comparison can still allow saving after the user confirms.
        /// </summary>
        public override bool Invalid()
        {
            if (InvalidInputControl())
            {
                return true;
            }
            var b = DynamicControlHelper.InvalidByControlTags(_controlTags);
            if (b)
            {
                return b;
            }

            // Bond-specific rules checked by the shared helper come after the generic control-tag
            // checks.
            var isBondInvalid = bondAndConnectionFeeMVHelper.InvalidBondBeforeSave();
            if (isBondInvalid)
            {
                return true;
            }

            // Only the first grid row's total capacity is compared with the transformer power text
            // box.
            if (dgvBond.RowCount > 0)
            {
                var kvaDisplay = CustomCalculationExtension.KVADisplay;
                var totalCapacityValue = dgvBond.Rows[0].Cells[colTotalCapacity.Name].Value?.ToString() ?? string.Empty;
                // Normalises the cell text. For example, "1 250 kVA" loses its spaces to become
                // "1250kVA", and the KVA suffix is then removed case-insensitively, leaving
                // "1250".
                totalCapacityValue = totalCapacityValue.Replace(" ", string.Empty);
                if (totalCapacityValue.ToUpper().Contains(kvaDisplay.ToUpper()))
                {
                    totalCapacityValue = totalCapacityValue.ToUpper().Replace(kvaDisplay.ToUpper(), string.Empty);
                }
                // Both sides are rebuilt as a whole number with zero decimals plus the KVA label,
                // so only the numbers decide the comparison, not the spacing or case of the label.
                var formatedTotalCapacity = $"{Parse.ToInt(totalCapacityValue).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Point0])} {kvaDisplay}";
                var formatedTotalTransformerPower = $"{Parse.ToInt(txtTotalTransformerPower.Text).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Point0])} {kvaDisplay}";
                // On a mismatch the user chooses: Yes returns false and lets the save go ahead,
                // while any other answer blocks it.
                if (formatedTotalCapacity != formatedTotalTransformerPower)
                {
                    var isConfirmed = Zentalia.Component.MsgBox.ShowQuestion(string.Format(MelneDor.Properties.Resources.MsgIncorrectBetween__And__AreYouSureToSave, lblTotalTransformerPower.Text, formatedTotalTransformerPower, colTotalCapacity.HeaderText, formatedTotalCapacity), Zentalia.Domain.Resources.NotAllow);
                    if (isConfirmed == DialogResult.Yes)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // At this point b is always false, so reaching here means the form is valid.
            return b;
        }

        /// <summary>
        /// EndEdit commits a pending grid edit first, so validation sees the value the user typed.
        /// </summary>
        protected override bool InvalidInputControl()
        {
            dgvBond.EndEdit();
            var currentCell = dgvBond.CurrentCell;
            // Only the total column is checked. Focus moves to the save button to leave the cell,
            // and if the cell is still in edit mode afterwards, the user is warned and saving is
            // blocked.
            if (currentCell != null && (currentCell.ColumnIndex == colTotal.Index))
            {
                btnSave.Focus();
                if (dgvBond.IsCurrentCellInEditMode)
                {
                    Zentalia.Component.MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, lblInvoiceDetail.Text), Zentalia.Domain.Resources.NotAllow);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The designer components are released only on an explicit dispose, and base disposal
        /// always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
