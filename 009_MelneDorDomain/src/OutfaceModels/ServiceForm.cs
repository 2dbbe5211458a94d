/*
 * Flat read models with three row shapes. One row ties a service, a status transition and a form,
 * and it also carries a transition order and the form's using type. Another ties a form to a field
 * with its label, default property name, display order and tab order. The last lists a control
 * type with its key name and label.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.OutfaceModels
{
    public class ServiceFormOutfaceModel
    {
        public int ServiceId { get; set; }

        public string Service { get; set; }

        public int StatusTransitionId { get; set; }

        public string StatusTransition { get; set; }

        public int StatusTransitionOrder { get; set; }

        public int FormId { get; set; }

        public string FormCode { get; set; }

        public string FormName { get; set; }

        public FormUsingType FormUsingType { get; set; }

    }

    public class ControlTypeFormOutfaceModel
    {
        public int FormId { get; set; }

        public string Form { get; set; }

        public int FieldId { get; set; }

        public string DisplayLabel { get; set; }

        public string DefaultPropertyName { get; set; }

        public int DisplayOrder { get; set; }

        public int TabOrder { get; set; }

    }

    public class ControlTypeControlTypeOutfaceModel
    {
        public int ControlTypeId { get; set; }

        public string ControlType { get; set; }

        public string KeyName { get; set; }

        public string DisplayLabel { get; set; }
    }
}
