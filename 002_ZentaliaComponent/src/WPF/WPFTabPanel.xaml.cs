/*
 * Lays out tab items in pnlMain and keeps the same items in the Children list, in the order they
 * were added.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace Zentalia.Component.WPF
{
    /// <summary>
    /// Interaction logic for WPFTabPanel.xaml
    /// </summary>
    public partial class WPFTabPanel : UserControl
    {
        #region ATOM (Properties Mạp từ ATOM)

        

        public List<WPFTabItem> Children { get; } = new List<WPFTabItem>();
    
        #endregion ATOM

        public WPFTabPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the child to both collections so they stay in the same order. An item added only to
        /// Children is never displayed.
        /// </summary>
        public void AddChild(WPFTabItem child)
        {
            Children.Add(child);
            this.pnlMain.Children.Add(child);
        }
    }
}
