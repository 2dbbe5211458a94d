/*
 * Shows digital bill notifications for the current branch in a two-level tree grid and lets the
 * user mark invoices and act on them. The Load handler runs Bind, preselects the notification
 * channels, wires the events in InitEvent, and then sets the stuck filter, whose handler runs the
 * first Search. Search turns the filter controls into a HangedDigitalBillNotifySearch, keeps the
 * response in DigitalBillNotificationResponse and rebuilds the grid: a billing-cycle folder with
 * one child per invoice, or a single row for an invoice with no cycle. Check state moves between
 * the header checkbox, parent rows and child rows. btnAction_Click collects the checked leaf
 * invoice ids, queries again for just those invoices, and opens BGBillNotificationActionDialog.
 */
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Billing.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Billing.Interfaces
{
    public partial class BGBillNotificationPage : ExPage, IPage
    {
        public BillingCycle Model { get; set; }
        /// <summary>
        /// Holds the response of the last Search. displayCountDigitalBillNotification looks up
        /// channel names in its RequireChannels, so it must be assigned before any row is filled;
        /// Search does this right after the API call.
        /// </summary>
        public DigitalBillNotificationResponse DigitalBillNotificationResponse { get; set; }
        private Dictionary<int, List<BillingListModel>> _billingListModelGroup { get; set; } = new Dictionary<int, List<BillingListModel>>();
        /// <summary>
        /// Background colours for child rows, chosen by the parity of child index plus parent
        /// index: parent 0 gives its children White, WhiteSmoke, White…, and parent 1 starts with
        /// WhiteSmoke.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };

        /// <summary>
        /// Created in Bind rather than by the designer and shown only in the advance filter dialog.
        /// It is multi-select, and Search refuses to run until at least one billing cycle is
        /// chosen.
        /// </summary>
        private ExSearchListCombo cboBillingCycle;
        /// <summary>
        /// Optional single installation filter. An empty selection is reset to an empty list and
        /// sent to the server as installation id 0.
        /// </summary>
        private ExSearchCombo cboInstallation;

        private const string V = "CustomerPage";

        /// <summary>
        /// Only builds the designer controls. Data sources and event handlers are attached later by
        /// the Load handler.
        /// </summary>
        public BGBillNotificationPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Prepares the controls before any event is wired: filter lists, grid styling, column
        /// headers, the two combos that are built in code, the channel combo and the advance filter
        /// dialog. The image keys "folder" and "empty_file" added here are the ones Search uses for
        /// node icons.
        /// </summary>
        private void Bind()
        {
            this._lblDescription.Text = "-";
            this._lblDesclaimer.Text = "-";
            // Both lists are filled from enums. Search and the stuck-filter handler cast
            // SelectedValue straight back to BillFilter and DigitalBillHangeFilter.
            cboBillFilter.SetDataSource<BillFilter>("");
            cboHangedFilter.SetDataSource<DigitalBillHangeFilter>("");

            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;

            dgv.BackgroundColor = Color.White;
            // The grid is made editable with EditOnEnter, replacing the designer's programmatic
            // mode. Every column except the mark column is then locked, so the checkbox is the
            // only cell a user can change.
            dgv.ReadOnly = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this._colMark.ReadOnly = false;
            foreach (var colHidden in this.dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Name != this._colMark.Name))
            {
                colHidden.ReadOnly = true;
            }

            this.imageList1.Images.Add("folder", Properties.Resources.folder);
            this.imageList1.Images.Add("empty_file", Properties.Resources.empty_file);

            this.colBillingDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime], DataGridViewContentAlignment.MiddleCenter);
            // Each of these columns shows two groups of counts built by
            // displayCountDigitalBillNotification: sent plus skipped, and stuck plus not yet sent.
            this.colSentNotification.HeaderText = $"{Resources.NotificationSent} / {Resources.BGNotificationProcess_Skip}";
            this.colUnSentNotification.HeaderText = $"{Resources.NotificationHanged} / {Resources.NotificationNotYetSend}";
            this.colNoChannel.HeaderText = Resources.NotificationNoLinkChannel;

            this.colInvoiceDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime], DataGridViewContentAlignment.MiddleCenter, this.colLastSyncDataDate_1);
            this.colInstallation_InvoiceNo.HeaderText = $"{Resources.Installation} / {Resources.InvoiceNo}";

            // Lists the billing cycles of the current branch. Its SelectedItems become
            // BillingCycleIds in Search.
            cboBillingCycle = new ExSearchListCombo()
            {
                Name = nameof(cboBillingCycle),
                TextAll = Resources.BillingCycle,
                DataSourceFn = (p) => TBaseAPILogic<Domain.Models.BillingCycle, int, BillingCycleAPI>.Instance.Search(p).ToDropDownItemModelList(),
                SearchParamFn = () => new BillingCycleSearch()
                {
                    BranchId = ShareAPI.Instance.Branch.Id,
                    IsIgnoreAuthorizedBranch = false
                },
            };

            // Lists the installations of the current branch. CustomSearchForm opens the customer
            // search dialog in installation mode to pick one.
            cboInstallation = new ExSearchCombo()
            {
                Name = nameof(cboInstallation),
                TextAll = Resources.Installation,
                DataSourceFn = (p) => TBaseAPILogic<Domain.Models.Installation, int, InstallationAPI>.Instance.Search(p).ToDropDownItemModelList(),
                SearchParamFn = () => new InstallationSearch()
                {
                    BranchId = ShareAPI.Instance.Branch.Id,
                },
                CustomSearchForm = () => ModuleManager.Instance.GetDialog(AuthKey.Customer, "CustomerSearchDialog", "", CustomerSearchType.Installation, CustomerSearchKey.Main, true),
            };

            this.cboChannel.TextAll = Resources.Channel;
            // Lists the channels of the current company. The same selection filters both Search
            // and the action query.
            this.cboChannel.DataSourceFn = (p) => ShareAPI.Instance.Search<Channel>(p).ToDropDownItemModelList();
            this.cboChannel.SearchParamFn = () => new Domain.Models.ChannelSearch()
            {
                CompanyId = ShareAPI.Instance.Company.Id,
            };
            this.rdtp.AutoSave = true;

            // Must come after both combos above are created, because the dialog captures them by
            // their Name.
            this.initAdvanceFilter();
        }
        /// <summary>
        /// Called by Load only after the channel combo is filled and preselected, so that setup
        /// work does not reach these handlers. The date picker, the channel combo and the range
        /// picker all share one handler, which just searches.
        /// </summary>
        private void InitEvent()
        {
            this._btnExpand.Click += _btnExpand_Click;
            this._btnExportExcel.Click += _btnExportExcel_Click;
            this._btnRefresh.Click += _btnRefresh_Click;
            this.btnAction.Click += btnAction_Click;
            this._btnFilter.Click += _btnFilter_Click;
            this.dtpFromDate.ValueChanged += dtpFromDate_ValueChanged;
            this.cboChannel.SelectedValueChanged += dtpFromDate_ValueChanged;
            this.rdtp.ValueChanged += dtpFromDate_ValueChanged;
            this.cboBillFilter.SelectedValueChanged += cboBillFilter_SelectedValueChanged;
            this.cboHangedFilter.SelectedValueChanged += cboHangedFilter_SelectedValueChanged;

            this.dgv.CellContentClick += dgv_CellContentClick;
            this.dgv.KeyDown += Dgv_KeyDown;
            this._chkAll.Click += _chkAll_Click;
        }
        /// <summary>
        /// Returns true when no billing cycle is selected, and shows the message on the filter
        /// button. Search calls it first and stops when it is true, so no query runs until a cycle
        /// is chosen. An empty installation choice is not an error; it is reset to an empty list
        /// and its marker hidden.
        /// </summary>
        private bool invalidAdvanceFilter()
        {
            bool invalid = false;
            Validator.HideValidation(this._btnFilter);

            if (!Validator.IsSelected(this.cboInstallation))
            {
                this.cboInstallation.SetValue(new List<DropDownItemModel>());
                Validator.HideValidation(this.cboInstallation);
            }
            if (!Validator.IsSelected(this.cboBillingCycle))
            {
                invalid = true;
            }
            if (invalid)
            {
                Validator.ShowValidation(this._btnFilter, $"{Resources.MsgPleaseCheck} {Resources.Value}");
            }

            return invalid;
        }
        /// <summary>
        /// The dialog receives the two filter combos keyed by control name and uses
        /// invalidAdvanceFilter as its validator.
        /// </summary>
        private void initAdvanceFilter()
        {
            this.advanceFilterDig = new CustomAdvanceFilter(new Dictionary<string, Control>()
            {
                { this.cboBillingCycle.Name, this.cboBillingCycle },
                { this.cboInstallation.Name, this.cboInstallation },
            }, invalidAdvanceFilter, false);
        }
        private CustomAdvanceFilter advanceFilterDig;
        /// <summary>
        /// Searches only when the dialog closes with OK; cancelling keeps the current grid.
        /// </summary>
        private async void _btnFilter_Click(object sender, EventArgs e)
        {
            if (this.advanceFilterDig == null) return;
            if (this.advanceFilterDig.ShowDialog() == DialogResult.OK)
            {
                await this.Search();
            }
        }
        private async void cboBillFilter_SelectedValueChanged(object sender, EventArgs e)
        {
            await Search();
        }
        /// <summary>
        /// Right expands and Left collapses the current node. Other keys are left to the grid.
        /// </summary>
        private void Dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                this.dgv.CurrentNode?.Expand();
                return;
            }
            else if (e.KeyCode == Keys.Left)
            {
                this.dgv.CurrentNode?.Collapse();
                return;
            }
        }
        /// <summary>
        /// Applies the header checkbox to every top-level row that is not locked, and through
        /// updateCheckChildNode to that row's unlocked children. Children of a locked top-level row
        /// are left unchanged.
        /// </summary>
        private void _chkAll_Click(object sender, EventArgs e)
        {
            var isChecked = this._chkAll.Checked;
            foreach (var node in this.dgv.Nodes.Where(x => x.Level == 1))
            {
                var cellCheck = node.Cells[this._colMark.Name];
                if (cellCheck.ReadOnly)
                {
                    continue;
                }
                cellCheck.Value = isChecked;
                this.updateCheckChildNode(node, isChecked);
            }
        }
        /// <summary>
        /// Goes down one level only, which matches the two levels Search builds. Locked child cells
        /// keep their value.
        /// </summary>
        private void updateCheckChildNode(TreeGridNode node, bool value)
        {
            if (node.Nodes?.Any() ?? false)
            {
                foreach (var childNode in node.Nodes)
                {
                    var childCell = childNode.Cells[this.dgv.Columns[this._colMark.Name].Index];
                    if (childCell.ReadOnly)
                    {
                        continue;
                    }

                    childCell.Value = value;
                }
            }
        }
        /// <summary>
        /// Toggles the mark cell of the current node by hand, then spreads the new value to its
        /// children, recomputes the parent, and sets the header checkbox from the top-level rows.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var node = this.dgv.CurrentNode;
            if (node == null) return;
            // Ignores header clicks and clicks outside the mark column.
            if (e.RowIndex < 0 || e.ColumnIndex != this._colMark.Index) return;

            var cell = node.Level == 1 ? node.Cells[this._colMark.Name] : node.Cells[this.dgv.Columns[this._colMark.Name].Index];
            if (cell.ReadOnly) return;

            // A cell that was never set counts as unchecked, so the first click checks it.
            var checkedValue = !(bool)(cell.Value ?? false);
            cell.Value = checkedValue;
            this.updateCheckChildNode(node, checkedValue);

            // Only a parent that is itself a grid row, with row index 0 or more, is updated.
            if (node.Parent != null && node.Parent.RowIndex >= 0)
            {
                // The parent is checked while any child is checked. For example, one of three
                // children checked leaves the parent checked.
                var checkedParentValue = node.Parent.Nodes.Where(x => (bool)(x.Cells[this.dgv.Columns[this._colMark.Name].Index].Value ?? false)).Any();
                node.Parent.Cells[this._colMark.Name].Value = checkedParentValue;
            }

            // Locked top-level rows count toward the total. With 4 rows and 2 checked the header
            // becomes Indeterminate; it is Checked only when all 4 are checked.
            var countCheckedNode = this.dgv.Nodes.Where(x => x.Level == 1 && (bool)(x.Cells[this._colMark.Name].Value ?? false)).Count();
            var countNode = this.dgv.Nodes.Where(x => x.Level == 1).Count();
            if (countCheckedNode == 0)
            {
                this._chkAll.CheckState = CheckState.Unchecked;
            }
            else if (countCheckedNode > 0 && countCheckedNode < countNode)
            {
                this._chkAll.CheckState = CheckState.Indeterminate;
            }
            else if (countCheckedNode == countNode)
            {
                this._chkAll.CheckState = CheckState.Checked;
            }
        }
        /// <summary>
        /// With the All filter only the range picker shows. Any other value shows only the
        /// single-day picker, which Search then turns into a one-day window. Then it searches.
        /// </summary>
        private async void cboHangedFilter_SelectedValueChanged(object sender, EventArgs e)
        {
            this.dtpFromDate.Visible = false;
            this.rdtp.Visible = false;
            if ((DigitalBillHangeFilter)this.cboHangedFilter.SelectedValue == DigitalBillHangeFilter.All)
            {
                this.dtpFromDate.Visible = false;
            }
            else
            {
                this.dtpFromDate.Visible = true;
            }
            this.rdtp.Visible = !this.dtpFromDate.Visible;
            await this.Search();
        }
        /// <summary>
        /// Shared by the date picker, the channel combo and the range picker.
        /// </summary>
        private async void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            await this.Search();
        }
        /// <summary>
        /// Does nothing while the grid is loading. The exported sheet leaves out the checkbox
        /// column.
        /// </summary>
        private async void _btnExportExcel_Click(object sender, EventArgs e)
        {
            if (this.dgv.Executing)
            {
                return;
            }
            var ls = new List<TreeGridHelper.ExportMultipleTreeGrid>
            {
                new TreeGridHelper.ExportMultipleTreeGrid
                {
                    TreeGrid = this.dgv,
                    Title = Properties.Resources.DigitalBillNotification,
                    Description = "",
                    IgnoreVisibleColumnNames = new string[]
                    {
                        this._colMark.Name
                    }
                }
            };

            await TreeGridHelper.ExportExcelMultipleGridView(ls);
        }
        private void _btnExpand_Click(object sender, EventArgs e)
        {
            TreeGridHelper.ExpandAllNodes(this.dgv);
        }
        /// <summary>
        /// Returns the node's Tag as an invoice id when the Tag holds a long and the mark cell is
        /// checked. Otherwise it returns 0, which getCheckInvoiceIds treats as "skip".
        /// </summary>
        private long checkNodeGetInvoiceId(TreeGridNode node)
        {
            var cell = node.Level == 1 ? node.Cells[this._colMark.Name] : node.Cells[this.dgv.Columns[this._colMark.Name].Index];
            var invoiceId = (long)0;
            if (node.Tag is long permalink)
            {
                invoiceId = permalink;
                if ((bool)(cell.Value ?? false))
                {
                    return invoiceId;
                }
            }
            return 0;
        }
        /// <summary>
        /// Walks the tree depth-first and collects ids only from nodes with no children. A folder
        /// contributes only through its children, while a top-level invoice row with no children
        /// contributes its own id.
        /// </summary>
        private List<long> getCheckInvoiceIds(TreeGridNodeCollection nodes, List<long> preList = null)
        {
            preList = preList ?? new List<long>();

            foreach (var node in nodes)
            {
                if (!(node.Nodes?.Any() ?? false))
                {
                    var invoiceId = this.checkNodeGetInvoiceId(node);
                    if (invoiceId != 0)
                    {
                        preList.Add(invoiceId);
                    }
                }
                else
                {
                    this.getCheckInvoiceIds(node.Nodes, preList);
                }
            }

            return preList;
        }
        /// <summary>
        /// Ignores the click while a query runs or when nothing is checked. Otherwise it queries
        /// the checked invoices again with the All filter, the full date range and the selected
        /// channels.
        /// </summary>
        private async void btnAction_Click(object sender, EventArgs e)
        {
            if (this.btnAction.Executing || this.dgv.Executing)
            {
                return;
            }

            var invoiceIds = this.getCheckInvoiceIds(this.dgv.Nodes);
            if (!invoiceIds.Any())
            {
                return;
            }

            var channelIds = this.cboChannel.SelectedItems.Select(x => (int)x.Id).ToList();
            var search = new HangedDigitalBillNotifySearch()
            {
                BranchIds = new List<int>
                {
                    ShareAPI.Instance.Branch.Id
                },

                Filter = DigitalBillHangeFilter.All,
                InvoiceIds = invoiceIds,

                IncludeChannelDetails = true,
                IncludeNotLinkedChannels = true,

                FromDate = Consts.MIN_DATE,
                ToDate = Consts.MAX_DATE,

                ChannelIds = channelIds,
            };

            var data = await this.btnAction.RunAsync(() => TBaseAPILogic<BillGateWayOutface, int, BillGateWayAPI>.Instance.DigitalBillNotification(search),
                 false, false, null, null, null, this.dgv);
            // A failed call or a response with no notifications ends silently, without opening the
            // dialog.
            if (data == null)
            {
                return;
            }
            var notifications = data.DigitalBillNotifications;
            if (!notifications?.Any() ?? true)
            {
                return;
            }

            var frm = new BGBillNotificationActionDialog(data);
            // Reloads the grid only when the dialog reports OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                await this.Search();
            }
        }
        public async void AddNew()
        {
        }
        public async void Edit()
        {
        }
        /// <summary>
        /// Has no Executing guard of its own; Search returns early when the grid is busy.
        /// </summary>
        public async void Reload()
        {
            await this.Search();
        }
        public async void Remove()
        {
        }
        /// <summary>
        /// Decides whether a row's checkbox is locked. It is locked only when something was pushed,
        /// nothing is stuck, and the pushes cover every invoice. For example, (3,0,0), (3,3,1) and
        /// (3,2,0) stay checkable, while (3,3,0) is locked.
        /// </summary>
        private bool readOnlyCheckColumn(int totalInvoice, int totalPushNotification, int totalFailedPushNotification)
        {
            if (totalPushNotification == 0)
            {
                return false;
            }
            if (totalFailedPushNotification > 0)
            {
                return false;
            }
            if (totalInvoice > totalPushNotification)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checkable rows are red and locked rows black. The selection colour is set as well, so
        /// the colour stays when the row is selected.
        /// </summary>
        private void changeNodeColor(DataGridViewCell billingCell, bool canCheck)
        {
            var color = Color.Black;
            if (canCheck)
            {
                color = Color.Red;
            }
            billingCell.Style.ForeColor = billingCell.Style.SelectionForeColor = color;
        }
        /// <summary>
        /// Counts each channel entry of the given notifications by ChannelId into one of five
        /// groups, then writes three summary texts into the node's cells. An entry with an
        /// AccountId or a SkipSending status is treated as linked. A linked entry is not yet sent
        /// when stuck with NotificationChannelId 0, stuck when stuck with an id above 0, skipped
        /// when SkipSending, and sent otherwise. Every other entry counts as no channel.
        /// </summary>
        private void displayCountDigitalBillNotification(TreeGridNode node, bool isParentNode = false, params DigitalBillNotificationListModel[] dgNtListModels)
        {
            var sentChannels = new Dictionary<int, int>();
            var hanged = new Dictionary<int, int>();
            var notYetSent = new Dictionary<int, int>();
            var noChannel = new Dictionary<int, int>();
            var skip = new Dictionary<int, int>();

            var sentText = "-";
            var notYetSendText = "-";
            var noChtext = "-";
            foreach (var dgNt in dgNtListModels)
            {
                foreach (var channel in dgNt.Channels)
                {
                    if (!string.IsNullOrEmpty(channel.AccountId) || channel.Status == NotificationChannelStatus.SkipSending)
                    {
                        // The stuck checks come before the skip check, so a stuck entry with
                        // SkipSending status is counted as stuck or not yet sent, not as skipped.
                        if (channel.IsHanged && channel.NotificationChannelId == 0)
                        {
                            if (!notYetSent.ContainsKey(channel.ChannelId))
                            {
                                notYetSent.Add(channel.ChannelId, 0);
                            }
                            notYetSent[channel.ChannelId]++;
                        }
                        else if (channel.IsHanged && channel.NotificationChannelId > 0)
                        {
                            if (!hanged.ContainsKey(channel.ChannelId))
                            {
                                hanged.Add(channel.ChannelId, 0);
                            }
                            hanged[channel.ChannelId]++;
                        }
                        else if (channel.Status == NotificationChannelStatus.SkipSending)
                        {
                            if (!skip.ContainsKey(channel.ChannelId))
                            {
                                skip.Add(channel.ChannelId, 0);
                            }
                            skip[channel.ChannelId]++;
                        }
                        else
                        {
                            if (!sentChannels.ContainsKey(channel.ChannelId))
                            {
                                sentChannels.Add(channel.ChannelId, 0);
                            }
                            sentChannels[channel.ChannelId]++;
                        }
                    }
                    else
                    {
                        if (!noChannel.ContainsKey(channel.ChannelId))
                        {
                            noChannel.Add(channel.ChannelId, 0);
                        }
                        noChannel[channel.ChannelId]++;
                    }
                }
            }

            // Each part reads like "Sent (name: 2, name: 1)". Empty parts are dropped before
            // joining, and a column with no counts keeps "-".
            if (sentChannels.Any() || skip.Any())
            {
                var sentCount = new List<string>();
                var skipBc = new List<string>();

                foreach (var sent in sentChannels)
                {
                    var ch = this.DigitalBillNotificationResponse.RequireChannels.FirstOrDefault(x => x.Id == sent.Key);
                    sentCount.Add($"{ch.Name}: {sent.Value}");
                }
                var text1 = !sentCount.Any() ? string.Empty : $"{Resources.NotificationSent} ({string.Join(", ", sentCount.ToArray())})";

                foreach (var sk in skip)
                {
                    var ch = this.DigitalBillNotificationResponse.RequireChannels.FirstOrDefault(x => x.Id == sk.Key);
                    skipBc.Add($"{ch.Name}: {sk.Value}");
                }
                var text3 = !skipBc.Any() ? string.Empty : $"{Resources.BGNotificationProcess_Skip} ({string.Join(", ", skipBc.ToArray())})";

                sentText = string.Join(", ", new[] { text1, text3 }.Where(x => !string.IsNullOrEmpty(x)));
            }
            if (hanged.Any() || notYetSent.Any())
            {
                var hangeds = new List<string>();
                foreach (var hanged1 in hanged)
                {
                    var ch = this.DigitalBillNotificationResponse.RequireChannels.FirstOrDefault(x => x.Id == hanged1.Key);
                    hangeds.Add($"{ch.Name}: {hanged1.Value}");
                }
                var text1 = !hangeds.Any() ? string.Empty : $"{Resources.NotificationHanged} ({string.Join(", ", hangeds)})";

                var notYetSents = new List<string>();
                foreach (var nys in notYetSent)
                {
                    var ch = this.DigitalBillNotificationResponse.RequireChannels.FirstOrDefault(x => x.Id == nys.Key);
                    notYetSents.Add($"{ch.Name}: {nys.Value}");
                }
                var text2 = !notYetSents.Any() ? string.Empty : $"{Resources.NotificationNotYetSend} ({string.Join(", ", notYetSents)})";
                notYetSendText = string.Join(", ", new[] { text1, text2 }.Where(x => !string.IsNullOrEmpty(x)));
            }
            if (noChannel.Any())
            {
                var noChs = new List<string>();
                foreach (var noCh in noChannel)
                {
                    var ch = this.DigitalBillNotificationResponse.RequireChannels.FirstOrDefault(x => x.Id == noCh.Key);
                    // Parent rows get counts; invoice rows list only the channel names.
                    if (isParentNode)
                    {
                        noChs.Add($"{ch.Name}: {noCh.Value}");
                    }
                    else
                    {
                        noChs.Add($"{ch.Name ?? ""}");
                    }
                }
                // When the number of missing channels equals the number of required channels, the
                // cell shows the "all" text instead of a list. The check compares counts, not ids.
                if (noChannel.Count == this.DigitalBillNotificationResponse.RequireChannels.Count)
                {
                    noChtext = string.Format(Resources.All_, "");
                }
                else
                {
                    noChtext = !noChs.Any() ? string.Empty : $"{string.Join(", ", noChs)}";
                }
            }

            // Top-level rows are addressed by column name and deeper rows by column index, the
            // same pattern used throughout the page.
            var colSend = node.Level == 1 ? node.Cells[this.colSentNotification.Name] : node.Cells[this.dgv.Columns[this.colSentNotification.Name].Index];
            var colUnsend = node.Level == 1 ? node.Cells[this.colUnSentNotification.Name] : node.Cells[this.dgv.Columns[this.colUnSentNotification.Name].Index];
            var colNoCh = node.Level == 1 ? node.Cells[this.colNoChannel.Name] : node.Cells[this.dgv.Columns[this.colNoChannel.Name].Index];

            colSend.Value = sentText;
            colUnsend.Value = notYetSendText;
            colNoCh.Value = noChtext;
        }
        /// <summary>
        /// Runs the query from the current filters and rebuilds the grid. It returns at once while
        /// the grid is busy or when no billing cycle is chosen.
        /// </summary>
        public async Task Search()
        {
            if (this.dgv.Executing)
            {
                return;
            }
            if (this.invalidAdvanceFilter())
            {
                return;
            }

            // Both casts assume the lists hold a value. Load sets the stuck filter to All before
            // the first search can reach here.
            var billFilter = (BillFilter)this.cboBillFilter.SelectedValue;
            var hangeFilter = (DigitalBillHangeFilter)this.cboHangedFilter.SelectedValue;
            // When the stuck filter is anything but All, only the single-day picker is shown. The
            // window then covers the whole of that day, so 5 March gives 00:00 to the end of 5 March.
            // Otherwise the range picker's from/to are used. If neither picker is visible yet, the
            // single-day picker's date is used.
            var fromDate = !this.rdtp.Visible ? this.dtpFromDate.Value.Date : this.rdtp.FromDate;
            var toDate = !this.rdtp.Visible ? this.dtpFromDate.Value.Date.AddDays(1).AddTicks(-1) : this.rdtp.ToDate;
            // With nothing chosen in the installation combo, the next list is [0], not empty.
            var billingCycleIds = this.cboBillingCycle.SelectedItems.Select(x => (int)x.Id).ToList();
            var installationIds = new List<int>() { (int)(this.cboInstallation.SelectedValue ?? 0) };
            var channelIds = this.cboChannel.SelectedItems.Select(x => (int)x.Id).ToList();
            var search = new HangedDigitalBillNotifySearch()
            {
                BranchIds = new List<int>
                {
                    ShareAPI.Instance.Branch.Id
                },
                FromDate = fromDate,
                ToDate = toDate,
                Filter = hangeFilter,

                BillFilter = billFilter,
                IncludeChannelDetails = true,

                BillingCycleIds = billingCycleIds,
                InstallationIds = installationIds,
                ChannelIds = channelIds,
                IncludeNotLinkedChannels = true,
            };
            // The result may be null; in that case the else branch below clears the labels and the
            // grid.
            var result = await this.dgv.RunAsync(() =>
            {
                return TBaseAPILogic<BillGateWayOutface, int, BillGateWayAPI>.Instance.DigitalBillNotification(search);
            });
            this.DigitalBillNotificationResponse = result;

            this.dgv.Nodes.Clear();
            // Under the NotYetSentOrFailed filter the mark column, the header checkbox and the
            // action button are hidden. The header checkbox is reset on every search.
            this._colMark.Visible = this._chkAll.Visible = this.btnAction.Visible = hangeFilter != DigitalBillHangeFilter.NotYetSentOrFailed;
            this._chkAll.CheckState = CheckState.Unchecked;
            if (this.DigitalBillNotificationResponse != null)
            {
                var dateTimeFormat = Zentalia.Component.Helpers.FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime];
                // The disclaimer text is built from the response's StuckDuration and
                // StuckCompareDateTime.
                this._lblDesclaimer.Text = $"គណនីទទួលសារដែលមានស្ថានភាពបរាជ័យ ឫ កំពុងដំណើរការលើសពី {this.DigitalBillNotificationResponse.StuckDuration} ម៉ោងត្រូវចាត់ទុកថាគាំង," + "ទិន្នន័យប្រៀបធៀបចាប់ពី " + this.DigitalBillNotificationResponse.StuckCompareDateTime.ToString(dateTimeFormat) + " ថយក្រោយ";
                var integerFormat = Zentalia.Component.Helpers.FormatHelper.Decimal[FormatHelper.DecimalType.Integer];
                var notifications = this.DigitalBillNotificationResponse?.DigitalBillNotifications ?? new List<DigitalBillNotificationListModel>();
                // Totals count distinct ids across all notifications. For example, invoice ids 10,
                // 10 and 11 give a total of 2 invoices.
                var totalInstallation = notifications.Select(x => x.InstallationId).Distinct().Count().ToString(integerFormat);
                var totalInvoice = notifications.Select(x => x.InvoiceId).Distinct().Count().ToString(integerFormat);
                this._lblDescription.Text = $"{Resources.Channel}: {string.Join(", ", this.DigitalBillNotificationResponse?.RequireChannels?.Select(x => x.Name).ToList() ?? new List<string>())}; {Properties.Resources.TotalInstallation_Short}: {totalInstallation}, {Properties.Resources.TotalInvoice_Short}: {totalInvoice}";
                if (notifications.Any())
                {
                    // Groups by billing and cycle together. Each group takes its descriptive
                    // fields from its first item and its BillingDate from the latest InvoiceDate.
                    // Pushed and stuck counts are summed, so the parent's lock state reflects all
                    // of its invoices.
                    var billingGroup = await this.dgv.RunAsync(() =>
                    {
                        return notifications.GroupBy(x => new { x.BillingId, x.BillingCycleId })
                        .Select(x => new
                        {
                            BillingId = x.Key.BillingId,
                            BillingCycleId = x.Key.BillingCycleId,
                            BillingCycle = x.FirstOrDefault()?.BillingCycle,
                            InstallationCode = x.FirstOrDefault()?.InstallationCode,
                            CustomerName = x.FirstOrDefault()?.CustomerName,
                            OrderDate = x.FirstOrDefault().BillingEndUseDate,
                            BillingDate = x.OrderByDescending(i => i.InvoiceDate).FirstOrDefault().InvoiceDate,
                            InvoiceId = x.FirstOrDefault().InvoiceId,
                            InvoiceNo = x.FirstOrDefault().InvoiceNo,
                            TotalInstallation = x.Select(i => i.InstallationId).Distinct().Count(),
                            TotalInvoice = x.Select(i => i.InvoiceId).Distinct().Count(),
                            TotalNotification = x.Sum(i => i.TotalPushedNotification),
                            TotalHangedNotification = x.Sum(i => i.TotalHangedNotification),
                            DigitalBillNotifications = x.ToList(),
                        }).ToList();
                    });
                    var oldFont = this.dgv.Font;
                    // Newest BillingEndUseDate first, then by the padded installation code.
                    var models = billingGroup.OrderByDescending(x => x.OrderDate).ThenBy(x => x.InstallationCode.PadAlphaNumericString());
                    foreach (var model in models)
                    {
                        var billingNode = this.dgv.Nodes.Add();
                        billingNode.Height = this.dgv.RowTemplate.Height;
                        var cellBilling = billingNode.Cells[this.colBilling.Name];
                        var cellInvoice = billingNode.Cells[this.colInvoiceNo.Name];
                        var cellDes = billingNode.Cells[this._colDescription.Name];
                        billingNode.Cells[this.colBillingDate.Name].Value = model.OrderDate;

                        var cellCheck = billingNode.Cells[this._colMark.Name];
                        // A parent is judged on the group totals, for example 5 invoices against 5
                        // pushes and 0 stuck gives a locked row.
                        cellCheck.ReadOnly = this.readOnlyCheckColumn(model.TotalInvoice, model.TotalNotification, model.TotalHangedNotification);
                        this.changeNodeColor(cellBilling, !cellCheck.ReadOnly);

                        // Cycle id 0 marks an invoice with no billing cycle. It becomes a single
                        // row with the invoice id in Tag, so getCheckInvoiceIds reads it as a
                        // leaf.
                        if (model.BillingCycleId == 0)
                        {
                            cellBilling.Style.Font = new Font(oldFont, FontStyle.Regular);
                            cellBilling.Value = $"{ model.InstallationCode} {model.CustomerName}";
                            cellInvoice.Value = model.InvoiceNo;
                            billingNode.Image = this.imageList1.Images["empty_file"];
                            billingNode.Tag = model.InvoiceId;
                            this.displayCountDigitalBillNotification(billingNode, false, model.DigitalBillNotifications.ToArray());
                        }
                        else
                        {
                            // A cycle row becomes a bold folder without a Tag. Its checkbox only
                            // drives its children, and getCheckInvoiceIds never reads it.
                            cellBilling.Style.Font = new Font(oldFont, FontStyle.Bold);
                            cellBilling.Value = $"{model.BillingCycle} ({model.BillingDate.ToString(Zentalia.Component.Helpers.FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate])})";
                            cellDes.Value = $"{Properties.Resources.TotalInstallation_Short} {model.TotalInstallation}, {Properties.Resources.TotalInvoice_Short} {model.TotalInvoice}";
                            billingNode.Image = this.imageList1.Images["folder"];

                            // One child per notification record of this billing, matched on
                            // BillingId alone, ordered by the padded installation code.
                            foreach (var billingInstallation in notifications.Where(x => x.BillingId == model.BillingId)
                                     .OrderBy(x => x.InstallationCode.PadAlphaNumericString()))
                            {
                                var instNode = billingNode.Nodes.Add();
                                instNode.Height = this.dgv.RowTemplate.Height;
                                instNode.Tag = billingInstallation.InvoiceId;
                                instNode.DefaultCellStyle.Font = new Font(oldFont, FontStyle.Regular);
                                instNode.Image = this.imageList1.Images["empty_file"];
                                instNode.DefaultCellStyle.BackColor = this._alternative[(instNode.Index + billingNode.Index) % 2];

                                var cellBillingInst = instNode.Cells[this.dgv.Columns[this.colBilling.Name].Index];
                                cellBillingInst.Value = $"{ billingInstallation.InstallationCode} {billingInstallation.CustomerName}";
                                instNode.Cells[this.dgv.Columns[this.colInvoiceNo.Name].Index].Value = billingInstallation.InvoiceNo;
                                instNode.Cells[this.dgv.Columns[this.colBillingDate.Name].Index].Value = billingInstallation.InvoiceDate;
                                this.displayCountDigitalBillNotification(instNode, false, billingInstallation);

                                var cellCheckInst = instNode.Cells[this.dgv.Columns[this._colMark.Name].Index];
                                // Each child is judged as one invoice, so it stays checkable until
                                // it has at least one push and no stuck ones.
                                cellCheckInst.ReadOnly = this.readOnlyCheckColumn(1, billingInstallation.TotalPushedNotification, billingInstallation.TotalHangedNotification);
                                this.changeNodeColor(cellBillingInst, !cellCheckInst.ReadOnly);
                            }
                        }
                    }
                }
            }
            else
            {
                // With no response the labels are emptied and the grid stays empty.
                this._lblDesclaimer.Text = string.Empty;
                this._lblDescription.Text = string.Empty;
                this.dgv.Nodes.Clear();
            }
        }

        public async void View()
        {
        }

        #region Events
        /// <summary>
        /// Binds the controls, loads the notification channels off the UI thread, and preselects
        /// them. Events are wired only after that. The stuck filter is set last, so its now-wired
        /// handler chooses the date picker and runs the first search.
        /// </summary>
        private async void HangedSyncBGDataPage_Load(object sender, EventArgs e)
        {
            this.Bind();
            var bgNfChannels = new List<Channel>();
            await this.dgv.RunAsync(() =>
            {
                bgNfChannels = TBaseAPILogic<BillGateWayOutface, int, BillGateWayAPI>.Instance.GetDigitalBillNotificationChannels();
                return true;
            });
            // A null or empty channel result leaves the channel combo without a preset selection.
            if (bgNfChannels?.Any() ?? false)
            {
                this.cboChannel.SetMultipleSelectedValue(bgNfChannels.ToDropDownItemModelList());
            }

            InitEvent();

            this.cboHangedFilter.SelectedValue = DigitalBillHangeFilter.All;
        }

        /// <summary>
        /// Does nothing while the grid is loading; otherwise it reruns Search with the current
        /// filters.
        /// </summary>
        private async void _btnRefresh_Click(object sender, EventArgs e)
        {
            if (this.dgv.Executing)
            {
                return;
            }

            await this.Search();
        }
        /// <summary>
        /// Ctrl plus M, X, R, B or F runs the same handler as the button showing that shortcut
        /// letter. Ctrl+B acts only while the action button is visible and enabled, so it does
        /// nothing under the NotYetSentOrFailed filter. The key is always passed on to the base
        /// class afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.M))
            {
                this._btnExpand_Click(this._btnExpand, EventArgs.Empty);
            }
            else if (keyData == (Keys.Control | Keys.X))
            {
                this._btnExportExcel_Click(this._btnExportExcel, EventArgs.Empty);
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                this._btnRefresh_Click(this._btnRefresh, EventArgs.Empty);
            }
            else if (keyData == (Keys.Control | Keys.B))
            {
                if (this.btnAction.Enabled && this.btnAction.Visible)
                {
                    this.btnAction_Click(this.btnAction, EventArgs.Empty);
                }
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                this._btnFilter_Click(this._btnFilter, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
