using MelneDor.Components.Components;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Report;
using MelneDor.Report.Interfaces;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm
    {
        #region Follow-up form of a button action

        // The follow-up form a button action opened, and what it was opened with; the preview
        // handlers in ExDynamicForm.Event read them.
        private ExDynamicForm previewForm;
        private Field field;
        private ControlType controlType;
        private List<SubmitRequestDataOutface> requestDatas;
        private List<SubmitRequestDataOutface> parentFormRequestDatas;

        #endregion

        private ExSearchCombo exSearch;
        private List<SubmitRequestDataOutface> _formRequestDatas;

        /// <summary>
        /// The values of the form this one was opened from; the controls bound to the same
        /// properties show them.
        /// </summary>
        public List<SubmitRequestDataOutface> FormRequestDatas
        {
            get => _formRequestDatas;
            set
            {
                _formRequestDatas = value;
                foreach (var data in value ?? new List<SubmitRequestDataOutface>())
                {
                    var tag = _controlTags.FirstOrDefault(x => RequestDataHelper.IsCurrectProperty(data.DataPropertyName, x.PropertyName));
                    if (tag?.Control != null && string.IsNullOrEmpty(tag.Control.GetControlValue())) DynamicControlHelper.SetControlValue(tag.Control, data.Value);
                }
            }
        }

        /// <summary>
        /// The staff button assigns the batch's handling employees; it shows when a control of the
        /// form writes them.
        /// </summary>
        protected Task prepareButtonBatchAssignUserAsync()
        {
            _btnStaffAssign.Click -= OnBatchAssignmentClick;
            _btnStaffAssign.Click += OnBatchAssignmentClick;
            _btnStaffAssign.Visible = IsBatchOperation && _controlTags.Any(x => x.HasChangePropertyValue(ControlTag.PROPERTY_HANDLING_EMPLOYEEIDS));
            return Task.CompletedTask;
        }
        private List<ReportSoruceForRequestByUserListModel> previewReports = new List<ReportSoruceForRequestByUserListModel>();
        private ExConsumerDebtTextBox debtTextBox;
        private ContextMenuStrip previewReportSource => actionReportSource;

        public event EventHandler AddNewRequest;
        public event EventHandler BatchRequestClick;
        public event EventHandler ViewBatchResult;
        public event EventHandler CopyData;

        /// <summary>
        /// Whether the form closes once it is saved.
        /// </summary>
        public bool IsSaveThenClose => chkSaveThenClose.Visible && chkSaveThenClose.Checked;

        /// <summary>
        /// Whether the form offers "save then close".
        /// </summary>
        public bool ShowSaveThenClose
        {
            get => _showSaveThenClose;
            set
            {
                _showSaveThenClose = value;
                chkSaveThenClose.Visible = value;
            }
        }

        /// <summary>
        /// Whether the form edits several requests at once.
        /// </summary>
        public bool MutlipleRequestSelection => IsBatchOperation && TotalRequest > 1;

        public ExButtonLoading GetSaveButton() => btnSave;

        public ExButtonLoading GetSubmitButton() => btnSubmitAction_;

        public ExButtonLoading GetAddNewAfterSaveButton() => btnAddNewRequest;

        /// <summary>
        /// Shows the saved request's number in the title.
        /// </summary>
        public void ReloadRequestNoTextBox(string requestNo)
        {
            if (Model?.Request != null) Model.Request.RequestNo = requestNo;
            lblTitle_.Text = string.IsNullOrEmpty(requestNo) ? Text : Text + " " + requestNo;
        }

        private void initShowSaveThenClose()
        {
            chkSaveThenClose.Visible = _showSaveThenClose;
        }

        private void ChkSaveThenClose_CheckedChanged(object sender, EventArgs e)
        {
            e = EventArgs.Empty;
        }

        /// <summary>
        /// The save argument carries the request and whether it moves on to its next status.
        /// </summary>
        private Task prepareBeforeSave(bool submitToNextStatus)
        {
            saveArg.RequestId = Model?.Request?.Id ?? 0;
            saveArg.SubmitToNextStatus = submitToNextStatus;
            saveArg.SocketRoomId = SocketRoomId;
            return Task.CompletedTask;
        }

        private void Panel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle, Color.Transparent, ButtonBorderStyle.None);
        }

        private void bottomLeftPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void PnlInformationHeader_SizeChanged(object sender, EventArgs e)
        {
            // The collapse button stays at the header's top right corner.
            _btnCollapse.Location = new Point(pnlInformationHeader.Width - _btnCollapse.Width - 4, 2);
        }

        private void _btnCollapse_Click(object sender, EventArgs e)
        {
            _isCollapse = !_isCollapse;
            pnlInformationHeader.Height = _isCollapse ? _btnCollapse.Height + 4 : _headerHeight;
            _btnCollapse.Image = _isCollapse ? Properties.Resources.imgExpand : Properties.Resources.imgCollapse;
        }

        /// <summary>
        /// Enter in the navigator box goes to the request of that number.
        /// </summary>
        private async void _txtNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            if (!int.TryParse(_txtNavigator.Text, out var number) || number < 1 || number > TotalRequest) return;
            while (CurrentNavigatorRequest < number) { var before = CurrentNavigatorRequest; btnNext_Click(btnNext, EventArgs.Empty); await Task.Yield(); if (before == CurrentNavigatorRequest) break; }
            while (CurrentNavigatorRequest > number) { var before = CurrentNavigatorRequest; btnPrevious_Click(btnPrevious, EventArgs.Empty); await Task.Yield(); if (before == CurrentNavigatorRequest) break; }
        }

        private void _lblRequestNavigator_Click(object sender, EventArgs e)
        {
            _ = ShowInputListDialog(false);
        }

        private void btnAddNewRequest_Click(object sender, EventArgs e)
        {
            addNewRequest();
        }

        /// <summary>
        /// After a save, the same form starts a new request.
        /// </summary>
        private void addNewRequest()
        {
            AddNewRequest?.Invoke(this, EventArgs.Empty);
        }

        private void _btnBatchRequest_Click(object sender, EventArgs e)
        {
            if (batchRequestAddContextMenuStrip.Items.Count > 0)
                batchRequestAddContextMenuStrip.Show(_btnBatchRequest, new Point(0, _btnBatchRequest.Height));
            else
                BatchRequestClick?.Invoke(this, EventArgs.Empty);
        }

        private void btnBatchRequest_1_Click(object sender, EventArgs e)
        {
            BatchRequestClick?.Invoke(this, EventArgs.Empty);
        }

        private void btnViewResult_Click(object sender, EventArgs e)
        {
            ViewBatchResult?.Invoke(this, EventArgs.Empty);
        }

        private void _btnCopyData_Click(object sender, EventArgs e)
        {
            CopyData?.Invoke(this, EventArgs.Empty);
        }

        private async void _btnPrint_Click(object sender, EventArgs e)
        {
            await renderPrintItems();
            if (previewReportSource.Items.Count > 0)
                previewReportSource.Show(_btnPrint, new Point(0, _btnPrint.Height));
        }

        /// <summary>
        /// The text of a report's menu item; the item of all requests says so.
        /// </summary>
        private string getPrintButtonText(SpecificTransitionReportSource report, bool all = false)
        {
            var name = report.ReportSourceName ?? report.ReportName;
            return all ? string.Format(Zentalia.Domain.Resources.All_, name) : name;
        }

        /// <summary>
        /// Prints the report for this request, or for every request of the batch.
        /// </summary>
        private void reportItemClick(SpecificTransitionReportSource report, bool all = false)
        {
            var requestIds = all && RequestsPreviewForms?.Any() == true
                ? RequestsPreviewForms.Keys.Select(x => x.GetRootRequestId()).ToList()
                : new List<long> { Model?.Request?.GetRootRequestId() ?? 0 };
            var reports = new List<ReportSoruceForRequestByUserListModel>
            {
                new ReportSoruceForRequestByUserListModel
                {
                    Id = report.ReportSourceId,
                    ReportSourceName = report.ReportSourceName ?? report.ReportName,
                    ReportOrder = report.Order,
                    Station = string.Empty,
                    StationId = StatusTransition?.FromStationId ?? 0,
                    Section = report.Section,
                    CurrentStatusTransition = true,
                    AllowPrint = true
                }
            };
            using (var dialog = new PrintReportDialog(requestIds, Model?.Request?.RequestNo ?? string.Empty, reports, false))
                dialog.ShowDialog();
        }

        /// <summary>
        /// Empties every input of the form; with clearRequestData the loaded values go too, and
        /// with keepDefault each control takes its default value again.
        /// </summary>
        public void ClearAllControlValues(bool clearRequestData, bool keepDefault)
        {
            _userUpdateValue = false;
            foreach (var tag in _controlTags)
            {
                if (tag.Control == null) continue;
                var defaultValue = keepDefault ? (Form?.Fields?.FirstOrDefault(x => x.Order == tag.Order)?.DefaultValue ?? tag.ControlType?.DefaultValue) : null;
                DynamicControlHelper.ClearControlValue(tag.Control, defaultValue ?? string.Empty);
            }
            if (clearRequestData) Model?.RequestDataOutfaces?.Clear();
            _userUpdateValue = true;
        }

        /// <summary>
        /// Shows the batch's requests with their entered values, to check them before saving.
        /// </summary>
        public async Task ShowInputListDialog(bool onlyIncomplete)
        {
            CollectCurrentRequestDatas();
            await GetRequestDataForRequests();
            using (var dialog = new BatchRequestsViewBeforeSaveInputListDialog
            {
                Text = Text,
                Fields = Form?.Fields,
                ControlTypes = ControlTypes,
                RequestPreviewForms = RequestsPreviewForms,
                StatusTransition = StatusTransition
            })
                dialog.ShowDialog();
        }

        /// <summary>
        /// Shows the requests' shared header form above the inputs.
        /// </summary>
        public void SetExDynamicFormInformationHeader(PreviewFormModel header)
        {
            Model.PreviewFormModelHeader = header;
            pnlInformationHeader.Visible = header != null;
        }

        /// <summary>
        /// The control of a button action takes the values the follow-up form saved.
        /// </summary>
        private void ParentControlIntersectNeighborControl(SubmitRequestDataOutface data)
        {
            var tag = _controlTags?.FirstOrDefault(x => RequestDataHelper.IsCurrectProperty(data.DataPropertyName, x.PropertyName));
            if (tag?.Control != null) DynamicControlHelper.SetControlValue(tag.Control, data.Value);
        }
    }
}
