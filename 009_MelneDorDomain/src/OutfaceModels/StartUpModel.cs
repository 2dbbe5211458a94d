using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.ListModels;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// What customer care loads for a user and company at start.
    /// </summary>
    public class StartUpModel
    {
        public List<UserStationListModel> UserStations { get; set; }
        public List<UserReportStationListModel> UserReportStations { get; set; }
        public List<UserReportServiceListModel> UserReportServices { get; set; }
    }
}
