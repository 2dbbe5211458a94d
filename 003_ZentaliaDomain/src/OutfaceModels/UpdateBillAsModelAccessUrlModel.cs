/*
 * Changes a consumer's bill-as-model access by consumer code, with a reference and note; the
 * operation defaults to Block when not given.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class UpdateBillAsModelAccessUrlModel
    {
        public string RefNo { get; set; }
        public string Note { get; set; }
        public string ConsumerCode { get; set; }
        public UpdateClientAccessOperation Operation { get; set; } = UpdateClientAccessOperation.Block;
    }
}
