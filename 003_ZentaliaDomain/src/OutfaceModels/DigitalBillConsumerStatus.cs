/*
 * Two-state digital-bill status for a consumer, where 0 has no name.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public enum DigitalBillConsumerStatus
    {
        Active = 1,
        Inactive = 2
    }
}
