/*
 * Shows a hierarchy of locations in a tree grid, from country roots down through provinces,
 * districts, communes and villages, and lets the user search it and open a dialog to add, edit,
 * remove or view an entry. Search builds the tree from up to four levels of nested SubLocations
 * returned by LocationAPI.Search. A branch with no loaded children gets a hidden placeholder child
 * so that its expander shows, and dgv_NodeExpanding replaces that placeholder with children
 * fetched on demand. After a dialog confirms a change, showDialog reruns Search and then walks
 * down the changed location's ancestors with _selectCurrentNode, loading each branch until it can
 * select the changed row. The NodeExpanding handler is detached while the page expands nodes
 * itself, so building the tree does not start extra fetches.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    public class GeographyPage : ExPage, IPage
    {
        #region Component
        private IContainer components;
        private GRAPanel graPanel1;
        /// <summary>
        /// Holds the row icons under the keys "folder" and "empty_file", added in iniEvent; village
        /// rows get empty_file and every other level gets folder.
        /// </summary>
        private ImageList imgList = new ImageList
        {
            ImageSize = new System.Drawing.Size(14, 14),
            ColorDepth = ColorDepth.Depth32Bit
        };
        private ColorWithAlpha colorWithAlpha1;
        /// <summary>
        /// Background colours picked by a node's index modulo 2: index 0 is White, 1 is WhiteSmoke,
        /// 2 is White again.
        /// </summary>
        private Color[] _alternative = new[]
        {
              Color.White,
              Color.WhiteSmoke
         };
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextboxIconPattern txtSearch;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnRemove;
        private ExButtonLoading btnUpdate;
        private ExButtonLoading btnAdd;
        private Panel panel1;
        private TreeGridView dgv;
        private TreeGridColumn colName_;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colLocationType;
        private DataGridViewTextBoxColumn colParentCode;
        private DataGridViewTextBoxColumn colOfficialRef;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colNameLatin;
        private DataGridViewTextBoxColumn colId;
        #endregion

        #region Constructor
        public GeographyPage()
        {
            // Must run first, because bind and iniEvent work on txtSearch, dgv and the buttons
            // that it creates.
            InitializeComponent();

            bind();
            iniEvent();
        }

        private void iniEvent()
        {
            // These settings override designer values; for example, the header height of 25
            // becomes 28, and a row height of 28 matches the node.Height given to every node.
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.ColumnHeadersHeightSizeMode =  DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            imgList.Images.Add("folder", Properties.Resources.folder);
            imgList.Images.Add("empty_file", Properties.Resources.empty_file);

            dgv.NodeExpanding += new ExpandingEventHandler(dgv_NodeExpanding);
            dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgv_CellDoubleClick);

            // Each button is enabled from the user's authorization at construction only; Remove is
            // checked against the same edit keys as Update.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.COMMUNE_CREATE | AuthKey.VILLAGE_CREATE);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.COMMUNE_EDIT | AuthKey.VILLAGE_EDIT);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.COMMUNE_EDIT | AuthKey.VILLAGE_EDIT);
        }

        private void bind()
        {
            // Registers one search pattern per level from Province to Village, each with its
            // label, icon and shortcut from Conts.LocationLevelSearchShortcut; choosing any of
            // them switches the keyboard input language to UI.Primary.
            txtSearch.ClearMenuPatter();
            
            txtSearch.AddMenuPattern(LocationLevel.Province.ToString(), LocationLevel.Province, Properties.Resources.img_location, Properties.Resources.LocationLevel_Province + "                   ", Conts.LocationLevelSearchShortcut[LocationLevel.Province], (s, e) =>
            {
                InputLanguage.CurrentInputLanguage = UI.Primary;
            });
            txtSearch.AddMenuPattern(LocationLevel.District.ToString(), LocationLevel.District, Properties.Resources.img_location, Properties.Resources.LocationLevel_District, Conts.LocationLevelSearchShortcut[LocationLevel.District], (s, e) =>
            {
                InputLanguage.CurrentInputLanguage = UI.Primary;
            });
            txtSearch.AddMenuPattern(LocationLevel.Commune.ToString(), LocationLevel.Commune, Properties.Resources.img_location, Properties.Resources.LocationLevel_Commune, Conts.LocationLevelSearchShortcut[LocationLevel.Commune], (s, e) =>
            {
                InputLanguage.CurrentInputLanguage = UI.Primary;
            });
            txtSearch.AddMenuPattern(LocationLevel.Village.ToString(), LocationLevel.Village, Properties.Resources.img_location, Properties.Resources.LocationLevel_Village, Conts.LocationLevelSearchShortcut[LocationLevel.Village], (s, e) =>
            {
                InputLanguage.CurrentInputLanguage = UI.Primary;
            });

            // Province is the pattern shown when the page opens.
            txtSearch.ShowMenuPattern(LocationLevel.Province);
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            View();
        }

        /// <summary>
        /// Loads children lazily, but only for a non-village location whose first child has a null
        /// Tag, which is the hidden placeholder; real children carry a Location Tag, so a branch
        /// that is already loaded is not fetched again.
        /// </summary>
        private async void dgv_NodeExpanding(object sender, ExpandingEventArgs e)
        {
            if (e.Node?.Tag is Location location 
                && location.LocationLevel != LocationLevel.Village
                && e.Node.Nodes[0].Tag == null)
            {
                LocationLevel level;
                // Maps a level to the level of its children: Country to Province, Province to
                // District, District to Commune, and anything else (Commune) to Village. AddNew
                // uses the same mapping.
                if (location.LocationLevel == LocationLevel.Country)
                    level = LocationLevel.Province;
                else if(location.LocationLevel == LocationLevel.Province)
                    level = LocationLevel.District;
                else if (location.LocationLevel == LocationLevel.District)
                    level = LocationLevel.Commune;
                else 
                    level = LocationLevel.Village;

                // Locations that arrived from Search with their SubLocations filled in are not
                // fetched here.
                if (location.SubLocations == null)
                {
                    // Country nodes are queried with the fixed code "KH" rather than their own
                    // Code; every other level is queried with its own Code.
                    var locationCode = location.LocationLevel == LocationLevel.Country ? "KH" : location.Code;
                    var list =  await dgv.RunAsync(() => LocationAPI.Instance.Get(level, locationCode));
                    // The placeholder is replaced only when the fetch returns rows; after a null
                    // or empty result it stays, so the node keeps an expander with no visible
                    // children and the next expansion tries the fetch again.
                    if (list != null && list.Any())
                    {
                        e.Node.Nodes.Clear();
                        AddRowSubLocation(e.Node, list);
                    }

                }
            }
        }

        /// <summary>
        /// Appends one node per location under xNode. Each new node takes xNode's background colour
        /// instead of alternating, and each non-village node gets a hidden placeholder so it can be
        /// expanded later. Any exception is swallowed, and nodes added before the failure stay in
        /// the tree.
        /// </summary>
        private void AddRowSubLocation(TreeGridNode xNode, List<Location> sources)
        {
            try
            {
                foreach (var location in sources)
                {
                    TreeGridNode node = xNode.Nodes.Add();
                    
                    node.Height = 28;
                    node.Tag = location;
                    node.Image = ((Location)node.Tag).LocationLevel == LocationLevel.Village
                        ? imgList.Images["empty_file"]
                        : imgList.Images["folder"];
                    node.DefaultCellStyle.BackColor = xNode.DefaultCellStyle.BackColor;
                    node.Cells[dgv.Columns[colId.Name].Index].Value = location.Id;
                    node.Cells[dgv.Columns[colCode.Name].Index].Value = location.Code;
                    node.Cells[dgv.Columns[colParentCode.Name].Index].Value = location.ParentCode;
                    node.Cells[dgv.Columns[colLocationType.Name].Index].Value = location.LocationLevel;
                    node.Cells[dgv.Columns[colNote.Name].Index].Value = location.OfficialNote;
                    node.Cells[dgv.Columns[colOfficialRef.Name].Index].Value = location.OfficialRef;
                    // The name cell shows the code followed by the location's ToString(); the
                    // Latin column joins NameLatin and TitleLatin with a space.
                    node.Cells[dgv.Columns[colName_.Name].Index].Value = $"{location.Code} {location}";
                    node.Cells[dgv.Columns[colNameLatin.Name].Index].Value = $"{location.NameLatin} {location.TitleLatin}";

                    if (location.LocationLevel != LocationLevel.Village)
                    {
                        var sub = node.Nodes.Add();
                        sub.Visible = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the selected row as the parent of the new location and opens the dialog in Add mode
        /// with the parent's child level.
        /// </summary>
        public void AddNew()
        {
            if (dgv.SelectedRows.Count == 0)
                return;
            
            var parentRow = dgv.SelectedRows[0];

            // A village can have no children, so nothing happens when a village row is selected.
            if (((Location) parentRow.Tag).LocationLevel == LocationLevel.Village)
                return;

            if (parentRow.Tag is Location parent)
            {
                LocationLevel level;
                if (parent.LocationLevel == LocationLevel.Country)
                    level = LocationLevel.Province;
                else if (parent.LocationLevel == LocationLevel.Province)
                    level = LocationLevel.District;
                else if (parent.LocationLevel == LocationLevel.District)
                    level = LocationLevel.Commune;
                else
                    level = LocationLevel.Village;

                // Parent is the selected location, while ParentCode and LocationLevel are copied
                // from the selected row's hidden cells, so they hold the selected row's own parent
                // code and level; the child level reaches the dialog separately as the level
                // argument.
                var row = new Location
                {
                    Parent = parent,
                    ParentCode = parentRow.Cells[colParentCode.Name].Value?.ToString(),
                    LocationLevel = (LocationLevel)((parentRow.Cells[colLocationType.Name].Value))
                };

                // The dialog opens only when the parent has a non-empty Code.
                if (!string.IsNullOrEmpty(parent.Code))
                    showDialog(row, GeneralProcess.Add, level);
            }
        }

        /// <summary>
        /// Reloads the full record by Code through btnUpdate.RunAsync, then opens the dialog in
        /// Update mode with the row's level. model is assigned inside the lambda and read after the
        /// await.
        /// </summary>
        public async void Edit()
        {
            if (dgv.SelectedRows.Count == 0)
                return;

            var row = dgv.SelectedRows[0];

            if (row.Tag is Location location && !string.IsNullOrEmpty(location.Code))
            {
                Location model = null;

                var result = await btnUpdate.RunAsync(() =>
                {
                    model = LocationAPI.Instance.Find(location.Code);

                    return true;
                });

                if (!result)
                    return;

                showDialog(model, GeneralProcess.Update,  location.LocationLevel);
            }
        }

        /// <summary>
        /// Refuses country rows. For other rows it finds the record and asks CanRemove, both inside
        /// btnRemove.RunAsync; the dialog opens in Remove mode only when that call returns true.
        /// </summary>
        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0)
                return;

            Location model = null;
            var row = dgv.SelectedRows[0];

            if (row.Tag is Location location)
            {
                if (location.LocationLevel == LocationLevel.Country)
                {
                    // Country rows stop here after an information box, with no server call.
                    MsgBox.ShowInformation("លោកអ្នកមិនអាចលុបប្រទេសបានទេ!");
                    return;
                }
                if (!string.IsNullOrEmpty(location.Code))
                {
                    var result = await btnRemove.RunAsync(() =>
                    {
                        model = LocationAPI.Instance.Find(location.Code);

                        var can = LocationAPI.Instance.CanRemove(model.Id);

                        // A location that can't be removed shows a warning from inside the lambda
                        // and returns false, so the await below returns early and no dialog opens.
                        if (can == false)
                        {
                            MsgBox.ShowWarning(Zentalia.Domain.Resources.RowCannotBeRemoved, ControlExt.GetTextDialog(GeneralProcess.Remove, Text));
                            return false;
                        }

                        return true;
                    });

                    if (!result)
                        return;

                    showDialog(model, GeneralProcess.Remove, location.LocationLevel);
                }

            }
        }

        /// <summary>
        /// Works like Edit but opens the dialog in View mode; a double-click on a cell also comes
        /// here, and the lookup runs through btnUpdate.
        /// </summary>
        public async void View()
        {
            if (dgv.SelectedRows.Count == 0)
                return;

            Location model = null;
            var row = dgv.SelectedRows[0];

            if (row.Tag is Location  location && !string.IsNullOrEmpty(location.Code))
            {
                var result = await btnUpdate.RunAsync(() =>
                {
                    model =LocationAPI.Instance.Find(location.Code);

                    return true;
                });

                if (!result)
                    return;

                showDialog(model, GeneralProcess.View, location.LocationLevel);
            }
        }

        /// <summary>
        /// Opens the dialog modally. Only an OK result in a mode other than View refreshes the
        /// tree: first Search, then GetAncestor for the saved code, then a walk from the first
        /// root. The walk reads dgv.Nodes[0], so it needs Search to have produced at least one
        /// root.
        /// </summary>
        private async void showDialog(Location model, GeneralProcess flag, LocationLevel level)
        {
            var dig = new GeographyDialog(model, flag, level);

            if (dig.ShowDialog() == DialogResult.OK && flag != GeneralProcess.View)
            {
                await Search();

                var locations = await dgv.RunAsync(() => LocationAPI.Instance.GetAncestor(dig.Model.Code));
                if (locations != null)
                {
                    // The handler is detached during the walk because _selectCurrentNode expands
                    // nodes and loads their children itself.
                    dgv.NodeExpanding -= new ExpandingEventHandler(dgv_NodeExpanding);
                    await _selectCurrentNode(dgv.Nodes[0], locations, dig.Model.LocationLevel);
                    dgv.NodeExpanding += new ExpandingEventHandler(dgv_NodeExpanding);
                }
            }
        }

        /// <summary>
        /// Searches the children of node for unexpanded nodes whose Code and level match an entry
        /// in locations; it selects a match at the target level and expands, reloads and recurses
        /// into a shallower match. For example, with a target of Commune and a list holding
        /// province P, district D and commune C: P matches, so it is expanded, its districts are
        /// loaded and the walk recurses; D is handled the same way; C is at the target level, so it
        /// is selected. The comparisons and the +1 step rely on LocationLevel values rising one by
        /// one from Country.
        /// </summary>
        private async Task _selectCurrentNode(TreeGridNode node, List<Location> locations, LocationLevel locationLevel)
        {
            if (node.Nodes?.Any() == true)
            {
                foreach (TreeGridNode subNode in node.Nodes)
                {
                    // Nodes that are already expanded are passed over, and so is the hidden
                    // placeholder, which has no Tag.
                    if (subNode.Tag is Location location && !subNode.IsExpanded)
                    {
                        if (locations.FirstOrDefault(x => x.Code == location.Code && x.LocationLevel == location.LocationLevel) != null)
                        {

                            if(locationLevel == location.LocationLevel )
                                dgv.RowSelected(colCode.Name, location.Code);

                            if (locationLevel > location.LocationLevel)
                            {
                                subNode.Expand();

                                var level = location.LocationLevel + 1 ;

                                // Max is the upper bound, so no fetch is made for a level at or
                                // past it.
                                if(level < LocationLevel.Max)
                                {
                                    var list = await dgv.RunAsync(() => LocationAPI.Instance.Get(level, location.Code));
                                    if (list != null && list.Any())
                                    {
                                        // Existing children, including any placeholder, are
                                        // replaced only when the fetch returns rows.
                                        subNode.Nodes.Clear();
                                        AddRowSubLocation(subNode, list);
                                    }

                                    if (subNode.Nodes?.Any() == true)
                                    {
                                        await _selectCurrentNode(subNode, locations, locationLevel);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fire-and-forget wrapper, so callers that expect a void method can trigger a search.
        /// </summary>
        public async void Reload() =>  await Search();

        /// <summary>
        /// Rebuilds the whole tree from the search text and the selected pattern's level. It
        /// returns at once while the grid is still running a request, so overlapping searches are
        /// dropped rather than queued.
        /// </summary>
        public async Task Search()
        {
            if (dgv.Executing)
                return;

            dgv.Nodes.Clear();

            var sources = await dgv.RunAsync(() => LocationAPI.Instance.Search(new LocationSearchModel()
            {
                Search = txtSearch.Text,
                Level = (LocationLevel)txtSearch.SelectedPattern
            }));
            if (sources != null && sources.Any())
            {
                // The handler stays detached while the tree is built, because the Expand calls
                // below would otherwise start lazy fetches. Both the detach and the re-attach sit
                // inside this if, so an empty result leaves the handler attached as it was.
                dgv.NodeExpanding -= new ExpandingEventHandler(dgv_NodeExpanding);
                foreach (var item in sources)
                {
                    TreeGridNode node = dgv.Nodes.Add();

                    var oldStyle = dgv.DefaultCellStyle.Font;
                    var color = _alternative[node.Index % 2];

                    node.Height = 28;
                    node.Tag = item;
                    node.DefaultCellStyle.BackColor = color;
                    node.Image = imgList.Images["folder"];
                    node.Cells[colId.Name].Value = item.Id;
                    node.Cells[colCode.Name].Value = item.Code;
                    node.Cells[colParentCode.Name].Value = item.ParentCode;
                    // Root rows show a fixed prefix before item.Name instead of the
                    // code-plus-ToString format used for deeper rows, and they always get the
                    // folder icon.
                    node.Cells[colName_.Name].Value = $"ប្រទេស{item.Name}";
                    node.Cells[colLocationType.Name].Value = item.LocationLevel;
                    node.Cells[colNote.Name].Value = item.OfficialNote;
                    node.Cells[colOfficialRef.Name].Value = item.OfficialRef;
                    node.Cells[colNameLatin.Name].Value = $"{item.NameLatin} {item.TitleLatin}";

                    // Roots are always expanded.
                    node.Expand();

                    // Adds up to four nested levels below each root; a deeper level is visited
                    // only where its parent's SubLocations is non-null.
                    foreach(var lv1 in item.SubLocations)
                    {
                        var lv1Node = AddSubLevel(node, lv1);

                        if (lv1.SubLocations != null)
                        {
                            foreach (var lv2 in lv1.SubLocations)
                            {
                                var lv2Node = AddSubLevel(lv1Node, lv2);

                                if (lv2.SubLocations != null)
                                {
                                    foreach (var lv3 in lv2.SubLocations)
                                    {
                                        var lv3Node = AddSubLevel(lv2Node, lv3);

                                        if(lv3.SubLocations != null)
                                        {
                                            foreach (var lv4 in lv3.SubLocations)
                                            {
                                                var lv4Node = AddSubLevel(lv3Node, lv4);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Recusive Select First Node of Search result;
                  
                  if(!string.IsNullOrWhiteSpace(txtSearch.Text) && dgv.Nodes.Any())
                 {
                    // When the search text is not blank, follows the first child repeatedly to the
                    // deepest first descendant and selects it by code. If that descendant is a
                    // hidden placeholder, it has no Location Tag and nothing is selected.
                    var node = dgv.Nodes[0];
                    while (node.Nodes.Any())
                        node = node.Nodes[0];

                    if (node != null && node.Tag is Location location)
                        dgv.RowSelected(colCode.Name, location.Code);

                 }

                dgv.NodeExpanding += new ExpandingEventHandler(dgv_NodeExpanding);
            }
        }

        /// <summary>
        /// Adds one node for source, with its background alternating by its index among its
        /// siblings. A placeholder is added only when SubLocations is null and the level is not
        /// Village, so a non-null but empty list leaves the node without an expander.
        /// </summary>
        private TreeGridNode AddSubLevel(TreeGridNode node, Location source)
        {
            TreeGridNode sub = node.Nodes.Add();

            sub.DefaultCellStyle.BackColor = _alternative[sub.Index % 2];
            sub.Height = 28;
            sub.Tag = source;
            sub.Image = source.LocationLevel == LocationLevel.Village ? imgList.Images["empty_file"] : imgList.Images["folder"];

            sub.Cells[dgv.Columns[colId.Name].Index].Value = source.Id;
            sub.Cells[dgv.Columns[colCode.Name].Index].Value = source.Code;
            sub.Cells[dgv.Columns[colParentCode.Name].Index].Value = source.ParentCode;
            sub.Cells[dgv.Columns[colLocationType.Name].Index].Value = source.LocationLevel;
            sub.Cells[dgv.Columns[colNote.Name].Index].Value = source.OfficialNote;
            sub.Cells[dgv.Columns[colOfficialRef.Name].Index].Value = source.OfficialRef;
            sub.Cells[dgv.Columns[colName_.Name].Index].Value = $"{source.Code} {source}";
            sub.Cells[dgv.Columns[colNameLatin.Name].Index].Value = $"{source.NameLatin} {source.TitleLatin}";

            if (source.SubLocations == null && source.LocationLevel != LocationLevel.Village)
            {
                var sub1 = sub.Nodes.Add();
                sub1.Visible = false;
            }

            // Expands nodes above the searched level. For example, with the pattern Commune,
            // province and district nodes expand, while commune nodes stay collapsed even when
            // their villages are already loaded.
            if (source.LocationLevel < (LocationLevel) txtSearch.SelectedPattern)
                sub.Expand();

            return sub;
        }

        #endregion 

        /// <summary>
        /// Raised by the search box; it runs a fresh Search.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            await Search();
        }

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
        /// Each level's shortcut opens that level's pattern menu in the search box. The checks are
        /// independent, and the key is always passed on to the base, so the keystroke is not
        /// consumed here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.Country])
            {
                txtSearch.ShowMenuPattern(LocationLevel.Country);
            }
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.Province])
            {
                txtSearch.ShowMenuPattern(LocationLevel.Province);
            }
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.District])
            {
                txtSearch.ShowMenuPattern(LocationLevel.District);
            }
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.Commune])
            {
                txtSearch.ShowMenuPattern(LocationLevel.Commune);
            }
            if (keyData == Conts.LocationLevelSearchShortcut[LocationLevel.Village])
            {
                txtSearch.ShowMenuPattern(LocationLevel.Village);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base class dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Initialize
        /// <summary>
        /// Designer layout: a toolbar on top holding the search box on the left and the Remove,
        /// Update and Add buttons on the right, the tree grid filling the middle, and an empty
        /// panel at the bottom. The grid shows only the name, official reference and note columns;
        /// the code, level, parent code, Latin name and Id columns are hidden, but the code reads
        /// them, for example in AddNew and when selecting rows by colCode.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextboxIconPattern();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new Zentalia.Component.ExButtonLoading();
            this.btnUpdate = new Zentalia.Component.ExButtonLoading();
            this.btnAdd = new Zentalia.Component.ExButtonLoading();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.colName_ = new Zentalia.Component.TreeGridColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParentCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOfficialRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNameLatin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Zentalia.Component.Corners.All;
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.TopRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(785, 35);
            this.graPanel1.TabIndex = 0;
            this.graPanel1.TabStop = true;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtSearch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(498, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.TabStop = true;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(4, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.M1;
            this.txtSearch.SelectedMenuPattern = null;
            this.txtSearch.Size = new System.Drawing.Size(180, 27);
            this.txtSearch.SizeIcon = new System.Drawing.Size(16, 16);
            this.txtSearch.TabIndex = 5;
            this.txtSearch.QuickSearch += txtSearch_QuickSearch;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnRemove);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdate);
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(498, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(287, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.TabStop = true;
            // 
            // btnRemove
            // 
            this.btnRemove.DefaultImage = null;
            this.btnRemove.Executing = false;
            this.btnRemove.Location = new System.Drawing.Point(193, 4);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnRemove.ShortcutText = null;
            this.btnRemove.Size = new System.Drawing.Size(90, 27);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "លុប";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.DefaultImage = null;
            this.btnUpdate.Executing = false;
            this.btnUpdate.Location = new System.Drawing.Point(101, 4);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnUpdate.ShortcutText = null;
            this.btnUpdate.Size = new System.Drawing.Size(90, 27);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "កែប្រែ";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.DefaultImage = null;
            this.btnAdd.Executing = false;
            this.btnAdd.Location = new System.Drawing.Point(9, 4);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnAdd.ShortcutText = null;
            this.btnAdd.Size = new System.Drawing.Size(90, 27);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 315);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 33);
            this.panel1.TabIndex = 4;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName_,
            this.colCode,
            this.colLocationType,
            this.colParentCode,
            this.colOfficialRef,
            this.colNote,
            this.colNameLatin,
            this.colId});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(0, 35);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(785, 280);
            this.dgv.TabIndex = 5;
            // 
            // colName_
            // 
            this.colName_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName_.DefaultNodeImage = null;
            this.colName_.FillWeight = 30F;
            this.colName_.HeaderText = "    ឈ្មោះ";
            this.colName_.MinimumWidth = 100;
            this.colName_.Name = "colName_";
            this.colName_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCode
            // 
            this.colCode.HeaderText = "";
            this.colCode.Name = "colCode";
            this.colCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCode.Visible = false;
            // 
            // colLocationType
            // 
            this.colLocationType.HeaderText = "";
            this.colLocationType.Name = "colLocationType";
            this.colLocationType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLocationType.Visible = false;
            // 
            // colParentCode
            // 
            this.colParentCode.HeaderText = "";
            this.colParentCode.Name = "colParentCode";
            this.colParentCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParentCode.Visible = false;
            // 
            // colOfficialRef
            // 
            this.colOfficialRef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOfficialRef.FillWeight = 30F;
            this.colOfficialRef.HeaderText = "លេខប្រកាស";
            this.colOfficialRef.MinimumWidth = 100;
            this.colOfficialRef.Name = "colOfficialRef";
            this.colOfficialRef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.FillWeight = 40F;
            this.colNote.HeaderText = "កំណត់ចំណាំ";
            this.colNote.Name = "colNote";
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNameLatin
            // 
            this.colNameLatin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNameLatin.FillWeight = 60F;
            this.colNameLatin.HeaderText = "Latin Name";
            this.colNameLatin.Name = "colNameLatin";
            this.colNameLatin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNameLatin.Visible = false;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // GeographyPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 348);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GeographyPage";
            this.Text = "CompanyPage";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
