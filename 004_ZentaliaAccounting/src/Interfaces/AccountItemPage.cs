/*
 * A WinForms list page for account items. Filter combos and a quick-search box all lead to Search,
 * which builds an AccountItemSearch, loads one page through AccountItemAPI inside the grid's
 * RunAsync, and binds the resulting DataTable to both the pager and the grid. AddNew, Edit, Remove
 * and View open AccountItemDialog in the matching GeneralProcess mode; after OK the list is
 * searched again and the dialog's model reselected. Edit and Remove first re-fetch the row and
 * treat an inactive record as a concurrency conflict that triggers a reload.
 */
using Zentalia.Accounting.Logic;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Accounting.Interfaces
{
    public class AccountItemPage : ExPage, IPage
    {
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
        private ExSearchCombo cboAccountType;
        private ComboBox cboCurrency;
        private ExSearchCombo cboCompany;
        private Panel panel1;
        private ExPaging pagination;
        private ComboBox cboVisibleType;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn colAccountNumber;
        private DataGridViewTextBoxColumn colAccountName;
        private DataGridViewTextBoxColumn colAccountExternalCode;
        private DataGridViewTextBoxColumn colCompany;
        private DataGridViewTextBoxColumn colAccountType;
        private DataGridViewCheckBoxColumn colVisible;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colCurrency_;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label lblVisibleType_InVisible;
        private Label label3;
        private Label lblVisibleType_Visible;
        private Label label1;

        /// <summary>
        /// Last record fetched by Edit, Remove or View and handed to the dialog; left null when the
        /// fetch returned nothing.
        /// </summary>
        public AccountItem Model { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountItemPage()
        {
            InitializeComponent();
            // Bind runs before InitEvent, so the initial selections Bind makes do not fire the
            // SelectedIndexChanged handlers attached there.
            Bind();
            InitEvent();
        }

        private void InitEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);
            dgv.AllowRowNumber = true;

            cboAccountType.RegisterEnglishInputWith(cboCurrency);

            // Any filter change goes through the same handler as the quick-search box, so paging
            // is reset and the list reloaded.
            cboAccountType.SelectedIndexChanged += txtSearch_QuickSearch;
            cboCurrency.SelectedIndexChanged += txtSearch_QuickSearch;

            cboCompany.SelectedIndexChanged += txtSearch_QuickSearch;
            cboVisibleType.SelectedIndexChanged += txtSearch_QuickSearch;

            colVisible.Format();
            dgv.CellFormatting += dgv_CellFormatting;
            // Permissions are checked once here; the buttons do not change if rights change while
            // the page is open.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ACC02_AccountItem_New);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ACC02_AccountItem_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ACC02_AccountItem_Remove);

        }

        /// <summary>
        /// Fires for every cell but acts only on the Visible column, and then restyles the whole
        /// row through its DefaultCellStyle.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != colVisible.Index)
            {
                return;
            }
            // A null value counts as false, so for example a row with Visible null or false gets
            // green text, matching the green swatch in the footer legend.
            var visible = (bool)(dgv.Rows[e.RowIndex].Cells[colVisible.Name].Value ?? false);
            var style = dgv.Rows[e.RowIndex].DefaultCellStyle;
            style.ForeColor = visible ? SystemColors.WindowText : Color.Green;
            style.SelectionForeColor = visible ? SystemColors.WindowText : Color.Green;
        }
      
        private void Bind()
        {
            // The account-type combo pulls its items through a search with an empty Search string,
            // so no text filter is applied.
            cboAccountType.DataSourceFn = p => TBaseAPILogic<AccountType, int, AccountTypeAPI>.Instance.Search(p).ToDropDownItemModelList();
            cboAccountType.SearchParamFn = () => new AccountTypeSearch
            {
                Search = string.Empty
            };

            cboAccountType.TextAll = Resources.AccountType;


            cboCurrency.SetCurrencyDataSource(ShareAPI.Instance.Currencies, Resources.Currency);

            cboCompany.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.Company>(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch();
            cboCompany.TextAll = Resources.Company;
            cboVisibleType.SetDataSource<VisibleType>(string.Empty);
            // The list opens filtered to visible items.
            cboVisibleType.SelectedValue = VisibleType.Visible;
        }

        /// <summary>
        /// add new mode
        /// </summary>
        public async void AddNew()
        {
            // The new item is prefilled with the currently selected type, currency and company, so
            // the dialog starts from the active filters.
            var dialog = new AccountItemDialog(new AccountItem
            {
                Code = string.Empty,
                ExternalCode = string.Empty,
                AccountTypeId = cboAccountType.SelectedValue.ToInt32(),
                Name = string.Empty,
                Note = string.Empty,
                CurrencyId = cboCurrency.SelectedValue.ToInt32(),
                CompanyId = cboCompany.SelectedValue.ToInt32(),
            }, GeneralProcess.Add, this);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                await Search();
                // Search runs first so the freshly saved row exists in the grid before it is
                // selected.
                dgv.RowSelected(dialog.Model);
            }
        }

        public async void Edit()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            // The hidden Id column is bound to the Id field, so this cast reads the record key.
            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // The record is re-read on the button's RunAsync; finding it inactive raises
            // DataConcurrencyConflicts, which is not treated as a normal result.
            Model = await btnUpdate.RunAsync(() =>
            {
                var m = AccountItemAPI.Instance.Find(id);
                if (m?.Active == false)
                {
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                }
                return m;
            }, onError: e =>
            {
                // Line endings are normalised on both sides so the message match holds whether the
                // text uses CRLF or LF.
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    Reload();
                }
            });
      
            if (Model == null)
            {
                return;
            }
            var dig = new AccountItemDialog(Model, GeneralProcess.Update, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async void Reload()
        {
            await Search();
        }

        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;

            // The server is asked first whether removal is allowed; on false the user gets a
            // warning and no dialog opens.
            var result = await btnRemove.RunAsync(() => AccountItemAPI.Instance.CanRemove(id));
            if (result == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(Resources.AccountItem));
                return;
            }
            Model = await btnRemove.RunAsync(() =>
            {
                var m = AccountItemAPI.Instance.Find(id);
                if (m?.Active == false)
                {
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                }
                return m;
            }, onError: e =>
            {
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    Reload();
                }
            });
    
            if (Model == null)
            {
                return;
            }
            var dig = new AccountItemDialog(Model, GeneralProcess.Remove, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async Task Search()
        {
            // The non-short-circuit | evaluates all three checks; the search runs only when
            // company, account type and visibility are all selected, while currency may be left
            // empty.
            if (!cboCompany.IsSelected()
               | !cboAccountType.IsSelected()
                | !cboVisibleType.IsSelected())
            {
                return;
            }
            // Only the Id of the current row is kept, so the same record can be reselected after
            // the grid is rebound.
            AccountItem rowSelected = null;
            if (dgv.SelectedRows.Count != 0)
            {
                rowSelected = new AccountItem
                {
                    Id = dgv.SelectedRows[0].Cells[Id.Name].Value.ToInt32()
                };
            }

            // Combo values that do not convert fall back to -1; the pager's current Paging goes
            // with the query.
            var search = new AccountItemSearch
            {
                Search = txtSearch.Text,
                AccountTypeId = cboAccountType.SelectedValue.ToInt32(-1),
                CurrencyId = cboCurrency.SelectedValue.ToInt32(-1),
                CompanyId = cboCompany.SelectedValue.ToInt32(-1),
                VisibleType = (VisibleType)cboVisibleType.SelectedValue,
                Paging = pagination.Paging
            };

            // The projection has exactly the fields named in the columns' DataPropertyName
            // settings, so each value lands in its column.
            pagination.ListModel = await dgv.RunAsync(() => AccountItemAPI.Instance.List<AccountItemListModel>(search)
                    .Select(x => new
                    {
                        x.Id,
                        x.Code,
                        x.ExternalCode,
                        x.Name,
                        x.AccountType,
                        x.Note,
                        x.Currency,
                        x.Company,
                        x.Visible
                    })
                    .ToList()._ToDataTable(true));

            // The pager is given the table first and the grid then binds to that same object.
            dgv.DataSource = pagination.ListModel;

            if (rowSelected != null)
            {
                dgv.RowSelected(rowSelected);
            }
        }

        public async void View()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // Unlike Edit there is no Active check, so a record that Find still returns opens in
            // View mode whether active or not.
            Model = await btnUpdate.RunAsync(() => AccountItemAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }
            var dig = new AccountItemDialog(Model, GeneralProcess.View, this);
            dig.ShowDialog();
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

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Search reads pagination.Paging, so Repaging has to run before it to take effect in
            // this query.
            pagination.Repaging();
            await Search();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A top bar holds the search box, four filter combos and right-to-left
        /// action buttons. The grid fills the middle, with the Id and ExternalCode columns hidden.
        /// The bottom bar holds a pager (25 rows per page, starting at page 1) and a two-swatch
        /// legend for the row colours set in dgv_CellFormatting.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingRowStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            var paging = new Paging();
            dgv = new ExDataGridView();
            Id = new DataGridViewTextBoxColumn();
            colAccountNumber = new DataGridViewTextBoxColumn();
            colAccountName = new DataGridViewTextBoxColumn();
            colAccountExternalCode = new DataGridViewTextBoxColumn();
            colCompany = new DataGridViewTextBoxColumn();
            colAccountType = new DataGridViewTextBoxColumn();
            colVisible = new DataGridViewCheckBoxColumn();
            colNote = new DataGridViewTextBoxColumn();
            colCurrency_ = new DataGridViewTextBoxColumn();
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtSearch = new ExTextbox();
            cboCompany = new ExSearchCombo();
            cboAccountType = new ExSearchCombo();
            cboCurrency = new ComboBox();
            cboVisibleType = new ComboBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnRemove = new ExButtonLoading();
            btnUpdate = new ExButtonLoading();
            btnAdd = new ExButtonLoading();
            panel1 = new Panel();
            pagination = new ExPaging();
            flowLayoutPanel3 = new FlowLayoutPanel();
            lblVisibleType_InVisible = new Label();
            label3 = new Label();
            lblVisibleType_Visible = new Label();
            label1 = new Label();
            ((ISupportInitialize)dgv).BeginInit();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[]
            {
                Id,
                colAccountNumber,
                colAccountName,
                colAccountExternalCode,
                colCompany,
                colAccountType,
                colVisible,
                colNote,
                colCurrency_
            });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = defaultCellStyle;
            dgv.Dock = DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.Location = new Point(0, 35);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(1204, 319);
            dgv.TabIndex = 1;
            // 
            // Id
            // 
            Id.DataPropertyName = "Id";
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            Id.Visible = false;
            // 
            // colAccountNumber
            // 
            colAccountNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colAccountNumber.DataPropertyName = "Code";
            colAccountNumber.HeaderText = "លេខកូដ";
            colAccountNumber.Name = "colAccountNumber";
            colAccountNumber.ReadOnly = true;
            colAccountNumber.Width = 74;
            // 
            // colAccountName
            // 
            colAccountName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colAccountName.DataPropertyName = "Name";
            colAccountName.FillWeight = 40F;
            colAccountName.HeaderText = "ឈ្មោះ";
            colAccountName.Name = "colAccountName";
            colAccountName.ReadOnly = true;
            // 
            // colAccountExternalCode
            // 
            colAccountExternalCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colAccountExternalCode.DataPropertyName = "ExternalCode";
            colAccountExternalCode.HeaderText = "External Code";
            colAccountExternalCode.MinimumWidth = 195;
            colAccountExternalCode.Name = "colAccountExternalCode";
            colAccountExternalCode.ReadOnly = true;
            colAccountExternalCode.Visible = false;
            colAccountExternalCode.Width = 195;
            // 
            // colCompany
            // 
            colCompany.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCompany.DataPropertyName = "Company";
            colCompany.HeaderText = "ក្រុមហ៊ុន";
            colCompany.MinimumWidth = 100;
            colCompany.Name = "colCompany";
            colCompany.ReadOnly = true;
            // 
            // colAccountType
            // 
            colAccountType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colAccountType.DataPropertyName = "AccountType";
            colAccountType.HeaderText = "ប្រភេទគណនី";
            colAccountType.Name = "colAccountType";
            colAccountType.ReadOnly = true;
            colAccountType.Width = 99;
            // 
            // colVisible
            // 
            colVisible.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colVisible.DataPropertyName = "Visible";
            colVisible.HeaderText = "អាចប្រើបាន";
            colVisible.MinimumWidth = 80;
            colVisible.Name = "colVisible";
            colVisible.ReadOnly = true;
            colVisible.Resizable = DataGridViewTriState.True;
            colVisible.Width = 80;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNote.DataPropertyName = "Note";
            colNote.FillWeight = 60F;
            colNote.HeaderText = "កំណត់ចំណាំ";
            colNote.MinimumWidth = 100;
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            // 
            // colCurrency_
            // 
            colCurrency_.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCurrency_.DataPropertyName = "Currency";
            colCurrency_.HeaderText = "";
            colCurrency_.Name = "colCurrency_";
            colCurrency_.ReadOnly = true;
            colCurrency_.Width = 19;
            // 
            // graPanel1
            // 
            graPanel1.BackColor = Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.All;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new Size(0, 0);
            graPanel1.GradientWrapMode = WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = ImagePositions.MiddleCenter;
            graPanel1.ImageSize = new Size(48, 48);
            graPanel1.Location = new Point(0, 0);
            graPanel1.Margin = new Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new Size(1204, 35);
            graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Controls.Add(cboCompany);
            flowLayoutPanel2.Controls.Add(cboAccountType);
            flowLayoutPanel2.Controls.Add(cboCurrency);
            flowLayoutPanel2.Controls.Add(cboVisibleType);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(917, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.Location = new Point(4, 4);
            txtSearch.Margin = new Padding(4, 4, 3, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            txtSearch.Size = new Size(160, 27);
            txtSearch.TabIndex = 0;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // 
            // cboCompany
            // 
            cboCompany.BackColor = Color.White;
            cboCompany.Choose = "";
            cboCompany.CustomSearchForm = null;
            cboCompany.DataSourceFn = null;
            cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCompany.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboCompany.IsGirdViewColumn = false;
            cboCompany.LoadAll = true;
            cboCompany.Location = new Point(167, 4);
            cboCompany.Margin = new Padding(0, 4, 3, 4);
            cboCompany.Name = "cboCompany";
            cboCompany.SearchParamFn = null;
            cboCompany.SelectedItems = null;
            cboCompany.SelectedObject = null;
            cboCompany.Size = new Size(160, 27);
            cboCompany.TabIndex = 1;
            cboCompany.TextAll = null;
            // 
            // cboAccountType
            // 
            cboAccountType.BackColor = Color.White;
            cboAccountType.Choose = "";
            cboAccountType.CustomSearchForm = null;
            cboAccountType.DataSourceFn = null;
            cboAccountType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAccountType.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboAccountType.IsGirdViewColumn = false;
            cboAccountType.LoadAll = true;
            cboAccountType.Location = new Point(330, 4);
            cboAccountType.Margin = new Padding(0, 4, 3, 4);
            cboAccountType.Name = "cboAccountType";
            cboAccountType.SearchParamFn = null;
            cboAccountType.SelectedItems = null;
            cboAccountType.SelectedObject = null;
            cboAccountType.Size = new Size(160, 27);
            cboAccountType.TabIndex = 2;
            cboAccountType.TextAll = null;
            // 
            // cboCurrency
            // 
            cboCurrency.BackColor = Color.White;
            cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrency.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboCurrency.Location = new Point(493, 4);
            cboCurrency.Margin = new Padding(0, 4, 3, 4);
            cboCurrency.Name = "cboCurrency";
            cboCurrency.Size = new Size(160, 27);
            cboCurrency.TabIndex = 3;
            // 
            // cboVisibleType
            // 
            cboVisibleType.BackColor = Color.White;
            cboVisibleType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboVisibleType.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboVisibleType.Location = new Point(656, 4);
            cboVisibleType.Margin = new Padding(0, 4, 3, 4);
            cboVisibleType.Name = "cboVisibleType";
            cboVisibleType.Size = new Size(160, 27);
            cboVisibleType.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnRemove);
            flowLayoutPanel1.Controls.Add(btnUpdate);
            flowLayoutPanel1.Controls.Add(btnAdd);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(917, 0);
            flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(287, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnRemove
            // 
            btnRemove.DefaultImage = null;
            btnRemove.Executing = false;
            btnRemove.Location = new Point(193, 4);
            btnRemove.Margin = new Padding(0, 4, 4, 2);
            btnRemove.Name = "btnRemove";
            btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnRemove.ShortcutText = null;
            btnRemove.Size = new Size(90, 27);
            btnRemove.TabIndex = 2;
            btnRemove.Text = "លុប";
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += btnRemove_Click;
            // 
            // btnUpdate
            // 
            btnUpdate.DefaultImage = null;
            btnUpdate.Executing = false;
            btnUpdate.Location = new Point(101, 4);
            btnUpdate.Margin = new Padding(0, 4, 2, 2);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnUpdate.ShortcutText = null;
            btnUpdate.Size = new Size(90, 27);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "កែប្រែ";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += btnUpdate_Click;
            // 
            // btnAdd
            // 
            btnAdd.DefaultImage = null;
            btnAdd.Executing = false;
            btnAdd.Location = new Point(9, 4);
            btnAdd.Margin = new Padding(0, 4, 2, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdd.ShortcutText = null;
            btnAdd.Size = new Size(90, 27);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "បន្ថែម";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(pagination);
            panel1.Controls.Add(flowLayoutPanel3);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 354);
            panel1.Name = "panel1";
            panel1.Size = new Size(1204, 33);
            panel1.TabIndex = 4;
            // 
            // pagination
            // 
            pagination.Action = null;
            pagination.Dock = DockStyle.Fill;
            pagination.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pagination.ListModel = null;
            pagination.Location = new Point(0, 0);
            pagination.Margin = new Padding(3, 4, 3, 4);
            pagination.MinimumSize = new Size(380, 33);
            pagination.Name = "pagination";
            paging.CurrentPage = 1;
            paging.IsPaging = true;
            paging.PageSize = 25;
            pagination.Paging = paging;
            pagination.ShowAllOption = true;
            pagination.Size = new Size(926, 33);
            pagination.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(lblVisibleType_InVisible);
            flowLayoutPanel3.Controls.Add(label3);
            flowLayoutPanel3.Controls.Add(lblVisibleType_Visible);
            flowLayoutPanel3.Controls.Add(label1);
            flowLayoutPanel3.Dock = DockStyle.Right;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(926, 0);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Padding = new Padding(0, 7, 0, 0);
            flowLayoutPanel3.Size = new Size(278, 33);
            flowLayoutPanel3.TabIndex = 2;
            // 
            // lblVisibleType_InVisible
            // 
            lblVisibleType_InVisible.AutoSize = true;
            lblVisibleType_InVisible.ForeColor = Color.Green;
            lblVisibleType_InVisible.Location = new Point(194, 7);
            lblVisibleType_InVisible.Margin = new Padding(0, 0, 3, 0);
            lblVisibleType_InVisible.Name = "lblVisibleType_InVisible";
            lblVisibleType_InVisible.Size = new Size(81, 19);
            lblVisibleType_InVisible.TabIndex = 3;
            lblVisibleType_InVisible.Text = "មិនអាចប្រើបាន";
            // 
            // label3
            // 
            label3.BackColor = Color.Green;
            label3.ForeColor = Color.DarkSalmon;
            label3.Location = new Point(181, 10);
            label3.Margin = new Padding(3, 3, 0, 0);
            label3.Name = "label3";
            label3.Size = new Size(13, 13);
            label3.TabIndex = 4;
            // 
            // lblVisibleType_Visible
            // 
            lblVisibleType_Visible.AutoSize = true;
            lblVisibleType_Visible.Location = new Point(110, 7);
            lblVisibleType_Visible.Margin = new Padding(0, 0, 3, 0);
            lblVisibleType_Visible.Name = "lblVisibleType_Visible";
            lblVisibleType_Visible.Size = new Size(65, 19);
            lblVisibleType_Visible.TabIndex = 1;
            lblVisibleType_Visible.Text = "អាចប្រើបាន";
            // 
            // label1
            // 
            label1.BackColor = SystemColors.WindowText;
            label1.Location = new Point(97, 10);
            label1.Margin = new Padding(3, 3, 0, 0);
            label1.Name = "label1";
            label1.Size = new Size(13, 13);
            label1.TabIndex = 0;
            // 
            // AccountItemPage
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1204, 387);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(3, 4, 3, 4);
            Name = "AccountItemPage";
            Text = "AccountingTransaction";
            ((ISupportInitialize)dgv).EndInit();
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
