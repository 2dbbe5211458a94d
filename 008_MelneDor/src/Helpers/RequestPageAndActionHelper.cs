/*
 * Turns a request page's selected requests into toolbar items and search models, and keeps a few
 * per-user UI preferences. It wraps a RequestPage, which supplies the user station, the item
 * factories, extra requests for a list row, the undo check and the page refresh. A list row is
 * first turned into a transition search and a report search. GetNextTransitionAndReportSource then
 * fetches the matching transitions and report sources. CreateActionToolStripItems and
 * CreatePrintMenuItems turn those results into menu entries. Sort order and a per-station checkbox
 * state are stored as JSON strings in the application settings and saved on every change.
 */
using RestSharp;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using MelneDor.Report.Logics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Newtonsoft.Json;
using MelneDor.Domain.SearchModels;
using MelneDor.Interfaces;
using MelneDor.Properties;

namespace MelneDor.Helpers
{
    public partial class RequestPageAndActionHelper
    {
        /// <summary>
        /// The most information fields shown inline above the action items; any beyond this are
        /// reached through the view-more link.
        /// </summary>
        public static readonly int TotalShowStatusTransitionInformation = 3;
        public RequestPageAndActionHelper(RequestPage context)
        {
            _requestPage = context;
        }

        /// <summary>
        /// Set once by the constructor and used by most instance methods for station, search and
        /// item-building calls.
        /// </summary>
        RequestPage _requestPage;


        public RequestPage GetRequestPage()
        {
            return _requestPage;
        }

        /// <summary>
        /// Builds the action menu as follows. If there are information fields, it adds a bold data
        /// header, one summary label, an optional view-more link and a bold action header. It then
        /// adds the transitions that have a from-station and a from-status, in Order. Finally it
        /// adds a separator and the transitions whose from-station and from-status are both zero.
        /// If NextStatusTransitions is null, the returned list is empty.
        /// </summary>
        public List<ToolStripItem> CreateActionToolStripItems(RenderActionToolStripItem renderToolStripItem)
        {
            var results = new List<ToolStripItem>();
            if (renderToolStripItem.NextStatusTransitions != null)
            {
                var data = renderToolStripItem.NextStatusTransitions;

                var nextStatusTransitions = data.NextStatusTransitions ?? new List<NextStatusTransitionListModel>();
                if (data.InformationBeforeStatusTransition != null)
                {
                    // Null collections are swapped for empty lists on the shared object itself, so
                    // the joins below and the view-more dialog never receive null.
                    data.InformationBeforeStatusTransition.Fields = data.InformationBeforeStatusTransition.Fields ?? new List<Field>();
                    data.InformationBeforeStatusTransition.ControlTypes = data.InformationBeforeStatusTransition.ControlTypes ?? new List<ControlType>();
                    data.InformationBeforeStatusTransition.RequestDatas = data.InformationBeforeStatusTransition.RequestDatas ?? new List<RequestDataOutface>();
                    if (data.InformationBeforeStatusTransition.Fields.Any())
                    {

                        // Fields of these value types are left out of the inline summary because
                        // they can't be shown as a single line of text.
                        List<ValueType> invisibleValueType = new List<ValueType>
                    {
                        ValueType.Attachment,
                        ValueType.ListValueObject,
                        ValueType.Image,
                        ValueType.Image
                    };

                        // The inner join drops any field whose ControlTypeId matches no control
                        // type. For example, 5 fields with one attachment leave 4 eligible fields,
                        // and the first 3 by DisplayOrder are kept.
                        var fields = data.InformationBeforeStatusTransition.Fields
                        .Join(data.InformationBeforeStatusTransition.ControlTypes, f => f.ControlTypeId, ct => ct.Id, (f, ct) => new { f, ct })
                        .Where(b => !invisibleValueType.Contains(b.ct.ValueType))
                        .OrderBy(b => b.f.DisplayOrder)
                        .Select(b => b.f)
                        .Take(TotalShowStatusTransitionInformation)
                        .ToList();



                        // This is a left join on the lower-cased property name. A field with no
                        // matching request data still produces a line, using an empty Text value.
                        // A field that matches two request data rows produces two lines.
                        var requestData = fields
                        .GroupJoin(
                            data.InformationBeforeStatusTransition.RequestDatas,
                            tf => tf.DefaultPropertyName.ToLower(),
                            rd => rd.PropertyName.ToLower(),
                            (tf, RequestDataJoin) => new { tf, RequestDataJoin })
                        .SelectMany(
                            b => b.RequestDataJoin.DefaultIfEmpty(),
                            (b, rd) => $"{b.tf.DisplayLabel} ៖ {RequestDataHelper.GetDisplayValue(rd?.Value ?? string.Empty, rd?.ValueType ?? ValueType.Text)}"
                        );


                        // All summary lines go into a single label, separated by new lines; an
                        // empty result is shown as "-".
                        var text = string.Join(Environment.NewLine, requestData);

                        // This compares the shown count with the total field count, so hidden
                        // value types and unmatched control types also turn the link on. For
                        // example, 2 fields where one is an Image gives 1 ≠ 2, so the link
                        // appears.
                        var hasMore = fields.Count != data.InformationBeforeStatusTransition.Fields.Count();
                        var label = new ToolStripLabel(Properties.Resources.Data);
                        label.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold);
                        label.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
                        results.Add(label);
                        results.Add(new ToolStripLabel(string.IsNullOrEmpty(text) ? "-" : text) { TextAlign = ContentAlignment.MiddleLeft });


                        if (hasMore)
                        {
                            var moreLabel = new ToolStripLabel(Properties.Resources.ViewMore) { IsLink = true, LinkBehavior = LinkBehavior.HoverUnderline };
                            // The handler captures results, so by the time it is clicked the
                            // transition items added later in this method are already in the list
                            // and can be found.
                            moreLabel.Click += (s, e) =>
                            {
                                var dig = new ViewInformationBeforeDecideTransitionDialog
                                {
                                    Fields = data.InformationBeforeStatusTransition.Fields,
                                    ControlTypes = data.InformationBeforeStatusTransition.ControlTypes,
                                    RequestDataOutfaces = data.InformationBeforeStatusTransition.RequestDatas,
                                    Request = new Request(renderToolStripItem.Request),
                                    NextStatusTransitions = data.NextStatusTransitions
                                };

                                // When the dialog returns OK, the toolbar item whose Tag is the
                                // chosen StatusTransition is clicked, so the dialog and the menu
                                // go through the same action path.
                                if (dig.ShowDialog() == DialogResult.OK)
                                {
                                    // Items whose Tag is not a StatusTransition, such as labels
                                    // and separators, count as Id 0 here.
                                    var selectedTransitionAction = results.Where(x => ((x.Tag as StatusTransition)?.Id ?? 0) == dig.SelectedStatusTransition.Id).FirstOrDefault();
                                    if (selectedTransitionAction != null)
                                    {
                                        selectedTransitionAction.PerformClick();
                                    }
                                }
                            };
                            results.Add(moreLabel);
                        }
                        var actionLabel = new ToolStripLabel(Properties.Resources.Action);
                        actionLabel.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold);
                        actionLabel.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
                        results.Add(actionLabel);
                    }

                }


