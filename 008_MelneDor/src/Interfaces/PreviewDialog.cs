/*
 * Hosts an ExDynamicForm inside the dialog. The form becomes a borderless child control that fills
 * the container, and the dialog takes the form's size and title. The form is shown only after the
 * dialog appears. When the form closes, the dialog closes too: with OK if the form reports
 * IsSaved, otherwise with Cancel.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Shows a request's dynamic form as a popup. The dialog closes with the form, OK when the
    /// form saved.
    /// </summary>
    public class PreviewDialog : ExDialog
    {
        public PreviewDialog(ExDynamicForm previewForm, PreviewFormModel model)
        {
            PreviewForm = previewForm;
            Model = model;
            Text = previewForm.Text;
            ClientSize = new System.Drawing.Size(previewForm.Width, previewForm.Height);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            // A form must stop being top-level before it can be added to another control's
            // Controls; WinForms throws otherwise.
            previewForm.TopLevel = false;
            previewForm.FormBorderStyle = FormBorderStyle.None;
            previewForm.Dock = DockStyle.Fill;
            container.Controls.Add(previewForm);
            previewForm.FormClosed += (s, e) =>
            {
                // Forwards the embedded form's outcome, so callers only need to check this
                // dialog's result.
                DialogResult = previewForm.IsSaved ? DialogResult.OK : DialogResult.Cancel;
                Close();
            };
            // The child form stays invisible until Show is called, and deferring that call to
            // Shown keeps it in step with the dialog appearing.
            Shown += (s, e) => previewForm.Show();
        }

        public ExDynamicForm PreviewForm { get; }

        public PreviewFormModel Model { get; }

        /// <summary>
        /// ControlBox toggles the whole set of title-bar buttons, the close button among them.
        /// </summary>
        public void SetVisibleClose(bool visible) => ControlBox = visible;

        public void SetVisibleSave(bool visible = true) => PreviewForm.SetVisibleSave(visible);

        public void SetVisibleChangeLog(bool visible = true) => PreviewForm.SetVisibleChangeLog(visible);
    }
}
