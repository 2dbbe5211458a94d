/*
 * Builds the lower levels of the request tree grid and checks whether the current selection may be
 * processed. Level-two nodes are request group ranges. Each one gets a hidden child so it has
 * children before its requests are loaded, and addNodeLevelThree clears that child when it adds
 * request rows. Both levels take their mark checkbox value from the parent node or from
 * _selectedRequests. The async check re-reads requests from the API, compares them with what the
 * grid shows and returns true when the action must stop, while
 * GetAdditionalRequestsByRequestListType gathers the requests a node or multi-selection stands
 * for.
 */
using MelneDor;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Logics;
using MelneDor.Properties;
using MelneDor.Report;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RequestListModel = MelneDor.Domain.ListModels.RequestListModel;
using Consts = MelneDor.Domain.Helpers.Consts;
using RequestSearch = MelneDor.Domain.SearchModels.RequestSearch;

namespace MelneDor.Interfaces {
	public partial class RequestPage {
		/// <summary>
		/// Replaces the children of parentNode with one folder node per RequestGroupRange model,
		/// sorted by RequestGroupRangeId; models of other types are skipped, and an empty list
		/// leaves parentNode with no children.
		/// </summary>
		private void addNodeLevelTwo(TreeGridNode parentNode, List<RequestListModel> requestListModels) {
			parentNode.Nodes.Clear();
			if (requestListModels.Any()) {
				// A top-level node (no Parent) reads the mark cell by column name and deeper nodes
				// read it by the column's index; both reach the colMark_ column.
				var markColumnParentNodeCell = parentNode.Parent == null ? parentNode.Cells[colMark_.Name] : parentNode.Cells[dgv.Columns[colMark_.Index].Index];
				// A null cell or a null value counts as unchecked, so the cast to bool never sees
				// null.
				var parentNodeCheckBoxCellValue = (bool)(markColumnParentNodeCell?.Value ?? false);
				var query = requestListModels.Where(x => x.Type == RequestListModelType.RequestGroupRange).OrderBy(x => x.RequestGroupRangeId);
				foreach (var gRange in query) {
					var currentNode = parentNode.Nodes.Add();
					currentNode.Tag = gRange;
					currentNode.Height = dgv.RowTemplate.Height;
					currentNode.Image = dgvImageList.Images["folder"];
					currentNode.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = requestPageHelper.DisplayRequestNoByRequestListModel(gRange);
					currentNode.Cells[dgv.Columns[colId.Name].Index].Value = gRange.RequestGroupRangeId;
					if (colMark_.Visible) {
						currentNode.Cells[dgv.Columns[colMark_.Name].Index].ReadOnly = false;
						// A range is marked when its parent is marked or when a range with the
						// same RequestGroupRangeId is already in _selectedRequests, so an earlier
						// selection is shown again when the node is rebuilt.
						currentNode.Cells[dgv.Columns[colMark_.Name].Index].Value = parentNodeCheckBoxCellValue || _selectedRequests.Any(x => x.Type == RequestListModelType.RequestGroupRange && x.RequestGroupRangeId == gRange.RequestGroupRangeId);
					}
					finalizeTreeGridNode(currentNode);
					// This hidden child gives the range node a child before its requests exist;
					// addNodeLevelThree clears it when it fills the node.
					var placeholderNode = currentNode.Nodes.Add();
					placeholderNode.Visible = false;
				}
			}
		}

