/*
 * Shows every request of a batch in a read-only grid, with one row per request and one column per
 * active field. Save sends all of them in one batch call, either to save or to move them to the
 * next status. The caller sets the properties before the dialog is shown. InitializeDialog builds
 * the grid from them, and afterwards Proccess and BatchSubmitReturnModel report the outcome.
 */
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Zentalia.Component;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the requests of a batch with the values entered for each field, then saves them, or
    /// submits them to the next status, in one call. Proccess tells the caller it went ahead;
    /// BatchSubmitReturnModel holds what the server accepted and refused.
    /// </summary>
    public class BatchRequestsViewBeforeSaveInputListDialog : ExDialog
    {
        private ExDataGridView dgv;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public BatchRequestsViewBeforeSaveInputListDialog()
        {
            InitializeComponent();
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public List<Field> Fields { get; set; }

        public List<ControlType> ControlTypes { get; set; }

        public Dictionary<Request, PreviewFormModel> RequestPreviewForms { get; set; }

        public bool SubmitToNextTransition { get; set; }

        public StatusTransition StatusTransition { get; set; }

        public ParallelActionRequestsOutface ParallelActionRequests { get; set; }

        public bool Proccess { get; private set; }

        public BatchUpdateRequestReturnModel BatchSubmitReturnModel { get; private set; }

        /// <summary>
        /// Recomputed on each use: active fields only, by DisplayOrder. The column loop and the row
        /// loop therefore see the same order.
        /// </summary>
        private List<Field> shownFields => (Fields ?? new List<Field>()).Where(x => x.Active).OrderBy(x => x.DisplayOrder).ToList();

        protected override void InitializeDialog()
        {
            // The first column holds the request number. Each row's values must follow the same
            // order as the columns added here.
            dgv.Columns.Add("colRequestNo", Domain.Resources.Request);
            foreach (var field in shownFields)
            {
                dgv.Columns.Add("col" + field.Id, field.DisplayLabel);
            }
            foreach (var item in RequestPreviewForms ?? new Dictionary<Request, PreviewFormModel>())
            {
                var values = new List<object> { item.Key.RequestNo };
                foreach (var field in shownFields)
                {
                    // Data is matched to a field by property name. A request with no data for the
                    // field shows the display text of an empty Text value.
                    var data = item.Value?.RequestDataOutfaces?.FirstOrDefault(x => RequestDataHelper.IsCurrectProperty(x.PropertyName, field.DefaultPropertyName));
                    values.Add(RequestDataHelper.GetDisplayValue(data?.Value ?? string.Empty, data?.ValueType ?? Domain.Enums.ValueType.Text));
                }
                dgv.Rows.Add(values.ToArray());
            }
            // Shown only when submitting, listing each parallel action name once.
            if (SubmitToNextTransition && ParallelActionRequests?.ParallelActionRequests?.Any() == true)
            {
                MsgBox.ShowInformation(string.Join(", ", ParallelActionRequests.ParallelActionRequests.Select(x => x.ParallelAction).Distinct()), Domain.Resources.ParallelTransitionAction);
            }
        }

        private async void Save()
        {
            // Every request is sent with all its data, including fields that are hidden or
            // inactive in the grid.
            var submit = new BatchUpdateRequestOutface
            {
                StatusTransitionId = StatusTransition?.Id ?? 0,
                SubmitToNextStatus = SubmitToNextTransition,
                Requests = (RequestPreviewForms ?? new Dictionary<Request, PreviewFormModel>()).Select(x => new BatchUpdateRequest
                {
                    RequestId = x.Key.Id,
                    CustomerId = x.Key.CustomerId,
                    ConsumerId = x.Key.ConsumerId,
                    InstallationId = x.Key.InstallationId,
                    CurrencyId = x.Key.CurrencyId,
                    RowDate = x.Key.RowDate,
                    RequestDatas = (x.Value?.RequestDataOutfaces ?? new List<RequestDataOutface>()).Select(d => new SubmitRequestDataOutface
                    {
                        Id = d.RequestDataId,
                        RequestId = x.Key.Id,
                        FormId = d.FormId,
                        FieldId = d.FieldId,
                        ControlTypeId = d.ControlTypeId,
                        StaticControlType = d.StaticControlType,
                        DataPropertyName = d.PropertyName,
                        ValueType = d.ValueType,
                        Value = d.Value
                    }).ToList()
                }).ToList()
            };
            // A null result means the call failed. The dialog stays open and Proccess stays false.
            BatchSubmitReturnModel = await btnSave.RunAsync(() => RequestAPILogic.Instance.UpdateBatchRequest(submit));
            if (BatchSubmitReturnModel == null) return;
            // Requests the server refused are listed in a warning, but the batch still counts as
            // processed and the dialog closes with OK.
            if (BatchSubmitReturnModel.FailedProcessRequests?.Any() == true)
            {
                MsgBox.ShowWarning(string.Join("\n", BatchSubmitReturnModel.FailedProcessRequests.Select(x => x.Message)), Text);
            }
            Proccess = true;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSave);
            container.Controls.Add(dgv);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(760, 420);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "BatchRequestsViewBeforeSaveInputListDialog";
            ResumeLayout(false);
        }
    }
}
