/*
 * Wraps the settings REST endpoints under this logic's resource path: system setting, setting by
 * key, bulk and notification setting updates, and pending-menu counters. Each method builds a
 * RestRequest with URL segments, query parameters or a JSON body and returns ExecuteRequest's
 * deserialized result. Pending-menu results are then rewritten so billing entries show the current
 * branch's count.
 */
using RestSharp;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Base.Logics
{
    public class SettingAPI : BaseAPILogic<Setting, SettingAPI>
    {
        public SystemSetting GetSystemSetting()
        {
            RestRequest restRequest = new RestRequest(resource + "/GetSystemSetting", Method.GET);
            return ExecuteRequest<SystemSetting>(restRequest);
        }

        public Setting FindSettingByKey(SettingKey key)
        {
            RestRequest restRequest = new RestRequest(resource + "/key/{key}", Method.GET);
            // The enum value fills the {key} segment of the path.
            restRequest.AddParameter("key", key, ParameterType.UrlSegment);
            return ExecuteRequest<Setting>(restRequest);
        }

        public SystemSetting SaveSystemSetting(SystemSetting systemSetting)
        {
            RestRequest request = new RestRequest(resource + "/SaveSystemSetting", Method.POST);
            request.AddJsonBody(systemSetting);
            return ExecuteRequest<SystemSetting>(request);
        }

        public List<Setting> UpdateSettings(List<Setting> settings)
        {
            RestRequest request = new RestRequest(resource + "/UpdateSettings", Method.PUT);
            request.AddJsonBody(settings);
            return ExecuteRequest<List<Setting>>(request);
        }

        public Setting GetNotifiSetting(int id)
        {
            RestRequest request = new RestRequest(
                $"{resource}/GetNotifiSetting/{id}",
                Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            return ExecuteRequest<Setting>(request);
        }

        public Setting UpdateNotifiSetting(Setting setting)
        {
            RestRequest request = new RestRequest(resource + "/UpdateNotifiSettings", Method.PUT);
            request.AddJsonBody(setting);
            return ExecuteRequest<Setting>(request);
        }

        public List<MenuPending> MenuPendings(MenuPendingParam param)
        {
            RestRequest restRequest = new RestRequest(resource + "/MenuPendings", Method.GET);
            restRequest.Parameters.AddRange(GetQueryParameters(param));
            var result = ExecuteRequest<List<MenuPending>>(restRequest);
            // Each item is adjusted in place; FinalizeTotalPendingMenu returns the same instance,
            // so its return value is not needed here.
            foreach(var pendingMenu in result)
            {
                FinalizeTotalPendingMenu(pendingMenu);
            }

            return result;
        }

        public MenuPending FinalizeTotalPendingMenu(MenuPending menuPending)
        {
            // Only the sale billing, sale billing list and hanged keys carry per-branch counts in
            // MetaData; any other item, or null, is returned unchanged.
            if (menuPending != null && (menuPending.AuthKey == AuthKey.SaleBilling || menuPending.AuthKey == AuthKey.SaleBillingList || menuPending.AuthKey == AuthKey.Hanged))
            {
                var hangedBilling = JsonHelper.DeserializeObject<List<HangedBilling>>(menuPending.MetaData);
                // A null or empty list leaves Pending as the server sent it.
                if (hangedBilling != null && hangedBilling.Any())
                {
                    // Example: MetaData lists branch 1 with TotalPending 3 and branch 2 with 5; on
                    // branch 2 Pending becomes 5, while on branch 7, with no entry, it becomes 0.
                    menuPending.Pending = hangedBilling.FirstOrDefault(b => b.BranchId == ShareAPI.Instance.Branch.Id)?.TotalPending ?? 0;
                }
            }

            return menuPending;
        }
    }
}
