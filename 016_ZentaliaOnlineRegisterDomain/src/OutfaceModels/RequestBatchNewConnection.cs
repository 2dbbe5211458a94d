/*
 * Batch of new-connection requests, reusing TBatchRequest with BatchNWRequest as the item type.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class RequestBatchNewConnection : TBatchRequest<BatchNWRequest>
    {
    }
}
