/*
 * Bind prepares the status transition editing dialog: it styles the grids, sets read-only and
 * visibility flags, and populates the fixed list-property rows. It also wires each lookup combo
 * and grid column to a search API through two delegates: a data-source function and a
 * search-parameter factory. Those delegates read Service, Model and ParallelTransitionAction when
 * a lookup runs, not when Bind runs, so these properties must still be set at that time. Bind
 * itself reads Service and ParallelTransitionAction immediately, so they must be assigned before
 * it is called. The custom search dialogs exclude the current transition and any ids already in
 * their grid, so the same item cannot be picked twice.
 */
#pragma warning disable CS0108
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Components.Interface;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using DropDownItemModel = Zentalia.Domain.Models.DropDownItemModel;
using Form = System.Windows.Forms.Form;
// ReSharper disable SpecifyStringComparison
// ReSharper disable UseMethodAny.0
// ReSharper disable EntityNameCapturedOnly.Local
// ReSharper disable SwitchStatementHandlesSomeKnownEnumValuesWithDefault
// ReSharper disable SwitchStatementMissingSomeCases

namespace MelneDor.Interfaces
{
	public partial class StatusTransitionDialog : ExDialog, IDialogObject<StatusTransition>
	{
		/// <summary>
		/// The transition being edited. Its Id is always put on the exclusion lists, and its
		/// ServiceId scopes the transition and parallel action searches.
		/// </summary>
		public StatusTransition Model { get; set; }

		/// <summary>
		/// Scopes the station searches by CompanyId and the status and input-field searches by Id.
		/// The lookup lambdas dereference it when they run, so a null value would throw at search
		/// time.
		/// </summary>
		public Service Service { get; set; }
		/// <summary>
		/// When set, the dialog hides the cancel and change-branch options and relabels the service
		/// caption. Its Id also becomes the ParentId in transition searches, which is 0 when it is
		/// null.
		/// </summary>
		public ParallelTransitionAction ParallelTransitionAction { get; set; }

		public void Bind()
		{
			// Clearing NullValue makes empty cells in these columns show nothing instead of the
			// style's default null value.
			_colMetaData.DefaultCellStyle.NullValue = null;
			colMove_.DefaultCellStyle.NullValue = null;
			_colRemoveCondition.DefaultCellStyle.NullValue = null;

			// The enable flag is passed through as is. The grid then receives the service so its
			// mapping lookups are scoped to it.
			MapStringGridHelper.PrepareTreeGridForMapString(dgvMapping,enable);
			dgvMapping.Service = Service;

			txtService.ReadOnly = true;
			txtMobileStation.ReadOnly = txtMobileAppStatus.ReadOnly = true;

			if (ParallelTransitionAction != null)
			{
				chkCanCancelRequest.Visible = chkCanChangeBranch.Visible = false;
			}

			// The caption tells the user whether the read-only text box holds a service or a
			// parallel transition action.
			lblService.Text = ParallelTransitionAction == null ? Domain.Resources.Service : Domain.Resources.ParallelTransitionAction;

			tabMobileMapping.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tabForms.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// Without a Top anchor, this grid stays pinned to the bottom edge and widens with the
			// dialog, but its height does not change. The fully anchored controls above it take up
			// the extra space.
			dgvMobileStatusTransitions.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lblMobileStatusTransition.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			// The hex colour text from the shared resource is turned into a Color through its HTML
			// form.
			lblRequireParallelAction.ForeColor = lblMappingData.ForeColor = lblMobileStatusTransition.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);

			//Logs
			txtOrder.Maximum = Int32.MaxValue;
			// The order range runs from 0 to Int32.MaxValue, so negative orders cannot be entered.
			txtOrder.Minimum = 0;

			colLogMapping.SetDataSource<RequestDataTransitionLogMapping>();
			colControlEditMode.SetDataSource<ControlEditMode>();
            // The search-parameter factory runs at query time, so the From and To station lookups
            // list only child stations of the current service's company.
            cboFromStation.ExtDataSourceFn = p =>
                (StationAPI.Instance.Search(p as ISearchModel)).CCToDropDownItemModelList();
            cboFromStation.ExtSearchParamFn = () => new StationSearch
            {
                OnlyChildern = true,
                CompanyId = Service.CompanyId
            };
            // The From and To status lookups list only the statuses that belong to the current
            // service.
            cboFromServiceStatus.ExtDataSourceFn = p
                =>
            {
                return ServiceStatusAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            };
            cboFromServiceStatus.ExtSearchParamFn = () => new ServiceStatusSearch
            {
                ServiceId = Service.Id
            };
            cboToStation.ExtDataSourceFn = p =>
                (StationAPI.Instance.Search(p as ISearchModel)).CCToDropDownItemModelList();
            cboToStation.ExtSearchParamFn = () => new StationSearch
            {
                OnlyChildern = true,
                CompanyId = Service.CompanyId
            };

