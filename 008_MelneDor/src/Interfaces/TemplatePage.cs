/*
 * Lists templates in a SetupPage with name, usable type and note columns, and routes each add,
 * edit, view or remove to TemplateDialog. OpenDialog reports true only when the dialog closes with
 * OK, which TemplateDialog sets after a successful save or removal.
 */
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the templates and adds, edits, views and removes them through TemplateDialog.
    /// </summary>
    public class TemplatePage : SetupPage<Template, TemplateAPI>
    {
        public TemplatePage() : base(Domain.Resources.Template,
            new SetupField(Zentalia.Domain.Resources.Name, nameof(Template.Name), true),
            new SetupField(Zentalia.Domain.Resources.Status, nameof(Template.UsableType)),
            new SetupField(Domain.Resources.Note, nameof(Template.Note)))
        {
        }

        protected override bool OpenDialog(Template model, GeneralProcess flag)
        {
            return new TemplateDialog(model, flag).ShowDialog() == DialogResult.OK;
        }
    }
}
