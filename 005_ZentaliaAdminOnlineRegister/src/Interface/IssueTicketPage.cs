/*
 * Shows issue tickets in a two-level tree grid with search, date-range filtering, paging and a
 * read-only detail view. Search builds an IssueTicketSearch from the pager, the date picker, the
 * selected search pattern and the shared advanced-filter dialog instance, calls
 * IssueTicketAPI.List, and AddNodeLevelOne turns each result into a top-level row whose Tag holds
 * its list model. A row with a GroupNo gets a hidden placeholder child, so expanding it fires
 * dgv_NodeExpanded, which fetches the group's tickets, filters them locally and adds them with
 * AddNodeLevelTwo. View loads the full request for a selected non-group row and opens it in
 * IssueTicketDialog. The filter dialog from IssueTicketAdvanceFilterDialog.Instant and
 * txtSearch.SelectedPattern are read by both the top-level search and the child loading.
 */
using Zentalia.AdminOnlineRegister.Interface;
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.ListModels;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.SearchModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Zentalia.Component.Helpers.Conts;

namespace Zentalia.AdminOnlineRegister.Interface
{
    public class IssueTicketPage : ExPage, IPage
    {
        const string V = "AccountingTransactionPage";

        /// <summary>
        /// Row back colors picked by row.Index % 2, so index 0 is White and index 3 is WhiteSmoke.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };

        /// <summary>
        /// Holds the request last loaded by View and stays set after its dialog closes.
        /// </summary>
        public Zentalia.OnlineRegister.Domain.Models.IssueTicket Model { get; set; }

        /// <summary>
        /// InitializeComponent must run first, because Bind and InitEvent both use the controls it
        /// creates.
        /// </summary>
        public IssueTicketPage()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        private void InitEvent()
        {
            // These settings override the designer values, such as the selection color and the
            // header height of 25.
            dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239); //---/ Default selection color
            dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black; //---/ Default selection Fore color
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeight = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.BackgroundColor = Color.White;
            dgv.ShowLines = true;

            dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            dgvImageList.ImageSize = new Size(14, 14);
            dgvImageList.Images.Add("img_folder", Zentalia.AdminOnlineRegister.Properties.Resources.img_folder);
            dgvImageList.Images.Add("img_invoice", Zentalia.AdminOnlineRegister.Properties.Resources.img_invoice);
            // Uses the selection color as the transparent key, so icon pixels of that color show
            // the row behind them.
            dgvImageList.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;

            // Turns off the "all" option that the designer enabled.
            pagination.ShowAllOption = false;

            this.colIssueDate.Format(Zentalia.Component.Helpers.FormatHelper.DateTime[Zentalia.Component.Helpers.FormatHelper.DateTimeType.Date], DataGridViewContentAlignment.MiddleCenter);
            // Set before ValueChanged is subscribed below, so this first value does not start a
            // search.
            rdpDate.Value = ReportDatePicker.DateRanges.Today;

            txtSearch.RegisterKeyArrowDown(dgv);
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            rdpDate.ValueChanged += txtSearch_QuickSearch;
            dgv.NodeExpanded += dgv_NodeExpanded;

            // View checks this permission again, because Ctrl+D and double-click do not go through
            // the button.
            btnView.Enabled = ShareAPI.Instance.IsAuthorized(Zentalia.Domain.Enums.AuthKey.IssueTicket);
        }

        private void Bind()
        {
            // The request-number pattern makes the box editable text and switches the keyboard to
            // English.
            txtSearch.AddMenuPattern(RequestSearchKey.RequestNo.ToString(), RequestSearchKey.RequestNo,
                Zentalia.AdminOnlineRegister.Properties.Resources.img_request_no,
                Zentalia.AdminOnlineRegister.Properties.Resources.RequestNo,
                RequestSearchShortcut[RequestSearchKey.RequestNo], (_, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                    txtSearch.ReadOnly = false;
                });

            // The advanced-filter pattern locks the box and opens the filter dialog at once.
            txtSearch.AddMenuPattern(RequestSearchKey.AdvancedFilter.ToString(),
                RequestSearchKey.AdvancedFilter,
                Zentalia.AdminOnlineRegister.Properties.Resources.filter,
                Zentalia.AdminOnlineRegister.Properties.Resources.AdvancedFilter,
                RequestSearchShortcut[RequestSearchKey.AdvancedFilter], (_, e) =>
                {
                    InputLanguage.CurrentInputLanguage = UI.English;
                    txtSearch.ReadOnly = true;
                    AdvanceFilter();
                });

            txtSearch.ShowMenuPattern(RequestSearchKey.RequestNo);
        }

