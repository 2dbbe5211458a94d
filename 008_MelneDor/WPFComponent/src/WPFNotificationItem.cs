/*
 * Builds one notification row in code: a bordered stack of title, body and a small bottom line,
 * shown with a hand cursor. Setting Notification fills the three lines and makes the title bold
 * while the notification is unread. A left press first asks the owning WPFNotificationPanel to
 * clear every row's Clicked flag and then marks this row, so at most one row of a panel is
 * highlighted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MelneDor.WPFComponent
{
    /// <summary>
    /// One notification in the list: title, body, who and when, bold while unread. A press marks
    /// it clicked (and unmarks the others of its panel).
    /// </summary>
    public class WPFNotificationItem : UserControl
    {
        private readonly Border border = new Border { Padding = new Thickness(6), BorderBrush = Brushes.Gainsboro, BorderThickness = new Thickness(0, 0, 0, 1) };
        private readonly TextBlock lblTitle = new TextBlock { TextWrapping = TextWrapping.Wrap };
        private readonly TextBlock lblBody = new TextBlock { TextWrapping = TextWrapping.Wrap, Foreground = Brushes.DimGray };
        private readonly TextBlock lblBottom = new TextBlock { Foreground = Brushes.Gray, FontSize = 10 };
        private NotificationModel _notification;
        private bool _clicked;

        public WPFNotificationItem()
        {
            var panel = new StackPanel();
            panel.Children.Add(lblTitle);
            panel.Children.Add(lblBody);
            panel.Children.Add(lblBottom);
            border.Child = panel;
            Content = border;
            Cursor = System.Windows.Input.Cursors.Hand;
            // The preview (tunnelling) event fires before the text blocks see the press, so a
            // click anywhere on the row counts. With no ParentPanel, the other rows keep their
            // state.
            PreviewMouseLeftButtonDown += (s, e) =>
            {
                ParentPanel?.UnClickAll();
                Clicked = true;
            };
        }

        public WPFNotificationPanel ParentPanel { get; set; }

        public NotificationModel Notification
        {
            get => _notification;
            set
            {
                _notification = value;
                lblTitle.Text = value?.Title;
                lblBody.Text = value?.Body;
                // A null notification leaves only the two separating spaces here.
                lblBottom.Text = $"{value?.User} {value?.Branch} {value?.NotificationDate:yyyy-MM-dd HH:mm}";
                SetIsRead(value?.IsRead == true);
            }
        }

        public bool Clicked
        {
            get => _clicked;
            set
            {
                _clicked = value;
                border.Background = value ? new SolidColorBrush(Color.FromRgb(229, 241, 251)) : Brushes.White;
            }
        }

        public void SetIsRead(bool isRead)
        {
            // Writes the flag back into the shared model, so its IsRead changes too, not just the
            // title's weight.
            if (_notification != null) _notification.IsRead = isRead;
            lblTitle.FontWeight = isRead ? FontWeights.Normal : FontWeights.Bold;
        }
    }
}
