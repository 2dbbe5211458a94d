using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// The base of every page. The start program hosts a page as a borderless form in a tab and
    /// calls its IPage or IPageReport members from the toolbar.
    /// </summary>
    public class ExPage : Form, IAsyncTask
    {
        public ExPage()
        {
            KeyPreview = true;
            // The font the page designers were drawn in, as ExDialog's (Mono's default has no Khmer letters).
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
        }

        public bool Executing { get; set; }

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
        /// Pages override this to load their data again (the toolbar's Reload).
        /// </summary>
        public virtual void Reload()
        {
        }
    }
}
