/*
 * Job position tied to a company; it derives from the list-row base rather than a model base, and
 * its audited fields carry AuditData order 1 to 3.
 */
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;

namespace MelneDor.Domain.Models
{
    public class Position: BaseListModel
    {
        [AuditData(null, 1)]
        public string Code { get; set; } = "";
        [AuditData(null, 2)]
        public string Name { get; set; } = "";
        [AuditData(null, 3)]
        public string Note { get; set; } = "";
        public int CompanyId { get; set; }
        public Company Company { get; set; }

        /// <summary>
        /// Returns Name, so lists display the position by name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