        /// <summary>
        /// Runs Search without calling Repaging, so the pager's current settings are reused.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        public async Task Search()
        {
            // This dialog instance keeps its values between calls, so its branch applies under
            // either search pattern.
            var d = IssueTicketAdvanceFilterDialog.Instant;
            List<int> autorizedBranchIds = new List<int>();
            // A BranchId of 0 means every branch authorized for the selected company, otherwise
            // only the chosen branch.
            if (d.BranchId == 0)
            {
                autorizedBranchIds = ShareAPI.Instance.AuthorizedBranchesBySelectedCompany
                        .Select(x => x.Id).ToList();
            }
            else
            {
                autorizedBranchIds.Add(d.BranchId);
            }
            
            // 0 is always appended, so a chosen BranchId of 5 sends [5, 0].
            autorizedBranchIds.Add(0);

            var search = new IssueTicketSearch()
            {
                Paging = new OnlineRegister.Domain.SearchModels.Paging
                {
                    IsPaging = pagination.IsPaging,
                    CurrentPage = pagination.CurrentPage,
                    PageSize = pagination.PageSize
                },
                CompanyId = ShareAPI.Instance.Company.Id,
                AuthorizedBranchIds = autorizedBranchIds,
                D1 = rdpDate.FromDate,
                D2 = rdpDate.ToDate
            };

            // Only the active pattern's criteria are sent: the typed text is ignored under the
            // advanced filter, and the dialog's service, address, location and status are ignored
            // under request number.
            switch ((RequestSearchKey)txtSearch.SelectedPattern)
            {
                case RequestSearchKey.RequestNo:
                    search.Search = txtSearch.Text ?? ""; break;
                case RequestSearchKey.AdvancedFilter:
                    search.ServiceId = d.ServiceId;
                    // Address text is sent only once the dialog reports isLoaded, otherwise it is
                    // empty.
                    search.AddressText = d.isLoaded ? d.AddressText : "";
                    search.LocationCode = d.LocationCode;
                    search.Status = d.Status;
                    break;
            }

            //---/ Call webservice
            var issueTickets = await dgv.RunAsync(() =>
            {
                // Runs through dgv.RunAsync, and btnExpandCollapse__Click does nothing while
                // dgv.Executing is set.
                return IssueTicketAPI.Instance.List<IssueTicketListModel>(search);
            });

            // The pager gets the raw result before the empty check below.
            pagination.ListModel = issueTickets;
            if (issueTickets == null || !issueTickets.Any())
            {
                // On a null or empty result, the list is read back from the pager, and the cast
                // can give null, which AddNodeLevelOne accepts.
                issueTickets = pagination.ListModel as List<IssueTicketListModel>;
            }

            AddNodeLevelOne(issueTickets);
            dgv.ShowRowNotFound();
        }

