/*
 * Requests a notification to a consumer about a bill, with template, type, reference number, note
 * and a bill link.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillNotifyModel
    {
        public DigitalBillNotifyModel()
        { }

        /// <summary>
        /// Sets only ConsumerId and Note; TemplateId and Type stay 0 and the other strings stay
        /// null.
        /// </summary>
        public DigitalBillNotifyModel(int consumerId, string note)
        {
            Note = note;

            ConsumerId = consumerId;
        }

        public int TemplateId { get; set; }
        public int ConsumerId { get; set; }
        public int Type { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
        public string BillModelUrl { get; set; }
    }
}
