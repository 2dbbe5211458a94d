/*
 * Handles the form's button actions and report menus. A button click may first be redirected to a
 * control type chosen by condition. Otherwise it loads a preview form for that control type and
 * shows it in a modal dialog. If the user saved, the saved values are merged back into this form's
 * RequestDatas and the header and inputs are refreshed. The click path stores the preview form,
 * field, control type and parent request data in instance fields and wires Save to
 * OnPreviewFormSaveClick before the dialog opens. The other members set consumer details, load a
 * parent control's data source, run batch assignment and build the report preview menu.
 */
using MelneDor.Components.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Logics;
using MelneDor.Report;
using MelneDor.Report.Interfaces;
using MelneDor.Report.Logics;
using MelneDor.Report.Models;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = MelneDor.Domain.Models;

// ReSharper disable once CheckNamespace
namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm : Form, IAsyncTask
    {
        /// <summary>
        /// The method is async void, so exceptions thrown after an await are not returned to the
        /// caller that raised the click.
        /// </summary>
        private async void ButtonActionClicked(Models.ControlType controlType, Models.Field field, ButtonAction btnAction, List<long> previewReportRequestIds)
        {
            #region Event Lấy MetaData

            // Ignores the click while any async task on this form is still running, so a second
            // click cannot open a second dialog.
            if (this.AnyAsyncExecuting())
                return;

            var metaData = MelneDor.Domain.Helpers.JsonHelper.DeserializeObject<ButtonActionMetaData>(controlType.MetaData);
            // Runs only when the metadata parses and has at least one condition; null metadata or
            // an empty list skips straight to the normal preview path.
            if (metaData?.Conditions?.Any() == true)
            {
                var conditionParam = new ControlTypeByConditionParam
                {
                    ParentControlTypeIds = new List<int> { controlType.Id },
                    RequestIds = new List<long> { Model.Request.Id }
                };
                // Looks up conditional control types for this control type and the current request
                // only.
                var controlTypeByConditions =
                    await this.RunAsync(() => ControlTypeAPI.Instance.FindControlTypeByCondition(conditionParam));
                // The first match whose ConditionValue equals the field's current input wins; if
                // nothing matches, the normal preview path continues.
                var conditionControlType =
                    controlTypeByConditions?.FirstOrDefault(x => x.ConditionValue == field.InputValue);
                if (conditionControlType != null)
                {
                    // Hands the conditional control type to ButtonActionClickedEvent and returns,
                    // so no preview form is loaded for the original control type.
                    ButtonActionClickedEvent(conditionControlType.ConditionControlType, field, btnAction,
                        previewReportRequestIds);
                    return;
                }
            }

            #endregion
            List<SubmitRequestDataOutface> parentFormRequestDatas = null;
            // Parent request data exists only when this form implements IDynamicForm; otherwise it
            // stays null and every later use goes through null-conditional checks.
            if (this is IDynamicForm formRequestDataSource)
                parentFormRequestDatas = formRequestDataSource.WriteRequestData();
            List<Models.Template> templates = null;
            ButtonActionShowFormMetaData buttonActionShowFormMetaData = null;
            var previewFormModel = await this.RunAsync(() =>
                {
                    // Finds the UserSubmitId entry without regard to case and takes its ValueId. A
                    // missing entry, a null ValueId or a null list all lead to the else branch.
                    var userSubmitIds = parentFormRequestDatas?.Where(x => x.PropertyName.ToLower() == ("UserSubmitId").ToLower())
                        .Select(x => x.ValueId).FirstOrDefault();
                    if (userSubmitIds != null)
                    {
                        // For example, a ValueId of 42 loads the controls with userSubmitId 42,
                        // which filters the field authorization for that user.
                        var userSubmitId = Convert.ToInt64(userSubmitIds);
                        var formFieldAuthorizeResults = DynamicControlHelper.LoadControlByControlId(controlType.Id, userSubmitId: userSubmitId);
                        return formFieldAuthorizeResults;
                    }
                    else
                    {
                        var formFieldAuthorizeResults = DynamicControlHelper.LoadControlByControlId(controlType.Id);
                        return formFieldAuthorizeResults;
                    }
                }
            );
            // A null result from the loader means no dialog opens and nothing else happens.
            if (previewFormModel != null)
            {
                // Cleared before the dialog opens, so any content found after it closes was
                // produced during this dialog.
                requestDatas = null;
                var previewForm = previewFormModel.GetExDynamicFormByPreviewFormModel(true, true);
                previewForm.StatusTransitionId = StatusTransitionId;
                previewForm.ViewFromTimeLine = ViewFromTimeLine;
                previewForm.SaveFromTimeLineOutfaceModel = SaveFromTimeLineOutfaceModel;
                // Hiển thị popup
                previewForm.Text = btnAction.Text;
                previewForm.PreviewReportRequestIds = previewReportRequestIds;
                // These fields are stored before the dialog opens because OnPreviewFormSaveClick,
                // which is wired below, runs while the dialog is still open.
                this.previewForm = previewForm;
                this.field = field;
                this.controlType = controlType;
                this.parentFormRequestDatas = parentFormRequestDatas;
                previewForm.Save += OnPreviewFormSaveClick;
                previewForm.SetVisibleChangeLog(true);
                previewForm.ShowSaveThenClose = true;
                // Parent request data is given to the preview form only after it raises Rendered,
                // not at construction time.
                previewForm.Rendered += (s, e) =>
                {
                    previewForm.FormRequestDatas = parentFormRequestDatas;
                };
                previewForm.BindTemplate(templates, controlType.Id);
                previewForm._buttonActionShowFormMetaData = buttonActionShowFormMetaData;
                var dialog = new PreviewDialog(previewForm, previewFormModel);
                dialog.SetVisibleClose(true);
                Validator.HideValidation(btnAction);

                // The dialog is modal, so the merge below runs only after it has closed.
                dialog.ShowDialog();
                if (previewForm.IsSaved)
                {
                    var hasData = false;
                    // Values collected during the dialog are passed one by one to
                    // ParentControlIntersectNeighborControl.
                    if (requestDatas?.Any() == true)
                    {
                        requestDatas.ForEach(ParentControlIntersectNeighborControl);
                        hasData = true;
                    }
                    // Keeps only entries tied to a nonzero field. It drops the raw Value,
                    // ValueType and ValueId property entries.
                    var formRequestDataDatas = parentFormRequestDatas?.Where(x =>
                         x.FieldId != null && x.FieldId != 0 &&
                         x.PropertyName != nameof(Models.RequestData.Value) &&
                         x.PropertyName != nameof(Models.RequestData.ValueType) && x.PropertyName !=
                         nameof(Models.RequestData.ValueId)).ToList();
                    if (formRequestDataDatas?.Any() == true)
                    {
                        foreach (var data in formRequestDataDatas)
                        {
                            // An existing entry with the same FieldId is updated in place, with
                            // only its Value and ValueType changed.
                            var requestData = RequestDatas.FirstOrDefault(x => x.FieldId == data.FieldId);
                            if (requestData != null)
                            {
                                requestData.Value = data.Value;
                                requestData.ValueType = data.ValueType;
                            }
                            else
                            {
                                // A new entry is added only if a control tag has the same
                                // PropertyName. Note that the new entry takes DataPropertyName,
                                // not PropertyName.
                                var tag = _controlTags?.FirstOrDefault(x => x.PropertyName == data.PropertyName);
                                if (tag != null)
                                {
                                    RequestDatas.Add(new RequestDataOutface
                                    {
                                        FieldId = data.FieldId,
                                        RequestDataId = data.Id,
                                        RequestId = data.RequestId,
                                        PropertyName = data.DataPropertyName,
                                        Value = data.Value,
                                        ValueType = data.ValueType
                                    });
                                }
                            }
                        }
                        hasData = true;
                    }
                    // The refresh is skipped when nothing was merged, which avoids reloading the
                    // UI for no reason.
                    if (hasData)
                    {
                        await this.RefreshHeaderAndInputForm();
                    }
                }
            }
        }

        private async Task SetConsumerInfo(int consumerId)
        {
            // The new id is stored before the check, so passing 0 still overwrites _consumerId.
            // For example, 5 then 0 leaves 0 stored and returns; 5 then 5 returns without
            // reloading.
            var previousConsumerId = _consumerId;
            _consumerId = consumerId;
            if (_consumerId == 0 || previousConsumerId == _consumerId)
            {
                return;
            }

            // Creates an empty Request so the consumer fields below have a target.
            if (Model.Request is null)
            {
                Model.Request = new Models.Request();
            }
            var consumerOutface = this.RunAsync(() => BrideriaBillingAPI.Instance.FindConsumer(consumerId));

            MelneDor.Domain.OutfaceModels.Consumer consumerOutfaceResult = await consumerOutface;
            // When no consumer is found, the request keeps its previous ConsumerId, InstallationId
            // and CustomerId.
            if (consumerOutfaceResult != null)
            {
                Model.Request.ConsumerId = consumerOutfaceResult.Id;
                Model.Request.InstallationId = consumerOutfaceResult.LastInstallationId;
                Model.Request.CustomerId = consumerOutfaceResult.CustomerId;
            }
            var controlAuditConsumerDebts = _controlTags
                .Where(x => (x.Control is ExConsumerDebtTextBox))
                .Select(x => x.Control)
                .OfType<ExConsumerDebtTextBox>();

            // Every consumer debt box is updated, even when the lookup returned null. The updates
            // are awaited one after another, not in parallel.
            foreach (var controlAuditConsumerDebt in controlAuditConsumerDebts)
            {
                await controlAuditConsumerDebt.SetConsumerId(_consumerId);
            }
        }

        private async Task SetNeighborControlParent(ControlTag tag)
        {
            // load dộng control cha
            var field = Model.FormFieldAuthorize.Fields.FirstOrDefault(x => x.DefaultPropertyName == tag.PropertyName);
            // If no field's DefaultPropertyName matches the tag, a null field is passed to
            // SetDataSource.
            await tag.Control.SetDataSource(field, RequestDatas);
        }

        protected virtual async void OnBatchAssignmentClick(object s, EventArgs e)
        {
            // get field
            var assignUserControl = _controlTags.Where(x => x.HasChangePropertyValue(ControlTag.PROPERTY_HANDLING_EMPLOYEEIDS)).Select(x =>
            {
                var controlField = Model.FormFieldAuthorize.Fields.FirstOrDefault(f => f.DefaultPropertyName == x.PropertyName);
                return new { ControlTag = x, Field = controlField };
            }).FirstOrDefault();
            // Uses the first tag that reports a change to the handling employee IDs property, and
            // stops when no such tag or matching field exists.
            if (assignUserControl?.ControlTag is null || assignUserControl.Field is null) return;

            // update Request data
            CollectCurrentRequestDatas();
            await GetRequestDataForRequests();

            // show form assign
            var dialog = new BatchAssignTaskDialog(assignUserControl.ControlTag, assignUserControl.Field, RequestsPreviewForms, StatusTransition)
            {
                Text = assignUserControl.Field.DisplayLabel
            };

            // Only an OK result refreshes the form; cancelling leaves the UI as it was.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // refresh UI control
                await RefreshHeaderAndInputForm();
            }
        }

        private void ShowReport(object sender, EventArgs e)
        {
            #region Danh sách Ids

            List<long> previewReportRequestIds = new List<long>();
            // Always passes exactly one id: the root request id, or 0 when Model or its Request is
            // null.
            previewReportRequestIds.Add(Model?.Request?.GetRootRequestId() ?? 0);
            #endregion Danh sách Ids
            var dialog = new PrintReportDialog(previewReportRequestIds, Model?.Request?.RequestNo ?? string.Empty, previewReports, false);
            // The dialog result is not acted on.
            if (dialog.ShowDialog() == DialogResult.OK)
            { }
        }

        /// <summary>
        /// Danh sách report cho biểu mẫu thương mại
        /// </summary>
        /// <returns></returns>
        private ToolStripDropDownItem AppendPreviewReport()
        {
            // The menu starts with the quick check item and a separator; report items are appended
            // after these.
            var btnPreviewReport = new ToolStripMenuItem
            {
                Text = "Xem trước",
                BackColor = Color.FromArgb(72, 178, 31),
                ForeColor = Color.White,
                DropDownItems =
                {
                    new ToolStripMenuItem("Kiểm tra nhanh", Images.PreviewReport, ShowReport)
                    { ForeColor = Color.White},
                    new ToolStripSeparator(),
                }
            };
            // Model.Request must be non-null here, because its Id and FormId are read directly.
            var param = new SpecificTransitionReportSearch
            {
                RequestId = this.Model.Request.Id,
                FormId = this.Model.Request.FormId,
                StatusTransitionId = this.StatusTransitionId,
            };
            var reports = this.RunAsync(() => ReportSourceAPILogic.Instance.GetSpecificTransitionReportSource(param));

            // Reports are added without blocking, so the menu is returned at once and its items
            // appear when the fetch finishes.
            this.RunAsync(async () =>
            {
                var reports_result = await reports;
                // Reports are sorted by Index; a null result adds no items.
                foreach (var report in reports_result?.OrderBy(a => a.Index).ToList() ?? new List<SpecificTransitionReportSource>())
                {
                    var item = new ToolStripMenuItem
                    {
                        Text = report.ReportName,
                        Image = Images.ReportIcon,
                    };
                    // A single click calls reportItemClick with true, and a double click calls it
                    // with false.
                    item.Click += (s, e) => this.reportItemClick(report, true);
                    item.DoubleClick += (s, e) => this.reportItemClick(report, false);
                    btnPreviewReport.DropDownItems.Add(item);
                }
            });
            return btnPreviewReport;
        }
    }
}
