/*
 * Holds the request list page's controls and grid columns, together with its per-station state and
 * the setup code that configures and wires them. The constructors run InitializeComponent and then
 * Bind, which creates the page helper, fills the parallel-action filter and loads the stored sort
 * order. InitEvent styles the tree grid and decides which columns, buttons and status panels are
 * visible from whether UserStation is set and from NoBranchPage, with NoBranchPage applied last.
 * It routes typing, the date picker, the filter combo and the assignee checkbox into the same
 * quick-search handler. AddNew and Copy open drop-down menus anchored under their buttons.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Report;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using Resources = MelneDor.Domain.Resources;
using Action = System.Action;
using Form = System.Windows.Forms.Form;
using RequestSearchKey = MelneDor.Domain.Enums.RequestSearchKey;

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage, IPage, IResource
    {
        private RequestAdvanceFilterDialog _advanceFilter;
        /// <summary>
        /// Starts as an empty list, so readers never see null before it is filled.
        /// </summary>
        private List<ServiceStatus> serviceStatuses { get; set; } = new List<ServiceStatus>();

        /// <summary>
        /// Controls and grid columns laid out by the page; the column fields are also used for name
        /// lookups in Bind, for visibility in InitEvent, and as the candidate sets in
        /// allowHideShowCols.
        /// </summary>
        private ExPaging pagination;
        private ExButtonLoading btnAction;
        private ExButtonLoading btnAdd;
        private FlowLayoutPanel operationPanel;
        private FlowLayoutPanel filterPanel;
        private Panel bottomPanel;
        private ColorWithAlpha colorWithAlpha1;
        private GRAPanel topPanel;
        private ContextMenuStrip actionMenuStrip;
        private Panel _otherFormPanel;
        private Panel requestPagePanel;
        private Panel goBackPanel;
        private FlowLayoutPanel flowLayoutPanel1;
        private LinkLabel lblPreviousPaging;
        private ContextMenuStrip addMenuStrip;
        private ContextMenuStrip actionReportSource;
        private TreeGridView dgv;
        private ImageList dgvImageList;
        private ExTextboxIconPattern txtSearch;
        private ContextMenuStrip allActionContextMenuStrip;
        private ToolStripMenuItem btnStatusTransition;
        private ToolStripMenuItem btnPrint;
        private ToolStripMenuItem btnUndo;
        private ReportDatePicker rdtpPicker;
        private CheckBox chkMarkAll_;
        private ExButtonLoading btnCopy;
        private ContextMenuStrip copyMenuStrip;
        private ExButtonLoading btnAdvanceSearch;
        private ExButtonLoading btnExpandCollapse_;
        private FlowLayoutPanel finishPanel;
        private Panel panelFinish;
        private Label _lblFinish;
        private FlowLayoutPanel processingPanel;
        private Panel panelProcessing;
        private Label lblProcessing_;
        private FlowLayoutPanel rejectPanel;
        private Panel panelReject;
        private Label lblReject_;
        private FlowLayoutPanel undoPanel;
        private Panel panelUndo;
        private Label lblUndo_;
        private FlowLayoutPanel failPanel;
        private Panel panelFail;
        private Label _lblFail;
        private ExButtonLoading btnMoveBranch;
        private FlowLayoutPanel pnlWatingRequireAction;
        private Panel panelWatingForParallelAction;
        private Label lblWatingForParallelAction;
        private ComboBox cboFilterParallelActionRequest;
        private ExButtonLoading btnExportAsExcel_;
        private ExButtonLoading _btnOrder;
        private ToolTip btnOrderToolTip;
        private CheckBox chkMyAssignedRequest;
        private ExButtonLoading btnPrintReport_;
        private ExButtonLoading _btnHideShowColumn;
        private DataGridViewCheckBoxColumn colMark_;
        private TreeGridColumn colRequestGroup_Request;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colRootRequestId;
        private DataGridViewTextBoxColumn colPriority;
        private DataGridViewTextBoxColumn colService;
        private DataGridViewTextBoxColumn colSubAction;
        private DataGridViewTextBoxColumn colRequestBy;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewTextBoxColumn colStation;
        private DataGridViewTextBoxColumn colBranch;
        private ExPrettyDateColumn colLastStatusTransitionDate;
        private DataGridViewTextBoxColumn colRequestTaskAssignee;
        private DataGridViewTextBoxColumn colTransformer;
        private DataGridViewTextBoxColumn colFeeder;
        private DataGridViewTextBoxColumn colBoxCode;
        private DataGridViewTextBoxColumn colCuttingDate;
        private DataGridViewTextBoxColumn colCuttingCount;
        private DataGridViewTextBoxColumn colConnectionDate;
        private DataGridViewTextBoxColumn colMeetingDate;
        private DataGridViewTextBoxColumn colLastExpireMeetingDate;
        private DataGridViewTextBoxColumn colAddRequestBy;
        private DataGridViewTextBoxColumn colRequestDate;
        private DataGridViewTextImageColumn colRequestSource;
        private DataGridViewTextBoxColumn colAddress;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn _colExtraSpace;
        private DataGridViewImageColumn _colUndo;
        private DataGridViewImageColumn _colPrint;
        private DataGridViewImageColumn _colAction;
        private DataGridViewTextBoxColumn colLastTransitionId;
        private DataGridViewTextBoxColumn colBranchId;
        private DataGridViewTextBoxColumn colServiceId;
        private ExButtonLoading _btnFilterStatus;
        private ToolTip btnStatusToolTip;

        /// <summary>
        /// Gives outside code, such as the helper that Bind builds with this page, access to the
        /// grid.
        /// </summary>
        public TreeGridView RequestGridView => this.dgv;

        /// <summary>
        /// Null when no row is selected; when several rows are selected, only the first entry of
        /// SelectedRows is returned.
        /// </summary>
        public DataGridViewRow CurrentFirstSelectedRow => this.dgv.SelectedRows.OfType<DataGridViewRow>().FirstOrDefault();

        /// <summary>
        /// The as-cast yields null both when nothing is selected and when the selected row is not a
        /// tree node.
        /// </summary>
        public TreeGridNode CurrentFirstSelectedNode => this.CurrentFirstSelectedRow as TreeGridNode;

        /// <summary>
        /// Keeps a separate selection list for each station id, so each station's selection is
        /// stored independently of the others.
        /// </summary>
        private Dictionary<int, List<RequestListModel>> stationSelectedRequests { get; set; } = new Dictionary<int, List<RequestListModel>>();

        /// <summary>
        /// Creates the list for a station the first time it is asked for and then returns that same
        /// instance, so callers can add to or remove from it in place. For example, with StationId
        /// 5 the first read adds key 5 with an empty list. A null UserStation or a null StationId
        /// both map to key 0.
        /// </summary>
        private List<RequestListModel> _selectedRequests
        {
            get
            {
                var stationId = UserStation?.StationId ?? 0;
                if (!stationSelectedRequests.ContainsKey(stationId))
                {
                    stationSelectedRequests.Add(stationId, new List<RequestListModel>());
                }
                return stationSelectedRequests[stationId];
            }
        }

        public bool ApplyResources
        {
            // Resources are applied only while goBackPanel is hidden; the setter ignores any value
            // assigned to it.
            get
            {
                return !goBackPanel.Visible;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gives one key per station, for example "RequestPage_5". Every page without a station
        /// shares "RequestPage_0".
        /// </summary>
        private string hideShowColumnKey => string.Format("RequestPage_{0}", UserStation?.StationId ?? 0);

        /// <summary>
        /// Picks the columns the user may hide or show, and NoBranchPage wins over any station. A
        /// NoBranchPage page gets 7 columns. A page whose StationId is above 0 gets 13 columns,
        /// adding the assignee, meeting, cutting and connection columns. Any other page gets the
        /// same 13 plus colBranch, 14 in all.
        /// </summary>
        private DataGridViewColumn[] allowHideShowCols
        {
            get
            {
                if (NoBranchPage)
                {
                    return new DataGridViewColumn[]
                    {
                        colAddRequestBy,
                        colRequestSource,
                        colTransformer,
                        colFeeder,
                        colBoxCode,
                        colAddress,
                        colNote
                    };
                }
                else
                {
                    // The lifted comparison is false when UserStation or StationId is null, so
                    // those pages fall through to the set that includes colBranch.
                    if (UserStation?.StationId > 0)
                    {
                        return new DataGridViewColumn[]
                        {
                            colAddRequestBy,
                            colRequestSource,
                            colRequestTaskAssignee,
                            colMeetingDate,
                            colLastExpireMeetingDate,
                            colTransformer,
                            colFeeder,
                            colBoxCode,
                            colAddress,
                            colNote,
                            colCuttingDate,
                            colCuttingCount,
                            colConnectionDate
                        };
                    }
                    else
                    {
                        return new DataGridViewColumn[]
                        {
                            colAddRequestBy,
                            colRequestSource,
                            colRequestTaskAssignee,
                            colMeetingDate,
                            colLastExpireMeetingDate,
                            colTransformer,
                            colFeeder,
                            colBoxCode,
                            colBranch,
                            colAddress,
                            colNote,
                            colCuttingDate,
                            colCuttingCount,
                            colConnectionDate
                        };
                    }
                }
            }
        }

        public List<Control> IgnoreApplyResourceControls
        {
            // Builds a new list on every read, holding only _otherFormPanel; the setter ignores
            // any value assigned to it.
            get
            {
                return new List<Control>() { _otherFormPanel };
            }
            set
            {
            }
        }

        /// <summary>
        /// InitEvent reads this flag when it runs, so it must be set before then for its visibility
        /// changes to take effect.
        /// </summary>
        public bool NoBranchPage { get; set; } = false;

        public Request Model { get; set; }
        private bool applyResources = false;
        public UserStationListModel UserStation { get; set; }
        private ExDynamicForm currentDynamicForm = null;
        List<ToolStripItem> currentActionItems = new List<ToolStripItem>();
        private RequestPageAndActionHelper requestPageHelper;
        private RequestPageSetting PageSetting;

        /// <summary>
        /// These defaults are replaced in Bind by the stored sort setting.
        /// </summary>
        private bool orderPriorityFirst = true;
        private RequestSearchOrderBy orderBy = RequestSearchOrderBy.RequestDate;
        private OrderType orderType = OrderType.DESC;

        private List<int> assigneeUserIds = new List<int>();

        private bool multipleRequestsSelection = false;
        private bool multiTransitionChoice = false;

        private long _currentRequestId;

        /// <summary>
        /// Forms held by string key.
        /// </summary>
        public Dictionary<string, Form> OtherForms { get; set; } = new Dictionary<string, Form>();

        public Action ChildGoBackAction { get; set; }
        bool _isCheckAllFromParentNodes = true;
        bool _isCheckParentNodesFromCheckAll = false;

        public bool _checkFromClick = true;
        public bool _checkParentFromChild = false;
        public string DefaultSearch { get; set; }

        /// <summary>
        /// InitializeComponent has to run before Bind, because Bind looks up grid columns by name
        /// and sets values on the combo box.
        /// </summary>
        public RequestPage()
        {
            this.InitializeComponent();
            this.Bind();
            this.Text = Resources.Request;
            this.chkMarkAll_.BringToFront();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so Bind runs while UserStation is still null
        /// and only sees the station after this body assigns it.
        /// </summary>
        public RequestPage(UserStationListModel userStation)
            : this()
        {
            UserStation = userStation;
            this.Text = Resources.Request;
            this.chkMarkAll_.BringToFront();
        }

        bool isExpandAll = false;

        private void Bind()
        {
            // The helper receives this page, so it can reach the public members such as
            // RequestGridView.
            this.requestPageHelper = new RequestPageAndActionHelper(this);

            // Setting NullValue to null on the three image columns makes cells without an image
            // stay blank instead of showing the grid's default missing-image icon.
            this.dgv.Columns[this._colAction.Name].DefaultCellStyle.NullValue = null;
            this.dgv.Columns[this._colPrint.Name].DefaultCellStyle.NullValue = null;
            this.dgv.Columns[this._colUndo.Name].DefaultCellStyle.NullValue = null;

            // Fills the combo from the enum and preselects Pending.
            this.cboFilterParallelActionRequest.SetDataSource<FilterParallelActionRequest>();
            this.cboFilterParallelActionRequest.SelectedValue = FilterParallelActionRequest.Pending;
            // Copies the stored sort preference into the three order fields, which override their
            // initial defaults.
            var requestSortSetting = RequestPageAndActionHelper.GetRequestSortSetting();

            orderPriorityFirst = requestSortSetting.OrderPriorityFirst;
            orderBy = requestSortSetting.OrderBy;
            orderType = requestSortSetting.OrderType;

            chkMyAssignedRequest.Checked = true;

            this.ReloadPageSetting(false);
        }

        private void InitEvent()
        {
            this._colUndo.ToolTipText = Resources.Undo;
            this._colPrint.ToolTipText = $"{Zentalia.Domain.Resources.Print} {Zentalia.Domain.Resources.Report}";
            this._colAction.ToolTipText = Resources.Action;

            // The grid is made editable with EditOnEnter, but the next step marks every column
            // except colMark_ read-only, so only the mark checkbox can be changed by the user.
            this.dgv.ReadOnly = false;
            this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Name != this.colMark_.Name).ToList()
                .ForEach(x => x.ReadOnly = true);
            txtSearch.RegisterEnglishInput().RegisterKeyArrowDown(this.dgv);
            this.dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            this.dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.ColumnHeadersHeight = 28;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.ShowLines = false;
            // Shows a hand cursor over the three clickable image columns.
            this.dgv.ChangeCursor(Cursors.Hand, new[] { this._colAction, this._colUndo, this._colPrint });

            this.colLastStatusTransitionDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime], DataGridViewContentAlignment.MiddleCenter,
                new[] { colCuttingDate, colConnectionDate });
            this.colRequestDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.DateShort], DataGridViewContentAlignment.MiddleCenter);

            // The images are stored at 32-bit depth and 14×14 pixels, each under a string key.
            // Their transparent color is set to the grid's selection background, which is 173,
            // 205, 239.
            this.dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.dgvImageList.ImageSize = new Size(14, 14);

            this.dgvImageList.Images.Add("folder", Properties.Resources.folder);
            this.dgvImageList.Images.Add("empty_file", Properties.Resources.empty_file);
            this.dgvImageList.Images.Add("split_call", Properties.Resources.split_call);
            this.dgvImageList.Images.Add("turn_down_right", Properties.Resources.turn_down_right);
            this.dgvImageList.Images.Add("bullet", Properties.Resources.bullet);
            dgvImageList.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;
            this.registerSearchMenu();

            // Without a station, both the action and undo columns are hidden; with a station, only
            // the action column is forced visible here.
            if (UserStation != null)
            {
                this._colAction.Visible = true;
            }
            else
            {
                this._colAction.Visible = false;
                this._colUndo.Visible = false;
            }
            // The text box's quick search, the date picker's value change and the filter combo's
            // selection change all run the same handler, so each of them triggers a new search.
            this.txtSearch.QuickSearch += this.txtSearch_QuickSearch;
            this.txtSearch.PatternChanged += this.txtSearch_PatternChanged;
            this.rdtpPicker.ValueChanged += this.txtSearch_QuickSearch;
            this.cboFilterParallelActionRequest.SelectedIndexChanged += txtSearch_QuickSearch;
            this.chkMyAssignedRequest.CheckedChanged += chkMyAssignedRequest_CheckedChanged;

            this.dgv.CellContentClick += this.dgv_CellContentClick;
            this.dgv.CellDoubleClick += this.dgv_CellDoubleClick;
            this.dgv.NodeExpanded += this.dgv_NodeExpanded;
            this.dgv.KeyDown += this.dgv_KeyDown;
            this.dgv.CellValueChanged += this.dgv_CellValueChanged;
            this.dgv.CellMouseClick += this.dgv_CellMouseClick;
            this.dgv.NodeCollapsed += this.dgv_NodeCollapsed;
            this.chkMarkAll_.CheckedChanged += this.ChkMarkAll__CheckedChanged;

            // After the station block below, colStation is visible in both cases: it is set true
            // here when there is no station and set true again when there is one. Only the
            // NoBranchPage block hides it.
            this.colStation.Visible = this.UserStation == null;

            // The mark checkboxes, move-branch and action buttons start hidden. Station-less pages
            // then turn on the marks and move-branch, while station pages turn on the
            // parallel-action filter and the my-assigned checkbox.
            this.chkMarkAll_.Visible = false;
            this.colMark_.Visible = false;

            this.btnMoveBranch.Visible = false;
            this.btnAction.Visible = false;


            if (UserStation != null)
            {
                this.colBranch.Visible = false;
                this.colStation.Visible = true;
                this.cboFilterParallelActionRequest.Visible = true;
                this.chkMyAssignedRequest.Visible = true;
            }
            else
            {
                this.chkMarkAll_.Visible = true;
                this.colMark_.Visible = true;
                this.btnMoveBranch.Visible = true;

                this.btnStatusTransition.Visible = false;
                this.btnUndo.Visible = false;
                this.cboFilterParallelActionRequest.Visible = false;
                this.chkMyAssignedRequest.Visible = false;
            }


            // This runs after the station block, so on a NoBranchPage page it hides the action,
            // print, undo, station and branch columns, the copy and print buttons and every status
            // panel, whatever was set before.
            if (NoBranchPage)
            {
                this._colAction.Visible = this._colPrint.Visible = this._colUndo.Visible = this.colStation.Visible = this.colBranch.Visible = false;
                this.btnCopy.Visible = this.btnPrintReport_.Visible = false;

                this.processingPanel.Visible = this.rejectPanel.Visible = this.undoPanel.Visible = this.finishPanel.Visible = this.failPanel.Visible = pnlWatingRequireAction.Visible = false;
            }

            this.btnUndo.Click += this.btnUndo_Click;
            this.btnPrintReport_.Click += this.BtnPrintReport__Click;

            // The order tooltip gets a fixed literal as its title; setBtnOrderToolTipCaption fills
            // in its text.
            this.btnOrderToolTip.ToolTipTitle = "តំរៀបសំណើ";
            this.btnOrderToolTip.ToolTipIcon = ToolTipIcon.Info;
            setBtnOrderToolTipCaption();

            this.btnStatusToolTip.ToolTipTitle = Resources.MainStatus;
            this.btnStatusToolTip.ToolTipIcon = ToolTipIcon.Info;
            setBtnStatusFilterToolTipCaption();

            this._btnHideShowColumn.Click += _btnHideShowColumn_Click;

        }

        private void chkMyAssignedRequest_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is read before debouncing, so the delayed callback uses the value from the
            // moment of the change.
            var debouncer = new DebounceDispatcher();
            bool boolCheckValue = chkMyAssignedRequest.Checked;
            // After 100 ms, the value is cached under UserStation.Id (0 when there is no station)
            // and the search is rerun.
            debouncer.Debounce(100, p =>
            {
                requestPageHelper.SetCacheRequestTaskAssigneeCheckValue(UserStation?.Id ?? 0, boolCheckValue);
                txtSearch_QuickSearch(txtSearch, e);
            });
        }

        private void dgv_NodeCollapsed(object sender, CollapsedEventArgs e)
        {
            // Collapsing a node re-evaluates which columns to show, the same as expanding can
            // change what rows are on screen.
            HideShowEmptyNotImportantColumn();
        }

        private void txtSearch_PatternChanged(object sender, EventArgs e)
        {
            changeDataVisible();
            this.changeVisibleCheckBoxColumn();
            // SelectedPattern is boxed and then cast to RequestSearchKey.
            var searchKey = (RequestSearchKey)(object)this.txtSearch.SelectedPattern;
            // Switching to RuningTransaction does not start a search on its own; every other
            // pattern reruns the quick search at once.
            if (searchKey != RequestSearchKey.RuningTransaction)
            {
                this.txtSearch_QuickSearch(this.txtSearch, EventArgs.Empty);
            }

            // The status filter button is hidden only for the RuningTransaction pattern.
            this._btnFilterStatus.Visible = !(searchKey == RequestSearchKey.RuningTransaction);
        }

        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };

        public void AddNew()
        {
            // Right-aligns the menu with the button's right edge and opens it just below the
            // button. For example, with a 100 px button and a 160 px menu, x is -60, so the menu
            // reaches 60 px left of the button.
            var pointTop = this.btnAdd.PointToScreen(new Point(this.btnAdd.Width - this.addMenuStrip.Width, 0));
            var pointBottom = Point.Add(pointTop, new Size(0, this.btnAdd.Height));
            this.addMenuStrip.GetMaxSizeForContextMenuStrip();
            this.addMenuStrip.Show(pointBottom);
        }

        /// <summary>
        /// Shows the copy menu only for a single ordinary request.
        /// </summary>
        public void Copy()
        {
            // Returns silently when no row is selected.
            if (this.dgv.SelectedRows.Count == 0)
            {
                return;
            }
            var row = this.dgv.SelectedRows[0];
            if (row == null)
            {
                return;
            }
            // Returns silently when the row's Tag is not a RequestListModel.
            if(!(row.Tag is RequestListModel request))
            {
                return;
            }
            // Request groups and group ranges cannot be copied, so the user gets an information
            // message naming the type and no menu opens.
            if (request.Type == RequestListModelType.RequestGroup)
            {
                MsgBox.ShowInformation(string.Format(Properties.Resources.CannotCopyRequestOn_, Properties.Resources.RequestGroup));
                return;
            }
            else if (request.Type == RequestListModelType.RequestGroupRange)
            {
                MsgBox.ShowInformation(string.Format(Properties.Resources.CannotCopyRequestOn_, Properties.Resources.RequestGroupRange));
                return;
            }
            // Anchored under btnCopy the same way AddNew anchors under btnAdd.
            var pointTop = this.btnCopy.PointToScreen(new Point(this.btnCopy.Width - this.copyMenuStrip.Width, 0));
            var pointBottom = Point.Add(pointTop, new Size(0, this.btnCopy.Height));
            this.copyMenuStrip.GetMaxSizeForContextMenuStrip();
            this.copyMenuStrip.Show(pointBottom);
        }

        public void Edit()
        {
        }
    }
}
