/*
 * Lists lookup groups as top-level tree nodes, each with its lookups as child nodes, and lets the
 * user add, edit, remove or view a lookup through LookUpDialog. Search clears the tree, runs one
 * query filtered by the search box, and rebuilds the group and child nodes. It then re-expands
 * every group whose id is still in ExpandedIds, because clearing the nodes loses that state.
 * AddNew, Edit and Remove re-run Search when their dialog returns OK, then call NodeSelected to
 * select the affected lookup again. Edit, Remove and View act only on child rows, while AddNew
 * takes its group from either kind of row.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using static Zentalia.Component.Helpers.Conts;
using Zentalia.Domain.Enums;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lookup = Zentalia.DI.Domain.Entities.Lookup;
using LookupAPI = Zentalia.DI.Logics.LookupAPI;

namespace Zentalia.DI.Interfaces
{
    public partial class LookUpPage : ExPage, IPage
    {
        /// <summary>
        /// Group id of the lookup most recently loaded by Edit or Remove; it is written inside the
        /// background Find call.
        /// </summary>
        private int _lookupGroupId;
        private int _selectedId = 0;
        /// <summary>
        /// Two background colours for striping child rows; Search picks one with (child index +
        /// group index) % 2.
        /// </summary>
        private Color[] _alternative = new Color[] {
            Color.White, Color.WhiteSmoke
        };
        /// <summary>
        /// Ids of the group nodes the user has expanded. Search reads them to restore expansion
        /// after rebuilding the tree; the expand and collapse handlers keep the list current.
        /// </summary>
        private List<int> ExpandedIds = new List<int>();
        private const string V = "BranchPage";

        /// <summary>
        /// InitializeComponent must run first so the controls exist before Bind and InitEvent style
        /// them and attach handlers.
        /// </summary>
        public LookUpPage()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Runs once at construction, so the authorization checks below are not re-evaluated while
        /// the page stays open.
        /// </summary>
        private void InitEvent()
        {
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.CellDoubleClick += Dgv_CellDoubleClick;
            dgv.KeyDown += Dgv_KeyDown;
            txtSearch.RegisterEnglishInput();
            txtSearch.RegisterKeyArrowDown(dgv);
            // Formats the value column with the entry for the default DecimalType key, aligned
            // middle-left.
            colValue.Format(FormatHelper.Decimal[default(FormatHelper.DecimalType)], DataGridViewContentAlignment.MiddleLeft);
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            dgv.NodeExpanded += Dgv_NodeExpanded;
            dgv.NodeCollapsed += Dgv_NodeCollapsed;

            // Each button is enabled only when ShareAPI grants its matching LookUp permission key.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.LookUp_Add);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.LookUp_Edit);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.LookUp_Remove);
        }

        /// <summary>
        /// A double-click opens the read-only dialog; View does nothing when a group row is
        /// selected.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            View();
        }

        private void Bind()
        {

        }

        /// <summary>
        /// Preselects the new lookup's group from the current row. On a child row, groupValue is
        /// its LookupGroupId; on a group row (LookupGroupId 0), it is the group's own Id. For
        /// example, selecting group 5 or any lookup under group 5 both give 5. With no selection,
        /// groupValue stays 0.
        /// </summary>
        public async void AddNew()
        {
            int groupValue = 0;
            if (dgv.SelectedRows.Count != 0)
            {
                if (dgv.SelectedRows[0].Tag is LookupListModel model)
                {
                    if (model.LookupGroupId != 0)
                    {
                        groupValue = model.LookupGroupId;
                    }
                    else
                    {
                        groupValue = model.Id;
                    }
                }
            }

            var dig = new LookUpDialog(new LookupViewDto()
            {
                LookupGroupId = groupValue
            }, GeneralProcess.Add);
            // On OK the tree is rebuilt and the saved record is selected by the id returned from
            // the dialog.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                NodeSelected(dig.Response.Id);
            }
        }

        public async void Edit()
        {
            if (this.dgv.SelectedRows.Count == 0)
            {
                return;
            }

            // Group rows have LookupGroupId 0, so only lookup rows pass this check.
            if (dgv.SelectedRows[0].Tag is LookupListModel model && model.LookupGroupId != 0)
            {
                // The parent group is captured before the async load so the error handler can fall
                // back to it.
                var parentGroup = ((TreeGridNode)dgv.SelectedRows[0]).Parent.Tag as LookupListModel;
                // Find runs through btnUpdate.RunAsync; v is null when the load fails, and the
                // method then stops.
                var v = await this.btnUpdate.RunAsync(() =>
                {
                    var result = DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.Find(model.Id);
                    _lookupGroupId = result.LookupGroupId;
                    return result;
                }, onError: (e) =>
                {
                    // Line endings are normalised to LF on both strings so CRLF and LF versions of
                    // the concurrency-conflict message still match; on a match the parent group is
                    // selected instead.
                    if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    {
                        NodeSelected(parentGroup.Id, true);
                    }
                });
                if (v == null)
                {
                    return;
                }
                var dig = new LookUpDialog(v, GeneralProcess.Update);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    NodeSelected(dig.Response.Id);
                }
            }
        }

        public async void Reload()
        {
            await Search();
        }

        /// <summary>
        /// Removal has three gates, checked in order: the server's CanRemove check, a fresh load of
        /// the record, and the IsSystem flag. Only then is the confirmation dialog shown.
        /// </summary>
        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            if (dgv.SelectedRows[0].Tag is LookupListModel model && model.LookupGroupId != 0)
            {
                var parentGroup = ((TreeGridNode)dgv.SelectedRows[0]).Parent.Tag as LookupListModel;
                var canRemove = await this.btnRemove.RunAsync(() => DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.CanRemove(model.Id));
                // A null response is treated the same as false, so a failed check also shows the
                // warning.
                if (canRemove?.CanRemove != true)
                {
                    MsgBox.ShowWarning(Resources.RowCannotBeRemoved, ControlExt.GetTextDialog(GeneralProcess.Remove, Resources.LookUp));
                    return;
                }

                var v = await this.btnRemove.RunAsync(() =>
                {
                    var result = DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.Find(model.Id);
                    _lookupGroupId = result.LookupGroupId;
                    return result;
                }, onError: (e) =>
                {
                    if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    {
                        NodeSelected(parentGroup.Id, true);
                    }
                });
                if (v == null)
                {
                    return;
                }
                // Lookups flagged IsSystem are refused with a message before the dialog opens.
                if (v.IsSystem)
                {
                    MsgBox.ShowInformation(Resources.CannotRemoveBecauseLookupGenerateBySystem, ControlExt.GetTextDialog(GeneralProcess.Remove, Resources.LookUp));
                    return;
                }

                var dig = new LookUpDialog(v, GeneralProcess.Remove);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    v = null;
                    await Search();
                    // If the removed id is no longer in the rebuilt tree, NodeSelected finds no
                    // match and leaves the selection as Search set it.
                    NodeSelected(dig.Response.Id);
                }
            }
        }

        /// <summary>
        /// Loads the record for display, using btnUpdate for the loading state; the dialog result
        /// is ignored because nothing changes.
        /// </summary>
        public async void View()
        {
            if (this.dgv.SelectedRows.Count == 0)
            {
                return;
            }

            if (dgv.SelectedRows[0].Tag is LookupListModel model && model.LookupGroupId != 0)
            {
                var v = await btnUpdate.RunAsync(() => DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.Find(model.Id));
                if (v == null)
                {
                    return;
                }
                var dig = new LookUpDialog(v, GeneralProcess.View);
                dig.ShowDialog();

            }
        }

        public async Task Search()
        {
            // Clearing first discards the old rows, so the rows that had Expanded state are gone;
            // ExpandedIds keeps that state instead.
            dgv.Nodes.Clear();
            dgv.SuspendLayout();
            BasicQueryParam param = new BasicQueryParam();
            param.AddSearch(txtSearch.Text);
            // This filter asks the query for groups with their lookups in Children, which the two
            // nested loops rely on.
            param.AddFilter(nameof(LookupListModel.WrappedLookupAsGroup), FilterOperator.EqualTo, true);

            // A null response or a null Result is treated as an empty list, leaving the tree
            // empty.
            foreach (var model in (await dgv.RunAsync(() => DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.Query<LookupListModel>(param)))?.Result ?? new List<LookupListModel>())
            {
                var groupNode = dgv.Nodes.Add();
                groupNode.Height = dgv.RowTemplate.Height;
                groupNode.Image = TreeGridIcons.Images["Find"];
                groupNode.Cells[colLookupGroupAndLookup.Name].Value = model.Name;
                groupNode.Cells[colValueType.Name].Value = ResourceHelper.Translate(model.ValueType);
                // The group id is kept in the hidden GroupValue column, and the model itself goes
                // in Tag for later type checks.
                groupNode.Cells[colGroupValue.Name].Value = model.Id;
                groupNode.Tag = model;

                foreach (var item in model.Children ?? new List<LookupListModel>())
                {
                    var lookupNode = groupNode.Nodes.Add();
                    var font = dgv.DefaultCellStyle.Font;
                    lookupNode.Height = dgv.RowTemplate.Height;
                    lookupNode.Tag = item;
                    // Striping continues across groups: child 0 of group 1 gives (0 + 1) % 2 = 1,
                    // which is WhiteSmoke.
                    lookupNode.DefaultCellStyle.BackColor = _alternative[(lookupNode.Index + groupNode.Index) % 2];
                    lookupNode.Image = TreeGridIcons.Images["File"];
                    lookupNode.Cells[dgv.Columns[colLookupGroupAndLookup.Name].Index].Style.Font = font;
                    lookupNode.Cells[dgv.Columns[colId.Name].Index].Value = item.Id;
                    lookupNode.Cells[dgv.Columns[colLookupGroupAndLookup.Name].Index].Value = item.Name;
                    // ValueInt is written as text into the column formatted as decimal in
                    // InitEvent.
                    lookupNode.Cells[dgv.Columns[colValue.Name].Index].Value = item.ValueInt.ToString();
                    lookupNode.Cells[dgv.Columns[colValueAsText.Name].Index].Value = item.ValueText; 
                    lookupNode.Cells[dgv.Columns[colNote.Name].Index].Value = item.Note;

                    // The child whose Id equals _selectedId is marked selected and made the
                    // current cell.
                    if (item.Id == _selectedId)
                    {
                        lookupNode.Selected = true;
                        dgv.CurrentCell = lookupNode.Cells[dgv.Columns[colLookupGroupAndLookup.Name].Index];
                    }
                }

                // Expansion is restored only after the children exist, so the expanded group shows
                // its rows.
                if (ExpandedIds.Contains(model.Id))
                {
                    groupNode.Expand();
                }

                // Every group gets one extra invisible child, so even a group with no lookups has
                // a child node. It has no Tag, so NodeSelected never matches it.
                var x = groupNode.Nodes.Add();
                x.Visible = false;
            }

            dgv.ResumeLayout(false);
        }

        /// <summary>
        /// Resets the hidden pager before each search rebuilds the tree.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }

        #region Expand and Collapse Node

        /// <summary>
        /// Only group nodes (LookupGroupId 0) are recorded, and the Contains check keeps each id in
        /// the list at most once.
        /// </summary>
        private void Dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            var model = e.Node.Tag as LookupListModel;
            if (model != null && model.LookupGroupId == 0 && !ExpandedIds.Contains(model.Id))
            {
                ExpandedIds.Add(model.Id);
            }
        }

        /// <summary>
        /// RemoveAll drops every copy of the group's id, so a collapsed group stays collapsed after
        /// the next Search.
        /// </summary>
        private void Dgv_NodeCollapsed(object sender, CollapsedEventArgs e)
        {
            var model = e.Node.Tag as LookupListModel;
            if (model != null && model.LookupGroupId == 0)
            {
                ExpandedIds.RemoveAll(x => x == model.Id);
            }
        }

        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }

        /// <summary>
        /// The Right and Left arrows expand and collapse the current node; the null check covers an
        /// empty grid.
        /// </summary>
        private void Dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dgv.CurrentNode?.Expand();
                return;
            }
            if (e.KeyCode == Keys.Left)
            {
                dgv.CurrentNode?.Collapse();
                return;
            }
        }

        /// <summary>
        /// With isGroup, only top-level nodes are scanned. Otherwise each group's children are
        /// scanned, and the parent is expanded if needed so the chosen row is visible. The first
        /// match wins, and when nothing matches, the selection is left unchanged.
        /// </summary>
        private void NodeSelected(int id, bool isGroup = false)
        {
            if (isGroup)
            {
                foreach (TreeGridNode node in dgv.Nodes)
                {
                    if (node.Tag is LookupListModel model && model.Id == id)
                    {
                        node.Selected = true;
                        return;
                    }
                }
            }
            else
            {
                foreach (TreeGridNode node in dgv.Nodes)
                {
                    if (node.Nodes?.Any() == true)
                    {
                        foreach (TreeGridNode child in node.Nodes)
                        {
                            if (child.Tag is LookupListModel model && model.Id == id)
                            {
                                if (!node.IsExpanded)
                                {
                                    node.Expand();
                                }
                                child.Selected = true;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Space in the focused grid opens View, and the key still goes on to the base handler
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Space && dgv.Focused)
            {
                View();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
