/*
 * Lists temporary user station assignment logs by from date, to date and note in a SetupPage, and
 * hands each add, edit, view or remove to AssignUserStationsDialog.
 */
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the temporary station assignments of users and adds, edits, views and removes them
    /// through AssignUserStationsDialog.
    /// </summary>
    public class TemporaryUserStationLogForUserPage : SetupPage<TemporaryUserStationAssignLog, TemporaryUserStationAPI>
    {
        public TemporaryUserStationLogForUserPage() : base(Properties.Resources.TemporaryUserStationPage,
            new SetupField("ពីថ្ងៃ", nameof(TemporaryUserStationAssignLog.FromDate)),
            new SetupField("ដល់ថ្ងៃ", nameof(TemporaryUserStationAssignLog.ToDate)),
            new SetupField(Domain.Resources.Note, nameof(TemporaryUserStationAssignLog.Note)))
        {
        }

        /// <summary>
        /// Returns true only when the dialog ends with DialogResult.OK; closing it any other way
        /// reports no change to the page.
        /// </summary>
        protected override bool OpenDialog(TemporaryUserStationAssignLog model, GeneralProcess flag)
        {
            return new AssignUserStationsDialog(model, flag).ShowDialog() == DialogResult.OK;
        }
    }
}
