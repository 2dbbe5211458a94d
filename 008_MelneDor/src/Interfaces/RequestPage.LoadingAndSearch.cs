/*
 * Handles adding new requests, reloading the request page, building and running the request
 * search, and switching between the request tree grid and a form embedded in the page. Reload sets
 * the add, copy and action buttons and their menus from the station's services, then either
 * applies a one-time default search or calls Search. Search checks station access, builds a
 * RequestSearch from the filter parameters, the text-search pattern, the date picker, the sort
 * fields and the pagination, and loads the results into dgv. showOtherForm puts a form into
 * _otherFormPanel and records it in the panel's Tag. lblPreviousPaging_LinkClicked undoes this: it
 * disposes the panel's controls, searches again and reselects _currentRequestId. View opens the
 * request behind the selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Components.Interface;
using MelneDor.Logics;
using Zentalia.Component;
using MelneDor.Domain.Helpers;
using System.Diagnostics;
using MelneDor.Helpers;
using MelneDor.Properties;
using MelneDor.Report;
using ClosedXML.Excel;
using System.Threading.Tasks;
using MelneDor.Components;
using Zentalia.Base.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using Zentalia.Domain.Models;
using MelneDor.Logicss;
using Resources = MelneDor.Domain.Resources;
using MelneDor.Report.Models;
using Form = System.Windows.Forms.Form;
using RequestSearchKey = MelneDor.Domain.Enums.RequestSearchKey;
using Consts = MelneDor.Domain.Helpers.Consts;
using Paging = MelneDor.Domain.SearchModels.Paging;

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage
    {
        /// <summary>
        /// First checks that the service may add requests, then prepares the preview model and
        /// applies any request and field data passed in. It then builds the dynamic form and shows
        /// it either inside the page (MainForm style) or in a modal PreviewDialog.
        /// </summary>
        private async Task addRequestForm(UserServiceListModel userServiceListModel, string text, BatchRequestSubmit batchRequestSubmit = null, Request request = null, List<RequestDataOutface> requestDataOutfaces = null, List<CopyRequestDataListModel> copyRequestDataListModels = null, bool? visibleAddNewAfterSave = null)
        {
            // The check runs through dgv.RunAsync and may come back null; the test below treats
            // null the same as false, so in both cases the user only sees the information message.
            bool? canAddRequest = await dgv.RunAsync(() => ServiceAPI.Instance.CanAddRequest(userServiceListModel.Id));            
            
            if (!(canAddRequest ?? false))
            {
                MsgBox.ShowInformation(Properties.Resources.ServiceCannotAddNewRequest, Properties.Resources.Service);
                return;
            }

            // When the service has no entry status transition, node id 0 is passed to the preview
            // preparation.
            var model = await dgv.RunAsync(() => PreviewFormApi.PreparePreviewFormAdd(userServiceListModel.Id, userServiceListModel.EntryStatusTransition?.ToNodeId ?? 0, false));
            var previewModel = model;
            if (previewModel != null)
            {
                // The preview forms are prepared from the prepared request's date, before any
                // passed-in request replaces it below.
                var requestPreviewForms = await dgv.RunAsync(() => RequestPreviewFormApi.PreRequestPreviewFormAdd(UserStation, previewModel.Request.RequestDate));
                // A passed-in request and field data replace the prepared ones before the form is
                // built, so the built form shows the supplied values.
                if(request != null)
                    previewModel.Request = request;

                if(requestDataOutfaces != null)
                    previewModel.RequestDataOutfaces = requestDataOutfaces;

                var addRequestPreviewForm = DynamicControlHelper.GetExDynamicFormByPreviewFormModel(previewModel, true, true);
                addRequestPreviewForm.StatusTransition = userServiceListModel.EntryStatusTransition;
                addRequestPreviewForm.Text = text;
                addRequestPreviewForm.CopyRequestDataListModels = copyRequestDataListModels;

                // The submit button uses the entry transition's short action name and falls back
                // to Resources.Add when there is no transition.
                addRequestPreviewForm.SetSubmitActionText(userServiceListModel.EntryStatusTransition?.ActionNameShort ?? Resources.Add);
                // Save and Submit are handled the same way: focus returns to the grid and
                // AfterSave gets the saved model. If the result is not a SaveSuccessResult or its
                // model is not a RequestPreviewForm, AfterSave receives null.
                addRequestPreviewForm.Save += async (_, result) =>
                {
                    dgv.SetFocus();
                    await AfterSave((result as SaveSuccessResult)?.Model as RequestPreviewForm);
                };
                addRequestPreviewForm.Submit += async (_, result) =>
                {
                    dgv.SetFocus();
                    await AfterSave((result as SaveSuccessResult)?.Model as RequestPreviewForm);
                };

                addRequestPreviewForm.BindTemplate();
                addRequestPreviewForm.SetVisibleChangeLog(false);
                addRequestPreviewForm.SetVisibleComment(false);
                addRequestPreviewForm.SetVisibleViewAllAttachment(false);
                addRequestPreviewForm.RequestsPreviewForms = requestPreviewForms;
                addRequestPreviewForm.AddBatchRequestSubmit = batchRequestSubmit;

                // Only set when the caller chose a value; null leaves the form's own default for
                // the add-new-after-save option.
                if (visibleAddNewAfterSave != null)
                {
                    addRequestPreviewForm.SetVisibleAddNewAfterSave(visibleAddNewAfterSave.Value);
                }

                // A MainForm-style form is embedded in the page with Cancel hidden. removeOldForm
                // is true so any existing copy is taken out and added again, and resources are not
                // reapplied. Every other style opens as a modal dialog.
                if (addRequestPreviewForm != null && previewModel.Form.FormStyle == FormStyle.MainForm)
                {
                    addRequestPreviewForm.SetVisibleCancel(false);
                    showOtherForm(addRequestPreviewForm, true, false);
                }
                else
                {
                    var dialog = new PreviewDialog(addRequestPreviewForm, previewModel);
                    dialog.ShowDialog();

                    // After the modal dialog closes, the go-back handler is called directly when
                    // visibleAddNewAfterSave is true. Unless ChildGoBackAction is set, that
                    // handler re-runs Search and reselects _currentRequestId.
                    if (visibleAddNewAfterSave == true)
                    {
                        lblPreviousPaging_LinkClicked(lblPreviousPaging, null);
                    }
                }
            }
        }

        /// <summary>
        /// The clicked item's Tag chooses the path: a UserServiceListModel adds one request, while
        /// a ServiceBatchRequestAdding first loads a batch template and shows the batch dialog.
        /// </summary>
        private async void addRequestMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem item)
            {
                if (item.Tag is UserServiceListModel userService)
                {
                    // A top-level item uses its own text. A sub-item "Option" under "Service" is
                    // titled "Service (Option)".
                    string text = item.OwnerItem == null ? item.Text : item.OwnerItem.Text + " (" + item.Text + ")";
                    await AddRequest(userService, text, null, null, null, null, visibleAddNewAfterSave:true);
                }
                else if (item.Tag is ServiceBatchRequestAdding serviceBatchRequestAdding)
                {

                    var canAddRequest = await dgv.RunAsync(() => ServiceAPI.Instance.CanAddRequest(serviceBatchRequestAdding.ServiceId));

                    if (!(canAddRequest ?? false))
                    {
                        MsgBox.ShowInformation(Properties.Resources.ServiceCannotAddNewRequest, Properties.Resources.Service);
                        return;
                    }

                    var template = await dgv.RunAsync(() => ServiceBatchRequestAddingAPI.Instance.PrepareBatchRequestAddingTemplate(serviceBatchRequestAdding.Id));
                    if (template != null)
                    {
                        // Requires the batch item to sit under an owner item whose Tag is a
                        // UserServiceListModel. That owner supplies the dialog's status transition
                        // and is the service the request is added to.
                        var ownerService = item.OwnerItem.Tag as UserServiceListModel;
                        string text = item.OwnerItem.Text + " (" + item.Text + ")";
                        var dig = new BatchRequestAddingDialog(serviceBatchRequestAdding, template);
                        dig.Text = text;
                        dig.StatusTransition = ownerService.EntryStatusTransition;
                        // The add only goes ahead when the dialog returns OK with a non-null
                        // Model; cancelling or an empty model does nothing.
                        if (dig.ShowDialog() == DialogResult.OK)
                        {
                            if (dig.Model != null)
                            {
                                await AddRequest(ownerService, text, dig.Model, null, null, null, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// async void, so callers cannot await the search started here. NoBranchPage hides the
        /// action, add and copy buttons whatever the station.
        /// </summary>
        public async void Reload()
        {
            changeResourceAndColor();

            if (UserStation != null)
            {
                if (NoBranchPage)
                {
                    btnAction.Visible = btnAdd.Visible = btnCopy.Visible = false;
                }
                else
                {
                    // With a station, Add and Copy are shown only when at least one of its
                    // services can add requests, and the add menu is built from those services.
                    btnAdd.Visible = UserStation.UserServices.Where(x => x.CanAddRequest)?.Any() ?? false;
                    btnCopy.Visible = btnAdd.Visible;

                    var canAddServices = UserStation.UserServices.Where(x => x.CanAddRequest).ToList();
                   
                    if (canAddServices.Any())
                    {
                        addRequestMenuStrips(canAddServices);
                    }
                }
            }
            else
            {
                if ( NoBranchPage)
                {
                    btnAction.Visible = btnAdd.Visible = btnCopy.Visible = false;
                }
                else
                {
                    btnAdd.Visible = false;
                    // Without a station, Add is hidden. Copy is shown when any shared station has
                    // an addable service, and the copy menu is built from those stations' addable
                    // services. A null station list leaves Copy hidden.
                    var copyUserStations = CCShareValue.UserStations?.Where(x => x.UserServices.Any(s => s.CanAddRequest))?.ToList();
                    btnCopy.Visible = copyUserStations?.Any() ?? false;
                    if (copyUserStations?.Any() ?? false)
                    {
                        var copyUserSevervices = copyUserStations.SelectMany(x => x.UserServices).Where(x => x.CanAddRequest)?.ToList();
                        copyRequestMenuStrips(copyUserSevervices.Distinct().ToList());
                    }
                }
                
            }
            // A search runs only while the list is showing. When an embedded form is visible, that
            // form gets the focus instead.
            if (!goBackPanel.Visible)
            {
                if (!string.IsNullOrEmpty(DefaultSearch))
                {
                    // DefaultSearch is used once: its text is put in the box and AcceptSearch is
                    // called, then it is cleared so later reloads take the plain Search path.
                    txtSearch.Text = DefaultSearch;
                    txtSearch.AcceptSearch();
                    DefaultSearch = string.Empty;
                }
                else
                {
                    await Search();
                }
            }
            else if (_otherFormPanel is { Visible: true, Tag: Form frm })
            {
                frm.Focus();
            }
        }

        public void Remove()
        {

        }

        /// <summary>
        /// Returns a list with one entry keyed by the selected pattern, using RequestNo when no
        /// pattern is selected. Four patterns take the text box value. ADay takes the advanced
        /// filter's text instead, or an empty string when the filter or its RequestParam is null.
        /// Any other pattern gives an empty list. Search serializes the list to JSON.
        /// </summary>
        private List<KeyValuePair<RequestSearchKey, string>> getTxtSearchParam()
        {
            var searchParams = new List<KeyValuePair<RequestSearchKey, string>>();

            RequestSearchKey pattern = txtSearch.SelectedPattern != null ? (RequestSearchKey)txtSearch.SelectedPattern : RequestSearchKey.RequestNo;

            if (pattern == RequestSearchKey.RequestNo)
            {
                searchParams.Add(new KeyValuePair<RequestSearchKey, string>(pattern, txtSearch.Text));
            }
            else if (pattern == RequestSearchKey.HouseNoAndStreetNo)
            {
                searchParams.Add(new KeyValuePair<RequestSearchKey, string>(pattern, txtSearch.Text));
            }
            else if (pattern == RequestSearchKey.RequestNoForFinalAssessment)
            {
                searchParams.Add(new KeyValuePair<RequestSearchKey, string>(pattern, txtSearch.Text));
            }
            else if (pattern == RequestSearchKey.RequestSE)
            {
                searchParams.Add(new KeyValuePair<RequestSearchKey, string>(pattern, txtSearch.Text));
            }
            else if (pattern == RequestSearchKey.ADay)
            {
                searchParams.Add(new KeyValuePair<RequestSearchKey, string>(pattern, _advanceFilter?.RequestParam?.TextSearch ?? string.Empty)); 
            }

            return searchParams;
        }

        /// <summary>
        /// Returns three states. Null means the check gave no result, and the UI is left unchanged.
        /// False hides Add, Copy and Action, empties the grid and can show a warning. True shows
        /// Add and Copy again when a service can add, and gives Action the same visibility as
        /// chkMarkAll_. Station id 0 is sent when there is no station.
        /// </summary>
        async Task<bool?> checkUserAccessibleStation(bool showMessage = true)
        {
            var allow = await dgv.RunAsync(()
                => UserStationAPILogic.Instance.CheckUserStationAccessible(CCShareValue.Instance.User.Id, UserStation?.StationId ?? 0));
            if (allow == null)
            {
                return null;
            }
            if (!allow ?? false)
            {
                btnAdd.Visible = false;
                btnCopy.Visible = false;
                btnAction.Visible = false;
                dgv.Nodes.Clear();
                dgv.ShowRowNotFound();
                if (showMessage)
                {
                    // The station is named in the warning as its code and name joined by a space.
                    MsgBox.ShowWarning(string.Format(Resources.YouCannotAccessThis_Station, UserStation.StationCode + " " + UserStation.StationName), Text);
                }
            }
            else
            {
                btnAdd.Visible = UserStation.UserServices.Where(x => x.CanAddRequest)?.Any() ?? false;
                btnCopy.Visible = btnAdd.Visible;
                btnAction.Visible = chkMarkAll_.Visible;
            }
            return allow;
        }

        public async Task Search()
        {
            // Returns at once while dgv is already running a call, so two loads cannot overlap.
            if (dgv.Executing)
                return;

            // Access is checked only for a station page, and Search stops on both null and false
            // from the check.
            if (UserStation != null)
            {
                var allow = await checkUserAccessibleStation(true);
                if (allow == null)
                {
                    return;
                }
                if (!allow ?? false)
                {
                    return;
                }
            }

            // A null parameter set ends the search without touching the grid.
            RequestParam param = GetRequestParam();
            if (param == null)
            {
                return;
            }
            // The three flags tied to UserStation == null differ between the general list (no
            // station) and a station page.
            var search = new RequestSearch
            {
                Search = param.TextSearch,
                StationId = param.StationId,
                PreviousStationId = param.PreviousStationId,
                ServiceId = param.ServiceId,
                ServiceStatusId = param.ServiceStatusId,
                CompanyId = param.CompanyId,
                BranchId = param.BranchId,
                MainStatusId = param.MainStatusId,
                MainStatusIds = param.MainStatusIds,
                TagIds = param.TagIds,
                Address = param.HouseNoAndStreetNo,
                LocationCode = param.LocationCode,
                SearchParams = JsonHelper.SerializeObject(getTxtSearchParam()),
                FromDate = rdtpPicker.FromDate,
                ToDate = rdtpPicker.ToDate,
                AssignUserIds = correctAssigneeIds(param),
                SourceFilter = param.RequestSource,
                IgnoreParallelActionRequestInMainList = UserStation == null,
                FilterParallelAction = (FilterParallelActionRequest)cboFilterParallelActionRequest.SelectedValue,
                IncludeAllParallelActionRequest = UserStation == null,
                CountChildRequest = true,
                SearchFromGeneralRequest = UserStation == null,
                OrderPriorityFirst = orderPriorityFirst,
                OrderBy = orderBy,
                OrderType = orderType,
                Paging = new Paging
                {
                    PageSize = pagination.Paging.PageSize,
                    CurrentPage = pagination.CurrentPage,
                    IsPaging = pagination.IsPaging
                }
            };
            // Uses the same default pattern as getTxtSearchParam. Request-number and address
            // searches replace the picker range with MIN_DATE for both ends. On the general list
            // with non-empty text, BranchId is also set to 0.
            RequestSearchKey searchPattern = txtSearch.SelectedPattern != null ? (RequestSearchKey)txtSearch.SelectedPattern : RequestSearchKey.RequestNo;
            if (searchPattern == RequestSearchKey.RequestNo || searchPattern == RequestSearchKey.HouseNoAndStreetNo)
            {
                search.FromDate = Consts.MIN_DATE;
                search.ToDate = Consts.MIN_DATE;
                if (!string.IsNullOrEmpty(search.Search) && UserStation == null)
                {
                    search.BranchId = 0;
                }
            }
            var results = await dgv.RunAsync(() => RequestAPILogic.Instance.LongList<RequestListModel>(search));
            // The results are stored in pagination first. When they are null or empty, the list to
            // render is read back from pagination.ListModel, so the grid shows whatever pagination
            // holds after the assignment.
            pagination.ListModel = results as object;
            if (results?.Any() != true)
            {
                results = (pagination.ListModel as List<RequestListModel>);
            }
           
            addNodeLevelOne(results);
            // After a text search, each request-group node is expanded along with its direct
            // children, two levels in all. Groups with no children are skipped after their own
            // expand.
            if (txtSearch.Searched)
            {
                foreach (var node in dgv.Nodes)
                {
                    if (node.Tag is RequestListModel request && request.Type == RequestListModelType.RequestGroup)
                    {
                        node.Expand();
                        if (node.Nodes?.Any() != true)
                            continue;

                        foreach (var childNode in node.Nodes)
                        {
                            childNode.Expand();
                        }

                    }
                }
            }
            txtSearch.Focus();
            dgv.Focus();
            // Once the nodes are added, the not-found row, empty optional columns and assignee
            // count are refreshed. The count is awaited last.
            dgv.ShowRowNotFound();
            HideShowEmptyNotImportantColumn();
            await UpdateChkTaskAssigneeCount();
        }

        /// <summary>
        /// Turns the form borderless and shows it, hides the form previously recorded in
        /// _otherFormPanel.Tag, and puts the new form at the front with Tag pointing to it. It then
        /// shows goBackPanel and brings the panel in front of requestPagePanel. With removeOldForm,
        /// an existing copy is removed and added again.
        /// </summary>
        private void showOtherForm(Form form, bool removeOldForm = false, bool applyResource = true)
        {
            if (form != null)
            {
                // ModifyBorderlessForm's return value replaces the local reference, and all later
                // steps use that instance.
                form = form.ModifyBorderlessForm(applyResource);
                form.Show();
                if (removeOldForm)
                {
                    if (_otherFormPanel.Controls.Contains(form))
                    {
                        _otherFormPanel.Controls.Remove(form);
                    }
                }

                if (!_otherFormPanel.Controls.Contains(form))
                {
                    _otherFormPanel.Controls.Add(form);
                }

                if (_otherFormPanel.Tag is Form currentForm)
                {
                    currentForm.Hide();
                }

                _otherFormPanel.Controls.SetChildIndex(form, 0);
                _otherFormPanel.Tag = form;
                _otherFormPanel.SelectNextControl(_otherFormPanel, true, true, true, true);
                goBackPanel.Visible = true;
                _otherFormPanel.BringToFront();
                requestPagePanel.SendToBack();
            }
        }

        /// <summary>
        /// A set ChildGoBackAction takes over completely and none of the panel cleanup or search
        /// runs. Otherwise the embedded forms are disposed, the list comes back and is searched
        /// again.
        /// </summary>
        private async void lblPreviousPaging_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ChildGoBackAction != null)
            {
                ChildGoBackAction();
                return;
            }

            goBackPanel.Visible = false;
            _otherFormPanel.SendToBack();
            try
            {
                // The controls are copied to a list first because disposing a WinForms control
                // removes it from its parent's collection, which would change the collection
                // during enumeration. Any exception while disposing is swallowed.
                foreach (var item in _otherFormPanel.Controls.OfType<Control>().ToList())
                {
                    if (item is Control control)
                        control.Dispose();
                }
            }
            catch (Exception) { }
            requestPagePanel.BringToFront();
            await Search();
            // The previous request is reselected only after Search has refilled the grid, then the
            // stored id, action items and dynamic form are reset.
            dgv.RowSelected(colId.Name, _currentRequestId);
            _currentRequestId = 0;
            currentActionItems.Clear();
            currentDynamicForm = null;
        }

        /// <summary>
        /// Does nothing without a selection. Only a Request-type RequestListModel or a
        /// ParallelActionRequestListModel supplies ids. Group rows and other tags leave them at 0.
        /// </summary>
        public void View()
        {
            if (dgv.SelectedRows.Count == 0)
                return;

            var row = dgv.SelectedRows[0];
            long requestId = 0;
            int serviceId = 0;
            int branchId = 0;
            string requestNo = string.Empty;
            int parallelActionId = 0;
            if (row.Tag is RequestListModel reqListModel && reqListModel.Type == RequestListModelType.Request)
            {
                requestId = reqListModel.RequestId;
                serviceId = reqListModel.ServiceId;
                branchId = reqListModel.BranchId;
                requestNo = reqListModel.RequestNo;
                parallelActionId = reqListModel.ParallelActionId;
            }
            else if (row.Tag is ParallelActionRequestListModel parallelActionRequestListModel)
            {
                requestId = parallelActionRequestListModel.RequestId;
                serviceId = parallelActionRequestListModel.ServiceId;
                branchId = parallelActionRequestListModel.BranchId;
                requestNo = parallelActionRequestListModel.RequestNo;
                parallelActionId = parallelActionRequestListModel.ParallelActionId;
            }

            // The request is opened only when both the request id and the service id are non-zero.
            // It is passed to ViewRequestDetail as a small Request carrying just the number, ids,
            // branch and parallel action id.
            if (requestId != 0 && serviceId != 0)
            {
                var request = new Request
                {
                    RequestNo = requestNo
                };
                request.Id = requestId;
                request.ServiceId = serviceId;
                request.BranchId = branchId;
                request.ParallelActionId = parallelActionId;
                ViewRequestDetail(request);
            }
        }
    }
}
