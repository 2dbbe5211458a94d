using System.Windows.Forms;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// A double-buffered panel used as a layout container on pages and dialogs.
    /// </summary>
    public class ExPanel : Panel
    {
        public ExPanel()
        {
            DoubleBuffered = true;
        }
    }
}
