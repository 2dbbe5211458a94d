/*
 * Opens the form for adding a request to a service, but only after confirming the service accepts
 * new requests. The service's preview form, its status-transition templates and its entry
 * transition are loaded through dgv.RunAsync. For a batch submit of type UpdateMutilpleDetail, one
 * preview form is also built for each batch request and filled with default field values.
 * Caller-supplied request data then overrides the main form, and both Save and Submit are routed
 * to SaveAddRequest. Page-style forms are shown in place; all other styles open as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelneDor.Components;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Zentalia.Component;
using Task = System.Threading.Tasks.Task;
using CC = MelneDor;

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage, IPage, IResource
    {
        /// <summary>
        /// The text argument becomes the form's title. When request or requestDataOutfaces is
        /// non-null, it replaces what the main form would otherwise show. When
        /// visibleAddNewAfterSave is null, the form keeps its default add-new-after-save
        /// visibility.
        /// </summary>
        private async Task AddRequest(UserServiceListModel userServiceListModel, string text, BatchRequestSubmit batchRequestSubmit, Request request, List<RequestDataOutface> requestDataOutfaces, List<CopyRequestDataListModel> copyRequestDataListModels, bool? visibleAddNewAfterSave)
        {
            // Both locals are assigned inside the RunAsync lambda, so they hold their loaded
            // values once that await completes.
            List<Template> templates = null;
            StatusTransition statusTransition = null;

            // A null result counts as false, so an undetermined answer also shows the cannot-add
            // message.
            bool? canAddRequest = await this.dgv.RunAsync(() => ServiceAPI.Instance.CanAddRequest(userServiceListModel.ServiceId));
            if (!canAddRequest.GetValueOrDefault())
            {
                MsgBox.ShowInformation(CC.Properties.Resources.ServiceCannotAddNewRequest, CC.Properties.Resources.Service);
            }
            else
            {
                var objPreviewForm = await this.dgv.RunAsync(() =>
                {
                    var previewForm = MelneDor.Logics.FormAPI.Instance.PreviewFormModelByServiceId(userServiceListModel.ServiceId);

                    templates = MelneDor.Logics.TemplateAPI.Instance.Search(new TemplateSearch
                    {
                        Type = TemplateType.StatusTransition,
                        FormId = previewForm?.Form?.Id ?? 0,
                        StatusTransitionId = userServiceListModel.EntryStatusTransition?.Id ?? 0
                    });

                    // Like the template search above, a service without an entry transition
                    // leaves statusTransition null.
                    statusTransition = userServiceListModel.EntryStatusTransition == null
                        ? null
                        : MelneDor.Logics.StatusTransitionAPI.Instance.Find(userServiceListModel.EntryStatusTransition.Id, false);

                    return previewForm;
                });

                if (objPreviewForm != null)
                {
                    // The dictionary is keyed by the Request object. It stays empty unless there
                    // is a batch submit of the multiple-detail type.
                    Dictionary<Request, MelneDor.Domain.OutfaceModels.PreviewFormModel> requestPreviewForms = await this.dgv.RunAsync(() =>
                    {
                        Dictionary<Request, MelneDor.Domain.OutfaceModels.PreviewFormModel> addRequests = new Dictionary<Request, MelneDor.Domain.OutfaceModels.PreviewFormModel>();
                        if (batchRequestSubmit != null)
                        {
                            // Only this batch type produces per-request forms. With any other
                            // type, or with no batch at all, no per-request forms are built.
                            if (batchRequestSubmit.SampleTemplate.RangeParameters.Type == BatchRequestDetailType.UpdateMutilpleDetail)
                            {
                                foreach (var detail in batchRequestSubmit.AddingTemplates)
                                {
                                    // Details whose AddRequests is null or empty contribute
                                    // nothing.
                                    if (detail.AddRequests?.Any() != true)
                                    {
                                        continue;
                                    }

                                    foreach (var addRequest in detail.AddRequests)
                                    {
                                        // Each copy is built from the main preview form, so every
                                        // batch request uses the same form definition.
                                        var requestForm = new MelneDor.Domain.OutfaceModels.PreviewFormModel(objPreviewForm);
                                        requestForm.Request = addRequest.Request;
                                        // The batch data is stamped with its request's Id, which
                                        // lets the default-value results be matched back to it
                                        // later.
                                        requestForm.RequestDataOutfaces = addRequest.RequestDatas.Select(x => new RequestDataOutface(x) { RequestId = addRequest.Request.Id })
                                            .ToList();
                                        // Dictionary.Add throws if a Request that is already a key
                                        // is added again.
                                        addRequests.Add(addRequest.Request, requestForm);
                                    }
                                }

                                // The main form shows the first batch request and its data. If no
                                // detail had requests, the main form keeps its own state.
                                if (addRequests.Any())
                                {
                                    // The main form's request and data are taken from the
                                    // dictionary's first entry.
                                    objPreviewForm.Request = addRequests.FirstOrDefault().Key;
                                    objPreviewForm.RequestDataOutfaces = addRequests.FirstOrDefault().Value.RequestDataOutfaces;
                                }
                            }
                        }

                        if (addRequests.Any())
                        {
                            // Defaults are prepared in a single call for all requests and then
                            // split back out by RequestId. For example, with requests 5 and 7,
                            // results carrying RequestId 5 replace request 5's list.
                            var defaultRequestDataOutfaces = FormAPI.Instance.PrepareDefaultRequestDataValue(new PrepareDefaultValueRequestData
                            {
                                Requests = addRequests.Select(x => x.Key).ToList(),
                                Fields = objPreviewForm.Form.Fields,
                                RequestDataOutfaces = addRequests.SelectMany(x => x.Value.RequestDataOutfaces).ToList()
                            });

                            foreach (var requestForm in addRequests)
                            {
                                var requestDefaults = defaultRequestDataOutfaces.Where(x => x.RequestId == requestForm.Key.Id);
                                // If no defaults come back for a request, that request keeps its
                                // copied batch data. In the example, request 7 would keep its data
                                // if no result carried RequestId 7.
                                if (!requestDefaults.Any())
                                {
                                    continue;
                                }
                                requestForm.Value.RequestDataOutfaces = requestDefaults.ToList();
                            }
                        }

                        return addRequests;
                    });
                    // These overrides run after the batch step, so explicit arguments take
                    // precedence over the first batch request.
                    if (request != null)
                    {
                        objPreviewForm.Request = request;
                    }
                    if (requestDataOutfaces != null)
                    {
                        objPreviewForm.RequestDataOutfaces = requestDataOutfaces;
                    }

                    var addRequestPreviewForm = DynamicControlHelper.GetExDynamicFormByPreviewFormModel(objPreviewForm, true, true);
                    addRequestPreviewForm.StatusTransition = statusTransition;
                    addRequestPreviewForm.Text = text;
                    addRequestPreviewForm.CopyRequestDataListModels = copyRequestDataListModels;
                    addRequestPreviewForm.SetSubmitActionText(userServiceListModel.EntryStatusTransition?.ActionNameShort ?? Resources.Add);
                    // Both handlers capture the same form and service. The final flag is false for
                    // Save and true for Submit.
                    addRequestPreviewForm.Save += (s, ev) => this.SaveAddRequest(s, addRequestPreviewForm, userServiceListModel, false);
                    addRequestPreviewForm.Submit += (s, ev) => this.SaveAddRequest(s, addRequestPreviewForm, userServiceListModel, true);
                    addRequestPreviewForm.BindTemplate(templates, 0);
                    addRequestPreviewForm.SetVisibleChangeLog(false);
                    addRequestPreviewForm.SetVisibleComment(false);
                    addRequestPreviewForm.SetVisibleViewAllAttachment(false);
                    // The per-request forms and the batch submit are passed to the form so that
                    // SaveAddRequest can reach them.
                    addRequestPreviewForm.RequestsPreviewForms = requestPreviewForms;
                    addRequestPreviewForm.AddBatchRequestSubmit = batchRequestSubmit;
                    if (visibleAddNewAfterSave != null)
                    {
                        addRequestPreviewForm.SetVisibleAddNewAfterSave(visibleAddNewAfterSave.Value);
                    }

                    // A page-style form has no Cancel button and replaces the current view through
                    // showOtherForm.
                    if (addRequestPreviewForm != null && objPreviewForm.Form.FormStyle == FormStyle.Page)
                    {
                        addRequestPreviewForm.SetVisibleCancel(false);
                        this.showOtherForm(addRequestPreviewForm, true, false);
                    }
                    else
                    {
                        new PreviewDialog(addRequestPreviewForm, objPreviewForm).ShowDialog();
                        // ShowDialog blocks until the dialog closes. When visibleAddNewAfterSave
                        // is true, the previous-paging link handler then runs with null event
                        // arguments.
                        if (visibleAddNewAfterSave == true)
                        {
                            this.lblPreviousPaging_LinkClicked(this.lblPreviousPaging, null);
                        }
                    }
                }
            }
        }
    }
}
