/*
 * List row for a debt type. The entity constructor chains to BaseListModel's Copier.CopyTo call.
 * Note has no initializer and starts null.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class DebtTypeListModel : BaseListModel
    {
        public DebtTypeListModel() : base() { }
        public DebtTypeListModel(DebtType debtType) : base(debtType) { }

        public string Code { set; get; }
        public string Name { set; get; }
        public string Note { set; get; }
        public string AccountDivision { set; get; }
    }
}