        /// <summary>
        /// Rebuilds all top-level rows. Null or empty input leaves the grid empty.
        /// </summary>
        private void AddNodeLevelOne(List<IssueTicketListModel> issueTickets)
        {
            dgv.Nodes.Clear();
            dgv.ShowRowNotFound();
            if (issueTickets != null && issueTickets.Any())
            {
                foreach (IssueTicketListModel issueTicket in issueTickets)
                {
                    var row = dgv.Nodes.Add();

                    var oriFont = dgv.DefaultCellStyle.Font;

                    var bgColor = _alternative[row.Index % 2];

                    row.Tag = issueTicket;
                    row.Height = dgv.RowTemplate.Height;
                    row.DefaultCellStyle.BackColor = bgColor;
                    row.Cells[this.colId.Name].Value = issueTicket.Id;

                    row.Cells[this.colService.Name].Value = issueTicket.Service;
                    row.Cells[this.colIssueDate.Name].Value = issueTicket.IssueDate;
                    row.Cells[this.colNote.Name].Value = issueTicket.Note;
                    row.Cells[this.colRequestMaker.Name].Value = issueTicket.CreatedBy;
                    row.Cells[this.colRequestBy.Name].Value = issueTicket.RequestBy;
                    row.Cells[this.colBranch.Name].Value = string.IsNullOrEmpty(issueTicket.Branch) ? "-" : issueTicket.Branch;
                    row.Cells[this.colAddressText.Name].Value = issueTicket.AddressText;

                    // A grouped ticket shows its GroupNo in bold with a folder icon, and leaves
                    // the status cell blank. The hidden child exists only so the tree draws an
                    // expander. Real children replace it in dgv_NodeExpanded.
                    if (!string.IsNullOrEmpty(issueTicket.GroupNo))
                    {
                        row.Cells[colRequestNo.Name].Style.Font = new Font(oriFont, FontStyle.Bold);
                        row.Cells[colRequestNo.Name].Value = issueTicket.GroupNo;
                        row.Image = dgvImageList.Images["img_folder"];
                        row.Nodes.Add().Visible = false;
                    }
                    else
                    {
                        // A single ticket shows its own request number and status.
                        row.Cells[colRequestNo.Name].Value = issueTicket.RequestNo;
                        row.Cells[colStatusTransaction.Name].Value = issueTicket.RequestStatus;
                        row.Image = dgvImageList.Images["img_invoice"];
                    }
                }
            }
        }

        /// <summary>
        /// Replaces a group row's children. issueTickets must not be null, because Any() is called
        /// on it.
        /// </summary>
        private void AddNodeLevelTwo(TreeGridNode parentNode, List<IssueTicketListModel> issueTickets)
        {
            parentNode.Nodes.Clear();
            if (issueTickets.Any())
            {
                foreach (var issueTicket in issueTickets)
                {
                    var row = parentNode.Nodes.Add();

                    var bgColor = _alternative[row.Index % 2];

                    // Clearing GroupNo makes each child count as a single ticket, so View opens it
                    // and dgv_NodeExpanded ignores it.
                    issueTicket.GroupNo = string.Empty;
                    row.Tag = issueTicket;
                    row.Height = dgv.RowTemplate.Height;
                    row.DefaultCellStyle.BackColor = bgColor;
                    row.Cells[this.colId.Name].Value = issueTicket.Id;
                    row.Cells[colRequestNo.Name].Value = issueTicket.RequestNo;

                    row.Cells[colRequestMaker.Name].Value = issueTicket.CreatedBy;
                    row.Cells[colRequestBy.Name].Value = issueTicket.RequestBy;
                    row.Cells[colBranch.Name].Value = string.IsNullOrEmpty(issueTicket.Branch) ? "-" : issueTicket.Branch;
                    row.Cells[this.colService.Name].Value = issueTicket.Service;
                    row.Cells[this.colIssueDate.Name].Value = issueTicket.IssueDate;
                    row.Cells[this.colNote.Name].Value = issueTicket.Note;
                    row.Cells[this.colAddressText.Name].Value = issueTicket.AddressText;
                    row.Cells[this.colStatusTransaction.Name].Value = issueTicket.RequestStatus;
                    row.Image = dgvImageList.Images["img_invoice"];
                }
            }
        }

        private async void dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
            TreeGridNode node = e.Node;
            // Removes the hidden placeholder, or the children loaded earlier, before anything is
            // fetched, so each expand reloads from the service.
            node.Nodes.Clear();

