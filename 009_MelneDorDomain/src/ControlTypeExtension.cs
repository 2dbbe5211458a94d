/*
 * Reads a control's JSON MetaData as button-action or sequence-control settings and builds new
 * JSON with chosen values taken from status-transition settings. Each override method deserializes
 * MetaData, copies fields from the override object onto the result, and serializes it back. The
 * button-action path holds the show-form settings as a JSON string inside the button-action JSON,
 * so it serializes twice, inner object first. The button-action override only returns the new
 * string, while the sequence override also writes it back to control.MetaData.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using System.Linq;

namespace MelneDor.Domain
{
    public static class ControlTypeExtension
    {
        public static ButtonActionMetaData GetButtonActionMetaData(this ControlType control)
        {
            return JsonHelper.DeserializeObject<ButtonActionMetaData>(control.MetaData);
        }

        public static SequenceControlMetaData GetSequenceControlMetaData(this ControlType control)
        {
            return JsonHelper.DeserializeObject<SequenceControlMetaData>(control.MetaData);
        }

        public static string OverrideButtonActionMetaData(this ControlType control, ButtonActionStatusTransitionMetaData overrideMetaData)
        {
            if (control.StaticControlType == StaticControlType.ButtonAction)
            {
                var buttonActionMetaData = control.GetButtonActionMetaData();

                // A null deserialization result or any other action type falls through to
                // returning the unchanged MetaData.
                if (buttonActionMetaData?.ButtonActionType == ButtonActionType.ShowForm)
                {
                    var showFormMetaData = buttonActionMetaData.GetButtonActionShowFormMetaData();

                    // Both property lists must be non-empty; otherwise nothing is rewritten and
                    // the original MetaData is returned.
                    if (showFormMetaData?.Properties?.Any() == true && overrideMetaData?.Properties?.Any() == true)
                    {
                        foreach (var property in showFormMetaData.Properties)
                        {
                            // Properties are matched by FieldId, and the first match wins if the
                            // override has duplicates; unmatched properties keep their LogMapping.
                            var override_property = overrideMetaData.Properties.FirstOrDefault(x => x.FieldId == property.FieldId);

                            if (override_property != null)
                            {
                                property.LogMapping = override_property.LogMapping;
                            }
                        }

                        // The inner show-form JSON must be stored back before the outer object is
                        // serialized, or the LogMapping changes would be lost.
                        buttonActionMetaData.MetaData = JsonHelper.SerializeObject(showFormMetaData);
                        return JsonHelper.SerializeObject(buttonActionMetaData);
                    }
                }
            }

            return control.MetaData;
        }

        public static string OverrideSequenceControlMetaData(this ControlType control, SequenceControlStatusTransitionMetaData overrideMetaData)
        {
            var sequenceControlMetaData = control.GetSequenceControlMetaData();
            
            if(sequenceControlMetaData != null)
            {
                // Only GenerateSequenceCount is copied, and overrideMetaData is dereferenced here,
                // so it must be non-null whenever the metadata deserializes.
                sequenceControlMetaData.GenerateSequenceCount = overrideMetaData.GenerateSequenceCount;
                control.MetaData = JsonHelper.SerializeObject(sequenceControlMetaData);
            }

            // When the metadata deserializes to null, this is the original, unchanged string.
            return control.MetaData;
        }
    }
}
