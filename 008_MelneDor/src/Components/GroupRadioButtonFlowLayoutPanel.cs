/*
 * A FlowLayoutPanel subclass that adds no behaviour of its own.
 */
using System.Windows.Forms;

namespace MelneDor.Components
{
    public class GroupRadioButtonFlowLayoutPanel : FlowLayoutPanel
    {
        public GroupRadioButtonFlowLayoutPanel()
        {
        }
    }
}
