/*
 * Extension helpers for a TreeGridView that toggle expansion, show or hide every node, find the
 * selected node, filter nodes by text typed into an ExTextbox, and export one or more grids to an
 * Excel workbook through ClosedXML. Export goes from ExportToExcel to ExportExcelMultipleGridView,
 * which builds one worksheet per grid with four merged banner rows, a header at row 5 and data
 * from row 6, then saves a temp .xlsx and opens it. Search goes from the QuickSearch handler set
 * up in TreeGridSearch to the recursive SearchTreeGridNode. Node Visible flags are state shared by
 * search, SetAllNodesVisibility and ExpandAllNodes, which skips hidden nodes.
 */
using ClosedXML.Excel;
using Newtonsoft.Json;
using Zentalia.Base.Logics;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Component
{
    public static class TreeGridHelper
    {
        /// <summary>
        /// Works as a toggle. If any level-1 node that has children is collapsed, the whole visible
        /// tree is expanded; otherwise every level-1 node that has children is collapsed.
        /// </summary>
        public static void ExpandAllNodes(this TreeGridView dgv)
        {
            if (dgv.Nodes.Where(x => x.Level == 1 && !x.IsExpanded && x.Nodes?.Any() == true).Any())
            {
                ExpandAllNodes(dgv.Nodes);
            }
            else
            {
                foreach (var item in dgv.Nodes.Where(x => x.Level == 1 && x.Nodes?.Any() == true))
                {
                    item.Collapse();
                }
            }
        }

        public static void ExpandAllNodes(TreeGridNodeCollection nodes)
        {
            foreach (TreeGridNode item in nodes) //Iterate Tree rows
            {
                // Recursion goes only through visible nodes that have children, so subtrees hidden
                // by a search stay collapsed.
                if (item.Visible && item.Nodes.Any() && item.Visible)
                {
                    item.Expand();
                    ExpandAllNodes(item.Nodes);
                }
            }
        }

        /// <summary>
        /// Applies the grid's font family and size, bold text and a silver fill to the given header
        /// cells.
        /// </summary>
        public static void StyleExcelHeader(IXLRange header, Font font)
        {
            header.Style.Font.FontName = font.Name;
            header.Style.Font.FontSize = font.Size;
            header.Style.Font.Bold = true;
            header.Style.Fill.BackgroundColor = XLColor.FromName(Color.Silver.Name);
        }

        /// <summary>
        /// One entry per worksheet. Entries are written in list order as "WorkSheet 1", "WorkSheet
        /// 2" and so on.
        /// </summary>
        public class ExportMultipleTreeGrid
        {
            public TreeGridView TreeGrid { get; set; }
            public string Title { get; set; } = string.Empty;
            public string Description { get; set; } = string.Empty;
            /// <summary>
            /// Columns with these names are left out even when visible; null leaves nothing out.
            /// </summary>
            public string[] IgnoreVisibleColumnNames { get; set; }
        }

        public static async Task ExportToExcel(this TreeGridView dgv, string title, string description = "", params string[] ignoreVisibleColumnNames)
        {
            // An empty grid produces no workbook and opens nothing.
            if (dgv.Nodes.Count == 0)
            {
                return;
            }
            await ExportExcelMultipleGridView(new List<ExportMultipleTreeGrid>() { new ExportMultipleTreeGrid()
            {
                TreeGrid = dgv,
                Title = title,
                Description = description,
                IgnoreVisibleColumnNames = ignoreVisibleColumnNames
            },
            });
        }

        public static async Task ExportExcelMultipleGridView(List<ExportMultipleTreeGrid> exports)
        {
            var gridViews = exports.Where(x => x.TreeGrid != null).Select(x => x.TreeGrid).ToArray();
            if (!gridViews.Any())
            {
                return;
            }
            var firstGridView = gridViews.FirstOrDefault();
            var wb = new XLWorkbook();
            // GetTempFileName creates an empty .tmp file, and the workbook is saved under the same
            // name with .xlsx in place of .tmp.
            var savePath = Path.GetTempFileName().Replace(".tmp", ".xlsx");
            // Building, saving and opening all happen inside the delegate given to RunAsync on the
            // first grid. The last argument passes the other grids, excluding any whose Name
            // equals the first grid's Name.
            await firstGridView.RunAsync(() =>
            {
                int workSheetIndex = 1;
                foreach (var export in exports)
                {
                    var dgv = export.TreeGrid;
                    // Width of the merged banner rows. For example, 5 columns with one hidden and
                    // one ignored give 3, so rows 1 to 4 span columns A to C.
                    var visibleColumnCount = dgv.Columns.OfType<DataGridViewColumn>().Where(x => export.IgnoreVisibleColumnNames?.Contains(x.Name) != true && x.Visible).Count();
                    var ws = wb.Worksheets.Add(string.Format("WorkSheet {0}", workSheetIndex));
                    ws.PageSetup.PageOrientation = XLPageOrientation.Landscape;
                    ws.PageSetup.PaperSize = XLPaperSize.A4Paper;
                    var title = ws.Range(1, 1, 1, visibleColumnCount);
                    title.Value = export.Title;
                    title.Style.Font.FontName = "Khmer OS Muol Light";
                    title.Style.Font.FontSize = 10;
                    title.Style.Alignment.WrapText = true;
                    title.Merge();

                    var desc = ws.Range(2, 1, 2, visibleColumnCount);
                    desc.Style.Font.FontName = dgv.Font.Name;
                    desc.Style.Font.FontSize = dgv.Font.Size;
                    desc.Style.Alignment.WrapText = true;
                    // With no description, this row shows the company label and the current
                    // company instead.
                    desc.Value = string.IsNullOrEmpty(export.Description)
                        ? string.Concat(Resources.Company, "៖ ", ShareAPI.Instance.Company.ToString())
                        : export.Description;
                    desc.Merge(true);

                    var date = ws.Range(3, 1, 3, visibleColumnCount);
                    date.Style.Font.FontName = dgv.Font.Name;
                    date.Style.Font.FontSize = dgv.Font.Size;
                    date.Value = string.Concat(Resources.Date, "៖ ", DateTime.Now.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullLongDateTime]));
                    date.Style.Font.Bold = false;
                    date.Merge(true);

                    var printBy = ws.Range(4, 1, 4, visibleColumnCount);
                    printBy.Style.Font.FontName = dgv.Font.Name;
                    printBy.Style.Font.FontSize = dgv.Font.Size;
                    printBy.Style.Font.Bold = false;
                    printBy.Style.Font.Underline = XLFontUnderlineValues.Single;
                    printBy.Value = string.Concat(Resources.CreatedBy, "៖ ", ShareAPI.Instance.User.FullName ?? string.Empty);
                    printBy.Merge(true);

                    // Data starts at row 6 because row 5 holds the header. The header is written
                    // only when the first visible row arrives, so a grid with no visible rows gets
                    // the banner rows but no header.
                    int rowIndex = 6;
                    bool hasHeader = false;
                    var columnCount = dgv.Columns.OfType<DataGridViewColumn>().Count();
                    // Only rows whose Visible flag is true are exported, in grid order.
                    foreach (DataGridViewRow row in dgv.Rows?.OfType<DataGridViewRow>().Where(x => x.Visible))
                    {
                        if (!hasHeader)
                        {
                            int headerColumnIndex = 1;
                            for (int i = 0; i < columnCount; i++)
                            {
                                var column = dgv.Columns[i];
                                // Uses the same filter as visibleColumnCount, so the header cells
                                // and data cells line up with the banner width.
                                if (column.Visible && export.IgnoreVisibleColumnNames?.Contains(column.Name) != true)
                                {
                                    var headerRange = ws.Range(5, headerColumnIndex, 5, headerColumnIndex);
                                    headerRange.Value = column.HeaderText;
                                    StyleExcelHeader(headerRange, dgv.Font);
                                    headerColumnIndex++;
                                }
                            }
                            hasHeader = true;
                        }
                        var node = row as TreeGridNode;
                        int columnIndex = 1;// Excel index start at 1
                        // Index of the first TreeGridColumn, whose cells get the tree indentation.
                        // If no such column exists, column 0 is used.
                        var firstColumnIndex = dgv.Columns.OfType<DataGridViewColumn>().Where(x => x is TreeGridColumn).OrderBy(x => x.Index).FirstOrDefault()?.Index ?? 0;
                        for (int i = 0; i < columnCount; i++)
                        {
                            var column = dgv.Columns[i];
                            if (column.Visible && export.IgnoreVisibleColumnNames?.Contains(column.Name) != true)
                            {
                                var excelCell = ws.Range(rowIndex, columnIndex, rowIndex, columnIndex);
                                var cellValue = row.Cells[i].FormattedValue;
                                if (row.Cells[i].ColumnIndex == firstColumnIndex)
                                {
                                    // Level-1 text is unindented. Deeper levels get Level × 4
                                    // spaces, so level 2 gets 8 spaces and level 3 gets 12.
                                    if (node.Level == 1)
                                    {
                                        excelCell.Value = string.Format("{0}", cellValue);
                                    }
                                    else
                                    {
                                        var space = new string(' ', node.Level * 4);
                                        excelCell.Value = string.Format("{0}{1}", space, cellValue);
                                    }
                                }
                                else
                                {
                                    excelCell.Value = cellValue;
                                }
                                excelCell.Style.Font.FontSize = dgv.Font.Size;
                                excelCell.Style.Font.FontName = dgv.Font.Name;
                                // Bold follows the cell's own style font when it is set, otherwise
                                // the column's default font, otherwise not bold.
                                excelCell.Style.Font.Bold = row.Cells[i].Style.Font != null ? row.Cells[i].Style.Font.Bold : column.DefaultCellStyle.Font?.Bold == true;
                                excelCell.Style.Font.FontColor = XLColor.FromColor(row.DefaultCellStyle.ForeColor);
                                // Only MiddleRight and MiddleCenter are mapped; every other
                                // alignment, including TopRight or BottomCenter, becomes Left.
                                excelCell.Style.Alignment.Horizontal = column.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? XLAlignmentHorizontalValues.Right : column.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ? XLAlignmentHorizontalValues.Center : XLAlignmentHorizontalValues.Left;
                                columnIndex++;
                            }
                        }
                        rowIndex++;
                    }
                    // Runs after all rows are written, so the widths fit the header, indentation
                    // and data. The merged banner rows are included as well.
                    ws.Columns().AdjustToContents();
                    workSheetIndex++;
                }
                wb.SaveAs(savePath);
                // Opens the saved file with whatever program the system associates with .xlsx.
                System.Diagnostics.Process.Start(savePath);
                return true;
            }, false, false, null, null, null, gridViews.Where(x => x.Name != firstGridView.Name).ToArray());
        }

        /// <summary>
        /// Sets Visible on every node at every depth below the given collection.
        /// </summary>
        public static void SetAllNodesVisibility(TreeGridNodeCollection nodes, bool visible)
        {
            foreach (TreeGridNode node in nodes)
            {
                node.Visible = visible;
                if (node.Nodes.Any())
                {
                    SetAllNodesVisibility(node.Nodes, visible);
                }
            }
        }

        public static void SetAllNodesVisibility(this TreeGridView gridView, bool visible)
        {
            if (gridView.Nodes.Any())
            {
                SetAllNodesVisibility(gridView.Nodes, visible);
            }
        }

        /// <summary>
        /// Depth-first search that checks each node before its children. It returns the first
        /// selected node it finds, or null if there is none.
        /// </summary>
        public static TreeGridNode GetSelectedNode(this TreeGridView dgv, TreeGridNode parentNode = null)
        {
            var nodes = parentNode == null ? dgv.Nodes : parentNode.Nodes;
            if (nodes?.Count > 0)
            {
                foreach (TreeGridNode node in nodes)
                {
                    if (node.Selected)
                    {
                        return node;
                    }
                    else if (node.Nodes?.Count > 0)
                    {
                        var childSelectedNode = dgv.GetSelectedNode(node);
                        if (childSelectedNode != null)
                        {
                            return childSelectedNode;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The search text is expected to be lowercased and trimmed already, as TreeGridSearch
        /// does, because cell text is normalised the same way before Contains.
        /// </summary>
        public static void SearchTreeGridNode(string search, TreeGridView dgv, TreeGridNodeCollection nodes, int drillLevel = 1, params string[] searchColNames)
        {
            foreach (TreeGridNode node in nodes)
            {
                // Siblings share a level, so the first node deeper than drillLevel ends this whole
                // collection untouched. Those nodes keep their current visibility.
                if (node.Level > drillLevel)
                {
                    return;
                }
                if (node.IsExpanded)
                {
                    node.Collapse();
                }
                bool isMatched = false;
                foreach (var searchColName in searchColNames)
                {
                    // Level-1 nodes look up the cell by column name; deeper nodes look it up
                    // through the grid column's index.
                    var cell = node.Level == 1 ? node.Cells[searchColName] : node.Cells[dgv.Columns[searchColName].Index];
                    var searchTxt = cell.FormattedValue?.ToString() ?? string.Empty;
                    if (searchTxt.ToLower().Trim().Contains(search))
                    {
                        isMatched = true;
                        break;
                    }
                }
                // The parent's flag is set here before recursing, so a matching child handled
                // later can still turn the parent back on through node.Parent.
                node.Visible = isMatched;
                if (isMatched)
                {
                    node.Parent.Visible = true;
                }
                if (node.Nodes.Any())
                {
                    SearchTreeGridNode(search, dgv, node.Nodes, drillLevel, searchColNames);
                    if (isMatched)
                    {
                        // A matching node whose children all ended hidden has its whole subtree
                        // shown again, so a matched parent keeps its full contents.
                        var isChildNodeVisible = node.Nodes.Where(x => x.Visible)?.Any() == true;
                        if (!isChildNodeVisible)
                        {
                            SetAllNodesVisibility(node.Nodes, isMatched);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each call adds another QuickSearch handler, so calling this twice on the same textbox
        /// runs the search twice per event.
        /// </summary>
        public static void TreeGridSearch(this ExTextbox txtBox, TreeGridView dgv, int drillLevel = 1, params string[] searchColNames)
        {
            txtBox.Enabled = true;
            txtBox.QuickSearch += (s, e) =>
            {
                // Does nothing when no search columns were given or the grid has no rows.
                if (searchColNames?.Any() != true || dgv.Rows.Count == 0)
                {
                    return;
                }
                if (string.IsNullOrEmpty(txtBox.Text?.ToString()))
                {
                    // Clearing the text makes every node visible again. Nodes that the search
                    // collapsed are not re-expanded.
                    dgv.SetAllNodesVisibility(true);
                    return;
                }
                // Lowercased and trimmed to match the normalisation applied to cell text in
                // SearchTreeGridNode.
                var search = txtBox.Text.ToLower().Trim();
                SearchTreeGridNode(search, dgv, dgv.Nodes, drillLevel, searchColNames);
            };
        }
    }
}
