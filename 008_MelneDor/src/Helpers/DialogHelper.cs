/*
 * Reads values through reflection from a public property named Model, so any form that exposes one
 * works without a shared interface.
 */
namespace MelneDor.Helpers
{
    using System.Linq;
    using System.Windows.Forms;

    public static class DialogHelper
    {
        /// <summary>
        /// Returns null when the form has no Model, the Model is null, or the model has no public
        /// property with exactly that name, case included.
        /// </summary>
        public static object DialogPropertyModelGetPropertyValue(this Form form, string modelPropertyName)
        {
            var model = DialogGetPropertyModel(form);
            if (model != null)
            {
                var property = model.GetType().GetProperties().FirstOrDefault(x => x.Name == modelPropertyName);
                if (property != null)
                {
                    return property.GetValue(model);
                }
            }
            return null;
        }

        public static object DialogGetPropertyModel(this Form form)
        {
            var property = form.GetType().GetProperties().FirstOrDefault(x => x.Name == "Model");
            return property?.GetValue(form);
        }
    }
}
