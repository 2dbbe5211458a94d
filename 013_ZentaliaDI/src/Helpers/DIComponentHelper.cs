/*
 * Extension helpers for WinForms combo boxes, text boxes and query parameters. Search models
 * become BasicQueryParam objects, and list models, DTOs and locations become DropDownItemModel
 * items. ExSearchCombo controls get a DataSourceFn that queries an API and a SearchParamFn that
 * builds filters from the shared company, branch and authorized ids. The combos can also be preset
 * to the current company, branch or report run. Shared state is read from DIShareValue.Ins and
 * ShareAPI.Instance, and the static CompanyProperties map caches reflection lookups across calls.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Component;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Logics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Domain.Enums;
using Zentalia.Base.Domain.Helpers;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Logics;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Models;
using Zentalia.Domain;
using System.Threading.Tasks;

namespace Zentalia.DI.Helpers
{
	public static class DIComponentHelper
	{
		#region ComponentExt - Extension function to method of class component
		
		/// <summary>
		/// Chuyen ISearchModel sang BasicQueryParam
		/// </summary>
		public static BasicQueryParam ToQueryParam(this ISearchModel searchModel, Action<BasicQueryParam> modifier = null)
		{
			// With no Paging the query starts at page 1 with Paging.DEFAULT_PAGE_SIZE; a Paging
			// with only CurrentPage 3 gives page 3 at the default size.
			var query = new BasicQueryParam
			{
				CurrentPage = searchModel.Paging?.CurrentPage ?? 1,
				PageSize = searchModel.Paging?.PageSize ?? Paging.DEFAULT_PAGE_SIZE
			};
			// Only a BasicQuerySearchModel carries Filter and Sorts; any other ISearchModel yields
			// just paging and the search text.
			if (searchModel is BasicQuerySearchModel search)
			{
				query.Filter = search.Filter;
				query.Sorts = search.Sorts;
			}
			query.AddSearch(searchModel.Search);
			// The modifier runs after everything else, so it can override paging, filter, sorts or
			// search.
			modifier?.Invoke(query);
			return query;
		}
		public static DropDownItemModel ToDropDownItemModel<TKey>(this TBasicListModel<TKey> list)
			where TKey : struct
		{
			// Code and Name both come from ToString, and DisplayText is the company text found by
			// reflection, or empty when the type has no company property.
			var code = list.ToString();
			var dpText = GetCompanyDisplay(list);
			return new DropDownItemModel
			{
				Id = list.Id,
				Name = list.ToString(),
				DisplayText = dpText,
				Code = code,
				ItemObject = list
			};
		}

		public static DropDownItemModel ToDropDownItemModel<TKey>(this IBaseViewDto<TKey> dto)
			where TKey : struct
		{
			var code = dto.ToString();
			var dpText = GetCompanyDisplay(dto);
			return new DropDownItemModel
			{
				Id = dto.Id,
				Name = dto.ToString(),
				DisplayText = dpText,
				Code = code,
				ItemObject = dto
			};
		}
		/// <summary>
		/// Location items get no Id and no DisplayText, only Name, Code and the object.
		/// </summary>
		public static DropDownItemModel ToDropDownItemModel(this Base.Domain.Models.Location list)
		{
			return new DropDownItemModel
			{
				Name = list.ToString(),
				Code = list.Code,
				ItemObject = list
			};
		}
		public static List<DropDownItemModel> ToDropDownItemModelList<TList>(this PaginatedResult<TList> paged) where TList : TBasicListModel<int>
		{
			// A null page or null Result gives null rather than an empty list, unlike the
			// overloads below, whose Select fails on a null source.
			return paged?.Result?.Select(x => x.ToDropDownItemModel()).ToList();
		}
		public static List<DropDownItemModel> ToDropDownItemModelList<TKey>(this IEnumerable<IBaseViewDto<TKey>> list) where TKey : struct
		{
			return list.Select(x => x.ToDropDownItemModel()).ToList();
		}
		public static List<DropDownItemModel> ToDropDownItemModelList(this IEnumerable<Base.Domain.Models.Location> list)
		{
			return list.Select(x => x.ToDropDownItemModel()).ToList();
		}
		public static List<DropDownItemModel> ToDropDownItemModelList<TKey>(this IEnumerable<TBasicListModel<TKey>> list) where TKey : struct
		{
			return list.Select(x => x.ToDropDownItemModel()).ToList();
		}
		public static void SetPowerUnitValue(this ExSearchCombo cbo, decimal value, PowerParam type, List<PowerUnitListModel> powerUnits)
		{
			// Every matching unit is passed to SetValue; when none match, the empty list has the
			// same effect as Clear.
			cbo.SetValue(powerUnits.Where(x => x.Value == value && x.Type == type).ToDropDownItemModelList());
		}
		public static void SetLookupValue(this ExSearchCombo cbo, int valueInt, LookupType type, List<LookupListModel> lookups)
		{
			cbo.SetValue(lookups.Where(x => x.ValueInt == valueInt && x.LookupGroupId == (int)type).ToDropDownItemModelList());
		}
		public static void SetYearDatasource(this ComboBox cbo, bool showTextAll = false)
		{
			var year = new List<string>();
			// Years run from next year down to 2020, newest first; in 2025 that is 2026 to 2020,
			// seven entries, with 2025 selected.
			for (var i = DateTime.Now.Year + 1; i >= 2020; i--)
				year.Add(i.ToString());
			cbo.SetDataSource(year, showTextAll ? Zentalia.Domain.Resources.Year : "");
			cbo.SelectedValue = DateTime.Now.Year.ToString();
		}
		
		/// <summary>
		/// Tạo dữ liệu list chọn tháng 
		/// </summary>
		public static void SetMonthDataSource(this ComboBox cbo, Quarter? quarter = null, bool showTextAll = false)
		{
			// Month item ids are strings here, unlike the int ids set elsewhere in this class.
			var lstMonth = DateHelper.GetMonth(quarter).Select(x => new DropDownItemModel
			{
				Id = x.ToString(),
				Name = DIParse.ToMonthDisplay(x),
				Code = DIParse.ToMonthDisplay(x),
				ItemObject = x
			}).ToList();
			if (showTextAll)
			{
				// The "all" entry goes first, with Id "0" and ItemObject 0, so it sorts ahead of
				// month 1.
				lstMonth.Insert(0, new DropDownItemModel
				{
					Id = "0",
					Name = string.Format(Zentalia.Domain.Resources.All_, Zentalia.Domain.Resources.Month),
					Code = string.Format(Zentalia.Domain.Resources.All_, Zentalia.Domain.Resources.Month),
					ItemObject = 0
				});
			}
			cbo.SetDataSource2(lstMonth);
		}
		public static void Clear(this ExSearchCombo cbo)
		{
			cbo.SetValue(new List<DropDownItemModel>());
		}
		public static void SetCurrentCompany(this ExSearchCombo cbo)
		{
			// The shared values are reloaded before being read; if no company is set afterwards,
			// the combo keeps its current value.
			CompanyAPI.Instance.LoadShareValue();
			if (DIShareValue.Ins.Company == null) return;
			// The shared company is copied into a CompanyListModel so it goes through the same
			// dropdown mapping, including company display text, as items loaded by the search.
			var search = new List<CompanyListModel> {
				new CompanyListModel{
					Id = DIShareValue.Ins.Company.Id,
					Code = DIShareValue.Ins.Company.Code,
					Name = DIShareValue.Ins.Company.Name,
					AddressId = DIShareValue.Ins.Company.AddressId,
					AddressText = DIShareValue.Ins.Company.AddressText,
					LocationCode = DIShareValue.Ins.Company.LocationCode
				}
			};
			cbo.SetValue(search.ToDropDownItemModelList());
		}
		public static void SetCurrentBranch(this ExSearchCombo cbo)
		{
			CompanyAPI.Instance.LoadShareValue();
			if (DIShareValue.Ins.Branch == null) return;
			var search = new List<BranchListModel> {
				new BranchListModel{
					Id = DIShareValue.Ins.Branch.Id,
					Code = DIShareValue.Ins.Branch.Code,
					Name = DIShareValue.Ins.Branch.Name,
					AddressId = DIShareValue.Ins.Branch.AddressId,
					AddressText = DIShareValue.Ins.Branch.AddressText,
					LocationCode = DIShareValue.Ins.Branch.LocationCode,
					CompanyId = DIShareValue.Ins.Branch.CompanyId
				}
			};
			cbo.SetValue(search.ToDropDownItemModelList());
		}

		/// <summary>
		/// Returns the selected report run, or loads the current quarter's run and selects it when
		/// nothing is selected yet.
		/// </summary>
		public static async Task<ReportRunListModel> SetCurrentReportRun(this ExSearchCombo cbo,
			IAsyncTask task, EventHandler selectedIndexChangedHandler)
		{
			ReportRunListModel model = null;
			// The handler is detached while the value is set so that filling the combo does not
			// raise the caller's selection event; it is reattached before returning.
			cbo.SelectedIndexChanged -= selectedIndexChangedHandler;
			var itemObject = ((DropDownItemModel)cbo.SelectedItem)?.ItemObject;
			if (itemObject == null)
			{
				var lst = new List<DropDownItemModel>();

				// If the API returns no view, the combo is set to an empty list and null is
				// returned.
				var view = await task.RunAsync(() => ReportRunAPI.Instance.CurrentQuarter());
				if (view != null)
				{
					model = new ReportRunListModel();
					view.CopyTo(model);
					lst.Add(model.ToDropDownItemModel());
				}
				cbo.SetValue(lst);
			}
			else
			{
				// An existing selection whose object is not a ReportRunListModel yields null.
				model = itemObject as ReportRunListModel;
			}

			cbo.SelectedIndexChanged += selectedIndexChangedHandler;
			return model;
		}
		public static int GetLookupIntValue(this ExSearchCombo cbo)
		{
			// Returns 0 when nothing is selected or the selected object is not a lookup.
			return (cbo.SelectedItem as DropDownItemModel)?.ItemObject is LookupListModel model ? model.ValueInt : 0;
		}
		public static decimal GetPowerUnitValue(this ExSearchCombo cbo)
		{
			return (cbo.SelectedItem as DropDownItemModel)?.ItemObject is PowerUnitListModel model ? model.Value : 0;
		}
		/// <summary>
		/// Puts each field's warning mark in the table's column beside the field. Mono's error provider
		/// adds a field's mark to the field's parent, where a table gives it the first free cell (a row
		/// below the fields); the mark is made here, hidden, and placed.
		/// </summary>
		public static void PlaceValidationsBeside(this TableLayoutPanel table, params Control[] fields)
		{
			foreach (var field in fields)
			{
				// The handler captures the current field, so each mark lands one column right of
				// its own field in the same row.
				ControlEventHandler beside = (s, e) => table.SetCellPosition(e.Control, new TableLayoutPanelCellPosition(table.GetColumn(field) + 1, table.GetRow(field)));
				// The handler is attached only for the HideValidation call, so only controls added
				// during that call are moved.
				table.ControlAdded += beside;
				Component.Helpers.Validator.HideValidation(field);
				table.ControlAdded -= beside;
			}
		}
		public static int GetSelectedIntValue(this ExSearchCombo cbo)
		{
			// A null SelectedValue is turned into an empty string before ToInt.
			return (cbo.SelectedValue?.ToString() ?? string.Empty).ToInt();
		}
		/// <summary>
		/// Maps each model type to the name of its company property, or to null when it has neither
		/// Company nor CompanyName.
		/// </summary>
		static readonly Dictionary<Type, string> CompanyProperties = new Dictionary<Type, string>();
		static string GetCompanyDisplay<T>(T model)
		{
			var dpText = string.Empty;
			var type = model.GetType();
			// A cached null name returns an empty string without reflecting again.
			if (CompanyProperties.TryGetValue(type, out var propName))
			{
				if (!string.IsNullOrEmpty(propName))
				{
					dpText = type.GetProperty(propName).GetValue(model)?.ToString() ?? string.Empty;
				}
			}
			else
			{
				var propertyInfos = type.GetProperties();
				// "Company" wins over "CompanyName", case-insensitively; a type with both shows
				// Company.
				var companyProp = propertyInfos.FirstOrDefault(x => x.Name.Equals("Company", StringComparison.OrdinalIgnoreCase));
				if (companyProp != null)
				{
					dpText = companyProp.GetValue(model)?.ToString() ?? string.Empty;
					propName = companyProp.Name;
				}
				else
				{
					var companyNameProp = propertyInfos.FirstOrDefault(x => x.Name.Equals("CompanyName", StringComparison.OrdinalIgnoreCase));
					if (companyNameProp != null)
					{
						dpText = companyNameProp.GetValue(model)?.ToString() ?? string.Empty;
						propName = companyNameProp.Name;
					}
				}
				// Null is stored as well, so types without a company property are looked up only
				// once.
				CompanyProperties.Add(type, propName);
			}
			return dpText;
		}
		public static void SetAuthorizedCompany(this BasicQueryParam param, bool isAllowedAll = false)
		{
			// A new list is built so adding 0 does not change the shared authorized ids; with
			// isAllowedAll, rows whose CompanyId is 0 also match.
			var ids = ShareAPI.Instance.AuthorizedCompanyIds.Select(x => x).ToList();
			if (isAllowedAll)
			{
				ids.Add(0);
			}
			// nameof gives the plain column name "CompanyId", so this filter suits any query with
			// that column.
			param.AddFilter(nameof(BranchListModel.CompanyId), FilterOperator.Equals, ids.ToArray());
		}
		public static void BindReportRunDataSource(this ExSearchCombo cbo)
		{
			cbo.DataSourceFn = (p) => ReportRunAPI.Instance.Query<ReportRunListModel>(p.ToQueryParam()).ToDropDownItemModelList();
			cbo.SearchParamFn = () =>
			{
				var p = new BasicQuerySearchModel();
				// The current company is read each time the search runs, not when the combo is
				// bound, so later company changes are picked up.
				p.AddFilter(nameof(ReportRunListModel.CompanyId), FilterOperator.Equals, DIShareValue.Ins.Company.Id);
				// Runs that are Finalized or Done are excluded.
				p.AddFilter(nameof(ReportRunListModel.Status), FilterOperator.NotIn, ReportRunStatus.Finalized, ReportRunStatus.Done);
				return p;
			};
		}
		public static void SetAuthorizedBranch(this BasicQueryParam param, int companyId = 0, string key = "")
		{
			// With an empty key the filter uses "BranchId". A companyId of 0 keeps authorized
			// branches of every company; with id 2 only branches whose CompanyId is 2 remain.
			var colId = string.IsNullOrEmpty(key) ? "BranchId" : key;
			// A null branch list is treated as empty.
			var branchIds = ShareAPI.Instance.AuthorizedBranches?
				.Where(x => x.CompanyId == companyId || companyId == 0)
				.Select(x => x.Id).Distinct().ToList() ?? new List<int>();

			if (branchIds.Any())
			{
				// All branch ids go into one Equals filter as an array.
				param.AddFilter(colId, FilterOperator.Equals, branchIds.ToArray());
			}
			else
			{
				//A_CompanyOrder: Không có chi nhánh này trong danh sách của chi nhánh đăng nhập
				param.AddFilter(colId, FilterOperator.Equals, -1);
			}
		}
		public static void SetReportRunDataSource(this ExSearchCombo cbo, Func<int> companyIdFn = null, bool textAll = true)
		{
			if (textAll)
			{
				cbo.TextAll = DIResources.ReportRun;
			}
			cbo.DataSourceFn = (p) => ReportRunAPI.Instance.Query<ReportRunListModel>(p.ToQueryParam()).ToDropDownItemModelList();
			cbo.SearchParamFn = () =>
			{
				var p = new BasicQuerySearchModel();
				// companyIdFn is called on every search; a missing function or an id of 0 or less
				// falls back to the authorized companies.
				var id = companyIdFn?.Invoke() ?? 0;
				if (id > 0)
				{
					p.AddFilter(nameof(ReportRunListModel.CompanyId), FilterOperator.Equals, id);
				}
				else
				{
					SetAuthorizedCompany(p);
				}
				// Runs still in the Created status are left out.
				p.AddFilter(nameof(ReportRunListModel.Status), FilterOperator.Diff, ReportRunStatus.Created);
				// Keys are listed as Year, then Quarter, then CompanyName.
				p.Sorts = $"{nameof(ReportRunListModel.Year)}-;{nameof(ReportRunListModel.Quarter)}-;{nameof(ReportRunListModel.CompanyName)}+";
				return p;
			};
		}
		public static void SetCompanyDataSource(this ExSearchCombo cbo, bool setCurrent = true, bool textAll = true)
		{
			if (textAll)
			{
				cbo.TextAll = Zentalia.Domain.Resources.Company;
			}
			cbo.DataSourceFn = (p) => CompanyAPI.Instance.Query<CompanyListModel>(p.ToQueryParam()).ToDropDownItemModelList();
			cbo.SearchParamFn = () =>
			{
				var p = new BasicQuerySearchModel();
				// Only authorized company ids are offered.
				p.AddFilter(nameof(CompanyListModel.Id), FilterOperator.Equals, ShareAPI.Instance.AuthorizedCompanyIds.ToArray());
				p.Sorts = $"{nameof(CompanyListModel.Code)}+;{nameof(CompanyListModel.Name)}+";
				return p;
			};
			if (setCurrent)
			{
				// Presetting happens after binding, through SetCurrentCompany, which reloads the
				// shared values.
				SetCurrentCompany(cbo);
			}
		}
		public static void SetBranchDataSource(this ExSearchCombo cbo, bool setCurrent = true, bool filterCurrentCompany = true, bool textAll = true)
		{
			if (textAll)
			{
				cbo.TextAll = Zentalia.Domain.Resources.Branch;
			}
			// The params are converted with ToQueryParam, so the filter and sorts from
			// SearchParamFn reach the query.
			cbo.DataSourceFn = (p) => BranchAPI.Instance.Query<BranchListModel>(p.ToQueryParam()).ToDropDownItemModelList();
			cbo.SearchParamFn = () =>
			{
				var p = new BasicQuerySearchModel();
				// The company filter reads the shared company at search time.
				if (filterCurrentCompany)
				{
					p.AddFilter(nameof(BranchListModel.CompanyId), FilterOperator.Equals, DIShareValue.Ins.Company.Id);
				}
				p.Sorts = $"{nameof(BranchListModel.Code)}+;{nameof(BranchListModel.Name)}+;";
				return p;
			};
			if (setCurrent)
			{
				SetCurrentBranch(cbo);
			}
		}
		public static async Task<bool> IsLockedState(this ExButtonLoading btn, int id, QuarterReports quarterReportId)
		{
			// The lock check runs through the button's RunAsync.
			var m = await btn.RunAsync(() => ReportRunAPI.Instance.IsLocked(id, (int)quarterReportId));
			if (m == null)
			{
				// A null answer is treated as locked, without a message.
				return true;
			}
			if (m.IsLocked)
			{
				// A locked run shows the server's message under the report run caption and returns
				// true.
				MsgBox.ShowWarning(m.Message, DIResources.ReportRun);
				return m.IsLocked;
			}
			return false;
		}
		/// <summary>
		/// Valid when the box is empty or holds a month as 'yyyy-MM'; otherwise the box is marked
		/// with the message asking for that format.
		/// </summary>
		public static bool IsValidDateInput(this TextBox txt, TabAlignment alignment = TabAlignment.Right)
		{
			// "2024-07" passes, "2024/07" fails; an empty box also passes and has its mark hidden.
			if (string.IsNullOrEmpty(txt.Text) || DateTime.TryParseExact(txt.Text, "yyyy-MM", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _))
			{
				Component.Helpers.Validator.HideValidation(txt);
				return true;
			}
			Component.Helpers.Validator.ShowValidation(txt, Properties.Resources.MsgPleaseInputCorrectDate, alignment);
			return false;
		}
		#endregion

		#region ComponentExt - Data binding function
		public static void SetEmailFileTypeDataSource(this ComboBox cbo)
		{
			var dataSource = new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>("pdf", "PDF (.pdf)"),
				new KeyValuePair<string, string>("xlsx", "Excel (.xlsx)")
			};
			// ValueMember and DisplayMember are set before DataSource, so the binding uses Key and
			// Value; "pdf" is then selected.
			cbo.ValueMember = "Key";
			cbo.DisplayMember = "Value";
			cbo.DataSource = dataSource;
			if (dataSource != null && dataSource.Any())
			{
				cbo.SelectedValue = dataSource.FirstOrDefault().Key;
			}
		}
		public static void SetInstallationStatusDataSourceFn(this ExSearchListCombo cbo)
		{
			// The item list is built once, and DataSourceFn returns that same list whatever
			// parameters it receives.
			var values = Enum.GetValues(typeof(InstallationStatus)).OfType<InstallationStatus>();
			var list = values.Select(x => new DropDownItemModel
			{
				Id = (int)x,
				Name = x.Translate(),
				Code = x.Translate(),
				ItemObject = x
			}).ToList();
			cbo.DataSourceFn = (p) => list;
			cbo.SearchParamFn = () => new BasicQuerySearchModel();
		}
		public static void SetInstallationStatusValue(this ExSearchListCombo cbo, InstallationStatus[] status)
		{
			var list = status.Select(x => new DropDownItemModel
			{
				Id = (int)x,
				Name = x.Translate(),
				Code = x.Translate(),
				ItemObject = status
			}).ToList();
			cbo.SetMultipleSelectedValue(list);
		}
		public static Dictionary<InstallationStatus, string> GetInstallationStatusValue(this ExSearchListCombo cbo)
		{
			if (cbo.SelectedItems == null || cbo.SelectedItems.Count == 0)
			{
				return new Dictionary<InstallationStatus, string>();
			}
			// Distinct removes repeated item objects, but two different items with the same Id
			// would make ToDictionary throw.
			return cbo.SelectedItems.Distinct().ToDictionary(k => (InstallationStatus)k.Id, v => v.Name);
		}
		#endregion

		#region Constants
		/// <summary>
		/// Three PowerParam values held as Enum in a shared static array.
		/// </summary>
		public static readonly Enum[] IgnorePowerParams = new Enum[] { PowerParam.Return_PC_Blackout, PowerParam.Return_PC_BlackoutHaveValue, PowerParam.Change_PowerReservation };
		#endregion
	}
}
