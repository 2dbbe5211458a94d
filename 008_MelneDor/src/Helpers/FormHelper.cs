using MelneDor.Domain;
using Zentalia.Component;
using System.Windows.Forms;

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
        public static CustomerSearchKeyDialog GetCustomerSearchKeyDialog()
        {
            return CustomerSearchKeyDialog.InstanceByKey(Constants.CUSTOMERADVANCESEARCH_KEY);
        }
    }
}
