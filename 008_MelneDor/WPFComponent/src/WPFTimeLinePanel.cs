/*
 * Shows a request's WPFTimeLine cards in a padded, vertically scrolling stack. AddTimeLines
 * replaces the whole set (null clears it), and ScrollToSelectedTimeLine scrolls to the first card
 * whose Selected is true.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace MelneDor.WPFComponent
{
    /// <summary>
    /// The time line of a request, one WPFTimeLine per step, in a scrolling list.
    /// </summary>
    public class WPFTimeLinePanel : UserControl
    {
        private readonly ScrollViewer scrollViewer = new ScrollViewer { VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        private readonly StackPanel panel = new StackPanel { Margin = new System.Windows.Thickness(6) };

        public WPFTimeLinePanel()
        {
            scrollViewer.Content = panel;
            Content = scrollViewer;
        }

        public void AddTimeLines(List<WPFTimeLine> timeLines)
        {
            panel.Children.Clear();
            foreach (var timeLine in timeLines ?? new List<WPFTimeLine>())
            {
                panel.Children.Add(timeLine);
            }
        }

        public void ScrollToSelectedTimeLine()
        {
            var selected = panel.Children.OfType<WPFTimeLine>().FirstOrDefault(x => x.Selected);
            // With no selected card there is no scrolling. BringIntoView asks the enclosing
            // ScrollViewer to move the card into view.
            selected?.BringIntoView();
        }
    }
}
