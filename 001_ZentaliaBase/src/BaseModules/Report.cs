using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Base.BaseModules
{
    /// <summary>
    /// One entry of the report tree a module hands to the start program through GetReports.
    /// ReportFormName names the form type opened from ModuleLocation (the module's DLL when left
    /// empty).
    /// </summary>
    public class Report
    {
        public AuthKey Key { get; set; }
        public AuthKey ParentKey { get; set; }
        public int Level { get; set; }
        public int Index { get; set; }
        public string DisplayName { get; set; }
        public string ReportFormName { get; set; }
        public string ModuleLocation { get; set; }
        public List<Report> Children { get; set; } = new List<Report>();
    }
}