            cboToServiceStatus.ExtDataSourceFn = p
                =>
            {
                return ServiceStatusAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            };
            cboToServiceStatus.ExtSearchParamFn = () => new ServiceStatusSearch
            {
                ServiceId = Service.Id
            };

            // Form entries are labelled with their translated form type. Metadata is left out of
            // the search to keep the result light.
            cboForm.ExtDataSourceFn = p
	            => FormAPI.Instance
		            .Search(p as ISearchModel)
		            .Select(x => x.CCToDropDownItemModel(x.FormType.Translate()))
		            .ToList();
            cboForm.ExtSearchParamFn = () => new FormSearch { IncludeMetaData = false };

            cboDisplayForm.ExtDataSourceFn = p
	            => FormAPI.Instance
		            .Search(p as ISearchModel)
		            .Select(x => x.CCToDropDownItemModel(x.Note))
		            .ToList();
            // The display-form lookup offers only SendHTMLReport forms, labelled by their Note.
            cboDisplayForm.ExtSearchParamFn = () => new FormSearch { FormType = FormType.SendHTMLReport, IncludeMetaData = false };

            colReportSourceName.ExtDataSourceFn = SearchAvailableReportSources;
            // Report source lookups are limited to External sources.
            colReportSourceName.ExtSearchParamFn = () => new ReportSourceSearch { Type = ReportSourceType.External };

            //Status Transition
            colStatusTransition.ExtDataSourceFn = p =>
                (StatusTransitionAPI.Instance.Search(p as ISearchModel)).CCToDropDownItemModelList();
            // ParentId is 0 when there is no parallel action, and a nonzero id otherwise.
            colStatusTransition.ExtSearchParamFn = () => new StatusTransitionSearch { ServiceId = Model.ServiceId, ParentId = this.ParallelTransitionAction?.Id ?? 0 };
            // The exclusion list starts with Model.Id and then adds the distinct parsed ids from
            // the non-new rows of the direct transition grid. For example, with Model.Id 5 and
            // rows holding 7, 7 and 9, the list becomes [5, 7, 9].
            colStatusTransition.CustomSearchForm = () =>
            {
                // If the combo is null, an empty string is passed as the dialog's initial text.
                var activeTransition = this._cboStatusTransition?.Text ?? string.Empty;
                var ids = new List<int>() { Model.Id };
                if (dgvDirectStatusTransition.Rows.Count > 0)
                {
                    var currentIds = dgvDirectStatusTransition.Rows.OfType<DataGridViewRow>()
                    .Where(r => !r.IsNewRow)
                    .Select(r => Parse.ToInt(r.Cells[colStatusTranstitionId.Name].Value?.ToString() ?? string.Empty))
                    .Distinct()
                    .ToList();
                    ids.AddRange(currentIds);
                }

                return new StatusTransitionSearchDialog(activeTransition, Service.Id, Service.CompanyId, ids, ParallelTransitionAction?.Id ?? 0);
            };
            colStatusTransition_1.ExtDataSourceFn = p =>
                (StatusTransitionAPI.Instance.Search(p as ISearchModel)).CCToDropDownItemModelList();
            colStatusTransition_1.ExtSearchParamFn = () => new StatusTransitionSearch { ServiceId = Model.ServiceId, ParentId = this.ParallelTransitionAction?.Id ?? 0 };
            colStatusTransition_1.CustomSearchForm = () =>
            {
                var activeTransition = this._cboStatusTransition?.Text ?? string.Empty;
                // This column passes an empty exclusion list, so any transition of the service can
                // be picked here.
                return new StatusTransitionSearchDialog(activeTransition, Service.Id, Service.CompanyId, new List<int>(), ParallelTransitionAction?.Id ?? 0);
            };

            //Mobile Map
            cboMobileMapTemplate.ExtDataSourceFn = p =>
                ExternalActionAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
            // The template lookup lists only visible MapString external actions, with their grid
            // data included.
            cboMobileMapTemplate.ExtSearchParamFn = () =>
                new ExternalActionSearch
                {
                    VisibleType = VisibleType.Show,
                    Types = new List<ExternalActionType> { ExternalActionType.MapString },
                    IncludeGridDatas = true
                };

            //Log
            cboUserActivityLogType.SetDataSource<UserActivityLogType>(string.Empty, UserActivityLogType.GeneratePTCode,
                UserActivityLogType.CallNumber, UserActivityLogType.SendSMS, UserActivityLogType.SendEmail);

            //Parallel transition Action 

            colParallelTransitionAction.ExtDataSourceFn = p
                    =>
                {
                    return ParallelTransitionActionAPI.Instance.Search(p as ISearchModel).CCToDropDownItemModelList();
                };

