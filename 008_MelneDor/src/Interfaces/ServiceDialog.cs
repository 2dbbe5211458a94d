/*
 * Partial dialog code for editing a Service record: InitEvent sets up tabs, grids and buttons
 * according to the dialog's Flag mode and the user's permissions, and registers every event
 * handler below. The handlers then react to edits. The duplicate-request combo enables or disables
 * the operation combo. The embedded search combo in the mobile status transition grid fills a
 * row's target station and status, adding any missing station or status to the shared
 * _transitions, _stations and _serviceStatuses lists. The clear column empties a row but keeps its
 * previous id. The add-request template combo reloads the mapping grid, optionally merging it with
 * the model's earlier mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Resources = MelneDor.Properties.Resources;
using MelneDor.Report;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using BaseFormat = Zentalia.Component.Helpers.FormatHelper;

namespace MelneDor.Interfaces
{
	public partial class ServiceDialog : ExDialog, IDialogObject<Service>
	{
		#region Method
		/// <summary>
		/// Tab removal for Add and Copy happens first, so the later TabPages.Contains checks skip
		/// configuring and subscribing handlers for tabs that will not be shown; moving those
		/// checks above the removal would wire up hidden tabs.
		/// </summary>
		public void InitEvent()
		{
			txtCode.RegisterEnglishInput();
			txtName.RegisterPrimaryInputWith(txtNote);
			txtCode.RegisterKeyEnterNextControlWith(txtName, cboCompany, txtNote);
			dgvDisplayFormConfig.ChangeCursor(Cursors.Hand, _colAction);
			dgvStaffAppRequestListModelMapping.ChangeCursor(Cursors.Hand, _colSearchDataPropertyName);
			dgvDisplayFormConfig.RegisterEnglishInputColumns(colDataPropertyName);
			dgvDisplayFormConfig.RegisterIgnoreSpacialCharactorColumns(colDataPropertyName);
			// In Remove and View modes the add, update and remove buttons for statuses and
			// transitions are hidden and the report source top panel is disabled, so these tabs
			// cannot change the record.
			if (Flag == GeneralProcess.Remove ||
				Flag == GeneralProcess.View) {
				_btnAddServiceStatus.Visible = _btnRemoveServiceStatus.Visible = _btnUpdateServiceStatus.Visible =
					false;
				_btnAddStatusTransition.Visible =
					_btnRemoveStatusTransition.Visible = _btnUpdateStatusTransition.Visible = false;
				ReportSourceTopPanel.Enabled = false;
			}

			// In Add and Copy modes the status, transition and batch-request tabs are removed from
			// their tab controls, which makes the Contains checks below return false for them.
			if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Copy)
			{
				List<TabPage> tabPages = new List<TabPage> { tabServiceStatus, tabStatusTransition };
				foreach (var tabPage in tabPages)
				{
					tabService.TabPages.Remove(tabPage);
				}
				tabServiceDetail.TabPages.Remove(tabBatchRequestAdding);
			}
			
			// The search box and both filter combos share one quick-search handler, so typing or
			// changing either filter reruns the same search.
			if (tabService.TabPages.Contains(this.tabServiceStatus))
			{
				this.tabServiceStatus.Text = Domain.Resources.ServiceStatus;
				txtServiceStatusSearch.Enabled = true;
				cboMainStatus.Enabled = true;
				cboMobileStatus.Enabled = true;
				dgvServiceStatus.AllowRowNotFound = true;
				dgvServiceStatus.AllowRowNumber = true;
				dgvServiceStatus.ReadOnly = true;
				txtServiceStatusSearch.QuickSearch += txtServiceStatusSearch_QuickSearch;
				cboMainStatus.SelectedIndexChanged += txtServiceStatusSearch_QuickSearch;
				cboMobileStatus.SelectedIndexChanged += txtServiceStatusSearch_QuickSearch;
				this.dgvServiceStatus.CellDoubleClick += this.dgvServiceStatus_CellDoubleClick;
			}

			// Transition grid styling is applied only when its tab is present; rows and headers
			// are fixed at 28 pixels, and header resizing is disabled so the header height stays
			// fixed.
			if (tabService.TabPages.Contains(this.tabStatusTransition))
			{
				this.tabStatusTransition.Text = Domain.Resources.StatusTransition;
				this.statusTransitionTextSearch.Enabled = true;
				
				//select highlight
				this.dgvStatusTransiton.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
				this.dgvStatusTransiton.DefaultCellStyle.SelectionForeColor = Color.Black;
				//Set row height data grid view
				this.dgvStatusTransiton.RowTemplate.Height = 28;
				this.dgvStatusTransiton.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				this.dgvStatusTransiton.ColumnHeadersHeight = 28;
				this.dgvStatusTransiton.BackgroundColor = Color.White;
				this.dgvStatusTransiton.ShowLines = false;
				
				// colOrder1 uses the quantity decimal format and is right-aligned.
				this.dgvStatusTransiton.FormatWith(BaseFormat.Decimal[BaseFormat.DecimalType.Quantity], DataGridViewContentAlignment.MiddleRight, colOrder1);
				this.dgvStatusTransiton.ReadOnly = true;

				this.dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
				this.dgvImageList.ImageSize = new Size(14, 14);
				this.dgvImageList.Images.Add("process1", Resources.process1);
				this.dgvImageList.Images.Add("split_call", Resources.split_call);
				// The image list's transparent colour is the grid's selection background, so icon
				// pixels of that colour blend into the highlighted row.
				this.dgvImageList.TransparentColor = this.dgvStatusTransiton.DefaultCellStyle.SelectionBackColor;

				this.cboFromStation.Enabled = true;
				this.cboFromStatus.Enabled = true;
				this.statusTransitionTextSearch.QuickSearch += this.statusTransitionTextSearch_QuickSearch;
				this.cboFromStation.SelectedIndexChanged += this.statusTransitionTextSearch_QuickSearch;
				this.cboFromStatus.SelectedIndexChanged += this.statusTransitionTextSearch_QuickSearch;
				this.dgvStatusTransiton.CellDoubleClick += this.dgvStatusTransiton_CellDoubleClick;
				this.dgvStatusTransiton.CellContentClick += this.dgvStatusTransiton_CellContentClick;
				this.dgvStatusTransiton.Sorted += dgvStatusTransiton_Sorted;
				this.dgvStatusTransiton.KeyDown += dgvStatusTransiton_KeyDown;
				dgvStatusTransiton.NodeExpanded += dgvStatusTransiton_NodeExpanded;
				dgvStatusTransiton.NodeExpanded += (s,e) => { };
                dgvStatusTransiton.NodeExpanding += (s,e) => { };

				this.btnVerifyPropertyName.Text = Resources.VerifyPropertyName;
				this.btnVerifyPropertyName.Click += btnVerifyPropertyName_Click;
				this._btnExpandStatusTransition.Click += _btnExpandStatusTransition_Click;
				
			}
			
			tabService.SelectedIndexChanged += tabService_TabIndexChanged;
			cboCompany.SelectedIndexChanged += cboCompany_SelectedIndexChanged;

			this.dgvSequence.Enabled = true;
			// Sequence, display form and staff app mapping grids become editable only outside
			// Remove and View; in those modes they stay in their designer state.
			if (!(Flag == GeneralProcess.Remove || Flag == GeneralProcess.View)) {
				this.dgvSequence.ReadOnly = false;
				this.dgvSequence.AllowUserToAddRows = true;
				this.dgvSequence.AllowUserToDeleteRows = true;
				this.dgvSequence.EditColumnIcon(colSequence, colBranch);
				this.dgvSequence.EditMode = DataGridViewEditMode.EditOnEnter;
				this.dgvSequence.EditingControlShowing += dgvSequence_EditingControlShowing;

				// The two fixed rows seqAllBranch and seqNoBranch keep their branch cell read-only
				// even when the rest of the grid can be edited.
				this.seqAllBranch.Cells[colBranch.Name].ReadOnly = true;
				this.seqNoBranch.Cells[colBranch.Name].ReadOnly = true;

				this.dgvDisplayFormConfig.ReadOnly = false;
				this.dgvDisplayFormConfig.EditColumnIcon(colDataPropertyName, colDisplayLabel);
				this.dgvDisplayFormConfig.EditMode = DataGridViewEditMode.EditOnEnter;
				dgvStaffAppRequestListModelMapping.ReadOnly = false;
				dgvStaffAppRequestListModelMapping.EditColumnIcon(colDataPropertyName_1);
				dgvStaffAppRequestListModelMapping.EditMode = DataGridViewEditMode.EditOnEnter;
			}

			cboDisplayForm.SelectedIndexChanged += cboDisplayForm_SelectedIndexChanged;
			this.btnResetDisplayFormConfig_.Click += this.BtnResetDisplayFormConfig__Click;
			this.dgvDisplayFormConfig.CellContentClick += this.dgvDisplayFormConfig_CellContentClick;

			this.dgvStaffAppRequestListModelMapping.CellContentClick += dgvStaffAppRequestListModelMapping_CellContentClick;

			cboServiceCheckDuplicateRequest.SelectedValueChanged += cboServiceCheckDuplicateRequest_SelectedValueChanged;
			
			// The mobile status transition grid starts read-only and is unlocked below only for
			// Add and Update; Copy leaves it read-only.
			this.dgvSolrazoAppStatusTransition.ReadOnly = true;
			// Report source rows can be added, deleted and edited in Add, Update and Copy modes.
			if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update || Flag == GeneralProcess.Copy)
			{
				btnAdd_1.Enabled = btnRemove_1.Enabled = true;
				this.dgvReportSource.EditColumnIcon(colReportSourceName);
				this.dgvReportSource.AllowUserToAddRows = true;
				this.dgvReportSource.AllowUserToDeleteRows = true;
				this.dgvReportSource.EditMode = DataGridViewEditMode.EditOnEnter;
				colReportSourceName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.dgvReportSource.EditingControlShowing += dgvReportSource_EditingControlShowing;

				if (Flag != GeneralProcess.Copy) {
					this.dgvSolrazoAppStatusTransition.ReadOnly = false;
					this.dgvSolrazoAppStatusTransition.EditColumnIcon(colStatusTransition_1);
					this.dgvSolrazoAppStatusTransition.ChangeCursor(Cursors.Hand, _colClear);
					this.dgvSolrazoAppStatusTransition.EditMode = DataGridViewEditMode.EditOnEnter;
					this.dgvSolrazoAppStatusTransition.EditingControlShowing += dgvMobileStatusTransitions_EditingControlShowing;
					this.dgvSolrazoAppStatusTransition.CellContentClick += dgvMobileStatusTransitions_CellContentClick;
				}

				// The mapping template remove button and the map string reset button are enabled
				// only in these three modes.
				_btnRemoveMappingTemplate.Enabled = _btnResetCurrentMapString.Enabled = true;
			}

			//assign new event
			this.btnAdd_1.Click += btnAdd_1_Click;
			this.btnRemove_1.Click += btnRemove_1_Click;

			
			if(tabServiceDetail.TabPages.Contains(this.tabBatchRequestAdding)) {
				dgvBatchRequestAdding.ReadOnly = true;
				dgvBatchRequestAdding.AllowRowNotFound = true;
				dgvBatchRequestAdding.AllowRowNumber = true;
			}

			// These permission checks run after the mode setup and overwrite the Enabled state
			// that btnAdd_1 and btnRemove_1 got earlier, so permission decides their final state
			// in every mode; the status and transition buttons also get Enabled here even when
			// they were hidden above.
			btnAdd_1.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.frmServiceSOLRAZOReportSourceAdd);
			btnRemove_1.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.frmServiceSOLRAZOReportSourceDel);
			_btnAddServiceStatus.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.frmServiceStatusAdd);
			_btnUpdateServiceStatus.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.frmServiceStatusUpdate);
			_btnRemoveServiceStatus.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.frmServiceStatusDel);
			_btnAddStatusTransition.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.frmServiceStatusTransitionAdd);
			_btnUpdateStatusTransition.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.frmServiceStatusTransitionUpdate);
			_btnRemoveStatusTransition.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.frmServiceStatusTransitionDel);
            cboAddRequestTemplate.SelectedIndexChanged += cboAddRequestTemplate_SelectedIndexChanged;

            txtDisplayFormSearch.GridViewSearch(dgvDisplayFormConfig, colDisplayLabel.Name, colDataPropertyName.Name);

            // Service is passed as null when Model.Id is 0. The same parameter object is shared by
            // the display form grid and the staff app mapping grid.
            var mapStringHelperParameter = new CCTextBoxExtension.ReigsterMapStringHelperParameter
            {
                Service = this.Model.Id == 0 ? null : this.Model,
                ShowMapStringFunction = false
            };
            dgvDisplayFormConfig.RegisterMapStringHelperColumns(mapStringHelperParameter, colDataPropertyName);
            dgvStaffAppRequestListModelMapping.RegisterMapStringHelperColumns(mapStringHelperParameter, colDataPropertyName_1);

			//solrazo event
			this._btnResetCurrentMapString.Click += _btnResetCurrentMapString_Click;
            this._btnRemoveMappingTemplate.Click += _btnRemoveMappingTemplate_Click;
		}

		/// <summary>
		/// The selected value is cast to ServiceCheckDuplateRequest; None strikes through the
		/// operation combo's text, and any other value restores regular text.
		/// </summary>
		private void cboServiceCheckDuplicateRequest_SelectedValueChanged(object sender, System.EventArgs e) {
			var serviceCheckDuplicateRequest = (ServiceCheckDuplateRequest)cboServiceCheckDuplicateRequest.SelectedValue;
			var enabled = true;
			if (serviceCheckDuplicateRequest == ServiceCheckDuplateRequest.None) {
				enabled = false;
				cboDuplicateRequestOperation.Font = new Font(Font, FontStyle.Strikeout);
			} else {
				enabled = true;
				cboDuplicateRequestOperation.Font = new Font(Font, FontStyle.Regular);
			}

			// The font change applies in every mode, but the Enabled change is skipped in Remove
			// and View, so the operation combo keeps its read-only state there.
			if (!(Flag == GeneralProcess.Remove || Flag == GeneralProcess.View)) {
				this.cboDuplicateRequestOperation.Enabled = enabled;
			}
		}

		/// <summary>
		/// The grid can reuse its editing control across edits, so the SelectedIndexChanged handler
		/// is attached only when no cached combo exists or the cached one was disposed; otherwise
		/// the handler would be attached again on every edit and run several times per selection.
		/// </summary>
		private void dgvMobileStatusTransitions_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is ExSearchCombo statusTransitionCboSearch)
			{
				if (cboSolrazoAppStatusTransition == null || cboSolrazoAppStatusTransition.IsDisposed)
				{
					cboSolrazoAppStatusTransition = statusTransitionCboSearch;
					this.cboSolrazoAppStatusTransition.SelectedIndexChanged += cboMobileStatusTransition_SelectedIndexChanged;
				}
			}
            
		}

		/// <summary>
		/// Clicking the clear column on a row that holds a transition empties that row's display
		/// columns and sets its transition id to 0.
		/// </summary>
		private void dgvMobileStatusTransitions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvSolrazoAppStatusTransition.CurrentRow != null)
			{
				if (this.dgvSolrazoAppStatusTransition.CurrentCell.ColumnIndex == _colClear.Index)
				{
					if (this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colStatusTransition_1.Name].Value != null)
					{
						// The transition cell's text, or colPreviousId_1 as a fallback, is parsed
						// before clearing; for example, a cell showing "15" leaves colPreviousId_1
						// = 15 and colStatusTransitionId = 0, so the row still records which
						// transition it held.
						string previousIdstr = (this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colStatusTransition_1.Name].Value?.ToString() ?? 
						                        this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colPreviousId_1.Name].Value?.ToString()) ?? string.Empty;
						var previousId = Parse.ToInt(previousIdstr);
						this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colStatusTransition_1.Name].Value = null;
						this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colStatusTransitionId.Name].Value = 0;
						this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colOrder_2.Name].Value = string.Empty;
						this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colToStation_1.Name].Value = string.Empty;
						this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colMobileAppStation_1.Name].Value = string.Empty;
						this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colToStatus_1.Name].Value = string.Empty;
						this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colMobileStatus_1.Name].Value = string.Empty;
						this.dgvSolrazoAppStatusTransition.CurrentRow.Cells[colPreviousId_1.Name].Value = previousId;
					}
				}
			}
		}

		/// <summary>
		/// The async void handler accepts two kinds of selected item: a full StatusTransition,
		/// whose station and status must be looked up, or a ServiceStatusTransitionListModel, which
		/// already carries display text and is copied straight into the cells.
		/// </summary>
		private async void cboMobileStatusTransition_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (sender is ExSearchCombo cboMobileStatusTransition)
			{
				DataGridViewRow row = dgvSolrazoAppStatusTransition.CurrentRow;
				if (row != null)
				{
					var updateStatusTransition = false;
					// The previous id is read before any of the row's cells are rewritten below;
					// if it were read afterwards it would pick up the new selection instead.
					string previousIdstr = (row.Cells[colStatusTransition_1.Name].Value?.ToString() ??
					                        row.Cells[colPreviousId_1.Name].Value?.ToString()) ?? string.Empty;
					var previousId = Parse.ToInt(previousIdstr);
					if (cboMobileStatusTransition.SelectedObject?.ItemObject is StatusTransition statusTransition)
					{
						// The id and order are set before the await, and the station and status
						// columns only after it, once the lookups have filled the caches.
						row.Cells[colStatusTransitionId.Name].Value = statusTransition.Id;
						row.Cells[colOrder_2.Name].Value = statusTransition.Order;
						await dgvSolrazoAppStatusTransition.RunAsync(() =>
						{
							// Each cache is checked by Id before adding, so the same transition,
							// station or status is never added twice; Find results that are null
							// are not added.
							if (!_transitions.Any(x => x.Id == statusTransition.Id))
							{
								_transitions.Add(statusTransition);
							}

							if (!_stations.Any(s => s.Id == statusTransition.ToStationId))
							{
								Station station = StationAPI.Instance.Find(statusTransition.ToStationId, false);
								if (station != null)
									_stations.Add(station);
							}

							if (!_serviceStatuses.Any(s => s.Id == statusTransition.ToServiceStatusId))
							{
								ServiceStatus serviceStatus =
									ServiceStatusAPI.Instance.Find(statusTransition.ToServiceStatusId, false);
								if (serviceStatus != null)
									_serviceStatuses.Add(serviceStatus);
							}

							return true;
						});
						// If a lookup found nothing, the matching FirstOrDefault returns null and
						// the null-conditional operators write null into the station or status
						// cells.
						Station toStation = _stations.FirstOrDefault(x => x.Id == statusTransition.ToStationId);
						ServiceStatus serviceStatus =
							_serviceStatuses.FirstOrDefault(x => x.Id == statusTransition.ToServiceStatusId);

						row.Cells[colToStation_1.Name].Value = toStation?.ToString();
						row.Cells[colMobileAppStation_1.Name].Value = toStation?.MobileAppStation.Translate();
						row.Cells[colToStatus_1.Name].Value = serviceStatus?.ToString();
						row.Cells[colMobileStatus_1.Name].Value = serviceStatus?.MobileAppStatus.Translate();
						updateStatusTransition = true;
					}
					else if (cboMobileStatusTransition.SelectedObject?.ItemObject is
						MelneDor.Domain.ListModels.ServiceStatusTransitionListModel statusTransitionListModel)
					{
						row.Cells[colStatusTransitionId.Name].Value = statusTransitionListModel.Id;
						row.Cells[colOrder_2.Name].Value = statusTransitionListModel.Order;
						row.Cells[colToStation_1.Name].Value = statusTransitionListModel.ToStation;
						row.Cells[colMobileAppStation_1.Name].Value = statusTransitionListModel.MobileAppStation.Translate();
						row.Cells[colToStatus_1.Name].Value = statusTransitionListModel.ToServiceStatus;
						row.Cells[colMobileStatus_1.Name].Value = statusTransitionListModel.MobileStatus.Translate();
						updateStatusTransition = true;
					}
					
					// The previous id is written back only when a recognised item was selected and
					// the row's Tag is a StatusTransitionType; other rows keep colPreviousId_1
					// unchanged.
					if(updateStatusTransition) {
						if (row.Tag is StatusTransitionType)
						{
							row.Cells[colPreviousId_1.Name].Value = previousId;
						}
					}
				}
			}
		}

        /// <summary>
        /// The search text is cleared first so the grid's search filter no longer applies when its
        /// data is replaced.
        /// </summary>
        private void cboAddRequestTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dgvMapping.ClearSearchText();
            // A null selection empties the mapping grid by assigning an empty data list.
            if(this.cboAddRequestTemplate.SelectedValue == null) {
                MapStringGridHelper.AssignGridDatas(this.dgvMapping, new List<MapStringGridData>());
                return;
            }
            var addRequestMappingTemplate = this.cboAddRequestTemplate.SelectedObject.ItemObject as ExternalAction;
            // While onLoad is set, the handler stops after clearing the search and leaves the
            // mapping grid's data unchanged.
            if (this.onLoad) {
                return;
            }
            // Reselecting the template already stored on the model asks whether to keep the old
            // mapping; Yes passes the saved grid data and the template's response data to
            // MapStringHelper.ReplaceValue and shows the result.
            if(addRequestMappingTemplate.Id == Model.AddRequestMappedId) {
                var result = MsgBox.ShowQuestion(Resources.DoYouWantToKeepOldMappedString, this.Text);
                if(result == DialogResult.Yes) {
                    var newGridDatas = MapStringHelper.ReplaceValue(Model.AddRequestMappedGridDatas, addRequestMappingTemplate.ResponseGridDatas, true);
                    MapStringGridHelper.AssignGridDatas(this.dgvMapping, newGridDatas);
                    return;
                }
            }
            
            
            // Answering No, or choosing a different template, replaces the grid with the
            // template's response data.
            MapStringGridHelper.AssignGridDatas(this.dgvMapping, addRequestMappingTemplate.ResponseGridDatas);
        }
		#endregion
	}
}
