/*
 * Row model for a customer type, copied from a CustomerType through BaseListModel. It gives code,
 * name, the customer class name, a Visible flag and a note that starts empty.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class CustomerTypeListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public CustomerTypeListModel() : base() { }
        public CustomerTypeListModel(CustomerType customerType) : base(customerType) { }
        public string Code { get; set; }
        public string Name { get; set; }
        public string CustomerClass { get; set; }
        public bool Visible { get; set; }
    }
}
