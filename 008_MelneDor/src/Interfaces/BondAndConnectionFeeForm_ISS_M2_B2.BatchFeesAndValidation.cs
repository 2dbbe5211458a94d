/*
 * Builds bond and connection fee data for a batch of previewed requests and checks the form before
 * saving. GetBatchBondChargeAndConnectionFees first refreshes the request data and picks the
 * requests to process. It makes one batch billing call, then for each returned result it prepares
 * the lines and writes the grid rows and totals into that request's RequestDataOutfaces. Control
 * tags supply the property names under which each value is stored, and old entries are replaced,
 * not duplicated. Invalid runs its checks in a fixed order and stops at the first failure: grid
 * edit state, control tags, the helper's bond check, then a capacity against transformer power
 * confirmation.
 */
using MelneDor.Components;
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
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Represents the design class to display.
    /// </summary>
    public partial class BondAndConnectionFeeForm_ISS_M2_B2 : ExDynamicForm, IDynamicForm
    {
        /// <summary>
        /// Fills bond data for requests in RequestsPreviewForms. If onlyGetForEmpty is true, only
        /// requests whose stored bond grid value is missing or empty are processed. When
        /// isAutoDownload is true, IncludeOldBond depends only on whether the request has an
        /// installation id, and getOnlyNewBond is ignored.
        /// </summary>
        public async System.Threading.Tasks.Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            // Returns without doing anything while the form or the grid is already executing, so
            // two fetches never write into the same requests at once.
            if (Executing || dgvBond.Executing)
            {
                return;
            }
            // Nothing happens when there are no previewed requests.
            if (RequestsPreviewForms?.Any() == true)
            {
                // These two calls run before the tag lookups and the filter, which read
                // RequestDataOutfaces.
                CollectCurrentRequestDatas();
                await GetRequestDataForRequests();
                // Control tags link each control to the property name and value type used for its
                // stored RequestDataOutface entry.
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var cboConnectionTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboConnectionType.Name);
                var cboInstallationTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboInstallationTypeMV.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                // A request with null outfaces gives false from the null-coalesce, so it is kept.
                // A request whose grid entry holds any non-empty string, even an empty JSON list,
                // is skipped.
                var needBondRequests = (!onlyGetForEmpty ? RequestsPreviewForms
                    : RequestsPreviewForms
                    .Where(x => !(x.Value.RequestDataOutfaces?.Any(o => o.PropertyName == dgvBondControlTag.PropertyName
                    && !string.IsNullOrEmpty(o.Value)) ?? false)));
                if (needBondRequests.Any())
                {
                    // Builds one search entry per selected request. ConnectionTypeId comes from
                    // the stored connection type value, or an empty string if there is none.
                    // Example: with isAutoDownload true and InstallationId 0, IncludeOldBond is
                    // false.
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
                    // A single batch call covers every selected request, run through RunAsync.
                    var batchBonds = await this.RunAsync(() => BrideriaBillingAPI.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));

                    batchBonds.ForEach(b =>
                    {
                        // Results are matched back by RequestNo. If there is no match, the default
                        // pair has a null Key and the result is ignored.
                        var request = RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        if (request.Key != null)
                        {
                            // Because false sorts before true, new lines come before old ones, and
                            // within each group non-bond lines come before bond lines.
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            //Prepare Bond calculation datas and bond lines
                            var finalLines = bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(
                                b.Lines?.Select(x => new MVCCBondCharegeAndConnectionFee(x))?.ToList()
                                , true);

                            // Creates the list when it is null so that the RemoveAll and Add calls
                            // below can run.
                            request.Value.RequestDataOutfaces = request.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();
                            var rowValues = new List<ValueObject>();
                            int index = 0;
                            // Each prepared line becomes a set of grid cell values, using its
                            // position as the row index. All sets are flattened into one list,
                            // which is serialized as the grid's stored value.
                            foreach (var item in finalLines)
                            {
                                var rowValue = generateDgvRowValue(index, item);
                                rowValues.AddRange(rowValue);
                                index++;
                            }
                            var gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = JsonHelper.SerializeObject(rowValues),
                                ValueType = dgvBondControlTag.ValueType
                            };
                            // Removing every entry with the same property name before adding keeps
                            // exactly one entry per property. This step does the same for each
                            // value written below.
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(gridViewRequestData);

                            //Handling the value for control Txts
                            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (finalLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));
                            // The format comes from the currency of the first line with a non-zero
                            // CurrencyId. If no such line or currency is found, the default amount
                            // format is used.
                            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
                            // Item1 is the bond amount, Item2 the connection fee and Item3 the
                            // total. Item4 is the text stored for the read-digit label.
                            Tuple<decimal, decimal, decimal, string> bondCalculationResult = bondAndConnectionFeeMVHelper.CalculateAmountByLines(finalLines);

                            // Each amount is formatted with the currency format, then converted to
                            // the value type of its target control.
                            var bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value = (bondCalculationResult.Item1.ToString(format)).ChangeValueFormat(txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(bondToPayData);

                            var connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value = (bondCalculationResult.Item2.ToString(format) ?? "").ChangeValueFormat(connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(connectionFeeToPayData);

                            var totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value = (bondCalculationResult.Item3.ToString(format) ?? "").ChangeValueFormat(txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(totalAmountData);

                            // The read-digit text is stored as is, with null turned into an empty
                            // string.
                            var readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = bondCalculationResult.Item4 ?? "",
                                ValueType = lblReadDigitTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == readDigitData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(readDigitData);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Returning true blocks the save. Checks run in order and the first failing one ends the
        /// method.
        /// </summary>
        public override bool Invalid()
        {
            if (InvalidInputControl())
            {
                return true;
            }
            bool invalid = DynamicControlHelper.InvalidByControlTags(_controlTags);
            if (invalid)
            {
                return invalid;
            }
            //Invalid lines
            if (bondAndConnectionFeeMVHelper.InvalidBondBeforeSave())
            {
                return true;
            }
            // check if bond capacity != transformer power then confirm to continue
            if (dgvBond.RowCount > 0)
            {
                // Normalizes the capacity text. Example: if the unit text is "KVA", a cell "1 250
                // kva" becomes "1250KVA", then "1250". It is then parsed and rebuilt as a
                // formatted number, a space and the unit.
                var kvaDisplay = CustomCalculationExtension.KVADisplay;
                var bondCapacity = dgvBond.Rows[0].Cells[colTotalCapacity.Name].Value?.ToString() ?? string.Empty;
                bondCapacity = bondCapacity.Replace(" ", string.Empty);
                if (bondCapacity.ToUpper().Contains(kvaDisplay.ToUpper()))
                {
                    bondCapacity = bondCapacity.ToUpper().Replace(kvaDisplay.ToUpper(), string.Empty);
                }
                var bond = Parse.ToInt(bondCapacity).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.General])
                    + " " + kvaDisplay;
                // The transformer power is formatted the same way, so the two strings differ only
                // when the numbers differ.
                var total = Parse.ToInt(txtTotalTransformerPower.Text)
                    .ToString(FormatHelper.Decimal[FormatHelper.DecimalType.General]) + " " + kvaDisplay;
                if (bond != total)
                {
                    var result = MsgBox.ShowQuestion(string.Format(Resources.MsgIncorrectBetween__And__AreYouSureToSave,
                        lblTotalTransformerPower.Text,
                        total,
                        colTotalCapacity.HeaderText,
                        bond), Zentalia.Domain.Resources.NotAllow);
                    // Yes lets the save go on. Any other answer blocks it.
                    if (result == DialogResult.Yes)
                    {
                        return false;
                    }
                    return true;
                }
            }
            // Reached only when invalid is false, so the form counts as valid.
            return invalid;
        }

        /// <summary>
        /// Blocks saving while a cell in the total column is still being edited.
        /// </summary>
        protected override bool InvalidInputControl()
        {
            // Commits any pending cell edit so the grid values read later are the committed ones.
            dgvBond.EndEdit();
            var currentCell = dgvBond.CurrentCell;
            if (currentCell != null && currentCell.ColumnIndex == colTotal.Index)
            {
                // Moving focus to the save button tries to leave the total cell. If the cell stays
                // in edit mode, a warning is shown and the save is stopped.
                btnSave.Focus();
                if (dgvBond.IsCurrentCellInEditMode)
                {
                    MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, lblInvoiceDetail.Text), Zentalia.Domain.Resources.NotAllow);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Disposes the designer components when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