                // A transition with only one of the two ids set to zero matches neither this
                // filter nor the one below, so it gets no item.
                foreach (var item in nextStatusTransitions.Where(x => x.FromStationId != 0 && x.FromServiceStatusId != 0).OrderBy(x => x.Order))
                {
                    var resultItem = _requestPage.NewActionToolStripItem(item, renderToolStripItem.PostFixString, renderToolStripItem.BatchProcess);
                    results.Add(resultItem);
                }

                if (nextStatusTransitions.Any(x => x.FromStationId == 0 && x.FromServiceStatusId == 0))
                {
                    results.Add(new ToolStripSeparator());
                    foreach (var item in nextStatusTransitions.Where(x => x.FromStationId == 0 && x.FromServiceStatusId == 0).OrderBy(x => x.Order))
                    {
                        var resultItem = _requestPage.NewActionToolStripItem(item, renderToolStripItem.PostFixString, renderToolStripItem.BatchProcess);
                        results.Add(resultItem);
                    }
                }


            }

            return results;
        }

        /// <summary>
        /// Adds one print item per report source, in source order, and passes the selection count
        /// on to the page's item factory. If ReportSources is null, the list is empty.
        /// </summary>
        public List<ToolStripItem> CreatePrintMenuItems(RenderPrintToolStripItem renderPrintToolStrip,int totalRequest)
        {
            var results = new List<ToolStripItem>();
            if (renderPrintToolStrip.ReportSources != null)
            {
                foreach (var item in renderPrintToolStrip.ReportSources)
                {
                    var resultItem = _requestPage.NewPrintToolStripItem(item, renderPrintToolStrip.PostFixString, renderPrintToolStrip.MultiSelectedRequest,totalRequest);
                    results.Add(resultItem);
                }

            }

            return results;
        }

        /// <summary>
        /// Without a user station, the general report list is used, filtered by
        /// ShowOnGeneralRequest, and no next transitions are fetched. With a station, the specific
        /// list is used, filtered by ShowOnStatusTransition, and transitions are fetched when
        /// searched for.
        /// </summary>
        public NextTransitionAndReportSource GetNextTransitionAndReportSource(NextTransitionAndReportSourcesSearch searchModel)
        {
            var result = new NextTransitionAndReportSource();
            if (searchModel.TransitionReportSourceSearch != null)
            {
                if (_requestPage.UserStation == null)
                {
                    result.ReportSources = ReportSourceAPILogic.Instance.GetAllSpecificTransitionReportTransition(searchModel.TransitionReportSourceSearch).Where(x => x.ShowOnGeneralRequest).ToList();

                }
                else
                {
                    result.ReportSources = ReportSourceAPILogic.Instance.GetSpecificTransitionReportSource(searchModel.TransitionReportSourceSearch).Where(x => x.ShowOnStatusTransition).ToList();

                }
            }

            if (searchModel.NextTransitionSearch != null && _requestPage.UserStation != null)
            {
                result.NextStatusTransition = RequestAPILogic.Instance.GetNextStatusTransition(searchModel.NextTransitionSearch);
            }


            // Check if null
            result.ReportSources = result.ReportSources ?? new List<SpecificTransitionReportSource>();

            return result;
        }


        /// <summary>
        /// Only the first request's last transition is checked with the page. If that check fails,
        /// nothing is shown. The page is searched again only when the batch undo dialog closes with
        /// OK.
        /// </summary>
        public async Task UndoRequests(List<RequestListModel> requestsListModels)
        {
            requestsListModels = requestsListModels ?? new List<RequestListModel>();
            var singleRequest = requestsListModels.FirstOrDefault();
            if (singleRequest != null)
            {
                var isCanUndo = await _requestPage.CanUndo((int)singleRequest.LastTransitionId);
                if (!isCanUndo)
                {   
                    return;
                }

                var undoDialog = new UndoBatchRequestDialog(requestsListModels);
                if (undoDialog.ShowDialog() == DialogResult.OK)
                {
                    await _requestPage.Search();
                }
            }
        }

        /// <summary>
        /// Takes the context from the single row, then replaces RequestIds with the distinct ids of
        /// the requests the page returns for that row. The row's own Id stays only if the page
        /// returns it.
        /// </summary>
        public async Task<GetNextStatusTransitionOutface> GetNextTransitionSearchByRequestListModel(RequestListModel request)
        {
            var result = GetNextTransitionSearchByRequestListModels(new List<RequestListModel>() { request });
            var requests = await _requestPage.GetAdditionalRequestsByRequestListType(request);
            result.RequestIds = requests.Select(x => x.Id).Distinct().ToList();
            return result;
        }

        /// <summary>
        /// The service, station, status, last transition and parallel action come from the first
        /// item only. RequestIds collects the distinct ids of every item. Show-information data is
        /// asked for only when the first item is a plain request, not a group or range.
        /// </summary>
        public GetNextStatusTransitionOutface GetNextTransitionSearchByRequestListModels(List<RequestListModel> requests)
        {
            var request = requests.FirstOrDefault();
            var result = new GetNextStatusTransitionOutface
            {
                ServiceId = request.ServiceId,
                StationId = request.StationId,
                ServiceStatusId = request.ServiceStatusId,
                LastStatusTransitionId = (int)request.LastTransitionId,
                ParallelActionId = request.ParallelActionId,
                RequestIds = requests.Select(x => x.Id).Distinct().ToList(),
                IncludeShowInformation = request.Type == RequestListModelType.Request

            };

            return result;
        }


        /// <summary>
        /// Builds the search with the list overload, then adds the row's last transition id and
        /// replaces RequestIds with the page's additional requests, without duplicates.
        /// </summary>
        public async Task<MelneDor.Domain.SearchModels.SpecificTransitionReportSearch> GetTransitionReportSearchByRequestListModel(RequestListModel request)
        {
            var result = GetTransitionReportSearchByRequestListModel(new List<RequestListModel>() { request });
            result.StatusTransitionId = (int)request.LastTransitionId;
            var requests = await _requestPage.GetAdditionalRequestsByRequestListType(request);
            result.RequestIds = requests.Select(x => x.Id).Distinct().ToList();
            return result;
        }

        /// <summary>
        /// RequestId is taken from the first item only.
        /// </summary>
        public MelneDor.Domain.SearchModels.SpecificTransitionReportSearch GetTransitionReportSearchByRequestListModel(List<RequestListModel> requests)
        {
            var request = requests.FirstOrDefault();

            // With no user station, the search covers every station the user belongs to. With a
            // station, StationIds is left empty.
            var result = new Domain.SearchModels.SpecificTransitionReportSearch
            {
                RequestId = request.Id,
                StationIds = _requestPage.UserStation == null ? CCShareValue.UserStations.Select(x => x.StationId).ToList() : new List<int>()
            };

            return result;
        }

        /// <summary>
        /// The transitions the request can take next, judged on the search (which may carry the
        /// form's unsaved values).
        /// </summary>
        public NextStatusReturnModel GetNextStatusTransitionByRequestListModel(RequestListModel request, GetNextStatusTransitionOutface search)
        {
            return RequestAPILogic.Instance.GetNextStatusTransition(search);
        }

        /// <summary>
        /// A plain request shows its RequestNo. A group shows its RequestGroupNo, and any other
        /// type shows its range number; both of these can add a count. For example, group "G-12"
        /// with parallel action "A" and both flags true gives "G-12 (A) (5 …)", where the last word
        /// is the localized request word.
        /// </summary>
        public string DisplayRequestNoByRequestListModel(RequestListModel requestListModel, bool showTotalRequest = true, bool showParallelAction = false)
        {
            if (requestListModel.Type == RequestListModelType.Request)
            {
                var text = (!string.IsNullOrEmpty(requestListModel.ParallelAction) && showParallelAction) ? $"{requestListModel.RequestNo} ({ requestListModel.ParallelAction})" : requestListModel.RequestNo;
                return text;
            }
            else if (requestListModel.Type == RequestListModelType.RequestGroup)
            {

                var text = (!string.IsNullOrEmpty(requestListModel.ParallelAction) && showParallelAction) ? $"{requestListModel.RequestGroupNo} ({ requestListModel.ParallelAction})" : requestListModel.RequestGroupNo;
                return (showTotalRequest) ? $"{text} ({requestListModel.TotalRequest} {Domain.Resources.Request})" : text;

            }
            var request_range = (!string.IsNullOrEmpty(requestListModel.ParallelAction) && showParallelAction) ? $"{requestListModel.RequestGroupRangeNo} ({ requestListModel.ParallelAction})" : requestListModel.RequestGroupRangeNo;
            return (showTotalRequest) ? $"{request_range} ({requestListModel.TotalRequest} {Domain.Resources.Request})" : request_range;
        }


        public static RequestPageSort GetRequestSortSetting()
        {
            // If the stored JSON is empty or can't be read into a RequestPageSort, a default
            // instance is returned instead.
            var data = JsonHelper.DeserializeObject<RequestPageSort>(MelneDor.Properties.Settings.Default.REQUEST_SORT);
            if (data == null)
            {
                data = new RequestPageSort();
            }

            return data;
        }

        public static RequestPageSort UpdateRequestSortSetting(bool orderPriorityFirst, RequestSearchOrderBy orderBy, OrderType orderType)
        {
            // The three choices are stored as one JSON string and saved at once, so they persist
            // across sessions.
            Properties.Settings.Default.REQUEST_SORT = JsonHelper.SerializeObject(new RequestPageSort
            {
                OrderPriorityFirst = orderPriorityFirst,
                OrderBy = orderBy,
                OrderType = orderType
            });
            Properties.Settings.Default.Save();
            // Reading back through the getter makes the result match exactly what was stored.
            return GetRequestSortSetting();
        }


        /// <summary>
        /// Returns the stored checkbox state for the station. The first time a station is asked
        /// for, false is saved for it in the settings, so the call writes as well as reads.
        /// </summary>
        public bool GetCacheRequestTaskAssigneeCheckValue(int stationId)
        {
            var value = false;
            var cacheValue = JsonHelper.DeserializeObject<Dictionary<int, bool>>(Properties.Settings.Default.CACHE_CHKREQUESTTASKASSIGNEE);
            cacheValue = cacheValue ?? new Dictionary<int, bool>();
            if (!cacheValue.ContainsKey(stationId))
            {
                this.SetCacheRequestTaskAssigneeCheckValue(stationId, value);
            }
            else
            {
                value = cacheValue[stationId];
            }
            return value;
        }
        /// <summary>
        /// The whole dictionary is read, changed and written back on each call, so other stations'
        /// values are kept. The value passed in is returned unchanged.
        /// </summary>
        public bool SetCacheRequestTaskAssigneeCheckValue(int stationId, bool value)
        {
            var cacheValue = JsonHelper.DeserializeObject<Dictionary<int, bool>>(Properties.Settings.Default.CACHE_CHKREQUESTTASKASSIGNEE);
            cacheValue = cacheValue ?? new Dictionary<int, bool>();
            if (!cacheValue.ContainsKey(stationId))
            {
                cacheValue.Add(stationId, value);
            }
            cacheValue[stationId] = value;
            Properties.Settings.Default.CACHE_CHKREQUESTTASKASSIGNEE = JsonHelper.SerializeObject(cacheValue);
            Properties.Settings.Default.Save();

            return value;
        }



    }
}
