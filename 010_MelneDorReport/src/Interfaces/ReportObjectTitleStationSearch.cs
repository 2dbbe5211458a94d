/*
 * Lets the user pick a station from a lazily loaded tree grid and returns the choice through
 * SelectedObject with DialogResult.OK. Search runs on Reload and on each quick search in
 * txtSearch. It queries StationAPI with the typed text and rebuilds the tree: an optional
 * no-station node, an "all" top node, and a folder node for each root station that has children in
 * the result. Expanding a folder asks the API for that station's direct children and adds them as
 * leaves. Double-click or btnSelect re-reads the chosen station by id before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using MelneDor.Domain.SearchModels;
using MelneDor.Report.Properties;
using MelneDor.Domain.Enums;
namespace MelneDor.Report.Interfaces
{
    public class ReportObjectTitleStationSearch : ExDialog, IDialog, ISearchForm
    {
        /// <summary>
        /// Stands for the "no station" choice. It is shown as an extra first node when IsReportTile
        /// is set, and it becomes SelectedObject when that node is picked.
        /// </summary>
        Station nullStation;
        public bool IsReportTile { get; set; }
        /// <summary>
        /// Only its ChildrenIds is passed on to the API searches. When it is non-null, Selected
        /// also refuses to close the dialog on a root station.
        /// </summary>
        public StationSearch StationSearch { get; set; }

        public bool IsIncludeStation { get; set; }

        public object SelectedObject { get; set; }
        /// <summary>
        /// Used once, after a node expands: the first row whose station has the same Name is
        /// selected, and the property is then cleared.
        /// </summary>
        public Station SelectedModel { get; set; }

        bool isNodeCollapsed { get; set; }
        public bool IgnoreParent { get; set; }
        public GeneralProcess Flag { get; set; }

        #region Design
        /// <summary>
        /// Sets depth and size before adding images, because changing these ImageList properties
        /// discards images already added. This overrides the designer's 8-bit 16x16 settings. The
        /// "folder" and "empty_file" keys added here are looked up by AddParentNode and
        /// AddChildNode.
        /// </summary>
        public void Bind()
        {
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(14, 14);
            imageList1.TransparentColor = Color.Transparent;

            imageList1.Images.Add("folder", Properties.Resources.folder);
            imageList1.Images.Add("empty_file", Properties.Resources.empty_file);
        }
        /// <summary>
        /// Hooks the grid's keyboard, expand and double-click handlers, and makes each quick search
        /// in txtSearch rebuild the tree through Search.
        /// </summary>
        public void InitEvent()
        {
            dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;

            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.ShowLines = false;
            dgv.ShowLines = true;
            this.dgv.KeyDown += dgv_KeyDown;
            this.dgv.NodeExpanded += Dgv_NodeExpanded;
            this.dgv.NodeCollapsed += Dgv_NodeCollapsed;
            this.dgv.CellDoubleClick += dgv_CellDoubleClick;

            this.txtSearch.RegisterEnglishInput();
            this.txtSearch.RegisterKeyArrowDown(this.dgv);
            this.txtSearch.QuickSearch += txtSearch_QuickSearch;
        }
        public bool InValid()
        {
            return false;
        }
        public void Read()
        {
        }
        public void Save()
        {
        }
        /// <summary>
        /// async void, so nothing awaits the search and exceptions from it are not seen by the
        /// caller.
        /// </summary>
        public override async void Reload()
        {
            base.Reload();
            await Search();
        }
        private void Dgv_NodeCollapsed(object sender, CollapsedEventArgs e)
        {
            isNodeCollapsed = true;
        }
        void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            // The null-conditional calls do nothing when no row is current.
            if (e.KeyCode == Keys.Right)
            {
                dgv.CurrentNode?.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgv.CurrentNode?.Collapse();
            }
        }

        void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Selected();
        }
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            await Search();
        }
        /// <summary>
        /// Loads children lazily. The node's placeholder children are replaced with the children
        /// fetched for this station, using the current search text. Nodes tagged with the
        /// resource-configured top-level id are skipped, and so are nodes without a Station tag.
        /// </summary>
        async void Dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            if (e.Node.Tag is Station parent)
            {
                if (parent.Id == int.Parse(Properties.Resources.TopLevelNodeId)) return;
                // Cleared before the await, so the node stays empty while the API call runs and
                // stays empty if no children come back.
                e.Node.Nodes.Clear();
                var search = new StationSearch
                {
                    Search = txtSearch.Text,
                    OnlyChildern = true,
                    ParentId = parent.Id,
                    ChildrenIds = this.StationSearch?.ChildrenIds,
                    VisibleType = VisibleType.All,
                    CompanyId = CCShareValue.Instance.Company.Id
                };
                var childStations = await dgv.RunAsync(() => StationAPI.Instance.Search(search));

                // With children, the method returns here and the SelectedModel step below is
                // skipped for this expansion.
                if (childStations != null && childStations.Any())
                {
                    var dummy = e.Node.Nodes.Add();
                    dummy.Visible = false;
                    this.AddChildNode(e.Node, childStations, parent);
                    return;
                }
            }
            if (this.SelectedModel != null)
            {
                // Matches on Name rather than Id, so with duplicate names only the first row found
                // is selected.
                var childRow = dgv.Rows.Cast<TreeGridNode>().FirstOrDefault(x => x.Tag is Station y && y.Name == SelectedModel.Name);
                if (childRow != null)
                {
                    childRow.Selected = true;
                }
                this.SelectedModel = null;
            }

        }
        /// <summary>
        /// Adds every station as a leaf node: empty_file icon and no hidden placeholder. Cells hold
        /// Id, ParentId and the display text "Code Name", for example code A1 and name Depot give
        /// "A1 Depot".
        /// </summary>
        private void AddChildNode(TreeGridNode TreeGridNode, IEnumerable<Station> children, Station parent)
        {
            foreach (var child in children)
            {
                #region

                var childNode = TreeGridNode.Nodes.Add();
                var f = this.dgv.DefaultCellStyle.Font;
                childNode.Height = dgv.RowTemplate.Height;
                childNode.Tag = child;
                childNode.Height = dgv.RowTemplate.Height;
                childNode.Image = imageList1.Images["empty_file"];

                childNode.Cells[dgv.Columns[colId.Name].Index].Value = child.Id;
                childNode.Cells[dgv.Columns[colParentId.Name].Index].Value = child.ParentId;
                childNode.Cells[dgv.Columns[this.colParentAndName.Name].Index].Value = child.Code + " " + child.Name;

                #endregion
            }
        }
        /// <summary>
        /// Adds a folder node and fills the same three cells as AddChildNode. The hidden child node
        /// gives the node something to expand, so Dgv_NodeExpanded can later swap in real children.
        /// The dynamic parent lets the grid itself or another node be passed in.
        /// </summary>
        private TreeGridNode AddParentNode(dynamic parentNode, Station station)
        {
            #region

            TreeGridNode childNode = parentNode.Nodes.Add();
            childNode.Height = dgv.RowTemplate.Height;
            childNode.Tag = station;
            childNode.Expand();
            childNode.Image = imageList1.Images["folder"];

            childNode.Cells[dgv.Columns[colId.Name].Index].Value = station.Id;
            childNode.Cells[dgv.Columns[colParentId.Name].Index].Value = station.ParentId;
            childNode.Cells[dgv.Columns[this.colParentAndName.Name].Index].Value = station.Code + " " + station.Name;
            var temp = childNode.Nodes.Add();
            temp.Visible = false;

            return childNode;

            #endregion
        }
        /// <summary>
        /// A null list leaves the current tree untouched, while an empty list clears it down to the
        /// fixed top nodes. Only root stations (ParentId 0) that have at least one child in this
        /// same result get a folder under the "all" node. For example, roots 1 and 2 with one
        /// station whose ParentId is 1 yield a folder for 1 only.
        /// </summary>
        private void TreeGridFillData(List<Station> stations)
        {
            if (stations == null) return;
            this.dgv.Nodes.Clear();

            if (IsReportTile)
            {
                this.AddParentNode(this.dgv, this.nullStation);
            }

            var topLevelname = new Station() { Id = 0, ParentId = 0, Code = base.Name = Properties.Resources.AllParentStation };
            var p = this.AddParentNode(this.dgv, topLevelname);

            // The handler is detached while the "all" node expands, so the lazy load in
            // Dgv_NodeExpanded does not clear that node or query the API for it.
            this.dgv.NodeExpanded -= this.Dgv_NodeExpanded;
            p.Expand();
            this.dgv.NodeExpanded += this.Dgv_NodeExpanded;

            foreach (var parent in stations.Where(x => x.ParentId == 0).ToList())
            {
                var children = stations.Where(x => x.ParentId == parent.Id);
                if (children.Any())
                {
                    var node = this.AddParentNode(p, parent);
                    var child = node.Nodes.Add();
                    child.Visible = false;
                }
            }
        }
        /// <summary>
        /// Runs the API call through dgv.RunAsync, then rebuilds the tree from the returned list.
        /// </summary>
        public async Task Search()
        {
            var stations = new List<Station>();

            var search = new StationSearch()
            {
                Search = txtSearch.Text,
                ChildrenIds = this.StationSearch?.ChildrenIds,
                VisibleType = VisibleType.All,
                CompanyId = CCShareValue.Instance.Company.Id
            };
            stations = await dgv.RunAsync(() => StationAPI.Instance.Search(search));

            TreeGridFillData(stations);
        }
        public void ViewChangeLog()
        {
        }
        public void Write()
        {
        }
        /// <summary>
        /// Reads the hidden Id cell and the display text of the single selected row. The no-station
        /// node is recognised by id 0 together with the NoStation text.
        /// </summary>
        private async void Selected()
        {
            if (dgv.SelectedRows.Count == 0) return;
            // A boxed int such as 15 gives 15; a null or non-int value gives 0.
            var id = dgv.SelectedRows[0].Cells[colId.Name].Value as int? ?? 0;
            var Name = (dgv.SelectedRows[0].Cells[this.colParentAndName.Name].Value.ToString() ?? "" ).Trim();
            if (IsReportTile && id == 0 &&  Name == Domain.Resources.NoStation)
            {
                this.SelectedObject = this.nullStation;
            }
            else
            {
                // The station is fetched again by id instead of using the node's Tag. A null
                // result returns without closing.
                var st = await btnSelect.RunAsync(() => StationAPI.Instance.Find(id)); //Find selected station
                if (st == null)
                {
                    return;
                }
                this.SelectedObject = st;

                // SelectedObject is already set here, so a blocked root station stays in
                // SelectedObject even though the dialog stays open.
                if (this.StationSearch is not null || this.IgnoreParent)
                {
                    if (st.ParentId == 0)
                    {
                        return;
                    }
                }
            }

            if (this.SelectedObject != null)
            {
                // Setting DialogResult on a modal form closes it, returning OK to the ShowDialog
                // caller.
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region Event

        private void btnSelect_Click(object sender, EventArgs e)
        {
            Selected();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// colParentAndName is the tree column showing "Code Name". colId and colParentId are
        /// hidden and hold the ids that Selected reads back.
        /// </summary>
        private TreeGridView dgv;
        private GRAPanel graPanel1;
        private ColorWithAlpha colorWithAlpha1;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnSelect;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private ImageList imageList1;
        private TreeGridColumn colParentAndName;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colParentId;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExButtonLoading btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the search bar and btnSelect are docked at the top, the grid fills the middle,
        /// and btnClose sits in the bottom panel. The imageList1 settings made here are replaced in
        /// Bind.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.dgv = new TreeGridView();
            this.colParentAndName = new TreeGridColumn();
            this.colId = new DataGridViewTextBoxColumn();
            this.colParentId = new DataGridViewTextBoxColumn();
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnSelect = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.txtSearch = new ExTextbox();
            this.imageList1 = new ImageList(this.components);
            this.exPanel = new ExPanel();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.graPanel1);
            this.container.Controls.Add(this.exPanel);
            this.container.Padding = new Padding(1, 0, 1, 1);
            this.container.Size = new Size(920, 599);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colParentAndName,
            this.colId,
            this.colParentId});
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new Point(1, 35);
            this.dgv.Margin = new Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.SelectionBackColor = Color.FromArgb(192, 192, 255);
            this.dgv.RowsDefaultCellStyle = rowsStyle;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(918, 527);
            this.dgv.TabIndex = 10;
            // 
            // colParentAndName
            // 
            this.colParentAndName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colParentAndName.DefaultNodeImage = null;
            this.colParentAndName.HeaderText = "ផ្នែកមេ\u200B/ផ្នែក";
            this.colParentAndName.Name = "colParentAndName";
            this.colParentAndName.Resizable = DataGridViewTriState.True;
            this.colParentAndName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // colParentId
            // 
            this.colParentId.HeaderText = "ParentId";
            this.colParentId.Name = "colParentId";
            this.colParentId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colParentId.Visible = false;
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = Color.Transparent;
            this.graPanel1.Border = true;
            this.graPanel1.BorderColor = SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel3);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.CornerRadius = 2;
            this.graPanel1.Corners = Corners.TopLeft | Corners.TopRight;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(5);
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(1, 0);
            this.graPanel1.Margin = new Padding(3, 0, 3, 3);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(918, 35);
            this.graPanel1.TabIndex = 11;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnSelect);
            this.flowLayoutPanel3.Dock = DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(718, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new Padding(0, 4, 4, 0);
            this.flowLayoutPanel3.Size = new Size(200, 35);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.DefaultImage = null;
            this.btnSelect.Executing = false;
            this.btnSelect.Location = new Point(96, 4);
            this.btnSelect.Margin = new Padding(0);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnSelect.ShortcutText = null;
            this.btnSelect.Size = new Size(100, 27);
            this.btnSelect.TabIndex = 6;
            this.btnSelect.Text = "ជ្រើសយក";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtSearch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new Padding(4);
            this.flowLayoutPanel2.Size = new Size(918, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = Color.White;
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new Point(4, 4);
            this.txtSearch.Margin = new Padding(0, 0, 4, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new Padding(4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            this.txtSearch.Size = new Size(160, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(918, 36);
            this.exPanel.TabIndex = 44;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.btnClose);
            this.flowLayoutPanel4.Dock = DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(914, 32);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(837, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // ReportObjectTitleStationSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(920, 620);
            this.Location = new Point(0, 0);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "ReportObjectTitleStationSearch";
            this.Text = "ReportObjectTitleStationSearch";
            this.container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
