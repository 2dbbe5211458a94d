/*
 * Fills the service dialog's controls and grids from the bound Model, and supplies report-source
 * drop-down candidates that leave out sources already in the report-source grid. bindModel copies
 * the scalar fields, selects the company and request template, and builds the sequence and
 * report-source rows. It then sets the display form, awaits the batch-adding refresh and writes
 * mapping values into existing key rows. searchReportSources reads the same report-source grid
 * that bindModel fills, so rows added during binding are excluded from later searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Domain.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Logics;
using Zentalia.Base.Helpers;
using MelneDor.Interfaces;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Interfaces
{
    public partial class ServiceDialog_ : ExDialog, IDialogObject<Service>
    {
        /// <summary>
        /// p is cast with "as", so an argument that is not an ISearchModel reaches Search as null.
        /// </summary>
        private List<DropDownItemModel> searchReportSources(object p)
        {
            // Rows whose id cell is null are skipped, and the cast assumes every filled id cell
            // holds a boxed int.
            var reportSourceIds = dgvReportSource.Rows
                .OfType<DataGridViewRow>()
                .Where(r => r.Cells[this.colReportSourceId.Name].Value != null)
                .Select(r => (int)r.Cells[this.colReportSourceId.Name].Value)
                .ToList()
                ;

            // If the grid holds ids 3 and 7 and the search returns 3, 5 and 7, only 5 becomes a
            // drop-down item.
            return ReportSourceAPILogic.Instance.Search(p as Domain.SearchModels.ISearchModel)
                .Where(x => !reportSourceIds.Contains(x.Id))
                .CCToDropDownItemModelList();
        }

        /// <summary>
        /// True when any loaded status transition has an Id equal to the selection's
        /// StatusTranstionId.
        /// </summary>
        private bool existsInStatusTransitions(Domain.Models.SelectedDirectStautsTransition d) => statusTransitionListModels.Any(s => s.Id == d.StatusTranstionId);

        private async Task bindModel()
        {
            // Code and name are left untouched only in EditRows mode.
            if (this.Flag != GeneralProcess.EditRows)
            {
                this.txtCode.Text = Model.Code;

                this.txtName.Text = Model.Name;
            }

            this.txtNote.Text = Model.Note;

            this.chkVisible.Checked = Model.Visible;

            this.chkCanAddBatchRequest.Checked = this.Model.CanAddBatchRequest;

            this.dgvBatchRequestAdding.DataSource = this.Model.BatchRequestAddings;

            // The matched company is kept in the field as well as shown in the combo box, and is
            // null when no shared company has Model.CompanyId.
            _currentCompany = CCShareValue.Companies.FirstOrDefault(x => x.Id == Model.CompanyId);

            cboCompany.SetValue(_currentCompany);

            cboAddRequestTemplate.SetValue(Model.AddRequestMapped);

            // A null list of mapped grid data is bound as an empty collection.
            this.dgvMapping.AssignGridDatas(Model.AddRequestMappedGridDatas ?? []);
            if (Model.ServiceSequences?.Any() ?? false)
            {
                foreach (var seq in Model.ServiceSequences)
                {
                    var branch = CCShareValue.Branches.FirstOrDefault(x => x.Id == seq.BranchId);
                    // Branch ids 0 and -1 are kept even without a matching shared branch, while
                    // any other unknown branch id drops that sequence.
                    if (branch == null && seq.BranchId != 0 && seq.BranchId != -1)
                    {
                        continue;
                    }
                    DataGridViewRow? row = null;
                    // For ids 0 and -1 the grid is expected to already hold a row with that branch
                    // id, which is reused. Null id cells compare as -2 so they never match.
                    if (seq.BranchId == 0)
                    {
                        row = this.dgvSequence.Rows
                        .OfType<DataGridViewRow>()
                        .Where(x => (int)(x.Cells[this.colBranchId.Name].Value ?? -2) == 0)
                        .FirstOrDefault();
                    }
                    else if (seq.BranchId == -1)
                    {
                        row = this.dgvSequence.Rows
                        .OfType<DataGridViewRow>()
                        .Where(x => (int)(x.Cells[this.colBranchId.Name].Value ?? -2) == -1)
                        .FirstOrDefault();
                    }
                    else
                    {
                        // Any other branch gets a new row whose branch cell holds a one-item
                        // drop-down list.
                        row = this.dgvSequence.Rows[this.dgvSequence.Rows.Add()];
                        row.Cells[this.colBranch.Name].Value = new List<DropDownItemModel>()
                        { CCShareValue.Branches.FirstOrDefault(x => x.Id == seq.BranchId)!.ToDropDownItemModel() };
                    }
                    row.Cells[this.colBranchId.Name].Value = seq.BranchId;

                    row.Cells[this.colId.Name].Value = seq.Id;

                    row.Cells[this.colSequenceId.Name].Value = seq.SequenceId;

                    if (seq.Sequence != null)
                    {
                        row.Cells[this.colSequence.Name].Value = new List<DropDownItemModel>()
                        { seq.Sequence!.CCToDropDownItemModel() };
                    }

                    // The row keeps the original sequence object in its Tag.
                    row.Tag = seq;
                }

            }

            if (Model.ReportSourceServices?.Any() ?? false)
            {
                // Rows are added oldest first by RowDate, and their source ids are excluded from
                // later searchReportSources results.
                Model.ReportSourceServices.OrderBy(x => x.RowDate).ToList()
                    .ForEach(x =>
                    {
                        var row = this.dgvReportSource.Rows[this.dgvReportSource.Rows.Add()];

                        row.Tag = x;

                        row.Cells[this.colReportSourceServiceId.Name].Value = x.Id;

                        row.Cells[this.colReportSourceId.Name].Value = x.ReportSourceId;

                        row.Cells[this.colReportSourceName.Name].Value = new List<DropDownItemModel>() { x.ReportSource.CCToDropDownItemModel() };
                    });
            }

            if (this.Model.DisplayForm != null)
            {
                this.cboDisplayForm.SetValue(new List<DropDownItemModel> { this.Model.DisplayForm.CCToDropDownItemModel() });
            }


            // Runs after the batch-adding grid's data source has been set above.
            await refreshBatchAddingGridView();


            if (Model.Settings?.RequestListModelMapping?.Any() ?? false)
            {
                var cRows = dgvStaffAppRequestListModelMapping.Rows.OfType<DataGridViewRow>();

                foreach (var mappSetting in Model.Settings.RequestListModelMapping)
                {
                    // Only existing rows whose key matches are updated. Settings keys with no row
                    // are ignored, and null key cells compare as an empty string.
                    var cRow = cRows.FirstOrDefault(x => (string)(x.Cells[colKey.Name].Value ?? string.Empty) == mappSetting.Key);

                    if (cRow != null)
                    {
                        cRow.Cells[colDataPropertyName_1.Name].Value = mappSetting.Value;
                    }
                }
            }
        }
    }
}
