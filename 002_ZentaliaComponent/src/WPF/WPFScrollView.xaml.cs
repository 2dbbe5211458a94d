using System.Windows.Controls;

namespace Zentalia.Component.WPF {
    /// <summary>
    /// Interaction logic for WPFScrollView.xaml
    /// </summary>
    public partial class WPFScrollView: UserControl {
        /// <summary>
        /// Content goes in ExpanderContent; only vertical scrolling is enabled, so the content gets
        /// the view's width.
        /// </summary>
        public WPFScrollView() {
            InitializeComponent();
        }
    }
}
