using System.Windows;
using System.Windows.Controls;

namespace MelneDor.WPFComponent
{
    /// <summary>
    /// One entry of a WPF popup list (a comment template): a title over a description. The entry's
    /// object travels in Tag.
    /// </summary>
    public class WPFPopupItem : UserControl
    {
        private readonly TextBlock lblTitle = new TextBlock { FontWeight = FontWeights.Bold };
        private readonly TextBlock lblDescription = new TextBlock { TextWrapping = TextWrapping.Wrap, Foreground = System.Windows.Media.Brushes.Gray };

        public WPFPopupItem()
        {
            var panel = new StackPanel { Margin = new Thickness(4) };
            panel.Children.Add(lblTitle);
            panel.Children.Add(lblDescription);
            Content = panel;
            Cursor = System.Windows.Input.Cursors.Hand;
        }

        public string Title { get => lblTitle.Text; set => lblTitle.Text = value; }

        public string Description { get => lblDescription.Text; set => lblDescription.Text = value; }
    }
}
