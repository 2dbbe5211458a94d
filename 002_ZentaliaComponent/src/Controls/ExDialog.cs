using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// The base of every dialog: a form that shows itself busy while RunAsync work runs on it.
    /// </summary>
    public class ExDialog : Form, IAsyncTask
    {
        public ExDialog()
        {
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            // The designers lay the dialogs out in this font (their AutoScaleDimensions 6 x 19); in Mono's default
            // font (7 x 14) the fields spread wider than the dialog's fixed size.
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            container = new Panel { Name = "container", Dock = DockStyle.Fill };
            Controls.Add(container);
        }

        /// <summary>
        /// The panel that holds the dialog's controls (the designers add them here).
        /// </summary>
        protected Panel container;

        public bool Executing { get; set; }

        /// <summary>
        /// Shows the wait cursor; with block the dialog takes no input until PostExecute.
        /// </summary>
        public virtual void PreExecute(bool block = false)
        {
            Executing = true;
            UseWaitCursor = true;
            if (block) Enabled = false;
        }

        public virtual void PostExecute(bool block = false)
        {
            Executing = false;
            UseWaitCursor = false;
            if (block) Enabled = true;
        }

        /// <summary>
        /// When the dialog loads, InitializeDialog sets it up (after the designer's controls
        /// exist), Reload loads it once, then OnInit fills it.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitializeDialog();
            Reload();
            await OnInit();
        }

        protected virtual void InitializeDialog()
        {
        }

        protected virtual Task OnInit() => Task.CompletedTask;

        /// <summary>
        /// Dialogs that list records (search dialogs) override this to load them again.
        /// </summary>
        public virtual void Reload()
        {
        }
    }
}
