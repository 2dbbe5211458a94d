using System.Linq;
using System.Windows.Forms;
using MelneDor.Logics;

namespace MelneDor.Helpers
{
    public static class UIHelper
    {
        /// <summary>
        /// Gives the text box a context menu of the saved message templates (CCShareValue.MessageTemplates);
        /// a chosen template's message is inserted at the caret.
        /// </summary>
        public static void RegisterMessageTemplate(this TextBox textBox)
        {
            var menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                menu.Items.Clear();
                foreach (var template in CCShareValue.Instance.MessageTemplates?.OrderByDescending(x => x.Id) ?? Enumerable.Empty<Domain.OutfaceModels.MessageTemplate>())
                    menu.Items.Add(template.Title, null, (o, a) => textBox.SelectedText = template.Message);
                e.Cancel = menu.Items.Count == 0;
            };
            textBox.ContextMenuStrip = menu;
        }
    }
}
