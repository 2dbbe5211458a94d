/*
 * Builds a three-row condition panel with a remove icon and input fields.
 */
namespace MelneDor.Components.Components {
    public partial class StatusTransitionConditionItem : System.Windows.Forms.UserControl {
        public StatusTransitionConditionItem() {
            InitializeComponent();
        }
    }
}
