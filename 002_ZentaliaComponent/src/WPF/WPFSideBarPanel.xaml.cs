/*
 * Holds navigation groups; AddChild appends each group to both the Children list and pnlMain, so
 * the list mirrors the visual order.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace Zentalia.Component.WPF {
    /// <summary>
    /// Interaction logic for WPFSideBarPanel.xaml
    /// </summary>
    public partial class WPFSideBarPanel: UserControl {
        public List<WPFNavGroup> Children { get; } = new List<WPFNavGroup>();

        public WPFSideBarPanel() {
            InitializeComponent();
        }

        public void AddChild(WPFNavGroup child) {
            this.Children.Add(child);
            this.pnlMain.Children.Add(child);
        }
    }
}
