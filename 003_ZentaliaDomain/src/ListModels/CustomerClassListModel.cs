/*
 * Row model for a customer class, copied from a CustomerClass through BaseListModel. It adds a
 * code, a name and a note that starts empty.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class CustomerClassListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public CustomerClassListModel() : base() { }
        public CustomerClassListModel(CustomerClass customerClass) : base(customerClass) { }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
