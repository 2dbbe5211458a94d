/*
 * Dialog that shows the given villages in an editable grid and sends the whole list to
 * CompanyAPI.UpdateLocDistribution in one call. The grid is bound to the same list objects through
 * a BindingSource, so cell edits go straight into Villages. Save sends that list with the company
 * id passed in.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Logics;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The villages of a company's distribution in one grid: their families and notes are edited
    /// together and saved at once.
    /// </summary>
    public class BatchUpdateLocationDistributionDialog : ExDialog
    {
        private readonly ExDataGridView dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, AutoSize = true };

        public BatchUpdateLocationDistributionDialog(int companyId, List<LocationDistributionListModel> villages)
        {
            CompanyId = companyId;
            Villages = villages;
            Text = Domain.DIResources.Distribution;
            // Code and name are read-only; only the families count and the note can be changed.
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(LocationDistributionListModel.LocationCode), HeaderText = "Code", ReadOnly = true });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(LocationDistributionListModel.DisplayText), HeaderText = Zentalia.Domain.Resources.Name, ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(LocationDistributionListModel.TotalFamilies), HeaderText = "Families" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(LocationDistributionListModel.Note), HeaderText = Zentalia.Domain.Resources.Note });
            // Each DataPropertyName must match a LocationDistributionListModel property name,
            // since AutoGenerateColumns is off and only these four columns show.
            dgv.DataSource = new BindingSource { DataSource = villages };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave });
            container.Controls.Add(dgv);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(640, 400);
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public int CompanyId { get; }
        public List<LocationDistributionListModel> Villages { get; }

        private async void Save()
        {
            // A second click while the request is running is ignored.
            if (btnSave.Executing) return;
            // Commits the cell still being edited; otherwise its value would not yet be in
            // Villages when the list is sent.
            dgv.EndEdit();
            // A null result from RunAsync leaves the dialog open; any other result closes it with
            // OK.
            if (await btnSave.RunAsync(() => CompanyAPI.Instance.UpdateLocDistribution(CompanyId, Villages)) != null) DialogResult = DialogResult.OK;
        }
    }
}
