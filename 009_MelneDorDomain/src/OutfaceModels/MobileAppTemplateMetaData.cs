/*
 * Template metadata that names a mobile-app station, a static service type and a mobile form.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.OutfaceModels
{
    public class MobileAppTemplateMetaData : BaseTemplateMetaData
    {
        public MobileAppStation MobileAppStation { get; set; }
        public StaticServiceType MobileService { get; set; }
        public MobileForm MobileForm { get; set; }
    }
}
