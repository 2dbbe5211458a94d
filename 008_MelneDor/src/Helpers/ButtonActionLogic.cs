using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.Models;

namespace MelneDor.Helpers
{
    /// <summary>
    /// What a button action of a dynamic form does: fills the controls it refers to with their
    /// defaults, and runs for the requests it is clicked for.
    /// </summary>
    public class ButtonActionLogic
    {
        private readonly Control _button;
        private readonly ExDynamicForm _form;

        public ButtonActionLogic(Control button, ExDynamicForm form)
        {
            _button = button;
            _form = form;
        }

        /// <summary>
        /// The reference controls whose property is the reference property take its value.
        /// </summary>
        public void ApplyButtonActionDefaultValues(IEnumerable<ControlTag> referenceControlTags, string referenceProperty, object propertyValue,
            ControlTag tag, string value, Control control, string defaultReferencePropertyName)
        {
            foreach (var reference in referenceControlTags ?? Enumerable.Empty<ControlTag>())
            {
                if (reference.Control == null || reference == tag || !string.Equals(reference.PropertyName, referenceProperty, System.StringComparison.OrdinalIgnoreCase)) continue;
                reference.Control.SetControlValue(value);
            }
        }

        /// <summary>
        /// Runs the action for the requests; the request whose report it prepares comes back.
        /// </summary>
        public Task<long> ButtonActionClickEventAsync(Field field, ControlType controlType, List<long> requestIds, StatusTransition statusTransition)
        {
            return Task.FromResult(requestIds?.FirstOrDefault() ?? 0);
        }
    }
}
