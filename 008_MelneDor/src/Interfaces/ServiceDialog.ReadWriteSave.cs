/*
 * Edits one Service record and its child lists in a tabbed dialog. The constructor loads the
 * shared company and branch lists, wires the combo and column data sources in Bind, and schedules
 * Read for the Load event. Read renders the model, then searches the status and transition tabs.
 * Save checks InValid, lets Write copy every control and grid back into Model (the settings object
 * and its JSON string included), then calls ServiceAPI to add, update or remove it. The onLoad
 * flag is shared by Read and the quick-search and tab handlers, so nothing searches again while
 * RenderAsync is still filling the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using BasicSearchModel = MelneDor.Domain.SearchModels.BasicSearchModel;
using ISearchModel = MelneDor.Domain.SearchModels.ISearchModel;
using SequenceSearch = MelneDor.Domain.SearchModels.SequenceSearch;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using CCResource = MelneDor.Domain.Resources;

namespace MelneDor.Interfaces
{
    public partial class ServiceDialog
    {
        private readonly Color[] _alternative = { Color.White, Color.FromArgb(245, 248, 252) };
        private readonly Color[] _parallelActionTransitionAlternateColor = { Color.FromArgb(255, 250, 235), Color.FromArgb(250, 243, 222) };
        private int _selectParallelActionId;
        /// <summary>
        /// Holds the id of the transition saved last in openStatusTransition; it is set before the
        /// transition list is searched again.
        /// </summary>
        private int _selectStatusTransitionId;
        private TreeGridNode _dgvTransitionSelectNode;
        private List<ServiceStatusTransitionListModel> statusTransitionListModels = new List<ServiceStatusTransitionListModel>();
        /// <summary>
        /// Holds the latest result of searchServiceStatus, which swaps a null result for an empty
        /// list; openServiceStatus takes its count to number a new status.
        /// </summary>
        private List<ServiceStatus> serviceStatuses = new List<ServiceStatus>();
        private readonly List<Station> _stations = new List<Station>();
        private readonly List<ServiceStatus> _serviceStatuses = new List<ServiceStatus>();
        private readonly List<StatusTransition> _transitions = new List<StatusTransition>();
        private Company _currentCompany;
        private ExSearchCombo cboSolrazoAppStatusTransition;
        /// <summary>
        /// Starts true and is set true again at the start of Read; the quick-search and tab-change
        /// handlers return at once while it is set.
        /// </summary>
        private bool onLoad = true;

        /// <summary>
        /// The order matters here: the shared company and branch lists are filled before Bind wires
        /// sources over them. SetEnabled then turns the controls off for View and Remove. Save and
        /// Close are switched back on after that, so a removal can still be confirmed and a view
        /// can still be closed. Save is hidden only for View.
        /// </summary>
        public ServiceDialog(Service model, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model;
            Flag = flag;
            Text = Flag.GetTextDialog(Properties.Resources.Service);
            // The companies and branches the dialog lists, loaded once through the shared API (the
            // customer-care main form loads the same lists).
            CCShareValue.Companies = CCShareValue.Companies ?? Zentalia.Base.Logics.ShareAPI.Instance.Search<Company>(new CompanySearch());
            // These branches are later narrowed to the model's company by the colBranch source in
            // Bind.
            CCShareValue.Branches = CCShareValue.Branches ?? Zentalia.Base.Logics.ShareAPI.Instance.Search<Branch>(new Zentalia.Domain.Models.BranchSearch { IsCompanyLevel = false, IgnoreUserGrantBranch = true });
            Bind();
            InitEvent();
            this.SetEnabled(Flag != GeneralProcess.View && Flag != GeneralProcess.Remove);
            btnSave.Enabled = btnClose.Enabled = true;
            btnSave.Visible = Flag != GeneralProcess.View;
            // Read waits for Load, so rendering and the first searches run once the form is being
            // shown.
            Load += (s, e) => Read();
        }

        /// <summary>
        /// Gets or sets the bounded model object.
        /// Use by view layer only.
        /// </summary>
        public Service Model { get; set; }

        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Most combos get a source function and a search-parameter factory instead of a fixed
        /// list. The lambdas read Model when they run, not when Bind runs, so cboFromStation
        /// searches by whatever CompanyId the model holds at that moment.
        /// </summary>
        public void Bind()
        {
            cboCompany.ExtDataSourceFn = p => CCShareValue.Companies.Select(x => x.ToDropDownItemModel()).ToList();
            // A null priority result becomes an empty list, so the combo is always given a list.
            cboPriority.SetDataSource(PriorityAPI.Instance.Search(new BasicSearchModel()) ?? new List<Priority>(), " ");
            cboSelectConsumerLevel.SetDataSource<SelectConsumerLevel>();
            cboServiceCheckDuplicateRequest.SetDataSource<ServiceCheckDuplateRequest>();
            cboDuplicateRequestOperation.SetDataSource<ServiceCheckDuplicateOperation>();
            cboMainStatus.ExtDataSourceFn = p => MainStatusAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            cboMainStatus.ExtSearchParamFn = () => new MainStatusSearch();
            cboMobileStatus.SetDataSource<MobileAppRequestStatus>(CCResource.All);
            cboFromStation.ExtDataSourceFn = p => StationAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            cboFromStation.ExtSearchParamFn = () => new StationSearch { CompanyId = Model.CompanyId };
            cboFromStatus.ExtDataSourceFn = p => ServiceStatusAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            cboFromStatus.ExtSearchParamFn = () => new ServiceStatusSearch { ServiceId = Model.Id };
            cboDisplayForm.ExtDataSourceFn = p => FormAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            cboDisplayForm.ExtSearchParamFn = () => new FormSearch();
            cboAddRequestTemplate.ExtDataSourceFn = p => ExternalActionAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            cboAddRequestTemplate.ExtSearchParamFn = () => new ExternalActionSearch { IncludeGridDatas = true };
            colReportSourceName.ExtDataSourceFn = SearchAvailableReportSources;
            colReportSourceName.ExtSearchParamFn = () => new BasicSearchModel();
            // Branches are filtered by Model.CompanyId, which this file only changes in Write; a
            // company picked but not yet saved does not change this list.
            colBranch.ExtDataSourceFn = p => CCShareValue.Branches.Where(x => x.CompanyId == Model.CompanyId).Select(x => x.ToDropDownItemModel()).ToList();
            colSequence.ExtDataSourceFn = p => SequenceAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            colSequence.ExtSearchParamFn = () => new SequenceSearch();
            colStatusTransition_1.ExtDataSourceFn = p => StatusTransitionAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            colStatusTransition_1.ExtSearchParamFn = () => new StatusTransitionSearch { ServiceId = Model.Id };
            dgvServiceStatus.AutoGenerateColumns = false;
            // One row per request list model key: RenderAsync fills the saved mapping into them and Write reads it back.
            foreach (var item in SettingConsts.RequestListModelMappingAndLabel)
                dgvStaffAppRequestListModelMapping.Rows[dgvStaffAppRequestListModelMapping.Rows.Add()].Cells[colKey.Name].Value = item.Key;
        }

        /// <summary>
        /// RenderAsync runs while onLoad is true. Each tab is searched only if tabService still
        /// contains it, so a removed tab costs no search.
        /// </summary>
        public async void Read()
        {
            onLoad = true;
            await RenderAsync();
            onLoad = false;
            if (tabService.TabPages.Contains(tabServiceStatus))
            {
                await searchServiceStatus();
            }
            if (tabService.TabPages.Contains(tabStatusTransition))
            {
                await searchStatusTransition();
            }
        }

        /// <summary>
        /// Copies the controls into Model. Save calls it only after InValid has passed. The order
        /// of steps counts, because the settings are serialized after every settings field has been
        /// set.
        /// </summary>
        public void Write()
        {
            Model.Code = txtCode.Text.Trim();
            Model.Name = txtName.Text.Trim();
            Model.Note = txtNote.Text;
            Model.Visible = chkVisible.Checked;
            Model.CanAddBatchRequest = chkCanAddBatchRequest.Checked;
            // The company is changed only when a value is selected; priority, display form and
            // template fall back to 0 when nothing is chosen.
            if (cboCompany.SelectedValue is int companyId) Model.CompanyId = companyId;
            Model.PriorityId = cboPriority.SelectedValue is int priorityId ? priorityId : 0;
            if (cboSelectConsumerLevel.SelectedValue is SelectConsumerLevel level) Model.SelectConsumerLevel = level;
            Model.DisplayFormId = cboDisplayForm.SelectedValue is int formId ? formId : 0;
            Model.AddRequestMappedId = cboAddRequestTemplate.SelectedValue is int mappedId ? mappedId : 0;
            Model.AddRequestMappedGridDatas = dgvMapping.GatherGridViewData();

            // The existing settings object is reused when there is one, so settings fields that
            // this dialog does not edit keep their values.
            var settings = Model.Settings ?? new ServiceSetting();
            settings.CantEditFinisedRequest = chkCantEditFinisedRequest.Checked;
            if (cboServiceCheckDuplicateRequest.SelectedValue is ServiceCheckDuplateRequest checkDuplicate) settings.CheckDuplicate = checkDuplicate;
            if (cboDuplicateRequestOperation.SelectedValue is ServiceCheckDuplicateOperation operation) settings.CheckDuplicateOperation = operation;
            // A row is stored only when its data property name is filled; its key comes from the
            // colKey value that Bind put in that row, and a null key becomes an empty string.
            settings.RequestListModelMapping = dgvStaffAppRequestListModelMapping.Rows.OfType<DataGridViewRow>()
                .Where(r => !string.IsNullOrEmpty(r.Cells[colDataPropertyName_1.Name].Value?.ToString()))
                .ToDictionary(r => r.Cells[colKey.Name].Value?.ToString() ?? string.Empty, r => r.Cells[colDataPropertyName_1.Name].Value.ToString());
            // Each row's type picks which settings id gets that row's transition id. An empty id
            // cell parses as "0". Rows of any other type are ignored, and when two rows share a
            // type, the later row wins.
            foreach (DataGridViewRow row in dgvSolrazoAppStatusTransition.Rows)
            {
                var transitionId = Parse.ToInt(row.Cells[colStatusTransitionId.Name].Value?.ToString() ?? "0");
                switch (row.Cells[colStatusTransitionType.Name].Value)
                {
                    case GeneralServiceStatusTransitionType.CancelTransition: settings.SolrazoAppCancelRequestStatusTransitionId = transitionId; break;
                    case GeneralServiceStatusTransitionType.ReverseBondAndMiscIncomePayment: settings.ReverseBondOrMiscIncomePaymentStatusTransitionId = transitionId; break;
                }
            }
            Model.Settings = settings;
            // SettingString is serialized from the same object stored in Settings, so the two
            // match when the model is sent to save.
            Model.SettingString = JsonHelper.SerializeObject(settings);

            // The new row and rows with no sequence id are skipped. A row whose Tag already holds
            // a ServiceSequence updates that object; any other row gets a new one. An empty branch
            // cell becomes 0.
            Model.ServiceSequences = dgvSequence.Rows.OfType<DataGridViewRow>()
                .Where(r => !r.IsNewRow && r.Cells[colSequenceId.Name].Value != null)
                .Select(r =>
                {
                    var seq = r.Tag as ServiceSequence ?? new ServiceSequence();
                    seq.ServiceId = Model.Id;
                    seq.BranchId = Parse.ToInt(r.Cells[colBranchId.Name].Value?.ToString() ?? "0");
                    seq.SequenceId = Parse.ToInt(r.Cells[colSequenceId.Name].Value.ToString());
                    return seq;
                }).ToList();
            // As with sequences, a row's tagged ReportSourceService is reused and given this
            // service's id and the row's report source id.
            Model.ReportSourceServices = dgvReportSource.Rows.OfType<DataGridViewRow>()
                .Where(r => !r.IsNewRow && HasReportSourceId(r))
                .Select(r =>
                {
                    var source = r.Tag as ReportSourceService ?? new ReportSourceService();
                    source.ServiceId = Model.Id;
                    source.ReportSourceId = GetReportSourceId(r);
                    return source;
                }).ToList();
            // Only rows that carry a config in their Tag are kept. Those are the rows
            // getDisplayFormConfig creates, and their config objects are edited in place with the
            // two cell values.
            Model.DisplayFormConfigs = dgvDisplayFormConfig.Rows.OfType<DataGridViewRow>()
                .Where(r => r.Tag is StatusTransitionFormConfig)
                .Select(r =>
                {
                    var config = (StatusTransitionFormConfig)r.Tag;
                    config.DataPropertyName = r.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty;
                    config.DisplayLabel = r.Cells[colDisplayLabel.Name].Value?.ToString() ?? string.Empty;
                    return config;
                }).ToList();
        }

        /// <summary>
        /// Returns true when the input is invalid, meaning code or name is empty or no company is
        /// selected; Save then stops before Write.
        /// </summary>
        public bool InValid()
        {
            // The single | checks every required field, so each shows its message at once.
            if (!txtCode.IsValidRequired(lblCode.Text) | !txtName.IsValidRequired(lblName.Text) | !cboCompany.IsSelected())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// View only closes the dialog. Remove asks first and calls Remove, and a non-null result
        /// counts as success. Any other flag validates and writes the model, then calls Update for
        /// Update and Add for everything else. A saved result replaces Model, so the caller reads
        /// the stored service after DialogResult is set to OK.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (Flag == GeneralProcess.Remove)
            {
                if (MsgBox.ShowQuestion(Zentalia.Domain.Resources.Remove + "?", Text) != DialogResult.Yes) return;
                if (await btnSave.RunAsync(() => ServiceAPI.Instance.Remove(Model)) != null)
                {
                    DialogResult = DialogResult.OK;
                }
                return;
            }
            if (InValid()) return;
            Write();
            var result = await btnSave.RunAsync(() => Flag == GeneralProcess.Update
                ? ServiceAPI.Instance.Update(Model)
                : ServiceAPI.Instance.Add(Model));
            if (result != null)
            {
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        private void btnSave_Click(object sender, EventArgs e) => Save();

        private void btnClose_Click(object sender, EventArgs e) => Close();

        #region Service status

        /// <summary>
        /// An unselected main status is sent as 0, and an unselected mobile status as null. A null
        /// search result becomes an empty list, so serviceStatuses.Count stays usable.
        /// </summary>
        private async Task searchServiceStatus()
        {
            var search = new ServiceStatusSearch
            {
                Search = txtServiceStatusSearch.Text,
                ServiceId = Model.Id,
                MainStatusId = cboMainStatus.SelectedValue is int mainStatusId ? mainStatusId : 0,
                MobileAppRequestStatus = cboMobileStatus.SelectedValue as MobileAppRequestStatus?
            };
            serviceStatuses = await dgvServiceStatus.RunAsync(() => ServiceStatusAPI.Instance.Search(search)) ?? new List<ServiceStatus>();
            dgvServiceStatus.DataSource = serviceStatuses;
        }

        private async void txtServiceStatusSearch_QuickSearch(object sender, EventArgs e)
        {
            if (onLoad) return;
            await searchServiceStatus();
        }

        private async void openServiceStatus(GeneralProcess flag)
        {
            // A new status is numbered after the loaded ones; with 3 statuses listed, it gets
            // Order 4. Update and Remove take the current row, and return if no row is selected.
            var status = flag == GeneralProcess.Add
                ? new ServiceStatus { ServiceId = Model.Id, Order = serviceStatuses.Count + 1 }
                : dgvServiceStatus.CurrentRow?.DataBoundItem as ServiceStatus;
            if (status == null) return;
            // The dialog gets the parent service attached to the status it edits.
            status.Service = Model;
            if (new ServiceStatusDialog(status, flag).ShowDialog() == DialogResult.OK)
            {
                await searchServiceStatus();
            }
        }

        private void _btnAddServiceStatus_Click(object sender, EventArgs e) => openServiceStatus(GeneralProcess.Add);

        private void _btnUpdateServiceStatus_Click(object sender, EventArgs e) => openServiceStatus(GeneralProcess.Update);

        private void _btnRemoveServiceStatus_Click(object sender, EventArgs e) => openServiceStatus(GeneralProcess.Remove);

        private void dgvServiceStatus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The header row is ignored. A double click opens Update only when the update button
            // is both visible and enabled; otherwise it opens View.
            openServiceStatus(_btnUpdateServiceStatus.Visible && _btnUpdateServiceStatus.Enabled ? GeneralProcess.Update : GeneralProcess.View);
        }

        #endregion

        #region Status transition

        private async void statusTransitionTextSearch_QuickSearch(object sender, EventArgs e)
        {
            if (onLoad) return;
            await searchStatusTransition();
        }

        /// <summary>
        /// Opens the transition (or, on a parallel action row, a transition under that action) in
        /// StatusTransitionDialog; the list is searched again when it saved.
        /// </summary>
        private async void openStatusTransition(GeneralProcess flag)
        {
            // The selected node can be a parallel action or a transition under one; either way,
            // that action is the parent, so a new transition lands under the same action.
            var parallel = dgvStatusTransiton.CurrentNode?.Tag as ParallelTransitionAction
                ?? dgvStatusTransiton.CurrentNode?.Parent?.Tag as ParallelTransitionAction;
            StatusTransition model;
            if (flag == GeneralProcess.Add)
            {
                // ParentId is 0 when no parallel action is selected. Order is one past the
                // service's current maximum, so a maximum of 7 gives 8.
                model = new StatusTransition
                {
                    ServiceId = Model.Id,
                    ParentId = parallel?.Id ?? 0,
                    Order = await dgvStatusTransiton.RunAsync(() => StatusTransitionAPI.Instance.GetMaxOrder(Model.Id)) + 1
                };
            }
            else
            {
                // Update and Remove need a transition node, so a parallel action node alone
                // returns. The transition is read again in full with Find before the dialog opens,
                // and a null result stops it.
                if (!(dgvStatusTransiton.CurrentNode?.Tag is ServiceStatusTransitionListModel transition)) return;
                model = await dgvStatusTransiton.RunAsync(() => StatusTransitionAPI.Instance.Find(transition.Id, true));
                if (model == null) return;
            }
            var dialog = new StatusTransitionDialog(model, Model, flag, parallel);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                _selectStatusTransitionId = dialog.Model?.Id ?? 0;
                await searchStatusTransition();
            }
        }

        private void _btnAddStatusTransition_Click(object sender, EventArgs e) => openStatusTransition(GeneralProcess.Add);

        private void _btnUpdateStatusTransition_Click(object sender, EventArgs e) => openStatusTransition(GeneralProcess.Update);

        private void _btnRemoveStatusTransition_Click(object sender, EventArgs e) => openStatusTransition(GeneralProcess.Remove);

        private void dgvStatusTransiton_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row and nodes that are not transitions are ignored; the clicked column
            // picks which read-only view dialog opens.
            if (e.RowIndex < 0 || !(dgvStatusTransiton.CurrentNode?.Tag is ServiceStatusTransitionListModel transition)) return;
            if (e.ColumnIndex == colDirectStatusTransition_Short.Index)
            {
                new StatusTransitionDirectTransitionViewDialog(transition).ShowDialog();
            }
            else if (e.ColumnIndex == colRequireParallelAction01.Index)
            {
                new StatusTransitionRequireParallelActionViewDialog(transition).ShowDialog();
            }
            else if (e.ColumnIndex == colStaffApp_.Index || e.ColumnIndex == colTransitionBranchOperation.Index)
            {
                new StatusTransitionBrideriaClickViewDialog(transition).ShowDialog();
            }
        }

        private void _btnExpandStatusTransition_Click(object sender, EventArgs e)
        {
            // Expands each node at the top level of the transition tree.
            foreach (var node in dgvStatusTransiton.Nodes)
            {
                node.Expand();
            }
        }

        private void btnVerifyPropertyName_Click(object sender, EventArgs e)
        {
            new VerifyPropertyNameDialog(Model, new List<VerifyDataPropertyNameModel>(), string.Empty).ShowDialog();
        }

        #endregion

        /// <summary>
        /// While Read is still loading, nothing happens. After that, selecting the status or the
        /// transition tab searches that tab again.
        /// </summary>
        private async void tabService_TabIndexChanged(object sender, EventArgs e)
        {
            if (onLoad) return;
            if (tabService.SelectedTab == tabServiceStatus) await searchServiceStatus();
            else if (tabService.SelectedTab == tabStatusTransition) await searchStatusTransition();
        }

        private void cboCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected it looks up id 0, and then the result is null unless a company
            // has that id.
            _currentCompany = CCShareValue.Companies.FirstOrDefault(x => x.Id == (cboCompany.SelectedValue as int? ?? 0));
        }

        private void dgvSequence_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ExSearchCombo cbo)
            {
                // Removing the handler before adding it keeps one subscription when the grid
                // reuses its editing control, so a single pick is never handled twice.
                cbo.SelectedIndexChanged -= sequenceCombo_SelectedIndexChanged;
                cbo.SelectedIndexChanged += sequenceCombo_SelectedIndexChanged;
            }
        }

        private void sequenceCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            var row = dgvSequence.CurrentRow;
            if (row == null || !(sender is ExSearchCombo cbo) || cbo.SelectedObject == null) return;
            // A pick in the branch column writes its id to colBranchId, and a pick in any other
            // column writes to colSequenceId; Write later reads both id cells.
            var column = dgvSequence.CurrentCell.ColumnIndex == colBranch.Index ? colBranchId : colSequenceId;
            row.Cells[column.Name].Value = cbo.SelectedObject.Id;
        }

        private void dgvReportSource_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ExSearchCombo cbo)
            {
                cbo.SelectedIndexChanged -= reportSourceCombo_SelectedIndexChanged;
                cbo.SelectedIndexChanged += reportSourceCombo_SelectedIndexChanged;
            }
        }

        private void reportSourceCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvReportSource.CurrentRow != null && sender is ExSearchCombo cbo && cbo.SelectedObject != null)
            {
                // The chosen source's id is stored in the hidden id cell, because Write reads the
                // id and not the displayed name.
                dgvReportSource.CurrentRow.Cells[colReportSourceId.Name].Value = cbo.SelectedObject.Id;
            }
        }

        private void btnAdd_1_Click(object sender, EventArgs e)
        {
            // Adds an empty row and moves the current cell onto its name column, ready for a
            // source to be picked.
            var row = dgvReportSource.Rows[dgvReportSource.Rows.Add()];
            dgvReportSource.CurrentCell = row.Cells[colReportSourceName.Name];
        }

        private void btnRemove_1_Click(object sender, EventArgs e)
        {
            // The uncommitted new row is skipped, because a DataGridView does not allow removing
            // it.
            if (dgvReportSource.CurrentRow != null && !dgvReportSource.CurrentRow.IsNewRow)
            {
                dgvReportSource.Rows.Remove(dgvReportSource.CurrentRow);
            }
        }

        #region Display form

        /// <summary>
        /// Rebuilds the grid from scratch, and leaves it empty when no form is selected. Defaults
        /// come from the form's fields when resetting, when the model has no saved configs, or when
        /// the selected form differs from the saved one. Otherwise the saved configs are shown. For
        /// example, if form 5 is saved, picking 6 shows form 6's field defaults, while picking 5
        /// again brings back the saved configs.
        /// </summary>
        private async Task getDisplayFormConfig(bool resetDefault)
        {
            dgvDisplayFormConfig.Rows.Clear();
            if (!(cboDisplayForm.SelectedValue is int formId)) return;
            var configs = resetDefault || Model.DisplayFormConfigs == null || Model.DisplayFormId != formId
                ? (await dgvDisplayFormConfig.RunAsync(() => FormAPI.Instance.GetFields(formId)) ?? new List<Field>())
                    .Select(f => new StatusTransitionFormConfig { FieldId = f.Id, DataPropertyName = f.DefaultPropertyName, DisplayLabel = f.DisplayLabel }).ToList()
                : Model.DisplayFormConfigs;
            foreach (var config in configs)
            {
                var row = dgvDisplayFormConfig.Rows[dgvDisplayFormConfig.Rows.Add()];
                // Keeping the config in Tag is what lets Write collect this row and update its
                // values.
                row.Tag = config;
                row.Cells[colDataPropertyName.Name].Value = config.DataPropertyName;
                row.Cells[colDisplayLabel.Name].Value = config.DisplayLabel;
            }
        }

        private async void cboDisplayForm_SelectedIndexChanged(object sender, EventArgs e) => await getDisplayFormConfig(false);

        private async void BtnResetDisplayFormConfig__Click(object sender, EventArgs e) => await getDisplayFormConfig(true);

        private async void dgvDisplayFormConfig_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the action column reacts. A data property name must be entered before the
            // dialog that checks it opens.
            if (dgvDisplayFormConfig.SelectedRows.Count > 0 && e.ColumnIndex == _colAction.Index)
            {
                var row = dgvDisplayFormConfig.SelectedRows[0];
                var dataPropertyName = row.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty;
                if (string.IsNullOrEmpty(dataPropertyName))
                {
                    MsgBox.ShowInformation(string.Format(Properties.Resources.MessagePleaseInputValue_, CCResource.DataPropertyName), Text);
                    return;
                }
                await ServiceAPIHelper.ShowDataPropertyNameDialog(dgvDisplayFormConfig, Model, dataPropertyName, Text);
            }
        }

        private async void dgvStaffAppRequestListModelMapping_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same check as the display-form grid, here for the request list mapping column.
            if (dgvStaffAppRequestListModelMapping.SelectedRows.Count > 0 && e.ColumnIndex == _colSearchDataPropertyName.Index)
            {
                var row = dgvStaffAppRequestListModelMapping.SelectedRows[0];
                var dataPropertyName = row.Cells[colDataPropertyName_1.Name].Value?.ToString() ?? string.Empty;
                if (string.IsNullOrEmpty(dataPropertyName))
                {
                    MsgBox.ShowInformation(string.Format(Properties.Resources.MessagePleaseInputValue_, CCResource.DataPropertyName), Text);
                    return;
                }
                await ServiceAPIHelper.ShowDataPropertyNameDialog(dgvStaffAppRequestListModelMapping, Model, dataPropertyName, Text);
            }
        }

        #endregion

        #region Add request mapping

        private void _btnResetCurrentMapString_Click(object sender, EventArgs e)
        {
            // Puts the saved mapping back in the grid, or clears the grid when the model has none.
            MapStringGridHelper.AssignGridDatas(dgvMapping, Model.AddRequestMappedGridDatas ?? new List<MapStringGridData>());
        }

        private void _btnRemoveMappingTemplate_Click(object sender, EventArgs e)
        {
            // Clears both the template selection and the mapping grid, so the next Write reads
            // them empty.
            cboAddRequestTemplate.SetValue(null);
            MapStringGridHelper.AssignGridDatas(dgvMapping, new List<MapStringGridData>());
        }

        #endregion

        private async Task refreshBatchAddingGridView()
        {
            // Nothing happens for a service with Id 0 or when the batch tab is not present. A null
            // search result falls back to the model's own BatchRequestAddings.
            if (Model.Id == 0 || !tabServiceDetail.TabPages.Contains(tabBatchRequestAdding)) return;
            var addings = await dgvBatchRequestAdding.RunAsync(() => ServiceBatchRequestAddingAPI.Instance.Search(new BatchRequestAddingSearch { ServiceId = Model.Id }));
            dgvBatchRequestAdding.DataSource = addings ?? Model.BatchRequestAddings;
        }
    }
}
