/*
 * Shows one credit-control run as a two-level tree. A read-only header shows the run details, and
 * below it billing-group rows expand into per-consumer debt rows, each with a checkbox for
 * ignoring it. On load the dialog reads the model into the header, fetches the groups once to fill
 * the group filter, wires its events and then runs Search. Each later filter change reruns Search
 * for the chosen group. Group rows are given a hidden placeholder child and are filled with detail
 * rows only when first expanded. Ticks are kept in step between a group and its details, and Save
 * collects the detail ticks into Ignoreds through Write.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Zentalia.Billing.Logics;
using Zentalia.Base.Logics;

namespace Zentalia.Billing.Interfaces
{
    public partial class _CreditControlViewDialog : ExDialog, IDialog, IPage
    {
        #region Properties

        /// <summary>
        /// Starts empty and is filled only by Write, which adds one entry per detail row pairing
        /// that row's Id with its checkbox state.
        /// </summary>
        public List<CreditIgnored> Ignoreds { get; set; } = new List<CreditIgnored>();

        #endregion Properties
        /// <summary>
        /// Holds 14x14 icons for the tree. Bind adds the "folder" key used on group rows and the
        /// "empty_file" key used on detail rows, so Bind must run before any row is built.
        /// </summary>
        private ImageList imgList = new ImageList()
        {
            ImageSize = new Size(14, 14),
            ColorDepth = ColorDepth.Depth32Bit
        };
        #region Constructor

        /// <summary>
        /// Calls Bind right after InitializeComponent, so the icons exist before Load builds any
        /// rows; data loading and event wiring wait for the Load event.
        /// </summary>
        public _CreditControlViewDialog(CreditControl model)
        {
            InitializeComponent();

            Flag = GeneralProcess.View;
            Model = model;
            this.Text = "លម្អិតការពិនិត្យបំណុល";

            Bind();
        }

        #endregion Constructor

        #region Method

        public GeneralProcess Flag { get; set; }

        public CreditControl Model { get; set; }

        public void AddNew()
        {
        }

        public void Bind()
        {
            imgList.Images.Add("folder", Properties.Resources.folder);
            imgList.Images.Add("empty_file", Properties.Resources.empty_file);
        }

        public void Edit()
        {
        }

        /// <summary>
        /// Init event.
        /// </summary>
        public void InitEvent()
        {
            // The designer set EditProgrammatically. Switching to EditOnEnter and clearing the
            // grid's ReadOnly lets the user tick the checkbox column directly, while the other
            // columns stay read-only through their own column settings.
            dgv.ReadOnly = false;
            dgv.Enabled = true;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);

            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            _colIsIgnored.ReadOnly = false;

            // Dates and the installation number are passed with centre alignment; amounts and the
            // due-day count are passed with right alignment.
            colLastDueDate_.FormatWith("", DataGridViewContentAlignment.MiddleCenter, colLastInvoiceDate, colInstallationNo);
            colTotalDebt.FormatWith("", DataGridViewContentAlignment.MiddleRight, colDueAmount, colLastInvoiceAmount, colOldestDueDay);

            // InitEvent is called only from Load, so each handler is attached once; a second call
            // would make every handler run twice per event.
            dgv.KeyDown += dgv_KeyDown;
            dgv.NodeExpanding += dgv_NodeExpanding;
            dgv.CellContentClick += dgv_CellContentClick;
            cboGroup.SelectedIndexChanged += cboGroup_SelectedIndexChanged;
            btnPrint.Click += btnPrint_Click;
        }
        private void dgv_CellContentClick(object? sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == _colIsIgnored.Index)
            {
                // A checkbox cell commits its value only when the cell is left, so committing here
                // makes CellValueChanged fire as soon as the box is clicked.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            else if (e.ColumnIndex == colAction_.Index)
            {
                // Hidden every time, so the menu offers only printing from here.
                btnDisConnect.Visible = false;
                var cellRectangle = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // Places the menu flush with the grid's right edge and just below the clicked
                // cell. With the grid 918 wide and the menu 119 wide, x is 799 in grid
                // coordinates; a cell with top 56 and height 28 puts the menu 84 pixels below the
                // grid top, converted to screen coordinates.
                var loc = (dgv).PointToScreen(new Point(dgv.Width - cmsAction_.Width, 0));

                var menuPos = Point.Add(loc, new Size(0, cellRectangle.Top + cellRectangle.Height));
                cmsAction_.Show(menuPos);
            }
        }

        // Track whether to refresh child
        private bool _isCheckedFromParent = true;

        /// <summary>
        /// Keeps ticks consistent between a group and its details. Only the current row is handled,
        /// so when this code writes other rows and they raise CellValueChanged themselves, those
        /// calls return at the row check, which keeps the cascade one step deep.
        /// </summary>
        private void dgv_CellValueChanged(object? sender, DataGridViewCellEventArgs e)
        {
            
            if (e.RowIndex != -1 && e.ColumnIndex == _colIsIgnored.Index)
            {
                if (e.RowIndex != dgv.CurrentRow?.Index) return;
                TreeGridNode? node = dgv.CurrentNode;
                // For a group row, expanding first makes sure the lazy detail rows exist. The
                // group's tick is then copied to every child tagged as a detail row, and an
                // unreadable value counts as ticked.
                if (node.Level == 1)
                {
                    if (!_isCheckedFromParent) return; 
                    if (!node.IsExpanded)
                        node.Expand();
                    var checkedValue = (bool?)dgv.CurrentNode.Cells[_colIsIgnored.Index].FormattedValue ?? true;
                    foreach (TreeGridNode row in dgv.CurrentNode.Nodes)
                    {
                        if (row.Tag is CreditControlDetailModel)
                        {
                            row.Cells[dgv.Columns[_colIsIgnored.Name].Index].Value = checkedValue;
                        }
                    }
                }
                else
                {
                    var Parent = node.Parent;
                    // Cleared while the group cell is written, so that the write is not handled as
                    // a group click and pushed back down to the children; it is restored
                    // afterwards.
                    _isCheckedFromParent = false;
                    // Counts the ticked children and compares that with the number of detail
                    // children. With 3 details all ticked the group is ticked; with 2 of 3 ticked
                    // it is cleared, so a group shows ticked only when every detail is.
                    var countUnChecked = Parent.Nodes
                                               .Where(x => (bool?)x.Cells[dgv.Columns[_colIsIgnored.Index].Index].Value ?? false)
                                               .ToList()
                                               .Count;
                    if (countUnChecked == Parent.Nodes
                                               .Where(x => x.Tag is CreditControlDetailModel)
                                               .ToList()
                                               .Count)
                    {
                        Parent.Cells[_colIsIgnored.Index].Value = true;
                    }
                    else if (countUnChecked < Parent.Nodes
                                               .Where(x => x.Tag is CreditControlDetailModel)
                                               .ToList()
                                               .Count)
                    {
                        Parent.Cells[_colIsIgnored.Index].Value = false;
                    }
                    _isCheckedFromParent = true;
                }
                
            }
        }

        /// <summary>
        /// Reruns the search for the newly chosen group; an empty selection leaves the grid
        /// unchanged.
        /// </summary>
        private async void cboGroup_SelectedIndexChanged(object? sender, EventArgs e)
        {
            if (cboGroup.SelectedValue != null)
            {
                await Search();
            }
        }

        /// <summary>
        /// Right arrow expands and left arrow collapses the current node, as in a tree view.
        /// </summary>
        private void dgv_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dgv.CurrentNode?.Expand();
            }

            if (e.KeyCode == Keys.Left)
            {
                dgv.CurrentNode?.Collapse();
            }
        }
        /// <summary>
        /// Builds detail rows on first expansion. Search gives each group row one hidden, untagged
        /// child, and that untagged first child marks the group as not yet filled. Once it is
        /// replaced by tagged detail rows, later expansions do nothing, and a group with no details
        /// keeps its placeholder.
        /// </summary>
        private void dgv_NodeExpanding(object? sender, ExpandingEventArgs e)
        {
            if (e.Node?.Tag is CreditGroup group && e.Node.Nodes[0].Tag == null)
            {
                if (group.Details?.Any() == true)
                {
                    e.Node.Nodes.Clear();
                    addRow(e.Node, group.Details);
                }
            }
        }
        /// <summary>
        /// Appends one row per detail under gridNode and tags it with the detail, so other code can
        /// tell detail rows from groups. It also copies the group's back colour, so a group and its
        /// details share one stripe.
        /// </summary>
        private void addRow(TreeGridNode gridNode, List<CreditControlDetailModel> col)
        {
            foreach (var detail in col)
            {
                var gridNodeRow = gridNode.Nodes.Add();
                var DisplayDecimalFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Currency];
                var DisplayDateFormat = FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern;
                // When the detail's currency is not in the shared list, amounts fall back to the
                // general currency format and the total debt ends with an empty currency suffix.
                var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == detail.CurrencyId);
                gridNodeRow.Height = 28;
                gridNodeRow.Tag = detail;
                gridNodeRow.Image = imgList.Images["empty_file"];

                gridNodeRow.DefaultCellStyle.BackColor = gridNode.DefaultCellStyle.BackColor;
                gridNodeRow.Cells[dgv.Columns[colBillingCycleConsumer_.Name].Index].Value = detail.ConsumerName;
                gridNodeRow.Cells[dgv.Columns[colId.Name].Index].Value = detail.Id;
                gridNodeRow.Cells[dgv.Columns[_colIsIgnored.Name].Index].ReadOnly = false;
                gridNodeRow.Cells[dgv.Columns[_colIsIgnored.Name].Index].Value = detail.IsIgnored;
                gridNodeRow.Cells[dgv.Columns[colInstallationLocation.Name].Index].Value = detail.Location;
                gridNodeRow.Cells[dgv.Columns[colAddressText.Name].Index].Value = detail.Address;
                gridNodeRow.Cells[dgv.Columns[colDueAmount.Name].Index].Value = detail.DueAmount.ToString(currency?.Format ?? DisplayDecimalFormat);
                gridNodeRow.Cells[dgv.Columns[colOldestDueDay.Name].Index].Value = detail.OldestDueDay.ToString(currency?.Format ?? DisplayDecimalFormat);
                gridNodeRow.Cells[dgv.Columns[colTotalDebt.Name].Index].Value = $"{detail.TotalDue.ToString(currency?.Format ?? DisplayDecimalFormat)} {currency?.ToString()}";
                gridNodeRow.Cells[dgv.Columns[colLastInvoiceAmount.Name].Index].Value = detail.LastInvoiceAmount.ToString(currency?.Format ?? DisplayDecimalFormat);
                gridNodeRow.Cells[dgv.Columns[colLastDueDate_.Name].Index].Value = detail.LastInvoiceDueDate.ToString(DisplayDateFormat);
                gridNodeRow.Cells[dgv.Columns[colLastInvoiceDate.Name].Index].Value = detail.LastInvoiceDate.ToString(DisplayDateFormat);
                // An Installation that is null, or whose ToString returns null, is shown as empty.
                gridNodeRow.Cells[dgv.Columns[colInstallationNo.Name].Index].Value = detail.Installation != null ? detail.Installation.ToString() ?? "" : string.Empty;
            }
        }

        /// <summary>
        /// Shows a warning and returns true when any grid row is bound to a CreditControlDetail
        /// item, which stops Save; otherwise it returns false.
        /// </summary>
        public bool InValid()
        {
            var rows = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.DataBoundItem is CreditControlDetail);
            if ((rows?.Count() ?? 0) > 0)
            {
                MsgBox.ShowWarning("", this.Text);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Read data to controls.
        /// </summary>
        public void Read()
        {
            
            // Fills the read-only header from Model, which is dereferenced directly here and so
            // must be set. Totals use the normal decimal format, while the run date uses the
            // date-time format.
            txtRunBy.Text = Model.RunBy ?? string.Empty;
            txtCreditRule.Text = Model.CreditRule?.ToString();
            txtRunDate.Text = Model.RunDate.ToString(Zentalia.Component.Helpers.FormatHelper.DateTime[Zentalia.Component.Helpers.FormatHelper.DateTimeType.DateTime]);
            txtTotalIgnored.Text = Model.TotalIgnored.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Normal]);
            txtTotalInstallation.Text = Model.TotalInstallation.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Normal]);
        }

        public void Remove()
        {
        }

        /// <summary>
        /// Save data from controls.
        /// </summary>
        public async void Save()
        {
            // When InValid passes, Save only gathers the ticks into Ignoreds through Write;
            // nothing else is sent from here.
            if (InValid())
                return;
            Write();
        }

        /// <summary>
        /// Rebuilds the top level of the tree for the group chosen in cboGroup; with no selection
        /// it sends group id 0.
        /// </summary>
        public async Task Search()
        {
            // Returns at once while a grid task is still running, so a filter change that overlaps
            // a search is dropped rather than queued.
            if (dgv.Executing) return;
            dgv.Nodes.Clear();
            // Detaches the sync handler while rows are built, so setting each group's initial
            // unticked value does not run the group-to-detail logic; it is reattached at the end.
            dgv.CellValueChanged -= dgv_CellValueChanged;
            int groupId = (int?)cboGroup.SelectedValue ?? 0;
            var _alternative = new Color[] { Color.White, Color.WhiteSmoke };
            var groups = await dgv.RunAsync(() =>
            {
                return TBaseAPILogic<CreditControl, int, CreditControlAPI>.Instance.GetCreditGroups(Model?.Id ?? 0,groupId);
            });
            if (groups != null && groups.Any())
            {
                foreach (var group in groups)
                {
                    if (group.Details.Any())
                    {
                        var nodeRow = dgv.Nodes.Add();
                        var cellStyle = dgv.DefaultCellStyle.Font;
                        // Stripes groups by their position in the grid: index 0 gets White, 1 gets
                        // WhiteSmoke and 2 gets White again. Groups with no details are skipped
                        // and take no index.
                        var backColor = _alternative[nodeRow.Index % 2];
                        nodeRow.Image = imgList.Images["folder"];
                        nodeRow.Height = 28;
                        nodeRow.Tag = group;
                        nodeRow.DefaultCellStyle.BackColor = backColor;
                        nodeRow.Cells[_colIsIgnored.Name].Value = false;
                        nodeRow.Cells[colGroupId.Name].Value = group.Id;
                        nodeRow.Cells[colBillingCycleConsumer_.Name].Value = group.Name ?? string.Empty;
                        // The hidden child gives the row an expander and is swapped for real
                        // detail rows by dgv_NodeExpanding.
                        nodeRow.Nodes.Add().Visible = false;
                    }
                }
                // Expands the first group at once, which loads its details; if every group was
                // skipped, the not-found notice is shown instead.
                if (dgv.Nodes.Count > 0)
                    dgv.Nodes[0]?.Expand();
                else
                    dgv.ShowRowNotFound();
            }
            else
            {
                dgv.ShowRowNotFound();
            }
            dgv.CellValueChanged += dgv_CellValueChanged;
        }

        public void View()
        {
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Ends any pending cell edit first, so the last click is in the cell values, then walks
        /// the detail rows under every group.
        /// </summary>
        public void Write()
        {
            dgv.EndEdit();
                    // Only rows with a nonzero Id are added, and the Id cell holds a long.
                    // Entries are appended to Ignoreds without being cleared first, so saving
                    // twice adds the same rows again.
                    var childRows = dgv.Nodes.OfType<TreeGridNode>().SelectMany(p => p.Nodes.OfType<TreeGridNode>()).Where(x => x.Tag is CreditControlDetail).ToList();
                    foreach (var crow in childRows)
                    {
                        CreditIgnored ignore = new CreditIgnored()
                            {
                                Id = (long?)crow.Cells[colId.Index].Value ?? 0,
                                IsIgnored = (bool?)crow.Cells[_colIsIgnored.Index].Value ?? false
                            };
                            if (ignore.Id != 0)
                            {
                                Ignoreds.Add(ignore);
                            }
                    }

        }

        #endregion Method

        #region Event Handlers

        /// <summary>
        /// Order matters here. The header is read first, then the groups are fetched once with
        /// group id 0 to feed the combo. The combo is configured and events are wired before the
        /// first search is run.
        /// </summary>
        private async void CreditControlViewDialog_Load(object sender, EventArgs e)
        {
            Read();

            var groups = await dgv.RunAsync( () => TBaseAPILogic<CreditControl, int, CreditControlAPI>.Instance.GetCreditGroups(Model?.Id ?? 0,0).ToList());

            cboGroup.DataSourceFn = (p) =>
            {
                return groups.Select(x => new DropDownItemModel
                {
                    Id = x.Id,
                    Code = x.Name,
                    Name = x.Name,
                    ItemObject = x
                }).ToList();
            };
            cboGroup.TextAll = Zentalia.Domain.Resources.BillingCycle;
            cboGroup.SearchParamFn = () => new BasicSearchModel();

            InitEvent();
            await Search();
        }

        /// <summary>
        /// Prints the selected row. A group row opens the preview for this run and that group, a
        /// detail row also passes its own Id with its group, and any other row does nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // get selected row data
            if (dgv.SelectedRows.Count == 0) return;
            TreeGridNode? gridNode = (TreeGridNode?)dgv.SelectedRows[0];
            if (gridNode?.Tag is CreditGroup group)
            {
                CreditControlReportSearch p = new CreditControlReportSearch();
                PreviewCreditControlReportDialog _crd = new PreviewCreditControlReportDialog(Model?.Id ?? 0, group.Id);
                _crd.ShowDialog();
            }
            else if (gridNode?.Tag is CreditControlDetail detail)
            {
                CreditControlReportSearch p = new CreditControlReportSearch();
                PreviewCreditControlReportDialog _crd = new PreviewCreditControlReportDialog(Model?.Id ?? 0, detail.GroupId, default(CreditControlType?), detail.Id);
                _crd.ShowDialog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion Event Handlers
    }
}
