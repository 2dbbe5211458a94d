/*
 * Shows one service status transition read-only. The constructor fixes the mode to View, which
 * disables editing. On Load the dialog colors the heading, copies the model's text values into
 * read-only boxes, and fills the grid with one row per required parallel action. The save, write
 * and change-log members have empty bodies.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Models;
using Zentalia.Domain.Models;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class StatusTransitionRequireParallelActionViewDialog : ExDialog, IDialog
    {
        private System.Collections.Generic.List<MelneDor.Domain.Models.Station> _stations = new System.Collections.Generic.List<MelneDor.Domain.Models.Station>();
        private System.Collections.Generic.List<MelneDor.Domain.Models.ServiceStatus> _serviceStatuses = new System.Collections.Generic.List<MelneDor.Domain.Models.ServiceStatus>();

        public Domain.ListModels.ServiceStatusTransitionListModel Model { get; set; }
        public GeneralProcess Flag { get; set; }

        public StatusTransitionRequireParallelActionViewDialog(Domain.ListModels.ServiceStatusTransitionListModel Model)
        {
            InitializeComponent();
            Flag = GeneralProcess.View;
            this.Model = Model;
            // SetEnabled is passed false, because Flag was set to View on the line above.
            this.SetEnabled(Flag != GeneralProcess.Remove && Flag != GeneralProcess.View);
            this.Text = Flag.GetTextDialog(MelneDor.Domain.Resources.RequireParallelAction);
            this.MaximizeBox = false;
        }

        #region IDialog Members

        public void Bind()
        {
            lblRequireParallelAction.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
        }

        public void InitEvent()
        {
        }

        /// <summary>
        /// Always reports the input as valid; the dialog has no editable input to check.
        /// </summary>
        public bool InValid()
        {
            bool invalid = false;
            return invalid;
        }

        public async Task ReadAsync()
        {
            txtFromStation.Text = Model.FromStation;
            txtFromServiceStatus.Text = Model.FromServiceStatus;
            txtToServiceStatus.Text = Model.ToServiceStatus;
            txtToStation.Text = Model.ToStation;
            txtService.Text = Model.Service;
            // Formatting with "{0}" turns Order into text whatever its type, and a null value
            // gives an empty string.
            txtOrder.Text = string.Format("{0}", Model.Order);
            txtActionName.Text = Model.ActionName;

            txtMobileAppStatus.Text = Model.DisplayMobileAppStatus;
            txtMobileStation.Text = Model.DisplayMobileAppStation;

            // Rows are appended without clearing the grid first, so each further call to ReadAsync
            // adds the same actions again.
            foreach (MelneDor.Domain.Models.ParallelTransitionAction parallelAction in Model.RequireParallelTransitionActions)
            {
                // Rows.Add() returns the new row's index. Cells are addressed by column Name, so
                // reordering the columns does not break this. The Id column is hidden.
                DataGridViewRow row = dgvDirectStatusTransition.Rows[dgvDirectStatusTransition.Rows.Add()];
                row.Cells[colStatusTranstitionId.Name].Value = parallelAction.Id;
                row.Cells[colParallelTransitionAction.Name].Value = parallelAction.ActionName;
            }
        }

        public async void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        public void Write()
        {
        }

        #endregion

        #region "Event"

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        private async void MainStatusDialog_Load(object sender, EventArgs e)
        {
            // Bind runs before ReadAsync. ReadAsync contains no await, so it finishes
            // synchronously before InitEvent runs.
            Bind();
            await ReadAsync();
            InitEvent();
        }

        /// <summary>
        /// The explicit IDialog.Read only forwards to ReadAsync, so it fills the grid the same way.
        /// </summary>
        async void IDialog.Read()
        {
            await ReadAsync();
        }
        #endregion
    }
}
