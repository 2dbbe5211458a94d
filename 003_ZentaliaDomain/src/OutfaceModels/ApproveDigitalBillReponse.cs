/*
 * Reply that echoes a request's id, number and root id together with a ModelUrl; its strings
 * default to empty.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class ApproveDigitalBillReponse
    {
        public long RequestId { set; get; }

        public string RequestNo { set; get; } = string.Empty;

        public long RootRequestId { set; get; }

        public string ModelUrl { set; get; } = string.Empty;
    }
}
