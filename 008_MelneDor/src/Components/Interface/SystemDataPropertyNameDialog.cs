/*
 * A searchable picker dialog that lists system data property names from the request-data API,
 * filtered by text, by an optional service and by allowed or ignored control types. Search fills
 * the grid one row per result and stores each result in its row's Tag. When ShowMapStringFunction
 * is on, the Drill Down column of Address, DataGridView and ValueObject rows becomes editable, and
 * F1 in that cell opens a one- or two-level menu of sub-property names to insert. Enter,
 * double-click, Ctrl+S or the select button then builds the final path string, optionally wraps it
 * as "$.{...}", stores it in SelectedObject and closes with OK.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Address = MelneDor.Domain.Models.Address;

namespace MelneDor.Components.Interface {
    public class SystemDataPropertyNameDialog : ExDialog, IPage, IDialog, ISearchForm {

        /// <summary>
        /// Values the caller passes to the constructor; each is copied into the matching dialog
        /// property or into the search box.
        /// </summary>
        public class Param {
            public Service Service { get; set; }
            public string TextSearch { get; set; }
            public bool ShowMapStringFunction { get; set; }
            public List<StaticControlType> IgnoreStaticControlTypes { get; set; }
            public List<StaticControlType> AcceptControlTypes { get; set; }
        }
        public Service Service { set; get; }
        public bool ShowMapStringFunction { set; get; }
        public List<StaticControlType> IgnoreStaticControlTypes { set; get; }
        public List<StaticControlType> AcceptStaticControlTypes { set; get; }

        /// <summary>
        /// Lazily filled cache; while it is still empty, every read of AddressDrillDownProperties
        /// runs the reflection again.
        /// </summary>
        List<string> addressDrillDownProperties = new List<string>();
        public List<string> AddressDrillDownProperties {
            get {
                if (!addressDrillDownProperties.Any()) {
                    // Lists every public property name of Address except CreatedBy, RowDate, Id
                    // and IsTextAuto.
                    addressDrillDownProperties = typeof(Address).GetProperties().Select(x => x.Name)
                        .Where(x => x != "CreatedBy"
                        && x != "RowDate"
                        && x != "Id"
                        && x != "IsTextAuto")
                        .ToList();
                }
                return addressDrillDownProperties;
            }
        }

        List<string> valueObjectDrillDownProperties = new List<string>();
        public List<string> ValueObjectDrillDownProperties {
            get {
                if (!valueObjectDrillDownProperties.Any()) {
                    // Takes the JsonProperty names rather than the C# property names, so a
                    // ValueObject property without a JsonPropertyAttribute adds nothing to the
                    // menu.
                    valueObjectDrillDownProperties = typeof(Domain.OutfaceModels.ValueObject).GetProperties()
                        .SelectMany(x => x.GetCustomAttributes(typeof(JsonPropertyAttribute), true).Cast<JsonPropertyAttribute>())
                        .Select(x => x.PropertyName)
                        .ToList();
                }
                return valueObjectDrillDownProperties;
            }
        }

        public SystemDataPropertyNameDialog(Param param) {
            InitializeComponent();
            Service = param.Service;
            // Prefills the search text, so the first Search run by Reload already filters by it.
            txtSearch.Text = param.TextSearch;
            ShowMapStringFunction = param.ShowMapStringFunction;
            IgnoreStaticControlTypes = param.IgnoreStaticControlTypes;
            AcceptStaticControlTypes = param.AcceptControlTypes;
            Text = Zentalia.Domain.Resources.Search + " " + MelneDor.Domain.Resources.DataPropertyName;
            this.MaximizeBox = true;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
        }
        public Zentalia.Base.Helpers.GeneralProcess Flag {
            set; get;
        }

        public object SelectedObject {
            set; get;
        }

        /// <summary>
        /// Cache of distinct DataGridView column key names per control type id, filled by
        /// getGridViewPropertiesById.
        /// </summary>
        Dictionary<int, List<string>> gridViewColumnKeys = new Dictionary<int, List<string>>();

        #region ::  Bind & Initial Events ::

        /// <summary>
        /// Gives the service combo its data source and search parameters; Reload calls this before
        /// Read so the combo can resolve the preset Service.
        /// </summary>
        private void Bind() {
            cboService.ExtDataSourceFn += (object p) => CCDropDownItemExtension.CCToDropDownItemModelList(TBaseAPILogic<Service, int, ServiceAPI>.Instance.Search(p as MelneDor.Domain.SearchModels.ISearchModel));
            cboService.ExtSearchParamFn += () => new ServiceSearch() { VisibleType = VisibleType.DialogTextbox };
            cboService.TextAll = MelneDor.Domain.Resources.Service;
        }

        /// <summary>
        /// The grid reuses one editing TextBox, so its handlers are hooked once here and hooked
        /// again only after that box has been disposed.
        /// </summary>
        TextBox drillTxtBox = null;
        public void InitEvent() {
            // Down arrow in the search box moves focus into the grid.
            txtSearch.RegisterKeyArrowDown(dgv);

            // The designer sets the grid read-only; editing is turned on here so the Drill Down
            // cell can be typed into, while Search keeps the other cells locked per row.
            dgv.ReadOnly = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EditColumnIcon(colDrillDown);
            dgv.EditingControlShowing += dgv_EditingControlShowing;

            chkWrapMapString.CheckedChanged += chkWrapMapString_CheckedChanged;
            dgv.KeyDown += dgv_KeyDown;
            dgv.CellDoubleClick += dgv_CellDoubleClick;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // A service change triggers the same repaging search as typing in the search box.
            cboService.SelectedIndexChanged += txtSearch_QuickSearch;

            // Without the map-string function, the drill-down path and the wrap option are never
            // shown, and dataPropertyNameSelected ignores them as well.
            if (!ShowMapStringFunction) {
                colDrillDown.Visible = false;            
                chkWrapMapString.Visible = false;
            }
        }

        private void chkWrapMapString_CheckedChanged(object sender, EventArgs e) {
            // Saves the wrap choice to user settings at once, so Read restores it the next time
            // the dialog opens.
            Properties.Settings.Default.WRAPMAPSTRING_AFTER_SELECT = chkWrapMapString.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The first call for an id parses the JSON metadata and caches its distinct KeyName
        /// values; unparseable or null metadata caches an empty list. Later calls with the same id
        /// return the cached list and ignore the metaDataString argument.
        /// </summary>
        private List<string> getGridViewPropertiesById(int id, string metaDataString) {
            if (!gridViewColumnKeys.ContainsKey(id)) {
                DataGridViewMetaData metaData = JsonHelper.DeserializeObject<DataGridViewMetaData>(metaDataString);
                if (metaData != null) {
                    List<string> keys = metaData.DataGridViewProperties.Select(x => x.KeyName).Distinct().ToList();
                    gridViewColumnKeys.Add(id, keys);
                } else {
                    gridViewColumnKeys.Add(id, new List<string>());
                }
            }
            return gridViewColumnKeys[id];
        }

        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs arg) {
            TextBox txt;
            if ((txt = arg.Control as TextBox) != null) {
                // The KeyDown and Enter handlers below read dgv.CurrentRow on each event, not a
                // captured row, so a single subscription serves every row.
                if (drillTxtBox == null || drillTxtBox.IsDisposed) {
                    drillTxtBox = txt;

                    drillTxtBox.KeyDown += (s, e) => {
                        if (e.KeyCode == Keys.F1) {
                            DataGridViewRow row = dgv.CurrentRow;
                            if (row == null) return;

                            DataGridViewCell currentCell = dgv.CurrentCell;
                            // F1 only acts inside the Drill Down column.
                            if (currentCell.ColumnIndex != colDrillDown.Index) return;

                            SystemDataPropertyNameListModel listModel;
                            if ((listModel = row.Tag as SystemDataPropertyNameListModel) != null) {
                                Dictionary<string, List<string>> drillTwoPropertiesDict = new Dictionary<string, List<string>>();
                                List<string> drillOneProperties = new List<string>();

                                if (listModel.StaticControlType == StaticControlType.Address) {

                                    // A text ending in "." gets no menu, and the same check
                                    // applies to every branch below.
                                    if (!drillTxtBox.Text.EndsWith(".")) {
                                        drillOneProperties = AddressDrillDownProperties;
                                    }

                                } else if (listModel.StaticControlType == StaticControlType.DataGridView) {

                                    if (!drillTxtBox.Text.EndsWith(".")) {
                                        // For a grid control, the first level lists the grid's
                                        // column keys; the metadata is parsed again to learn each
                                        // column's control type.
                                        drillOneProperties = getGridViewPropertiesById(listModel.ControlTypeId, listModel.MetaData);
                                        DataGridViewMetaData metaData = JsonHelper.DeserializeObject<DataGridViewMetaData>(listModel.MetaData);
                                        if (metaData != null) {
                                            foreach (var property in metaData.DataGridViewProperties) {
                                                if (property.StaticControlType == StaticControlType.TextBox
                                                    || property.StaticControlType == StaticControlType.ExDateTimePicker) {
                                                    // TextBox and date-picker columns drill into
                                                    // ValueObject names, and Address columns drill into
                                                    // Address names; other column types stay leaf items.
                                                    drillTwoPropertiesDict.Add(property.KeyName, ValueObjectDrillDownProperties);
                                                } else if (property.StaticControlType == StaticControlType.Address) {
                                                    drillTwoPropertiesDict.Add(property.KeyName, AddressDrillDownProperties);
                                                }
                                            }
                                        }
                                    }

                                } else if (listModel.ValueType == ValueType.ValueObject) {

                                    if (!drillTxtBox.Text.EndsWith(".")) {
                                        drillOneProperties = ValueObjectDrillDownProperties;
                                    }

                                }

                                if (drillOneProperties.Any()) {
                                    ContextMenuStrip menuStrip = new ContextMenuStrip();
                                    menuStrip.ShowCheckMargin = false;
                                    menuStrip.ShowImageMargin = false;

                                    foreach (string drillProperty in drillOneProperties) {
                                        ToolStripMenuItem item = new ToolStripMenuItem(drillProperty);
                                        // An item with children gets a submenu; clicking a child
                                        // inserts "Parent.Child", for example "Total.Value" for
                                        // column Total and child Value.
                                        if (drillTwoPropertiesDict.ContainsKey(drillProperty)) {
                                            foreach (string drillTwoProperty in drillTwoPropertiesDict[drillProperty]) {
                                                ToolStripMenuItem drillChildItem = new ToolStripMenuItem(drillTwoProperty);
                                                drillChildItem.Click += (sDrillChildItem, eDrillChildItem) => {
                                                    drillTxtBox.SelectedText = item.Text + "." + drillChildItem.Text;
                                                };
                                                item.DropDownItems.Add(drillChildItem);
                                            }
                                        }
                                        // Only leaf items insert their own text on click, so
                                        // clicking a parent just opens its submenu.
                                        if (!item.HasDropDownItems) {
                                            item.Click += (sItem, eItem) => {
                                                drillTxtBox.SelectedText = item.Text;
                                            };
                                        }
                                        menuStrip.Items.Add(item);
                                    }

                                    Rectangle rect = dgv.GetCellDisplayRectangle(currentCell.ColumnIndex, row.Index, true);
                                    // The screen point is the grid's width minus the drill
                                    // column's width across, and just below the current cell's
                                    // bottom edge down, so the menu opens under the cell being
                                    // edited.
                                    Point mousePos = dgv.PointToScreen(new Point(dgv.Width - colDrillDown.Width, 0)) + new Size(0, rect.Top + rect.Height);
                                    
                                    // Laying out first makes the menu's size known before it is
                                    // shown at that point.
                                    menuStrip.PerformLayout();
                                    menuStrip.Show(mousePos);
                                }
                            }
                        }
                    };

                    // Entering a DataGridView row's drill cell fills the column-key cache ahead of
                    // the first F1.
                    drillTxtBox.Enter += (s, e) => {
                        DataGridViewRow row = dgv.CurrentRow;
                        if (row == null) return;

                        DataGridViewCell currentCell = dgv.CurrentCell;
                        if (currentCell.ColumnIndex != colDrillDown.Index) return;

                        SystemDataPropertyNameListModel listModel;
                        if ((listModel = row.Tag as SystemDataPropertyNameListModel) != null) {
                            if (listModel.StaticControlType == StaticControlType.DataGridView) {
                                getGridViewPropertiesById(listModel.ControlTypeId, listModel.MetaData);
                            }
                        }
                    };
                }
            }
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e) {
            // Resets paging before the search, so a new filter starts from the first page.
            paging.Repaging();
            await Search();
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                dataPropertyNameSelected();
                // Handled stops the grid from also moving to the next row on Enter.
                e.Handled = true;
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            dataPropertyNameSelected();
        }

        #endregion

        #region ::  Actions ::

        /// <summary>
        /// Builds the path from the selected row. Example: for name "Items", static type
        /// DataGridView and drill-down "[Qty.]", brackets are stripped to "Qty.", the trailing dot
        /// is dropped, and the result is "Items[].Qty"; with wrap checked it becomes
        /// "$.{Items[].Qty}". Other types join with "." instead, giving "Home.City".
        /// </summary>
        private void dataPropertyNameSelected() {
            if (dgv.SelectedRows.Count == 0) {
                return;
            }

            // Commits any pending edit in the Drill Down cell, so its typed value is read below.
            dgv.EndEdit();
            string dataPropertyName = string.Empty;
            // An empty cell falls back to 0, which is then read as a StaticControlType.
            StaticControlType staticControlType = (StaticControlType)(dgv.SelectedRows[0].Cells[colStaticControlType.Name]?.Value ?? 0);
            dataPropertyName = dgv.SelectedRows[0].Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty;

            if (ShowMapStringFunction) {
                string drillDown = dgv.SelectedRows[0].Cells[colDrillDown.Name].Value?.ToString() ?? string.Empty;
                if (!string.IsNullOrEmpty(drillDown)) {
                    // Removes every bracket and parenthesis anywhere in the drill text, not just
                    // at its ends.
                    drillDown = drillDown.Replace("[", "").Replace("]", "").Replace("(", "").Replace(")", "");

                    if (drillDown.StartsWith(".")) {
                        drillDown = drillDown.Remove(0, 1);
                    }

                    if (drillDown.EndsWith(".")) {
                        // Only one trailing dot is removed, and LastIndexOf targets exactly that
                        // last character.
                        drillDown = drillDown.Remove(drillDown.LastIndexOf("."), 1);
                    }

                    if (staticControlType == StaticControlType.DataGridView) {
                        dataPropertyName += "[].";
                    } else {
                        dataPropertyName += ".";
                    }

                    dataPropertyName += drillDown;
                }

                if (chkWrapMapString.Checked) {
                    // Each half of the wrapper is added only if missing, so an already wrapped
                    // value is not wrapped twice.
                    if (!dataPropertyName.StartsWith("$.{")) {
                        dataPropertyName = "$.{" + dataPropertyName;
                    }

                    if (!dataPropertyName.EndsWith("}")) {
                        dataPropertyName += "}";
                    }
                }
            }

            SelectedObject = dataPropertyName;
            if (SelectedObject != null) {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Order matters: Bind sets up the combo, Read restores the saved values before InitEvent
        /// attaches the change handlers, so restoring the checkbox does not save it again and
        /// setting the service does not start an extra search.
        /// </summary>
        public async override void Reload() {
            base.Reload();
            Bind();
            Read();
            InitEvent();
            await Search();
        }

        public async Task Search() {
            // An empty service selection counts as 0, which means no service filter.
            int serviceId = (int)(cboService.SelectedValue ?? 0);
            var search = new SystemDataPropertyNameSearch() {
                Search = txtSearch.Text,
                IgnoreStaticControlTypes = IgnoreStaticControlTypes,
                AllowStaticControlTypes = AcceptStaticControlTypes,
            };

            if (serviceId != 0) {
                if (search.ServiceIds == null) search.ServiceIds = new List<int>();
                search.ServiceIds.Add(serviceId);
            }

            search.Paging = new MelneDor.Domain.SearchModels.Paging() {
                PageSize = paging.Paging.PageSize,
                CurrentPage = paging.CurrentPage,
                IsPaging = paging.IsPaging
            };
            // Shown before the request and again after the grid is refilled.
            dgv.ShowRowNotFound();

            // Runs the API call through the grid's RunAsync and awaits the result list.
            var results = await dgv.RunAsync(() => {
                return RequestDataAPILogic.Instance.SystemDataPropertyName(search);
            });

            // Passes the full result to the paging control as a DataTable, while the grid rows are
            // built by hand below.
            paging.ListModel = results._ToDataTable(true);
            dgv.Rows.Clear();

            foreach (var result in results) {
                var row = dgv.Rows[dgv.Rows.Add()];
                // The Tag holds the result model that the F1 and Enter handlers read.
                row.Tag = result;
                row.Cells[colDataPropertyName.Name].Value = result.DataPropertyName;
                row.Cells[colDisplayLabel.Name].Value = result.DisplayLabel;
                row.Cells[colControlType.Name].Value = result.ControlTypeName;
                row.Cells[colValueType.Name].Value = result.ValueType;
                row.Cells[colStaticControlType.Name].Value = result.StaticControlType;

                // Only these three kinds have sub-properties to drill into, so only their drill
                // cells are highlighted and left editable.
                if (result.StaticControlType == StaticControlType.Address
                    || result.StaticControlType == StaticControlType.DataGridView
                    || result.ValueType == ValueType.ValueObject) {
                    row.Cells[colDrillDown.Name].Style.BackColor = Color.LightYellow;
                    row.Cells[colDrillDown.Name].Style.SelectionBackColor = Color.LemonChiffon;
                    row.Cells[colDrillDown.Name].ReadOnly = false;
                } else {
                    row.Cells[colDrillDown.Name].ReadOnly = true;
                }
            }

            dgv.ShowRowNotFound();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnSelect_Click(object sender, EventArgs e) {
            dataPropertyNameSelected();
        }

        public void AddNew() {
        }

        public void Edit() {
        }

        public void Remove() {
        }

        public void View() {
        }

        /// <summary>
        /// Restores the saved wrap setting and shows the Service passed in the Param as the combo's
        /// selected value.
        /// </summary>
        public void Read() {
            chkWrapMapString.Checked = Properties.Settings.Default.WRAPMAPSTRING_AFTER_SELECT;
            if (Service != null) {
                cboService.SetValue(new List<DropDownItemModel>() { Service.CCToDropDownItemModel() });
            }
        }

        public void Write() {
        }

        void IDialog.Bind() {
        }

        /// <summary>
        /// Always false, so nothing blocks selection.
        /// </summary>
        public bool InValid() {
            return false;
        }

        public void Save() {
        }

        public void ViewChangeLog() {
        }

        /// <summary>
        /// Ctrl+S selects the current row; the key is still passed on to the base handler
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            switch (keyData) {
                case Keys.Control | Keys.S:
                    dataPropertyNameSelected();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region   ::  Designer  ::
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Results grid; each row's Tag holds a SystemDataPropertyNameListModel.
        /// </summary>
        private ExDataGridView dgv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        /// <summary>
        /// Supplies page size, current page and paging mode to Search, and receives the results as
        /// a DataTable.
        /// </summary>
        private ExPaging paging;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private ExButtonLoading btnSelect;
        private ExSearchCombo cboService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPropertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colControlType;
        private DataGridViewTextImageColumn colStaticControlType;
        private DataGridViewTextImageColumn colValueType;
        /// <summary>
        /// Free-text drill-down path typed into, or picked by F1, and appended to the property name
        /// on selection.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrillDown;
        /// <summary>
        /// Wraps the selected path in "$.{...}"; its state is kept in user settings.
        /// </summary>
        private System.Windows.Forms.CheckBox chkWrapMapString;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer's component container only on an explicit dispose; the base
            // class handles the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextbox();
            this.cboService = new Zentalia.Component.ExSearchCombo();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSelect = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colDataPropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colControlType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStaticControlType = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colValueType = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colDrillDown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.paging = new Zentalia.Component.ExPaging();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.chkWrapMapString = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.panel1);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Controls.Add(this.flowLayoutPanel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 34);
            this.panel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtSearch);
            this.flowLayoutPanel2.Controls.Add(this.cboService);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(409, 34);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(3, 3);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.Search;
            this.txtSearch.Size = new System.Drawing.Size(200, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // cboService
            // 
            this.cboService.Choose = "";
            this.cboService.CustomSearchForm = null;
            this.cboService.DataSourceFn = null;
            this.cboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboService.ExtDataSourceFn = null;
            this.cboService.ExtSearchParamFn = null;
            this.cboService.FormattingEnabled = true;
            this.cboService.IsGirdViewColumn = false;
            this.cboService.LoadAll = true;
            this.cboService.Location = new System.Drawing.Point(205, 3);
            this.cboService.Margin = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.cboService.Name = "cboService";
            this.cboService.SearchParamFn = null;
            this.cboService.SelectedItems = null;
            this.cboService.SelectedObject = null;
            this.cboService.ShowAll = false;
            this.cboService.Size = new System.Drawing.Size(200, 27);
            this.cboService.TabIndex = 2;
            this.cboService.TextAll = "";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(409, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(0, 4, 4, 0);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(509, 34);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.DefaultImage = null;
            this.btnSelect.Executing = false;
            this.btnSelect.Location = new System.Drawing.Point(744, 3);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnSelect.ShortcutText = "S";
            this.btnSelect.Size = new System.Drawing.Size(91, 27);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "ជ្រើសយក";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDataPropertyName,
            this.colDisplayLabel,
            this.colControlType,
            this.colStaticControlType,
            this.colValueType,
            this.colDrillDown});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(1, 35);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(918, 527);
            this.dgv.TabIndex = 1;
            // 
            // colDataPropertyName
            // 
            this.colDataPropertyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDataPropertyName.DataPropertyName = "DataPropertyName";
            this.colDataPropertyName.HeaderText = "Data Property Name";
            this.colDataPropertyName.MinimumWidth = 150;
            this.colDataPropertyName.Name = "colDataPropertyName";
            this.colDataPropertyName.ReadOnly = true;
            this.colDataPropertyName.Width = 150;
            // 
            // colDisplayLabel
            // 
            this.colDisplayLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDisplayLabel.DataPropertyName = "DisplayLabel";
            this.colDisplayLabel.FillWeight = 20F;
            this.colDisplayLabel.HeaderText = "ឈ្មោះ";
            this.colDisplayLabel.MinimumWidth = 150;
            this.colDisplayLabel.Name = "colDisplayLabel";
            this.colDisplayLabel.ReadOnly = true;
            // 
            // colControlType
            // 
            this.colControlType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colControlType.DataPropertyName = "ControlTypeName";
            this.colControlType.FillWeight = 20F;
            this.colControlType.HeaderText = "ប្រភេទធាតុបញ្ចូល";
            this.colControlType.MinimumWidth = 150;
            this.colControlType.Name = "colControlType";
            this.colControlType.ReadOnly = true;
            // 
            // colStaticControlType
            // 
            this.colStaticControlType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStaticControlType.DataPropertyName = "StaticControlType";
            this.colStaticControlType.HeaderText = "Static ControlType";
            this.colStaticControlType.MinimumWidth = 100;
            this.colStaticControlType.Name = "colStaticControlType";
            this.colStaticControlType.ReadOnly = true;
            this.colStaticControlType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStaticControlType.Width = 123;
            // 
            // colValueType
            // 
            this.colValueType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colValueType.DataPropertyName = "ValueType";
            this.colValueType.HeaderText = "ValueType";
            this.colValueType.MinimumWidth = 100;
            this.colValueType.Name = "colValueType";
            this.colValueType.ReadOnly = true;
            this.colValueType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colDrillDown
            // 
            this.colDrillDown.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDrillDown.FillWeight = 40F;
            this.colDrillDown.HeaderText = "Drill Down";
            this.colDrillDown.MinimumWidth = 100;
            this.colDrillDown.Name = "colDrillDown";
            this.colDrillDown.ReadOnly = true;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.paging);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(412, 32);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // paging
            // 
            this.paging.Action = null;
            this.paging.Dock = System.Windows.Forms.DockStyle.Left;
            this.paging.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paging.ListModel = null;
            this.paging.Location = new System.Drawing.Point(3, 0);
            this.paging.Margin = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.paging.MinimumSize = new System.Drawing.Size(320, 33);
            this.paging.Name = "paging";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.paging.Paging = paging1;
            this.paging.ShowAllOption = true;
            this.paging.Size = new System.Drawing.Size(400, 33);
            this.paging.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSelect);
            this.flowLayoutPanel3.Controls.Add(this.chkWrapMapString);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(837, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkWrapMapString
            // 
            this.chkWrapMapString.AutoSize = true;
            this.chkWrapMapString.Location = new System.Drawing.Point(633, 6);
            this.chkWrapMapString.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkWrapMapString.Name = "chkWrapMapString";
            this.chkWrapMapString.Size = new System.Drawing.Size(106, 23);
            this.chkWrapMapString.TabIndex = 2;
            this.chkWrapMapString.Text = "Wrap MapString";
            this.chkWrapMapString.UseVisualStyleBackColor = true;
            // 
            // SystemDataPropertyNameDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SystemDataPropertyNameDialog";
            this.Text = "ChooseBillingCycleDialog";
            this.container.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
