/*
 * A WinForms user control that shows combobox extra-property values as a tree grid and copies
 * edits back into a list of ControlTypeExtraData records. Read builds one root per source value
 * object and one child per extra property under it. For company- or branch-level properties it
 * also adds one grandchild per authorized company or branch, filling the value column from
 * matching records. Write walks the same tree and updates matching records in ExtraDatas in place
 * or appends new ones. The Load handler styles the grid, and Process decides there whether values
 * are editable.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Image = System.Drawing.Image;

namespace MelneDor.Components.Components
{
    public class CCDgvComboboxExtraProperties : UserControl
    {
        private string _text = null;
        /// <summary>
        /// Row back colors picked by a node's Index modulo 2: indexes 0, 2, 4 get White and 1, 3, 5
        /// get WhiteSmoke.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };

        private IContainer components = null;
        private TreeGridView dgv;
        private ImageList dgvImageList;
        private FlowLayoutPanel topPanel;
        private ExTextbox txtSearch;
        private ExButtonLoading btnExportAsExcel_;
        private ExButtonLoading btnExpandCollapse_;
        private TreeGridColumn colSource_Property;
        private DataGridViewTextImageColumn colExtraPropertyLevel;
        private DataGridViewTextBoxColumn colValue;

        public CCDgvComboboxExtraProperties()
        {
            InitializeComponent();
        }

        public List<ValueObject> DataSources { get; set; }
        public List<ComboboxExtraProperty> ComboBoxExtraProperties { get; set; }
        /// <summary>
        /// Read and changed by Write. A record is identified by Key, ParentKey (the source's
        /// Value), Level and LevelId, which is 0 for source-level records and a company or branch
        /// Id otherwise.
        /// </summary>
        public List<ControlTypeExtraData> ExtraDatas { get; set; }

        /// <summary>
        /// Checked once in bind: under View or Approve the grid keeps the designer's
        /// EditProgrammatically mode and gets no edit icon.
        /// </summary>
        public GeneralProcess Process { get; set; } = GeneralProcess.View;
        public List<Branch> Branches => CCShareValue.Instance.AuthorizedBranches;
        public List<Company> Companies => CCShareValue.Instance.AuthorizeCompanies;
        /// <summary>
        /// Read uses this to set ReadOnly on the value cell of each property child only; company
        /// and branch grandchildren are not affected by it.
        /// </summary>
        public bool AllowUpdateDefaultValue { get; set; } = true;
        /// <summary>
        /// Falls back to a resource string when null or empty, and the export button passes this
        /// value to ExportToExcel.
        /// </summary>
        public string Text
        {
            get
            {
                if (string.IsNullOrEmpty(_text))
                {
                    return MelneDor.Domain.Resources.ExtraDatas;
                }
                return _text;
            }
            set
            {
                _text = value;
            }
        }


        /// <summary>
        /// Wraps the single source in a one-item list.
        /// </summary>
        public void SetDataSource(ValueObject source)
        {
            SetDataSource(new List<ValueObject> { source });
        }

        /// <summary>
        /// Set data source
        /// </summary>
        /// <param name="sources">data source can be null</param>
        public void SetDataSource(List<ValueObject> sources)
        {
            // Only stores the list; nodes appear only when Read is called. A null list makes Read
            // add no roots.
            DataSources = sources;
        }

        /// <summary>
        /// Runs once from the Load handler. Several values here replace those set in
        /// InitializeComponent, e.g. header height 25 becomes 28 and the image list becomes 32-bit
        /// at 14x14.
        /// </summary>
        private void bind()
        {
            /*
             * User Can Edit Value Extra Property via Edit Icon
             */
            if (Process != GeneralProcess.View && Process != GeneralProcess.Approve)
            {
                DataGridViewExt.EditColumnIcon(dgv, colValue);
                dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            }

            dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.ShowLines = false;
            dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            dgvImageList.ImageSize = new Size(14, 14);
            // Read fetches images by the keys "folder" and "empty_file", so these keys must match
            // there.
            dgvImageList.Images.Add("folder", Resources.folder);
            dgvImageList.Images.Add("empty_file", Resources.empty_file);
            // Uses the row selection color as the image list's transparent color.
            dgvImageList.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;
            txtSearch.Enabled = true;
            btnExpandCollapse_.Enabled = btnExportAsExcel_.Enabled = true;
        }
        private void initEvent()
        {
            dgv.KeyDown += dgv_KeyDown;
            txtSearch.TreeGridSearch(dgv, 1, colSource_Property.Name);
        }
        #region Events
        /// <summary>
        /// Returns early while a cell is being edited, so arrow keys act inside the editor.
        /// Otherwise Right expands and Left collapses the current node.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgv.CurrentCell != null)
            {
                if (dgv.CurrentCell.IsInEditMode)
                {
                    return;
                }
            }
            if (e.KeyCode == Keys.Right)
            {
                dgv.CurrentNode?.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgv.CurrentNode?.Collapse();
            }
        }

        private void CCDgvComboboxExtraProperties_Load(object sender, EventArgs e)
        {
            // Skips grid styling and event wiring when hosted in the designer.
            if (DesignMode) return;

            bind();
            initEvent();
        }

        /// <summary>
        /// Read enumerates ComboBoxExtraProperties, ExtraDatas and the company and branch lists
        /// directly, so all must be set first. A null DataSources adds no nodes. Nodes are added without clearing the
        /// existing ones, so a second call appends a second copy of the tree.
        /// </summary>
        public void Read()
        {
            //first load source property
            foreach (var source in DataSources ?? Enumerable.Empty<ValueObject>())
            {
                // Root node for one source. Its Tag holds the ValueObject that Write later reads
                // back.
                TreeGridNode row = dgv.Nodes.Add();

                Color color = _alternative[row.Index % 2];
                row.Tag = source;
                row.Height = dgv.RowTemplate.Height;
                row.DefaultCellStyle.BackColor = color;
                row.Cells[colSource_Property.Name].Value = source.DisplayText;
                row.Image = dgvImageList.Images["folder"];
                row.Cells[colSource_Property.Name].Style.Font = new Font(dgv.DefaultCellStyle.Font, FontStyle.Bold);
                // Source rows carry only a name, so their value cell is locked.
                row.Cells[colValue.Name].ReadOnly = true;

                // For each property, the lookup below finds the record with Level 0, LevelId 0,
                // the property's Key and this source's Value. That record gives the value shown on
                // the property row.
                foreach (ComboboxExtraProperty extProps in ComboBoxExtraProperties)
                {
                    //source always is a level extra property no matter what level it is
                    var levelsource = ExtraDatas.FirstOrDefault(x => x.LevelId == 0
                                                                && x.Level == 0
                                                                && x.Key == extProps.Key
                                                                && x.ParentKey == source.Value);

                    //Level Of Extra proeprties
                    var child = row.Nodes.Add();
                    color = _alternative[child.Index % 2];
                    child.Tag = extProps;
                    child.Height = dgv.RowTemplate.Height;
                    child.DefaultCellStyle.BackColor = color;
                    // Shows Key when Display is null or empty.
                    child.Cells[dgv.Columns[colSource_Property.Index].Index].Value = string.IsNullOrEmpty(extProps.Display) ? extProps.Key : extProps.Display;
                    child.Cells[dgv.Columns[colExtraPropertyLevel.Index].Index].Value = extProps.Level;
                    // A property with no matching record shows an empty string.
                    child.Cells[dgv.Columns[colValue.Index].Index].Value = levelsource?.Value ?? string.Empty;
                    child.Cells[dgv.Columns[colValue.Index].Index].ReadOnly = !AllowUpdateDefaultValue;
                    // Source-level properties become leaf rows with a file icon. Other levels get
                    // a folder icon and may get grandchildren.
                    if (extProps.Level == ExtraPropertyLevel.Source)
                    {
                        child.Image = dgvImageList.Images["empty_file"];
                    }
                    else
                    {
                        child.Image = dgvImageList.Images["folder"];
                        switch (extProps.Level)
                        {
                            case ExtraPropertyLevel.Company:
                                // Companies are sorted by Code, and each row's value comes from
                                // the record whose LevelId equals the company Id.
                                foreach (var company in Companies.OrderBy(c => c.Code))
                                {
                                    var companydata = ExtraDatas.FirstOrDefault(x => x.Key == extProps.Key && x.ParentKey == source.Value && x.LevelId == company.Id && x.Level == ExtraPropertyLevel.Company);

                                    TreeGridNode subchild = child.Nodes.Add();

                                    color = _alternative[subchild.Index % 2];
                                    subchild.Tag = company;
                                    subchild.Height = dgv.RowTemplate.Height;
                                    subchild.DefaultCellStyle.BackColor = color;
                                    subchild.Cells[dgv.Columns[colSource_Property.Index].Index].Value = company.ToString();
                                    subchild.Cells[dgv.Columns[colValue.Index].Index].Value = companydata?.Value ?? string.Empty;
                                }
                                break;
                            case ExtraPropertyLevel.Branch:
                                // Branches are grouped by CompanyId and then sorted by Code within
                                // each company.
                                foreach (var branch in Branches.OrderBy(b => b.CompanyId).ThenBy(b => b.Code))
                                {
                                    var branchData = ExtraDatas.FirstOrDefault(x => x.Key == extProps.Key && x.ParentKey == source.Value && x.LevelId == branch.Id && x.Level == ExtraPropertyLevel.Branch);

                                    TreeGridNode subchild = child.Nodes.Add();
                                    color = _alternative[subchild.Index % 2];
                                    subchild.Tag = branch;
                                    subchild.Height = dgv.RowTemplate.Height;
                                    subchild.DefaultCellStyle.BackColor = color;
                                    subchild.Cells[dgv.Columns[colSource_Property.Index].Index].Value = branch.ToString();
                                    subchild.Cells[dgv.Columns[colValue.Index].Index].Value = branchData?.Value ?? string.Empty;
                                }
                                break;
                            // Any other level keeps its folder icon but gets no children.
                            default:
                                break;
                        }

                    }
                }
            }
            // With exactly one source, its root opens so the properties are visible at once.
            if (dgv.Nodes.Count == 1)
            {
                dgv.Nodes.FirstOrDefault().Expand();
            }
        }

        /// <summary>
        /// Commits a pending cell edit without copying anything into ExtraDatas.
        /// </summary>
        public void EndEdit()
        {
            dgv.EndEdit();
        }


        /// <summary>
        /// Mirrors Read level by level. Each property row upserts a source-level record, and
        /// company or branch rows upsert records at the property's own level.
        /// </summary>
        public void Write()
        {
            // Commits the active cell first, so a value still being typed is included.
            dgv.EndEdit();
            //First level is the source
            foreach (TreeGridNode company in dgv.Nodes)
            {
                // Iterates root nodes and skips any whose Tag is not a ValueObject.
                if (!(company.Tag is ValueObject source)) continue;
                //Second level
                foreach (TreeGridNode child in company.Nodes)
                {
                    if (!(child.Tag is ComboboxExtraProperty extraProperty)) continue;
                    //this shoud be source level
                    var data = ExtraDatas.FirstOrDefault(x => x.Key == extraProperty.Key && x.ParentKey == source.Value && x.Level == ExtraPropertyLevel.Source && x.LevelId == 0);
                    // A null cell becomes an empty string, so every property row yields a record
                    // even when left blank.
                    var value = child.Cells[dgv.Columns[colValue.Index].Index].Value?.ToString() ?? string.Empty;
                    // Example: Key "K" under source Value "S" with no record appends {ParentKey
                    // "S", Key "K", Level Source, LevelId 0}. If the record exists, only its Value
                    // is overwritten.
                    if (data == null)
                    {
                        ExtraDatas.Add(new ControlTypeExtraData
                        {
                            ParentKey = source.Value,
                            Key = extraProperty.Key,
                            Level = ExtraPropertyLevel.Source,
                            LevelId = 0,
                            Value = value
                        });
                    }
                    else
                    {
                        data.Value = value;
                    }
                    // Only company- and branch-level properties have grandchildren to save.
                    if (extraProperty.Level != ExtraPropertyLevel.Source)
                    {
                        //Third level
                        foreach (TreeGridNode detail in child.Nodes)
                        {
                            var levelId = 0;
                            var detailvalue = detail.Cells[dgv.Columns[colValue.Index].Index].Value?.ToString() ?? string.Empty;
                            if (detail.Tag is Branch branch)
                            {
                                levelId = branch.Id;
                            }
                            else if (detail.Tag is Company c)
                            {
                                levelId = c.Id;
                            }
                            // A row whose Tag is neither Branch nor Company, or whose Id is 0, is
                            // skipped. LevelId 0 is the slot source-level records use.
                            if (levelId == 0) continue;
                            // Matching on the property's own Level keeps a company record and a
                            // branch record with the same Id apart.
                            var ExtraLevelData = ExtraDatas.FirstOrDefault(x => x.Key == extraProperty.Key
                                                                        && x.ParentKey == source.Value
                                                                        && x.Level == extraProperty.Level
                                                                        && x.LevelId == levelId);
                            if (ExtraLevelData != null)
                            {
                                ExtraLevelData.Value = detailvalue;
                            }
                            else
                            {
                                ExtraDatas.Add(new ControlTypeExtraData
                                {
                                    ParentKey = source.Value,
                                    Key = extraProperty.Key,
                                    Level = extraProperty.Level,
                                    LevelId = levelId,
                                    Value = detailvalue
                                });
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// True when the control itself or any of its four child controls listed here has focus.
        /// </summary>
        private bool isControlFocused()
        {
            if (Focused || txtSearch.Focused || btnExpandCollapse_.Focused || btnExportAsExcel_.Focused ||
                dgv.Focused)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both this handler and the expand/collapse one do nothing when focus is elsewhere or the
        /// grid reports Executing, including when ProcessCmdKey calls them from a shortcut.
        /// </summary>
        private async void btnExportAsExcel__Click(object sender, EventArgs e)
        {
            if (!isControlFocused() || dgv.Executing) return;
            await dgv.ExportToExcel(Text);
        }
        private void btnExpandCollapse__Click(object sender, EventArgs e)
        {
            if (!isControlFocused() || dgv.Executing) return;
            // Only visible root nodes are considered. If any of them is expanded, all of them are
            // collapsed; otherwise every node is expanded.
            var nodes = dgv.Nodes.OfType<TreeGridNode>()
                    .Where(x => x.Visible).ToList();
            if (nodes.Any(x => x.IsExpanded))
            {
                nodes.ForEach(request =>
                {
                    if (request == null) return;
                    request.Collapse();
                });
            }
            else
            {
                dgv.ExpandAllNodes();
            }
        }
        /// <summary>
        /// Ctrl+M and Ctrl+X call the click handlers directly. The base result is returned, so this
        /// override does not mark the key as handled itself.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.M))
            {
                btnExpandCollapse__Click(btnExpandCollapse_, EventArgs.Empty);
            }
            else if (keyData == (Keys.Control | Keys.X))
            {
                btnExportAsExcel__Click(btnExportAsExcel_, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the image list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the top panel with search and two buttons, and three columns. The
        /// header text, fonts, sizes and image-list settings are set here, and some are replaced
        /// later in bind.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CCDgvComboboxExtraProperties));
            this.dgv = new TreeGridView();
            this.dgvImageList = new ImageList(this.components);
            this.topPanel = new FlowLayoutPanel();
            this.txtSearch = new ExTextbox();
            this.btnExportAsExcel_ = new ExButtonLoading();
            this.btnExpandCollapse_ = new ExButtonLoading();
            this.colSource_Property = new TreeGridColumn();
            this.colExtraPropertyLevel = new DataGridViewTextImageColumn();
            this.colValue = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colSource_Property,
            this.colExtraPropertyLevel,
            this.colValue});
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new Point(0, 30);
            this.dgv.Margin = new Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(192, 192, 255);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(380, 40);
            this.dgv.TabIndex = 1;
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = ColorDepth.Depth8Bit;
            this.dgvImageList.ImageSize = new Size(16, 16);
            this.dgvImageList.TransparentColor = Color.Transparent;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.txtSearch);
            this.topPanel.Controls.Add(this.btnExportAsExcel_);
            this.topPanel.Controls.Add(this.btnExpandCollapse_);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Location = new Point(0, 0);
            this.topPanel.Margin = new Padding(0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new Size(380, 30);
            this.topPanel.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = Color.White;
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new Point(1, 1);
            this.txtSearch.Margin = new Padding(1, 1, 2, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = ExTextbox.SearchModes.Search;
            this.txtSearch.Size = new Size(160, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // btnExportAsExcel_
            // 
            this.btnExportAsExcel_.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExportAsExcel_.AutoSize = true;
            this.btnExportAsExcel_.DefaultImage = null;
            this.btnExportAsExcel_.Executing = false;
            this.btnExportAsExcel_.Image = ((Image)(resources.GetObject("btnExportAsExcel_.Image")));
            this.btnExportAsExcel_.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExportAsExcel_.Location = new Point(163, 1);
            this.btnExportAsExcel_.Margin = new Padding(0, 1, 1, 2);
            this.btnExportAsExcel_.Name = "btnExportAsExcel_";
            this.btnExportAsExcel_.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnExportAsExcel_.ShortcutText = "X";
            this.btnExportAsExcel_.Size = new Size(32, 27);
            this.btnExportAsExcel_.TabIndex = 1;
            this.btnExportAsExcel_.TextAlign = ContentAlignment.MiddleRight;
            this.btnExportAsExcel_.UseVisualStyleBackColor = true;
            this.btnExportAsExcel_.Click += new EventHandler(this.btnExportAsExcel__Click);
            // 
            // btnExpandCollapse_
            // 
            this.btnExpandCollapse_.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExpandCollapse_.AutoSize = true;
            this.btnExpandCollapse_.DefaultImage = null;
            this.btnExpandCollapse_.Executing = false;
            this.btnExpandCollapse_.Image = Resources.img_tree;
            this.btnExpandCollapse_.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExpandCollapse_.Location = new Point(196, 1);
            this.btnExpandCollapse_.Margin = new Padding(0, 1, 1, 2);
            this.btnExpandCollapse_.Name = "btnExpandCollapse_";
            this.btnExpandCollapse_.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnExpandCollapse_.ShortcutText = "M";
            this.btnExpandCollapse_.Size = new Size(32, 27);
            this.btnExpandCollapse_.TabIndex = 2;
            this.btnExpandCollapse_.TextAlign = ContentAlignment.MiddleRight;
            this.btnExpandCollapse_.UseVisualStyleBackColor = true;
            this.btnExpandCollapse_.Click += new EventHandler(this.btnExpandCollapse__Click);
            // 
            // colSource_Property
            // 
            this.colSource_Property.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colSource_Property.DefaultNodeImage = null;
            this.colSource_Property.HeaderText = "ធាតុ / Property";
            this.colSource_Property.MinimumWidth = 100;
            this.colSource_Property.Name = "colSource_Property";
            this.colSource_Property.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colExtraPropertyLevel
            // 
            this.colExtraPropertyLevel.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colExtraPropertyLevel.HeaderText = "កម្រិត";
            this.colExtraPropertyLevel.MinimumWidth = 100;
            this.colExtraPropertyLevel.Name = "colExtraPropertyLevel";
            this.colExtraPropertyLevel.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colValue.HeaderText = "តម្លៃ";
            this.colValue.MinimumWidth = 150;
            this.colValue.Name = "colValue";
            this.colValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colValue.Width = 150;
            // 
            // CCDgvComboboxExtraProperties
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.topPanel);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(0);
            this.MinimumSize = new Size(380, 70);
            this.Name = "CCDgvComboboxExtraProperties";
            this.Size = new Size(380, 70);
            this.Load += new EventHandler(this.CCDgvComboboxExtraProperties_Load);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
