/*
 * Saves requests edited in a dynamic preview form, either as a new request (single or batch) or as
 * an update to an existing request through a status transition. Both paths read field values with
 * WriteRequestData and stop when it returns null. They then build an outface model, call
 * RequestAPILogic inside a RunAsync wrapper, and update the form and the page from the returned
 * model. SaveAddRequest and SaveUpdateRequest are button entry points that return while a save is
 * already executing. saveUpdateRequestAsync does the update work and also removes or refreshes the
 * current request in the form's navigated request collection.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class RequestPage
    {
        /// <summary>
        /// Saves a new request from the preview form. It does nothing unless sender is a loading
        /// button, and it returns early if the form is executing, there is no request data, or the
        /// batch check finds invalid requests.
        /// </summary>
        private async void SaveAddRequest(object sender, ExDynamicForm previewForm, UserServiceListModel userServiceListModel, bool submitToNextStatus)
        {
            if (sender is ExButtonLoading btn && sender is ExButtonLoading submitBtn)
            {
                if (previewForm.Executing)
                    return;

                List<SubmitRequestDataOutface> requestDatas = null;
                if (previewForm is IDynamicForm dynamicForm)
                {
                    requestDatas = dynamicForm.WriteRequestData();
                }

                // A null result from WriteRequestData is treated as nothing to save, and the
                // method ends without a message.
                if (requestDatas == null)
                {
                    return;
                }
                //nếu là batch request thì kiểm tra các requests
                if (previewForm.AddBatchRequestSubmit != null && previewForm.RequestsPreviewForms?.Any() == true)
                {
                    // For a batch add with previewed child requests, the validity check is awaited
                    // before any model is built, and a true result cancels the save.
                    var invalidRequests = await batchAnyInvalidRequestsAsync(previewForm);
                    if (invalidRequests)
                    {
                        return;
                    }

                }

                var submit = new AddRequestOutfaceModel();
                // When the form's model has a request, it is copied so that pre-filled fields
                // carry over. Company, branch and creator are then always overwritten with the
                // current session values.
                submit.Request = previewForm.Model.Request != null ? new Request(previewForm.Model.Request) : new Request();
                submit.Request.CompanyId = CCShareValue.Instance.Company.Id;
                submit.Request.BranchId = CCShareValue.Instance.Branch.Id;
                submit.Request.CreatedBy = CCShareValue.Instance.User.FullName;

                if (previewForm is PreviewForm form)
                {
                    // Only a PreviewForm supplies the batch submit and the customer search
                    // selection; any other form type results in a plain single add.
                    submit.BatchRequestSubmit = form.AddBatchRequestSubmit;
                    if (form.CustomerSearchTag != null)
                    {
                        submit.Request.CustomerId = form.CustomerSearchTag.CustomerId;
                        submit.Request.InstallationId = form.CustomerSearchTag.InstallationId;
                        submit.Request.ConsumerId = form.CustomerSearchTag.ConsumerId;
                    }

                }

                // Service id, data and submit flag are set inside the delegate just before the API
                // call. A null BatchRequestSubmit selects AddRequest, and otherwise
                // AddBatchRequest is used.
                var model = await submitBtn.RunAsync(() =>
                {
                    submit.Request.ServiceId = userServiceListModel.ServiceId;
                    submit.RequestDatas = requestDatas;
                    submit.SubmitToNextStatus = submitToNextStatus;

                    AddRequestOutfaceModel result = null;
                    if (submit.BatchRequestSubmit == null)
                    {
                        result = RequestAPILogic.Instance.AddRequest(submit);

                    }

                    else
                    {
                        // Each child request of every template gets defaults from the parent:
                        // company and branch only when they are not above 0, and the creator is
                        // always overwritten.
                        foreach (var addingTemplate in submit.BatchRequestSubmit.AddingTemplates)
                        {
                            if (addingTemplate.AddRequests?.Any() == true)
                            {
                                foreach (var request in addingTemplate.AddRequests)
                                {
                                    PreviewFormModel spacialForm = null;
                                    //nếu là request con từ batch adding customer thì set flag
                                    if (addingTemplate.RangeParameters.Type == Domain.Enums.BatchRequestDetailType.RangeConsumer)
                                    {
                                        // For consumer-range templates, the preview keyed by the
                                        // same ConsumerId supplies the child's data as copies. If
                                        // no key matches, FirstOrDefault yields a pair with a null
                                        // Value, and the child keeps its own data.
                                        spacialForm = previewForm.RequestsPreviewForms.Where(x => x.Key.ConsumerId == request.Request.ConsumerId).FirstOrDefault().Value;
                                    }
                                    //gán các giá trị chung nếu có
                                    if (!(request.Request.CompanyId > 0))
                                    {
                                        request.Request.CompanyId = submit.Request.CompanyId;
                                    }
                                    if (!(request.Request.BranchId > 0))
                                    {
                                        request.Request.BranchId = submit.Request.BranchId;
                                    }
                                    request.Request.CreatedBy = submit.Request.CreatedBy;

                                    if (spacialForm != null)
                                    {
                                        //merge requestdatas
                                        request.RequestDatas = spacialForm.RequestDataOutfaces
                                             .Select(x => new SubmitRequestDataOutface(x))
                                             .ToList();
                                    }
                                }
                            }
                        }
                        // SocketRoomId is sent only with batch adds.
                        submit.SocketRoomId = previewForm.SocketRoomId;
                        result = RequestAPILogic.Instance.AddBatchRequest(submit);
                    }

                    return result;
                }, false, false, null, null, null, previewForm);

                if (model != null)
                {
                    if (!string.IsNullOrEmpty(model.WarningMessage))
                    {
                        MsgBox.ShowWarning(model.WarningMessage, previewForm.Text);
                    }
                    // If "add new after save" is visible, the form stays open in a saved state.
                    // Only that button is enabled, and the returned request number and a clone of
                    // the returned request are shown. Otherwise the form closes and the page
                    // reloads through the previous-paging handler.
                    if (previewForm.GetAddNewAfterSaveButton().Visible)
                    {
                        previewForm.GetAddNewAfterSaveButton().Enabled = true;
                        previewForm.GetSaveButton().Enabled = false;
                        previewForm.GetSubmitButton().Enabled = false;
                        previewForm.ReloadRequestNoTextBox(model.Request?.RequestNo ?? string.Empty);

                        if (model.Request != null)
                        {
                            previewForm.Model.Request = (Request)model.Request.Clone();
                        }
                        await previewForm.RefreshControlAfterSave();

                    }
                    else
                    {
                        previewForm.Close();
                        this._currentRequestId = submit.Request?.Id ?? 0;
                        lblPreviousPaging_LinkClicked(lblPreviousPaging, null);
                    }
                }

            }
        }
        /// <summary>
        /// Updates request requestId through statusTransition. asyncContext is passed to RunAsync
        /// along with the form when given. saveWhenSwitchAction keeps the form open after a plain
        /// save that IsSaveThenClose would otherwise close.
        /// </summary>
        private async Task saveUpdateRequestAsync(ExDynamicForm previewForm, StatusTransition statusTransition, long requestId, bool submitToNextStatus = false, IAsyncTask asyncContext = null, bool saveWhenSwitchAction = false)
        {
            List<SubmitRequestDataOutface> requestDatas = null;
            if (previewForm is IDynamicForm dynamicForm)
            {
                requestDatas = dynamicForm.WriteRequestData();
            }

            if (requestDatas == null)
            {
                return;
            }

            var submit = new UpdateRequestOutfaceModel();
            // The loaded request's RowDate is sent with the update, and the RowDate returned by a
            // successful save is written back into the model.
            submit.RowDate = previewForm.Model.Request.RowDate;
            if (previewForm is PreviewForm form)
            {
                if (form.CustomerSearchTag != null)
                {
                    submit.CustomerId = form.CustomerSearchTag.CustomerId;
                    submit.InstallationId = form.CustomerSearchTag.InstallationId;
                    submit.ConsumerId = form.CustomerSearchTag.ConsumerId;
                }
            }

            if (submitToNextStatus) //nếu bổ sung thêm requestdetail từ workflow form, lấy các requestid có thể thực hiện việc submit
            {
                // The server is asked for parallel-action requests on this transition. If any
                // exist, the user must confirm in the dialog, and any result other than OK ends
                // the method without saving.
                var nextTransitionParallelActionRequests = await previewForm.RunAsync(() =>
                {
                    var request = new ParallelActionRequestInquiry();
                    request.StatusTransitionIds = new List<int>() { previewForm.StatusTransition.Id };
                    request.RequestIds = new List<long>() { previewForm.Model.Request.Id };

                    return RequestAPILogic.Instance.GetParallelActionRequest(request);
                });

                if (nextTransitionParallelActionRequests?.ParallelActionRequests?.Any() == true)
                {

                    //hiển thị form confirm
                    var dig = new ParallelTransitionActionRequestDialog();
                    dig.Request = previewForm.Model.Request;
                    dig.ParallelActionRequests = nextTransitionParallelActionRequests;

                    if (dig.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            // The caller's task, which is the clicked button when called from SaveUpdateRequest,
            // is handed to RunAsync alongside the form.
            var asyncTasks = new List<IAsyncTask>();
            if (asyncContext != null)
            {
                asyncTasks.Add(asyncContext);
            }
            var model = await previewForm.RunAsync(() =>
            {
                submit.RequestId = requestId;
                submit.StatusTransitionId = statusTransition.Id;
                submit.RequestDatas = requestDatas;
                submit.SubmitToNextStatus = submitToNextStatus;
                // A transition with both its from-station id and from-status id equal to 0 is
                // flagged as direct.
                submit.DirectStatusTransition = statusTransition.FromStationId == 0 && statusTransition.FromServiceStatusId == 0;
                submit.CurrencyId = previewForm.Model.Request?.CurrencyId ?? 0;
                return RequestAPILogic.Instance.UpdateRequest(submit);
            }, false, false, null, null, null, asyncTasks.ToArray());

            if (model != null)
            {
                if (previewForm.RequestsPreviewForms?.Any() == true)
                {
                    // CurrentNavigatorRequest is 1-based, so position 3 maps to index 2. An index
                    // out of range yields the default pair, which the comparison with a new
                    // KeyValuePair detects, and the block is skipped.
                    int removeKey = previewForm.CurrentNavigatorRequest - 1;
                    var spacialForm = previewForm.RequestsPreviewForms.ElementAtOrDefault(removeKey);
                    if (!spacialForm.Equals(new KeyValuePair<Request, List<RequestDataOutface>>()))
                    {
                        if (submitToNextStatus)
                        {
                            // A submitted request leaves the navigator. Example: if position 3 was
                            // submitted and TotalRequest now reports 2, then 3 - 1 == 2 and the
                            // position moves back to 2. When TotalRequest is 1, the position is
                            // reset to 1.
                            previewForm.RequestsPreviewForms.Remove(spacialForm.Key);
                            if (previewForm.RequestsPreviewForms?.Any() == true)
                            {
                                if (previewForm.CurrentNavigatorRequest - 1 == previewForm.TotalRequest
                                    && previewForm.TotalRequest > 1)
                                {
                                    previewForm.CurrentNavigatorRequest -= 1;
                                }
                                else if (previewForm.TotalRequest == 1)
                                {
                                    previewForm.CurrentNavigatorRequest = 1;
                                }
                                previewForm.UpdateNavigatorLabel();
                                await previewForm.RefreshCurrentRequestNavigator();
                            }

                        }
                        else
                        {
                            // A plain save keeps the request in the navigator. Its data is merged
                            // into the key request, its cached preview data is set to null, and
                            // its RowDate is taken from the response before the refresh.
                            MappingProperty.ChangeSpacialRequestData(spacialForm.Key, requestDatas, statusTransition.Id, true, true);
                            previewForm.RequestsPreviewForms[spacialForm.Key] = null;
                            spacialForm.Key.RowDate = model.RowDate;
                            await previewForm.RefreshCurrentRequestNavigator();
                        }
                    }
                }

                // This block runs only when no navigated requests remain, which also covers forms
                // that never had any.
                if (previewForm.RequestsPreviewForms?.Any() != true) //tất cả các request đều submit thì 
                {
                    this._currentRequestId = submit.RequestId;
                    // Because && binds tighter than ||, the form closes after any submit, but
                    // after a plain save only when IsSaveThenClose is set and the save did not
                    // come from switching actions.
                    if (submitToNextStatus || previewForm.IsSaveThenClose && !saveWhenSwitchAction)
                    {
                        // MDI forms close and the page reloads through previous paging. Dialog
                        // forms end with OK, after which the grid is searched again and the saved
                        // row is reselected by id.
                        if (previewForm.Model.Form.FormStyle == Domain.Enums.FormStyle.MDI)
                        {
                            previewForm.Close();
                            lblPreviousPaging_LinkClicked(lblPreviousPaging, null);
                        }
                        else
                        {
                            previewForm.DialogResult = DialogResult.OK;
                            await Search();
                            dgv.RowSelected(colId.Name, submit.RequestId);
                        }
                    }
                    else
                    {
                        // When the form stays open, its model takes the returned RowDate and
                        // RequestId, and its data list is rebuilt from what was just submitted, so
                        // the next save sends current values and row date.
                        previewForm.Model.Request.RowDate = model.RowDate;
                        previewForm.Model.Request.Id = model.RequestId;
                        previewForm.Model.RequestDataOutfaces = requestDatas.Select(r => new RequestDataOutface
                        {
                            RequestId = r.RequestId,
                            RequestDataId = r.Id,
                            PropertyName = r.DataPropertyName,
                            Value = r.Value,
                            ValueType = r.ValueType
                        }).ToList();
                        await previewForm.RefreshControlAfterSave();
                    }

                    _selectedRequests.Clear();

                }
            }
        }

        /// <summary>
        /// Button handler for updates. It ignores senders that are not loading buttons and clicks
        /// made while the button or the form is executing, and it passes the button on as the async
        /// context.
        /// </summary>
        private async void SaveUpdateRequest(object sender, ExDynamicForm previewForm, StatusTransition statusTransition, long requestId, bool submitToNextStatus)
        {
            if (sender is ExButtonLoading btn)
            {
                if (btn.Executing || previewForm.Executing) return;

                await saveUpdateRequestAsync(previewForm, statusTransition, requestId, submitToNextStatus, btn);
            }
        }
    }
}
