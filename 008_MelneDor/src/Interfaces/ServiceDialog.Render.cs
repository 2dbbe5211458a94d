/*
 * Copies a loaded service Model into the dialog's text boxes, check boxes, combo boxes and grids.
 * Code and name are written only outside EditRows mode, and a missing Settings object falls back
 * to default choices. Sequences for branch ids 0 and -1 are written into rows already in
 * dgvSequence, while other known branches get new rows, and report sources are added in RowDate
 * order. After refreshBatchAddingGridView is awaited, request-list key mappings are matched to
 * existing grid rows by key. One status-transition row is then appended per enum value, with the
 * transition fetched from StatusTransitionAPI when an id is set.
 */
using MelneDor.Domain.Enums;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Domain.Models;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Base.Logics;
using Zentalia.Base.Helpers;
using MelneDor.Domain.Helpers;

namespace MelneDor.Interfaces
{
    partial class ServiceDialog
    {
        /// <summary>
        /// Callers should await this method before reading the mapping or transition grids, which
        /// are filled only after the batch-adding refresh completes.
        /// </summary>
        public async Task RenderAsync()
        {
            // In EditRows mode the code and name boxes keep whatever they hold; every other field
            // below is still overwritten from Model.
            if (Flag != GeneralProcess.EditRows)
            {
                txtCode.Text = Model.Code;
                txtName.Text = Model.Name;
            }

            // A PriorityId of 0 is treated as unset and leaves the priority combo untouched.
            if (Model.PriorityId != 0)
                cboPriority.SelectedValue = Model.PriorityId;

            txtNote.Text = Model.Note;
            chkVisible.Checked = Model.Visible;
            chkCanAddBatchRequest.Checked = Model.CanAddBatchRequest;
            cboSelectConsumerLevel.SelectedValue = Model.SelectConsumerLevel;
            // A null Settings falls back to defaults: editing finished requests is allowed,
            // duplicate check is None and the duplicate operation is CancelOldRequest, as in ServiceSetting.
            chkCantEditFinisedRequest.Checked = Model.Settings?.CantEditFinisedRequest ?? false;
            cboServiceCheckDuplicateRequest.SelectedValue = Model.Settings?.CheckDuplicate ?? ServiceCheckDuplateRequest.None;
            cboDuplicateRequestOperation.SelectedValue = Model.Settings?.CheckDuplicateOperation ?? ServiceCheckDuplicateOperation.CancelOldRequest;
            dgvBatchRequestAdding.DataSource = Model.BatchRequestAddings;
            // The matched company is kept in _currentCompany as well as shown in cboCompany; it is
            // null when CompanyId matches no cached company.
            _currentCompany = CCShareValue.Companies.FirstOrDefault(x => x.Id == Model.CompanyId);
            cboCompany.SetValue(_currentCompany);

            cboAddRequestTemplate.SetValue(Model.AddRequestMapped);
            // A null mapping list is replaced by an empty one, so the mapping grid is always given
            // a list.
            dgvMapping.AssignGridDatas(Model.AddRequestMappedGridDatas ?? new List<MapStringGridData>());

            if (Model.ServiceSequences?.Any() ?? false)
            {
                foreach (var seq in Model.ServiceSequences)
                {
                    var branch = CCShareValue.Branches.FirstOrDefault(x => x.Id == seq.BranchId);

                    // Sequences whose branch is not in the cached branch list are skipped, except
                    // the ids 0 and -1, which never have a branch entry. For example, BranchId 7
                    // with no cached branch 7 adds no row.
                    if (branch == null && seq.BranchId != 0 && seq.BranchId != -1)
                        continue;
                    DataGridViewRow row = null;
                    // Rows for ids 0 and -1 are looked up by their colBranchId cell among rows
                    // already in the grid instead of being added.
                    if (seq.BranchId == 0)
                    {
                        row = dgvSequence.Rows.OfType<DataGridViewRow>().Where(x => (int?)x.Cells[colBranchId.Name].Value == 0).FirstOrDefault();
                    }
                    else if (seq.BranchId == -1)
                    {
                        row = dgvSequence.Rows.OfType<DataGridViewRow>().Where(x => (int?)x.Cells[colBranchId.Name].Value == -1).FirstOrDefault();
                    }
                    else
                    {
                        // Any other id gets a new row whose branch cell holds a one-item drop-down
                        // list built from the cached branch.
                        row = dgvSequence.Rows[dgvSequence.Rows.Add()];
                        row.Cells[colBranch.Name].Value = new List<DropDownItemModel>() { CCShareValue.Branches.FirstOrDefault(x=>x.Id == seq.BranchId).ToDropDownItemModel() };
                    }

                    row.Cells[colBranchId.Name].Value = seq.BranchId;
                    row.Cells[colId.Name].Value = seq.Id;
                    row.Cells[colSequenceId.Name].Value = seq.SequenceId;
                    if (seq.Sequence != null)
                        row.Cells[colSequence.Name].Value = new List<DropDownItemModel>() { seq.Sequence.CCToDropDownItemModel() };

                    // The sequence object itself is kept in the row Tag alongside the ids copied
                    // into cells.
                    row.Tag = seq;
                }
            }

            if (Model.ReportSourceServices?.Any() ?? false)
            {
                // Report sources are sorted by RowDate so the oldest comes first; each row Tag
                // holds its source object.
                Model.ReportSourceServices.OrderBy(x => x.RowDate).ToList().ForEach(x =>
                {
                    var row = dgvReportSource.Rows[dgvReportSource.Rows.Add()];
                    row.Tag = x;
                    row.Cells[colReportSourceServiceId.Name].Value = x.Id;
                    row.Cells[colReportSourceId.Name].Value = x.ReportSourceId;
                    row.Cells[colReportSourceName.Name].Value = new List<DropDownItemModel>() { x.ReportSource.CCToDropDownItemModel() };
                });
            }

            if (Model.DisplayForm != null)
                cboDisplayForm.SetValue(new List<DropDownItemModel>() { Model.DisplayForm.CCToDropDownItemModel() });

            await this.refreshBatchAddingGridView();

            var ss = Model.Settings;
            if (ss?.RequestListModelMapping?.Any() ?? false)
            {
                var rows = dgvStaffAppRequestListModelMapping.Rows.OfType<DataGridViewRow>();
                foreach (var mappSetting in Model.Settings.RequestListModelMapping)
                {
                    // Each setting is matched to an existing row by the text of its colKey cell;
                    // keys with no matching row are ignored and no rows are added.
                    var dgvRow = rows.FirstOrDefault(x => x.Cells[colKey.Name].Value.ToString() == mappSetting.Key);
                    if (dgvRow != null)
                    {
                        dgvRow.Cells[colDataPropertyName_1.Name].Value = mappSetting.Value;
                    }
                }
            }
            // One row is appended per value of GeneralServiceStatusTransitionType in every mode;
            // in EditRows mode these rows carry only the type.
            foreach (GeneralServiceStatusTransitionType statusType in Enum.GetValues(typeof(GeneralServiceStatusTransitionType)))
            {
                var row = dgvSolrazoAppStatusTransition.Rows[dgvSolrazoAppStatusTransition.Rows.Add()];
                row.Cells[colStatusTransitionType.Name].Value = statusType;
                int transitionId = 0;
                StatusTransition statusTransition = null;
                if (Flag != GeneralProcess.EditRows)
                {
                    if (statusType == GeneralServiceStatusTransitionType.CancelTransition)
                    {
                        // For CancelTransition the model's own transition is the starting value
                        // and is replaced by the server copy when Find returns one.
                        transitionId = Model.Settings?.SolrazoAppCancelRequestStatusTransitionId ?? 0;
                        statusTransition = Model.SolrazoCancelRequestStatusTransition;
                    }
                    if (statusType == GeneralServiceStatusTransitionType.ReverseBondAndMiscIncomePayment)
                    {
                        // ReverseBondAndMiscIncomePayment has only an id, so its transition comes
                        // solely from the server lookup; any other type keeps transitionId 0 and
                        // skips the lookup.
                        transitionId = Model.Settings?.ReverseBondOrMiscIncomePaymentStatusTransitionId ?? 0;
                    }

                    if (transitionId != 0)
                    {
                        // The lookup runs through RunAsync on the grid; the closure assigns
                        // statusTransition, which is read after the await.
                        await dgvSolrazoAppStatusTransition.RunAsync<bool>(() =>
                        {
                            var serverStatusTransition = StatusTransitionAPI.Instance.Find(transitionId, false);
                            if (serverStatusTransition != null)
                            {
                                statusTransition = serverStatusTransition;
                            }
                            return true;
                        }, false);

                        if (statusTransition != null)
                        {
                            // The station and status cells are filled from the transition's From
                            // ids, looked up in _stations and _serviceStatuses.
                            var fromStation = _stations.FirstOrDefault(x => x.Id == statusTransition.FromStationId);
                            var fromStatus = _serviceStatuses.FirstOrDefault(x => x.Id == statusTransition.FromServiceStatusId);
                            row.Cells[colStatusTransition_1.Name].Value = new List<DropDownItemModel>() { statusTransition?.CCToDropDownItemModel() ?? new DropDownItemModel() };
                            row.Cells[colToStation_1.Name].Value = fromStation.ToString();
                            row.Cells[colMobileAppStation_1.Name].Value = fromStation.MobileAppStation.Translate();
                            row.Cells[colToStatus_1.Name].Value = fromStatus.ToString();
                            row.Cells[colMobileStatus_1.Name].Value = fromStatus.MobileAppStatus.Translate();
                            row.Cells[colStatusTransitionId.Name].Value = statusTransition.Id;
                            row.Cells[colOrder_2.Name].Value = statusTransition.Order;
                        }
                    }
                }
            }
        }
    }
}
