/*
 * Plain carrier that pairs an identifier and display text with a ServiceRef enum value.
 */
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class AvailableServiceListModel
    {
        public int Id { get; set; }
        public string DisplayText { get; set; }
        public ServiceRef ServiceRef { get; set; }
    }
}
