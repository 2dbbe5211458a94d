/*
 * Submit payload built on CCBaseSubmitModel that names a request by id, number and root id, plus a
 * consumer, a reference and a note; its strings default to empty, not null.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class ApproveDigitalBillModel : CCBaseSubmitModel
    {
        public long RequestId { set; get; }

        public string RequestNo { set; get; } = string.Empty;

        public long RootRequestId { set; get; }

        public int ConsumerId { get; set; }

        public string RefNo { get; set; } = string.Empty;

        public string Note { get; set; } = string.Empty;
    }
}
