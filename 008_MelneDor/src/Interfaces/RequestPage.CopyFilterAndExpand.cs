/*
 * Handles a request tree grid page: it opens request details, copies a selected request into
 * another service, builds and applies the advanced filter dialog, turns the action and move-branch
 * buttons on or off, builds search parameters, counts the user's assigned requests, and loads
 * child rows when a tree node expands. GetRequestParam is the central step: it reads the pattern
 * chosen in txtSearch and either returns the advanced filter's RequestParam or builds a fresh one
 * from the shared company, branch and station. getExpandRequestListModels joins that result with
 * the expanded node's ids into a RequestSearch for RequestAPILogic. The shared state is
 * _advanceFilter, which is created on the first advanced search, reused afterwards, and read later
 * by GetRequestParam and changeVisibleCheckBoxColumn.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Form = System.Windows.Forms.Form;
using RequestSearchKey = MelneDor.Domain.Enums.RequestSearchKey;

#endregion

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage
    {
        #region Public functions

        /// <summary>
        /// Reuses the RequestDetailPage kept in OtherForms under "RequestDetailPage", or creates a
        /// new one. It then gives that page the request and the optional log and comment ids,
        /// records the request id in _currentRequestId and shows it. If the cached form is not a
        /// RequestDetailPage, the cast gives null and nothing is shown.
        /// </summary>
        public void ViewRequestDetail(Request request, long logId = 0, long commentId = 0)
        {
            const string formName = "RequestDetailPage";
            Form frm = null;
            if (OtherForms.ContainsKey(formName))
            {
                frm = OtherForms[formName];
            }
            else
            {
                frm = new RequestDetailPage();
            }

            var page = frm as RequestDetailPage;
            if (page != null)
            {
                page.ParentPage = this;
                page.Model = request;
                page.SelectedStatusTransitionLogId = logId;
                page.SelectedCommentId = commentId;
                _currentRequestId = request.Id;
                showOtherForm(page);
            }
        }
        #endregion

        #region Private functions
        #region Handle events

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Copy();
        }

        /// <summary>
        /// Copies the first selected grid row into the service carried by the clicked menu item.
        /// Only rows whose tag is a Request-type RequestListModel are copied. The steps run in
        /// order: branch confirmation, the server check that the service accepts new requests, the
        /// CopyRequestDialog, and finally AddRequest. Cancelling at any step ends the method with
        /// no changes.
        /// </summary>
        private async void CopyRequest(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0) return;

            var row = dgv.SelectedRows[0];

            if (row == null)
            {
                return;
            }
            var requestListModel = row.Tag as RequestListModel;

            if (requestListModel == null || requestListModel.Type != RequestListModelType.Request)
            {
                return;
            }

            // The row's branch id is read as text and converted with ToInt for the comparison.
            // When it equals the current branch id, the confirmation prompt is skipped.
            var rowBranchId = row.Cells[colBranchId.Name].Value?.ToString() ?? string.Empty;

            if (CCShareValue.Instance.Branch.Id != rowBranchId.ToInt())
            {
                var rowBranch = row.Cells[colBranch.Name].Value?.ToString() ?? string.Empty;
                var currentBranch = CCShareValue.Instance.Branch.ToString();

                var msg = string.Format(Resources.MsgCopyRequestFromBranch_ToBranch_AreYouWantToCopy, rowBranch, currentBranch);

                if (MsgBox.ShowQuestion(msg, Zentalia.Domain.Resources.Inform) != DialogResult.Yes)
                {
                    return;
                }
            }

            // If the sender is not a menu item whose Tag is a UserServiceListModel, nothing more
            // happens, even after the user confirmed a cross-branch copy.
            if (sender is ToolStripMenuItem item && item.Tag is UserServiceListModel userServiceList)
            {
                // RunAsync runs the service check away from the UI thread while the grid waits.
                // Any result other than true stops the copy with an information message.
                var canAddRequest = await dgv.RunAsync(() => ServiceAPI.Instance.CanAddRequest(userServiceList.ServiceId));

                if (canAddRequest != true)
                {
                    MsgBox.ShowInformation(Resources.ServiceCannotAddNewRequest, Resources.Service);
                    return;
                }

                var title = string.Format(Resources.CopyRequest_To_, requestListModel.RequestNo, userServiceList.ServiceCode + " " + userServiceList.ServiceName);

                var dig = new CopyRequestDialog(requestListModel.Id, title);
                if (dig.ShowDialog() == DialogResult.OK)
                {

                    var request = dig.Model;
                    var requestDatas = dig.RequestDataOutface;


                    // Both status ids are set to 0 here, so the copied request does not carry the
                    // source request's status values into AddRequest.
                    request.MainStatusId = 0;
                    request.ServiceStatusId = 0;

                    // Builds the tab caption from the menu path. An item "Repair" under an owner
                    // item "Water" gives "Water (Repair)", and a top-level item "Repair" gives
                    // just "Repair".
                    var tabName = item.OwnerItem == null ? item.Text : item.OwnerItem.Text + " (" + item.Text + ")";

                    await AddRequest(userServiceList, tabName, null, request, requestDatas, dig.CopyRequestDataListModels, null);
                }
            }
        }

        private void RequestPage_Load(object sender, EventArgs e)
        {
            // Restores the cached My Assigned Request choice, keyed by the station id, or by 0
            // when the user has no station. This happens before InitEvent is called.
            this.chkMyAssignedRequest.Checked = requestPageHelper
                .GetCacheRequestTaskAssigneeCheckValue(UserStation?.Id ?? 0);

            InitEvent();
        }

        /// <summary>
        /// Opens the advanced filter dialog, but not while goBackPanel is visible. The dialog and
        /// its control configs are built only on the first click, and later clicks reuse the same
        /// instance with its previous state. On OK the page syncs the search text, updates button
        /// visibility, runs a quick search and saves the filter into PageSetting.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (goBackPanel.Visible) return;

            if (_advanceFilter == null)
            {
                var controlConfigs = new List<ControlConfig>();
                // On a no-branch page, company and branch are hidden and preset: the company falls
                // back to Id -1 when there is no shared company, and the branch is fixed to "No
                // Branch" with Id -1. The tag, assignee, station and from-station filters are
                // hidden as well.
                if (NoBranchPage)
                {
                    controlConfigs.Add(new ControlConfig
                    {
                        ControlName = RequestAdvanceFilterDialog.cboCompanyName,
                        Visible = false,
                        DefaultValue = new CCDropDownItemModel
                        {
                            Code = CCShareValue.Instance.Company?.ToString() ?? string.Empty,
                            Name = CCShareValue.Instance.Company?.ToString() ?? string.Empty,
                            Id = CCShareValue.Instance.Company?.Id ?? -1
                        }
                    });
                    controlConfigs.Add(new ControlConfig
                    {
                        ControlName = RequestAdvanceFilterDialog.cboBranchName,
                        Visible = false,
                        DefaultValue = new CCDropDownItemModel
                        {
                            Code = "No Branch",
                            Name = "No Branch",
                            Id = -1
                        }
                    });


                    controlConfigs.Add(new ControlConfig { ControlName = RequestAdvanceFilterDialog.cboTagName, Visible = false });

                    controlConfigs.Add(new ControlConfig { ControlName = RequestAdvanceFilterDialog.cboUserAssigneeName, Visible = false });


                    controlConfigs.Add(new ControlConfig
                    {
                        ControlName = RequestAdvanceFilterDialog.cboStationName,
                        Visible = false
                    });

                    controlConfigs.Add(new ControlConfig
                    {
                        ControlName = RequestAdvanceFilterDialog.cboFromStationName,
                        Visible = false
                    });


                    // Passes the saved AdvanceFilterParam, so a newly created dialog starts from
                    // the last filter the page stored.
                    _advanceFilter = new RequestAdvanceFilterDialog(null, txtSearch.Text, controlConfigs, PageSetting?.AdvanceFilterParam);

                }
                else
                {
                    controlConfigs.Add(new ControlConfig
                    {
                        ControlName = RequestAdvanceFilterDialog.cboCompanyName,
                        Visible = false,
                        DefaultValue = new CCDropDownItemModel
                        {
                            Id = CCShareValue.Instance.Company.Id,
                            Code = CCShareValue.Instance.Company.ToString(),
                            Name = CCShareValue.Instance.Company.ToString(),
                        }
                    });
                    // Outside the no-branch page, the assignee filter is shown. Branch and station
                    // are locked to the user's own station when there is one. Otherwise, the
                    // parallel-action filter is hidden and defaults to All.
                    controlConfigs.Add(new ControlConfig
                    {
                        ControlName = RequestAdvanceFilterDialog.cboUserAssigneeName,
                        Visible = true
                    });

                    if (UserStation != null)
                    {
                        controlConfigs.Add(new ControlConfig
                        {
                            ControlName = RequestAdvanceFilterDialog.cboBranchName,
                            Visible = false,
                            DefaultValue = new CCDropDownItemModel
                            {
                                Id = CCShareValue.Instance.Branch.Id,
                                Code = CCShareValue.Instance.Branch.ToString(),
                                Name = CCShareValue.Instance.Branch.ToString()
                            }
                        });
                        controlConfigs.Add(new ControlConfig
                        {
                            ControlName = RequestAdvanceFilterDialog.cboStationName,
                            Visible = false,
                            DefaultValue = new CCDropDownItemModel
                            {
                                Id = UserStation.StationId,
                                Code = $"{UserStation.StationCode} {UserStation.StationName}",
                                Name = $"{UserStation.StationCode} {UserStation.StationName}"
                            },
                        });
                    }
                    else
                    {
                        controlConfigs.Add(new ControlConfig
                        {
                            ControlName = RequestAdvanceFilterDialog.cboFilterParallelAction,
                            Visible = false,
                            DefaultValue = FilterParallelActionRequest.All
                        });
                    }



                    _advanceFilter = new RequestAdvanceFilterDialog(UserStation, txtSearch.Text, controlConfigs, PageSetting?.AdvanceFilterParam);
                }

            }

            // Copied on every click rather than only at creation, so a reused dialog sees the
            // checkbox's current state.
            _advanceFilter.CheckMyAssignedRequest = this.chkMyAssignedRequest.Checked;

            if (_advanceFilter.ShowDialog() == DialogResult.OK)
            {
                txtSearch.Text = _advanceFilter.RequestParam.TextSearch;
                changeVisibleCheckBoxColumn();

                // Calls the quick-search handler directly, so an applied filter goes through the
                // same repaging and search path as typing in the box.
                this.txtSearch_QuickSearch(this.txtSearch, EventArgs.Empty);

                // PageSetting is created on demand, so the first applied filter can be stored even
                // when no settings existed yet.
                if (PageSetting == null)
                {
                    PageSetting = new RequestPageSetting();
                }
                PageSetting.AdvanceFilterParam = _advanceFilter.RequestParam;
                this.SavePageSettingAsync();


            }
        }


        /// <summary>
        /// Sets the button visibility from the search pattern and the advanced filter, then shows
        /// the mark column and mark-all box whenever either button is visible. Example: a user
        /// without a station, pattern All, ServiceId 5 and BranchId 0 gets btnAction shown,
        /// btnMoveBranch hidden, and the mark column shown. The pattern-All branch reads
        /// _advanceFilter. The shown call to this method comes after that dialog returned OK, so
        /// _advanceFilter is set there.
        /// </summary>
        private void changeVisibleCheckBoxColumn()
        {
            var type = (RequestSearchKey?)txtSearch.SelectedPattern;

            if (type == RequestSearchKey.All)
            {
                // On a no-branch page, neither button is changed in either branch. Only the final
                // line sets the mark column from their existing visibility.
                if (NoBranchPage)
                {

                }
                else if (UserStation != null)
                {
                    // For a station user, a chosen service status is what turns on the action
                    // button.
                    if (_advanceFilter.RequestParam.ServiceStatusId != 0)
                    {
                        btnAction.Visible = true;

                    }
                    else
                    {
                        btnAction.Visible = false;
                    }
                }
                else
                {
                    if (_advanceFilter.RequestParam.ServiceId != 0)
                    {
                        btnAction.Visible = true;

                    }
                    else
                    {
                        btnAction.Visible = false;
                    }

                    if (_advanceFilter.RequestParam.BranchId != 0)
                    {
                        btnMoveBranch.Visible = true;
                    }
                    else
                    {
                        btnMoveBranch.Visible = false;
                    }

                }

            }
            else
            {
                // For patterns other than All, btnAction is always hidden here. btnMoveBranch is
                // shown only for users without a station and is never hidden in this branch.
                if (NoBranchPage)
                {

                }
                else
                {
                    if (UserStation == null)
                    {
                        btnMoveBranch.Visible = true;
                    }

                    btnAction.Visible = false;
                }
            }

            colMark_.Visible = chkMarkAll_.Visible = btnAction.Visible || btnMoveBranch.Visible;
        }


        /// <summary>
        /// Updates the date picker visibility for the current pattern and resets the pagination
        /// through Repaging before Search runs.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            changeDataVisible();

            pagination.Repaging();
            await Search();

        }
        #endregion
        /// <summary>
        /// Only runs for station users. It counts requests assigned to the current user within the
        /// current company, branch and station, does the count on a worker thread, and writes the
        /// label on the UI thread through Invoke. Example: counts of 3, 0 and 2 give a sum of 5, so
        /// the text becomes MyAssignedRequest followed by "(5 Request)". A sum of 0 leaves the
        /// plain MyAssignedRequest text.
        /// </summary>
        public async Task UpdateChkTaskAssigneeCount()
        {
            if (UserStation == null)
            {
                return;
            }

            try
            {
                var myAssignedRequestText = Resources.MyAssignedRequest;
                var param = GetRequestParam();

                var countSearch = new RequestSearch
                {
                    StationIds = UserStation != null ? new List<int> { param.StationId } : CCShareValue.UserStations.Select(x => x.StationId).Distinct().ToList(),
                    CompanyId = param.CompanyId,
                    BranchId = param.BranchId,
                    AssignUserIds = new List<int> { CCShareValue.Instance.User.Id },
                    SearchFromGeneralRequest = UserStation == null,
                };

                await Task.Run(() =>
                {
                    var counts = RequestAPILogic.Instance.CountRequest(countSearch);

                    var sum = counts.Where(x => x.RequestCount != 0).Select(x => x.RequestCount).Sum();

                    // The label keeps the plain resource text unless at least one assigned request
                    // was counted.
                    if (sum > 0)
                    {
                        myAssignedRequestText = $"{Resources.MyAssignedRequest} ({sum} {Resources.Request})";
                    }
                });

                chkMyAssignedRequest.Invoke(new MethodInvoker(() =>
                {
                    chkMyAssignedRequest.Text = myAssignedRequestText;
                }));
            }
            catch (Exception ex)
            {
                // Any failure in building the search, counting or updating the label is reported
                // in an error box that includes the exception message.
                MsgBox.ShowError("មានបញ្ហាពេលពិនិត្យមើលចំនួនសំណើរបស់ខ្ញុំ" + Environment.NewLine + ex.Message, Text);
            }

        }

        #region Other


        /// <summary>
        /// The checkbox overrides the advanced filter's assignees only when it is visible, enabled
        /// and checked. In that case, the list holds just the current user's id. Otherwise the
        /// param's own AssigneeUserIds are returned unchanged.
        /// </summary>
        private List<int> correctAssigneeIds(RequestParam param)
        {
            if (chkMyAssignedRequest.Visible == true && chkMyAssignedRequest.Enabled == true)
            {
                if (chkMyAssignedRequest.Checked)
                {
                    return new List<int> { CCShareValue.Instance.User.Id };
                }
            }

            return param.AssigneeUserIds;
        }

        public RequestParam GetRequestParam()
        {
            // With no pattern selected, the method treats the search as a Request search.
            var requestSearchKey = (RequestSearchKey?)txtSearch.SelectedPattern ?? RequestSearchKey.Request;

            if (requestSearchKey == RequestSearchKey.All)
            {
                // For pattern All, the method uses the advanced filter's RequestParam, or a
                // default one when no dialog has been opened yet. A station user's StationId
                // replaces the filter's value, and without a station the filter's own value is
                // kept.
                var param = _advanceFilter?.RequestParam ?? new RequestParam();

                param.StationId = UserStation?.StationId ?? param.StationId;

                return param;
            }

            // Every other pattern starts from a fresh param. On a no-branch page, CompanyId is 0
            // and BranchId is -1. Otherwise both come from the shared company and branch, and all
            // the service, status and tag filters are emptied.
            var requestParam = new RequestParam
            {
                TextSearch = txtSearch?.Text,
                CompanyId = NoBranchPage ? 0 : CCShareValue.Instance.Company.Id,
                BranchId = NoBranchPage ? -1 : CCShareValue.Instance.Branch.Id,
                StationId = UserStation?.StationId ?? 0,
                PreviousStationId = 0,
                ServiceId = 0,
                ServiceStatusId = 0,
                MainStatusId = 0,
                MainStatusIds = GetMainStatusIds(),
                TagIds = new List<int>(),
                HouseNoAndStreetNo = string.Empty,
                LocationCode = string.Empty
            };

            // Example: a user without a station types a request number on a branch page. BranchId
            // is then 0 instead of the current branch's id, and on a no-branch page it stays -1.
            if (UserStation == null && !string.IsNullOrEmpty(this.txtSearch.Text) && (requestSearchKey == RequestSearchKey.Request || requestSearchKey == RequestSearchKey.Company))
            {
                //request number or company name
                requestParam.BranchId = (NoBranchPage ? -1 : 0);
            }

            return requestParam;
        }
        #region Functions for data view

        private void changeDataVisible()
        {
            // The date picker is hidden only for the Request and Company patterns. It stays
            // visible for other patterns and when no pattern is selected.
            var type = (RequestSearchKey?)txtSearch.SelectedPattern;

            rdtpPicker.Visible = !(type == RequestSearchKey.Request || type == RequestSearchKey.Company);

        }

        /// <summary>
        /// Sets every level-1 node's mark cell to the mark-all state, but only when
        /// _isCheckAllFromParentNodes is true. While the loop runs, _isCheckParentNodesFromCheckAll
        /// is true and _checkFromClick is reset before each node. Focus goes to txtSearch first and
        /// back to the grid at the end.
        /// </summary>
        private void ChkMarkAll__CheckedChanged(object sender, EventArgs e)
        {
            if (!_isCheckAllFromParentNodes)
            {
                return;
            }

            txtSearch.Focus();

            _isCheckParentNodesFromCheckAll = true;
            var firstLevelNodes = dgv.Nodes.Where(x => x.Level == 1);

            foreach (var node in firstLevelNodes)
            {
                _checkFromClick = false;
                node.Cells[this.colMark_.Name].Value = this.chkMarkAll_.Checked;
            }
            _isCheckParentNodesFromCheckAll = false;

            dgv.Focus();
        }

        /// <summary>
        /// Skipped entirely while isExpandAll is set. Only nodes that are not Request rows load
        /// children: the old children are removed first, then the matching rows are fetched through
        /// RunAsync. Service nodes get level-two children and Station nodes get level-three
        /// children. The column tidy-up at the end runs for every expansion.
        /// </summary>
        private async void dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            if (isExpandAll) return;

            var gridNode = e.Node;

            if (gridNode.Tag is RequestListModel listModel && listModel.Type != RequestListModelType.Request)
            {
                gridNode.Nodes.Clear();
                var searched = this.txtSearch.Searched;
                // The parallel-action filter is read from the combo box on the UI thread before
                // the background fetch starts.
                var filterPrallelAction = (FilterParallelActionRequest)cboFilterParallelActionRequest.SelectedValue;

                var results = await dgv.RunAsync(() => this.getExpandRequestListModels(listModel, searched, filterPrallelAction));

                if (listModel.Type == RequestListModelType.Service)
                {
                    this.addNodeLevelTwo(e.Node, results);

                    // After a text search, every new child of a service node is expanded as well.
                    if (this.txtSearch.Searched)
                    {
                        foreach (TreeGridNode node in gridNode.Nodes)
                        {
                            node.Expand();
                        }
                    }
                }
                else if (listModel.Type == RequestListModelType.Station)
                {
                    this.addNodeLevelThree(gridNode, results);
                }
            }

            HideShowEmptyNotImportantColumn();
        }

        /// <summary>
        /// Builds one RequestSearch from the current page parameters plus the expanded node's
        /// station, service, status, priority and company, and returns the rows from LongList. A
        /// null parent gives an empty list without any request. The search text is sent only when a
        /// text search was made.
        /// </summary>
        private List<RequestListModel> getExpandRequestListModels(RequestListModel parent, bool textSearched, FilterParallelActionRequest filterParallelActionRequest)
        {
            if (parent == null)
            {
                return new List<RequestListModel>();
            }

            var param = GetRequestParam();

            var search = new RequestSearch
            {
                Search = textSearched ? param.TextSearch : string.Empty,
                StationId = parent.StationId,
                ServiceId = parent.ServiceId,
                ServiceStatusId = parent.ServiceStatusId,
                SearchParams = JsonHelper.SerializeObject(getTxtSearchParam()),
                MainStatusId = param.MainStatusId,
                AssignUserIds = correctAssigneeIds(param),
                TagIds = param.TagIds,
                PriorityIds = new List<int> { parent.PriorityId },

                BranchId = param.BranchId,
                CompanyId = parent.CompanyId,
                SourceFilter = param.RequestSource,
                FilterParallelAction = filterParallelActionRequest,
                IncludeAllParallelActionRequest = UserStation == null,
                CountChildRequest = true,
                SearchFromGeneralRequest = UserStation == null
            };

            // A Service parent narrows the search by its request group, and a Station parent also
            // narrows it by its group range. Other parent types add neither filter.
            if (parent.Type == RequestListModelType.Service)
            {
                search.RequestGroupIds = new List<long> { parent.RequestGroupId };
            }
            else if (parent.Type == RequestListModelType.Station)
            {
                search.RequestGroupIds = new List<long> { parent.RequestGroupId };
                search.RequestGroupRangeIds = new List<int> { parent.RequestGroupRangeId };
            }

            var results = RequestAPILogic.Instance.LongList<RequestListModel>(search);

            return results;
        }

        /// <summary>
        /// Adds one child row per parallel-action request under parentNode. The mark cell is made
        /// read-only and cleared so these rows cannot be marked. SelectionForeColor is set equal to
        /// ForeColor, so the priority and sub-action colors stay the same when a row is selected.
        /// </summary>
        private void addParallelActionRequestNodes(List<ParallelActionRequestListModel> requests, TreeGridNode parentNode)
        {
            foreach (var request in requests)
            {
                var childNode = parentNode.Nodes.Add();

                childNode.Tag = request;
                childNode.Height = this.dgv.RowTemplate.Height;
                childNode.Cells[this.dgv.Columns[this.colMark_.Name].Index].ReadOnly = true;
                childNode.Cells[this.dgv.Columns[this.colMark_.Name].Index].Value = null;
                childNode.Image = this.dgvImageList.Images["empty_file"];

                childNode.Cells[this.dgv.Columns[this.colPriority.Name].Index].Value = request.Priority;
                childNode.Cells[this.dgv.Columns[this.colPriority.Name].Index].Style.SelectionForeColor = childNode.Cells[this.dgv.Columns[this.colPriority.Name].Index].Style.ForeColor = ColorTranslator.FromHtml(request.PriorityColorHex);
                childNode.Cells[this.dgv.Columns[this.colSubAction.Name].Index].Value = request.ParallelAction;
                childNode.Cells[this.dgv.Columns[this.colStation.Name].Index].Value = request.Station;
                childNode.Cells[this.dgv.Columns[this.colStatus.Name].Index].Value = request.ServiceStatus;
                childNode.Cells[this.dgv.Columns[this.colLastStatusTransitionDate.Name].Index].Value = request.LastStatusTranitionDate;
                // The sub-action color comes from Constants.RequestListColor, looked up by the
                // request's LogType.
                childNode.Cells[this.dgv.Columns[this.colSubAction.Name].Index].Style.SelectionForeColor = childNode.Cells[this.dgv.Columns[this.colSubAction.Name].Index].Style.ForeColor = Constants.RequestListColor[request.LogType];
            }
        }

        #endregion

        #endregion
        #endregion
    }
}
