using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using System.Linq;
using System.Windows.Forms;
using ValueType = MelneDor.Domain.Enums.ValueType;

namespace MelneDor.Helpers
{
    /// <summary>
    /// One rendered field of a dynamic form: its input control, its label and the field and
    /// control type it was built from.
    /// </summary>
    public class ControlTag
    {
        /// <summary>
        /// The request-data property that holds the handling employees of a task.
        /// </summary>
        public const string PROPERTY_HANDLING_EMPLOYEEIDS = "HandlingEmployeeIds";

        public Control Control { get; set; }

        public Control Label { get; set; }

        public string PropertyName { get; set; }

        public ValueType ValueType { get; set; }

        public int FieldId { get; set; }

        public int PrimaryFieldId { get; set; }

        public bool Required { get; set; }

        public ControlValidator ControlValidator { get; set; }

        public ControlType ControlType { get; set; }

        public int Order { get; set; }

        /// <summary>
        /// True when this control writes the given request-data property.
        /// </summary>
        public bool HasChangePropertyValue(string propertyName) => RequestDataHelper.IsCurrectProperty(PropertyName, propertyName);

        /// <summary>
        /// The value the control holds now.
        /// </summary>
        public object PropertyValue => Control == null ? null : MelneDor.Components.DynamicControlHelper.GetControlValue(Control);

        public bool Visible { get => Control?.Visible ?? false; set { if (Control != null) Control.Visible = value; } }

        public bool Editable { get => Control?.Enabled ?? false; set { if (Control != null) Control.Enabled = value; } }
    }
}
