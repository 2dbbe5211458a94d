/*
 * Shows installation types in a paged, read-only grid that is filtered by a search box plus phase,
 * ampere, voltage and visibility combos, and opens InstallationTypeDialog to add, edit, remove or
 * view a record. The constructor builds the controls, fills the combos, then wires the filter
 * events and enables buttons by authorization. The search box's QuickSearch and every combo change
 * share one handler, which repages and calls Search. Search rebuilds the grid's DataTable and
 * reselects the earlier row by Id. Edit and Remove re-fetch the record into Model first and reload
 * the grid when the server reports it inactive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    public class InstallationTypePage : ExPage, IPage
    {
        /// <summary>
        /// Used only as the page's Text caption in InitializeComponent.
        /// </summary>
        private const string V = "CustomerPage";

        private IContainer components;
        private GRAPanel graPanel1;
        private ColorWithAlpha colorWithAlpha1;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnAdd;
        private ExButtonLoading btnRemove;
        private ExButtonLoading btnUpdate;
        private ExDataGridView dgv;
        private ExSearchCombo cboVoltage;
        private ExSearchCombo cboPhase;
        private ExSearchCombo cboAmpare;
        private Panel panel1;
        private ExPaging pagination;
        private ComboBox cboVisibleType;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label lblVisibleType_InVisible;
        private Label label3;
        private Label lblVisibleType_Visible;
        private Label label1;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colPhase;
        private DataGridViewTextBoxColumn colAmpare;
        private DataGridViewTextBoxColumn colVoltage;
        private DataGridViewCheckBoxColumn colVisible;
        private DataGridViewTextBoxColumn Note;

        /// <summary>
        /// Holds the record last fetched by Edit, Remove or View and passed to the dialog; a null
        /// value makes those methods return without opening it.
        /// </summary>
        public InstallationType Model
        {
            get;
            set;
        }

        public InstallationTypePage()
        {
            this.InitializeComponent();
            // Bind runs before InitEvent, so setting the combos' data and default values happens
            // before the search handlers are attached and triggers no search.
            this.Bind();
            this.InitEvent();
        }

        private void Bind()
        {
            this.cboPhase.PowerUnitToComboBox(PowerParam.Phase, true);
            this.cboAmpare.PowerUnitToComboBox(PowerParam.Ampare, true);
            this.cboVoltage.PowerUnitToComboBox(PowerParam.Voltage, true);
            this.cboVisibleType.SetDataSource<VisibleType>();
            // Starts the visibility filter at Visible, which Search sends as the VisibleType
            // criterion.
            this.cboVisibleType.SelectedValue = VisibleType.Visible;
        }

        private void InitEvent()
        {
            // data grid view
            this.dgv.AllowRowNumber = true;
            this.txtSearch.RegisterKeyArrowDown(this.dgv);
            this.colVisible.Format(string.Empty, DataGridViewContentAlignment.MiddleCenter);
            // Row colouring keys off the Visible cell; see dgv_CellFormatting.
            this.dgv.CellFormatting += (this.dgv_CellFormatting);

            // Quick search.
            this.cboVoltage.SelectedIndexChanged += txtSearch_QuickSearch;
            // Every combo change goes through the same handler as the search box's QuickSearch
            // event, so each filter change calls Repaging and then Search.
            this.cboAmpare.SelectedIndexChanged += txtSearch_QuickSearch;
            this.cboPhase.SelectedIndexChanged += txtSearch_QuickSearch;
            this.cboVisibleType.SelectedIndexChanged += txtSearch_QuickSearch; 

            // Add, Update and Remove are enabled per authorization key; View has no check here.
            this.btnAdd.Enabled =
                ShareAPI.Instance.IsAuthorized(AuthKey.InstallationTypeAdd);
            this.btnUpdate.Enabled =
                ShareAPI.Instance.IsAuthorized(AuthKey.InstallationTypeUpdate);
            this.btnRemove.Enabled =
                ShareAPI.Instance.IsAuthorized(AuthKey.InstallationTypeRemove);
        }

        /// <summary>
        /// Acts only on the Visible column's cell but recolours the whole row's style: true keeps
        /// WindowText, false or a null value turns the row green. These colours match the legend
        /// squares label1 (WindowText) and label3 (Green) in the bottom panel.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == this.colVisible.Index)
            {
                var visible = (bool)(this.dgv.Rows[e.RowIndex].Cells[this.colVisible.Name].Value ?? false);
                var rowStyle = this.dgv.Rows[e.RowIndex].DefaultCellStyle;
                rowStyle.ForeColor = visible ? SystemColors.WindowText : Color.Green;
                rowStyle.SelectionForeColor = visible ? SystemColors.WindowText : Color.Green;
            }
        }

        public async void AddNew()
        {
            // The new record is pre-filled with the currently selected phase, ampere and voltage
            // Ids; a null SelectedValue becomes 0.
            var dig = new InstallationTypeDialog(new InstallationType { Code = string.Empty, Name = string.Empty, Note = string.Empty, VoltageId = (int)(this.cboVoltage.SelectedValue ?? 0), AmpareId = (int)(this.cboAmpare.SelectedValue ?? 0), PhaseId = (int)(this.cboPhase.SelectedValue ?? 0) }, GeneralProcess.Add, this);

            if (dig.ShowDialog() == DialogResult.OK)
            {
                // After an OK result the grid is searched again before the saved record is
                // selected, so the new row exists to select.
                await this.Search();
                this.dgv.RowSelected(dig.Model);
            }
        }

        public async void Edit()
        {
            if (this.dgv.SelectedRows.Count == 0)
            {
                return;
            }

            // A null Id cell becomes 0 rather than throwing.
            var id = (int)(this.dgv.SelectedRows[0].Cells[this.Id.Name].Value ?? 0);
            // A record that is found but inactive throws the concurrency LogicException. A
            // not-found record gives null, because model?.Active is then null, not false, and it
            // ends at the null check below.
            this.Model = await this.btnUpdate.RunAsync(() =>
            {
                var model = InstallationTypeAPI.Instance.Find(id);
                if ((model?.Active) == false)
                {
                    throw new LogicException(Domain.ErrResx.DataConcurrencyConflicts);
                }

                return model;
            }, onError: e =>
                        {
                            // Both texts have CRLF turned into LF before comparing, so a
                            // line-ending difference does not hide the concurrency message; on a
                            // match the grid is reloaded.
                            if (e.Message.Replace("\r\n", "\n") == Domain.ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                            {
                                Reload();
                            }
                        });
            if (this.Model == null)
            {
                return;
            }

            var dig = new InstallationTypeDialog(this.Model, GeneralProcess.Update, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await this.Search();
                this.dgv.RowSelected(dig.Model);
            }
        }

        public async void Reload()
        {
            await this.Search();
        }

        public async void Remove()
        {
            if (this.dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var id = (int)(this.dgv.SelectedRows[0].Cells[this.Id.Name].Value ?? 0);
            // CanRemove is checked before any fetch; false shows a warning and stops.
            var result = await this.btnRemove.RunAsync(() => InstallationTypeAPI.Instance.CanRemove(id));
            if (result == false)
            {
                MsgBox.ShowWarning(Domain.Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(Domain.Resources.InstallationType));
                return;
            }

            // Same fetch-and-inactive check as Edit, run through btnRemove.
            this.Model = await this.btnRemove.RunAsync(() =>
            {
                var model = InstallationTypeAPI.Instance.Find(id);
                if ((model?.Active) == false)
                {
                    throw new LogicException(Domain.ErrResx.DataConcurrencyConflicts);
                }

                return model;
            }, onError: e =>
            {
                if (e.Message.Replace("\r\n", "\n") == Domain.ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    Reload();
                }
            });
            if (this.Model == null)
            {
                return;
            }

            var dig = new InstallationTypeDialog(this.Model, GeneralProcess.Remove, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await this.Search();
                this.dgv.RowSelected(dig.Model);
            }
        }

        public async Task Search() 
        {
            // The non-short-circuit | evaluates all four IsSelected calls; Search returns without
            // touching the grid unless every combo has a selection.
            if (!this.cboPhase.IsSelected() | !this.cboAmpare.IsSelected() | !this.cboVoltage.IsSelected() | !this.cboVisibleType.IsSelected())
            {
                return;
            }

            InstallationType rowSelected = null;
            if (this.dgv.SelectedRows.Count != 0)
            {
                // Only the Id is kept, since RowSelected is later given an InstallationType
                // holding just that Id to find the row again after the reload.
                rowSelected = new InstallationType { Id = (int)this.dgv.SelectedRows[0].Cells[this.Id.Name].Value }; 
            }

            // Paging comes from the pager, so a search asks for the pager's current page and page
            // size (page 1 of 25 at start).
            var search = new InstallationTypeSearch
            {
                Search = this.txtSearch.Text,
                VoltageId = (int)this.cboVoltage.SelectedValue,
                AmpareId = (int)this.cboAmpare.SelectedValue,
                PhaseId = (int)this.cboPhase.SelectedValue,
                Paging = this.pagination.Paging,
                VisibleType = (VisibleType)this.cboVisibleType.SelectedValue
            };

            // The returned list is sorted by Phase, projected to the eight properties whose names
            // match the columns' DataPropertyName values, and turned into a DataTable. It is
            // stored on the pager before it becomes the grid's DataSource.
            this.pagination.ListModel = await this.dgv.RunAsync(() =>
                InstallationTypeAPI.Instance.List<InstallationTypeListModel>(search)
                .OrderBy(x => x.Phase)
                .Select(x => new
                {
                    x.Id,
                    x.Code,
                    x.Name,
                    x.Phase,
                    x.Ampare,
                    x.Voltage,
                    x.Note,
                    x.Visible
                }).ToList()._ToDataTable(true));

            this.dgv.DataSource = this.pagination.ListModel;

            if (rowSelected != null)
            {
                this.dgv.RowSelected(rowSelected);
            }
        }

        /// <summary>
        /// Unlike Edit, there is no inactive check or error handler, and the dialog result is
        /// ignored, so the grid is not refreshed afterwards.
        /// </summary>
        public async void View()
        {
            if (this.dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var id = (int)this.dgv.SelectedRows[0].Cells[this.Id.Name].Value;
            this.Model = await this.btnUpdate.RunAsync(() => InstallationTypeAPI.Instance.Find(id));
            if (this.Model == null)
            {
                return;
            }

            var dig = new InstallationTypeDialog(this.Model, GeneralProcess.View, this);
            dig.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddNew();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.Edit();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            this.Remove();
        }

        /// <summary>
        /// Shared by QuickSearch and all four combos' SelectedIndexChanged.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            this.pagination.Repaging();
            await this.Search();
        }

        /// <summary>
        /// Disposes the designer container when present, then the base page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's column DataPropertyName values (Id, Code, Name, Phase, Ampare, Voltage,
        /// Visible, Note) must match the anonymous type built in Search, or cells stay empty. The
        /// pager starts at CurrentPage 1 with PageSize 25, and the hidden Id column is what Edit,
        /// Remove, View and Search read.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingCellStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            var paging = new Paging();
            this.dgv = new ExDataGridView();
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.txtSearch = new ExTextbox();
            this.cboPhase = new ExSearchCombo();
            this.cboAmpare = new ExSearchCombo();
            this.cboVoltage = new ExSearchCombo();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnRemove = new ExButtonLoading();
            this.btnUpdate = new ExButtonLoading();
            this.btnAdd = new ExButtonLoading();
            this.panel1 = new Panel();
            this.pagination = new ExPaging();
            this.cboVisibleType = new ComboBox();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.lblVisibleType_InVisible = new Label();
            this.label3 = new Label();
            this.lblVisibleType_Visible = new Label();
            this.label1 = new Label();
            this.Id = new DataGridViewTextBoxColumn();
            this.Code = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colPhase = new DataGridViewTextBoxColumn();
            this.colAmpare = new DataGridViewTextBoxColumn();
            this.colVoltage = new DataGridViewTextBoxColumn();
            this.colVisible = new DataGridViewCheckBoxColumn();
            this.Note = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.Code,
            this.colName,
            this.colPhase,
            this.colAmpare,
            this.colVoltage,
            this.colVisible,
            this.Note});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = defaultCellStyle;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new Point(0, 35);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(1117, 371);
            this.dgv.TabIndex = 1;
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = ((Corners)((((Corners.TopLeft | Corners.TopRight)
            | Corners.BottomLeft)
            | Corners.BottomRight)));
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(1117, 35);
            this.graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtSearch);
            this.flowLayoutPanel2.Controls.Add(this.cboPhase);
            this.flowLayoutPanel2.Controls.Add(this.cboAmpare);
            this.flowLayoutPanel2.Controls.Add(this.cboVoltage);
            this.flowLayoutPanel2.Controls.Add(this.cboVisibleType);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(830, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = Color.White;
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new Point(4, 4);
            this.txtSearch.Margin = new Padding(4, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            this.txtSearch.Size = new Size(160, 27);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.QuickSearch += new EventHandler(this.txtSearch_QuickSearch);
            // 
            // cboPhase
            // 
            this.cboPhase.BackColor = Color.White;
            this.cboPhase.Choose = "";
            this.cboPhase.CustomSearchForm = null;
            this.cboPhase.DataSourceFn = null;
            this.cboPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPhase.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPhase.IsGirdViewColumn = false;
            this.cboPhase.LoadAll = true;
            this.cboPhase.Location = new Point(167, 4);
            this.cboPhase.Margin = new Padding(0, 4, 3, 3);
            this.cboPhase.Name = "cboPhase";
            this.cboPhase.SearchParamFn = null;
            this.cboPhase.SelectedItems = null;
            this.cboPhase.SelectedObject = null;
            this.cboPhase.ShowAll = false;
            this.cboPhase.Size = new Size(160, 27);
            this.cboPhase.TabIndex = 2;
            this.cboPhase.TextAll = "";
            // 
            // cboAmpare
            // 
            this.cboAmpare.BackColor = Color.White;
            this.cboAmpare.Choose = "";
            this.cboAmpare.CustomSearchForm = null;
            this.cboAmpare.DataSourceFn = null;
            this.cboAmpare.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAmpare.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboAmpare.IsGirdViewColumn = false;
            this.cboAmpare.LoadAll = true;
            this.cboAmpare.Location = new Point(330, 4);
            this.cboAmpare.Margin = new Padding(0, 4, 3, 3);
            this.cboAmpare.Name = "cboAmpare";
            this.cboAmpare.SearchParamFn = null;
            this.cboAmpare.SelectedItems = null;
            this.cboAmpare.SelectedObject = null;
            this.cboAmpare.ShowAll = false;
            this.cboAmpare.Size = new Size(160, 27);
            this.cboAmpare.TabIndex = 3;
            this.cboAmpare.TextAll = "";
            // 
            // cboVoltage
            // 
            this.cboVoltage.BackColor = Color.White;
            this.cboVoltage.Choose = "";
            this.cboVoltage.CustomSearchForm = null;
            this.cboVoltage.DataSourceFn = null;
            this.cboVoltage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVoltage.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboVoltage.IsGirdViewColumn = false;
            this.cboVoltage.LoadAll = true;
            this.cboVoltage.Location = new Point(493, 4);
            this.cboVoltage.Margin = new Padding(0, 4, 3, 3);
            this.cboVoltage.Name = "cboVoltage";
            this.cboVoltage.SearchParamFn = null;
            this.cboVoltage.SelectedItems = null;
            this.cboVoltage.SelectedObject = null;
            this.cboVoltage.ShowAll = false;
            this.cboVoltage.Size = new Size(160, 27);
            this.cboVoltage.TabIndex = 4;
            this.cboVoltage.TextAll = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnRemove);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdate);
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(830, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(287, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnRemove
            // 
            this.btnRemove.DefaultImage = null;
            this.btnRemove.Executing = false;
            this.btnRemove.Location = new Point(193, 4);
            this.btnRemove.Margin = new Padding(0, 4, 4, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnRemove.ShortcutText = null;
            this.btnRemove.Size = new Size(90, 27);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "លុប";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.DefaultImage = null;
            this.btnUpdate.Executing = false;
            this.btnUpdate.Location = new Point(101, 4);
            this.btnUpdate.Margin = new Padding(0, 4, 2, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnUpdate.ShortcutText = null;
            this.btnUpdate.Size = new Size(90, 27);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "កែប្រែ";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.DefaultImage = null;
            this.btnAdd.Executing = false;
            this.btnAdd.Location = new Point(9, 4);
            this.btnAdd.Margin = new Padding(0, 4, 2, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdd.ShortcutText = null;
            this.btnAdd.Size = new Size(90, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pagination);
            this.panel1.Controls.Add(this.flowLayoutPanel3);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 406);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1117, 33);
            this.panel1.TabIndex = 6;
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Dock = DockStyle.Fill;
            this.pagination.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pagination.ListModel = null;
            this.pagination.Location = new Point(0, 0);
            this.pagination.Margin = new Padding(3, 4, 3, 4);
            this.pagination.MinimumSize = new Size(320, 33);
            this.pagination.Name = "pagination";
            paging.CurrentPage = 1;
            paging.IsPaging = true;
            paging.PageSize = 25;
            this.pagination.Paging = paging;
            this.pagination.ShowAllOption = true;
            this.pagination.Size = new Size(839, 33);
            this.pagination.TabIndex = 0;
            // 
            // cboVisibleType
            // 
            this.cboVisibleType.BackColor = Color.White;
            this.cboVisibleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVisibleType.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboVisibleType.Location = new Point(656, 4);
            this.cboVisibleType.Margin = new Padding(0, 4, 3, 4);
            this.cboVisibleType.Name = "cboVisibleType";
            this.cboVisibleType.Size = new Size(160, 27);
            this.cboVisibleType.TabIndex = 5;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lblVisibleType_InVisible);
            this.flowLayoutPanel3.Controls.Add(this.label3);
            this.flowLayoutPanel3.Controls.Add(this.lblVisibleType_Visible);
            this.flowLayoutPanel3.Controls.Add(this.label1);
            this.flowLayoutPanel3.Dock = DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(839, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new Padding(0, 7, 0, 0);
            this.flowLayoutPanel3.Size = new Size(278, 33);
            this.flowLayoutPanel3.TabIndex = 5;
            // 
            // lblVisibleType_InVisible
            // 
            this.lblVisibleType_InVisible.AutoSize = true;
            this.lblVisibleType_InVisible.ForeColor = Color.Green;
            this.lblVisibleType_InVisible.Location = new Point(194, 7);
            this.lblVisibleType_InVisible.Margin = new Padding(0, 0, 3, 0);
            this.lblVisibleType_InVisible.Name = "lblVisibleType_InVisible";
            this.lblVisibleType_InVisible.Size = new Size(81, 19);
            this.lblVisibleType_InVisible.TabIndex = 3;
            this.lblVisibleType_InVisible.Text = "មិនអាចប្រើបាន";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Green;
            this.label3.ForeColor = Color.DarkSalmon;
            this.label3.Location = new Point(181, 10);
            this.label3.Margin = new Padding(3, 3, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(13, 13);
            this.label3.TabIndex = 4;
            // 
            // lblVisibleType_Visible
            // 
            this.lblVisibleType_Visible.AutoSize = true;
            this.lblVisibleType_Visible.Location = new Point(110, 7);
            this.lblVisibleType_Visible.Margin = new Padding(0, 0, 3, 0);
            this.lblVisibleType_Visible.Name = "lblVisibleType_Visible";
            this.lblVisibleType_Visible.Size = new Size(65, 19);
            this.lblVisibleType_Visible.TabIndex = 1;
            this.lblVisibleType_Visible.Text = "អាចប្រើបាន";
            // 
            // label1
            // 
            this.label1.BackColor = SystemColors.WindowText;
            this.label1.Location = new Point(97, 10);
            this.label1.Margin = new Padding(3, 3, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(13, 13);
            this.label1.TabIndex = 0;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "លេខកូដ";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "Name";
            this.colName.FillWeight = 40F;
            this.colName.HeaderText = "ឈ្មោះ";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colPhase
            // 
            this.colPhase.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPhase.DataPropertyName = "Phase";
            this.colPhase.HeaderText = "ហ្វា";
            this.colPhase.MinimumWidth = 100;
            this.colPhase.Name = "colPhase";
            this.colPhase.ReadOnly = true;
            // 
            // colAmpare
            // 
            this.colAmpare.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmpare.DataPropertyName = "Ampare";
            this.colAmpare.HeaderText = "អាំងតង់ស៊ីតេ";
            this.colAmpare.MinimumWidth = 100;
            this.colAmpare.Name = "colAmpare";
            this.colAmpare.ReadOnly = true;
            // 
            // colVoltage
            // 
            this.colVoltage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colVoltage.DataPropertyName = "Voltage";
            this.colVoltage.HeaderText = "វ៉ុល";
            this.colVoltage.MinimumWidth = 100;
            this.colVoltage.Name = "colVoltage";
            this.colVoltage.ReadOnly = true;
            // 
            // colVisible
            // 
            this.colVisible.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colVisible.DataPropertyName = "Visible";
            this.colVisible.HeaderText = "អាចប្រើបាន";
            this.colVisible.Name = "colVisible";
            this.colVisible.ReadOnly = true;
            this.colVisible.Resizable = DataGridViewTriState.True;
            this.colVisible.Width = 71;
            // 
            // Note
            // 
            this.Note.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Note.DataPropertyName = "Note";
            this.Note.FillWeight = 60F;
            this.Note.HeaderText = "កំណត់ចំណាំ";
            this.Note.Name = "Note";
            this.Note.ReadOnly = true;
            // 
            // InstallationTypePage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1117, 439);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "InstallationTypePage";
            this.Text = V;
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
