/*
 * Row model for a connection type, copied from a ConnectionType through BaseListModel, with code,
 * name, currency name, a Visible flag and a note that starts empty.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class ConnectionTypeListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public ConnectionTypeListModel() : base() { }
        public ConnectionTypeListModel(ConnectionType customerType) : base(customerType) { }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Currency { get; set; }
        public bool Visible { get; set; }
    }
}
