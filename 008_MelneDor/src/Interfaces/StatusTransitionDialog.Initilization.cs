/*
 * Event handlers that keep the parallel-transition config combo column usable. A double click
 * records which cell was hit in _selectCell. Dirty edits in the config column are committed at
 * once. A data error in that column either cancels a badly formatted edit or turns the typed text
 * into a search whose results become the cell's drop-down list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Components;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using MelneDor.Properties;
using MelneDor.Domain.Helpers;
using Domain = MelneDor.Domain;
namespace MelneDor.Interfaces
{
    partial class StatusTransitionDialog
    {
        #region Initilize Form
        private void MapSettingsViewOnMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test uses dgv's coordinates, while the cell is read from the sender. Clicks
            // on headers or empty space leave _selectCell unchanged.
            DataGridView.HitTestInfo hitTestInfo = dgv.HitTest(e.X, e.Y);
            if (hitTestInfo.Type == DataGridViewHitTestType.Cell)
            {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[hitTestInfo.RowIndex].Cells[hitTestInfo.ColumnIndex];

                _selectCell = clickedCell;
            }
        }
        private async void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only errors in the parallel config column with a current cell are handled here.
            if (e.ColumnIndex == _colParallelOnTransitionMessageId.Index && dgv.CurrentCell != null)
            {
                // A FormatException cancels the edit and restores the cell's previous value, so no
                // search runs.
                if (e.Exception is FormatException)
                {
                    MessageBox.Show("Format is not allowed!", "Warning");
                    dgv.CancelEdit();
                    return;
                }

                var cell = dgv.CurrentCell;
                if (cell.Value == null)
                    return;
                string configurationCode = cell.Value.ToString();

                // Typed input in the form "A" - "B", with quotes, is turned into A-B. The first
                // part is parsed as an int and the second as a double; text that does not parse
                // is searched as typed.
                if (configurationCode.Length > 4 && configurationCode[0] == '"')
                {
                    // Example: the text "12" - "3.5" loses its first quote and splits on the
                    // quoted dash into 12 and 3.5 followed by a quote. The trailing quote is cut
                    // off, and the search code becomes 12-3.5.
                    var configurationCodeSplit = configurationCode.Substring(1).Split(new string[] { "\" - \"" }, StringSplitOptions.None);
                    int firstPart;
                    double secondPart;
                    if (configurationCodeSplit.Length > 1 && configurationCodeSplit[1].Length > 0
                        && int.TryParse(configurationCodeSplit[0], out firstPart)
                        && double.TryParse(configurationCodeSplit[1].Substring(0, configurationCodeSplit[1].Length - 1), out secondPart))
                        configurationCode = firstPart.ToString() + "-" + secondPart.ToString();
                }

                // Up to 50 configs whose ConfigurationCode contains the code are fetched off the
                // UI thread. They then replace the combo cell's data source, so the typed value
                // can match an item.
                var list = await cell.DataGridView.RunAsync(() =>
                {
                    var res = ServiceAPIHelper.Context.API.GetList<Domain.ListModels.GeneralConfigDto>(
                       new Domain.Models.Filter()
                       {
                           PageSize = 50,
                           Conditions = new Domain.Models.ConditionFilter[]
                               {
                                            new Domain.Models.ConditionFilter()
                                            {
                                                Property = "ConfigurationCode",
                                                Operator =  Domain.Models.Operators.Contains,
                                                Value = configurationCode
                                            }
                               }
                       }, cell.DataGridView.ThreadId);
                    return res;
                }, false);

                ((DataGridViewComboBoxCellWithID)cell).DataSource = list;

            }
        }

        /// <summary>
        /// Committing on every change pushes the combo's new value at once instead of when the cell
        /// loses focus, so a value the cell cannot take reaches dgv_DataError right away.
        /// </summary>
        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == _colParallelOnTransitionMessageId.Index)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        #endregion
    }
}
