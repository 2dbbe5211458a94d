using System.Drawing;
using System.Windows.Forms;

namespace MelneDor.Helpers
{
    public static partial class UIHelper
    {
        /// <summary>
        /// Opens the menu of a button: under the control when byControl, else at the mouse.
        /// </summary>
        public static void ShowMenuStrip(this ContextMenuStrip menu, Control control, bool byControl = false)
        {
            if (byControl)
                menu.Show(control, new Point(0, control.Height));
            else
                menu.Show(Cursor.Position);
        }
    }
}
