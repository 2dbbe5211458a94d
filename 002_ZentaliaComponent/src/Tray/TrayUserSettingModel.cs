/*
 * Branch and station id lists saved in the user-setting JSON file.
 */
using Zentalia.Domain.Helpers;
using System.Collections.Generic;

namespace Zentalia.Component.Tray
{
    public class TrayUserSettingModel
    {
        public List<int> BranchIds { get; set; }
        public List<int> StationIds { get; set; }
    }
}
