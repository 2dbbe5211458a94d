/*
 * PriorityMetaData adds nothing to BaseControlTypeMetaData.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class PriorityMetaData : BaseControlTypeMetaData
    {
    }
}
