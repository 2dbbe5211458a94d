/*
 * Names a debt type by code and name within an account division. The class is marked for auditing
 * under the AccountingModule group.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    [AuditGroupData("AccountingModule")]
    public class DebtType : ActiveBaseModel
    {
        [AuditData(null, 1)]
        public AccountDivision AccountDivision { get; set; }
        public int AccountDivisionId { get; set; }
        [AuditData(null, 2)]
        public string Code { get; set; }
        [AuditData(null, 3)]
        public string Name { get; set; }
        [AuditData(null, 4)]
        public string Note { get; set; } = "";

        /// <summary>
        /// Returns the code and the name joined by a space. A null Code or Name is concatenated as
        /// empty text.
        /// </summary>
        public override string ToString()
        {
            return this.Code + " " + this.Name;
        }
    }
}
