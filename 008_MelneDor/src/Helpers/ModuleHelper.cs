using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Logics;
using MelneDor.Report.Interfaces;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Zentalia.Domain.Enums;
using Resources = MelneDor.Domain.Resources;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;

namespace MelneDor.Helpers
{
    /// <summary>
    /// Signs this module in to the MelneDor servers with the user the start program logged in
    /// (CCShareValue.MelneDorShareValues, set by SetParameter) and keeps the result in
    /// CCShareValue.StromCCAuthorizeModel, whose token every CC request sends.
    /// </summary>
    public static class ModuleHelper
    {
        /// <summary>
        /// Asks the security server for a token by app id. The old model is cleared first, so the
        /// request itself does not re-enter this method through the expiry check; on failure it
        /// stays null.
        /// </summary>
        public static void AuthorizeMelneDor()
        {
            var model = new AuthenticateAppIdModel
            {
                UserId = CCShareValue.Instance.User?.Id ?? 0,
                ClientId = CCShareValue.Instance.AppId,
                RefreshToken = CCShareValue.StromCCAuthorizeModel?.RefreshToken ?? CCShareValue.Instance.ZentaliaBillingRefreshToken ?? ""
            };
            CCShareValue.StromCCAuthorizeModel = null;
            CCShareValue.StromCCAuthorizeModel = ZentaliaSecurityAPILogic.Instance.AppIdAuthorize(model);
        }

        /// <summary>
        /// For calls coming from other modules: signs in only when no token is held yet.
        /// </summary>
        public static void CheckingAuthorizeMelneDor()
        {
            if (CCShareValue.StromCCAuthorizeModel == null)
            {
                AuthorizeMelneDor();
            }
        }

        /// <summary>
        /// This module's own menu entries, each with its children: the side menu of CCMainForm.
        /// </summary>
        public static List<MenuBar> RearrangeMenuHierachy()
        {
            return ModuleManager.Instance.RearrangeMenuHierachy(new CustomerCareModule());
        }

        /// <summary>
        /// The side menu's station entries: the user's child stations (ParentId not 0) that are not
        /// blocked, by code, each with its station.
        /// </summary>
        public static Dictionary<MenuBar, UserStationListModel> UserStationMenus()
        {
            var userStationMenus = new Dictionary<MenuBar, UserStationListModel>();
            var iMenuBarIdx = 0;
            foreach (var userStation in CCShareValue.UserStations.Where(x => x.ParentId != 0).OrderBy(x => x.StationCode))
            {
                Image iconStatus = null;
                if (userStation.TemporayUserStation)
                {
                    iconStatus = Properties.Resources.img_pending;
                }
                else if (userStation.Status == UserStationStatus.Away)
                {
                    iconStatus = Properties.Resources.imgFail;
                }

                // stations under temporary block are not selectable
                if (!userStation.TemporaryBlock)
                {
                    // Index records the sorted position before the user's order is applied.
                    // FormName is unique per station, and the saved menu setting is keyed by it.
                    userStationMenus.Add(new MenuBar { FormName = $"_btn{userStation.StationId}_{userStation.StationCode}", DisplayName = $"{userStation.StationCode} {userStation.StationName}", Icon = iconStatus, Index = iMenuBarIdx++ }, userStation);
                }
            }
            return userStationMenus;
        }

        /// <summary>
        /// The side menu's service report entries: the services whose reports the user may run, by code.
        /// </summary>
        public static Dictionary<MenuBar, UserReportServiceListModel> ServiceReportMenus()
        {
            var serviceReports = new Dictionary<MenuBar, UserReportServiceListModel>();
            var iMenuBarIdx = 0;
            foreach (var service in CCShareValue.UserReportServices.OrderBy(x => x.ServiceCode))
            {
                serviceReports.Add(new MenuBar { FormName = $"{service.ServiceCode}_{service.ServiceId}", 
                    DisplayName = $"{service.ServiceCode} {service.ServiceName}", Icon = Properties.Resources.bullet, Index = iMenuBarIdx++ 
                }, service);
            }
            return serviceReports;
        }

        /// <summary>
        /// The side menu's report entries: the activity and file transfer reports where authorized,
        /// then one entry a report source the user's stations offer, with those stations.
        /// </summary>
        public static Dictionary<MenuBar, object> StationReportMenus()
        {
            var stationReports = new Dictionary<MenuBar, object>();
            var iMenuBarIdx = 0;
            // Both fixed entries are gated on the same ActivityReport permission.
            if (ShareAPI.Instance.IsAuthorized(AuthKey.ActivityReport))
            {
                stationReports.Add(new MenuBar
                {
                    FormName = nameof(ReportActivityStationPage),
                    DisplayName = Resources.ActivityReport,
                    Icon = Properties.Resources.bullet,
                    Index = iMenuBarIdx++
                }, ReportManagementForm.ReportActivity);
            }
            if (ShareAPI.Instance.IsAuthorized(AuthKey.ActivityReport))
            {
                stationReports.Add(new MenuBar
                {
                    FormName = nameof(ReportFileTransferPage),
                    DisplayName = Resources.ReportFileTransfer,
                    Icon = Properties.Resources.bullet,
                    Index = iMenuBarIdx++
                }, ReportManagementForm.ReportFileTransfer);
            }

            if (CCShareValue.UserReportStations.Any())
            {
                // Rows are one per report and station. Distinct report ids, ordered by report
                // name, give one menu item per report. For example, rows (R1,S1),(R1,S2),(R2,S1)
                // give items R1 with stations [S1,S2] and R2 with [S1].
                var reportIds = CCShareValue.UserReportStations
                    .OrderBy(r => r.ReportSource.Name)
                    .Select(r => r.ReportSource.Id)
                    .Distinct()
                    .ToList();

                var allReports = CCShareValue.UserReportStations
                    .Select(r => r.ReportSource)
                    .ToList();

                foreach (var reportId in reportIds)
                {
                    var reportSource = allReports.FirstOrDefault(r => r.Id == reportId);

                    // The stations of the report's rows, as StationIds.
                    var stationIds = CCShareValue.UserReportStations
                        .Where(x => x.ReportSource.Id == reportId)
                        .Select(r => r.StationId)
                        .Distinct()
                        .ToList();

                    var report = new UserReportStationListModel()
                    {
                        ReportSource = reportSource,
                        StationIds = stationIds
                    };

                    stationReports.Add(new MenuBar
                    {
                        FormName = $"{report.ReportSource.Id}_{report.ReportSource.Name}",
                        DisplayName = report.ReportSource?.ToString(),
                        Icon = Properties.Resources.bullet,
                        Index = iMenuBarIdx++
                    }, report);
                }
            }
            return stationReports;
        }
    }
}
