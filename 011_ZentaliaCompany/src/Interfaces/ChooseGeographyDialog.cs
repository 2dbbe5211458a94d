/*
 * Shows a modal tree picker of locations (country, province, district, commune, village) and
 * returns the one the user picks at a fixed target level. Bind fills the search box's level menu.
 * Search queries LocationAPI and builds the tree from the nested SubLocations of each result.
 * Branches that arrive without children get a hidden placeholder row, which dgv_NodeExpanding
 * swaps for rows fetched on demand. Enter, a double click or the select button run
 * locationSelected, which accepts only a row at the target level, fills its OfficialRef and closes
 * the dialog with OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    public class ChooseGeographyDialog : ExDialog, IPage, IDialog, ISearchForm
    {
        /// <summary>
        /// Back colours for top-level rows, picked by row index parity so neighbouring roots
        /// alternate.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };
        /// <summary>
        /// Target level given to the constructor. It decides which rows get the file icon and can
        /// be chosen, and the tree never offers placeholders below it.
        /// </summary>
        private LocationLevel _locationLevel;
        private TreeGridColumn _colName;
        private DataGridViewTextBoxColumn colId;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel5;
        private ExButtonLoading btnSelect;
        private TreeGridView dgv;
        private ExTextboxIconPattern txtSearch;
        /// <summary>
        /// Holds the "folder" and "empty_file" images. They are only added in InitEvent, so keyed
        /// lookups before that find nothing.
        /// </summary>
        private ImageList _imgList = new ImageList()
        {
            ImageSize = new Size(14, 14),
            ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit
        };
        /// <summary>
        /// Bind runs here but Search does not, so the tree stays empty until Reload or a quick
        /// search runs.
        /// </summary>
        public ChooseGeographyDialog(LocationLevel level, string textSearch = "")
        {
            InitializeComponent();
            Text = Resources.Search + " " + Resources.Location;
            txtSearch.Text = textSearch;
            _locationLevel = level;
            Bind();
        }

        private void AddProvincePattern()
        {
            // Each pattern's callback switches the keyboard input language to UI.Primary when that
            // level is chosen.
            txtSearch.AddMenuPattern(LocationLevel.Province.ToString(), LocationLevel.Province, Properties.Resources.img_location, Properties.Resources.LocationLevel_Province + "                   ", Conts.LocationLevelSearchShortcut[LocationLevel.Province], (s, e) =>
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.Primary;

            });
        }
        private void AddDistrictPattern()
        {
            txtSearch.AddMenuPattern(LocationLevel.District.ToString(),LocationLevel.District,Properties.Resources.img_location, Properties.Resources.LocationLevel_District, Conts.LocationLevelSearchShortcut[LocationLevel.District],(s,e)=>
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.Primary;
            });
        }
        private void AddCommunePattern()
        {
            txtSearch.AddMenuPattern(LocationLevel.Commune.ToString(),LocationLevel.Commune,Properties.Resources.img_location, Properties.Resources.LocationLevel_Commune, Conts.LocationLevelSearchShortcut[LocationLevel.Commune], (s, e) =>
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.Primary;

            });
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// Reload calls this before Search, so the images and row heights are in place before any
        /// node is built. The row and header heights of 28 override the designer's header height of
        /// 25.
        /// </summary>
        public void InitEvent()
        {
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            _imgList.Images.Add("folder", Properties.Resources.folder);
            _imgList.Images.Add("empty_file", Properties.Resources.empty_file);
            dgv.NodeExpanding += dgv_NodeExpanding;
            txtSearch.RegisterKeyArrowDown(dgv);
            dgv.KeyDown += dgv_KeyDown;
            dgv.CellDoubleClick += dgv_CellDoubleClick;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
        }

        /// <summary>
        /// Adds rows for children fetched by dgv_NodeExpanding under xNode, copying the parent's
        /// back colour so a branch keeps its root's shade.
        /// </summary>
        private void AddRowSubLocation(TreeGridNode xNode, List<Location> sources)
        {
            foreach (var c in sources)
            {
                TreeGridNode n = xNode.Nodes.Add();
                // Rows at the target level get the file icon, and shallower ones get the folder
                // icon.
                n.Image = _locationLevel == c.LocationLevel ? _imgList.Images["empty_file"] : _imgList.Images["folder"];
                n.Height = 28;
                n.Tag = c;
                n.DefaultCellStyle.BackColor = xNode.DefaultCellStyle.BackColor;
                n.Cells[dgv.Columns[colId.Name].Index].Value = c.Id;
                n.Cells[dgv.Columns[_colName.Name].Index].Value = $"{c.Code} {c}";
                // A hidden child with a null Tag marks the row as expandable. Expanding it later
                // loads the real children. Villages and rows already at or below the target level
                // get no marker.
                if (c.LocationLevel != LocationLevel.Village && _locationLevel > c.LocationLevel)
                {
                    TreeGridNode node = n.Nodes.Add();
                    node.Visible = false;
                }
            }
        }
        

        /// <summary>
        /// Lazy loader: a first child with a null Tag is the placeholder added by AddRowSubLocation
        /// or AddSubTreeNode.
        /// </summary>
        private async void dgv_NodeExpanding(object sender, ExpandingEventArgs e)
        {
            Location location = e.Node?.Tag as Location;
            if (location == null || location.LocationLevel == LocationLevel.Village)
                return;
            if (e.Node.Nodes.Count == 0)
                return;
            if (e.Node.Nodes[0].Tag == null)
            {
                LocationLevel level;
                // Maps the expanded level to the next one down, e.g. District gives Commune. Any
                // other level falls through to Village.
                if (location.LocationLevel == LocationLevel.Country)
                    level = LocationLevel.Province;
                else if (location.LocationLevel == LocationLevel.Province)
                    level = LocationLevel.District;
                else if (location.LocationLevel == LocationLevel.District)
                    level = LocationLevel.Commune;
                else
                    level = LocationLevel.Village;

                // Locations that arrived with SubLocations already have real children in the tree,
                // so only empty ones are fetched.
                if (location.SubLocations == null)
                {
                    // The country level queries with the fixed code "KH", and every other level
                    // passes its own Code.
                    var locationCode = location.LocationLevel == LocationLevel.Country ? "KH" : location.Code;

                    List<Location> results = await dgv.RunAsync(() =>
                    {
                        return LocationAPI.Instance.Get(level, locationCode).OrderBy(x => x.Code).ToList();
                    });
                    // On an empty or null result the hidden placeholder stays, and the row still
                    // shows as expandable.
                    if (results != null && results.Any())
                    {
                        e.Node.Nodes.Clear();
                        AddRowSubLocation(e.Node, results);
                    }
                }
            }
        }
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                locationSelected();
                // Handled stops the grid from also moving to the next row on Enter.
                e.Handled = true;
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            locationSelected();
        }

        /// <summary>
        /// Shared by Enter, double click and the select button. It does nothing without a selected
        /// row, when the row has no Location tag, or when its level differs from the target.
        /// </summary>
        private async void locationSelected()
        {
            if (dgv.SelectedRows.Count == 0)
                return;
            if (dgv.SelectedRows[0].Tag is Location location && location != null)
            {
                if (location.LocationLevel != _locationLevel)
                    return;
                // GetMaxCodeOf runs through RunAsync. SelectedObject and DialogResult are set only
                // when that call yields true, and setting DialogResult to OK closes the modal
                // dialog.
                if (await this.RunAsync(() =>
                {
                    location.OfficialRef = LocationAPI.Instance.GetMaxCodeOf(location.Code);
                    return true;
                }))
                {
                    SelectedObject = location;
                    DialogResult = DialogResult.OK;
                }
            }
        }
        public GeneralProcess Flag { get; set; }

        public object SelectedObject { get; set; }

        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        public void Remove()
        {
        }

        public void View()
        {
        }

        /// <summary>
        /// Order matters: Bind sets up the level patterns that Search requires, and InitEvent adds
        /// the images and handlers before the tree is built.
        /// </summary>
        public override async void Reload()
        {
            base.Reload();
            Bind();
            InitEvent();
            await Search();


        }

        /// <summary>
        /// Builds one child row from data that came nested in the search result and returns it, so
        /// Search can hang the next level under it. A placeholder is added only when the source
        /// carries no SubLocations, is not a village and lies above the target level.
        /// </summary>
        private TreeGridNode AddSubTreeNode(TreeGridNode node, Location source)
        {
            TreeGridNode n = node.Nodes.Add();
            n.Height = 28;
            n.Tag = source;
            n.Image = _locationLevel == source.LocationLevel ? _imgList.Images["empty_file"] : _imgList.Images["folder"];
            n.DefaultCellStyle.BackColor = node.DefaultCellStyle.BackColor;
            n.Cells[dgv.Columns[colId.Name].Index].Value = source.Id;
            n.Cells[dgv.Columns[_colName.Name].Index].Value = $"{source.Code} {source}";
            if (source.SubLocations == null && source.LocationLevel != LocationLevel.Village && _locationLevel > source.LocationLevel)
            {
                TreeGridNode village = n.Nodes.Add();
                village.Visible = false;
            }
            return n;
        }
        /// <summary>
        /// Returns early while the grid is still running a previous request or when no level
        /// pattern is selected. Otherwise it clears the tree and rebuilds it from the API result,
        /// sorted by Code at each level.
        /// </summary>
        public async Task Search()
        {
            if (dgv.Executing)
                return;
            if (txtSearch.SelectedPattern == null)
                return;
            dgv.Nodes.Clear();
            LocationSearchModel search = new LocationSearchModel { Search = txtSearch.Text, Level = (LocationLevel)txtSearch.SelectedPattern, IncludedAll = true };
            List<Location> results = await dgv.RunAsync(() =>
            {
                return LocationAPI.Instance.Search(search).OrderBy(x => x.Code).ToList();
            });
            // The handler is detached while rows are built so the Expand calls below don't start
            // lazy loads, and it is reattached at the end.
            dgv.NodeExpanding -= dgv_NodeExpanding;
            foreach (var l in results)
            {
                var n = dgv.Nodes.Add();
                var color = this._alternative[n.Index % 2];
                n.Height = 28;
                n.Tag = l;
                n.DefaultCellStyle.BackColor = color;
                n.Image = _imgList.Images["folder"];
                n.Cells[colId.Name].Value = l.Id;
                // Root rows show a fixed prefix before Name instead of the Code-and-name format
                // used by child rows.
                n.Cells[_colName.Name].Value = $"ប្រទេស" + l.Name;
                n.Expand();
                if (l.SubLocations != null)
                {
                    var sortProvince = l.SubLocations.OrderBy(x => x.Code);
                    foreach (var p in sortProvince)
                    {
                        var province = AddSubTreeNode(n, p);
                        if (p.SubLocations != null)
                        {
                            var sortDistrict = p.SubLocations.OrderBy(x => x.Code);
                            foreach (var d in sortDistrict)
                            {
                                var district = AddSubTreeNode(province, d);
                                if (d.SubLocations != null)
                                {
                                    var sortCommune = d.SubLocations.OrderBy(x => x.Code);
                                    foreach (var c in sortCommune)
                                    {
                                        var commune = AddSubTreeNode(district, c);
                                        if (c.SubLocations != null)
                                        {
                                            var sortVillage = c.SubLocations.OrderBy(x => x.Code);
                                            foreach (var v in sortVillage)
                                            {
                                                AddSubTreeNode(commune, v);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }

                }
            }
            // With search text present, the loop walks down from the first root, expanding as it
            // goes. It stops at the first child whose Code equals the text exactly, and otherwise
            // follows the first child until it reaches a row with no children. Example: text
            // "0102" under a province with districts "0101" and "0102" stops on "0102".
            if (!string.IsNullOrWhiteSpace(txtSearch.Text) && dgv.Nodes.Any())
            {
                TreeGridNode result = dgv.Nodes[0];
                while (result.Nodes.Any())
                {
                    if (!result.IsExpanded)
                        result.Expand();
                    TreeGridNode _result = result.Nodes.FirstOrDefault(x =>
                    {
                        return (x.Tag as Location)?.Code == txtSearch.Text;
                    });
                    if (_result != null)
                    {
                        result = _result;
                        break;
                    }
                    else result = result.Nodes[0];
                }
                // The row reached is selected by its Id, so the match, or the deepest first row,
                // is highlighted.
                if (result != null && result.Tag != null)
                    dgv.RowSelected(colId.Name, (result.Tag as Location).Id);

            }
            dgv.NodeExpanding += dgv_NodeExpanding;
        }
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            await Search();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void Read()
        {
        }

        public void Write()
        {
        }

        public bool InValid()
        {
            return false;
        }

        public void Save() { }

        public void ViewChangeLog()
        {
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            locationSelected();
        }

        /// <summary>
        /// Offers one menu pattern per level from Province down to the level just above the target,
        /// using the target's integer value. A value of 2 adds Province only, 3 adds District too,
        /// and 4 adds Commune as well. Any other value adds none. The menu then opens on the target
        /// level.
        /// </summary>
        public void Bind()
        {
            txtSearch.ClearMenuPatter();
            Int32 index = (Int32)_locationLevel + 1;
            if (index == 3)
            {
                AddProvincePattern();
            }
            if (index == 4)
            {
                AddProvincePattern();
                AddDistrictPattern();
            }
            if (index == 5)
            {
                AddProvincePattern();
                AddDistrictPattern();
                AddCommunePattern();
            }
            txtSearch.ShowMenuPattern(_locationLevel);
        }

        /// <summary>
        /// Each level's shortcut key opens the search menu on that level. The key is still passed
        /// to the base handler, so other shortcuts keep working.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.Country])
                txtSearch.ShowMenuPattern(LocationLevel.Country);
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.Province])
                txtSearch.ShowMenuPattern(LocationLevel.Province);
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.District])
                txtSearch.ShowMenuPattern(LocationLevel.District);
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.Commune])
                txtSearch.ShowMenuPattern(LocationLevel.Commune);
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.Village])
                txtSearch.ShowMenuPattern(LocationLevel.Village);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            panel1 = new Panel();
            flowLayoutPanel5 = new FlowLayoutPanel();
            btnSelect = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtSearch = new ExTextboxIconPattern();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            flowLayoutPanel4 = new FlowLayoutPanel();
            dgv = new TreeGridView();
            _colName = new TreeGridColumn();
            colId = new DataGridViewTextBoxColumn();
            container.SuspendLayout();
            panel1.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(dgv);
            container.Controls.Add(exPanel);
            container.Controls.Add(panel1);
            container.Size = new Size(920, 599);
            container.Text = "container";
            // 
            // panel1
            // 
            panel1.Controls.Add(flowLayoutPanel5);
            panel1.Controls.Add(flowLayoutPanel2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(1, 1);
            panel1.Name = "panel1";
            panel1.Size = new Size(918, 34);
            panel1.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.Controls.Add(btnSelect);
            flowLayoutPanel5.Dock = DockStyle.Right;
            flowLayoutPanel5.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel5.Location = new Point(718, 0);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Padding = new Padding(0, 4, 4, 0);
            flowLayoutPanel5.Size = new Size(200, 34);
            flowLayoutPanel5.TabIndex = 2;
            // 
            // btnSelect
            // 
            btnSelect.DefaultImage = null;
            btnSelect.Executing = false;
            btnSelect.Location = new Point(96, 4);
            btnSelect.Margin = new Padding(0);
            btnSelect.Name = "btnSelect";
            btnSelect.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSelect.ShortcutText = null;
            btnSelect.Size = new Size(100, 27);
            btnSelect.TabIndex = 0;
            btnSelect.Text = "ជ្រើសយក";
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += btnSelect_Click;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(534, 34);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.CanCancelSearch = true;
            txtSearch.Location = new Point(4, 4);
            txtSearch.Margin = new Padding(4, 4, 3, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.ReadOnly = false;
            txtSearch.SearchMode = ExTextboxIconPattern.SearchModes.Quick;
            txtSearch.SelectedMenuPattern = null;
            txtSearch.Size = new Size(180, 27);
            txtSearch.SizeIcon = new Size(16, 16);
            txtSearch.TabIndex = 6;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel4);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(918, 36);
            exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(561, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(355, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(278, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 0;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Dock = DockStyle.Left;
            flowLayoutPanel4.Location = new Point(2, 2);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(559, 32);
            flowLayoutPanel4.TabIndex = 0;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgv.ColumnHeadersHeight = 25;
            dgv.Columns.AddRange(new DataGridViewColumn[] { _colName, colId });
            dgv.Dock = DockStyle.Fill;
            dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.ImageList = null;
            dgv.Location = new Point(1, 35);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(918, 527);
            dgv.TabIndex = 44;
            // 
            // _colName
            // 
            _colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            _colName.DefaultNodeImage = null;
            _colName.HeaderText = "     ឈ្មោះ";
            _colName.Name = "_colName";
            _colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.SortMode = DataGridViewColumnSortMode.NotSortable;
            colId.Visible = false;
            // 
            // ChooseGeographyDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(920, 620);
            Location = new Point(0, 0);
            Name = "ChooseGeographyDialog";
            Text = "ChooseBillingCycleDialog";
            container.ResumeLayout(false);
            panel1.ResumeLayout(false);
            flowLayoutPanel5.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }
    }
}
