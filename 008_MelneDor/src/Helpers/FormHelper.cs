using MelneDor.Domain;
using Zentalia.Component;
using System.Windows.Forms;
using MelneDor.Components.Interface;
using System.Linq;

namespace MelneDor.Helpers
{
    public static class FormHelper
    {
        /// <summary>
        /// A form must stop being top-level before it can be added as a child control of a panel.
        /// </summary>
        public static Form ModifyBorderlessForm(Form form, bool applyResource = true)
        {
            form.TopLevel = false;
            form.Enabled = true;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            if (applyResource) form.ApplyResource();
            return form;
        }

        /// <summary>
        /// Applies the form's own resources (its .resx, in the current UI culture) to the form and
        /// every control on it again; a form built without a .resx is left as it is.
        /// </summary>
        public static void ApplyResource(this Form form)
        {
            var type = form.GetType();
            if (!type.Assembly.GetManifestResourceNames().Contains(type.FullName + ".resources")) return;
            var resources = new System.ComponentModel.ComponentResourceManager(type);
            resources.ApplyResources(form, "$this");
            applyResources(resources, form.Controls);
        }

        private static void applyResources(System.ComponentModel.ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (!string.IsNullOrEmpty(control.Name)) resources.ApplyResources(control, control.Name);
                applyResources(resources, control.Controls);
            }
        }

        public static void ShowLoadForm(this Panel panel, Form form)
        {
            if (form == null) return;

            // Resources are not applied here, so a caller wanting them must apply them beforehand.
            form = ModifyBorderlessForm(form, false);

            form.Hide();
            if (!panel.Controls.Contains(form)) panel.Controls.Add(form);
            // Index 0 brings the form to the front of the panel's z-order, above forms shown
            // earlier.
            panel.Controls.SetChildIndex(form, 0);
            form.Show();
            // Moves focus into the newly shown form.
            panel.SelectNextControl(panel, true, true, true, true);
        }
        public static CustomerSearchDialog GetCustomerSearchKeyDialog()
        {
            return CustomerSearchDialog.InstanceByKey(Constants.CUSTOMERADVANCESEARCH_KEY);
        }

        /// <summary>
        /// Asks the question over the owner form, titled with the owner's text.
        /// </summary>
        public static DialogResult ShowMessageBox(Form owner, string message, MessageBoxIcon icon, MessageBoxButtons buttons, bool topMost = true, bool playSound = false)
        {
            return MessageBox.Show(owner, message, owner?.Text ?? string.Empty, buttons, icon);
        }
    }
}
