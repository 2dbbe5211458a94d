using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A date picker that shows itself busy while RunAsync work runs on it.
    /// </summary>
    public class ExDateTimePicker : DateTimePicker, IAsyncTask
    {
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
    }
}
