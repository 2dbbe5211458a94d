/*
 * Service type row for lists that pairs a ServiceType value with its display text.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using DM = Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class ServiceTypeListModel:BaseListModel
    {
        public string DisplayText { get; set; }
        public ServiceType ServiceType { get; set; }
    }
}
