/*
 * Shows a digital-bill notification response as a three-level tree of installations, their
 * invoices and each invoice's channel accounts. The user marks Retry or Skip on each editable
 * leaf, either from the process drop-down, from a right-click menu, or for all rows at once. On
 * Load, Bind prepares the grid and image keys, ReadAsync groups the response and builds the rows,
 * and only then does InitEvent attach the handlers. Save checks that every leaf needing an action
 * has one, collects the choices into repushNfs, and sends them as one batch. If the call returns a
 * result, the dialog's result is set to OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Modal dialog over a TreeGridView whose row Tags drive saving: root rows hold an installation
    /// id, middle rows an Invoice carrying only its Id, and leaf rows the
    /// DigitalBillNotificationChannelOutface itself.
    /// </summary>
    public class BGBillNotificationActionDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Row last right-clicked outside the channel level; the single-row Retry and Skip menu
        /// items apply their value to it and to everything under it.
        /// </summary>
        private TreeGridNode selectNode;
        private ComboBox _cboBGProcess;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel topPanel;
        private Zentalia.Component.ExButtonLoading _btnExpand;
        private Zentalia.Component.ExButtonLoading _btnExportExcel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Label _lblDescription;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label _lblDesclaimer;
        private System.Windows.Forms.ImageList imageList1;
        private Zentalia.Component.TreeGridView dgv;
        private Zentalia.Component.ExButtonLoading _btnProcessAll;
        private System.Windows.Forms.ContextMenuStrip bgProcessAllMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnRetryAll;
        private System.Windows.Forms.ToolStripMenuItem btnSkipAll;
        private System.Windows.Forms.ContextMenuStrip nodeProcessMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnRetry;
        private System.Windows.Forms.ToolStripMenuItem btnSkip;
        private Zentalia.Component.ExTextbox txtSearch;
        private Zentalia.Component.TreeGridColumn colBilling_NotificationChannel;
        private System.Windows.Forms.DataGridViewImageColumn _colChannelImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewComboBoxColumn colProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        /// <summary>
        /// Two colours alternated by index parity to stripe invoice and channel rows.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };
        /// <summary>
        /// Rebuilt on every save: cleared, then filled by write from the current grid values.
        /// </summary>
        private List<RePushNotificationOutface> repushNfs = new List<RePushNotificationOutface>();

        /// <summary>
        /// Only keeps the response; the grid is configured and filled later, when the Load handler
        /// runs.
        /// </summary>
        public BGBillNotificationActionDialog(DigitalBillNotificationResponse nfResponse)
        {
            this.InitializeComponent();
            this.Text = Properties.Resources.DigitalBillNotificationAction;
            this.NotificationResponse = nfResponse;
        }

        public GeneralProcess Flag { get; set; }
        public DigitalBillNotificationResponse NotificationResponse { get; set; }

        /// <summary>
        /// Must run before ReadAsync, because it registers the "folder" and "empty_file" keys that
        /// ReadAsync looks up in imageList1.
        /// </summary>
        public void Bind()
        {
            _lblDescription.Text = "";
            _lblDesclaimer.Text = "";
            colBilling_NotificationChannel.HeaderText = $"{Resources.Billing} / {Resources.NotificationChannel}";
            colProcess.HeaderText = Resources.Action_1;
            _colChannelImage.DefaultCellStyle.NullValue = null;

            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            // Overrides the designer's EditProgrammatically, so clicking a process cell opens its
            // drop-down straight away.
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.ReadOnly = false;
            colProcess.ReadOnly = false;
            // Every other visible column becomes read-only, leaving the process column as the only
            // one the user can edit; rows that must not take an action are then locked cell by
            // cell in ReadAsync.
            foreach (var c in dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible && x.Name != colProcess.Name))
            {
                c.ReadOnly = true;
            }

            imageList1.Images.Add("folder", Properties.Resources.folder);
            imageList1.Images.Add("empty_file", Properties.Resources.empty_file);

            colDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime], DataGridViewContentAlignment.MiddleCenter);

            dgv.EditColumnIcon(new[] { colProcess });
            colStatus.ImageList = Conts.NotificationChannelImageList;

            colProcess.SetDataSource<BGNotificationProcess>("");
        }

        /// <summary>
        /// Called after ReadAsync has filled the tree, so the many cell values set while building
        /// rows do not reach dgv_CellValueChanged.
        /// </summary>
        public void InitEvent()
        {
            _btnExpand.Click += _btnExpand_Click;
            _btnExportExcel.Click += _btnExportExcel_Click;
            _btnProcessAll.Click += _btnProcessAll_Click;

            btnRetryAll.Click += btnRetryAll_Click;
            btnSkipAll.Click += btnSkipAll_Click;
            btnRetry.Click += btnRetry_Click;
            btnSkip.Click += btnSkip_Click;

            dgv.CellValueChanged += dgv_CellValueChanged;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            dgv.CellMouseClick += Dgv_CellMouseClick;
            dgv.KeyDown += dgv_KeyDown;
            TreeGridHelper.TreeGridSearch(txtSearch, dgv, 2, colBilling_NotificationChannel.Name);
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            // Right expands and Left collapses the current node; the null-conditional calls do
            // nothing when no row is current.
            if (e.KeyCode == Keys.Right)
            {
                dgv.CurrentNode?.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgv.CurrentNode?.Collapse();
            }
        }

        private void btnSkip_Click(object sender, EventArgs e)
        {
            setProcessValueForNode(selectNode, BGNotificationProcess.Skip);
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            setProcessValueForNode(selectNode, BGNotificationProcess.Retry);
        }

        /// <summary>
        /// Opens the Retry All / Skip All menu just under the button's bottom-left corner, for
        /// example a button at screen (400, 200) and 27 high opens it at (400, 227).
        /// </summary>
        private void _btnProcessAll_Click(object sender, EventArgs e)
        {
            var location = Point.Add(_btnProcessAll.PointToScreen(new Point(0, 0)), new Size(0, _btnProcessAll.Height));
            bgProcessAllMenuStrip.Show(location);
        }

        /// <summary>
        /// Walks only the root rows; setProcessValueForNode carries the value down to every leaf
        /// beneath them.
        /// </summary>
        private void updateAllNodes(BGNotificationProcess value)
        {
            foreach (var node in dgv.Nodes.Where(x => x.Level == 1))
            {
                setProcessValueForNode(node, value);
            }
        }


        private void btnSkipAll_Click(object sender, EventArgs e)
        {
            updateAllNodes(BGNotificationProcess.Skip);
        }

        private void btnRetryAll_Click(object sender, EventArgs e)
        {
            updateAllNodes(BGNotificationProcess.Retry);
        }

        private void Dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a data row opens the single-row menu; a click on the header
            // (RowIndex -1) returns at once.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                var row = dgv.Rows[e.RowIndex];
                row.Selected = true;
                if (row == null)
                {
                    return;
                }
                if (row.Index < 0)
                {
                    return;
                }
                // Channel rows get no menu; they are set one by one through the drop-down in their
                // own process cell.
                if (row.Tag is DigitalBillNotificationChannelOutface)
                {
                    return;
                }
                this.selectNode = row as TreeGridNode;

                // Horizontal position is the cursor X less half the menu width and the form's
                // Left, then mapped from grid coordinates to the screen. For example, cursor 600,
                // menu 135 wide (67 after truncation) and form Left 100 give 433 before mapping.
                // The vertical position is the bottom edge of the clicked row's first cell, so the
                // menu opens just below that row.
                int width = Cursor.Position.X - ((int)Math.Abs(nodeProcessMenuStrip.Width * 0.5) + this.Left);
                Rectangle rect = dgv.GetCellDisplayRectangle(this.colBilling_NotificationChannel.Index, row.Index, true);
                var location = Point.Add(dgv.PointToScreen(new Point(width, 0)), new Size(0, rect.Top + rect.Height));
                nodeProcessMenuStrip.Show(location);
            }
        }

        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the process column's combo editor is hooked; editors of other columns are
            // ignored.
            if (dgv.CurrentCell.ColumnIndex == colProcess.Index)
            {
                if (e.Control is ComboBox cbo)
                {
                    if (_cboBGProcess != null)
                    {
                        _cboBGProcess = null;
                    }
                    if (_cboBGProcess == null || _cboBGProcess.IsDisposed)
                    {
                        _cboBGProcess = cbo;
                        _cboBGProcess.SelectedValueChanged += _cboBGProcess_SelectedValueChanged;
                    }
                }
            }
        }

        private void _cboBGProcess_SelectedValueChanged(object sender, EventArgs e)
        {
            var cbo = sender as ComboBox;
            if (cbo != null)
            {
                // Returns early unless the current cell is a data row in the process column and
                // the combo holds a selected value.
                if (dgv.CurrentNode == null)
                {
                    return;
                }
                if (dgv.CurrentNode.RowIndex < 0)
                {
                    return;
                }
                if (dgv.CurrentCell.ColumnIndex != colProcess.Index)
                {
                    return;
                }
                if (dgv.CurrentNode == null)
                {
                    return;
                }

                if (cbo.SelectedValue == null)
                {
                    return;
                }

                var selectedValue = cbo.SelectedValue;
                if (selectedValue is BGNotificationProcess value)
                {
                }
            }
        }

        /// <summary>
        /// Recurses down to the leaves and assigns the value only to leaf process cells that are
        /// not read-only. In practice these are hanged channel rows and invoice rows that have no
        /// channels. Parent rows themselves never receive a value.
        /// </summary>
        private void setProcessValueForNode(TreeGridNode node, BGNotificationProcess value)
        {
            // Root rows are addressed by column name and deeper rows by column index; both forms
            // select the same process column.
            var processCell = node.Level == 1
                ? node.Cells[colProcess.Name]
                : node.Cells[dgv.Columns[colProcess.Name].Index];
            if (node.Nodes?.Any() == true)
            {
                foreach (var nd in node.Nodes)
                {
                    setProcessValueForNode(nd, value);
                }
            }
            else
            {
                if (!processCell.ReadOnly)
                {
                    processCell.Value = value;
                }
            }
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0)
            {
                if (e.ColumnIndex == colProcess.Index)
                {
                    var row = e.RowIndex;
                }
            }
        }

        private async void _btnExportExcel_Click(object sender, EventArgs e)
        {
            await TreeGridHelper.ExportToExcel(dgv, this.Text);
        }

        private void _btnExpand_Click(object sender, EventArgs e)
        {
            TreeGridHelper.ExpandAllNodes(dgv);
        }

        public bool InValid()
        {
            return false;
        }

        /// <summary>
        /// Returns at once if the grid or the OK button is already busy, so a second call cannot
        /// add the same rows twice.
        /// </summary>
        public async Task ReadAsync()
        {
            if (dgv.Executing || this.btnOK.Executing)
            {
                return;
            }

            var decFormat = FormatHelper.Decimal[FormatHelper.DecimalType.HyphenZero];

            // Installations are grouped on id, code and customer name. Records for invoices 5, 5
            // and 7 under one installation give TotalInvoice 2 and two invoice groups. Hanged and
            // pushed totals are summed at both levels.
            var results = await dgv.RunAsync(() =>
            {
                foreach (var c in this.NotificationResponse.RequireChannels)
                {
                    c.Image.GetImageFromUrl();
                }
                // Within each invoice the channel lists of all its records are flattened, with a
                // null list treated as empty. InActive channels are dropped. The rest are sorted
                // by ChannelId, then Status, then AccountName in descending order.
                return this.NotificationResponse.DigitalBillNotifications.GroupBy(x => new { x.InstallationId, x.InstallationCode, x.CustomerName })
                       .Select(x => new
                       {
                           x.Key.InstallationId,
                           x.Key.InstallationCode,
                           x.Key.CustomerName,
                           TotalInvoice = x.Select(i => i.InvoiceId).Distinct().Count(),
                           TotalHangedNotification = x.Sum(i => i.TotalHangedNotification),
                           TotalPushedNotification = x.Sum(i => i.TotalPushedNotification),
                           Invoices = x.GroupBy(i => new { i.InvoiceId, i.InvoiceNo, i.InvoiceDate })
                           .Select(i => new
                           {
                               i.Key.InvoiceId,
                               i.Key.InvoiceNo,
                               i.Key.InvoiceDate,
                               TotalHangedNotification = i.Sum(ic => ic.TotalHangedNotification),
                               TotalPushedNotification = i.Sum(ic => ic.TotalPushedNotification),
                               NotificationChannels = i.SelectMany(n => n.Channels == null ? new List<DigitalBillNotificationChannelOutface>() : n.Channels)
                                    .Where(c =>
                                    c.Status != NotificationChannelStatus.InActive
                                    )
                                    .OrderBy(c => c.ChannelId)
                                    .ThenBy(c => c.Status)
                                    .ThenByDescending(c => c.AccountName.PadAlphaNumericString())
                                    .ToList(),
                               TotalAvailableRequireChannel = i.Sum(ic => ic.TotalAvailableRequireChannel)
                           })
                       })
                       .ToList();
            });

            // Both labels were emptied in Bind, so making them visible shows no text unless other
            // code fills them.
            this._lblDescription.Visible = true;
            this._lblDesclaimer.Visible = true;

            var font = dgv.DefaultCellStyle.Font;
            // Installation rows appear in order of InstallationCode passed through
            // PadAlphaNumericString, and invoice rows in date order under each installation.
            foreach (var b in results.OrderBy(x => x.InstallationCode.PadAlphaNumericString()))
            {
                var bNode = dgv.Nodes.Add();
                bNode.Height = dgv.RowTemplate.Height;
                // Root rows keep the raw installation id as their Tag, which write does not treat
                // as an Invoice, so it never becomes a RefId.
                bNode.Tag = b.InstallationId;
                bNode.Image = imageList1.Images["folder"];

                var bColCell = bNode.Cells[colBilling_NotificationChannel.Name];
                bColCell.Style.Font = new System.Drawing.Font(font, FontStyle.Bold);
                bColCell.Value = $"{b.InstallationCode} {b.CustomerName}";

                bNode.Cells[_colDesc.Name].Value = $"{Properties.Resources.TotalInvoice_Short}: " + b.TotalInvoice.ToString(decFormat);
                // Installation rows never take an action; the value reaches their leaves through
                // setProcessValueForNode.
                bNode.Cells[colProcess.Name].ReadOnly = true;

                foreach (var iChannel in b.Invoices.OrderBy(x => x.InvoiceDate))
                {
                    var iNode = bNode.Nodes.Add();
                    iNode.Height = dgv.RowTemplate.Height;
                    // Stripe colour comes from the sum of the two Index values: 0 + 0 picks White,
                    // and 1 + 0 picks WhiteSmoke.
                    iNode.DefaultCellStyle.BackColor = _alternative[(iNode.Index + bNode.Index) % 2];
                    // write reads this Invoice's Id as the RefId for every channel saved beneath
                    // it.
                    iNode.Tag = new Invoice() { Id = iChannel.InvoiceId };
                    iNode.Image = iChannel.NotificationChannels?.Any() == true ? imageList1.Images["folder"] : imageList1.Images["empty_file"];

                    var InvoiceNoCell = iNode.Cells[dgv.Columns[colBilling_NotificationChannel.Name].Index];
                    InvoiceNoCell.Style.Font = new System.Drawing.Font(font, FontStyle.Bold);
                    InvoiceNoCell.Value = iChannel.InvoiceNo;

                    iNode.Cells[dgv.Columns[colDate.Name].Index].Value = iChannel.InvoiceDate;
                    var processCell = iNode.Cells[dgv.Columns[colProcess.Name].Index];
                    var descCell = iNode.Cells[dgv.Columns[_colDesc.Name].Index];

                    // A channel with a NotificationChannelId above zero was pushed and counts as
                    // sent or hanged by IsHanged. An id of 0 with an AccountId counts as not yet
                    // sent. An empty AccountId counts as having no linked account, whatever its
                    // id.
                    var success = iChannel.NotificationChannels.Where(x => x.NotificationChannelId > 0 && !x.IsHanged).Count();
                    var hanged = iChannel.NotificationChannels.Where(x => x.NotificationChannelId > 0 && x.IsHanged).Count();
                    var notSend = iChannel.NotificationChannels.Where(x => x.NotificationChannelId == 0 && !string.IsNullOrEmpty(x.AccountId)).Count();
                    var noLinkChannel = iChannel.NotificationChannels.Where(x => string.IsNullOrEmpty(x.AccountId)).Count();

                    var s = success == 0 ? string.Empty : $"{Resources.NotificationSent}: " + success.ToString(decFormat);
                    var h = hanged == 0 ? string.Empty : $"{Resources.NotificationHanged}: " + hanged.ToString(decFormat);
                    var sd = notSend == 0 ? string.Empty : $"{Resources.NotificationNotYetSend}: " + notSend.ToString(decFormat);
                    var t = noLinkChannel == 0 ? string.Empty : $"{Resources.NotificationNoLinkChannel}: " + noLinkChannel.ToString(decFormat);

                    // Zero counts are left out, so 2 sent and 1 hanged reads as the sent text with
                    // 2, then the hanged text with 1, and an invoice with no channels gets an
                    // empty description.
                    descCell.Value = string.Join(", ", new List<string> { s, h, sd, t }.Where(x => !string.IsNullOrEmpty(x)));

                    // An invoice that has channels gets its action through its channel rows, so
                    // its own process cell is locked; one without channels keeps an editable cell
                    // and is itself a leaf.
                    if (iChannel.NotificationChannels?.Any() == true)
                    {
                        processCell.ReadOnly = true;

                        foreach (var ntChannel in iChannel.NotificationChannels)
                        {
                            var cNode = iNode.Nodes.Add();
                            cNode.Height = dgv.RowTemplate.Height;
                            cNode.DefaultCellStyle.BackColor = _alternative[(cNode.Index + iNode.Index) % 2];

                            cNode.Tag = ntChannel;
                            cNode.Image = imageList1.Images["empty_file"];

                            //AccountName Cell
                            cNode.Cells[dgv.Columns[colBilling_NotificationChannel.Name].Index].Value = ntChannel.AccountName;
                            // Dates at or before Consts.MIN_DATE are shown as "-" instead of a
                            // formatted date.
                            cNode.Cells[dgv.Columns[colDate.Name].Index].Value = ntChannel.SubmitDate <= Consts.MIN_DATE ? "-" : ntChannel.SubmitDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime]);
                            cNode.Cells[dgv.Columns[colStatus.Name].Index].Value = ntChannel.Status;
                            cNode.Cells[dgv.Columns[colNote.Name].Index].Value = ntChannel.Note;

                            // The channel icon and tooltip come from the required channel whose Id
                            // matches ChannelId; with no match the image cell keeps the column's
                            // null default.
                            var channel = this.NotificationResponse.RequireChannels.FirstOrDefault(x => x.Id == ntChannel.ChannelId);
                            if (channel != null)
                            {
                                var noMsgImageIndex = cNode.Cells[dgv.Columns[_colChannelImage.Name].Index];
                                noMsgImageIndex.Value = channel.Image.GetImageFromUrl();
                                noMsgImageIndex.ToolTipText = $"{channel}";
                            }

                            var channelProcessCell = cNode.Cells[dgv.Columns[colProcess.Name].Index];
                            // Only hanged channels can take Retry or Skip; the process cell of
                            // every other channel stays read-only.
                            channelProcessCell.ReadOnly = !ntChannel.IsHanged;
                        }
                    }
                }
            }
        }

        public void Write()
        {
        }

        /// <summary>
        /// Does nothing while the OK button, the grid or the form is already executing, which
        /// blocks a double submit.
        /// </summary>
        public async void Save()
        {
            if (this.btnOK.Executing || this.dgv.Executing || this.Executing)
            {
                return;
            }

            await saveAsync();
        }

        public void ViewChangeLog()
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void IDialog.Read()
        {
        }

        /// <summary>
        /// Ctrl+X exports, Ctrl+M expands all rows and Ctrl+A opens the process-all menu; each key
        /// still goes on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.X | Keys.Control))
            {
                _btnExportExcel_Click(_btnExportExcel, EventArgs.Empty);
            }
            else
                if (keyData == (Keys.M | Keys.Control))
            {
                _btnExpand_Click(_btnExpand, EventArgs.Empty);
            }
            else
                if (keyData == (Keys.A | Keys.Control))
            {
                _btnProcessAll_Click(_btnProcessAll, EventArgs.Empty);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs the three setup steps in order, and the await keeps InitEvent from running until
        /// the tree has been built.
        /// </summary>
        private async void HangedBillingsDialog_Load(object sender, EventArgs e)
        {
            this.Bind();
            await this.ReadAsync();
            this.InitEvent();
        }

        private void _btnExportExcel_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true if some leaf that still needs an action has no process value. Leaves are
        /// skipped when their channel is Success, InActive or AccountError, or has no AccountId; a
        /// read-only process cell, which no edit can fill, needs no value.
        /// Nested calls use the default false, so they stop at the first gap without a message. The
        /// top-level call then selects and scrolls to the root-level row holding it and names that
        /// row in the warning.
        /// </summary>
        private bool inValid(TreeGridNodeCollection nodes, bool canShowMessage = false)
        {
            bool result = false;
            foreach (TreeGridNode n in nodes)
            {
                bool isNull = false;

                if (n.Nodes?.Any() == true)
                {
                    // A gap found anywhere below a row counts for that row, so the scan stops at
                    // the ancestor found in the collection being walked.
                    isNull = this.inValid(n.Nodes);
                }
                else
                {
                    var dnChannel = n.Tag as DigitalBillNotificationChannelOutface;
                    if (dnChannel != null
                        &&
                            (
                                dnChannel.Status == NotificationChannelStatus.Success
                                ||
                                dnChannel.Status == NotificationChannelStatus.InActive
                                ||
                                dnChannel.Status == NotificationChannelStatus.AccountError
                                ||
                                string.IsNullOrEmpty(dnChannel.AccountId)
                            )
                       )
                    {
                        continue;
                    }

                    var processCell = n.Level == 1
                                ? n.Cells[colProcess.Name]
                                : n.Cells[dgv.Columns[colProcess.Name].Index];
                    // A read-only cell, or one that already has a value, is never a gap.
                    isNull = !processCell.ReadOnly && processCell.Value == null;
                }

                if (isNull) //found error break
                {
                    result = isNull;
                    if (!canShowMessage)
                    {
                        break;
                    }

                    var cellValue = n.Level == 1
                        ? n.Cells[colBilling_NotificationChannel.Name]
                        : n.Cells[dgv.Columns[colBilling_NotificationChannel.Name].Index];
                    // Falls back to "-" when the row's first cell is empty.
                    string code = cellValue.Value?.ToString() ?? "-";

                    n.Selected = true;
                    // Scrolls so the offending row becomes the first one displayed before the
                    // warning is shown.
                    dgv.FirstDisplayedScrollingRowIndex = n.RowIndex;
                    MsgBox.ShowWarning($"{Resources.MsgPleaseCheck}{Resources.Installation}: " + code, this.Text);
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Recursive walk that turns each leaf holding an action into a RePushNotificationOutface.
        /// The refId parameter starts at 0 and is replaced when a parent row's Tag is an Invoice,
        /// so each channel is saved with the id of the invoice above it.
        /// </summary>
        private void write(TreeGridNodeCollection nodes, long refId = 0)
        {
            foreach (TreeGridNode n in nodes)
            {
                if (n.Nodes?.Any() == true)
                {
                    if (n.Tag is Invoice invoice)
                    {
                        refId = invoice.Id;
                    }
                    write(n.Nodes, refId);
                }
                else
                {
                    RePushNotificationOutface model = null;
                    var processCell = n.Cells[dgv.Columns[colProcess.Name].Index];
                    // Leaves with no value or a locked cell add nothing, and so do invoice leaves,
                    // because only a channel Tag builds a model.
                    if (processCell.Value != null && !processCell.ReadOnly)
                    {
                        if (n.Tag is DigitalBillNotificationChannelOutface nfChannel)
                        {
                            if (string.IsNullOrEmpty(nfChannel.AccountId) && processCell.Value == null)
                            {
                                continue;
                            }
                            // The value is either the enum set by setProcessValueForNode or the
                            // one chosen in the combo, so the cast assumes a
                            // BGNotificationProcess.
                            var value = (BGNotificationProcess)processCell.Value;

                            model = new RePushNotificationOutface()
                            {
                                NotificationChannelId = nfChannel.NotificationChannelId,
                                RefType = NotificationRefType.Invoice,
                                Process = value,
                                RefId = refId,
                                LastBaseNotificationId = nfChannel.ParentNotificationId,
                                ChannelId = nfChannel.ChannelId,
                                AccountId = nfChannel.AccountId,
                                AccountName = nfChannel.AccountName
                            };
                        }
                        if (model != null)
                        {
                            this.repushNfs.Add(model);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validation runs first and shows its own warning, so an incomplete tree sends nothing and
        /// leaves repushNfs as it was.
        /// </summary>
        async Task saveAsync()
        {
            if (inValid(dgv.Nodes, true))
            {
                return;
            }

            this.repushNfs.Clear();
            write(dgv.Nodes);

            // With no actions collected, nothing is sent and the dialog stays open.
            if (this.repushNfs.Any() == false)
            {
                return;
            }

            // Every distinct required channel id is sent with the batch, whichever channels the
            // chosen rows belong to.
            BatchRepushNotificaiton batchRepush = new BatchRepushNotificaiton()
            {
                Repushs = this.repushNfs,
                PushToChannelIds = this.NotificationResponse.RequireChannels.Select(x => x.Id).Distinct().ToList()
            };
            // A null result leaves the dialog open; any other result sets DialogResult to OK,
            // which closes the dialog when it was shown modally.
            var res = await this.btnOK.RunAsync(() => BillGateWayAPI.Instance.RepushNotification(batchRepush), false, false, null, null, null, dgv);
            if (res != null)
            {
                DialogResult = DialogResult.OK;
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
        /// Designer layout with the grid left on EditProgrammatically until Bind changes it. It
        /// wires only the OK, Close, Load and one export handler; the remaining handlers are
        /// attached in InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.topPanel = new System.Windows.Forms.Panel();
            this.txtSearch = new Zentalia.Component.ExTextbox();
            this._btnProcessAll = new Zentalia.Component.ExButtonLoading();
            this._btnExportExcel = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this._lblDesclaimer = new System.Windows.Forms.Label();
            this._btnExpand = new Zentalia.Component.ExButtonLoading();
            this._lblDescription = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dgv = new Zentalia.Component.TreeGridView();
            this.bgProcessAllMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnRetryAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSkipAll = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeProcessMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnRetry = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSkip = new System.Windows.Forms.ToolStripMenuItem();
            this.colBilling_NotificationChannel = new Zentalia.Component.TreeGridColumn();
            this._colChannelImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colProcess = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.exPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.bgProcessAllMenuStrip.SuspendLayout();
            this.nodeProcessMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.topPanel);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(900, 599);
            this.container.Text = "container";
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.txtSearch);
            this.topPanel.Controls.Add(this._btnProcessAll);
            this.topPanel.Controls.Add(this._btnExportExcel);
            this.topPanel.Controls.Add(this.flowLayoutPanel4);
            this.topPanel.Controls.Add(this._btnExpand);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(1, 1);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(898, 35);
            this.topPanel.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSearch.Location = new System.Drawing.Point(5, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.ByEnter;
            this.txtSearch.Size = new System.Drawing.Size(200, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // _btnProcessAll
            // 
            this._btnProcessAll.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._btnProcessAll.DefaultImage = null;
            this._btnProcessAll.Executing = false;
            this._btnProcessAll.Image = global::Zentalia.Billing.Properties.Resources.chk_all_16;
            this._btnProcessAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnProcessAll.Location = new System.Drawing.Point(284, 4);
            this._btnProcessAll.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this._btnProcessAll.Name = "_btnProcessAll";
            this._btnProcessAll.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnProcessAll.ShortcutText = "A";
            this._btnProcessAll.Size = new System.Drawing.Size(32, 27);
            this._btnProcessAll.TabIndex = 3;
            this._btnProcessAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnProcessAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnProcessAll.UseVisualStyleBackColor = true;
            // 
            // _btnExportExcel
            // 
            this._btnExportExcel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._btnExportExcel.DefaultImage = null;
            this._btnExportExcel.Executing = false;
            this._btnExportExcel.Image = global::Zentalia.Billing.Properties.Resources.img_old_excel;
            this._btnExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExportExcel.Location = new System.Drawing.Point(246, 4);
            this._btnExportExcel.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this._btnExportExcel.Name = "_btnExportExcel";
            this._btnExportExcel.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExportExcel.ShortcutText = "X";
            this._btnExportExcel.Size = new System.Drawing.Size(35, 27);
            this._btnExportExcel.TabIndex = 2;
            this._btnExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnExportExcel.UseVisualStyleBackColor = true;
            this._btnExportExcel.Click += new System.EventHandler(this._btnExportExcel_Click_1);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this._lblDesclaimer);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(594, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(304, 35);
            this.flowLayoutPanel4.TabIndex = 4;
            // 
            // _lblDesclaimer
            // 
            this._lblDesclaimer.AutoSize = true;
            this._lblDesclaimer.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._lblDesclaimer.ForeColor = System.Drawing.Color.Navy;
            this._lblDesclaimer.Location = new System.Drawing.Point(288, 7);
            this._lblDesclaimer.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this._lblDesclaimer.Name = "_lblDesclaimer";
            this._lblDesclaimer.Size = new System.Drawing.Size(13, 19);
            this._lblDesclaimer.TabIndex = 0;
            this._lblDesclaimer.Text = "-";
            // 
            // _btnExpand
            // 
            this._btnExpand.DefaultImage = null;
            this._btnExpand.Executing = false;
            this._btnExpand.Image = global::Zentalia.Billing.Properties.Resources.img_tree;
            this._btnExpand.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExpand.Location = new System.Drawing.Point(208, 4);
            this._btnExpand.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this._btnExpand.Name = "_btnExpand";
            this._btnExpand.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExpand.ShortcutText = "M";
            this._btnExpand.Size = new System.Drawing.Size(35, 27);
            this._btnExpand.TabIndex = 1;
            this._btnExpand.UseVisualStyleBackColor = true;
            // 
            // _lblDescription
            // 
            this._lblDescription.AutoEllipsis = true;
            this._lblDescription.AutoSize = true;
            this._lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblDescription.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._lblDescription.ForeColor = System.Drawing.Color.Blue;
            this._lblDescription.Location = new System.Drawing.Point(3, 6);
            this._lblDescription.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this._lblDescription.Name = "_lblDescription";
            this._lblDescription.Size = new System.Drawing.Size(13, 19);
            this._lblDescription.TabIndex = 0;
            this._lblDescription.Text = "-";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this._lblDescription);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(462, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(464, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(432, 32);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(355, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(251, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(898, 36);
            this.exPanel.TabIndex = 2;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(14, 14);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBilling_NotificationChannel,
            this._colChannelImage,
            this.colId,
            this._colDesc,
            this.colDate,
            this.colStatus,
            this.colProcess,
            this.colNote});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(1, 36);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(898, 526);
            this.dgv.TabIndex = 1;
            // 
            // bgProcessAllMenuStrip
            // 
            this.bgProcessAllMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.bgProcessAllMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRetryAll,
            this.btnSkipAll});
            this.bgProcessAllMenuStrip.Name = "bgProcessAllMenuStrip";
            this.bgProcessAllMenuStrip.ShowImageMargin = false;
            this.bgProcessAllMenuStrip.Size = new System.Drawing.Size(175, 52);
            // 
            // btnRetryAll
            // 
            this.btnRetryAll.Name = "btnRetryAll";
            this.btnRetryAll.Size = new System.Drawing.Size(174, 24);
            this.btnRetryAll.Text = "ព្យាយាមឡើងវិញទាំងអស់";
            // 
            // btnSkipAll
            // 
            this.btnSkipAll.Name = "btnSkipAll";
            this.btnSkipAll.Size = new System.Drawing.Size(174, 24);
            this.btnSkipAll.Text = "មិនបញ្ជូនទាំងអស់";
            // 
            // nodeProcessMenuStrip
            // 
            this.nodeProcessMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nodeProcessMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRetry,
            this.btnSkip});
            this.nodeProcessMenuStrip.Name = "nodeProcessMenuStrip";
            this.nodeProcessMenuStrip.ShowImageMargin = false;
            this.nodeProcessMenuStrip.Size = new System.Drawing.Size(135, 52);
            // 
            // btnRetry
            // 
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(134, 24);
            this.btnRetry.Text = "ព្យាយាមឡើងវិញ";
            // 
            // btnSkip
            // 
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(134, 24);
            this.btnSkip.Text = "មិនបញ្ជូន";
            // 
            // colBilling_NotificationChannel
            // 
            this.colBilling_NotificationChannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBilling_NotificationChannel.DefaultNodeImage = null;
            this.colBilling_NotificationChannel.HeaderText = "ការចេញវិក្កយបត្រ / គណនីទទួលសារ";
            this.colBilling_NotificationChannel.MinimumWidth = 100;
            this.colBilling_NotificationChannel.Name = "colBilling_NotificationChannel";
            this.colBilling_NotificationChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBilling_NotificationChannel.Width = 188;
            // 
            // _colChannelImage
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4);
            this._colChannelImage.DefaultCellStyle = dataGridViewCellStyle2;
            this._colChannelImage.HeaderText = "";
            this._colChannelImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this._colChannelImage.Name = "_colChannelImage";
            this._colChannelImage.Width = 22;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // _colDesc
            // 
            this._colDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colDesc.HeaderText = "";
            this._colDesc.Name = "_colDesc";
            this._colDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._colDesc.Width = 5;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "កាលបរិច្ឆេទ";
            this.colDate.MinimumWidth = 150;
            this.colDate.Name = "colDate";
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDate.Width = 150;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 130;
            this.colStatus.Name = "colStatus";
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatus.Width = 130;
            // 
            // colProcess
            // 
            this.colProcess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colProcess.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colProcess.HeaderText = "ដំណើរការ";
            this.colProcess.MinimumWidth = 100;
            this.colProcess.Name = "colProcess";
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.HeaderText = "កំណត់/ចំណាំ";
            this.colNote.MinimumWidth = 50;
            this.colNote.Name = "colNote";
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BGBillNotificationActionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BGBillNotificationActionDialog";
            this.Opacity = 0D;
            this.Text = "Hanged Billings";
            this.Load += new System.EventHandler(this.HangedBillingsDialog_Load);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.bgProcessAllMenuStrip.ResumeLayout(false);
            this.nodeProcessMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
