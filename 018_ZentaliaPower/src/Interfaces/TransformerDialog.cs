/*
 * Edits one transformer record in a dialog with two tabs: one for its general fields and one for a
 * paged, filterable list of the installations linked to it. The constructor calls Bind to give
 * every search combo its data and search functions. The Load handler then runs Read to fetch
 * related records and fill the controls, and only afterwards runs InitEvent to attach the change
 * handlers, so the values set during Read do not fire them. Save runs InValid, Write and a
 * duplicate check, then adds, updates or removes according to Flag; on success it replaces Model
 * and sets DialogResult to OK. The branch and area combos keep each other consistent, and the
 * installation tab loads lazily and can be printed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Power.Logics;
using Zentalia.Power.Properties;
using Zentalia.Power.Reports.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Interfaces;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Power.Interfaces
{
    public partial class TransformerDialog : ExDialog, IDialog<Transformer>
    {
        /// <summary>
        /// Controls are disabled for View and Remove, so those modes only display the record. Bind
        /// runs here, before Load, so the combos already have their data functions when Read sets
        /// their values.
        /// </summary>
        public TransformerDialog(Transformer model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Model = model;
            Page = page;
            Flag = flag;
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            Text = this.GetTextDialog(flag, Resources.Transformer);
            Bind();
        }

        #region Property

        /// <summary>
        /// Decides the title, which controls are enabled, whether the installation tab is kept, and
        /// which API call Save makes.
        /// </summary>
        public GeneralProcess Flag { get; set; }
        public Transformer Model { get; set; }
        /// <summary>
        /// Passed to RunAsync when Save calls the add, update or remove API.
        /// </summary>
        public IPage Page { get; set; }

        /// <summary>
        /// Filled inside Read's RunAsync call with the type, brand and position lookups keyed by
        /// group, then read back to select those combos.
        /// </summary>
        private Dictionary<LookupType, Lookup> _lookup { get; set; } = new Dictionary<LookupType, Lookup>();

        #endregion

        #region Data, Control and Event

        /// <summary>
        /// Each search combo gets a DataSourceFn that queries an API and a SearchParamFn that
        /// builds the filter at search time. Capacity, primary voltage and phase share PowerUnitAPI
        /// and differ only by PowerParam; type, position and brand share LookupAPI and differ by
        /// lookup group.
        /// </summary>
        public void Bind()
        {


            cboBranch.DataSourceFn = s => ShareAPI.Instance.Search<Branch>(s).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch {CompanyId = ShareAPI.Instance.Company.Id};

            cboArea.DataSourceFn = s => ShareAPI.Instance.Search<Area>(s).ToDropDownItemModelList();
            // The filter is evaluated on every search, so the areas follow the branch selected at
            // that moment; with no branch selected it sends -1.
            cboArea.SearchParamFn = () => new AreaSearch {BranchId = (int) (cboBranch.SelectedValue ?? -1)};
            // The "add area" item appears only for users holding Area_Create; the capacity combo
            // below applies the same rule with PowerUnit_Create.
            if (ShareAPI.Instance.IsAuthorized(AuthKey.Area_Create))
                cboArea.ItemActions.Add(new ItemAction
                {
                    ItemText = string.Format(Resources.Add_, Resources.Area),
                    Action = addArea
                });

            cboCapacity.DataSourceFn =
                s => PowerUnitAPI.Instance.Search(s).ToDropDownItemModelList();
            cboCapacity.SearchParamFn = () => new PowerUnitSearch {Type = PowerParam.KVA};
            if (ShareAPI.Instance.IsAuthorized(AuthKey.PowerUnit_Create))
                cboCapacity.ItemActions.Add(new ItemAction
                {
                    ItemText = string.Format(Resources.Add_, Resources.Capacity),
                    Action = newCapacity
                });
            cboPrimaryVoltage.DataSourceFn =
                s => PowerUnitAPI.Instance.Search(s).ToDropDownItemModelList();
            cboPrimaryVoltage.SearchParamFn = () => new PowerUnitSearch {Type = PowerParam.Volt};


            cboTransformerType.DataSourceFn =
                s => LookupAPI.Instance.Search(s).ToDropDownItemModelList();
            cboTransformerType.SearchParamFn = () => new LookupSearch {LookupGroupId = LookupType.TransformerType};
            cboTransformerPosition.DataSourceFn =
                s => LookupAPI.Instance.Search(s).ToDropDownItemModelList();
            cboTransformerPosition.SearchParamFn = () => new LookupSearch
                {LookupGroupId = LookupType.TransformerPosition};

            cboTransformerBrand.DataSourceFn =
                s => LookupAPI.Instance.Search(s).ToDropDownItemModelList();
            cboTransformerBrand.SearchParamFn = () => new LookupSearch {LookupGroupId = LookupType.TransformerBrand};
            cboPhase.DataSourceFn =
                s => PowerUnitAPI.Instance.Search(s).ToDropDownItemModelList();
            cboPhase.SearchParamFn = () => new PowerUnitSearch {Type = PowerParam.Phase};

            cboFeeder.DataSourceFn = s => FeederAPI.Instance.Search(s).ToDropDownItemModelList();
            // Feeders are limited to those of this transformer through Model.Id.
            cboFeeder.SearchParamFn = () => new FeederSearch {TransformerId = Model.Id};
            cboFeeder.TextAll = Resources.Feeder;
            cboInstallationStatus.SetDataSource<InstallationStatus>(Resources.Status);

            colStatus.ImageList = Conts.InstallationImageList;
        }

        /// <summary>
        /// Opens a power-unit dialog preset to KVA in Add mode; when it returns OK, the new unit
        /// becomes the selected capacity.
        /// </summary>
        private void newCapacity()
        {
            var dialog = ModuleManager.Instance.GetDialog(AuthKey.Voltages, typeof(PowerUnit),
                new PowerUnit {Type = PowerParam.KVA}, GeneralProcess.Add, null);

            if (dialog.ShowDialog() == DialogResult.OK)
                if (dialog is IDialog<PowerUnit> newModel)
                    cboCapacity.SetValue(newModel.Model);
        }

        /// <summary>
        /// Picks the branch for a new area, then opens AreaDialog and selects the created area.
        /// </summary>
        private void addArea()
        {
            var branch = cboBranch.SelectedObject?.ItemObject as Branch;
            // A user without Area_Update_Branch who has chosen a branch other than their own gets
            // a message, and no area dialog opens.
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.Area_Update_Branch) &&
                branch != null && branch.Id != ShareAPI.Instance.Branch.Id)
            {
                MsgBox.ShowInformation(string.Format(ErrResx.MsgYouNotAuthorizeToChange_WhenCreate_, Resources.Branch,
                    Resources.Area));
                return;
            }

            // Falls back to the user's current branch when they are not authorized for the chosen
            // branch (id 0 is checked when none is chosen), or when they lack Area_Update_Branch
            // while adding a transformer.
            if (!ShareAPI.Instance.IsAuthorizeBranch(branch?.Id ?? 0) ||
                (!ShareAPI.Instance.IsAuthorized(AuthKey.Area_Update_Branch) && Flag == GeneralProcess.Add))
                branch = ShareAPI.Instance.Branch;

            var dialog = new AreaDialog(new Area {Branch = branch}, GeneralProcess.Add, null);
            if (dialog.ShowDialog() == DialogResult.OK)
                if (dialog is IDialog<Area> newModel)
                    cboArea.SetValue(newModel.Model);
        }

        /// <summary>
        /// Runs after Read, so the handlers attached here do not react to the values Read has just
        /// set.
        /// </summary>
        public void InitEvent()
        {
            installationTxtSearch.Enabled = cboFeeder.Enabled = cboInstallationStatus.Enabled = true;
            dgvInstallation.Enabled = true;
            installationPaging.Enabled = true;
            dgvInstallation.AllowRowNotFound = true;
            dgvInstallation.AllowRowNumber = true;
            dgvInstallation.ReadOnly = true;

            txtNote.RegisterPrimaryInputWith(txtAddress);
            // Registers txtCode for English input together with the listed combos. The next line
            // registers txtCode for Enter-to-next-control navigation, which moves through the
            // listed controls.
            txtCode.RegisterEnglishInputWith(cboPrimaryVoltage, cboCapacity, cboTransformerPosition, cboTransformerType);

            txtCode.RegisterKeyEnterNextControlWith(dtpStartDate, dtpEndDate, cboTransformerBrand, cboTransformerType
                , cboPhase, cboCapacity, cboTransformerPosition, txtAddress, txtNote, chkIsProperty, exAttachments);

            // Consts.MIN_DATE on the model marks a start date that is not set, so the picker shows
            // today instead. The end date does the same with Consts.MAX_DATE.
            dtpStartDate.RegisterChangeValue(
                Model.StartUseDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.StartUseDate, Consts.MIN_DATE, "", "",
                true);
            dtpEndDate.RegisterChangeValue(Model.EndUseDate.Equals(Consts.MAX_DATE) ? DateTime.Now : Model.EndUseDate,
                Consts.MAX_DATE, "", "", true);

            //event
            cboArea.SelectedIndexChanged += cboArea_SelectedIndexChanged;
            cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;

            tabControl.SelectedIndexChanged += tabControl_TabIndexChanged;
            // Paging navigation reloads the grid with the paging state currently held in the
            // control.
            installationPaging.Action = async () => await InitInstallation();
            // The feeder combo, the status combo and quick search share one handler, so any filter
            // change resets paging and reloads the grid.
            cboFeeder.SelectedIndexChanged += cboFeeder_SelectedIndexChanged;
            cboInstallationStatus.SelectedIndexChanged += cboFeeder_SelectedIndexChanged;
            installationTxtSearch.QuickSearch += cboFeeder_SelectedIndexChanged;

            installationPaging.ShowAllOption = true;
            // In Add mode the installation tab is removed; its queries filter by Model.Id.
            if (Flag == GeneralProcess.Add)
                tabControl.TabPages.RemoveByKey(tabInstallation.Name);
        }

        /// <summary>
        /// Calls Repaging before reloading, so the new filter is not combined with the previous
        /// paging state.
        /// </summary>
        private async void cboFeeder_SelectedIndexChanged(object sender, EventArgs e)
        {
            installationPaging.Repaging();
            await InitInstallation();
        }

        /// <summary>
        /// Save is hidden while the installation tab is shown, and Save itself does nothing while
        /// the button is hidden. The grid is loaded only the first time the tab is opened, while
        /// DataSource is still null.
        /// </summary>
        private async void tabControl_TabIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.Contains(tabInstallation) && tabControl.SelectedTab == tabInstallation)
            {
                btnSave.Visible = false;

                if (dgvInstallation.DataSource == null)
                    await InitInstallation();
            }
            else
            {
                btnSave.Visible = true;
            }
        }

        /// <summary>
        /// Aligns the branch with the chosen area. If the selected branch already has the area's
        /// BranchId, nothing happens.
        /// </summary>
        private async void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboArea.SelectedValue == null) return;
            Branch branch;
            var area = cboArea.SelectedObject?.ItemObject as Area;

            if (cboBranch.SelectedObject?.ItemObject is Branch
            {
                Id: var j
            } && j == area?.BranchId) return;
            // Setting the fetched branch fires cboBranch_SelectedIndexChanged; its check then
            // finds the area's BranchId equal to the new branch, so the area stays selected.
            branch = await this.RunAsync(() => { return ShareAPI.Instance.Find<Branch>(area.BranchId); });
            cboBranch.SetValue(branch);
        }

        /// <summary>
        /// Re-scopes the area search to the newly selected branch and clears the area when it
        /// belongs to another branch. For example, if the area has BranchId 2 and branch 7 is
        /// chosen, the area is cleared; if branch 2 is chosen, it stays.
        /// </summary>
        private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBranch.SelectedValue == null) return;
            cboArea.SearchParamFn = () => new AreaSearch {BranchId = (int) (cboBranch.SelectedValue ?? -1)};
            if (!(cboArea.SelectedObject?.ItemObject is Area area) || area.BranchId == (int) cboBranch.SelectedValue)
                return;

            cboArea.SetValue((List<DropDownItemModel>) null);
        }

        /// <summary>
        /// Returns true when the form has a problem. The checks are joined with | rather than ||,
        /// so every check runs even after an earlier one fails.
        /// </summary>
        public bool InValid()
        {
            var isValid = !txtCode.IsValidRequired(lblCode.Text) |
                          !cboBranch.IsSelected() |
                          !cboArea.IsSelected() |
                          !cboTransformerBrand.IsSelected() |
                          !cboTransformerType.IsSelected() |
                          !cboPhase.IsSelected() |
                          !cboCapacity.IsSelected() |
                          !cboTransformerPosition.IsSelected() |
                          !cboPrimaryVoltage.IsSelected();

            // An end date on or before the start date counts as an error only while the end date
            // picker is checked.
            if (dtpEndDate.Value.Date <= dtpStartDate.Value.Date && dtpEndDate.Checked)
            {
                dtpEndDate.ShowValidation(
                    string.Format(Resources._ValueMustBeBiggerThan_, Resources.EndDate, Resources.StartDate));
                isValid = true;
            }
            // Attachments that failed or are still uploading block the save, with a warning.
            if (exAttachments.AnyFailUpload() || exAttachments.AnyUploading())
            {
                MsgBox.ShowWarning(Resources.MsgDocumentFailorUploading, Text);
                return true;
            }


            return isValid;
        }

        /// <summary>
        /// Fetches the area, the primary voltage and the three lookups in a single RunAsync call;
        /// if that call does not return true, Read stops and no control is filled.
        /// </summary>
        public async Task Read()
        {
            Area area = null;
            PowerUnit primaryVoltage = null;

            if (!await this.RunAsync(() =>
            {
                area = AreaAPI.Instance.Find(Model.AreaId);
                primaryVoltage = PowerUnitAPI.Instance.Find(Model.PrimaryVoltageId);
                _lookup[LookupType.TransformerType] = LookupAPI.Instance.FindByValue(LookupType.TransformerType, Model.TransformerTypeId);
                _lookup[LookupType.TransformerBrand] = LookupAPI.Instance.FindByValue(LookupType.TransformerBrand, Model.TransformerBrandId);
                _lookup[LookupType.TransformerPosition] = LookupAPI.Instance.FindByValue(LookupType.TransformerPosition, Model.TransformerPositionId);
                return true;
            }, true))
                return;

            cboCapacity.SetValue(Model.Capacity);
            cboPrimaryVoltage.SetValue(primaryVoltage);
            cboTransformerType.SetValue(_lookup[LookupType.TransformerType]);
            cboTransformerBrand.SetValue(_lookup[LookupType.TransformerBrand]);

            cboTransformerPosition.SetValue(_lookup[LookupType.TransformerPosition]);

            // When Model.Address is null, a new address is built with CopyAddress for
            // BOTH_ADDRESS.
            txtAddress.Address = Model.Address ?? ModelExt.CopyAddress(Model.Address, LocationType.BOTH_ADDRESS);
            txtCode.Text = Model.Code ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
            chkIsProperty.Checked = Model.IsProperty;
            cboPhase.SetValue(Model.Phase);
            dtpStartDate.SetValue(Model.StartUseDate, Consts.MIN_DATE, "", "");
            dtpEndDate.SetValue(Model.EndUseDate, Consts.MAX_DATE, "", "");

            await exAttachments.SetValueAsync(Model.Attachments ?? string.Empty);

            // A new record with BranchId 0 starts on the user's current branch.
            cboBranch.SetValue(Flag == GeneralProcess.Add && Model.BranchId == 0
                ? ShareAPI.Instance.Branch
                : Model.Branch);

            // The branch must be set before this check, which reads it. An area outside the
            // selected branch is dropped: for example, area BranchId 3 with branch 5 leaves
            // cboArea empty.
            if (area != null)
                area = area.BranchId != (int) (cboBranch.SelectedObject?.Id ?? 0) ? null : area;

            cboArea.SetValue(area);

            // The branch can be changed only when adding, and only by users holding
            // Transformer_Update_Branch.
            cboBranch.Enabled = Flag == GeneralProcess.Add &&
                                ShareAPI.Instance.IsAuthorized(AuthKey.Transformer_Update_Branch);
            var canChange = Flag != GeneralProcess.View && Flag != GeneralProcess.Remove;
            // Attachments can always be viewed; adding, editing and removing them follow the same
            // View/Remove rule as the other controls.
            exAttachments.ApplyAuthorizeEnable(true, canChange, canChange, canChange);
        }

        /// <summary>
        /// Copies the control values into Model. The int casts rely on InValid having confirmed
        /// that every required combo has a selection, which Save checks first.
        /// </summary>
        public void Write()
        {
            Model.BranchId = (int) cboBranch.SelectedValue;
            Model.AreaId = (int) cboArea.SelectedValue;
            Model.TransformerTypeId = (int) cboTransformerType.SelectedValue;
            Model.TransformerPositionId = (int) cboTransformerPosition.SelectedValue;

            Model.Code = txtCode.Text;
            Model.CapacityId = (int) cboCapacity.SelectedValue;
            Model.AddressId = txtAddress.Address.Id;
            Model.AddressText = txtAddress.Text;
            Model.Address = txtAddress.Address;
            Model.LocationCode = Model?.LocationCode ?? string.Empty;
            Model.Note = txtNote.Text;
            Model.IsProperty = chkIsProperty.Checked;
            Model.StartUseDate = dtpStartDate.Value.Date;
            // Dates are stored without their time part.
            Model.EndUseDate = dtpEndDate.Value.Date;
            Model.TransformerBrandId = (int) cboTransformerBrand.SelectedValue;
            Model.PhaseId = (int) cboPhase.SelectedValue;
            Model.Attachments = exAttachments.GetValue();
            Model.PrimaryVoltageId = (int) cboPrimaryVoltage.SelectedValue;
        }

        public async void Save()
        {
            // In view mode the dialog closes.
            if (Flag == GeneralProcess.View) Close();
            // Returns while the save button is hidden (installation tab) or disabled.
            if (!btnSave.Visible | !btnSave.Enabled) return;
            if (InValid()) return;

            Write();

            bool? isExists;
            // Stops when the existence check yields no value, and marks txtCode when another
            // transformer already has this code.
            if ((isExists = await btnSave.RunAsync(() => { return TransformerAPI.Instance.IsExists(Model); }))
                .HasValue == false) return;
            if (isExists == true)
            {
                txtCode.IsExists(txtCode.Text);
                return;
            }

            Transformer result;
            // Remove goes through the same validation and duplicate check as Add and Update. Any
            // other flag returns null, so the dialog stays open.
            if ((result = await btnSave.RunAsync(() =>
            {
                switch (Flag)
                {
                    case GeneralProcess.Add:
                        return TransformerAPI.Instance.Add(Model);
                    case GeneralProcess.Update:
                        return TransformerAPI.Instance.Update(Model);
                    case GeneralProcess.Remove:
                        return TransformerAPI.Instance.Remove(Model);
                    default:
                        return null;
                }
            }, Page)) != null)
            {
                // The model returned by the API replaces the local one before DialogResult is set
                // to OK.
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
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
        /// Read completes before InitEvent attaches the handlers; focus then goes to the code
        /// field.
        /// </summary>
        private async void TransformerDialog_Load(object sender, EventArgs e)
        {
            await Read();
            InitEvent();
            txtCode.Focus();
        }

        /// <summary>
        /// The interface's synchronous Read is given an empty body; loading happens in the async
        /// Read called from the Load handler.
        /// </summary>
        void IDialog.Read()
        {
        }

        #endregion

        #region Transformer Installations

        /// <summary>
        /// Returns at once while a previous load is still running on the grid. With no feeder
        /// selected the filter sends -1, and with no status it sends null.
        /// </summary>
        private async Task InitInstallation()
        {
            if (dgvInstallation.Executing) return;
            var search = new InstallationSearch
            {
                Search = installationTxtSearch.Text,
                TransfromerId = Model.Id,
                FeederId = (int) (cboFeeder.SelectedValue ?? -1),
                Status = (InstallationStatus?) cboInstallationStatus.SelectedValue,
                Paging = installationPaging.Paging
            };

            var model = await dgvInstallation.RunAsync(() => { return TransformerAPI.Instance.InstallationList(search); });
            if (model != null)
            {
                if (model.Any())
                    model = model.ToList();
            }

            // The paging control and the grid share the same table, so paging and the displayed
            // rows stay in step.
            installationPaging.ListModel = model._ToDataTable(true);
            dgvInstallation.DataSource = installationPaging.ListModel;
        }

        private async void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing is skipped while the dialog, the grid or the button is busy, or while the
            // button is disabled.
            if (Executing | dgvInstallation.Executing | btnPrint.Executing | !btnPrint.Enabled) return;
            var transformerObj = new TransformerReportModel()
            {
                TransformerCode = Model.Code,
                Area = cboArea.Text ?? Model.Area.Code,
                Location = Model.AddressText,
                FilterInstallationStatus = cboInstallationStatus.Text,
                FilterFeeder = cboFeeder.Text ?? string.Empty
            };

            // Here a missing feeder is sent as 0, while the grid's own query sends -1.
            var searchModel = new TransformerReportSearch
            {
                TransformerId = Model.Id,
                FeederId = (int) (cboFeeder.SelectedValue ?? 0),
                InstallationStatus = (InstallationStatus?) cboInstallationStatus.SelectedValue                
            };

            // Runs inside RunAsync. It counts the installations for the header model and loads the
            // report with three data sets in this order: the one-item header list, the
            // installation rows and the meter list.
            CrystalDecisions.CrystalReports.Engine.ReportDocument LoadReport()
            {
                var data = TransformerAPI.Instance.InstallationInTransformer(searchModel);
                var installations = data?.Installations;
                var installationMeters = data?.InstallationMeters;
                var totalInstallation = installations.Count();
                transformerObj.TotalInstalltion = totalInstallation;
                
                var installLists = from x in installations select new Reports.ReportModels.InstallationListModel(x);
                var report = ReportHelper.Instance.Load("TransformerInstallationsReport",
                    new List<IEnumerable>
                    {
                        new List<TransformerReportModel> {transformerObj},
                        installLists.ToList(),
                        installationMeters
                    });

                return report;
            }

            // The report is built under RunAsync with the grid passed in, and then shown in a
            // modal viewer.
            new DialogReportViewer(await this.RunAsync(LoadReport, false, true, null, null, null, dgvInstallation))
            {
                Text = Properties.Resources.InstallationInTransformerReport
            }.ShowDialog();
        }
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+P prints only when the installation tab exists and is selected; the key is
            // still passed on to the base handler.
            if (keyData == (Keys.Control | Keys.P) && tabControl.TabPages.ContainsKey(tabInstallation.Name) &&
                tabControl.SelectedTab == tabInstallation)
                btnPrint_Click(btnPrint, EventArgs.Empty);
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
