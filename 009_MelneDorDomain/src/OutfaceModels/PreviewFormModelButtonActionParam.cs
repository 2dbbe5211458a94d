/*
 * Identifies a request, a button action control type and a status transition for a preview.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class PreviewFormModelButtonActionParam
    {
        public long RequestId { get; set; }
        public int ButtonActionControlTypeId { get; set; }
        public int StatusTransitionId { get; set; }
    }
}
