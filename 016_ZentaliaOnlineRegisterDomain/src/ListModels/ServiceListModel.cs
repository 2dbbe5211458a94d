/*
 * Service row for list views. The entity constructor fills the display texts by translating the
 * service type and the entity's RefId cast to ServiceRef.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using DM = Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class ServiceListModel : BaseListModel
    {
        public ServiceListModel() { }
        public ServiceListModel(DM.Service service) : base(service)
        {
            // This reads this object's own ServiceType, not the entity's, after base(service) has
            // run. If the base leaves it unset, the default enum value is translated.
            ServiceTypeDisplay = ((ServiceType)ServiceType).Translate();
            ServiceRef = ((ServiceRef)service.RefId).Translate();
        }

        public string Name { get; set; }
        public ServiceType ServiceType { get; set; }
        public string ServiceTypeDisplay { get; set; }
        public string ServiceRef { get; set; }
        public bool Enabled { get; set; }
    }
}
