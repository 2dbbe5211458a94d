/*
 * Links a field id to a RequestDataTransitionLogMapping value, which is None unless set.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using MelneDor.Domain.Enums;

    public class ButtonActionStatusTransitionProperty
    {
        public int FieldId { get; set; }
        public RequestDataTransitionLogMapping LogMapping { get; set; } = RequestDataTransitionLogMapping.None;
    }
}
