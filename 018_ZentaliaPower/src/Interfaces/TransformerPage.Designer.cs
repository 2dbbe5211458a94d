using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Power.Logics;


namespace Zentalia.Power.Interfaces
{
  public class TransformerPage : ExPage, IPage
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
    private Panel panel1;
    private ExPaging pagination;
    private ExSearchCombo cboArea;
    private ExSearchCombo cboCapacity;
    private ExSearchCombo cboBranch;
    private ExButtonLoading btnChangeBranch;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colCode;
    private DataGridViewTextBoxColumn colCapacity;
    private DataGridViewTextBoxColumn colType;
    private DataGridViewTextBoxColumn colTransformerPosition;
    private DataGridViewTextBoxColumn colBranch;
    private DataGridViewTextBoxColumn colArea;
    private DataGridViewTextBoxColumn colPoint;
    private DataGridViewTextBoxColumn colNote;

    public Transformer Model { get; set; }

    public TransformerPage()
    {
      this.InitializeComponent();
      this.Bind();
      this.InitEvent();
    }

    private void InitEvent()
    {
      this.dgv.AllowRowNumber = true;
      this.txtSearch.RegisterKeyArrowDown(this.dgv);
      this.cboArea.RegisterEnglishInputWith(new Control[] { this.cboCapacity });
      this.txtSearch.QuickSearch += async (s, e) => await this.Search();
      this.cboArea.SelectedIndexChanged += this.txtSearch_QuickSearch;
      this.cboBranch.SelectedIndexChanged += this.cboBranch_SelectedIndexChanged;
      this.cboCapacity.SelectedIndexChanged += this.txtSearch_QuickSearch;
      this.btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.TransformerPageCreate);
      this.btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.TransformerPageUpdate);
      this.btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.TransformerPageDelete);
      this.btnChangeBranch.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.TransformerPageChangeBranch);
    }

    private void Bind()
    {
      this.cboBranch.TextAll = Resources.Branch;
      this.cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
      this.cboBranch.SearchParamFn = () => new BranchSearch { CompanyId = ShareAPI.Instance.Company.Id };
      this.cboBranch.SetValue(ShareAPI.Instance.Branch);
      this.cboArea.TextAll = Resources.Area;
      this.cboArea.DataSourceFn = p => AreaAPI.Instance.Search(p).ToDropDownItemModelList();
      this.cboArea.SearchParamFn = () => new AreaSearch { BranchId = (int?)this.cboBranch.SelectedValue ?? 0 };
      this.cboCapacity.TextAll = Resources.Capacity;
      this.cboCapacity.DataSourceFn = p => PowerUnitAPI.Instance.Search(p).ToDropDownItemModelList();
      this.cboCapacity.SearchParamFn = () => new PowerUnitSearch { Type = PowerParam.KVA };
      // Area and capacity filters start on their "all" item (TextAll, Id 0), as the branch change's reset picks it.
      this.cboArea.ShowAll = this.cboCapacity.ShowAll = true;
      this.cboArea.SetValueForReport(null);
      this.cboCapacity.SetValueForReport(null);
    }

    private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.cboBranch.SelectedValue == null)
        return;
      int branchId = (int)this.cboBranch.SelectedValue;
      Area area = this.cboArea.SelectedObject?.ItemObject as Area;
      if (area != null && area.BranchId != branchId)
      {
        List<DropDownItemModel> blankItems = new List<DropDownItemModel>
        {
          new DropDownItemModel { Id = 0, Code = this.cboArea.TextAll, Name = this.cboArea.TextAll, DisplayText = this.cboArea.TextAll, ItemObject = null }
        };
        cboArea.SetValue(blankItems);
      }
      // The area list is the branch's: listed anew on its next drop-down.
      DropDownItemModel picked = this.cboArea.SelectedObject;
      this.cboArea.Clear();
      this.cboArea.SetValue(picked);

      this.txtSearch_QuickSearch(this.cboBranch, EventArgs.Empty);
    }

    public async void AddNew()
    {
      TransformerDialog dig = new TransformerDialog(
        new Transformer
        {
          Address = ShareAPI.Instance.Branch.Address.CopyAddress(LocationType.Company),
          AreaId = (int?)this.cboArea.SelectedValue ?? 0,
          BranchId = ShareAPI.Instance.Branch.Id,
          Branch = ShareAPI.Instance.Branch,
          StartUseDate = Consts.MIN_DATE,
          EndUseDate = Consts.MAX_DATE,
          IsProperty = true
        }, GeneralProcess.Add, this);

      if (dig.ShowDialog() == DialogResult.OK)
      {
        await this.Search();
        this.dgv.RowSelected(dig.Model);
      }
    }

    public async void Edit()
    {
      if (this.dgv.SelectedRows.Count == 0)
        return;

      int id = (int?)this.dgv.SelectedRows[0].Cells[this.colId.Name].Value ?? 0;
      this.Model = await this.btnUpdate.RunAsync(() =>
      {
        var model = TransformerAPI.Instance.Find(id);
        if (model?.Active == false)
          throw new LogicException(ErrResx.DataConcurrencyConflicts);
        return model;
      },
      onError: (e) =>
      {
        if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
          this.Reload();
      });

      if (this.Model == null)
        return;

      TransformerDialog dig = new TransformerDialog(this.Model, GeneralProcess.Update, this);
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
        return;

      int id = (int?)this.dgv.SelectedRows[0].Cells[this.colId.Name].Value ?? 0;
      bool? canRemove = await this.btnRemove.RunAsync(() => TransformerAPI.Instance.CanRemove(id));
      if (canRemove == false)
      {
        MsgBox.ShowWarning(Resources.RowCannotBeRemoved, ControlExt.GetTextDialog(GeneralProcess.Remove, Resources.Transformer));
        return;
      }

      this.Model = await this.btnRemove.RunAsync(() =>
      {
        var model = TransformerAPI.Instance.Find(id);
        if (model?.Active == false)
          throw new LogicException(ErrResx.DataConcurrencyConflicts);
        return model;
      },
      onError: (e) =>
      {
        if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
          this.Reload();
      });
      if (this.Model == null)
        return;

      TransformerDialog dig = new TransformerDialog(this.Model, GeneralProcess.Remove, this);
      if (dig.ShowDialog() == DialogResult.OK)
      {
        await this.Search();
      }
    }

    public async void View()
    {
      if (this.dgv.SelectedRows.Count == 0)
        return;

      int id = (int?)this.dgv.SelectedRows[0].Cells[this.colId.Name].Value ?? 0;
      this.Model = await this.btnUpdate.RunAsync(() => TransformerAPI.Instance.Find(id));
      if (this.Model == null)
        return;

      TransformerDialog dig = new TransformerDialog(this.Model, GeneralProcess.View, this);
      dig.ShowDialog();
    }

    public async Task Search()
    {
      if (!this.cboBranch.IsSelected(TabAlignment.Right) | !this.cboArea.IsSelected(TabAlignment.Right) | !this.cboCapacity.IsSelected(TabAlignment.Right))
        return;

      Transformer rowSelected = null;
      if (this.dgv.SelectedRows.Count > 0)
      {
        rowSelected = new Transformer();
        rowSelected.Id = (int)this.dgv.SelectedRows[0].Cells[this.colId.Name].Value;
      }

      TransformerSearch search = new TransformerSearch();
      search.Search = this.txtSearch.Text;
      search.Paging = this.pagination.Paging;
      search.AreaId = (int?)this.cboArea.SelectedValue ?? -1;
      search.BranchId = (int?)this.cboBranch.SelectedValue ?? -1;
      search.CapacityId = (int?)this.cboCapacity.SelectedValue ?? -1;
      this.pagination.ListModel = await this.dgv.RunAsync(() => TransformerAPI.Instance.List<TransformerListModel>(search).OrderBy(x => x.Code)
        .Select(x => new { x.Id, x.Code, Position = x.TranformerPosition, Type = x.TransformerType,
          TransformerDisplayText = x.TransformerDisplayText, Area = x.Area, x.AddressText, x.Note, Branch = x.Branch }).ToList()._ToDataTable(true));
      this.dgv.DataSource = this.pagination.ListModel;
      if (rowSelected != null)
        this.dgv.RowSelected(rowSelected);
    }

    private async void txtSearch_QuickSearch(object sender, EventArgs e)
    {
      this.pagination.Repaging();
      await this.Search();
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

    private async void btnChangeBranch_Click(object sender, EventArgs e)
    {
      if (this.dgv.SelectedRows.Count == 0 || this.btnChangeBranch.Executing || dgv.Executing)
        return;

      int id = (int?)this.dgv.SelectedRows[0].Cells[this.colId.Name].Value ?? 0;
      this.Model = await this.btnChangeBranch.RunAsync(() => TransformerAPI.Instance.Find(id));
      if (this.Model == null)
        return;

      Form dig = new ChangeBranchTransformerDialog(this.Model, this);
      dig.WindowState = FormWindowState.Maximized;
      if (dig.ShowDialog() == DialogResult.OK)
      {
        await this.Search();
      }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == (Keys.B | Keys.Control) && this.btnChangeBranch.Enabled)
        this.btnChangeBranch_Click(btnChangeBranch, EventArgs.Empty);
      return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.panel1 = new Panel();
      this.pagination = new ExPaging();
      this.dgv = new ExDataGridView();
      this.graPanel1 = new GRAPanel();
      this.colorWithAlpha1 = new ColorWithAlpha();
      this.flowLayoutPanel2 = new FlowLayoutPanel();
      this.txtSearch = new ExTextbox();
      this.cboBranch = new ExSearchCombo();
      this.cboArea = new ExSearchCombo();
      this.cboCapacity = new ExSearchCombo();
      this.flowLayoutPanel1 = new FlowLayoutPanel();
      this.btnChangeBranch = new ExButtonLoading();
      this.btnRemove = new ExButtonLoading();
      this.btnUpdate = new ExButtonLoading();
      this.btnAdd = new ExButtonLoading();
      this.colId = new DataGridViewTextBoxColumn();
      this.colCode = new DataGridViewTextBoxColumn();
      this.colCapacity = new DataGridViewTextBoxColumn();
      this.colType = new DataGridViewTextBoxColumn();
      this.colTransformerPosition = new DataGridViewTextBoxColumn();
      this.colBranch = new DataGridViewTextBoxColumn();
      this.colArea = new DataGridViewTextBoxColumn();
      this.colPoint = new DataGridViewTextBoxColumn();
      this.colNote = new DataGridViewTextBoxColumn();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
      this.graPanel1.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      base.SuspendLayout();
      this.panel1.Controls.Add(this.pagination);
      this.panel1.Dock = DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(0, 333);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1161, 33);
      this.panel1.TabIndex = 1;
      this.pagination.Action = null;
      this.pagination.Dock = DockStyle.Left;
      this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.pagination.ListModel = null;
      this.pagination.Location = new System.Drawing.Point(0, 0);
      this.pagination.Margin = new Padding(3, 4, 3, 4);
      this.pagination.MinimumSize = new System.Drawing.Size(320, 33);
      this.pagination.Name = "pagination";
      this.pagination.Paging = new Paging
      {
          CurrentPage = 1,
          IsPaging = true,
          PageSize = 25
      };
      this.pagination.ShowAllOption = false;
      this.pagination.Size = new System.Drawing.Size(320, 33);
      this.pagination.TabIndex = 0;
      this.dgv.AllowEnterToNextCell = false;
      this.dgv.AllowRowNotFound = true;
      this.dgv.AllowRowNumber = false;
      this.dgv.AllowUserToAddRows = false;
      this.dgv.AllowUserToDeleteRows = false;
      this.dgv.AllowUserToResizeRows = false;
      ((DataGridView)(this.dgv)).AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle
      {
          BackColor = System.Drawing.Color.WhiteSmoke
      };
      ((DataGridView)(this.dgv)).BackgroundColor = System.Drawing.Color.White;
      this.dgv.BorderStyle = BorderStyle.None;
      this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
      this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.colId, this.colCode, this.colCapacity, this.colType, this.colTransformerPosition, this.colBranch, this.colArea, this.colPoint, this.colNote });
      ((DataGridView)(this.dgv)).DefaultCellStyle = new DataGridViewCellStyle
      {
          Alignment = DataGridViewContentAlignment.MiddleLeft,
          BackColor = System.Drawing.SystemColors.Window,
          Font = new System.Drawing.Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0),
          ForeColor = System.Drawing.SystemColors.ControlText,
          SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239),
          SelectionForeColor = System.Drawing.Color.Black,
          WrapMode = DataGridViewTriState.False
      };
      this.dgv.Dock = DockStyle.Fill;
      this.dgv.EnableHeadersVisualStyles = false;
      this.dgv.Executing = false;
      this.dgv.Location = new System.Drawing.Point(0, 35);
      this.dgv.MultiSelect = false;
      this.dgv.Name = "dgv";
      this.dgv.Paging = null;
      this.dgv.ReadOnly = true;
      this.dgv.RowHeadersVisible = false;
      this.dgv.RowTemplate.Height = 28;
      this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dgv.Size = new System.Drawing.Size(1161, 298);
      this.dgv.TabIndex = 0;
      this.graPanel1.BackColor = System.Drawing.Color.Transparent;
      this.graPanel1.Border = false;
      this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.graPanel1.Colors.Add(this.colorWithAlpha1);
      this.graPanel1.ContentPadding = new Padding(0);
      this.graPanel1.Controls.Add(this.flowLayoutPanel2);
      this.graPanel1.Controls.Add(this.flowLayoutPanel1);
      this.graPanel1.CornerRadius = 3;
      this.graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
      this.graPanel1.Dock = DockStyle.Top;
      this.graPanel1.Gradient = false;
      this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.graPanel1.GradientOffset = 1f;
      this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
      this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
      this.graPanel1.Grayscale = false;
      this.graPanel1.Image = null;
      this.graPanel1.ImageAlpha = 75;
      this.graPanel1.ImagePadding = new Padding(0);
      this.graPanel1.ImagePosition = ImagePositions.MiddleCenter;
      this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
      this.graPanel1.Location = new System.Drawing.Point(0, 0);
      this.graPanel1.Margin = new Padding(3, 4, 3, 4);
      this.graPanel1.Name = "graPanel1";
      this.graPanel1.Rounded = true;
      this.graPanel1.Size = new System.Drawing.Size(1161, 35);
      this.graPanel1.TabIndex = 0;
      this.colorWithAlpha1.Alpha = 255;
      this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
      this.colorWithAlpha1.Parent = this.graPanel1;
      this.flowLayoutPanel2.Controls.Add(this.txtSearch);
      this.flowLayoutPanel2.Controls.Add(this.cboBranch);
      this.flowLayoutPanel2.Controls.Add(this.cboArea);
      this.flowLayoutPanel2.Controls.Add(this.cboCapacity);
      this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(659, 35);
      this.flowLayoutPanel2.TabIndex = 0;
      this.txtSearch.BackColor = System.Drawing.Color.White;
      this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
      this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.txtSearch.Location = new System.Drawing.Point(4, 4);
      this.txtSearch.Margin = new Padding(4, 4, 3, 3);
      this.txtSearch.Name = "txtSearch";
      this.txtSearch.Padding = new Padding(2, 3, 1, 4);
      this.txtSearch.PlaceHolderText = "";
      this.txtSearch.SearchMode = ExTextbox.SearchModes.Manual;
      this.txtSearch.Size = new System.Drawing.Size(160, 27);
      this.txtSearch.TabIndex = 0;
      this.txtSearch.QuickSearch += this.txtSearch_QuickSearch;
      this.cboBranch.Choose = "";
      this.cboBranch.CustomSearchForm = null;
      this.cboBranch.DataSourceFn = null;
      this.cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cboBranch.FormattingEnabled = true;
      this.cboBranch.IsGirdViewColumn = false;
      this.cboBranch.LoadAll = true;
      this.cboBranch.Location = new System.Drawing.Point(167, 4);
      this.cboBranch.Margin = new Padding(0, 4, 3, 3);
      this.cboBranch.Name = "cboBranch";
      this.cboBranch.SearchParamFn = null;
      this.cboBranch.SelectedItems = null;
      this.cboBranch.SelectedObject = null;
      this.cboBranch.Size = new System.Drawing.Size(160, 27);
      this.cboBranch.TabIndex = 1;
      this.cboBranch.TextAll = null;
      this.cboArea.Choose = "";
      this.cboArea.CustomSearchForm = null;
      this.cboArea.DataSourceFn = null;
      this.cboArea.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cboArea.FormattingEnabled = true;
      this.cboArea.IsGirdViewColumn = false;
      this.cboArea.LoadAll = true;
      this.cboArea.Location = new System.Drawing.Point(330, 4);
      this.cboArea.Margin = new Padding(0, 4, 3, 3);
      this.cboArea.Name = "cboArea";
      this.cboArea.SearchParamFn = null;
      this.cboArea.SelectedItems = null;
      this.cboArea.SelectedObject = null;
      this.cboArea.Size = new System.Drawing.Size(160, 27);
      this.cboArea.TabIndex = 2;
      this.cboArea.TextAll = null;
      this.cboCapacity.Choose = "";
      this.cboCapacity.CustomSearchForm = null;
      this.cboCapacity.DataSourceFn = null;
      this.cboCapacity.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cboCapacity.FormattingEnabled = true;
      this.cboCapacity.IsGirdViewColumn = false;
      this.cboCapacity.LoadAll = true;
      this.cboCapacity.Location = new System.Drawing.Point(493, 4);
      this.cboCapacity.Margin = new Padding(0, 4, 3, 3);
      this.cboCapacity.Name = "cboCapacity";
      this.cboCapacity.SearchParamFn = null;
      this.cboCapacity.SelectedItems = null;
      this.cboCapacity.SelectedObject = null;
      this.cboCapacity.Size = new System.Drawing.Size(160, 27);
      this.cboCapacity.TabIndex = 3;
      this.cboCapacity.TextAll = null;
      this.flowLayoutPanel1.Controls.Add(this.btnChangeBranch);
      this.flowLayoutPanel1.Controls.Add(this.btnRemove);
      this.flowLayoutPanel1.Controls.Add(this.btnUpdate);
      this.flowLayoutPanel1.Controls.Add(this.btnAdd);
      this.flowLayoutPanel1.Dock = DockStyle.Right;
      this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(665, 0);
      this.flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(496, 35);
      this.flowLayoutPanel1.TabIndex = 1;
      this.btnChangeBranch.DefaultImage = null;
      this.btnChangeBranch.Executing = false;
      this.btnChangeBranch.Location = new System.Drawing.Point(402, 4);
      this.btnChangeBranch.Margin = new Padding(0, 4, 4, 2);
      this.btnChangeBranch.Name = "btnChangeBranch";
      this.btnChangeBranch.ShortcutAligment = ExButtonLoading.Aligment.Far;
      this.btnChangeBranch.ShortcutText = "B";
      this.btnChangeBranch.Size = new System.Drawing.Size(90, 27);
      this.btnChangeBranch.TabIndex = 3;
      this.btnChangeBranch.Text = "ប្តូរសាខា";
      this.btnChangeBranch.UseVisualStyleBackColor = true;
      this.btnChangeBranch.Click += this.btnChangeBranch_Click;
      this.btnRemove.DefaultImage = null;
      this.btnRemove.Executing = false;
      this.btnRemove.Location = new System.Drawing.Point(308, 4);
      this.btnRemove.Margin = new Padding(0, 4, 4, 2);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Far;
      this.btnRemove.ShortcutText = null;
      this.btnRemove.Size = new System.Drawing.Size(90, 27);
      this.btnRemove.TabIndex = 2;
      this.btnRemove.Text = "លុប";
      this.btnRemove.UseVisualStyleBackColor = true;
      this.btnRemove.Click += this.btnRemove_Click;
      this.btnUpdate.DefaultImage = null;
      this.btnUpdate.Executing = false;
      this.btnUpdate.Location = new System.Drawing.Point(216, 4);
      this.btnUpdate.Margin = new Padding(0, 4, 2, 2);
      this.btnUpdate.Name = "btnUpdate";
      this.btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Far;
      this.btnUpdate.ShortcutText = null;
      this.btnUpdate.Size = new System.Drawing.Size(90, 27);
      this.btnUpdate.TabIndex = 1;
      this.btnUpdate.Text = "កែប្រែ";
      this.btnUpdate.UseVisualStyleBackColor = true;
      this.btnUpdate.Click += this.btnUpdate_Click;
      this.btnAdd.DefaultImage = null;
      this.btnAdd.Executing = false;
      this.btnAdd.Location = new System.Drawing.Point(124, 4);
      this.btnAdd.Margin = new Padding(0, 4, 2, 2);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.ShortcutAligment = ExButtonLoading.Aligment.Far;
      this.btnAdd.ShortcutText = null;
      this.btnAdd.Size = new System.Drawing.Size(90, 27);
      this.btnAdd.TabIndex = 0;
      this.btnAdd.Text = "បន្ថែម";
      this.btnAdd.UseVisualStyleBackColor = true;
      this.btnAdd.Click += this.btnAdd_Click;
      this.colId.DataPropertyName = "Id";
      this.colId.HeaderText = "Id";
      this.colId.Name = "colId";
      this.colId.ReadOnly = true;
      this.colId.Visible = false;
      this.colCode.DataPropertyName = "Code";
      this.colCode.HeaderText = "លេខកូដ";
      this.colCode.Name = "colCode";
      this.colCode.ReadOnly = true;
      this.colCapacity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colCapacity.DataPropertyName = "TransformerDisplayText";
      this.colCapacity.HeaderText = "កម្លាំង";
      this.colCapacity.MinimumWidth = 100;
      this.colCapacity.Name = "colCapacity";
      this.colCapacity.ReadOnly = true;
      this.colType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colType.DataPropertyName = "Type";
      this.colType.HeaderText = "ប្រភេទ";
      this.colType.MinimumWidth = 100;
      this.colType.Name = "colType";
      this.colType.ReadOnly = true;
      this.colTransformerPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colTransformerPosition.DataPropertyName = "Position";
      this.colTransformerPosition.HeaderText = "ទីតាំង";
      this.colTransformerPosition.MinimumWidth = 100;
      this.colTransformerPosition.Name = "colTransformerPosition";
      this.colTransformerPosition.ReadOnly = true;
      this.colBranch.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colBranch.DataPropertyName = "Branch";
      this.colBranch.HeaderText = "សាខា";
      this.colBranch.MinimumWidth = 100;
      this.colBranch.Name = "colBranch";
      this.colBranch.ReadOnly = true;
      this.colArea.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colArea.DataPropertyName = "Area";
      this.colArea.HeaderText = "តំបន់";
      this.colArea.MinimumWidth = 100;
      this.colArea.Name = "colArea";
      this.colArea.ReadOnly = true;
      this.colPoint.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.colPoint.DataPropertyName = "AddressText";
      this.colPoint.FillWeight = 60f;
      this.colPoint.HeaderText = "ទីតាំងផែនទី";
      this.colPoint.Name = "colPoint";
      this.colPoint.ReadOnly = true;
      this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.colNote.DataPropertyName = "Note";
      this.colNote.FillWeight = 60f;
      this.colNote.HeaderText = "កំណត់ចំណាំ";
      this.colNote.Name = "colNote";
      this.colNote.ReadOnly = true;
      base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 19f);
      base.AutoScaleMode = AutoScaleMode.Font;
      base.ClientSize = new System.Drawing.Size(1161, 366);
      base.Controls.Add(this.dgv);
      base.Controls.Add(this.panel1);
      base.Controls.Add(this.graPanel1);
      this.Font = new System.Drawing.Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.Margin = new Padding(3, 4, 3, 4);
      base.Name = "TransformerPage";
      this.Text = "TransformerPage";
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
      this.graPanel1.ResumeLayout(false);
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      base.ResumeLayout(false);
    }
  }
}
