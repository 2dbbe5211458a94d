/*
 * Renders one comment as a rounded card: a bold title and date in a header row, an optional
 * recipients line, the text, and a reply link. Setting CommentModel fills all of them, indents
 * replies and applies the model's Selected flag. Clicks on the title or the reply link are raised
 * as TitleClick and ReplyClick with this control as sender, and WPFTimeLineCommentPanel forwards
 * them upward.
 */
using MelneDor.Domain.OutfaceModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MelneDor.WPFComponent
{
    /// <summary>
    /// One comment of a time line: who wrote it, when, to whom, the text, and a reply link.
    /// </summary>
    public class WPFTimeLineComment : UserControl
    {
        private readonly Border border = new Border { Padding = new Thickness(6, 3, 6, 3), Margin = new Thickness(0, 2, 0, 2), CornerRadius = new CornerRadius(3) };
        private readonly TextBlock lblTitle = new TextBlock { FontWeight = FontWeights.Bold, Cursor = System.Windows.Input.Cursors.Hand };
        private readonly TextBlock lblDate = new TextBlock { Foreground = Brushes.Gray, Margin = new Thickness(8, 0, 0, 0) };
        private readonly TextBlock lblTo = new TextBlock { Foreground = Brushes.Gray, TextWrapping = TextWrapping.Wrap };
        private readonly TextBlock lblDescription = new TextBlock { TextWrapping = TextWrapping.Wrap };
        /// <summary>
        /// The reply link reuses the Comment resource as its caption.
        /// </summary>
        private readonly TextBlock lblReply = new TextBlock { Text = Domain.Resources.Comment, Foreground = Brushes.RoyalBlue, Cursor = System.Windows.Input.Cursors.Hand };
        private TimeLineCommentModel _commentModel;
        private bool _selected;

        public event EventHandler ReplyClick;
        public event EventHandler TitleClick;

        public WPFTimeLineComment()
        {
            var header = new StackPanel { Orientation = Orientation.Horizontal };
            header.Children.Add(lblTitle);
            header.Children.Add(lblDate);
            var panel = new StackPanel();
            panel.Children.Add(header);
            panel.Children.Add(lblTo);
            panel.Children.Add(lblDescription);
            panel.Children.Add(lblReply);
            border.Child = panel;
            Content = border;
            lblReply.MouseLeftButtonUp += (s, e) => ReplyClick?.Invoke(this, EventArgs.Empty);
            lblTitle.MouseLeftButtonUp += (s, e) => TitleClick?.Invoke(this, EventArgs.Empty);
        }

        public TimeLineCommentModel CommentModel
        {
            get => _commentModel;
            set
            {
                _commentModel = value;
                lblTitle.Text = value?.Title;
                lblDate.Text = value?.DateString;
                // Station and user are joined by a space. When both are null the result is a
                // single space, which the whitespace test below treats as empty and hides.
                var to = string.Join(" ", new[] { value?.ToStationString, value?.ToUserString });
                lblTo.Text = to.Trim();
                lblTo.Visibility = string.IsNullOrWhiteSpace(to) ? Visibility.Collapsed : Visibility.Visible;
                lblDescription.Text = value?.Description;
                // Replies (ParentId above zero) are indented 24. A null model or a ParentId of
                // zero gives no indent, since a lifted comparison with null is false.
                Margin = new Thickness(value?.ParentId > 0 ? 24 : 0, 0, 0, 0);
                // Selection is taken from the model on every set, so a refill reapplies the
                // highlight.
                Selected = value?.Selected == true;
            }
        }

        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;
                border.Background = value ? new SolidColorBrush(Color.FromRgb(229, 241, 251)) : Brushes.Transparent;
            }
        }
    }
}
