/*
 * Builds and shows the form's pop-up menus for printing reports, previous-transition reports and
 * other next actions, and checks whether the form holds unsaved changes. Report menus start from a
 * search built by getSpecificReportSearch, take a list fetched through RunAsync, and are filled by
 * the shared renderPrintItems overload, which also rebuilds the previewReports field that the bold
 * print item hands to PrintReportDialog. The other-actions menu sends the form's current unsaved
 * data with the next-transition search, so results reflect what is on screen. AnyUpdateDatas
 * compares stored request data with what the form would write now.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS0108 // TextBox.DataBindings hides inherited member. If this is intentional, add the 'new' keyword to hide the inherited member.
using Quobject.SocketIoClientDotNet.Client;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using System.Drawing;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Windows.Forms.VisualStyles;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using System.Windows.Forms;
using System.Collections.Generic;
using MelneDor.Domain.OutfaceModels;
using System.Linq;
using MelneDor.Logics;
using MelneDor.Report.Interfaces;
using MelneDor.Report.Logics;
using MelneDor.Helpers;
using MelneDor.Domain.Enums;
using MelneDor.Properties;
using MelneDor.Report;
using Timer = System.Windows.Forms.Timer;
using Resources = MelneDor.Properties.Resources;
using MelneDor.Interfaces;

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm : System.Windows.Forms.Form, IAsyncTask
    {
        /// <summary>
        /// The search keeps transition id 0 unless the form is viewed from the timeline; there the
        /// automated log transition wins when non-zero, else StatusTransitionId. RequestIds lists
        /// the Id of each RequestsPreviewForms key, or is empty when there are none.
        /// </summary>
        protected SpecificTransitionReportSearch getSpecificReportSearch()
        {
            var transitionId = 0;

            if (ViewFromTimeLine)
            {
                transitionId = ViewFromTimeLine && LogAutomateFromStatusTransitionId != 0 ? LogAutomateFromStatusTransitionId : StatusTransitionId;
            }

            var param = new SpecificTransitionReportSearch()
            {
                RequestId = Model.Request?.Id ?? 0,
                StatusTransitionId = transitionId,
                RequestIds = RequestsPreviewForms?.Any() ?? false ?RequestsPreviewForms.Select(x => x.Key).Select(x => x.Id).ToList() : new List<long>()
            };

            return param;
        }

        /// <summary>
        /// Clears the given menu and previewReports and refills both, so each call replaces the
        /// earlier contents. Sorting puts non-current-transition reports first (false sorts before
        /// true), then by Order. A ReportSourceId seen twice keeps only its first report in that
        /// order.
        /// </summary>
        private void renderPrintItems( ContextMenuStrip reportMenuStrip, List<SpecificTransitionReportSource> reportSources , bool isPreviousReport = false)
        {
            reportMenuStrip.Items.Clear();
            var reportsMenuStrip = new List<ToolStripMenuItem>();
            var reportsMenuStripAll = new List<ToolStripMenuItem>();

            previewReports = new List<ReportSoruceForRequestByUserListModel>();

            bool? isCurrentTransition = null;
            var separator = new ToolStripSeparator();

            var separatorIndex = 0;
            var separatorIndexAll = 0;
            var addedReports = new List<int>();
            foreach (var report in reportSources.OrderBy(x => x.IsCurrentTransition).ThenBy(x => x.Order))
            {
                if (addedReports.Contains(report.ReportSourceId))
                    continue;

                addedReports.Add(report.ReportSourceId);

                var visibleCount = reportsMenuStrip.Count;
                var allCount = reportsMenuStripAll.Count;

                // With preview requests open, every report visible to at least one request also
                // gets an item in the all-requests list; the click passes true for that mode.
                if (RequestsPreviewForms?.Any() ?? false)
                {
                    if (report.VisibleForRequestIds?.Any()==true)
                    {
                        var reportAllItem = new ToolStripMenuItem(getPrintButtonText(report, true));
                        reportAllItem.Click += (object s, EventArgs e) => reportItemClick(report, true);
                        reportsMenuStripAll.Add(reportAllItem);
                    }
                }

                // The single-request item and the preview entry are added only when the report is
                // visible for the current request.
                if (report.VisibleForRequestIds.Contains(Model.Request.Id))
                {
                    var reportItem = new ToolStripMenuItem(getPrintButtonText(report));
                    reportItem.Click += (object s, EventArgs e) => reportItemClick(report);

                    reportsMenuStrip.Add(reportItem);

                    previewReports.Add(new ReportSoruceForRequestByUserListModel()
                    {
                        Id = report.ReportSourceId,
                        ReportSourceName = report.ReportSourceName,
                        ReportOrder = report.Order,
                        Station = string.Empty,
                        StationId = isPreviousReport ? 0 : StatusTransition?.FromStationId ?? 0,
                        Section = report.Section,
                        CurrentStatusTransition = !isPreviousReport,
                        AllowPrint = true
                    });
                }

                // Records the row where the transition group changes, counted separately in each
                // list from the items added before this report.
                if (isCurrentTransition != null && isCurrentTransition != report.IsCurrentTransition)
                {
                    // Because of the sort, the group changes at most once. Example: two earlier
                    // non-current reports, then a current one, gives visibleCount 2, so a
                    // separator goes before the third row. An index of 0 means no change was found
                    // or no rows came before it, and no separator is added.
                    separatorIndex = visibleCount;
                    separatorIndexAll = allCount;
                }

                isCurrentTransition = report.IsCurrentTransition;
            }

            // When any all-requests item exists, the menu gets two submenus, one for this request
            // and one for all requests with their count. Otherwise the items are added flat.
            if (reportsMenuStripAll?.Any() ?? false)
            {
                var reportSubMenuStrip = new ToolStripMenuItem(Resources.Request + ' ' + (Model?.Request?.RequestNo ?? string.Empty));

                reportSubMenuStrip.DropDownItems.AddRange(reportsMenuStrip.ToArray());

                var reportSubMenuStripAll = new ToolStripMenuItem(string.Format("{0} ({1})", Resources.AllRequest, RequestsPreviewForms.Count()));

                reportSubMenuStripAll.DropDownItems.AddRange(reportsMenuStripAll.ToArray());

                if(separatorIndex > 0) {
                    reportSubMenuStrip.DropDownItems.Insert(separatorIndex, new ToolStripSeparator());
                }
                if(separatorIndexAll > 0) {
                    reportSubMenuStripAll.DropDownItems.Insert(separatorIndexAll, new ToolStripSeparator());
                }

                reportMenuStrip.Items.Add(reportSubMenuStrip);
                reportMenuStrip.Items.Add(reportSubMenuStripAll);
            }
            else
            {
                reportMenuStrip.Items.AddRange(reportsMenuStrip.ToArray());

                // The separator is inserted while the menu holds only report items, so its index
                // still matches the counts taken in the loop.
                if (separatorIndex > 0){reportMenuStrip.Items.Insert(separatorIndex, new ToolStripSeparator());}

                // The bold print item is offered only on the flat path and only when at least one
                // report was visible for this request. It passes the root request id and the
                // previewReports list as it was when the menu was built.
                if(previewReports?.Any() ?? false)
                {
                    var menuPrint = new ToolStripMenuItem(Zentalia.Domain.Resources.PrintReport);

                    menuPrint.Click += (object s, EventArgs e) =>
                    {
                        var requests = new List<long>();
                        requests.Add(Model?.Request?.GetRootRequestId() ?? 0);

                        var frmPrintReportDialog = new PrintReportDialog(requests, Model?.Request?.RequestNo ?? string.Empty, previewReports, false);

                        if (frmPrintReportDialog.ShowDialog() == DialogResult.OK)
                        {

                        }
                    };

                    menuPrint.Font = new Font(reportMenuStrip.Font, FontStyle.Bold);

                    // The separator is inserted at 0 first and the print item then takes 0, so the
                    // print item ends up on top with the separator below it.
                    reportMenuStrip.Items.Insert(0, new ToolStripSeparator());
                    reportMenuStrip.Items.Insert(0, menuPrint);
                }
            }
        }

        /// <summary>
        /// Fills previewReportSource but does not show it. A null or empty fetch only shows the
        /// message.
        /// </summary>
        private async Task renderPrintItems()
        {
            var param = getSpecificReportSearch();

            var reports = await this.RunAsync(() => TBaseAPILogic<ReportSource,int,ReportSourceAPILogic>.Instance.GetSpecificTransitionReportSource(param));

            // A null or empty result shows the message instead of building the menu.
            if (!(reports?.Any() ?? false))
            {
                MsgBox.ShowInformation(Resources.NoReportTransition, Text);
                return;
            }

            renderPrintItems(previewReportSource, reports);
        }

        private void _btnPrintPrevious_Click(object sender, EventArgs e)
        {
            renderPrintPreviousReport();
        }

        private void _btnComment_Click(object sender, EventArgs e)
        {
            var frm = new RequestCommentDialog(Model.Request, RequestStatusTransitionLogId, RequestComment?.Id ?? 0);
            frm.Title = lblTitle_.Text;
            frm.StatusTransition = StatusTransition;
            frm.ShowDialog();
        }

        private void btnComment_1_Click(object sender, EventArgs e)
        {
            
        }

        private void btnReply_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps only reports flagged ShowOnStatusTransition, builds previousReportSource in
        /// previous mode (StationId 0, CurrentStatusTransition false), then shows it next to the
        /// button.
        /// </summary>
        private async void renderPrintPreviousReport()
        {
            var param = getSpecificReportSearch();

            var reports = await this.RunAsync(() => TBaseAPILogic<ReportSource, int, ReportSourceAPILogic>.Instance
                                                                                                             .GetPreviousSpecificTransitionReportSource(param));
            reports = reports?.Where(x => x.ShowOnStatusTransition).ToList();

            if (!(reports?.Any() ?? false))
            {
                MsgBox.ShowInformation(Resources.NoReportTransition, Text);
                return;
            }

            renderPrintItems(previousReportSource, reports, true);

            // The x offset lines up the menu's right edge with the button's right edge. Adding the
            // button height to y places the menu below the button.
            var pointLocaltion = Point.Add(_btnPrintPrevious.PointToScreen(new Point(-previousReportSource.Width + _btnPrintPrevious.Width, _btnPrintPrevious.Top - 4)), new Size(0, _btnPrintPrevious.Height));

            previousReportSource.Show(pointLocaltion);
        }

        /// <summary>
        /// Hook for derived forms; the base version finishes at once without doing anything.
        /// </summary>
        public virtual async Task RefreshControlAfterSave()
        {
            await Task.FromResult(0);
        }

        private async void _btnOtherActions_Click(object sender, EventArgs e)
        {
            // Nothing happens while the form, the save or submit button, or any other async task
            // is busy, so a new request is never started during one in progress.
            if(Executing || btnSave.Executing || btnSubmitAction_.Executing || AnyAsyncExecuting())
                return;

            otherActionMenuStrip.Items.Clear();

            var newRequestList = new RequestListModel(Model.Request);

            var search = await RequestPageAndActionHelper.GetNextTransitionSearchByRequestListModel(newRequestList);

            if (search != null)
            {
                search.IncludeShowInformation = false;

                // The current, possibly unsaved form values go with the search, so the server
                // checks transition conditions against what is on screen.
                search.ClientRequestDatas = BaseWriteRequestData().Select(x => new RequestData {
                    RequestId = x.RequestId,
                    Id = x.RequestDataId,
                    DataPropertyName = x.PropertyName,
                    Value= x.Value,
                    ValueType= x.ValueType,
                } ).ToList();

                // Joining with the button links this call to it while the call runs.
                var nextStatusTransition = await this.RunAsync(()=> RequestPageAndActionHelper.GetNextStatusTransitionByRequestListModel(newRequestList, search),joinWith: new IAsyncTask[] { _btnOtherActions });

                if (nextStatusTransition != null)
                {
                    // Keeps transitions that have no deadlines, or that have at least one deadline
                    // triggered BeforeTime.
                    nextStatusTransition.NextStatusTransitions = nextStatusTransition.NextStatusTransitions
                        .Where(x => x.FromRequestStatusDeadlines == null || !x.FromRequestStatusDeadlines.Any() || x.FromRequestStatusDeadlines.Select(d => d.TriggerType).Contains(MelneDor.Domain.Enums.TriggerType.BeforeTime)).ToList();

                    // Drops the transition the form already stands on.
                    nextStatusTransition.NextStatusTransitions = nextStatusTransition.NextStatusTransitions
                        .Where(x => x.StatusTransitionId != StatusTransitionId).ToList();

                    // The list is non-null after ToList, so this is true exactly when filtering
                    // left nothing, and the message is shown instead of an empty menu.
                    if (!nextStatusTransition.NextStatusTransitions?.Any() ?? false)
                    {
                        MsgBox.ShowInformation("មានសកម្មភាពមិនអាចបង្ហាញបាន បណ្តាលមកពីទិន្នន័យសំណើមិនត្រូវនឹងលក្ខណ្ឌរបស់សកម្មភាព");
                        return;
                    }

                    var items = RequestPageAndActionHelper.CreateActionToolStripItems(new Helpers.RenderActionToolStripItem()
                    {
                        NextStatusTransitions = nextStatusTransition,
                        PostFixString = string.Empty,
                        Request = newRequestList,
                        BatchProcess = false
                    });

                    otherActionMenuStrip.Items.AddRange(items.ToArray());

                    // Right edges are lined up as in the print menu, but the negative menu height
                    // opens this menu above the button.
                    var pointLocaltion = Point.Add(_btnOtherActions.PointToScreen(new Point(-otherActionMenuStrip.Width + _btnOtherActions.Width, _btnOtherActions.Top - 4)), new Size(0, -otherActionMenuStrip.Height));

                    otherActionMenuStrip.PreShow(pointLocaltion);

                    otherActionMenuStrip.Show(pointLocaltion);
                }
            }
        }

        
        /// <summary>
        /// A new list is built on every get. Callers compare it with lowercased names through an
        /// exact Contains.
        /// </summary>
        private List<string> ignoreCheckUpdateValueProperyNames
        {
            get
            {
                return new List<string>() { MappingProperty.RequestMapping[Mapping.CanLock], MappingProperty.RequestMapping[Mapping.IsFilled] };
            }
        }

        /// <summary>
        /// Returns true at the first field whose stored value differs from the value the form would
        /// write now. Stored values come from the request's data rows joined with values mapped
        /// from the request itself. When the form is not an IDynamicForm, the new list is empty, so
        /// any stored non-empty value counts as changed.
        /// </summary>
        public bool AnyUpdateDatas()
        {
            var existRequestDataOutfaces = Model.RequestDataOutfaces?.Select(x => new RequestDataOutface(x)).ToList();

            var mappingValueByRequestOutfaces = MappingProperty.MappingDataByRequest(Model.Request);

            var existRequestDataOutfacesByRequest = existRequestDataOutfaces.Union(mappingValueByRequestOutfaces).ToList();

            var writeRequestDataOutfaces = new List<RequestDataOutface>();

            if (this is IDynamicForm form)
            {
                writeRequestDataOutfaces = form.WriteRequestData().Select(x => new RequestDataOutface()
                {
                    RequestId = x.RequestId,
                    RequestDataId = x.Id,
                    PropertyName = x.DataPropertyName,
                    Value = x.Value,
                    ValueType = x.ValueType
                }).ToList();
            }

            var propertyNames = existRequestDataOutfacesByRequest.Select(x => x.PropertyName)
                                                .Union(writeRequestDataOutfaces.Select(x => x.PropertyName))
                                                .Distinct().ToList();

            foreach (var propertyname in propertyNames)
            {
                // Names are matched without case. The old value skips rows with an empty value, so
                // the first non-empty match is used.
                var oldRequestData = existRequestDataOutfacesByRequest.FirstOrDefault(x => x.PropertyName.ToLower() == propertyname.ToLower() && !string.IsNullOrEmpty(x.Value));
                var newRequestData = writeRequestDataOutfaces.FirstOrDefault(x => x.PropertyName.ToLower() == propertyname.ToLower());

                // Names without a matching form field are not checked.
                var field = Model.Form.Fields.FirstOrDefault(x => x.DefaultPropertyName.ToLower() == propertyname.ToLower());

                if (field != null)
                {
                    var controlType = ControlTypes.FirstOrDefault(x => field.ControlTypeId == x.Id);

                    // Labels, action buttons and the lock and filled mapping names are never
                    // counted as changes.
                    if (controlType.StaticControlType != StaticControlType.Label && controlType.StaticControlType != StaticControlType.ButtonAction && !ignoreCheckUpdateValueProperyNames.Contains(propertyname.ToLower()))
                    {
                        // A missing row on either side counts as an empty string. A value added to
                        // a field with no stored value therefore compares "" with the new value.
                        var oldValue = oldRequestData?.Value ?? string.Empty;
                        var newValue = newRequestData?.Value ?? string.Empty;

                        var different = RequestDataHelper.IsDifferentValue(oldValue, newValue, controlType.ValueType);

                        if (different)
                            return true;
                    }
                }
            }

            return false;
        }

        private void _btnViewAllAttachment_Click(object sender, EventArgs e)
        {
            // Without a request there is nothing to show, so the click does nothing.
            if(Model.Request == null)
                return;

            Model.Request.ViewAllAttachmentByRequestAsGridViewForm(this);
        }

        /// <summary>
        /// Only the panel's direct children are checked; combo boxes in nested containers get no
        /// tooltip.
        /// </summary>
        public void ApplyToolTipCombobox( Panel container)
        {
            foreach(var control in container.Controls)
            {
                if (control is ComboBox cb)
                {
                    cb.RegisterToolTip();
                }
            }
        }

        /// <summary>
        /// When disposing with a components container, the socket is closed before the components
        /// are disposed, and the base class is disposed last in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                if (_socket != null)
                {
                    _socket.Close();
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
