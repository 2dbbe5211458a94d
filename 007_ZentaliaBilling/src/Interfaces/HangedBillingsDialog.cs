/*
 * Loads billing cycles that have stayed in one status too long for the current branch and shows
 * them in a two-level tree grid: one bold folder row per group, with that group's billing cycles
 * beneath it. On load, Bind prepares the grid, images and status filter; ReadAsync fetches and
 * builds the tree; InitEvent attaches the refresh, export and expand handlers last. Because the
 * handlers are attached after the first read, the status combo being filled in Bind does not
 * trigger a second load. The Retry button calls Save, which asks the service to rerun the hanged
 * billings and closes the dialog with OK when a result comes back.
 */
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public partial class HangedBillingsDialog : ExDialog, IDialog<BillingCycle>
    {
        #region === Private Member ===

        /// <summary>
        /// Two row colours chosen by parity in ReadAsync, so billing rows alternate between white
        /// and light grey.
        /// </summary>
        private Color[] _alternative = new Color[]
        {
            Color.White,
            Color.WhiteSmoke
        };

        /// <summary>
        /// Maps each group id to all of that group's billing rows. ReadAsync clears and rebuilds it
        /// on every load, so keys from one refresh never collide with the next.
        /// </summary>
        private Dictionary<int, List<BillingListModel>> _billingListModelGroup { get; set; } = new Dictionary<int, List<BillingListModel>>();

        #endregion

        public HangedBillingsDialog()
        {
            InitializeComponent();
            // Replaces the title set in the designer with the localized resource text.
            this.Text = Resources.HangedBillings;
        }

        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Gets or sets a model data.
        /// </summary>
        public BillingCycle Model { get; set; }

        public HangedBillingsOutface HangedBillings { get; set; }

        /// <summary>
        /// Called once from the load handler. It also adds the folder and file images to
        /// imageList1, so calling it again would add those keys a second time.
        /// </summary>
        public void Bind()
        {
            _lblDescription.Text = "-";
            _lblDesclaimer.Text = "-";
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            imageList1.Images.Add("folder", Resources.folder);
            imageList1.Images.Add("empty_file", Resources.empty_file);
            colStatus.ImageList = Conts.BillingStatusImageList;
            colFromDate.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleCenter, colToDate);
            colBillingCycleGroup_BillingCycle.HeaderText = ResourceHelper.Translate(Domain.Resources.BillingCycleGroup) + " / " + ResourceHelper.Translate(Domain.Resources.BillingCycle);
            // The combo offers these statuses for filtering; ReadAsync treats a null selection as
            // 0, meaning no status filter.
            cboBillingStauts.SetDataSource<BillingStatus>(Domain.Resources.Status, BillingStatus.Draft, BillingStatus.Starting, BillingStatus.Completed, BillingStatus.Suspended, BillingStatus.Paused, BillingStatus.Preview);
            btnSave.Text = Domain.Resources.Retry;
        }

        public void InitEvent()
        {
            _btnExpand.Click += _btnExpand_Click;
            _btnExportExcel.Click += _btnExportExcel_Click;
            _btnRefresh.Click += _btnRefresh_Click;
            cboBillingStauts.SelectedValueChanged += _btnRefresh_Click;
        }

        private async void _btnRefresh_Click(object sender, EventArgs e)
        {
            await ReadAsync();
        }

        private async void _btnExportExcel_Click(object sender, EventArgs e)
        {
            await dgv.ExportToExcel(Text, "");
        }

        private void _btnExpand_Click(object sender, EventArgs e)
        {
            dgv.ExpandAllNodes();
        }

        /// <summary>
        /// Validation never blocks: this dialog has no editable input.
        /// </summary>
        public bool InValid()
        {
            return false;
        }


        /// <summary>
        /// Skips the call while the grid is loading or a retry is running, so a refresh from a
        /// button, shortcut or combo change cannot overlap another load.
        /// </summary>
        public async Task ReadAsync()
        {
            if (dgv.Executing || btnSave.Executing) return;
            HangedBillingSearch search = new HangedBillingSearch();
            search.BranchIds = new List<int>() { ShareAPI.Instance.Branch.Id };
            HangedBillings = await this.RunAsync(() => BillingAPI.Instance.GetHangedBilling(search), false, false, null, null, null, dgv);
            // Labels are made visible before the null check, so on a failed fetch they show "-"
            // instead of stale text.
            _lblDescription.Visible = true;
            _lblDesclaimer.Visible = true;
            if (HangedBillings != null)
            {
                string izString = FormatHelper.Decimal[FormatHelper.DecimalType.NoDecimal];
                string totalBillingDescription = "ដុំស្រង់ចំនួន " + HangedBillings.TotalBillingCycle.ToString(izString);
                _lblDescription.Text = "ទិន្នន័យប្រៀបធៀបចាប់ពី " + HangedBillings.CompareHour.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateWithTime]) + " ថយក្រោយ,\u200B " + totalBillingDescription;
                // The per-status breakdown is appended only when at least one billing cycle was
                // counted.
                if (HangedBillings.TotalBillingCycle > 0)
                {
                    _lblDescription.Text += " (" + Domain.Resources.BillingStatus_Starting + ":" + HangedBillings.TotalStarting.ToString(izString);
                    _lblDescription.Text += ", " + Domain.Resources.BillingStatus_Editing + ":" + HangedBillings.TotalEditing.ToString(izString);
                    _lblDescription.Text += ", " + Domain.Resources.BillingStatus_Running + ":" + HangedBillings.TotalRunning.ToString(izString) + ")";
                }
                _lblDesclaimer.Text = string.Format("ដុំស្រង់ដែលគាំងស្ថានភាពលើសពី {0} ម៉ោង ត្រូវបានចាត់ទុកថាគាំង", HangedBillings.MaxLastHour);
                dgv.Nodes.Clear();
                _billingListModelGroup.Clear();

                if (HangedBillings.Billings?.Any() == true)
                {
                    // Example of the filter: with Completed selected and group 1 holding a
                    // Starting and a Completed row while group 2 holds only a Running row, just
                    // group 1 qualifies.
                    var status = (int)(cboBillingStauts.SelectedValue ?? 0);
                    // Rows without a billing cycle id are dropped. One representative row per
                    // group is kept, and groups are ordered by that row's ToDate and then by its
                    // group name.
                    var billingLst = HangedBillings.Billings
                        .Where(x => x.BillingCycleId > 0 && (status == 0 || (int)x.Status == status))
                        .GroupBy(x => x.GroupId)
                                            .Select(x =>
                                            {
                                                return x.First();
                                            }).ToList()
                                            .OrderBy(x => x.ToDate)
                                            .ThenBy(x => x.GroupName).ToList();

                    // The status filter only decides which groups appear: each group's children
                    // are taken from every billing row with that GroupId. In the example above,
                    // group 1 shows both its Starting and its Completed rows.
                    billingLst.ForEach(x =>
                    {
                        _billingListModelGroup.Add(x.GroupId, new List<BillingListModel>());
                        List<BillingListModel> storeLst = HangedBillings.Billings.Where(bl => bl.GroupId == x.GroupId).ToList();
                        _billingListModelGroup[x.GroupId].AddRange(storeLst);
                        var font1 = dgv.DefaultCellStyle.Font;
                        var groupNode = dgv.Nodes.Add();
                        groupNode.Height = dgv.RowTemplate.Height;
                        groupNode.Tag = x.GroupId;
                        groupNode.Image = imageList1.Images["folder"];
                        groupNode.Cells[colBillingCycleGroup_BillingCycle.Name].Style.Font = new Font(font1, FontStyle.Bold);
                        groupNode.Cells[colBillingCycleGroup_BillingCycle.Name].Value = _billingListModelGroup[x.GroupId]?.First()?.GroupName ?? "-";
                        // This hidden child takes index 0 under each group, so real billing rows
                        // start at index 1.
                        groupNode.Nodes.Add().Visible = false;
                        foreach (BillingListModel item in _billingListModelGroup[x.GroupId].OrderBy(c => c.CycleName))
                        {
                            var billingNode = groupNode.Nodes.Add();
                            var font2 = dgv.DefaultCellStyle.Font;
                            billingNode.Height = dgv.RowTemplate.Height;
                            billingNode.Tag = item;
                            // Parity of the child index plus the group index. Group 0's first real
                            // row (1+0) is grey and its second (2+0) is white; group 1's first row
                            // (1+1) is white, so the colour pattern shifts from one group to the
                            // next.
                            billingNode.DefaultCellStyle.BackColor = _alternative[(billingNode.Index + groupNode.Index) % 2];
                            billingNode.Image = imageList1.Images["empty_file"];
                            var statusCell = billingNode.Cells[dgv.Columns[colStatus.Name].Index];
                            billingNode.Cells[dgv.Columns[colBillingCycleGroup_BillingCycle.Name].Index].Style.Font = font2;
                            billingNode.Cells[dgv.Columns[colBillingCycleGroup_BillingCycle.Name].Index].Value = item.BillingCycleName;
                            billingNode.Cells[dgv.Columns[colId.Name].Index].Value = item.Id;
                            statusCell.Value = item.Status;
                            billingNode.Cells[dgv.Columns[colLastUpdate.Name].Index].Value = item.StatusDate;
                            billingNode.Cells[dgv.Columns[colUpdateBy.Name].Index].Value = item.StatusBy;
                            // Dates at or before the minimum-date constant are shown as "-"
                            // instead of a real date.
                            billingNode.Cells[dgv.Columns[colFromDate.Name].Index].Value = item.FromDate <= Consts.MIN_DATE ? "-" : item.FromDate.ToShortDateString();
                            billingNode.Cells[dgv.Columns[colToDate.Name].Index].Value = item.ToDate;
                            billingNode.Cells[dgv.Columns[colNote.Name].Index].Value = item.Note;
                        }

                        // Expand returns a success flag; a failed first attempt is retried once.
                        if (!groupNode.Expand())
                        {
                            groupNode.Expand();
                        }
                    });
                }
            }
            else
            {
                // A null result from the fetch resets both labels and empties the grid.
                _lblDesclaimer.Text = "-";
                _lblDescription.Text = "-";
                dgv.Nodes.Clear();
            }
        }

        /// <summary>
        /// Data is not written back from this dialog; the only action is the retry in Save.
        /// </summary>
        public void Write()
        {
        }

        /// <summary>
        /// Returns early while a retry, grid load or other dialog operation is running, so repeated
        /// clicks send no duplicate requests.
        /// </summary>
        public async void Save()
        {
            if (btnSave.Executing || dgv.Executing || base.Executing) return;
            ReRunHangedStatusBilling model = new ReRunHangedStatusBilling();
            model.BranchIds = new List<int>() { ShareAPI.Instance.Branch.Id };
            // The retry covers every hanged billing of the current branch, whatever status is
            // selected in the combo.
            var result = await btnSave.RunAsync(() => BillingAPI.Instance.ReRunHangedStatusBillings(model), false, false, null, null, null, this);
            if (result != null)
            {
                MsgBox.ShowInformation(string.Format("ដុំស្រង់គាំងស្ថានភាព ត្រូវបានដំណើរការឡើងវិញចំនួន {0}", result.Count));
                // Setting DialogResult closes the dialog when it is shown modally, and tells the
                // caller that billings were rerun.
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model, "");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Loading is done by ReadAsync from the load handler, so this interface member has nothing
        /// to do.
        /// </summary>
        void IDialog.Read()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// These shortcuts match the letters shown on the export, expand and refresh buttons. Each
        /// check is independent, and the key is always passed on to the base handler as well.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.X))
            {
                _btnExportExcel_Click(_btnExportExcel, EventArgs.Empty);
            }
            if (keyData == (Keys.Control | Keys.M))
            {
                _btnExpand_Click(_btnExpand, EventArgs.Empty);
            }
            if (keyData == (Keys.Control | Keys.R))
            {
                _btnRefresh_Click(_btnRefresh, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region other event
        /// <summary>
        /// The order matters: the grid is prepared before the first read, and the handlers are
        /// attached only after it.
        /// </summary>
        private async void HangedBillingsDialog_Load(object sender, EventArgs e)
        {
            Bind();
            await ReadAsync();
            InitEvent();
        }

        private void _btnExportExcel_Click_1(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
