/*
 * Fills grid columns that depend on server data. BuildConditionSetups puts each row's condition
 * setups on its category cell and shows how many have a condition. BuildParallelWithDirect sets
 * the read-only state of the parallel config combo and, for rows with parallel transitions, ties
 * the combo to the target service and station. Both walk every grid row and skip rows without a
 * form-config model in Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
        #region Setup Conditions

        /// <summary>
        /// Rows are matched to datas by Id, and rows with no match or no setups are left as they
        /// are.
        /// </summary>
        private void BuildConditionSetups(List<StatusTransitionFormConfigListModel> datas)
        {
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>())
            {
                if (!(row.Tag is StatusTransitionFormConfigListModel data))
                    continue;

                var setups = datas.FirstOrDefault(d => d.Id == data.Id)?.ConfigSetups;
                if (setups == null)
                    continue;

                // The whole setups dictionary is kept on the cell's Tag for later use.
                row.Cells[_colCategory.Name].Tag = setups;

                // Only setups with a Condition are counted. A count of 2 is shown as (* + 2), and
                // 0 shows an empty cell. The cell is also left empty when the check on
                // _conditionSetups finds nothing.
                var count = setups.Values.Count(c => c.Condition != null);
                if (count == 0
                    || !_conditionSetups.Any(c => c.ConditionType != NAT && c.Operators != NAT != null))
                    row.Cells[_colCategory.Name].Value = string.Empty;
                else
                    row.Cells[_colCategory.Name].Value = string.Format("(* + {0})", count);
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// The station is passed through to each configured combo cell. One server query runs, on
        /// dgv.ThreadId, for every row with parallel transitions and a target service name.
        /// </summary>
        private void BuildParallelWithDirect(Station station)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // An unparsable or null flag counts as false.
                bool have = Parse.ToBoolean(row.Cells[_colParallelOnTransition.Name].Value?.ToString() ?? string.Empty);
                if (row.Tag is StatusTransitionFormConfigListModel configList)
                    row.Cells[_colParallelOnTransitionMessageId.Name].ReadOnly = InitCellReadOnly(have, have, configList.OnlyHaveNote);
                if (have)
                {
                    string targetService = (string)row.Cells[_colResultTransitionService.Name].Value ?? string.Empty;
                    if (!string.IsNullOrWhiteSpace(targetService))
                    {
                        // The service is looked up by exact DisplayName, and only its Id is
                        // fetched. The first record found becomes the combo's service.
                        var data = ServiceAPIHelper.Context.API.ListProperty<ServiceGeneralConfigDTO>(new Filter()
                        {
                            Conditions = new ConditionFilter[]
                            {
                                    new ConditionFilter()
                                    {
                                        Property="DisplayName",
                                        Operator=Operators.Equals,
                                        Value = targetService
                                    }
                            },
                            Sortings = new SortProperty[] {
                                    new SortProperty{
                                        Property="DisplayName"
                                    }
                            },
                            PropertiesSelection = new[] { new PropertySelection { Property = "Id" } }
                        }, dgv.ThreadId);

                        if (data != null && data.RecordsResult().Count() > 0)
                        {
                            if (row.Cells[_colParallelOnTransitionMessageId.Name] is DataGridViewComboBoxCellWithID comboBoxCell)
                            {
                                comboBoxCell.Tag = row.Tag;
                                comboBoxCell.Service = data.RecordsResult()?.FirstOrDefault();
                                comboBoxCell.Station = station;
                                // The display and value members match the ConfigurationCode and Id
                                // of the configs that dgv_DataError loads into the same cell.
                                comboBoxCell.DisplayMember = "ConfigurationCode";
                                comboBoxCell.ValueMember = "Id";
                            }
                        }
                    }
                }
            }
        }

        #endregion

    }
}
