/*
 * Extension methods that set up a TreeGridView with description, key, type, value and clear
 * columns, fill it from a tree of MapStringGridData, read the edited values back, check for
 * duplicates and filter rows by a search text. PrepareTreeGridForMapString has to run first,
 * because the other methods find columns through the name constants and pick node images from the
 * shared image list it fills. AssignGridDatas builds one node per data item and stores the item in
 * the node's Tag. GatherGridViewData, InValidGridDatas and HighLighMatchSearch then walk those
 * same nodes, expanding collapsed parents before visiting their children. Each CCMapStringTreeGrid
 * overload forwards to its MapTreeGridView.
 */
using MelneDor.Components.Components;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Enums;

namespace MelneDor.Helpers
{
    public static class MapStringGridHelper
    {
        public const string ColumnKey = "colKey_99";
        public const string ColumnDescription = "colDescription_99";
        public const string ColumnType = "colType_99";
        public const string ColumnValue = "colValue_99";
        public const string ColumnClear = "_colClear_99";
        /// <summary>
        /// Row backgrounds follow the node's index among its siblings: even indexes get White and
        /// odd indexes get WhiteSmoke.
        /// </summary>
        private static readonly Color[] _alternative = new[] { Color.White, Color.WhiteSmoke };
        /// <summary>
        /// Static, so one list is shared by every grid. PrepareTreeGridForMapString fills it, and
        /// generateGridData reads its images by the keys "folder" and "empty_file".
        /// </summary>
        public static ImageList dgvImageList = new ImageList();
        /// <summary>
        /// A leaf gets an empty value. A parent is expanded and then recursed into, so every leaf
        /// in the subtree is cleared while the parent's own cell stays as it is.
        /// </summary>
        private static void clearNodeValue(TreeGridNode node)
        {
            if (node.Nodes.Count == 0)
                node.Cells[ColumnValue].Value = string.Empty;
            else
            {
                if (!node.IsExpanded)
                    node.Expand();
                foreach (TreeGridNode n in node.Nodes)
                {
                    clearNodeValue(n);
                }
            }
        }
        /// <summary>
        /// Subscribed only when editing is allowed. It acts on the grid's CurrentNode rather than
        /// e.RowIndex, and only when the click lands in the clear column and that node carries a
        /// MapStringGridData tag.
        /// </summary>
        private static void dgvMapping_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (sender is TreeGridView dgvTree)
            {
                if (dgvTree.CurrentNode != null && (dgvTree.CurrentNode as DataGridViewBand).Tag is MapStringGridData)
                {
                    var column = dgvTree.Columns[ColumnClear];
                    if (e.ColumnIndex == column.Index)
                        clearNodeValue(dgvTree.CurrentNode);
                }
            }
        }
        /// <summary>
        /// Builds the nodes depth first: each item becomes a node under parentNode, or at the top
        /// level when parentNode is null, and group items recurse into their Details.
        /// </summary>
        private static void generateGridData(TreeGridView dgvMapping, List<MapStringGridData> datas, TreeGridNode parentNode = null)
        {
            foreach (var data in datas)
            {
                var node = parentNode == null ? dgvMapping.Nodes.Add() : parentNode.Nodes.Add();
                var font = dgvMapping.DefaultCellStyle.Font;
                // For example, a third child has Index 2, and 2 % 2 == 0 gives it White.
                var backcolor = _alternative[node.Index % 2];
                node.Tag = data;
                node.Height = dgvMapping.RowTemplate.Height;
                node.DefaultCellStyle.BackColor = backcolor;

                // Top-level nodes look up their cells by column name, while child nodes use the
                // column's index taken from the grid's column collection.
                var colKey = parentNode == null ? node.Cells[ColumnKey] : node.Cells[dgvMapping.Columns[ColumnKey].Index];
                var colType = parentNode == null ? node.Cells[ColumnType] : node.Cells[dgvMapping.Columns[ColumnType].Index];
                var colDes = parentNode == null ? node.Cells[ColumnDescription] : node.Cells[dgvMapping.Columns[ColumnDescription].Index];
                var colValue = parentNode == null ? node.Cells[ColumnValue] : node.Cells[dgvMapping.Columns[ColumnValue].Index];

                colKey.Value = data.Key;
                colType.Value = data.Type;
                colDes.Value = data.Description;
                colValue.Value = data.DisplayValue;

                // Any type other than Flat is treated as a group: it gets a folder image, a bold
                // key and description, a read-only value cell and child rows.
                if (data.Type != GridMappingType.Flat)
                {
                    node.Image = dgvImageList.Images["folder"];
                    colDes.Style.Font = new Font(font, FontStyle.Bold);
                    colKey.Style.Font = new Font(font, FontStyle.Bold);

                    colValue.ReadOnly = true;
                    // An invisible child is added before the real children, so a group always has
                    // at least one child even when Details is empty. It has no Tag, so
                    // gatherGridDatas skips it, and its empty value makes
                    // inValidDuplicateMapString ignore it.
                    var dummyNode = node.Nodes.Add();
                    dummyNode.Visible = false;

                    // Details is enumerated without a null check, so a group item needs a non-null
                    // Details list.
                    generateGridData(dgvMapping, data.Details, node);

                    // The group expands only when at least one direct child has a non-empty
                    // DisplayValue. For example, with 3 details of which 2 are empty, 2 != 3 and
                    // the group expands. With all 3 empty, or with no details at all (0 == 0), it
                    // stays collapsed.
                    var countDisplay = data.Details.Where(x => string.IsNullOrEmpty(x.DisplayValue));
                    if (!node.IsExpanded && countDisplay.Count() != data.Details.Count())
                        node.Expand();
                }
                else
                {
                    node.Image = dgvImageList.Images["empty_file"];
                }
            }
        }
        /// <summary>
        /// Writes the grid back into the MapStringGridData objects held in the node tags and
        /// returns those same objects. Each one's previous Value moves to OldValue, and its new
        /// Value is the cell text passed through GetSaveFormatMapValue. A null cell value counts as
        /// an empty string.
        /// </summary>
        private static List<MapStringGridData> gatherGridDatas(TreeGridView dgvMapping, TreeGridNodeCollection nodeCollection, TreeGridNode parentNode = null)
        {
            var detail = new List<MapStringGridData>();
            foreach (TreeGridNode node in nodeCollection)
            {
                if (((DataGridViewBand)node).Tag is MapStringGridData data)
                {
                    var colVal = parentNode == null ? node.Cells[ColumnValue] : node.Cells[dgvMapping.Columns[ColumnValue].Index];
                    var val = colVal.Value?.ToString() ?? string.Empty;
                    var oldVal = data.Value;
                    data.OldValue = oldVal;
                    data.Value = MapStringHelper.GetSaveFormatMapValue(val);

                    // A group's Details list is replaced with the gathered children. The recursive
                    // call passes no parent node, so child rows also read their value cell by
                    // column name.
                    if (node.Nodes?.Any() == true)
                    {
                        if (!node.IsExpanded)
                            node.Expand();
                        data.Details = gatherGridDatas(dgvMapping, node.Nodes);
                    }

                    detail.Add(data);
                }
            }

            return detail;
        }
        /// <summary>
        /// Returns true when two non-empty leaf values in the same sibling collection are equal.
        /// The comparison is ordinal and case-sensitive, and each call keeps its own list, so equal
        /// values under different parents are not duplicates. For example, with sibling values "A",
        /// "B", "A", the second "A" gets the error text and the result is true.
        /// </summary>
        private static bool inValidDuplicateMapString(TreeGridView dgvMapping, TreeGridNodeCollection nodeCollection, TreeGridNode parentNode = null)
        {
            var list = new List<string>();
            var isDuplicate = false;
            TreeGridNode rowFound = null;

            foreach (TreeGridNode node in nodeCollection)
            {
                if (node.Nodes.Any())
                {
                    if (!node.IsExpanded)
                        node.Expand();
                    // Once a duplicate has been found, later subgroups are no longer searched, but
                    // the leaves at the current level are still compared.
                    if (!isDuplicate)
                        isDuplicate = inValidDuplicateMapString(dgvMapping, node.Nodes, node);
                }
                else
                {
                    var colVal = parentNode == null ? node.Cells[ColumnValue] : node.Cells[dgvMapping.Columns[ColumnValue].Index];
                    var mapString = colVal.Value?.ToString() ?? string.Empty;
                    if (string.IsNullOrEmpty(mapString))
                        continue;

                    // Clears any earlier error on this cell, so only the second and later
                    // occurrences of a value keep the duplicate message.
                    colVal.ErrorText = string.Empty;                    
                    if (list.Where(x => x == mapString).Any())
                    {
                        isDuplicate = true;
                        rowFound = node;
                        colVal.ErrorText = Properties.Resources.DuplicateMappedString;
                    }
                    else
                    {
                        list.Add(mapString);
                    }
                }
            }

            // rowFound is the last duplicate at this level. The grid is scrolled to it only when
            // it is visible, because a DataGridView does not accept a hidden row as its first
            // displayed row. The row is selected either way.
            if (rowFound != null)
            {
                if (((DataGridViewBand)rowFound).Visible)
                    dgvMapping.FirstDisplayedScrollingRowIndex = rowFound.RowIndex;
                ((DataGridViewBand)rowFound).Selected = true;
            }

            return isDuplicate;
        }
        /// <summary>
        /// Hides rows that don't match and returns the visible leaves, never the groups. A row
        /// matches when its key, description or value contains the search text, ignoring case.
        /// search must be non-null, because it is lowercased before the empty check. For example,
        /// "acc" matches the key "Account".
        /// </summary>
        private static List<TreeGridNode> highlighMatchSearch(TreeGridView dgvMapping, TreeGridNodeCollection nodeColllection, string search, TreeGridNode parentNode = null)
        {
            var listRowFound = new List<TreeGridNode>();
            foreach (TreeGridNode node in nodeColllection)
            {
                if (((DataGridViewBand)node).Tag is MapStringGridData)
                {
                    var colKey = parentNode == null ? node.Cells[ColumnKey] : node.Cells[dgvMapping.Columns[ColumnKey].Index];
                    var colDes = parentNode == null ? node.Cells[ColumnDescription] : node.Cells[dgvMapping.Columns[ColumnDescription].Index];
                    var colValue = parentNode == null ? node.Cells[ColumnValue] : node.Cells[dgvMapping.Columns[ColumnValue].Index];
                    var keyIsMatch = (colKey.Value?.ToString() ?? string.Empty).ToLower().Contains(search.ToLower());
                    var desIsMatch = (colDes.Value?.ToString() ?? string.Empty).ToLower().Contains(search.ToLower());
                    var valueIsMatch = (colValue.Value?.ToString() ?? string.Empty).ToLower().Contains(search.ToLower());

                    // A group stays visible when it matches itself or when any of its descendant
                    // leaves matched.
                    if (node.Nodes?.Any() == true)
                    {
                        if (!node.IsExpanded)
                            node.Expand();
                        var nodeFounds = highlighMatchSearch(dgvMapping, node.Nodes, search, node);
                        listRowFound.AddRange(nodeFounds);
                        // An empty search shows every tagged row.
                        if (string.IsNullOrEmpty(search))
                            ((DataGridViewBand)node).Visible = true;
                        else
                            ((DataGridViewBand)node).Visible = keyIsMatch || desIsMatch || valueIsMatch || nodeFounds.Any();
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(search))
                            ((DataGridViewBand)node).Visible = true;
                        else
                            ((DataGridViewBand)node).Visible = keyIsMatch || desIsMatch || valueIsMatch;

                        if (((DataGridViewBand)node).Visible)
                            listRowFound.Add(node);
                    }
                }
            }

