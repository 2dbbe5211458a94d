namespace MelneDor.Interfaces
{
    using MelneDor.Domain.Helpers;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.OutfaceModels;
    using Zentalia.Component;
    using Zentalia.Component.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    using System.Windows.Forms;

    partial class ComboBoxDialog : ExDialog, IDialog
    {
        private void BtnRemove_4_Click(object sender, EventArgs e)
        {
            var row = this.dgvFilterData.CurrentRow;
            if (row == null || row.Index == -1)
            {
                return;
            }

            _removedCustomValues = _removedCustomValues ?? new List<ControlTypeCustomValueOuface>();
            if (row.Nodes.Any() && row.Cells[colMainItem.Name].Value != null)
            {
                var ids = row.Nodes.Select(n => Parse.ToInt(n.Cells[dgvFilterData.Columns[this.colId_4.Name].Index].Value?.ToString())).ToList();
                this._removedCustomValues.AddRange(this.Model.ControlTypeCustomValues.Where(x => ids.Contains(x.Id)).ToList());

                row.Nodes.Clear();
                dgvFilterData.Nodes.Remove(row);
                var i = 1;
                foreach (TreeGridNode node in this.dgvFilterData.Nodes)
                {
                    node.Cells[this._colRowNo_4.Name].Value = i++;
                }
            }
            else if (row.Cells[dgvFilterData.Columns[this.colShowItem.Name].Index].Value != null)
            {
                this._removedCustomValues.AddRange(this.Model.ControlTypeCustomValues.Where(x => Parse.ToInt(row.Cells[dgvFilterData.Columns[this.colId_4.Name].Index].Value?.ToString()) == x.Id).ToList());
                var nodeCollction = row.Parent.Nodes;
                row.Parent.Nodes.Remove(row);
                foreach (TreeGridNode node in nodeCollction)
                {
                    if (node != null)
                    {
                        node.Cells[dgvFilterData.Columns[this._colRowNo_4.Name].Index].Value = node.RowIndex - node.Parent.RowIndex;
                    }
                }
            }
        }

        private void btnExpandCollapse__Click(object sender, EventArgs e)
        {
            if (dgvFilterData.Executing)
            {
                return;
            }

            if (dgvFilterData.Nodes?.Any() == false)
            {
                return;
            }

            var listNode = dgvFilterData.Nodes.OfType<TreeGridNode>().ToList();
            if (listNode.Any(x => x.IsExpanded))
            {
                listNode.ForEach(node =>
                {
                    if (node == null)
                        return;
                    node.Collapse();
                });
            }
            else
            {
                listNode.ForEach(request =>
                {
                    if (request == null)
                        return;
                    request.Expand();
                });
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.M))
            {
                btnExpandCollapse__Click(this.dgvFilterData, EventArgs.Empty);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

    }
}
