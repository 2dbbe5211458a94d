/*
 * Fills two grids of the status transition dialog: the report source grid, whose rows carry their
 * linked report source records, and the mobile transition grid, which is rebuilt from the chosen
 * target status and station. Report source searches leave out ids already in the grid, so a listed
 * source is not offered again. Mobile rows take their defaults from the model's settings.
 * Transitions, stations and service statuses that are not yet known are fetched and added to the
 * dialog's shared lists, so later rows and lookups reuse them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Domain.Enums;
using MelneDor.Interfaces;
using MelneDor.Logics;
using ISearchModel = MelneDor.Domain.SearchModels.ISearchModel;

namespace MelneDor.Interfaces
{
	public partial class StatusTransitionDialog : ExDialog, IDialogObject<StatusTransition>
	{
		List<DropDownItemModel> SearchAvailableReportSources(object p)
		{
			// Rows with an empty id cell are filtered out first, so the int cast in
			// GetReportSourceId only meets filled cells.
			List<int> reportSourceIds = dgvReportSource.Rows.OfType<DataGridViewRow>().Where(HasReportSourceId).Select(GetReportSourceId).ToList();

			// Example: if the grid holds ids 3 and 7 and the search returns 3, 5 and 7, only 5
			// becomes a drop-down item.
			return TBaseAPILogic<ReportSource, int, MelneDor.Report.Logics.ReportSourceAPILogic>.Instance.Search(p as ISearchModel).Where(x => !reportSourceIds.Contains(x.Id)).CCToDropDownItemModelList();
		}

		bool HasReportSourceId(DataGridViewRow r)
		{
			return r.Cells[colReportSourceId.Name].Value != null;
		}

		int GetReportSourceId(DataGridViewRow r)
		{
			// Expects the cell to hold a boxed int and must only be called on rows that pass
			// HasReportSourceId.
			return (int)r.Cells[colReportSourceId.Name].Value;
		}

		void AddReportSourceRow(MelneDor.Domain.Models.StatusTransitionReportSource x)
		{

			// Rows.Add() returns the new row's index. The Tag keeps the model object so the row
			// can be mapped back to it.
			var row = dgvReportSource.Rows[dgvReportSource.Rows.Add()];
			row.Tag = x;
			row.Cells[this.colReportSourceTransitionId.Name].Value = x.Id;
			row.Cells[this.colReportOrder.Name].Value = x.Order;
			row.Cells[this.colReportSourceId.Name].Value = x.ReportSourceId;
			// The drop-down cell's value is a one-item list holding the current source.
			row.Cells[this.colReportSourceName.Name].Value = new List<DropDownItemModel> {
			   x.ReportSource.CCToDropDownItemModel("")
		};
			row.Cells[this.colShowOnGeneralRequest.Name].Value = x.ShowOnGeneralRequest;
			row.Cells[this.colShowOnStatusTransition.Name].Value = x.ShowOnStatusTransition;
			row.Cells[this.colShowOnForm.Name].Value = x.ShowOnForm;
			row.Cells[this.colReportMove_.Name].Value = MelneDor.Properties.Resources.img_move_up_down;
			row.Cells[this.colRemoveCondition_.Name].Value = MelneDor.Properties.Resources.imgCloseItem;

			// Without a condition setup, the condition cell is left unset.
			if (x.ConditionSetup != null)
				row.Cells[this.colCondition_1.Name].Value = new List<DropDownItemModel> {
				   x.ConditionSetup.CCToDropDownItemModel("")
			};
		}

		async Task RefreshMobileStatusTransitions()
		{
			// These defaults apply when a combo has no selection and go into the transition-type
			// lookup.
			MobileAppRequestStatus mobileAppStatus = default(MobileAppRequestStatus);
			MobileAppStation mobileAppStation = default(MobileAppStation);
			if (cboToServiceStatus.SelectedValue != null)
			{
				var status = cboToServiceStatus.SelectedObject.ItemObject as ServiceStatus;
				mobileAppStatus = status.MobileAppStatus;
			}
			if (cboToStation.SelectedValue != null)
			{
				var station = cboToStation.SelectedObject.ItemObject as Station;
				mobileAppStation = station.MobileAppStation;

			}

			// The mobile station and status pair decides which transition types are required, and
			// each type becomes one row.
			var statuses = StaffAppIntegrationConsts.GetRequiredTransitionType(mobileAppStation, mobileAppStatus);

			// Clearing first makes each call a full rebuild, so rows for types that are no longer
			// required disappear.
			dgvMobileStatusTransitions.Rows.Clear();
			if (statuses.Any())
			{

				foreach (var transition in statuses)
				{
					var row = dgvMobileStatusTransitions.Rows[dgvMobileStatusTransitions.Rows.Add()];
					// Defaults are matched by type. If the settings or list is null, the row shows
					// only its type.
					var defaultData = Model.Settings?.MobileStatusTransitions?.FirstOrDefault(x => x.Type == transition);
					row.Tag = transition;
					row.Cells[colStatusTransitionType.Name].Value = transition;
					if (defaultData != null)
					{
						StatusTransition statusTransition = null;
						// The lookup runs through RunAsync and its result is discarded;
						// statusTransition is set through the closure. The cached list is checked
						// first, and Find is the fallback.
						_ = await dgvMobileStatusTransitions.RunAsync(() =>
						{
							statusTransition = _transitions.FirstOrDefault(x => x.Id == defaultData.StatusTransitionId);
							if (statusTransition == null)
							{
								statusTransition = TBaseAPILogic<StatusTransition, int, StatusTransitionAPI>.Instance.Find(defaultData.StatusTransitionId);
							}
							if (statusTransition != null)
							{
								if (!_transitions.Any(x => x.Id == defaultData.StatusTransitionId))
								{
									_transitions.Add(statusTransition);
								}
								// Fetching missing target stations and statuses here lets the
								// lookups after the await find them in the shared lists.
								if (!_stations.Any(s => s.Id == statusTransition.ToStationId))
								{
									var station = TBaseAPILogic<Station, int, StationAPI>.Instance.Find(statusTransition.ToStationId);
									if (station != null)
										_stations.Add(station);
								}

								if (!_serviceStatuses.Any(s => s.Id == statusTransition.ToServiceStatusId))
								{
									var status = TBaseAPILogic<ServiceStatus, int, ServiceStatusAPI>.Instance.Find(statusTransition.ToServiceStatusId);
									if (status != null)
										_serviceStatuses.Add(status);
								}
							}
							return true;
						});

						if (statusTransition != null)
						{
							var toStation = _stations.FirstOrDefault(x => x.Id == statusTransition.ToStationId);
							var toServiceStatus = _serviceStatuses.FirstOrDefault(x => x.Id == statusTransition.ToServiceStatusId);

							row.Cells[colStatusTransition_1.Name].Value = new List<DropDownItemModel>
							{
								statusTransition.CCToDropDownItemModel("") ?? new DropDownItemModel(),
							};

							// If the station or status is not found, these cells stay null.
							row.Cells[colToStation_1.Name].Value = toStation?.ToString();
							row.Cells[colMobileAppStation.Name].Value = toStation?.MobileAppStation.Translate();

							row.Cells[colToStatus_1.Name].Value = toServiceStatus?.ToString();
							row.Cells[colMobileStatus.Name].Value = toServiceStatus?.MobileAppStatus.Translate();

							// The transition's id and order are stored in their own cells.
							row.Cells[colStatusTransitionId.Name].Value = statusTransition.Id;
							row.Cells[colOrder_2.Name].Value = statusTransition.Order;

						}
					}

				}
			}
		}
	}
}