            return listRowFound;
        }

        /// <summary>
        /// Prepare datagridview for mapping config.
        /// </summary>
        /// <param name="dgvMapping"></param>
        /// <param name="allowEdit">Allow edit when edit mapping config screen, false for view mapping config screen.</param>
        public static void PrepareTreeGridForMapString(this TreeGridView dgvMapping, bool allowEdit)
        {
            // The grid starts fully read-only. When editing is allowed, the block below reopens
            // only the value column.
            dgvMapping.ReadOnly = true;
            dgvMapping.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvMapping.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgvMapping.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgvMapping.RowTemplate.Height = 28;

            dgvMapping.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dgvMapping.ColumnHeadersHeight = 28;
            dgvMapping.BackgroundColor = Color.White;
            dgvMapping.ShowLines = true;

            // Description is added first, as the TreeGridColumn, and it fills the remaining width.
            dgvMapping.Columns.Add(new TreeGridColumn { HeaderText = Zentalia.Domain.Resources.Description, Name = ColumnDescription });
            var colDescription = dgvMapping.Columns[ColumnDescription];
            colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDescription.MinimumWidth = 100;
            colDescription.HeaderCell.Style.Font = dgvMapping.Font;

            dgvMapping.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Key", Name = ColumnKey });
            var colKey = dgvMapping.Columns[ColumnKey];
            colKey.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colKey.MinimumWidth = 150;
            colKey.HeaderCell.Style.Font = dgvMapping.Font;

            dgvMapping.Columns.Add(new DataGridViewTextImageColumn { HeaderText = Zentalia.Domain.Resources.Type, Name = ColumnType });
            var colType = dgvMapping.Columns[ColumnType];
            colType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colType.MinimumWidth = 75;
            colType.HeaderCell.Style.Font = dgvMapping.Font;

            // This overload of Columns.Add creates a plain text box column with the given name and
            // header.
            dgvMapping.Columns.Add(ColumnValue, Domain.Resources.MappedString);
            var colValue = dgvMapping.Columns[ColumnValue];
            colValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colValue.MinimumWidth = 250;
            colValue.HeaderCell.Style.Font = dgvMapping.Font;
            dgvMapping.Columns.Add(new DataGridViewImageColumn
            {
                HeaderText = string.Empty,
                Name = ColumnClear,
                Image = Resources.clear_16,
            });

            var colClear = dgvMapping.Columns[ColumnClear];
            colClear.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            colClear.MinimumWidth = 25;
            colClear.Width = 25;
            colClear.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colClear.HeaderCell.Style.Font = dgvMapping.Font;
            // The clear column is shown only in edit mode.
            colClear.Visible = false;

            // In edit mode every column except the value column is set to read-only, the clear
            // column gets a hand cursor, and the click handler is attached.
            if (allowEdit)
            {
                dgvMapping.ReadOnly = false;
                dgvMapping.EditColumnIcon(colValue);
                dgvMapping.Columns
                    .OfType<DataGridViewColumn>()
                    .Where(x => x.Name != colValue.Name)
                    .ToList()
                    .ForEach(x => x.ReadOnly = true);

                dgvMapping.ChangeCursor(Cursors.Hand, colClear);

                dgvMapping.CellContentClick += dgvMapping_CellContentClick;
                colClear.Visible = true;
            }
            // The list is static, so these settings and images are applied again on every call.
            dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            dgvImageList.ImageSize = new Size(14, 14);
            dgvImageList.Images.Add("folder", Resources.folder);
            dgvImageList.Images.Add("empty_file", Resources.empty_file);

            dgvImageList.TransparentColor = dgvMapping.DefaultCellStyle.SelectionBackColor;
        }
        public static void PrepareTreeGridForMapString(this CCMapStringTreeGrid ccMapStringGrid, bool allowEdit)
        {
            ccMapStringGrid.MapTreeGridView.PrepareTreeGridForMapString(allowEdit);
        }
        /// <summary>
        /// Any existing rows are removed first. A null or empty list leaves the grid with no nodes.
        /// </summary>
        public static void AssignGridDatas(this TreeGridView dgvMapping, List<MapStringGridData> datas)
        {
            dgvMapping.Nodes.Clear();
            if (datas?.Any() == true)
            {
                generateGridData(dgvMapping, datas);
                dgvMapping.ShowRowNotFound();
            }
            else
            {
                dgvMapping.ShowRowNotFound();
            }
        }
        public static void AssignGridDatas(this CCMapStringTreeGrid ccMapStringGrid, List<MapStringGridData> datas)
        {
            ccMapStringGrid.MapTreeGridView.AssignGridDatas(datas);
        }
        /// <summary>
        /// EndEdit commits a cell that is still being edited, so its typed text is included in what
        /// is gathered.
        /// </summary>
        public static List<MapStringGridData> GatherGridViewData(this TreeGridView dgvMapping)
        {
            dgvMapping.EndEdit();
            return gatherGridDatas(dgvMapping, dgvMapping.Nodes);
        }
        public static List<MapStringGridData> GatherGridViewData(this CCMapStringTreeGrid ccMapStringGrid)
        {
            return ccMapStringGrid.MapTreeGridView.GatherGridViewData();
        }
        /// <summary>
        /// true means the data is invalid because a duplicate mapped string was found. The same
        /// EndEdit call is needed so the value being typed is also checked.
        /// </summary>
        public static bool InValidGridDatas(this TreeGridView dgvMapping)
        {
            dgvMapping.EndEdit();
            return inValidDuplicateMapString(dgvMapping, dgvMapping.Nodes);
        }
        public static bool InValidGridDatas(this CCMapStringTreeGrid ccMapStringGrid)
        {
            return ccMapStringGrid.MapTreeGridView.InValidGridDatas();
        }
        /// <summary>
        /// Returns the visible matching leaf nodes, and hides the rows that don't match as a side
        /// effect.
        /// </summary>
        public static List<TreeGridNode> HighLighMatchSearch(this TreeGridView dgvMapping, string search)
        {
            dgvMapping.EndEdit();
            return highlighMatchSearch(dgvMapping, dgvMapping.Nodes, search);
        }
    }
}
