/*
 * Handles the report-source part of the service dialog: it builds dropdown candidates for adding a
 * report source, fills grid rows from ReportSourceService records, and offers small row and model
 * checks. The search reads ids from the colReportSourceId cells that AddReportSourceRow fills, so
 * sources already in the grid are left out.
 */
using MelneDor.Domain.Enums;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Zentalia.Domain.Models;
using Form = MelneDor.Domain.Models.Form;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Report.Logics;

namespace MelneDor.Interfaces
{
    public partial class ServiceDialog : ExDialog, IDialogObject<MelneDor.Domain.Models.Service>
    {
        // Report Source
        List<DropDownItemModel> SearchAvailableReportSources(object p)
        {
            // Rows whose id cell is null, such as an empty new row, are skipped before the cast,
            // which would otherwise throw.
            var reportSourceIds =
            dgvReportSource.Rows
                    .OfType<DataGridViewRow>()
                    .Where(r => r.Cells[colReportSourceId.Name].Value != null)
                    .Select(r => (int)r.Cells[colReportSourceId.Name].Value)
                    .ToList();

            // Filtering by the collected ids means a source already in the grid is never offered
            // twice.
            return
            ReportSourceAPILogic.Instance.Search(p as MelneDor.Domain.SearchModels.ISearchModel)
                          .Where(x => !reportSourceIds.Contains(x.Id))
                          .CCToDropDownItemModelList();
        }

        bool HasReportSourceId(DataGridViewRow r) => r.Cells[colReportSourceId.Name].Value != null;
        int GetReportSourceId(DataGridViewRow r) => (int)r.Cells[colReportSourceId.Name].Value;
        bool IsModelCompany(Zentalia.Domain.Models.Company x) => x.Id == Model.CompanyId;
        /// <summary>
        /// A null branch cell reads as -2, so it matches neither 0 here nor -1 below.
        /// </summary>
        bool HasBranchIdZero(DataGridViewRow x) => (int)(x.Cells[colBranchId.Name].Value ?? -2) == 0;
        bool HasBranchIdMinusOne(DataGridViewRow x) => (int)(x.Cells[colBranchId.Name].Value ?? -2) == -1;

        void AddReportSourceRow(ReportSourceService x)
        {
            var index = dgvReportSource.Rows.Add();
            var row = dgvReportSource.Rows[index];
            // The Tag keeps the source record so later code can read it from the row.
            row.Tag = x;
            row.Cells[colReportSourceServiceId.Name].Value = x.Id;
            row.Cells[colReportSourceId.Name].Value = x.ReportSourceId;
            // The name cell gets a one-item list built from the linked ReportSource, so that
            // navigation property must be loaded.
            row.Cells[colReportSourceName.Name].Value = new List<DropDownItemModel> { x.ReportSource.CCToDropDownItemModel("") };
        }

        bool IsTransitionListed(SelectedDirectStautsTransition d) => statusTransitionListModels.Any(s => s.Id == d.StatusTranstionId);
        bool IsTransitionInList(SelectedDirectStautsTransition d) => statusTransitionListModels.Any(s => s.Id == d.StatusTranstionId);
    }
}
