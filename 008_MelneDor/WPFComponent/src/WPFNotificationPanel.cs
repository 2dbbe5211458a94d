/*
 * Holds notification rows in a vertically scrolling stack and coordinates their highlight. Each
 * added row gets this panel as ParentPanel, which it uses to call UnClickAll before marking
 * itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace MelneDor.WPFComponent
{
    /// <summary>
    /// The scrolling list of notifications.
    /// </summary>
    public class WPFNotificationPanel : UserControl
    {
        private readonly ScrollViewer scrollViewer = new ScrollViewer { VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        private readonly StackPanel panel = new StackPanel();

        public WPFNotificationPanel()
        {
            scrollViewer.Content = panel;
            Content = scrollViewer;
        }

        public void AddNotificationItems(List<WPFNotificationItem> items, bool clear)
        {
            // With clear false, the new rows are appended after the existing ones; a null list
            // adds nothing.
            if (clear) panel.Children.Clear();
            foreach (var item in items ?? new List<WPFNotificationItem>())
            {
                item.ParentPanel = this;
                panel.Children.Add(item);
            }
        }

        /// <summary>
        /// True when some row has been pressed since the last UnClickAll.
        /// </summary>
        public bool AnyClickedChild() => panel.Children.OfType<WPFNotificationItem>().Any(x => x.Clicked);

        internal void UnClickAll()
        {
            foreach (var item in panel.Children.OfType<WPFNotificationItem>())
            {
                item.Clicked = false;
            }
        }
    }
}
