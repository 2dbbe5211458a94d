/*
 * Rebuilds Model.MetaData.DirectStatusTransitions from the rows whose note flag is checked, and
 * wires up the dialog's icon and cell formatting at start-up. Each checked row becomes a
 * SelectedDirectStautsTransition. Rows tagged with a form-config model also get their condition
 * setup, note settings and optional parallel-transition metadata. Other rows are marked as
 * fill-data entries.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Base.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Logics;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Helpers;
using MelneDor.Properties;
using NLog;
namespace MelneDor.Interfaces
{
    partial class StatusTransitionDialog
    {
        /// <summary>
        /// The last grid row is skipped, and when RowCount is 1 or less the model keeps its
        /// previous list. With 4 rows the array has 3 slots. If rows 0 and 2 are checked the array
        /// is [d0, null, d2], and the final filter leaves 2 entries.
        /// </summary>
        private void DirectTransition_CheckChangedStatus(DataGridView censeView)
        {
            if (censeView.RowCount > 1)
            {
                SelectedDirectStautsTransition[] directs = new SelectedDirectStautsTransition[censeView.RowCount - 1];

                for (int i = 0; i < censeView.RowCount - 1; i++)
                {
                    DataGridViewRow row = censeView.Rows[i];
                    bool isSelected = Parse.ToBoolean(row.Cells[colNoteOnTransition.Name].Value?.ToString() ?? string.Empty);
                    if (isSelected == false)
                        continue;
                    // The transition id is stored in a different cell Tag depending on whether the
                    // grid passed in is dgv or another view.
                    int statusTransitionId = (censeView == dgv) ? (int)row.Cells[colDataPropertyName.Name].Tag : (int)row.Cells[colNoteOnTransition.Name].Tag;
                    var direct = new SelectedDirectStautsTransition()
                    {
                        StatusTranstionId = statusTransitionId,
                    };

                    if (row.Tag is StatusTransitionFormConfigListModel fieldConfig)
                    {
                        int conditionSetupId = 0;

                        // The form-config setup id is found in two steps. The transition's
                        // ConditionSetupId finds the cached ConditionSetup, and that setup's Id is
                        // the key into the row's ConfigSetups. If either step fails, the id stays
                        // 0.
                        var statusTransitionItem = _transitions.FirstOrDefault(t => t.Id == statusTransitionId);
                        if (statusTransitionItem != null && _conditionSetups.FirstOrDefault(c => c.Id == statusTransitionItem.ConditionSetupId) is ConditionSetup setup)
                        {
                            fieldConfig.ConfigSetups.TryGetValue(setup.Id, out StatusTransitionFormConfigSetup item);
                            if (item != null)
                                conditionSetupId = item.Id;
                        }

                        direct.ConditionSetupFormConfigId = conditionSetupId;
                        direct.StatusTransitionFormConfigId = fieldConfig.Id;
                        // isSelected was already true to get here, so NoteOnTransition is always
                        // true for stored entries.
                        direct.NoteOnTransition = Parse.ToBoolean(row.Cells[colNoteOnTransition.Name].Value?.ToString() ?? string.Empty);
                        direct.NoteOnTransitionMessageId = (int)row.Cells[colNoteOnTransitionTypeMSG.Name].Value;
                        direct.NoteOnTransitionTargetServiceUrlMetaData = row.Cells[colNoteOnTransitionTargetServiceUrlMetaData.Name].Value?.ToString();
                        direct.NoteOnTransitionMetaData = row.Cells[colNoteOnTransitionMetaData.Name].Value?.ToString();

                        var have = (bool)row.Cells[_colParallelOnTransition.Name].Value;

                        if(have)
                        {
                            // An ID of -1 skips the remoting lookup, which leaves ResultServiceId
                            // null while ResultServiceConfigId is still saved as -1.
                            var id =  (DynamicID)  row.Cells[_colParallelOnTransitionMessageId.Name].Value;
                            Station station = null;
                            int? serviceId = null;
                            // The station is the one from __settingHelper.StationId, taken from
                            // _stations when cached and otherwise from StationAPI.
                            if (station == null)
                                station = !_stations.Any(s => s.Id == __settingHelper.StationId)
                                                ? StationAPI.Instance.Find(__settingHelper.StationId)
                                                : _stations.FirstOrDefault(s => s.Id == __settingHelper.StationId);
                            if (id.ID != -1)
                            {
                                // The service id comes from the station's remoting option whose
                                // RemotingDirectionConfigId matches the selected config id.
                                var option = station.RemotingOptions.FirstOrDefault(o => o.RemotingDirectionConfigId == id.ID);
                                if (option != null)
                                    serviceId = option.TargetServiceId;
                            }

                            direct.ParallelMetaData = new StatusTransitionParallelMetaData()
                            {
                                OverideDirectTransitionFromDefaulService = have,
                                ResultServiceConfigId = id.ID,
                                ResultServiceId = serviceId,
                            };
                        }
                        // Rows without a form-config tag get IsFillData instead, and carry only
                        // the transition id.
                        direct.IsFormConfigSetup = true;
                    }
                    else
                        direct.IsFillData = true;

                    directs[i] = direct;
                }
                // Unchecked rows leave null slots in the array, and they are removed here.
                Model.MetaData.DirectStatusTransitions = directs.Where(d => d != null).ToArray();
            }
        }

        protected override void InitializeDialog()
        {
            // The base initialization runs first. The formatting handler is then attached only to
            // dgv.
            base.InitializeDialog();
            Icon = Resources.StatusTransition;
            dgv.CellFormatting += DataGridView_CellFormatting;
        }

    }
}
