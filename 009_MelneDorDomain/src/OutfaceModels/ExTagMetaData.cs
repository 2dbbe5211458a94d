/*
 * Tag control metadata that adds nothing to the shared base settings.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.OutfaceModels
{    
    public class ExTagMetaData : BaseControlTypeMetaData
    {
    }
}