		/// <summary>
		/// Works like addNodeLevelTwo, but adds one row per Request-type model, sorted by
		/// RequestNo, and fills each display cell from the model.
		/// </summary>
		private void addNodeLevelThree(TreeGridNode parentNode, List<RequestListModel> requestListModels) {
			parentNode.Nodes.Clear();
			if (requestListModels.Any()) {
				var parentNodeCheckBoxCellValue = (bool)(parentNode.Cells[dgv.Columns[colMark_.Name].Index]?.Value ?? false);
				var query = requestListModels.Where(x => x.Type == RequestListModelType.Request).OrderBy(x => x.RequestNo);
				foreach (var request in query) {
					var row = parentNode.Nodes.Add();
					row.Tag = request;
					row.Height = dgv.RowTemplate.Height;
					row.Image = dgvImageList.Images["empty_file"];
					row.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Value = requestPageHelper.DisplayRequestNoByRequestListModel(request);
					row.Cells[dgv.Columns[colPriority.Name].Index].Value = request.Priority;
					var priorityStyle = row.Cells[dgv.Columns[colPriority.Name].Index].Style;
					// The priority colour is parsed from the hex string, and SelectionForeColor
					// gets it too, so the colour stays when the row is selected.
					priorityStyle.ForeColor = priorityStyle.SelectionForeColor = ColorTranslator.FromHtml(request.PriorityColorHex);
					row.Cells[dgv.Columns[colNote.Name].Index].Value = request.Note;
					row.Cells[dgv.Columns[colService.Name].Index].Value = request.Service;
					row.Cells[dgv.Columns[colStatus.Name].Index].Value = request.ServiceStatus;
					row.Cells[dgv.Columns[colLastStatusTransitionDate.Name].Index].Value = request.LastStatusTranitionDate;
					row.Cells[dgv.Columns[colAddRequestBy.Name].Index].Value = request.CreatedBy;
					row.Cells[dgv.Columns[colAddress.Name].Index].Value = request.Address?.LongText ?? string.Empty;
					row.Cells[dgv.Columns[colRequestBy.Name].Index].Value = RequestPageAndActionHelper.DisplayRequestBy(request.RequestBy, request.NewRequestBy);
					// Dates at or before Consts.MIN_DATE are shown as "-" instead of a formatted
					// short date-time.
					row.Cells[dgv.Columns[colRequestDate.Name].Index].Value = request.RequestDate <= Consts.MIN_DATE ? "-" : request.RequestDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime]);
					row.Cells[dgv.Columns[colId.Name].Index].Value = request.Id;
					row.Cells[dgv.Columns[colRootRequestId.Name].Index].Value = request.GetRootRequestId();
					// The station column is filled only when there is no UserStation; a user tied
					// to a station sees it empty.
					row.Cells[dgv.Columns[colStation.Name].Index].Value = UserStation == null ? request.Station : "";
					row.Cells[dgv.Columns[colBranch.Name].Index].Value = request.BranchCode + " " + request.BranchName;
					row.Cells[dgv.Columns[colBranchId.Name].Index].Value = request.BranchId;
					row.Cells[dgv.Columns[colRequestSource.Name].Index].Value = request.RequestSource;
					row.Cells[dgv.Columns[colSubAction.Name].Index].Value = string.IsNullOrEmpty(request.ParallelAction) ? string.Empty : request.ParallelAction;
					row.Cells[dgv.Columns[colTransformer.Name].Index].Value = request.Transformer;
					row.Cells[dgv.Columns[colFeeder.Name].Index].Value = request.Feeder;
					row.Cells[dgv.Columns[colBoxCode.Name].Index].Value = request.BoxCode;
					displayColDate(row.Cells[dgv.Columns[colConnectionDate.Name].Index], request.ConnectionDate);
					displayColDate(row.Cells[dgv.Columns[colCuttingDate.Name].Index], request.CuttingDate);
					row.Cells[dgv.Columns[colCuttingCount.Name].Index].Value = request.CuttingCount;
					finalizeTaskAssigneeColumn(row.Cells[dgv.Columns[colRequestTaskAssignee.Name].Index], request);
					finalizeColDate(row.Cells[dgv.Columns[colMeetingDate.Name].Index], request.MeetingDateString, request.LateMeetingDate);
					finalizeColDate(row.Cells[dgv.Columns[colLastExpireMeetingDate.Name].Index], request.LastExpireMeetingDateString, request.LateLastExpireMeetingDate);
					// The request number text takes its colour from Constants.RequestListColor,
					// keyed by the request's LogType, for both normal and selected states.
					row.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Style.ForeColor = row.Cells[dgv.Columns[colRequestGroup_Request.Name].Index].Style.SelectionForeColor = Constants.RequestListColor[request.LogType];
					if (colMark_.Visible) {
						row.Cells[dgv.Columns[colMark_.Name].Index].ReadOnly = false;
						// The same rule as for ranges applies here, but requests are matched in
						// _selectedRequests by Id.
						row.Cells[dgv.Columns[colMark_.Name].Index].Value = parentNodeCheckBoxCellValue || _selectedRequests.Any(x => x.Type == RequestListModelType.Request && x.Id == request.Id);
					}
					finalizeTreeGridNode(row);
				}
			}
		}

		/// <summary>
		/// Right expands and Left collapses the first selected node; Space flips its mark checkbox,
		/// but only while the grid has focus and a node is selected.
		/// </summary>
		private void dgv_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Right) {
				CurrentFirstSelectedNode?.Expand();
			}
			else if(e.KeyCode == Keys.Left) {
				CurrentFirstSelectedNode?.Collapse();
			}
			else if(e.KeyCode == Keys.Space) {
				if(dgv.Focused && CurrentFirstSelectedNode != null) {
					// Level-1 nodes reach the mark cell by name and deeper nodes by index, the
					// same way addNodeLevelTwo reads it; a null value counts as false, so the
					// first Space press checks the box.
					var oldValue = CurrentFirstSelectedNode.Level == 1 ? (bool)(CurrentFirstSelectedNode.Cells[colMark_.Name].Value ?? false) : (bool)(CurrentFirstSelectedNode.Cells[dgv.Columns[colMark_.Name].Index].Value ?? false);
					var newValue = !oldValue;
					if(CurrentFirstSelectedNode.Level == 1) {
						CurrentFirstSelectedNode.Cells[colMark_.Name].Value = newValue;
					}
					else {
						CurrentFirstSelectedNode.Cells[dgv.Columns[colMark_.Name].Index].Value = newValue;
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the action must be dropped and false when it may go on. When the
		/// caller passes no list, one is created; this method adds to it, and a fresh copy replaces
		/// any entry with the same Id. With several requests selected, they must share service,
		/// station and status (each check can be turned off) and parallel action. Group or range
		/// nodes and multi-selections load their requests; a single request is fetched again by Id.
		/// Stale data offers a refresh, and then task assignees are checked.
		/// </summary>
		private async Task<bool> checkInvalidProcessRequestSingleAndBatchAsync(List<Request> requests = null, bool checkSameService = true, bool checkSameStatus = true, bool checkSameStation = true, bool ignoreRequestFilter = false, bool checkRequestAssignee = true) {
			// When the selected row's Tag is not a RequestListModel, none of the checks run and
			// the method returns false.
			var requestListModel = CurrentFirstSelectedRow.Tag as RequestListModel;
			if(requestListModel != null) {
				requests = requests ?? new List<Request>();
				var isConCurrencyError = false;
				if(multipleRequestsSelection) {
					// A count other than one means the values are mixed: for example, ServiceIds
					// {3,3,5} give two distinct values and stop here with a message. An empty
					// selection gives zero and stops too.
					if(_selectedRequests.Select(x => x.ServiceId).Distinct().Count() != 1 && checkSameService) {
						MsgBox.ShowInformation(string.Format(MelneDor.Properties.Resources.SelectedRequestsNotInTheSame_, MelneDor.Domain.Resources.Service));
						return true;
					}
					if(_selectedRequests.Select(x => x.StationId).Distinct().Count() != 1 && checkSameStation) {
						MsgBox.ShowInformation(string.Format(MelneDor.Properties.Resources.SelectedRequestsNotInTheSame_, MelneDor.Domain.Resources.Station));
						return true;
					}
					if(_selectedRequests.Select(x => x.ServiceStatusId).Distinct().Count() != 1 && checkSameStatus) {
						MsgBox.ShowInformation(string.Format(MelneDor.Properties.Resources.SelectedRequestsNotInTheSame_, MelneDor.Properties.Resources.Status));
						return true;
					}
					// Unlike the three checks above, the parallel action check cannot be turned
					// off.
					if(_selectedRequests.Select(x => x.ParallelActionId).Distinct().Count() != 1) {
						MsgBox.ShowInformation(Resources.RequestNotInTheSameAction);
						return true;
					}
				}
				if(requestListModel.Type != RequestListModelType.Request || multipleRequestsSelection) {
					// The requests are loaded only when the caller gave none; a list from the
					// caller is used as it is for the checks below.
					if(requests?.Any() != true) {
						var param = GetRequestParam();
						var search = new RequestSearch {
							Search = txtSearch.Searched ? param.TextSearch : string.Empty,
							StationId = requestListModel?.StationId ?? 0,
							ServiceId = (requestListModel as RequestListModel)?.ServiceId ?? 0,
							ServiceStatusId = requestListModel?.ServiceStatusId ?? 0,
							CompanyId = param.CompanyId,
							BranchId = param.BranchId,
							MainStatusId = 0,
							TagIds = param.TagIds,
							GroupRequest = false,
							RequestGroupIds = new List<long> { requestListModel.RequestGroupId },
							RequestGroupRangeIds = new List<int> { requestListModel.RequestGroupRangeId },
							SearchParams = JsonHelper.SerializeObject(getTxtSearchParam()),
							AssignUserIds = correctAssigneeIds(param),
							SourceFilter = param.RequestSource,
							FilterParallelAction = (FilterParallelActionRequest)cboFilterParallelActionRequest.SelectedValue,
							IncludeAllParallelActionRequest = UserStation == null,
							SearchFromGeneralRequest = UserStation == null
						};
						// With several requests selected, the selected rows are turned into
						// Request objects. Otherwise a server search is limited to this node's
						// station, service, status, group and range, plus the current page
						// filters.
						var results = multipleRequestsSelection ? (await getSelectedRequest(ignoreRequestFilter)).Select(x => new Request(x)).ToList() //Bao gom ca destination nen k can query them
							 : await dgv.RunAsync(() => RequestAPILogic.Instance.Search(search));
						requests.AddRange(results);
					}

					// For a station user, any loaded request whose station or status differs from
					// the node means the data changed elsewhere; an empty result is treated as
					// changed for every user.
					if(requests?.Any(x => x.StationId != requestListModel.StationId || x.ServiceStatusId != requestListModel.ServiceStatusId) == true && UserStation != null) {
						isConCurrencyError = true;
					}
					else if(requests?.Any() != true) {
						isConCurrencyError = true;
					}
				}
				else {
					// A null result ends the check with true and no message.
					Request singleRequest = await dgv.RunAsync(() => RequestAPILogic.Instance.Find(requestListModel.Id));
					if(singleRequest == null) {
						return true;
					}
					// Any earlier copy with the same Id is removed first, so the list holds the
					// fresh request exactly once.
					requests.RemoveAll(x => x.Id == singleRequest.Id);
					requests.Add(singleRequest);
					// A different LastTransitionId means the request's status changed after the
					// grid was loaded.
					if(singleRequest.LastTransitionId != requestListModel.LastTransitionId) {
						isConCurrencyError = true;
					}
				}
				if(isConCurrencyError) {
					// The method returns true whatever the user answers; Yes only reloads the grid
					// through Search first.
					var digResult = MsgBox.ShowQuestion(Resources.DataHasBeenUpdatedDoYouWantToRefresh, Text, true);
					if(digResult == DialogResult.Yes) {
						await Search();
					}
					return true;
				}
				if(checkRequestAssignee) {
					// The check sends the current user, the user's station (0 when there is none)
					// and the distinct request Ids, with ThrowException set; a null or false
					// result stops the action.
					var validRequestTaskAssigneeResult = await dgv.RunAsync(() => RequestAPILogic.Instance.CheckAndValidateRequestTaskAssignee(new CheckRequestTaskAssign {
						UserId = CCShareValue.Instance.User.Id,
						StationId = UserStation?.StationId ?? 0,
						RequestIds = requests.Select(x => x.Id).Distinct().ToList(),
						ThrowException = true
					}));
					// Lỗi request không được phân công thực hiện đúng user
					if(validRequestTaskAssigneeResult == null) {
						return true;
					}
					// Lỗi request không được phân công thực hiện đúng thứ tự user
					else if(validRequestTaskAssigneeResult == false) {
						return true;
					}
				}
			}
			// Also reached when the selected row's Tag is not a RequestListModel, so that case is
			// never blocked.
			return false;
		}

		/// <summary>
		/// Returns true when the request is not waiting for required parallel actions. While it
		/// waits with WaitForAllRequiredParallelActions set, it returns false. Otherwise it returns
		/// true only when every parallel action request has the Process log type; an empty list
		/// gives 0 == 0, so the result is true. A null ParallelActionRequests list is replaced on
		/// the model with an empty one.
		/// </summary>
		private bool allowTransitionWhileWaitingForParallelAction(RequestListModel requestListModel) {
			requestListModel.ParallelActionRequests = requestListModel.ParallelActionRequests ?? new List<ParallelActionRequestListModel>();
			var parallelActionRequests = requestListModel.ParallelActionRequests.Where(x => x.LogType == RequestStatusTransitionLogType.Process || x.LogType == RequestStatusTransitionLogType.Process);

			if(requestListModel.WaitingForRequireParallelActions) {
				if(!requestListModel.WaitForAllRequiredParallelActions) {
					return parallelActionRequests.Count() == requestListModel.ParallelActionRequests.Count();
				}
				else {
					return false;
				}
			}
			else {
				return true;
			}
		}

		/// <summary>
		/// A single request with no multi-selection is built from the model itself, with no server
		/// call. Otherwise the same search or selection path as in the check is used, with
		/// getSelectedRequest(false), and the results replace the list.
		/// </summary>
		public async Task<List<Request>> GetAdditionalRequestsByRequestListType(RequestListModel requestListModel) {
			List<Request> requests = new List<Request>();
			if(requestListModel.Type == RequestListModelType.Request && !multipleRequestsSelection) {
				requests.Add(new Request(requestListModel));
			}
			else {
				var param = GetRequestParam();
				RequestSearch search = new RequestSearch {
					Search = txtSearch.Searched ? param.TextSearch : string.Empty,
					StationId = requestListModel.StationId,
					ServiceId = (requestListModel as RequestListModel).ServiceId,
					ServiceStatusId = requestListModel.ServiceStatusId,
					CompanyId = param.CompanyId,
					BranchId = param.BranchId,
					MainStatusId = 0,
					TagIds = param.TagIds,
					GroupRequest = false,
					RequestGroupIds = new List<long> { requestListModel.RequestGroupId },
					RequestGroupRangeIds = new List<int> { requestListModel.RequestGroupRangeId },
					SearchParams = JsonHelper.SerializeObject(getTxtSearchParam()),
					AssignUserIds = correctAssigneeIds(param),
					SourceFilter = param.RequestSource,
					FilterParallelAction = (FilterParallelActionRequest)cboFilterParallelActionRequest.SelectedValue,
					IncludeAllParallelActionRequest = UserStation == null,
					SearchFromGeneralRequest = UserStation == null
				};
				var results = multipleRequestsSelection ? (await getSelectedRequest(false)).Select(x => new Request(x)).ToList() //Bao gom ca destination nen k can query them
					 : await dgv.RunAsync(() => RequestAPILogic.Instance.Search(search));
				requests = results;
			}
			return requests;
		}
	}
}
