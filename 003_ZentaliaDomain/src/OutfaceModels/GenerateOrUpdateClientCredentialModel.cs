/*
 * Request to generate or change a consumer's client credential, carrying the consumer id and data,
 * a reference and note, a JBill switch and an optional operation.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class GenerateOrUpdateClientCredentialModel
    {
        public int ConsumerId { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
        public bool EnableJBill { get; set; }
        public UpdateClientAccessOperation? Operation { get; set; }
        public SyncConsumerData Consumer { get; set; }
    }
}
