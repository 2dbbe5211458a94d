/*
 * Moves a transformer to another branch and area, and makes the user deal with the billing cycles
 * that move with it. On Load, Read fills the current values, InitEvent wires the handlers, and
 * getBillingCycleChangeBranches fetches the affected billing cycles from TransformerAPI, including
 * the ids of those that cannot move as they are. Each such cycle needs a reassignment, made
 * through ChangeBillingCycleDialog and kept in _installationChangeBillingCycles, before
 * ValidInvalidBillingCycle lets Save go on. The installations tab loads the transformer's full
 * installation list once and filters it locally. Save validates the inputs, checks that the code
 * is unique, builds ChangeBranchModel in Write and sends it through TransformerAPI.ChangeBranch.
 */
using Zentalia.Base.BaseModules;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Power.Logics;
using Zentalia.Power.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Power.Interfaces
{
    /// <summary>
    /// Serves as the IDialog&lt;Transformer&gt; for the change-branch action. Model holds the
    /// transformer and is replaced by the server result after a successful save.
    /// </summary>
    public class ChangeBranchTransformerDialog : ExDialog, IDialog<Transformer>
    {
        public GeneralProcess Flag { get; set; }
        public Transformer Model { get; set; }
        public IPage Page { get; set; }
        /// <summary>
        /// Request object that Write fills and Save sends to TransformerAPI.ChangeBranch.
        /// </summary>
        public TransformerChangeBranchModel ChangeBranchModel { get; set; } = new TransformerChangeBranchModel();

        private Dictionary<LookupType, Lookup> _lookup { get; set; } = new Dictionary<LookupType, Lookup>();
        /// <summary>
        /// Set inside the background part of SearchInstallation when the full list is reloaded. It
        /// is read back on the UI thread so the feeder and billing cycle filter combos are rebound
        /// there.
        /// </summary>
        private bool _isNeedToRefreshComboBoxes = false;
        /// <summary>
        /// Filled by Write with the affected cycles that have no reassignment. Save checks that
        /// these span at most one billing cycle group.
        /// </summary>
        private List<BillingCycle> _billingCycleChangeBranchs { get; set; } = new List<BillingCycle>();
        /// <summary>
        /// Server result from InvalidWhenChangeBranch, replaced on every fetch. The initial
        /// instance lets Bind format the invalid-count label before any fetch has run.
        /// </summary>
        private TransformerChangeBranchBillingCycles _billingCycleChangeBranches = new TransformerChangeBranchBillingCycles();
        /// <summary>
        /// Cache of every installation of the transformer, loaded unpaged. All installation
        /// filtering runs against this list in memory.
        /// </summary>
        private List<InstallationListModel> _fullListOfInstallations = new List<InstallationListModel>();
        /// <summary>
        /// Distinct billing cycle names for the filter combo. It is filled only while empty, so
        /// later reloads keep the first set.
        /// </summary>
        private List<string> _billingCycles = new List<string>();
        /// <summary>
        /// Distinct feeder codes for the filter combo, filled once on the same rule as
        /// _billingCycles.
        /// </summary>
        private List<string> _feederCodes = new List<string>();
        /// <summary>
        /// Starts true so the first SearchInstallation fetches from the server. A successful
        /// billing-cycle split sets it again so the cache is reloaded.
        /// </summary>
        private bool _isNeedToRefreshInstallationList = true;
        /// <summary>
        /// Reassignments chosen by the user, keyed in practice by FromBillingCycleId:
        /// btnChangeBillingCycle_Click removes any entry for the same source before adding. The
        /// list goes to the server in Write and drives the grid painting.
        /// </summary>
        private List<InstallationChangeBillingCycle> _installationChangeBillingCycles { get; set; } = new List<InstallationChangeBillingCycle>();

        /// <summary>
        /// Bind runs here, but the event handlers are attached later by InitEvent on Load, after
        /// Read has filled the header fields.
        /// </summary>
        public ChangeBranchTransformerDialog(Transformer model, IPage page)
        {
            InitializeComponent();
            Page = page;
            Model = model;
            Text = Resources.ChangeTransformerBranch + " " + Model.ToString();

            Bind();
        }

        /// <summary>
        /// Configures both grids and gives the search combos their lazy query delegates. The
        /// delegates run only when a combo loads, so they read cboBranch at that moment.
        /// </summary>
        public void Bind()
        {
            dgvInstallation.AllowRowNumber = true;
            dgvInstallation.AllowRowNotFound = true;
            dgvBillingCycle.AllowRowNumber = true;
            dgvBillingCycle.AllowRowNotFound = true;
            dgvBillingCycle.ChangeCursor(Cursors.Hand, _colChangeBillingCycle);

            _lblInvalidBillingCycle.Text = string.Format(Resources.InvalidBillingCycles_, _billingCycleChangeBranches.InvalidBillingCycleChangeBrancheIds.Count.ToString());

            // The branch list leaves out the transformer's current branch, so the user can only
            // pick a different target.
            cboBranch.DataSourceFn = delegate (ISearchModel p)
            {
                return ShareAPI.Instance.Search<Branch>(p).Where(x => x.Id != Model.BranchId).ToDropDownItemModelList();
            };
            cboBranch.SearchParamFn = delegate ()
            {
                return new BranchSearch()
                {
                    CompanyId = ShareAPI.Instance.Company.Id,
                    IgnoreUserGrantBranch = true,
                };
            };
            cboBillingCycleGroup.Enabled = false;
            cboBillingCycleGroup.DataSourceFn = delegate (ISearchModel p)
            {
                return ShareAPI.Instance.Search<BillingCycleGroup>(p).ToDropDownItemModelList();
            };
            // With no branch selected, the group search sends -1 as its branch id. The area search
            // below does the same.
            cboBillingCycleGroup.SearchParamFn = delegate ()
            {
                return new BillingCycleGroupSearch()
                {
                    BranchId = (int?)cboBranch.SelectedValue ?? -1
                };
            };
            cboArea.DataSourceFn = delegate (ISearchModel p)
            {
                return AreaAPI.Instance.Search(p).ToDropDownItemModelList();
            };
            cboArea.SearchParamFn = delegate ()
            {
                return new AreaSearch()
                {
                    BranchId = (int?)cboBranch.SelectedValue ?? -1
                };
            };
            // The inline add-area action is offered only to users who hold the A00000000142
            // authorization.
            if (ShareAPI.Instance.IsAuthorized(AuthKey.A00000000142))
            {
                cboArea.ItemActions.Add(new ItemAction()
                {
                    ItemText = string.Format(Zentalia.Domain.Resources.Add_, Zentalia.Domain.Resources.Area),
                    Action = addArea
                });
            }
            _invlidInstallationToolTip.IsBalloon = true;
            _invlidInstallationToolTip.ToolTipTitle = Resources.InvalidBillingCycles;
            _invlidInstallationToolTip.SetToolTip(imgTipInvalidBillingCycle, Resources.InvalidInstallationDescription);
            colStatus.ImageList = Conts.InstallationImageList;
            colBillingStatus.ImageList = Conts.BillingStatusImageList;
            // Applies the coordinate decimal format and right alignment to the reading position,
            // printing position and total installation columns.
            colReadingPosition.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Coordinate], DataGridViewContentAlignment.MiddleRight, colPrintingPosition, colTotalInstallation_Short);
            cboInstallationStatus.SetDataSource<InstallationStatus>(Zentalia.Domain.Resources.Status);

            btnChangeBillingCycle.Text = Resources.ChangeBillingCycle;
            // The split-cycle item is always enabled, but the change-cycle item depends on the
            // A00000000429 authorization.
            btnChangeBillingCycle.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.A00000000429);
            btnInstallationChangeBillingCycle.Text = Resources.BillingCycleChangeInstallation;
        }

        /// <summary>
        /// Attaches the handlers. The feeder, billing cycle and status combos all reuse the
        /// quick-search handler, so changing any filter reruns SearchInstallation with all current
        /// filter values.
        /// </summary>
        public void InitEvent()
        {
            // Chained assignment that makes all four old-value and total boxes read-only.
            txtOldBranch.ReadOnly = txtOldArea.ReadOnly = txtTotalInstallation.ReadOnly = txtTotalBillingCycle.ReadOnly = true;
            txtNote.RegisterPrimaryInput();
            txtRefNo.RegisterKeyEnterNextControlWith(cboBranch, cboArea, txtNote);
            cboArea.SelectedIndexChanged += cboArea_SelectedIndexChanged;
            cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;
            cboBillingCycleGroup.SelectedIndexChanged += cboBillingCycleGroup_SelectedIndexChanged;

            installationTxtSearch.QuickSearch += installationTxtSearch_QuickSearch;
            cboFeeder.SelectedIndexChanged += installationTxtSearch_QuickSearch;
            cboBillingCycle.SelectedIndexChanged += installationTxtSearch_QuickSearch;
            cboInstallationStatus.SelectedIndexChanged += installationTxtSearch_QuickSearch;
            
            cboBillingCycleGroup_1.SelectedIndexChanged += cboBillingCycleGroup_1_SelectedIndexChanged;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            dgvBillingCycle.CellContentClick += dgvBillingCycle_CellContentClick;
            dgvBillingCycle.Sorted += dgvBillingCycle_Sorted;
        }

        /// <summary>
        /// The local group filter on the billing cycle tab rebuilds the grid from the cached server
        /// result, with no new fetch.
        /// </summary>
        private void cboBillingCycleGroup_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            searchBillingCycleLocal();
        }
        /// <summary>
        /// Sorting keeps only bound data, so the reassignment cells and red styling are painted
        /// again after each sort.
        /// </summary>
        private void dgvBillingCycle_Sorted(object sender, EventArgs e)
        {
            paintBillingCycleGridViewRow();
        }
        /// <summary>
        /// Clicks on the header row (index -1) are ignored. A click in the gear column opens the
        /// change menu beside the cell: its X lines the menu's right edge up near the cell's right
        /// edge. For example, with form Left 0, tab Left 4, cell Left 1070, width 25 and menu width
        /// 131, X = 0+4+1070+25+4-131 = 972, and Y is 4 px below the cursor.
        /// </summary>
        private void dgvBillingCycle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex == -1)
            {
                return;
            }
            else if(e.ColumnIndex == _colChangeBillingCycle.Index)
            {
                var id = (int)dgvBillingCycle.CurrentRow.Cells[colId_1.Name].Value;
                var r = dgvBillingCycle.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                changeBillingCycleMenuStrip.Show(new Point(this.Left + tabChangeBillingCycles.Left + r.Left + r.Size.Width + 4 - changeBillingCycleMenuStrip.Width, Cursor.Position.Y + 4));
            }
        }

        /// <summary>
        /// The installation list is fetched lazily, only the first time the installations tab is
        /// opened while the cache is empty.
        /// </summary>
        private async void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tabControl1.SelectedTab == tabChangeInstallations)
            {
                if(_fullListOfInstallations?.Any() != true)
                {
                    await SearchInstallation();
                }
            }
        }

        private async void installationTxtSearch_QuickSearch(object sender, EventArgs e)
        {
            await SearchInstallation();
        }

        /// <summary>
        /// Opens AreaDialog in Add mode for the branch chosen in cboBranch, then selects the new
        /// area. A branch must be chosen first.
        /// </summary>
        private void addArea()
        {
            Branch branch = null;
            if (cboBranch.SelectedValue != null)
            {
                branch = (Branch)cboBranch.SelectedObject.ItemObject;
            }
            if (branch == null)
            {
                MsgBox.ShowInformation(string.Format(Zentalia.Domain.Resources.PleaseChoose_, Zentalia.Domain.Resources.Branch));
                return;
            }
            // Without A00000000435, an area can be created only in the user's current session
            // branch.
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.A00000000435) && branch.Id != ShareAPI.Instance.Branch.Id)
            {
                MsgBox.ShowInformation(string.Format(Zentalia.Domain.ErrResx.MsgYouNotAuthorizeToChange_WhenCreate_, Zentalia.Domain.Resources.Branch, Zentalia.Domain.Resources.Area));
                return;
            }
            // When the user has no grant for the chosen branch, or lacks A00000000435, the new
            // area is placed in the session branch instead.
            if (!ShareAPI.Instance.IsAuthorizeBranch(branch.Id) || !ShareAPI.Instance.IsAuthorized(AuthKey.A00000000435))
            {
                branch = ShareAPI.Instance.Branch;
            }
            var frm = new AreaDialog(new Area()
            {
                BranchId = branch?.Id ?? 0,
                Branch = branch
            }, GeneralProcess.Add, null);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IDialog<Area> dialog = frm;
                cboArea.SetValue<Area>(dialog.Model);
            }
        }

        /// <summary>
        /// Clearing the branch also clears the area. Picking a branch clears the area only when
        /// that area belongs to a different branch.
        /// </summary>
        private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cboBranch.SelectedValue == null)
            {
                cboArea.SetValue((List<DropDownItemModel>)null);
                return;
            }
            var newBranchId = (int)cboBranch.SelectedValue;
            if(cboArea.SelectedValue != null)
            {
                var oldArea = (Area)cboArea.SelectedObject.ItemObject;
                if(oldArea.BranchId != newBranchId)
                {
                    cboArea.SetValue((List<DropDownItemModel>)null);
                }
            }
        }

        /// <summary>
        /// Makes the branch follow the chosen area. It uses the area's loaded Branch, or fetches
        /// the branch by id off the UI thread. The branch it sets always equals area.BranchId, so
        /// cboBranch_SelectedIndexChanged keeps this area.
        /// </summary>
        private async void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cboArea.SelectedValue == null)
            {
                return;
            }
            var area = (Area)cboArea.SelectedObject.ItemObject;
            Branch newBranch;
            
            if(cboBranch.SelectedValue != null)
            {
                if((int)cboBranch.SelectedValue != area.BranchId)
                {
                    newBranch = area.Branch ?? await this.RunAsync(() => ShareAPI.Instance.Find<Branch>(area.BranchId));
                    cboBranch.SetValue<Branch>(newBranch);
                }
            }
            else
            {
                newBranch = area.Branch ?? await this.RunAsync(() => ShareAPI.Instance.Find<Branch>(area.BranchId));
                cboBranch.SetValue<Branch>(newBranch);
            }
        }
        private void cboBillingCycleGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns true only when every invalid billing cycle id has a reassignment. It counts the
        /// distinct source ids that are invalid. Example: invalid ids {3,7} with reassignments from
        /// 3 and 5 gives a count of 1, not 2, so the result is false.
        /// </summary>
        private bool ValidInvalidBillingCycle()
        {
            var newChangeBranch = _installationChangeBillingCycles.Where(x => _billingCycleChangeBranches.InvalidBillingCycleChangeBrancheIds.Contains(x.FromBillingCycleId)).Select(x => x.FromBillingCycleId).Distinct().ToList().Count;
            if(newChangeBranch != _billingCycleChangeBranches.InvalidBillingCycleChangeBrancheIds.Count)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true when saving must stop. Any affected cycle whose status is not Active blocks
        /// the save with a warning. The field checks are joined with the non-short-circuit &amp;,
        /// so every required field is checked and marked at once instead of stopping at the first
        /// failure.
        /// </summary>
        public bool InValid()
        {
            if (_billingCycleChangeBranches.BillingCycleChangeBranch.Any(x => x.BillingStatus != BillingStatus.Active))
            {
                MsgBox.ShowWarning(Zentalia.Domain.Resources.BillingCycleStillInBillingProcess, Text);
                return true;
            }
            if (!(txtCode.IsValidRequired(lblCode.Text)
                & cboBranch.IsSelected()
                & cboArea.IsSelected()
                & txtRefNo.IsValidRequired(lblRefNo.Text, TabAlignment.Bottom)
                & txtNote.IsValidRequired(lblNote.Text, TabAlignment.Bottom)
                ))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the code and the old branch and area. When the model has no loaded Area, the area
        /// name is fetched by AreaId off the UI thread. Any missing value shows "-".
        /// </summary>
        public async Task Read()
        {
            txtCode.Text = Model?.Code ?? "-";
            txtOldBranch.Text = Model.Branch?.ToString() ?? "-";
            txtOldArea.Text = Model.Area?.ToString() ?? await this.RunAsync(() => AreaAPI.Instance.Find(Model.AreaId)?.ToString() ?? "-");
        }

        /// <summary>
        /// Copies the inputs into ChangeBranchModel, with a missing branch or area becoming 0.
        /// Cycles that have a reassignment are left out of the cycles that move with the branch.
        /// Example: affected cycles 1, 2 and 3 with a reassignment from 2 give
        /// BillingCyclesChangeBrancheIds [1,3].
        /// </summary>
        public void Write()
        {
            ChangeBranchModel.TransformerId = Model.Id;
            ChangeBranchModel.ToBranchId = (int?)cboBranch.SelectedValue ?? 0;
            ChangeBranchModel.ToAreaId = (int?)cboArea.SelectedValue ?? 0;
            ChangeBranchModel.Note = txtNote.Text;
            ChangeBranchModel.RefNo = txtRefNo.Text;
            ChangeBranchModel.TransformerRowDate = Model.RowDate;
            ChangeBranchModel.TransformerCode = txtCode.Text;
            ChangeBranchModel.InstallationsChangeBillingCycle = _installationChangeBillingCycles;
            _billingCycleChangeBranchs = _billingCycleChangeBranches.BillingCycleChangeBranch.Where(x => _installationChangeBillingCycles.Any(b => b.FromBillingCycleId == x.Id) == false).ToList();
            var filteredChangeBranchIds = _billingCycleChangeBranchs.Select(x => x.Id).Distinct().ToList();
            ChangeBranchModel.BillingCyclesChangeBrancheIds = filteredChangeBranchIds;
        }

        /// <summary>
        /// Runs its checks in order: busy guard, field validation, invalid-cycle coverage, code
        /// uniqueness, Write, single-group rule, then the server call. Any failed step returns with
        /// the dialog still open.
        /// </summary>
        public async void Save()
        {
            // Returns early while either grid or the dialog is running a task, or while Save is
            // disabled, so a double click cannot start a second save.
            if (!btnSave.Enabled || dgvInstallation.Executing || dgvBillingCycle.Executing || Executing)
            {
                return;
            }
            if (InValid())
            {
                return;
            }
            if(ValidInvalidBillingCycle() != true)
            {
                MsgBox.ShowWarning(Resources.InvalidBillingCycleChangeBranchWhenSave, this.Text);
                return;
            }
            // The target branch and code are written into Model before IsExists, so uniqueness is
            // checked against the target branch.
            Model.BranchId = (int?)cboBranch.SelectedValue ?? Model.BranchId;
            Model.Code = txtCode.Text;
            // A null result from RunAsync ends the save quietly. A true result marks the code box
            // as a duplicate.
            var isExites = await this.RunAsync(() => TransformerAPI.Instance.IsExists(Model), false, false, null, null, null, new IAsyncTask[] { dgvBillingCycle, dgvInstallation});
            if (isExites == null)
            {
                return;
            }
            else if (isExites == true)
            {
                txtCode.IsExists(txtCode.Text);
                return;
            }
            Write();
            // The cycles that move with the branch must belong to at most one non-zero group, and
            // group id 0 is not counted. Example: groups {0,4,4} give 1 distinct group and pass,
            // while {4,5} give 2 and show a warning.
            if (_billingCycleChangeBranchs?.Any() == true)
            {
                var cntGroup = _billingCycleChangeBranchs.Where(x => x.BillingCycleGroupId != 0).Select(x => x.BillingCycleGroupId).Distinct().Count();
                if(cntGroup > 1)
                {
                    MsgBox.ShowWarning(Zentalia.Domain.Resources.BillingCyclesNotInOneGroup, Text);
                    return;
                }
                
            }
            // A non-null result replaces Model with the server copy and sets DialogResult to OK,
            // which ends the modal dialog.
            var transformer = await this.RunAsync(() => TransformerAPI.Instance.ChangeBranch(ChangeBranchModel), false, false, null, Page, null, new IAsyncTask[] { dgvBillingCycle, btnSave});
            if (transformer != null)
            {
                Model = transformer;
                DialogResult = DialogResult.OK;
            }
        }
        public void ViewChangeLog()
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Read comes before InitEvent, so filling the header fields raises none of the wired
        /// handlers. The billing cycle fetch runs after the handlers are attached.
        /// </summary>
        private async void TransformerDialog_Load(object sender, EventArgs e)
        {
            await Read();
            InitEvent();
            await getBillingCycleChangeBranches();
            cboBranch.Focus();
        }
        /// <summary>
        /// Fetches the affected billing cycles and the invalid ids, then rebuilds everything that
        /// depends on them: the group filter, the grid, the invalid labels, the server-chosen group
        /// and both totals. It is also called again after a successful split.
        /// </summary>
        private async Task getBillingCycleChangeBranches()
        {
            _billingCycleChangeBranches = await this.RunAsync(() => TransformerAPI.Instance.InvalidWhenChangeBranch(Model.Id), false, false, null, null, null, new IAsyncTask[] { dgvBillingCycle});
            BindFilterBillingCycleGroupCombobox();
            searchBillingCycleLocal();
            _lblInvalidBillingCycle.Text = string.Format(Resources.InvalidBillingCycles_, _billingCycleChangeBranches.InvalidBillingCycleChangeBrancheIds.Count().ToString());
            _lblInvalidBillingCycleGroup.Text = _billingCycleChangeBranches.BillingCycleGroupErrorNote;
            cboBillingCycleGroup.SetValue<BillingCycleGroup>(_billingCycleChangeBranches.BillingCycleGroup);
            txtTotalBillingCycle.Text = _billingCycleChangeBranches.BillingCycleChangeBranch.Count().ToString();
            txtTotalInstallation.Text = _billingCycleChangeBranches.TotalInstallation.ToString();
            
        }
        /// <summary>
        /// Builds the local group filter from the non-zero groups of the affected cycles. GroupBy
        /// on Id merges separate objects that share an id, and the list is sorted by name with an
        /// "all" entry labelled by the resource text.
        /// </summary>
        private void BindFilterBillingCycleGroupCombobox()
        {
            var billingCycleGroups = _billingCycleChangeBranches.BillingCycleChangeBranch.Where(x => x.BillingCycleGroupId != 0).Select(x => x.BillingCycleGroup).Distinct().ToList().GroupBy(x => x.Id).Select(x => new BillingCycleGroup
            {
                Id = x.FirstOrDefault()?.Id ?? 0,
                Name = x.FirstOrDefault()?.Name
            }).OrderBy(x => x.Name).ToList();
            cboBillingCycleGroup_1.SetDataSource(billingCycleGroups.ToList(), textAll: Zentalia.Domain.Resources.BillingCycleGroup);
        }
        /// <summary>
        /// A selected group id of 0 means all groups. Rows show "Code Name", and "-" where there is
        /// no group or the installation total is zero. Painting runs afterwards because rebinding
        /// replaces the rows.
        /// </summary>
        private void searchBillingCycleLocal()
        {
            var cbGroupId = (int?)cboBillingCycleGroup_1.SelectedValue ?? 0;
            var billingCycles = _billingCycleChangeBranches.BillingCycleChangeBranch.OrderBy(x => x.Name).ToList();
            if (cbGroupId != 0)
            {
                billingCycles = billingCycles.Where(x => x.BillingCycleGroupId == cbGroupId).ToList();
            }
            dgvBillingCycle.DataSource = billingCycles.Select(x => new
            {
                x.Id,
                BillingCycle = x.Code + " " + x.Name,
                x.BillingStatus,
                BillingCycleGroup = x.BillingCycleGroup == null ? "-" : x.BillingCycleGroup.ToString(),
                x.Note,
                TotalInstallation = x.TotalInstallation == 0 ? "-" : x.TotalInstallation.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Coordinate]),
            }).ToList()._ToDataTable(true);
            paintBillingCycleGridViewRow();
        }
        /// <summary>
        /// For each invalid cycle row, colours the name red and fills the unbound target-cycle and
        /// start-position cells from its reassignment, or "-" if it has none. Those columns have no
        /// DataPropertyName, so this is the only place their values come from after a rebind.
        /// </summary>
        private void paintBillingCycleGridViewRow()
        {
            foreach (DataGridViewRow row in dgvBillingCycle.Rows.OfType<DataGridViewRow>())
            {
                var id = (int)row.Cells[colId_1.Name].Value;
                if (_billingCycleChangeBranches.InvalidBillingCycleChangeBrancheIds.Contains(id))
                {
                    row.Cells[colBillingCycle_1.Name].Style.ForeColor = row.Cells[colBillingCycle_1.Name].Style.SelectionForeColor = Color.Red;
                    row.Cells[colChangeToBillingCycle.Name].Value = _installationChangeBillingCycles?.FirstOrDefault(x => x.FromBillingCycleId == id)?.ToBillingCycle?.ToString() ?? "-";
                    row.Cells[colStartReadingPosition.Name].Value = _installationChangeBillingCycles?.FirstOrDefault(x => x.FromBillingCycleId == id)?.StartReadingPosition.ToString() ?? "-";
                    row.Cells[colStartPrintingPosition.Name].Value = _installationChangeBillingCycles?.FirstOrDefault(x => x.FromBillingCycleId == id)?.StartPrintingPosition.ToString() ?? "-";
                }
            }
        }
        void IDialog.Read()
        {
       
        }

        /// <summary>
        /// Resets the tooltip title and text when it is raised by the invalid-cycle icon.
        /// </summary>
        private void imgTipInvalidInstallations_Click(object sender, EventArgs e)
        {
            if (sender is PictureBox pictureBox && pictureBox.Name.Equals(imgTipInvalidBillingCycle.Name))
            {
                _invlidInstallationToolTip.ToolTipTitle = Resources.InvalidInstallationChangeBranch;
                _invlidInstallationToolTip.SetToolTip(imgTipInvalidBillingCycle, Resources.InvalidInstallationDescription);
            }
        }

        /// <summary>
        /// Shows an empty result at once when the server reported no installations. Otherwise the
        /// filter values are read on the UI thread before the background work starts.
        /// </summary>
        private async Task SearchInstallation()
        {
            if (dgvInstallation.Executing || Executing)
            {
                return;
            }
            if (_billingCycleChangeBranches.TotalInstallation == 0)
            {
                dgvInstallation.ShowRowNotFound();
                return;
            }
            var textSearch = installationTxtSearch.Text;
            // An empty string or null in a filter means that filter is not applied.
            var billingCycle = (string)(cboBillingCycle.SelectedValue ?? string.Empty);
            var feeder = (string)(cboFeeder.SelectedValue ?? string.Empty);
            var status = (InstallationStatus?)(cboInstallationStatus.SelectedValue ?? null);
            var insWithName = await this.RunAsync(() =>
                {
                    // A fresh load returns the full list and ignores the current filters. Later
                    // calls filter the cached list.
                    if (_fullListOfInstallations?.Any() != true || _isNeedToRefreshInstallationList)
                    {
                        _fullListOfInstallations = TransformerAPI.Instance.InstallationList(new InstallationSearch()
                        { 
                            TransfromerId = Model.Id,
                            Paging = new Paging()
                            {
                                IsPaging = false
                            }
                        });
                        if (_billingCycles?.Any() != true)
                        {
                            _billingCycles = _fullListOfInstallations.Select(x => x.BillingCycle).Distinct().ToList();
                        }
                        if (_feederCodes?.Any() != true)
                        {
                            _feederCodes = _fullListOfInstallations.Select(x => x.Feeder).Distinct().ToList();
                        }
                        _isNeedToRefreshInstallationList = false;
                        // The combos cannot be touched inside the background delegate, so this
                        // flag defers their rebinding to the code after the await.
                        _isNeedToRefreshComboBoxes = true;
                        return _fullListOfInstallations;
                    }
                    return searchInstallationsLocal(textSearch, billingCycle, feeder, status);
                }
            , false, false, null, null, null, dgvInstallation);
            if (_isNeedToRefreshComboBoxes)
            {
                cboBillingCycle.SetDataSource(_billingCycles.OrderBy(x => x).ToList(), Zentalia.Domain.Resources.BillingCycle);
                cboFeeder.SetDataSource(_feederCodes.OrderBy(x => x).ToList(), Zentalia.Domain.Resources.Feeder);
                _isNeedToRefreshComboBoxes = false;
            }
            // Rows are ordered by billing cycle name descending, then by reading position
            // ascending.
            insWithName = insWithName.OrderByDescending(x => x.BillingCycle).ThenBy(x => x.ReadingPosition).ToList();
            dgvInstallation.DataSource = insWithName.ToList()._ToDataTable(true);
        }
        /// <summary>
        /// Applies every filter in turn, so the results must match all of them. The text is matched
        /// case-insensitively inside "meterSerials;code", so "ab" matches an installation whose
        /// code is "XAB1".
        /// </summary>
        private List<InstallationListModel> searchInstallationsLocal(string textSearch, string billingCycle, string feeder, InstallationStatus? status)
        {
            List<InstallationListModel> ret = _fullListOfInstallations;
            if (!string.IsNullOrEmpty(textSearch))
            {
                ret = ret.Where(x => (x.InstallationMeterSerials + ";" + x.Code).ToLower().Trim().Contains(textSearch.ToLower())).ToList();
            }
            if (!string.IsNullOrEmpty(billingCycle))
            {
                ret = ret.Where(x => x.BillingCycle == billingCycle).ToList();
            }
            if (!string.IsNullOrEmpty(feeder))
            {
                ret = ret.Where(x => x.Feeder == feeder).ToList();
            }
            if (status != null)
            {
                ret = ret.Where(x => x.Status == status).ToList();
            }
            return ret;
        }

        /// <summary>
        /// Splits the selected cycle through the dialog that ModuleManager returns for
        /// BillingCycleChangeInstallationDialog. Only an Active cycle can be split.
        /// </summary>
        private async void btnInstallationChangeBillingCycle_Click(object sender, EventArgs e)
        {
            if (Executing || dgvBillingCycle.Executing)
            {
                return;
            }
            if (dgvBillingCycle.SelectedRows[0] != null)
            {
                // A null id becomes 0, which matches no cycle, so nothing happens.
                var id = (int?)(dgvBillingCycle.CurrentRow.Cells[colId_1.Name].Value ?? 0);
                var billingCycle = _billingCycleChangeBranches.BillingCycleChangeBranch.FirstOrDefault(x => x.Id == id);
                if(billingCycle != null)
                {
                    if(billingCycle.BillingStatus != BillingStatus.Active)
                    {
                        MsgBox.ShowWarning(Resources.BillingCycleNotInSatatusToSplitBillingCycle, this.Text);
                        return;
                    }

                    var installations = await this.RunAsync(() =>
                    {
                        // Uses the cached installations of this cycle, sorted by reading position,
                        // when the cache is loaded. Otherwise it fetches them by cycle and
                        // transformer.
                        if (_fullListOfInstallations?.Any() == true)
                        { 
                            return _fullListOfInstallations.Where(x => x.BillingCycleId == billingCycle.Id).OrderBy(x => x.ReadingPosition).ToList();
                        }
                        return TransformerAPI.Instance.InstallationList(new InstallationSearch()
                        {
                            BillingCycleId = billingCycle.Id,
                            TransfromerId = Model.Id
                        });
                    }, false, false, null, null, null, dgvBillingCycle);
                    var f = ModuleManager.Instance.GetDialog(AuthKey.A00000000001, "BillingCycleChangeInstallationDialog", billingCycle, installations, null);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // After a split, the cache is marked stale and reloaded at once if its tab
                        // is showing. The cycle data is then fetched again, because the split
                        // changes both lists.
                        _isNeedToRefreshInstallationList = true;
                        if(tabControl1.SelectedTab == tabChangeInstallations)
                        {
                            await SearchInstallation();
                        }
                        await getBillingCycleChangeBranches();
                    }
                }
            }
        }

        /// <summary>
        /// Edits or creates the reassignment for the selected cycle. A target branch must be chosen
        /// first because ChangeBillingCycleDialog receives it.
        /// </summary>
        private void btnChangeBillingCycle_Click(object sender, EventArgs e)
        {
            if(dgvBillingCycle.SelectedRows[0] != null)
            {
                if(cboBranch.SelectedValue == null)
                {
                    MsgBox.ShowInformation(string.Format(Zentalia.Domain.Resources.MsgPleaseSelectValue_, Zentalia.Domain.Resources.Branch));
                    return;
                }
                var branch = (Branch)cboBranch.SelectedObject.ItemObject;
                var id = (int)dgvBillingCycle.CurrentRow.Cells[colId_1.Name].Value;
                var billingCycle = _billingCycleChangeBranches.BillingCycleChangeBranch.FirstOrDefault(x => x.Id == id);
                if(billingCycle == null)
                {
                    MsgBox.ShowError(Zentalia.Domain.Resources.MsgRowNotFound, Text);
                    return;
                }
                // An existing reassignment for this cycle is reopened for editing. Otherwise a new
                // one is seeded with the source cycle.
                var installationChangeBilling = _installationChangeBillingCycles.FirstOrDefault(x => x.FromBillingCycleId == id);
                installationChangeBilling = installationChangeBilling ?? new InstallationChangeBillingCycle()
                {
                    FromBillingCycleId = id,
                    FromBillingCycle = billingCycle
                };
                var frm = new ChangeBillingCycleDialog(branch, installationChangeBilling);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var newInstallationBilling = new InstallationChangeBillingCycle();
                    installationChangeBilling.CopyTo(newInstallationBilling);
                    // Removing before adding keeps at most one reassignment per source cycle id.
                    _installationChangeBillingCycles.RemoveAll(x => x.FromBillingCycleId == id);
                    _installationChangeBillingCycles.Add(newInstallationBilling);
                    // The three reassignment columns start hidden and are shown after the first
                    // reassignment. Only the current row's cells are updated here, and the
                    // painting keeps them after later rebinds.
                    colChangeToBillingCycle.Visible = colStartPrintingPosition.Visible = colStartReadingPosition.Visible = true;
                    dgvBillingCycle.CurrentRow.Cells[colChangeToBillingCycle.Name].Value = newInstallationBilling.ToBillingCycle.ToString();
                    dgvBillingCycle.CurrentRow.Cells[colStartReadingPosition.Name].Value = newInstallationBilling.StartReadingPosition.ToString();
                    dgvBillingCycle.CurrentRow.Cells[colStartPrintingPosition.Name].Value = newInstallationBilling.StartPrintingPosition.ToString();
                }
            }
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
        /// Builds the layout: the header fields, a tab control holding the billing cycle grid and
        /// the installation grid, and the two-item context menu. It also wires the Save, Close,
        /// menu and Load events.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChangeBranchTransformerDialog));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            _invlidInstallationToolTip = new ToolTip(components);
            tabControl1 = new TabControl();
            tabChangeBillingCycles = new TabPage();
            dgvBillingCycle = new ExDataGridView();
            colId_1 = new DataGridViewTextBoxColumn();
            colBillingCycle_1 = new DataGridViewTextBoxColumn();
            colBillingCycleGroup = new DataGridViewTextBoxColumn();
            colBillingStatus = new DataGridViewTextImageColumn();
            colTotalInstallation_Short = new DataGridViewTextBoxColumn();
            colChangeToBillingCycle = new DataGridViewTextBoxColumn();
            colStartReadingPosition = new DataGridViewTextBoxColumn();
            colStartPrintingPosition = new DataGridViewTextBoxColumn();
            colNote = new DataGridViewTextBoxColumn();
            _colChangeBillingCycle = new DataGridViewImageColumn();
            billingCycleTopPanel = new Panel();
            flowLayoutPanel4 = new FlowLayoutPanel();
            flowLayoutPanel5 = new FlowLayoutPanel();
            _lblInvalidBillingCycleGroup = new Label();
            invalidBillingCyclePanel = new FlowLayoutPanel();
            _lblInvalidBillingCycle = new Label();
            imgTipInvalidBillingCycle = new PictureBox();
            flowLayoutPanel7 = new FlowLayoutPanel();
            cboBillingCycleGroup_1 = new ComboBox();
            tabChangeInstallations = new TabPage();
            dgvInstallation = new ExDataGridView();
            searchPanel = new Panel();
            errorPanel = new FlowLayoutPanel();
            filterPanel = new FlowLayoutPanel();
            installationTxtSearch = new ExTextbox();
            cboFeeder = new ComboBox();
            cboBillingCycle = new ComboBox();
            cboInstallationStatus = new ComboBox();
            txtNote = new TextBox();
            lblNote = new ExLabel();
            lblRefNo = new ExLabel();
            cboBranch = new ExSearchCombo();
            lblOldArea = new ExLabel();
            cboArea = new ExSearchCombo();
            lblCode = new ExLabel();
            txtOldArea = new TextBox();
            txtRefNo = new TextBox();
            lblOldBranch = new ExLabel();
            txtOldBranch = new TextBox();
            txtCode = new TextBox();
            lblNewArea = new ExLabel();
            lblNewBranch = new ExLabel();
            _invalidBillingCycleToolTip = new ToolTip(components);
            lblTotalBillingCycle = new ExLabel();
            txtTotalInstallation = new TextBox();
            lblTotalInstallation_Short = new ExLabel();
            txtTotalBillingCycle = new TextBox();
            cboBillingCycleGroup = new ExSearchCombo();
            lblBillingCycleGroup = new ExLabel();
            changeBillingCycleMenuStrip = new ContextMenuStrip(components);
            btnInstallationChangeBillingCycle = new ToolStripMenuItem();
            btnChangeBillingCycle = new ToolStripMenuItem();
            colId = new DataGridViewTextBoxColumn();
            _colCheckBox = new DataGridViewCheckBoxColumn();
            colShort_InstallationNo = new DataGridViewTextBoxColumn();
            colCustomer = new DataGridViewTextBoxColumn();
            colBillingCycle = new DataGridViewTextBoxColumn();
            colReadingPosition = new DataGridViewTextBoxColumn();
            colPrintingPosition = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextImageColumn();
            colCustomerType = new DataGridViewTextBoxColumn();
            colInstallationType = new DataGridViewTextBoxColumn();
            colFeeder = new DataGridViewTextBoxColumn();
            colMeter = new DataGridViewTextBoxColumn();
            colBoxCode = new DataGridViewTextBoxColumn();
            _colResetBoxCode = new DataGridViewImageColumn();
            colOldBoxCode = new DataGridViewTextBoxColumn();
            colAddress = new DataGridViewTextBoxColumn();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            tabControl1.SuspendLayout();
            tabChangeBillingCycles.SuspendLayout();
            ((ISupportInitialize)dgvBillingCycle).BeginInit();
            billingCycleTopPanel.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            invalidBillingCyclePanel.SuspendLayout();
            ((ISupportInitialize)imgTipInvalidBillingCycle).BeginInit();
            flowLayoutPanel7.SuspendLayout();
            tabChangeInstallations.SuspendLayout();
            ((ISupportInitialize)dgvInstallation).BeginInit();
            searchPanel.SuspendLayout();
            filterPanel.SuspendLayout();
            changeBillingCycleMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(cboBillingCycleGroup);
            container.Controls.Add(lblBillingCycleGroup);
            container.Controls.Add(lblTotalBillingCycle);
            container.Controls.Add(txtTotalInstallation);
            container.Controls.Add(lblTotalInstallation_Short);
            container.Controls.Add(txtTotalBillingCycle);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(lblRefNo);
            container.Controls.Add(cboBranch);
            container.Controls.Add(lblOldArea);
            container.Controls.Add(cboArea);
            container.Controls.Add(lblCode);
            container.Controls.Add(txtOldArea);
            container.Controls.Add(txtRefNo);
            container.Controls.Add(lblOldBranch);
            container.Controls.Add(txtOldBranch);
            container.Controls.Add(txtCode);
            container.Controls.Add(lblNewArea);
            container.Controls.Add(lblNewBranch);
            container.Controls.Add(tabControl1);
            container.Controls.Add(exPanel);
            container.Size = new Size(1132, 714);
            container.Text = "container";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 677);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(1130, 36);
            exPanel.TabIndex = 123;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(990, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(913, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(809, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOK_Click;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(136, 32);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabChangeBillingCycles);
            tabControl1.Controls.Add(tabChangeInstallations);
            tabControl1.Location = new Point(10, 137);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1114, 534);
            tabControl1.TabIndex = 10;
            // 
            // tabChangeBillingCycles
            // 
            tabChangeBillingCycles.Controls.Add(dgvBillingCycle);
            tabChangeBillingCycles.Controls.Add(billingCycleTopPanel);
            tabChangeBillingCycles.Location = new Point(4, 28);
            tabChangeBillingCycles.Name = "tabChangeBillingCycles";
            tabChangeBillingCycles.Padding = new Padding(2);
            tabChangeBillingCycles.Size = new Size(1106, 502);
            tabChangeBillingCycles.TabIndex = 1;
            tabChangeBillingCycles.Text = "ដុំស្រង់ដែលត្រូវប្តូរ";
            tabChangeBillingCycles.UseVisualStyleBackColor = true;
            // 
            // dgvBillingCycle
            // 
            dgvBillingCycle.AllowEnterToNextCell = false;
            dgvBillingCycle.AllowRowNotFound = true;
            dgvBillingCycle.AllowRowNumber = false;
            dgvBillingCycle.AllowUserToAddRows = false;
            dgvBillingCycle.AllowUserToDeleteRows = false;
            dgvBillingCycle.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgvBillingCycle.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvBillingCycle.BackgroundColor = Color.White;
            dgvBillingCycle.BorderStyle = BorderStyle.None;
            dgvBillingCycle.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvBillingCycle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBillingCycle.Columns.AddRange(new DataGridViewColumn[] {
            colId_1,
            colBillingCycle_1,
            colBillingCycleGroup,
            colBillingStatus,
            colTotalInstallation_Short,
            colChangeToBillingCycle,
            colStartReadingPosition,
            colStartPrintingPosition,
            colNote,
            _colChangeBillingCycle});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvBillingCycle.DefaultCellStyle = dataGridViewCellStyle2;
            dgvBillingCycle.Dock = DockStyle.Fill;
            dgvBillingCycle.EnableHeadersVisualStyles = false;
            dgvBillingCycle.Executing = false;
            dgvBillingCycle.Location = new Point(2, 34);
            dgvBillingCycle.Margin = new Padding(1);
            dgvBillingCycle.MultiSelect = false;
            dgvBillingCycle.Name = "dgvBillingCycle";
            dgvBillingCycle.Paging = null;
            dgvBillingCycle.ReadOnly = true;
            dgvBillingCycle.RowHeadersVisible = false;
            dgvBillingCycle.RowTemplate.Height = 28;
            dgvBillingCycle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBillingCycle.Size = new Size(1102, 466);
            dgvBillingCycle.TabIndex = 0;
            // 
            // colId_1
            // 
            colId_1.DataPropertyName = "Id";
            colId_1.HeaderText = "ID";
            colId_1.Name = "colId_1";
            colId_1.ReadOnly = true;
            colId_1.Visible = false;
            // 
            // colBillingCycle_1
            // 
            colBillingCycle_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingCycle_1.DataPropertyName = "BillingCycle";
            colBillingCycle_1.HeaderText = "ដុំស្រង់";
            colBillingCycle_1.MinimumWidth = 100;
            colBillingCycle_1.Name = "colBillingCycle_1";
            colBillingCycle_1.ReadOnly = true;
            // 
            // colBillingCycleGroup
            // 
            colBillingCycleGroup.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingCycleGroup.DataPropertyName = "BillingCycleGroup";
            colBillingCycleGroup.HeaderText = "ក្រុមដុំស្រង់";
            colBillingCycleGroup.Name = "colBillingCycleGroup";
            colBillingCycleGroup.ReadOnly = true;
            colBillingCycleGroup.Width = 86;
            // 
            // colBillingStatus
            // 
            colBillingStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingStatus.DataPropertyName = "BillingStatus";
            colBillingStatus.HeaderText = "ស្ថានភាព";
            colBillingStatus.Name = "colBillingStatus";
            colBillingStatus.ReadOnly = true;
            colBillingStatus.Resizable = DataGridViewTriState.True;
            colBillingStatus.Width = 79;
            // 
            // colTotalInstallation_Short
            // 
            colTotalInstallation_Short.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTotalInstallation_Short.DataPropertyName = "TotalInstallation";
            colTotalInstallation_Short.HeaderText = "ចំនួនទីតាំង (IN)";
            colTotalInstallation_Short.Name = "colTotalInstallation_Short";
            colTotalInstallation_Short.ReadOnly = true;
            colTotalInstallation_Short.Width = 108;
            // 
            // colChangeToBillingCycle
            // 
            colChangeToBillingCycle.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(0, 102, 0);
            dataGridViewCellStyle3.NullValue = "-";
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(0, 102, 0);
            colChangeToBillingCycle.DefaultCellStyle = dataGridViewCellStyle3;
            colChangeToBillingCycle.HeaderText = "ប្តូរទៅដុំស្រង់";
            colChangeToBillingCycle.Name = "colChangeToBillingCycle";
            colChangeToBillingCycle.ReadOnly = true;
            colChangeToBillingCycle.Visible = false;
            colChangeToBillingCycle.Width = 91;
            // 
            // colStartReadingPosition
            // 
            colStartReadingPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStartReadingPosition.HeaderText = "លំដាប់ស្រង់ចាប់ពី";
            colStartReadingPosition.MinimumWidth = 110;
            colStartReadingPosition.Name = "colStartReadingPosition";
            colStartReadingPosition.ReadOnly = true;
            colStartReadingPosition.Visible = false;
            colStartReadingPosition.Width = 116;
            // 
            // colStartPrintingPosition
            // 
            colStartPrintingPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStartPrintingPosition.HeaderText = "លំដាប់បោះពុម្ពចាប់ពី";
            colStartPrintingPosition.MinimumWidth = 110;
            colStartPrintingPosition.Name = "colStartPrintingPosition";
            colStartPrintingPosition.ReadOnly = true;
            colStartPrintingPosition.Visible = false;
            colStartPrintingPosition.Width = 133;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNote.HeaderText = "ចំណាំសម្គាល់";
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            colNote.Resizable = DataGridViewTriState.True;
            // 
            // _colChangeBillingCycle
            // 
            _colChangeBillingCycle.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            _colChangeBillingCycle.HeaderText = "";
            _colChangeBillingCycle.Image = Resources.setting_1;
            _colChangeBillingCycle.MinimumWidth = 25;
            _colChangeBillingCycle.Name = "_colChangeBillingCycle";
            _colChangeBillingCycle.ReadOnly = true;
            _colChangeBillingCycle.Resizable = DataGridViewTriState.True;
            _colChangeBillingCycle.Width = 25;
            // 
            // billingCycleTopPanel
            // 
            billingCycleTopPanel.Controls.Add(flowLayoutPanel4);
            billingCycleTopPanel.Controls.Add(flowLayoutPanel7);
            billingCycleTopPanel.Dock = DockStyle.Top;
            billingCycleTopPanel.Location = new Point(2, 2);
            billingCycleTopPanel.Name = "billingCycleTopPanel";
            billingCycleTopPanel.Size = new Size(1102, 32);
            billingCycleTopPanel.TabIndex = 45;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(flowLayoutPanel5);
            flowLayoutPanel4.Controls.Add(invalidBillingCyclePanel);
            flowLayoutPanel4.Dock = DockStyle.Fill;
            flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel4.Location = new Point(250, 0);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(852, 32);
            flowLayoutPanel4.TabIndex = 1;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.AutoSize = true;
            flowLayoutPanel5.Controls.Add(_lblInvalidBillingCycleGroup);
            flowLayoutPanel5.Location = new Point(837, 6);
            flowLayoutPanel5.Margin = new Padding(3, 6, 3, 3);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Size = new Size(12, 19);
            flowLayoutPanel5.TabIndex = 165;
            // 
            // _lblInvalidBillingCycleGroup
            // 
            _lblInvalidBillingCycleGroup.AutoSize = true;
            _lblInvalidBillingCycleGroup.BackColor = Color.Transparent;
            _lblInvalidBillingCycleGroup.Cursor = Cursors.Hand;
            _lblInvalidBillingCycleGroup.ForeColor = Color.Red;
            _lblInvalidBillingCycleGroup.Location = new Point(0, 0);
            _lblInvalidBillingCycleGroup.Margin = new Padding(0);
            _lblInvalidBillingCycleGroup.Name = "_lblInvalidBillingCycleGroup";
            _lblInvalidBillingCycleGroup.Size = new Size(12, 19);
            _lblInvalidBillingCycleGroup.TabIndex = 0;
            _lblInvalidBillingCycleGroup.TabStop = true;
            _lblInvalidBillingCycleGroup.Text = ".";
            // 
            // invalidBillingCyclePanel
            // 
            invalidBillingCyclePanel.AutoSize = true;
            invalidBillingCyclePanel.Controls.Add(_lblInvalidBillingCycle);
            invalidBillingCyclePanel.Controls.Add(imgTipInvalidBillingCycle);
            invalidBillingCyclePanel.Location = new Point(693, 6);
            invalidBillingCyclePanel.Margin = new Padding(3, 6, 3, 3);
            invalidBillingCyclePanel.Name = "invalidBillingCyclePanel";
            invalidBillingCyclePanel.Size = new Size(138, 19);
            invalidBillingCyclePanel.TabIndex = 164;
            // 
            // _lblInvalidBillingCycle
            // 
            _lblInvalidBillingCycle.AutoSize = true;
            _lblInvalidBillingCycle.BackColor = Color.Transparent;
            _lblInvalidBillingCycle.Cursor = Cursors.Hand;
            _lblInvalidBillingCycle.ForeColor = Color.Red;
            _lblInvalidBillingCycle.Location = new Point(0, 0);
            _lblInvalidBillingCycle.Margin = new Padding(0);
            _lblInvalidBillingCycle.Name = "_lblInvalidBillingCycle";
            _lblInvalidBillingCycle.Size = new Size(121, 19);
            _lblInvalidBillingCycle.TabIndex = 0;
            _lblInvalidBillingCycle.TabStop = true;
            _lblInvalidBillingCycle.Text = "ដុំស្រង់មិនអាចប្តូរបាន: 0";
            // 
            // imgTipInvalidBillingCycle
            // 
            imgTipInvalidBillingCycle.BackColor = SystemColors.Window;
            imgTipInvalidBillingCycle.Image = (Image)resources.GetObject("imgTipInvalidBillingCycle.Image");
            imgTipInvalidBillingCycle.Location = new Point(122, 0);
            imgTipInvalidBillingCycle.Margin = new Padding(1, 0, 0, 0);
            imgTipInvalidBillingCycle.Name = "imgTipInvalidBillingCycle";
            imgTipInvalidBillingCycle.Size = new Size(16, 16);
            imgTipInvalidBillingCycle.SizeMode = PictureBoxSizeMode.CenterImage;
            imgTipInvalidBillingCycle.TabIndex = 322;
            imgTipInvalidBillingCycle.TabStop = false;
            // 
            // flowLayoutPanel7
            // 
            flowLayoutPanel7.Controls.Add(cboBillingCycleGroup_1);
            flowLayoutPanel7.Dock = DockStyle.Left;
            flowLayoutPanel7.Location = new Point(0, 0);
            flowLayoutPanel7.Name = "flowLayoutPanel7";
            flowLayoutPanel7.Size = new Size(250, 32);
            flowLayoutPanel7.TabIndex = 0;
            // 
            // cboBillingCycleGroup_1
            // 
            cboBillingCycleGroup_1.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBillingCycleGroup_1.FormattingEnabled = true;
            cboBillingCycleGroup_1.Location = new Point(2, 2);
            cboBillingCycleGroup_1.Margin = new Padding(2, 2, 3, 3);
            cboBillingCycleGroup_1.Name = "cboBillingCycleGroup_1";
            cboBillingCycleGroup_1.Size = new Size(150, 27);
            cboBillingCycleGroup_1.TabIndex = 2;
            // 
            // tabChangeInstallations
            // 
            tabChangeInstallations.Controls.Add(dgvInstallation);
            tabChangeInstallations.Controls.Add(searchPanel);
            tabChangeInstallations.Location = new Point(4, 28);
            tabChangeInstallations.Name = "tabChangeInstallations";
            tabChangeInstallations.Padding = new Padding(3);
            tabChangeInstallations.Size = new Size(1106, 502);
            tabChangeInstallations.TabIndex = 0;
            tabChangeInstallations.Text = "ទីតាំង (IN)\u200B ដែលត្រូវប្តូរ";
            tabChangeInstallations.UseVisualStyleBackColor = true;
            // 
            // dgvInstallation
            // 
            dgvInstallation.AllowEnterToNextCell = false;
            dgvInstallation.AllowRowNotFound = true;
            dgvInstallation.AllowRowNumber = false;
            dgvInstallation.AllowUserToAddRows = false;
            dgvInstallation.AllowUserToDeleteRows = false;
            dgvInstallation.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = Color.WhiteSmoke;
            dgvInstallation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dgvInstallation.BackgroundColor = Color.White;
            dgvInstallation.BorderStyle = BorderStyle.None;
            dgvInstallation.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvInstallation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInstallation.Columns.AddRange(new DataGridViewColumn[] {
            colId,
            _colCheckBox,
            colShort_InstallationNo,
            colCustomer,
            colBillingCycle,
            colReadingPosition,
            colPrintingPosition,
            colStatus,
            colCustomerType,
            colInstallationType,
            colFeeder,
            colMeter,
            colBoxCode,
            _colResetBoxCode,
            colOldBoxCode,
            colAddress});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgvInstallation.DefaultCellStyle = dataGridViewCellStyle5;
            dgvInstallation.Dock = DockStyle.Fill;
            dgvInstallation.EnableHeadersVisualStyles = false;
            dgvInstallation.Executing = false;
            dgvInstallation.Location = new Point(3, 35);
            dgvInstallation.Margin = new Padding(1);
            dgvInstallation.MultiSelect = false;
            dgvInstallation.Name = "dgvInstallation";
            dgvInstallation.Paging = null;
            dgvInstallation.ReadOnly = true;
            dgvInstallation.RowHeadersVisible = false;
            dgvInstallation.RowTemplate.Height = 28;
            dgvInstallation.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvInstallation.Size = new Size(1100, 464);
            dgvInstallation.TabIndex = 0;
            // 
            // searchPanel
            // 
            searchPanel.Controls.Add(errorPanel);
            searchPanel.Controls.Add(filterPanel);
            searchPanel.Dock = DockStyle.Top;
            searchPanel.Location = new Point(3, 3);
            searchPanel.Name = "searchPanel";
            searchPanel.Size = new Size(1100, 32);
            searchPanel.TabIndex = 44;
            // 
            // errorPanel
            // 
            errorPanel.Dock = DockStyle.Fill;
            errorPanel.FlowDirection = FlowDirection.RightToLeft;
            errorPanel.Location = new Point(713, 0);
            errorPanel.Name = "errorPanel";
            errorPanel.Size = new Size(387, 32);
            errorPanel.TabIndex = 1;
            // 
            // filterPanel
            // 
            filterPanel.Controls.Add(installationTxtSearch);
            filterPanel.Controls.Add(cboFeeder);
            filterPanel.Controls.Add(cboBillingCycle);
            filterPanel.Controls.Add(cboInstallationStatus);
            filterPanel.Dock = DockStyle.Left;
            filterPanel.Location = new Point(0, 0);
            filterPanel.Name = "filterPanel";
            filterPanel.Size = new Size(713, 32);
            filterPanel.TabIndex = 0;
            // 
            // installationTxtSearch
            // 
            installationTxtSearch.BackColor = Color.White;
            installationTxtSearch.BorderStyle = BorderStyle.FixedSingle;
            installationTxtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            installationTxtSearch.Location = new Point(0, 2);
            installationTxtSearch.Margin = new Padding(0, 2, 3, 3);
            installationTxtSearch.Name = "installationTxtSearch";
            installationTxtSearch.Padding = new Padding(1, 4, 1, 4);
            installationTxtSearch.PlaceHolderText = "";
            installationTxtSearch.SearchMode = ExTextbox.SearchModes.Auto;
            installationTxtSearch.Size = new Size(150, 27);
            installationTxtSearch.TabIndex = 0;
            // 
            // cboFeeder
            // 
            cboFeeder.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFeeder.FormattingEnabled = true;
            cboFeeder.Location = new Point(153, 2);
            cboFeeder.Margin = new Padding(0, 2, 3, 3);
            cboFeeder.Name = "cboFeeder";
            cboFeeder.Size = new Size(150, 27);
            cboFeeder.TabIndex = 1;
            // 
            // cboBillingCycle
            // 
            cboBillingCycle.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBillingCycle.DropDownWidth = 250;
            cboBillingCycle.FormattingEnabled = true;
            cboBillingCycle.Location = new Point(306, 2);
            cboBillingCycle.Margin = new Padding(0, 2, 3, 3);
            cboBillingCycle.Name = "cboBillingCycle";
            cboBillingCycle.Size = new Size(200, 27);
            cboBillingCycle.TabIndex = 2;
            // 
            // cboInstallationStatus
            // 
            cboInstallationStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboInstallationStatus.FormattingEnabled = true;
            cboInstallationStatus.Location = new Point(509, 2);
            cboInstallationStatus.Margin = new Padding(0, 2, 3, 3);
            cboInstallationStatus.Name = "cboInstallationStatus";
            cboInstallationStatus.Size = new Size(200, 27);
            cboInstallationStatus.TabIndex = 3;
            // 
            // txtNote
            // 
            txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtNote.Location = new Point(898, 43);
            txtNote.Margin = new Padding(2);
            txtNote.MaxLength = 50;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(220, 89);
            txtNote.TabIndex = 9;
            // 
            // lblNote
            // 
            lblNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblNote.AutoSize = true;
            lblNote.BackColor = Color.Transparent;
            lblNote.Location = new Point(793, 47);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = true;
            lblNote.Size = new Size(80, 19);
            lblNote.TabIndex = 182;
            lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // lblRefNo
            // 
            lblRefNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblRefNo.AutoSize = true;
            lblRefNo.BackColor = Color.Transparent;
            lblRefNo.Location = new Point(793, 16);
            lblRefNo.Margin = new Padding(2);
            lblRefNo.Name = "lblRefNo";
            lblRefNo.Required = true;
            lblRefNo.Size = new Size(65, 19);
            lblRefNo.TabIndex = 186;
            lblRefNo.Text = "លេខយោង";
            // 
            // cboBranch
            // 
            cboBranch.Anchor = AnchorStyles.Top;
            cboBranch.Choose = "";
            cboBranch.CustomSearchForm = null;
            cboBranch.DataSourceFn = null;
            cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBranch.FormattingEnabled = true;
            cboBranch.IsGirdViewColumn = false;
            cboBranch.LoadAll = true;
            cboBranch.Location = new Point(489, 43);
            cboBranch.Margin = new Padding(2);
            cboBranch.Name = "cboBranch";
            cboBranch.SearchParamFn = null;
            cboBranch.SelectedItems = null;
            cboBranch.SelectedObject = null;
            cboBranch.Size = new Size(220, 27);
            cboBranch.TabIndex = 5;
            cboBranch.TextAll = null;
            // 
            // lblOldArea
            // 
            lblOldArea.AutoSize = true;
            lblOldArea.BackColor = Color.Transparent;
            lblOldArea.Location = new Point(13, 47);
            lblOldArea.Margin = new Padding(2);
            lblOldArea.Name = "lblOldArea";
            lblOldArea.Required = false;
            lblOldArea.Size = new Size(60, 19);
            lblOldArea.TabIndex = 185;
            lblOldArea.Text = "តំបន់ចាស់";
            // 
            // cboArea
            // 
            cboArea.Anchor = AnchorStyles.Top;
            cboArea.Choose = "";
            cboArea.CustomSearchForm = null;
            cboArea.DataSourceFn = null;
            cboArea.DropDownStyle = ComboBoxStyle.DropDownList;
            cboArea.FormattingEnabled = true;
            cboArea.IsGirdViewColumn = false;
            cboArea.LoadAll = true;
            cboArea.Location = new Point(489, 74);
            cboArea.Margin = new Padding(2);
            cboArea.Name = "cboArea";
            cboArea.SearchParamFn = null;
            cboArea.SelectedItems = null;
            cboArea.SelectedObject = null;
            cboArea.Size = new Size(220, 27);
            cboArea.TabIndex = 6;
            cboArea.TextAll = null;
            // 
            // lblCode
            // 
            lblCode.Anchor = AnchorStyles.Top;
            lblCode.AutoSize = true;
            lblCode.BackColor = Color.Transparent;
            lblCode.Location = new Point(384, 16);
            lblCode.Margin = new Padding(2);
            lblCode.Name = "lblCode";
            lblCode.Required = false;
            lblCode.Size = new Size(52, 19);
            lblCode.TabIndex = 180;
            lblCode.Text = "លេខកូដ";
            // 
            // txtOldArea
            // 
            txtOldArea.Location = new Point(106, 43);
            txtOldArea.Margin = new Padding(2);
            txtOldArea.MaxLength = 50;
            txtOldArea.Name = "txtOldArea";
            txtOldArea.Size = new Size(220, 27);
            txtOldArea.TabIndex = 1;
            txtOldArea.TabStop = false;
            // 
            // txtRefNo
            // 
            txtRefNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtRefNo.Location = new Point(898, 12);
            txtRefNo.Margin = new Padding(2);
            txtRefNo.MaxLength = 50;
            txtRefNo.Name = "txtRefNo";
            txtRefNo.Size = new Size(220, 27);
            txtRefNo.TabIndex = 8;
            // 
            // lblOldBranch
            // 
            lblOldBranch.AutoSize = true;
            lblOldBranch.BackColor = Color.Transparent;
            lblOldBranch.Location = new Point(13, 16);
            lblOldBranch.Margin = new Padding(2);
            lblOldBranch.Name = "lblOldBranch";
            lblOldBranch.Required = false;
            lblOldBranch.Size = new Size(65, 19);
            lblOldBranch.TabIndex = 184;
            lblOldBranch.Text = "សាខាចាស់";
            // 
            // txtOldBranch
            // 
            txtOldBranch.Location = new Point(106, 12);
            txtOldBranch.Margin = new Padding(2);
            txtOldBranch.MaxLength = 50;
            txtOldBranch.Name = "txtOldBranch";
            txtOldBranch.Size = new Size(220, 27);
            txtOldBranch.TabIndex = 0;
            txtOldBranch.TabStop = false;
            // 
            // txtCode
            // 
            txtCode.Anchor = AnchorStyles.Top;
            txtCode.Location = new Point(489, 12);
            txtCode.Margin = new Padding(2);
            txtCode.MaxLength = 50;
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(220, 27);
            txtCode.TabIndex = 4;
            txtCode.TabStop = false;
            // 
            // lblNewArea
            // 
            lblNewArea.Anchor = AnchorStyles.Top;
            lblNewArea.AutoSize = true;
            lblNewArea.BackColor = Color.Transparent;
            lblNewArea.Location = new Point(384, 78);
            lblNewArea.Margin = new Padding(2);
            lblNewArea.Name = "lblNewArea";
            lblNewArea.Required = true;
            lblNewArea.Size = new Size(44, 19);
            lblNewArea.TabIndex = 181;
            lblNewArea.Text = "តំបន់ថ្មី";
            // 
            // lblNewBranch
            // 
            lblNewBranch.Anchor = AnchorStyles.Top;
            lblNewBranch.AutoSize = true;
            lblNewBranch.BackColor = Color.Transparent;
            lblNewBranch.Location = new Point(384, 47);
            lblNewBranch.Margin = new Padding(2);
            lblNewBranch.Name = "lblNewBranch";
            lblNewBranch.Required = true;
            lblNewBranch.Size = new Size(49, 19);
            lblNewBranch.TabIndex = 183;
            lblNewBranch.Text = "សាខាថ្មី";
            // 
            // lblTotalBillingCycle
            // 
            lblTotalBillingCycle.AutoSize = true;
            lblTotalBillingCycle.BackColor = Color.Transparent;
            lblTotalBillingCycle.Location = new Point(13, 78);
            lblTotalBillingCycle.Margin = new Padding(2);
            lblTotalBillingCycle.Name = "lblTotalBillingCycle";
            lblTotalBillingCycle.Required = false;
            lblTotalBillingCycle.Size = new Size(68, 19);
            lblTotalBillingCycle.TabIndex = 190;
            lblTotalBillingCycle.Text = "ចំនួនដុំស្រង់";
            // 
            // txtTotalInstallation
            // 
            txtTotalInstallation.Location = new Point(106, 105);
            txtTotalInstallation.Margin = new Padding(2);
            txtTotalInstallation.MaxLength = 50;
            txtTotalInstallation.Name = "txtTotalInstallation";
            txtTotalInstallation.Size = new Size(220, 27);
            txtTotalInstallation.TabIndex = 3;
            txtTotalInstallation.TabStop = false;
            txtTotalInstallation.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotalInstallation_Short
            // 
            lblTotalInstallation_Short.AutoSize = true;
            lblTotalInstallation_Short.BackColor = Color.Transparent;
            lblTotalInstallation_Short.Location = new Point(13, 109);
            lblTotalInstallation_Short.Margin = new Padding(2);
            lblTotalInstallation_Short.Name = "lblTotalInstallation_Short";
            lblTotalInstallation_Short.Required = false;
            lblTotalInstallation_Short.Size = new Size(86, 19);
            lblTotalInstallation_Short.TabIndex = 189;
            lblTotalInstallation_Short.Text = "ចំនួនទីតាំង (IN)";
            // 
            // txtTotalBillingCycle
            // 
            txtTotalBillingCycle.Location = new Point(106, 74);
            txtTotalBillingCycle.Margin = new Padding(2);
            txtTotalBillingCycle.MaxLength = 50;
            txtTotalBillingCycle.Name = "txtTotalBillingCycle";
            txtTotalBillingCycle.Size = new Size(220, 27);
            txtTotalBillingCycle.TabIndex = 2;
            txtTotalBillingCycle.TabStop = false;
            txtTotalBillingCycle.TextAlign = HorizontalAlignment.Right;
            // 
            // cboBillingCycleGroup
            // 
            cboBillingCycleGroup.Anchor = AnchorStyles.Top;
            cboBillingCycleGroup.Choose = "";
            cboBillingCycleGroup.CustomSearchForm = null;
            cboBillingCycleGroup.DataSourceFn = null;
            cboBillingCycleGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBillingCycleGroup.FormattingEnabled = true;
            cboBillingCycleGroup.IsGirdViewColumn = false;
            cboBillingCycleGroup.LoadAll = true;
            cboBillingCycleGroup.Location = new Point(489, 105);
            cboBillingCycleGroup.Margin = new Padding(2);
            cboBillingCycleGroup.Name = "cboBillingCycleGroup";
            cboBillingCycleGroup.SearchParamFn = null;
            cboBillingCycleGroup.SelectedItems = null;
            cboBillingCycleGroup.SelectedObject = null;
            cboBillingCycleGroup.Size = new Size(220, 27);
            cboBillingCycleGroup.TabIndex = 7;
            cboBillingCycleGroup.TextAll = null;
            // 
            // lblBillingCycleGroup
            // 
            lblBillingCycleGroup.Anchor = AnchorStyles.Top;
            lblBillingCycleGroup.AutoSize = true;
            lblBillingCycleGroup.BackColor = Color.Transparent;
            lblBillingCycleGroup.Location = new Point(384, 109);
            lblBillingCycleGroup.Margin = new Padding(2);
            lblBillingCycleGroup.Name = "lblBillingCycleGroup";
            lblBillingCycleGroup.Required = false;
            lblBillingCycleGroup.Size = new Size(64, 19);
            lblBillingCycleGroup.TabIndex = 192;
            lblBillingCycleGroup.Text = "ក្រុមដុំស្រង់";
            // 
            // changeBillingCycleMenuStrip
            // 
            changeBillingCycleMenuStrip.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            changeBillingCycleMenuStrip.Items.AddRange(new ToolStripItem[] {
            btnInstallationChangeBillingCycle,
            btnChangeBillingCycle});
            changeBillingCycleMenuStrip.Name = "changeBillingCycleMenuStrip";
            changeBillingCycleMenuStrip.Size = new Size(131, 52);
            // 
            // btnInstallationChangeBillingCycle
            // 
            btnInstallationChangeBillingCycle.Name = "btnInstallationChangeBillingCycle";
            btnInstallationChangeBillingCycle.Size = new Size(130, 24);
            btnInstallationChangeBillingCycle.Text = "កាត់ដុំស្រង់";
            btnInstallationChangeBillingCycle.Click += btnInstallationChangeBillingCycle_Click;
            // 
            // btnChangeBillingCycle
            // 
            btnChangeBillingCycle.Name = "btnChangeBillingCycle";
            btnChangeBillingCycle.Size = new Size(130, 24);
            btnChangeBillingCycle.Text = "ប្តូរដុំស្រង់";
            btnChangeBillingCycle.Click += btnChangeBillingCycle_Click;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "ID";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // _colCheckBox
            // 
            _colCheckBox.HeaderText = "";
            _colCheckBox.MinimumWidth = 25;
            _colCheckBox.Name = "_colCheckBox";
            _colCheckBox.ReadOnly = true;
            _colCheckBox.Resizable = DataGridViewTriState.False;
            _colCheckBox.Visible = false;
            _colCheckBox.Width = 25;
            // 
            // colShort_InstallationNo
            // 
            colShort_InstallationNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colShort_InstallationNo.DataPropertyName = "Code";
            colShort_InstallationNo.HeaderText = "លេខកូដ";
            colShort_InstallationNo.MinimumWidth = 100;
            colShort_InstallationNo.Name = "colShort_InstallationNo";
            colShort_InstallationNo.ReadOnly = true;
            // 
            // colCustomer
            // 
            colCustomer.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCustomer.DataPropertyName = "Customer";
            colCustomer.HeaderText = "អតិថិជន";
            colCustomer.MinimumWidth = 100;
            colCustomer.Name = "colCustomer";
            colCustomer.ReadOnly = true;
            // 
            // colBillingCycle
            // 
            colBillingCycle.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingCycle.DataPropertyName = "BillingCycle";
            colBillingCycle.HeaderText = "Billing Cycle";
            colBillingCycle.MinimumWidth = 100;
            colBillingCycle.Name = "colBillingCycle";
            colBillingCycle.ReadOnly = true;
            // 
            // colReadingPosition
            // 
            colReadingPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colReadingPosition.DataPropertyName = "ReadingPosition";
            colReadingPosition.HeaderText = "Reading Position";
            colReadingPosition.Name = "colReadingPosition";
            colReadingPosition.ReadOnly = true;
            colReadingPosition.Resizable = DataGridViewTriState.False;
            colReadingPosition.Width = 114;
            // 
            // colPrintingPosition
            // 
            colPrintingPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colPrintingPosition.DataPropertyName = "PrintingPosition";
            colPrintingPosition.HeaderText = "Printing Position";
            colPrintingPosition.Name = "colPrintingPosition";
            colPrintingPosition.ReadOnly = true;
            colPrintingPosition.Resizable = DataGridViewTriState.False;
            colPrintingPosition.Width = 110;
            // 
            // colStatus
            // 
            colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStatus.DataPropertyName = "Status";
            colStatus.HeaderText = "Status";
            colStatus.MinimumWidth = 120;
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.Width = 120;
            // 
            // colCustomerType
            // 
            colCustomerType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCustomerType.DataPropertyName = "CustomerType";
            colCustomerType.HeaderText = "Customer Type";
            colCustomerType.MinimumWidth = 100;
            colCustomerType.Name = "colCustomerType";
            colCustomerType.ReadOnly = true;
            colCustomerType.Width = 107;
            // 
            // colInstallationType
            // 
            colInstallationType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colInstallationType.DataPropertyName = "InstallationType";
            colInstallationType.HeaderText = "Installation Type";
            colInstallationType.MinimumWidth = 100;
            colInstallationType.Name = "colInstallationType";
            colInstallationType.ReadOnly = true;
            colInstallationType.Width = 112;
            // 
            // colFeeder
            // 
            colFeeder.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colFeeder.DataPropertyName = "Feeder";
            colFeeder.HeaderText = "Feeder";
            colFeeder.Name = "colFeeder";
            colFeeder.ReadOnly = true;
            colFeeder.Width = 69;
            // 
            // colMeter
            // 
            colMeter.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMeter.HeaderText = "Meter";
            colMeter.MinimumWidth = 100;
            colMeter.Name = "colMeter";
            colMeter.ReadOnly = true;
            // 
            // colBoxCode
            // 
            colBoxCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBoxCode.DataPropertyName = "BoxCode";
            colBoxCode.HeaderText = "Box Code";
            colBoxCode.Name = "colBoxCode";
            colBoxCode.ReadOnly = true;
            colBoxCode.Width = 81;
            // 
            // _colResetBoxCode
            // 
            _colResetBoxCode.HeaderText = "";
            _colResetBoxCode.MinimumWidth = 25;
            _colResetBoxCode.Name = "_colResetBoxCode";
            _colResetBoxCode.ReadOnly = true;
            _colResetBoxCode.Resizable = DataGridViewTriState.True;
            _colResetBoxCode.SortMode = DataGridViewColumnSortMode.Automatic;
            _colResetBoxCode.Visible = false;
            _colResetBoxCode.Width = 25;
            // 
            // colOldBoxCode
            // 
            colOldBoxCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colOldBoxCode.DataPropertyName = "OldBoxCode";
            colOldBoxCode.HeaderText = "លេខប្រអប់ចាស់";
            colOldBoxCode.Name = "colOldBoxCode";
            colOldBoxCode.ReadOnly = true;
            colOldBoxCode.Visible = false;
            colOldBoxCode.Width = 110;
            // 
            // colAddress
            // 
            colAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colAddress.DataPropertyName = "AddressText";
            colAddress.HeaderText = "អាសយដ្ឋាន";
            colAddress.MinimumWidth = 100;
            colAddress.Name = "colAddress";
            colAddress.ReadOnly = true;
            // 
            // ChangeBranchTransformerDialog
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1132, 735);
            Location = new Point(0, 0);
            Name = "ChangeBranchTransformerDialog";
            Text = "ត្រង់ស្វូរ";
            WindowState = FormWindowState.Maximized;
            Load += TransformerDialog_Load;
            Controls.SetChildIndex(container, 0);
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabChangeBillingCycles.ResumeLayout(false);
            ((ISupportInitialize)dgvBillingCycle).EndInit();
            billingCycleTopPanel.ResumeLayout(false);
            flowLayoutPanel4.ResumeLayout(false);
            flowLayoutPanel4.PerformLayout();
            flowLayoutPanel5.ResumeLayout(false);
            flowLayoutPanel5.PerformLayout();
            invalidBillingCyclePanel.ResumeLayout(false);
            invalidBillingCyclePanel.PerformLayout();
            ((ISupportInitialize)imgTipInvalidBillingCycle).EndInit();
            flowLayoutPanel7.ResumeLayout(false);
            tabChangeInstallations.ResumeLayout(false);
            ((ISupportInitialize)dgvInstallation).EndInit();
            searchPanel.ResumeLayout(false);
            filterPanel.ResumeLayout(false);
            changeBillingCycleMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components = null;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Balloon tooltip on the invalid-cycle icon, configured in Bind.
        /// </summary>
        private ToolTip _invlidInstallationToolTip;
        private TabControl tabControl1;
        private TabPage tabChangeInstallations;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExLabel lblRefNo;
        /// <summary>
        /// Target branch. Its selected value feeds Write, the area and group searches, and the
        /// change-cycle dialog.
        /// </summary>
        private ExSearchCombo cboBranch;
        private ExLabel lblOldArea;
        /// <summary>
        /// Target area, kept in step with cboBranch by the two selection handlers.
        /// </summary>
        private ExSearchCombo cboArea;
        private ExLabel lblCode;
        private TextBox txtOldArea;
        private TextBox txtRefNo;
        private ExLabel lblOldBranch;
        private TextBox txtOldBranch;
        private TextBox txtCode;
        private ExLabel lblNewArea;
        private ExLabel lblNewBranch;
        private Panel searchPanel;
        private FlowLayoutPanel filterPanel;
        private ExTextbox installationTxtSearch;
        private ComboBox cboBillingCycle;
        private ComboBox cboFeeder;
        private ComboBox cboInstallationStatus;
        private ExDataGridView dgvInstallation;
        private FlowLayoutPanel errorPanel;
        private ToolTip _invalidBillingCycleToolTip;
        private ExLabel lblTotalBillingCycle;
        private TextBox txtTotalInstallation;
        private ExLabel lblTotalInstallation_Short;
        private TextBox txtTotalBillingCycle;
        /// <summary>
        /// Shows the billing cycle group returned by the server. Bind disables it.
        /// </summary>
        private ExSearchCombo cboBillingCycleGroup;
        private ExLabel lblBillingCycleGroup;
        private TabPage tabChangeBillingCycles;
        private ExDataGridView dgvBillingCycle;
        private Panel billingCycleTopPanel;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel invalidBillingCyclePanel;
        private Label _lblInvalidBillingCycle;
        private PictureBox imgTipInvalidBillingCycle;
        private FlowLayoutPanel flowLayoutPanel7;
        /// <summary>
        /// Opened from the gear column and holds the split and change actions for the current
        /// billing cycle row.
        /// </summary>
        private ContextMenuStrip changeBillingCycleMenuStrip;
        private ToolStripMenuItem btnInstallationChangeBillingCycle;
        private ToolStripMenuItem btnChangeBillingCycle;
        private FlowLayoutPanel flowLayoutPanel5;
        private Label _lblInvalidBillingCycleGroup;
        /// <summary>
        /// Local group filter for the billing cycle grid, bound from the fetched cycles.
        /// </summary>
        private ComboBox cboBillingCycleGroup_1;
        /// <summary>
        /// Hidden id column that the click, paint and menu handlers read to find the row's billing
        /// cycle.
        /// </summary>
        private DataGridViewTextBoxColumn colId_1;
        private DataGridViewTextBoxColumn colBillingCycle_1;
        private DataGridViewTextBoxColumn colBillingCycleGroup;
        private DataGridViewTextImageColumn colBillingStatus;
        private DataGridViewTextBoxColumn colTotalInstallation_Short;
        /// <summary>
        /// Unbound column filled by paintBillingCycleGridViewRow and by the change-cycle action.
        /// </summary>
        private DataGridViewTextBoxColumn colChangeToBillingCycle;
        private DataGridViewTextBoxColumn colStartReadingPosition;
        private DataGridViewTextBoxColumn colStartPrintingPosition;
        private DataGridViewTextBoxColumn colNote;
        /// <summary>
        /// Gear image column. A click on it opens changeBillingCycleMenuStrip.
        /// </summary>
        private DataGridViewImageColumn _colChangeBillingCycle;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewCheckBoxColumn _colCheckBox;
        private DataGridViewTextBoxColumn colShort_InstallationNo;
        private DataGridViewTextBoxColumn colCustomer;
        private DataGridViewTextBoxColumn colBillingCycle;
        private DataGridViewTextBoxColumn colReadingPosition;
        private DataGridViewTextBoxColumn colPrintingPosition;
        private DataGridViewTextImageColumn colStatus;
        private DataGridViewTextBoxColumn colCustomerType;
        private DataGridViewTextBoxColumn colInstallationType;
        private DataGridViewTextBoxColumn colFeeder;
        private DataGridViewTextBoxColumn colMeter;
        private DataGridViewTextBoxColumn colBoxCode;
        private DataGridViewImageColumn _colResetBoxCode;
        private DataGridViewTextBoxColumn colOldBoxCode;
        private DataGridViewTextBoxColumn colAddress;
    }
}