            // Parallel action searches are scoped to the edited transition's service.
            colParallelTransitionAction.ExtSearchParamFn = () => new ServicePrallelActionSearch
            {
                ServiceId = Model.ServiceId
            };
            colParallelTransitionAction.CustomSearchForm = () =>
            {
                var activeTransition = this._cboStatusTransition?.Text ?? string.Empty;

                var ids = new List<int>() { Model.Id };
                if (dgvRequiredParallelAction.Rows.Count > 0)
                {
                    var currentIds = dgvRequiredParallelAction.Rows.OfType<DataGridViewRow>()
                    .Where(r => !r.IsNewRow)
                    .Select(r => Parse.ToInt(r.Cells[colParallelTransitionActionId.Name].Value?.ToString() ?? string.Empty))
                    .Distinct()
                    .ToList();
                    ids.AddRange(currentIds);
                }

                // parentId stays 0 unless the current row's Tag holds a ParallelTransitionAction.
                // CurrentRow is dereferenced directly, so a current row must exist when the search
                // opens.
                int parentId = 0;
                var parentParallelAction = dgvRequiredParallelAction.CurrentRow.Tag as ParallelTransitionAction;
                if (parentParallelAction != null)
                {
                    parentId = parentParallelAction.Id;
                }

                return new StatusTransitionParallelActionSearchDialog(activeTransition, Service.Id, ids, parentId);
            };

            //DirectStatusTransition - COMMON
            colFormConfig.ExtDataSourceFn = p
                =>
            {
                // This collects the form-config ids already in the grid, counting a null cell as
                // 0. The cast requires each stored value to be a boxed int. The query below drops
                // those fields, so each input field can be added only once.
                var fieldsInGridView = dgvInformationBeforeStatusTransition.Rows.OfType<DataGridViewRow>().Select(x => (int)(x.Cells[colFormConfigId.Name].Value ?? 0)).ToList();

                return ServiceAPI.Instance.ServiceInputFields(p as ServiceInputFieldSearch)
                    .Where(x => !(fieldsInGridView.Contains(x.Id)))
                    .Select(x =>
                        new DropDownItemModel
                        {
                            Id = x.Id,
                            DisplayText = x.DisplayLabel,
                            Code = x.DisplayLabel,
                            Name = x.DisplayLabel,
                            ItemObject = x
                        }).ToList();
            };
            // Input fields are taken from the current service only.
            colFormConfig.ExtSearchParamFn = () => new ServiceInputFieldSearch { ServiceId = Service.Id };

            //  Before Status Transition
            cboCondition.ExtDataSourceFn = p
                => (ConditionSetupAPI.Instance.Search(p as ISearchModel)).Select(x => x.CCToDropDownItemModel(x.Note)).ToList();
            // The condition lookups here and in the two grid columns below list only visible
            // condition setups, labelled by their Note.
            cboCondition.ExtSearchParamFn = () => new ConditionSetupSearch
            {
                VisibleType = VisibleType.Show
            };
            //DirectStatusTransition

            colDirectTransitionType.SetDataSource<DirectTransitionType>();

            colCondition.ExtDataSourceFn = p
                => ConditionSetupAPI.Instance.Search(p as ISearchModel).Select(x => x.CCToDropDownItemModel(x.Note)).ToList();
            colCondition.ExtSearchParamFn = () => new ConditionSetupSearch
            {
                VisibleType = VisibleType.Show
            };

            //Request list model mapping

            colCondition_1.ExtDataSourceFn = p
                => ConditionSetupAPI.Instance.Search(p as ISearchModel).Select(x => x.CCToDropDownItemModel(x.Note)).ToList();
            colCondition_1.ExtSearchParamFn = () => new ConditionSetupSearch
            {
                VisibleType = VisibleType.Show
            };

            // One row is added for each mapping entry whose key appears in
            // StatusTransitionModelMappingKeys. The row's Tag keeps the key/label pair, and its
            // cells show the key and the label.
            foreach (var item in SettingConsts.RequestListModelMappingAndLabel.Where(x => SettingConsts.StatusTransitionModelMappingKeys.Contains(x.Key)))
            {
                var row = dgvListProperty.Rows[dgvListProperty.Rows.Add()];
                row.Tag = item;
                row.Cells[colKey.Name].Value = item.Key;
                row.Cells[colDisplayLabel_2.Name].Value = item.Value;
            }

            //Service Setup - List property mapping
            colWarningMessageSetup.ExtDataSourceFn = p
                => WarningMessageSetupAPI.Instance.Search(p as ISearchModel).Select(x => x.CCToDropDownItemModel(x.Note)).ToList();
            // Only visible warning message setups are offered, labelled by their Note.
            colWarningMessageSetup.ExtSearchParamFn = () => new WarningMessageSetupSearch { VisibleType = VisibleType.Show };

            //PostSatisfyScript - Branch Operations

            dgvBranchOperations.AllowRowNotFound = true;

            // Priority values are shown in the default decimal format.
            colPriority.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Default]);
		}

	}
}
