/*
 * Runs a dialog that loads a credit-control run's groups into a two-level tree grid and posts a
 * batch disconnect for it. On load, Read fills the header fields, the groups feed the group combo,
 * InitEvent wires the grid once, and Search builds one parent row per group with a hidden
 * placeholder child. Expanding a parent swaps the placeholder for its detail rows. Checking
 * children updates the parent checkbox through dgv_CellValueChanged. Save validates, copies the
 * header into DisconnectModel through Write and sends it, closing with OK when a result comes
 * back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Billing.Interfaces
{
    public partial class BatchDisconnectDialog : ExDialog, IDialog, IPage
    {
        /// <summary>
        /// Holds the 14x14 folder and file icons for parent and child rows; Bind fills it from the
        /// constructor, before any row is built.
        /// </summary>
        private ImageList imgList = new ImageList() { ImageSize = new System.Drawing.Size(14, 14), ColorDepth = ColorDepth.Depth32Bit };
        public InstallationBatchDisconnectModel DisconnectModel { get; set; } = new InstallationBatchDisconnectModel();

        /// <summary>
        /// Set to false while a child's change writes to its parent checkbox, so the parent's own
        /// CellValueChanged returns early instead of expanding it.
        /// </summary>
        bool _isCheckedFromParent = true;

        public BatchDisconnectDialog(CreditControl model) {
            InitializeComponent();
            Flag = GeneralProcess.Add;
            Model = model;
            Text = "ផ្តាច់ទីតាំងប្រើប្រាស់ចរន្ត (IN)";
            Bind();
            // Replaces the designer's Top and Right anchor so the note box also stretches with the
            // form's width.
            txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        }

        public GeneralProcess Flag { get; set; }
        public CreditControl Model { get; set; }

        public void AddNew() { }
        public void Bind() {
            imgList.Images.Add("folder", Properties.Resources.folder);
            imgList.Images.Add("empty_file", Properties.Resources.empty_file);
        }
        public void Edit() { }
        /// <summary>
        /// Runs once from the Load handler after the combo source is set, so the handlers below are
        /// never attached twice.
        /// </summary>
        public void InitEvent() {
            //event is put here to avoid event repetition.
            dgv.ReadOnly = false; dgv.Enabled = true;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            _colIsCheck.ReadOnly = false;
            colStatus.ImageList = Conts.InstallationImageList;
            Zentalia.Component.DataGridViewExt.Format(colTotalDebt, "", DataGridViewContentAlignment.MiddleRight); //right align.

            dgv.KeyDown += dgv_KeyDown;
            dgv.NodeExpanding += dgv_NodeExpanding;
            dgv.CellContentClick += dgv_CellContentClick;

            btnPrint.Click += btnPrint_Click;
            cboGroup.SelectedIndexChanged += cboGroup_SelectedIndexChanged;
            txtNote.RegisterPrimaryInput();
            txtRefNo.RegisterEnglishInputWith(dgv, dtpDisConnectDate, cboGroup);
        }

        /// <summary>
        /// Commits the checkbox edit at once, so CellValueChanged fires on the click rather than
        /// only when the cell loses focus.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == _colIsCheck.Index) {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Header clicks arrive with RowIndex -1 and are ignored.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {

            if (e.RowIndex == -1)
                return;

            if (e.ColumnIndex == _colIsCheck.Index) {
                TreeGridNode currentNode = dgv.CurrentNode;
                // Checking a group row only expands it so its details become visible; the
                // children's checkboxes are left as they were.
                if (currentNode.Level == 1) {
                    if (!_isCheckedFromParent)
                        return;
                    if (!currentNode.IsExpanded)
                        currentNode.Expand();
                }
                else {
                    TreeGridNode parentNode = currentNode.Parent;
                    _isCheckedFromParent = false;
                    // Counts sibling rows whose checkbox is true, treating null as false, and
                    // compares that with the number of detail rows. With 3 details and 3 checked
                    // the parent becomes true; with 2 checked it becomes false.
                    int totalChecked = parentNode.Nodes.Where(x => (bool?)(x.Cells[dgv.Columns[_colIsCheck.Index].Index].Value ?? false) == true).ToList().Count;
                    int childs = parentNode.Nodes.Where(x => x.Tag is CreditControlDetailModel).ToList().Count;
                    if (totalChecked == childs)
                        parentNode.Cells[_colIsCheck.Index].Value = true;
                    else if (totalChecked < childs)
                        parentNode.Cells[_colIsCheck.Index].Value = false;
                    _isCheckedFromParent = true;
                }
            }
        }

        /// <summary>
        /// A cleared selection leaves the grid as it is; any chosen group triggers a reload.
        /// </summary>
        private async void cboGroup_SelectedIndexChanged(object sender, EventArgs e) {
            if (cboGroup.SelectedValue != null)
                await Search();
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Right) {
                dgv.CurrentNode?.Expand(); //ExpandSelectedNode();
            } else if (e.KeyCode == Keys.Left) {
                dgv.CurrentNode?.Collapse(); //CollapseSelectedNode();
            }
        }

        /// <summary>
        /// Details are only added while the first child still has no Tag, meaning it is the hidden
        /// placeholder from Search. Later expansions keep the rows that are already there and the
        /// user's checks on them.
        /// </summary>
        private void dgv_NodeExpanding(object sender, ExpandingEventArgs e) {
            var group = e.Node?.Tag as CreditGroup;
            if (group != null && e.Node.Nodes[0].Tag == null) {
                if (group.Details?.Any() == true) {
                    e.Node.Nodes.Clear();
                    addRow(e.Node, group.Details);
                }
            }
        }

        /// <summary>
        /// Each detail becomes a child row tagged with the detail and sharing the parent's back
        /// colour. Its checkbox starts from IsIgnored. The debt shows TotalDue in the quantity
        /// format followed by the matching currency's text, and that text is empty when no currency
        /// matches CurrencyId.
        /// </summary>
        private void addRow(TreeGridNode gridNode, List<CreditControlDetailModel> details) {
            foreach (var detail in details) {
                string decDigits = FormatHelper.Decimal[FormatHelper.DecimalType.QTY];
                TreeGridNode newRow = gridNode.Nodes.Add();

                var _currency = ShareAPI.Instance.Currencies?.Where(x => x.Id == detail.CurrencyId)?.FirstOrDefault()?.ToString();

                newRow.Height = 28;
                newRow.Tag = detail;
                newRow.Image = imgList.Images["empty_file"];
                newRow.DefaultCellStyle.BackColor = gridNode.DefaultCellStyle.BackColor;
                newRow.Cells[dgv.Columns[colBillingCycleConsumer_.Name].Index].Value = detail.ConsumerName;
                newRow.Cells[dgv.Columns[colId.Name].Index].Value = detail.Id;
                newRow.Cells[dgv.Columns[colInstallationId.Name].Index].Value = detail.InstallationId;
                newRow.Cells[dgv.Columns[_colIsCheck.Name].Index].ReadOnly = false;
                newRow.Cells[dgv.Columns[_colIsCheck.Name].Index].Value = detail.IsIgnored;
                newRow.Cells[dgv.Columns[colInstallationLocation.Name].Index].Value = detail.Location;
                newRow.Cells[dgv.Columns[colAddressText.Name].Index].Value = detail.Address;
                newRow.Cells[dgv.Columns[colTotalDebt.Name].Index].Value = detail.TotalDue.ToString(decDigits) + " " + _currency;
            }
        }

        public bool InValid() {
            bool isInvalid = false;
            // The non-short-circuit | makes both validators run, so both required fields are
            // checked even when the first one fails.
            if (!Validator.IsValidRequired(txtRefNo, lblRefNo.Text, TabAlignment.Right)
                | !Validator.IsValidRequired(txtNote, lblNote.Text, TabAlignment.Right)) {
                isInvalid = true;
                return isInvalid; ;
            }
            return isInvalid;
        }

        /// <summary>
        /// Clears the note and reference number and fills the read-only run and user fields from
        /// Model and the current user.
        /// </summary>
        public void Read() {
            txtRunBy.Text = Model.RunBy ?? String.Empty;
            txtRunDate.Text = Model.RunDate.ToString(Zentalia.Component.Helpers.FormatHelper.DateTime[FormatHelper.DateTimeType.Full]);
            txtNote.Text = String.Empty;
            txtRefNo.Text = string.Empty;
            txtDisConnectBy.Text = ShareAPI.Instance.FormalUserName;
            dtpDisConnectDate.SetValue(DateTime.Now, Consts.MIN_DATE);
        }

        public void Remove() { }

        /// <summary>
        /// Stops before Write when validation fails; a null result from BatchDisconnect leaves the
        /// dialog open.
        /// </summary>
        public async void Save() {
            if (InValid())
                return;
            Write();
            var result = await btnSave.RunAsync(() => InstallationAPI.Instance.BatchDisconnect(DisconnectModel));
            if (result != null) {
                DialogResult = DialogResult.OK;
            }
        }

        public async System.Threading.Tasks.Task Search() {
            // Skips the reload while the grid is still busy with an earlier load.
            if (!dgv.Executing) {
                dgv.Nodes.Clear();
                // Detached while rows are built, so setting their initial checkbox values does not
                // run the parent and child logic; it is attached again at the end.
                dgv.CellValueChanged -= dgv_CellValueChanged;
                // With no group chosen, 0 is passed, the same value the Load handler uses to fill
                // the combo.
                var groupId = (int?)(cboGroup.SelectedValue ?? 0);
                Color[] _alternative = { System.Drawing.Color.White, System.Drawing.Color.WhiteSmoke };
                List<CreditGroup> groups = await dgv.RunAsync(() => Logics.CreditControlAPI.Instance.GetCreditGroups(Model?.Id ?? 0, groupId ?? 0));
                if (groups != null && groups.Any()) {
                    foreach (CreditGroup group in groups) {
                        // Groups without details get no row.
                        if (group.Details.Any()) {
                            TreeGridNode gridNode = dgv.Nodes.Add();
                            // Colours alternate by row index: index 0 is White, 1 is WhiteSmoke, 2
                            // is White again.
                            var color = _alternative[gridNode.Index % 2];
                            gridNode.Image = imgList.Images["folder"];
                            gridNode.Height = 28;
                            gridNode.Tag = group;
                            gridNode.DefaultCellStyle.BackColor = color;
                            gridNode.Cells[_colIsCheck.Name].Value = false;
                            gridNode.Cells[colGroupId.Name].Value = group.Id;
                            gridNode.Cells[colBillingCycleConsumer_.Name].Value = group.Name ?? String.Empty;
                            // Adds a hidden empty child so the group shows an expand glyph;
                            // dgv_NodeExpanding later replaces it with the real details.
                            TreeGridNode ty = gridNode.Nodes.Add();
                            ty.Visible = false;
                        }
                    }
                    // Only the first group is expanded, which loads its details at once.
                    if (dgv.Nodes.Count > 0)
                        dgv.Nodes[0].Expand();
                }
                else {
                    dgv.ShowRowNotFound();
                }
                dgv.CellValueChanged += dgv_CellValueChanged;
            }
        }
        public void View() { }
        public void ViewChangeLog() { }
        public void Write() {
            // Ends any open cell edit, so a checkbox still being edited counts in the scan below.
            dgv.EndEdit();
            var detailtIds = new List<int>();
            // Reads the installation id of each checked row whose Tag is a CreditControlDetail,
            // using 0 when the cell holds no int.
            var gridNodes = dgv.Rows.OfType<TreeGridNode>().Where(x => (x.Tag is Zentalia.Domain.Models.CreditControlDetail) && ((bool?)x.Cells[_colIsCheck.Name].Value ?? false) == true);
            foreach (var node in gridNodes) {
                detailtIds.Add((node.Cells[colInstallationId.Name].Value as int?) ?? 0);
            }
            // Copies the header fields into DisconnectModel, which Save then passes to
            // BatchDisconnect.
            DisconnectModel.Note = txtNote.Text;
            DisconnectModel.RefNo = txtRefNo.Text;
            DisconnectModel.CreditControlId = Model.Id;
            DisconnectModel.DisconnectBy = txtDisConnectBy.Text;
            DisconnectModel.DisconnectDate = dtpDisConnectDate.Value;
        }

        /// <summary>
        /// Read runs before the fetch, so the header fields are filled while the grid is loading.
        /// </summary>
        private async void CreditControlViewDialog_Load(object sender, EventArgs e) {
            Read();
            List<Logics.CreditGroup> res = await dgv.RunAsync(() => CreditControlAPI.Instance.GetCreditGroups(Model?.Id ?? 0, 0).ToList());

            var groups = res;
            // The combo builds its items from the list fetched here, so it only lists groups
            // present when the dialog opened.
            cboGroup.DataSourceFn = (p) => groups.Select(x => new DropDownItemModel() { Id = x.Id, Code = x.Name, Name = x.Name, ItemObject = x }).ToList();
            cboGroup.TextAll = Zentalia.Domain.Resources.BillingCycle;
            cboGroup.SearchParamFn = () => new BasicSearchModel() { };

            InitEvent();
            await Search();
        }

        #region ActionButtons

        private void btnPrint_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Runs Save, which returns before the request finishes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion
    }
}
