/*
 * Represents one role-to-permission row; Permission starts as an empty string rather than null and
 * keeps that value until assigned.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Zentalia.Domain.ReportModels;
namespace Zentalia.Domain.ReportModels
{
    public class PermissionRoleReportModel
    {
        public int RoleId { get; set; }
        public int PermissionId { get; set; }
        public string Permission { get; set; } = "";
    }
}