            if (node.Tag is IssueTicketListModel model)
            {
                // Single-ticket rows have no children to load.
                if (string.IsNullOrEmpty(model.GroupNo))
                    return;

                var issueTickets = await getNodeLevel2Data(model);

                AddNodeLevelTwo(e.Node, issueTickets);
            }
        }

        /// <summary>
        /// Fetches the children of a group by the parent row's Id, then filters them locally with
        /// the same dialog and search box that Search uses.
        /// </summary>
        private async Task<List<IssueTicketListModel>> getNodeLevel2Data(IssueTicketListModel model)
        {
            var issueTickets = await dgv.RunAsync(() =>
            {
                return IssueTicketAPI.Instance.GetExpandTicket(model.Id);
            });

            var instantFilter = IssueTicketAdvanceFilterDialog.Instant;
            var nodeKey = (RequestSearchKey)txtSearch.SelectedPattern;

            if (instantFilter.Status != null)
            {
                // The status filter applies whenever the dialog holds a status, whatever pattern
                // is active.
                issueTickets = issueTickets.Where(x => x.RequestStatusEnum == instantFilter.Status).ToList();
            }

            if (nodeKey == RequestSearchKey.RequestNo && !string.IsNullOrEmpty(txtSearch.Text))
            {
                // Case-insensitive substring match, so typed "ab" keeps "XAB-01". It applies only
                // under the request-number pattern with non-empty text.
                issueTickets = issueTickets.Where(x => x.RequestNo.ToLower().Contains(txtSearch.Text.ToLower())).ToList();
            }

            return issueTickets;
        }

        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        public void Remove()
        {
        }

        /// <summary>
        /// Returns quietly without a permission, without a selected row, on a group row or when no
        /// request is found. Otherwise it opens the request modally in view mode.
        /// </summary>
        public async void View()
        {
            if (!ShareAPI.Instance.IsAuthorized(Zentalia.Domain.Enums.AuthKey.IssueTicket))
                return;

            if (dgv.SelectedRows.Count == 0)
                return;

            if (dgv.SelectedRows[0].Tag is IssueTicketListModel issueTicket)
            {
                if (!string.IsNullOrEmpty(issueTicket.GroupNo))
                {
                    return;
                }

                var search = new RequestSearch()
                {
                    TicketId = issueTicket.Id,
                    RequestId = issueTicket.RequestId
                };

                // Both ids from the list row are needed to look up the request.
                this.Model = await btnView.RunAsync(() =>
                {
                    return IssueTicketAPI.Instance.FindRequest(search);
                });

                if (this.Model == null)
                {
                    return;
                }

                var d = new IssueTicketDialog(Model, Base.Helpers.GeneralProcess.View);
                d.ShowDialog();
            }
        }

        private void _btnSync_Click(object sender, EventArgs e)
        {
            this.AddNew();
        }

        /// <summary>
        /// Shared by quick search and date changes. Like AdvanceFilter, it calls
        /// pagination.Repaging before searching.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            this.View();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.View();
        }

        /// <summary>
        /// Searches again only when the dialog closes with OK.
        /// </summary>
        private async void AdvanceFilter()
        {
            var d = IssueTicketAdvanceFilterDialog.Instant;

            if (d.ShowDialog() == DialogResult.OK)
            {
                pagination.Repaging();
                await Search();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+D does not return true, so after View the key still goes on to base processing.
            if (keyData == (Keys.Control | Keys.D)) //---/ View Details
            {
                View();
            }
            else if (keyData == Keys.F2)//---/ Focus To Seach Textbox
            {
                // F2 returns to the editable request-number pattern without searching.
                txtSearch.ReadOnly = false;
                txtSearch.ShowMenuPattern(RequestSearchKey.RequestNo);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.F)) //---/ Focus To Search Textbox With Advance Filter
            {
                // Ctrl+F switches to the locked advanced pattern and opens the filter dialog.
                txtSearch.ReadOnly = true;
                txtSearch.ShowMenuPattern(RequestSearchKey.AdvancedFilter);
                AdvanceFilter();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.M)) //---/ Expand and Collapse
            {
                this.btnExpandCollapse__Click(this.btnExpandCollapse_, EventArgs.Empty);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Toggles the top-level rows: if any is expanded, all collapse. Otherwise only rows whose
        /// ServiceType is in RequestConsts.RangeRequests expand, and each expand fetches that row's
        /// children through dgv_NodeExpanded.
        /// </summary>
        private void btnExpandCollapse__Click(object sender, EventArgs e)
        {
            if (dgv.Executing)
                return;
            // Leaves when the grid has no rows.
            if (!dgv.Nodes?.Any() ?? false)
                return;

            var requests = dgv.Nodes.OfType<TreeGridNode>().ToList();

            if (requests.Any(x => x.IsExpanded))
            {
                requests.ForEach((request) => request?.Collapse());
            }
            else
            {
                foreach (var request in requests)
                {
                    if (request != null)
                    {
                        IssueTicketListModel model = request.Tag as IssueTicketListModel;
                        if (model != null && RequestConsts.RangeRequests.Contains(model.ServiceType))
                        {
                            request.Expand();
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel with the search box, date picker, expand button and view
        /// button, the pager docked at the bottom, and the tree grid filling the rest. InitEvent
        /// later overrides several of these values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextboxIconPattern();
            this.rdpDate = new Zentalia.Component.ReportDatePicker();
            this.btnExpandCollapse_ = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnView = new Zentalia.Component.ExButtonLoading();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pagination = new Zentalia.Component.ExPaging();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.dgvImageList = new System.Windows.Forms.ImageList(this.components);
            this.colRequestNo = new Zentalia.Component.TreeGridColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusTransaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestMaker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddressText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(883, 35);
            this.graPanel1.TabIndex = 0;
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
            this.flowLayoutPanel2.Controls.Add(this.rdpDate);
            this.flowLayoutPanel2.Controls.Add(this.btnExpandCollapse_);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(680, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(3, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 2, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.QuickSearch;
            this.txtSearch.SelectedMenuPattern = null;
            this.txtSearch.Size = new System.Drawing.Size(160, 27);
            this.txtSearch.SizeIcon = new System.Drawing.Size(16, 16);
            this.txtSearch.TabIndex = 10;
            this.txtSearch.QuickSearch += new System.EventHandler(this.txtSearch_QuickSearch);
            // 
            // rdpDate
            // 
            this.rdpDate.AutoSave = true;
            this.rdpDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdpDate.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.None;
            this.rdpDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.rdpDate.FromDate = new System.DateTime(2022, 1, 16, 0, 0, 0, 0);
            this.rdpDate.LastCustomDays = 30;
            this.rdpDate.Location = new System.Drawing.Point(166, 4);
            this.rdpDate.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            this.rdpDate.Name = "rdpDate";
            this.rdpDate.Size = new System.Drawing.Size(160, 27);
            this.rdpDate.TabIndex = 6;
            this.rdpDate.ToDate = new System.DateTime(2022, 1, 22, 23, 59, 59, 0);
            this.rdpDate.Value = Zentalia.Component.ReportDatePicker.DateRanges.Today;
            // 
            // btnExpandCollapse_
            // 
            this.btnExpandCollapse_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExpandCollapse_.AutoSize = true;
            this.btnExpandCollapse_.DefaultImage = null;
            this.btnExpandCollapse_.Executing = false;
            this.btnExpandCollapse_.Image = Zentalia.AdminOnlineRegister.Properties.Resources.img_tree;
            this.btnExpandCollapse_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExpandCollapse_.Location = new System.Drawing.Point(329, 3);
            this.btnExpandCollapse_.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
            this.btnExpandCollapse_.Name = "btnExpandCollapse_";
            this.btnExpandCollapse_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnExpandCollapse_.ShortcutText = "M";
            this.btnExpandCollapse_.Size = new System.Drawing.Size(32, 29);
            this.btnExpandCollapse_.TabIndex = 302;
            this.btnExpandCollapse_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExpandCollapse_.UseVisualStyleBackColor = true;
            this.btnExpandCollapse_.Click += new System.EventHandler(this.btnExpandCollapse__Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(680, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(203, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Location = new System.Drawing.Point(111, 4);
            this.btnView.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "D";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pagination);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 542);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(883, 33);
            this.panel1.TabIndex = 4;
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagination.ListModel = null;
            this.pagination.Location = new System.Drawing.Point(0, 0);
            this.pagination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagination.MinimumSize = new System.Drawing.Size(380, 33);
            this.pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.pagination.Paging = paging1;
            this.pagination.ShowAllOption = true;
            this.pagination.Size = new System.Drawing.Size(883, 33);
            this.pagination.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRequestNo,
            this.colId,
            this.colService,
            this.colRequestBy,
            this.colStatusTransaction,
            this.colBranch,
            this.colRequestMaker,
            this.colIssueDate,
            this.colAddressText,
            this.colNote});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(0, 35);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = rowsCellStyle;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(883, 507);
            this.dgv.TabIndex = 5;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.dgvImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.dgvImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // colRequestNo
            // 
            this.colRequestNo.DataPropertyName = "RequestNo";
            this.colRequestNo.DefaultNodeImage = null;
            this.colRequestNo.HeaderText = "លេខសុំណើ";
            this.colRequestNo.MinimumWidth = 200;
            this.colRequestNo.Name = "colRequestNo";
            this.colRequestNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestNo.Width = 200;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // colService
            // 
            this.colService.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colService.DataPropertyName = "Service";
            this.colService.HeaderText = "សេវាកម្ម";
            this.colService.Name = "colService";
            this.colService.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colService.Width = 53;
            // 
            // colRequestBy
            // 
            this.colRequestBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestBy.HeaderText = "អ្នកស្នើសុំ";
            this.colRequestBy.Name = "colRequestBy";
            this.colRequestBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestBy.Width = 57;
            // 
            // colStatusTransaction
            // 
            this.colStatusTransaction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatusTransaction.DataPropertyName = "TicketStatus";
            this.colStatusTransaction.HeaderText = "ប្រវត្តិប្រតិបត្តិការ";
            this.colStatusTransaction.Name = "colStatusTransaction";
            this.colStatusTransaction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatusTransaction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatusTransaction.Width = 89;
            // 
            // colBranch
            // 
            this.colBranch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBranch.HeaderText = "សាខា";
            this.colBranch.Name = "colBranch";
            this.colBranch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBranch.Width = 42;
            // 
            // colRequestMaker
            // 
            this.colRequestMaker.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestMaker.HeaderText = "អ្នកបន្ថែមសំណើ";
            this.colRequestMaker.Name = "colRequestMaker";
            this.colRequestMaker.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestMaker.Width = 90;
            // 
            // colIssueDate
            // 
            this.colIssueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colIssueDate.DataPropertyName = "IssueDate";
            this.colIssueDate.HeaderText = "IssueDate";
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIssueDate.Width = 60;
            // 
            // colAddressText
            // 
            this.colAddressText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAddressText.DataPropertyName = "AddressText";
            this.colAddressText.HeaderText = "អាសយដ្ឋាន";
            this.colAddressText.MinimumWidth = 100;
            this.colAddressText.Name = "colAddressText";
            this.colAddressText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.HeaderText = "ចំណាំ";
            this.colNote.Name = "colNote";
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IssueTicketPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 575);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "IssueTicketPage";
            this.Text = "SettingPage";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ExButtonLoading btnView;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExPaging pagination;
        /// <summary>
        /// Each row's Tag holds the IssueTicketListModel that View, expansion and the expand button
        /// read.
        /// </summary>
        private Zentalia.Component.TreeGridView dgv;
        private System.Windows.Forms.ImageList dgvImageList;
        private Zentalia.Component.ReportDatePicker rdpDate;
        /// <summary>
        /// Its SelectedPattern decides which criteria Search sends and whether child rows are
        /// filtered by text.
        /// </summary>
        private Zentalia.Component.ExTextboxIconPattern txtSearch;
        private Zentalia.Component.ExButtonLoading btnExpandCollapse_;
        private Zentalia.Component.TreeGridColumn colRequestNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTransaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestMaker;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIssueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddressText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
    }
}
