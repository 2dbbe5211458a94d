/*
 * Bundles a role list with role–permission rows that carry a RoleId; neither list is initialized,
 * so both are null until assigned.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class RolePermissionReportModel
    {
        public List<RoleReportModel> Roles { get; set; }
        public List<PermissionRoleReportModel> RolePermissions { get; set; }
    }
}
