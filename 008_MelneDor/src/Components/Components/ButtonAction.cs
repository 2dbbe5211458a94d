using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;

namespace MelneDor.Components.Components
{
    /// <summary>
    /// The button of a ButtonAction field. Its value records whether the action has been done;
    /// the form runs the action on Click and sets Value.
    /// </summary>
    public class ButtonAction : ExButtonLoading
    {
        public ButtonActionMetaData MetaData { get; set; }

        public bool Value { get; set; }
    }
}
