/*
 * Builds one time-line step card entirely in code. It has bordered labels for title, status,
 * action, note and the who/when line, plus a row of links (comment count, comment, template).
 * Below them sit the WPFTimeLineCommentPanel, a template list, a WinForms comment box with a send
 * button, and a stack for sub-time-line headers. Every click is surfaced as an event, and the
 * caller answers by setting Model, TotalComment or CommentTemplateModels, or by calling AddComment
 * and AddSubTimeLine. Clicks on comments inside the panel are forwarded with the comment control
 * as sender.
 */
using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Media;

namespace MelneDor.WPFComponent
{
    /// <summary>
    /// One step of a request's time line: station, status, action and note with who did it and
    /// when, its comments (collapsed until the count is clicked), a box to write a comment, and
    /// the parallel actions started at that step.
    /// </summary>
    public class WPFTimeLine : UserControl, IAsyncTask
    {
        private readonly Border border = new Border { BorderThickness = new Thickness(1), BorderBrush = Brushes.LightGray, CornerRadius = new CornerRadius(4), Padding = new Thickness(8) };
        private readonly TextBlock lblTitle = new TextBlock { FontWeight = FontWeights.Bold, FontSize = 13 };
        private readonly TextBlock lblStatus = new TextBlock();
        private readonly TextBlock lblAction = new TextBlock { Foreground = Brushes.DarkSlateBlue };
        private readonly TextBlock lblNote = new TextBlock { TextWrapping = TextWrapping.Wrap };
        private readonly TextBlock lblBottom = new TextBlock { Foreground = Brushes.Gray };
        private readonly TextBlock lblCommentCount = new TextBlock { Foreground = Brushes.RoyalBlue, Cursor = System.Windows.Input.Cursors.Hand, Margin = new Thickness(0, 4, 12, 0) };
        private readonly TextBlock lblComment = new TextBlock { Text = Domain.Resources.Comment, Foreground = Brushes.RoyalBlue, Cursor = System.Windows.Input.Cursors.Hand, Margin = new Thickness(0, 4, 0, 0) };
        private readonly TextBlock lblTemplate = new TextBlock { Text = Domain.Resources.Template, Foreground = Brushes.RoyalBlue, Cursor = System.Windows.Input.Cursors.Hand, Margin = new Thickness(12, 4, 0, 0) };
        private readonly WPFTimeLineCommentPanel commentPanel = new WPFTimeLineCommentPanel { Visibility = Visibility.Collapsed };
        private readonly StackPanel subTimeLinePanel = new StackPanel { Margin = new Thickness(16, 4, 0, 0) };
        private readonly StackPanel templatePanel = new StackPanel { Visibility = Visibility.Collapsed };
        private readonly Button btnSend = new Button { Content = "➤", Width = 30, Margin = new Thickness(4, 0, 0, 0) };
        private TimeLineModel _model;
        private bool _selected;
        private bool _canClickTitle;
        /// <summary>
        /// Starts true, matching commentPanel's initial Collapsed visibility.
        /// </summary>
        private bool _collapse = true;
        /// <summary>
        /// The count shown on the link comes from the model, not from the number of loaded comment
        /// controls.
        /// </summary>
        private int _totalComment;
        private List<CommentTemplateModel> _commentTemplateModels = new List<CommentTemplateModel>();

        public event EventHandler TitleClick;
        public event EventHandler CommentCountClick;
        public event EventHandler LabelCommentClick;
        public event EventHandler Send;
        public event EventHandler ChildReplyClick;
        public event EventHandler ChildTitleClick;
        public event EventHandler CommentTemplateHandled;
        public event EventHandler CommentTemplateRemoveClick;

        public WPFTimeLine()
        {
            // A Windows Forms TextBox hosted through WindowsFormsHost. It is exposed as
            // CommentTextBox so callers work with its Text, and template clicks write into it.
            CommentTextBox = new System.Windows.Forms.TextBox { Multiline = true };
            var commentBox = new DockPanel { Margin = new Thickness(0, 4, 0, 0) };
            // Docked right and added before the host, so the host, as the DockPanel's last child,
            // fills the remaining width.
            DockPanel.SetDock(btnSend, Dock.Right);
            commentBox.Children.Add(btnSend);
            commentBox.Children.Add(new WindowsFormsHost { Child = CommentTextBox, Height = 40 });
            var links = new StackPanel { Orientation = Orientation.Horizontal };
            links.Children.Add(lblCommentCount);
            links.Children.Add(lblComment);
            links.Children.Add(lblTemplate);
            var panel = new StackPanel();
            panel.Children.Add(lblTitle);
            panel.Children.Add(lblStatus);
            panel.Children.Add(lblAction);
            panel.Children.Add(lblNote);
            panel.Children.Add(lblBottom);
            panel.Children.Add(links);
            panel.Children.Add(commentPanel);
            panel.Children.Add(templatePanel);
            panel.Children.Add(commentBox);
            panel.Children.Add(subTimeLinePanel);
            border.Child = panel;
            Content = border;

            // Title clicks are dropped unless CanClickTitle is true, which also gives the title a
            // hand cursor.
            lblTitle.MouseLeftButtonUp += (s, e) => { if (CanClickTitle) TitleClick?.Invoke(this, EventArgs.Empty); };
            lblCommentCount.MouseLeftButtonUp += (s, e) => CommentCountClick?.Invoke(this, EventArgs.Empty);
            lblComment.MouseLeftButtonUp += (s, e) => LabelCommentClick?.Invoke(this, EventArgs.Empty);
            // CommentTemplateHandled is raised before the list is toggled, so a handler can refill
            // CommentTemplateModels before the list becomes visible. A second click hides it
            // again.
            lblTemplate.MouseLeftButtonUp += (s, e) =>
            {
                CommentTemplateHandled?.Invoke(this, EventArgs.Empty);
                templatePanel.Visibility = templatePanel.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            };
            btnSend.Click += (s, e) => Send?.Invoke(this, EventArgs.Empty);
            // The sender passed on is the WPFTimeLineComment that was clicked, not this control.
            commentPanel.ChildReplyClick += (s, e) => ChildReplyClick?.Invoke(s, e);
            commentPanel.CommentTitleClick += (s, e) => ChildTitleClick?.Invoke(s, e);
        }

        public bool Executing { get; set; }

        public string ProfileUrl { get; set; }

        public System.Windows.Forms.TextBox CommentTextBox { get; }

        public string Title => lblTitle.Text;

        public bool CanClickTitle
        {
            get => _canClickTitle;
            set
            {
                _canClickTitle = value;
                lblTitle.Cursor = value ? System.Windows.Input.Cursors.Hand : null;
            }
        }

        public TimeLineModel Model
        {
            get => _model;
            set
            {
                _model = value;
                lblTitle.Text = value?.Title;
                lblStatus.Text = value?.Status;
                lblAction.Text = value?.Action;
                lblNote.Text = value?.Note;
                // The note line collapses when empty, so a step without a note leaves no blank
                // row.
                lblNote.Visibility = string.IsNullOrEmpty(value?.Note) ? Visibility.Collapsed : Visibility.Visible;
                // Trim drops the spaces left by missing parts: with no BottomDisplay and no
                // TimeSpan, only the formatted date remains.
                lblBottom.Text = $"{value?.BottomDisplay} {value?.Date:yyyy-MM-dd HH:mm} {value?.TimeSpan}".Trim();
                // A null model gives zero. The comment panel is then cleared and refilled from the
                // model's comments.
                TotalComment = value?.TotalComment ?? 0;
                commentPanel.AddComments(value?.Comments, true);
            }
        }

        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;
                border.BorderBrush = value ? Brushes.RoyalBlue : Brushes.LightGray;
                // A new brush is built on each select; deselecting falls back to white with a
                // light grey border.
                border.Background = value ? new SolidColorBrush(Color.FromRgb(240, 246, 252)) : Brushes.White;
            }
        }

        public bool Collapse
        {
            get => _collapse;
            set
            {
                _collapse = value;
                commentPanel.Visibility = value ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public int TotalComment
        {
            get => _totalComment;
            set
            {
                _totalComment = value;
                // Shows the Comment resource followed by the count in brackets, so a total of 3
                // ends in "(3)".
                lblCommentCount.Text = $"{Domain.Resources.Comment} ({value})";
            }
        }

        /// <summary>
        /// Built from the comment controls in their on-screen order, so replies follow their
        /// threads.
        /// </summary>
        public List<TimeLineCommentModel> CommentModels => commentPanel.GetComments();

        /// <summary>
        /// The templates listed under the comment box; clicking one puts its text in the box,
        /// right-clicking raises CommentTemplateRemoveClick with the entry as sender.
        /// </summary>
        public List<CommentTemplateModel> CommentTemplateModels
        {
            get => _commentTemplateModels;
            set
            {
                // Null becomes an empty list, so the getter never returns null. The template panel
                // is rebuilt from scratch on each set.
                _commentTemplateModels = value ?? new List<CommentTemplateModel>();
                templatePanel.Children.Clear();
                foreach (var template in _commentTemplateModels)
                {
                    var item = new WPFPopupItem { Title = template.Title, Description = template.Description, Tag = template.Tag };
                    // A left click copies the template's Description, not its Title, into the
                    // comment box and closes the list.
                    item.MouseLeftButtonUp += (s, e) => { CommentTextBox.Text = template.Description; templatePanel.Visibility = Visibility.Collapsed; };
                    // The sender is the WPFPopupItem, whose Tag carries the template's Tag for the
                    // handler.
                    item.MouseRightButtonUp += (s, e) => CommentTemplateRemoveClick?.Invoke(item, EventArgs.Empty);
                    templatePanel.Children.Add(item);
                }
            }
        }

        /// <summary>
        /// Looks only among comments currently loaded into the panel, and returns null when none
        /// has that Id.
        /// </summary>
        public TimeLineCommentModel FindParentComment(long parentId) => commentPanel.FindParentComment(parentId);

        public void AddComment(TimeLineCommentModel model) => commentPanel.AddComment(model);

        public void AddComments(List<TimeLineCommentModel> comments, bool clear) => commentPanel.AddComments(comments, clear);

        public void AddSubTimeLine(WPFSubTimeLineHeader subTimeLine) => subTimeLinePanel.Children.Add(subTimeLine);

        /// <summary>
        /// Runs load through this control's RunAsync helper. As an IAsyncTask, the control offers
        /// PreExecute and PostExecute to mark the busy state.
        /// </summary>
        public Task<List<TimeLineCommentModel>> LoadCommentAsync(Func<List<TimeLineCommentModel>> load) => this.RunAsync(load);

        public void PreExecute(bool block = false)
        {
            Executing = true;
            Cursor = System.Windows.Input.Cursors.Wait;
        }

        public void PostExecute(bool block = false)
        {
            Executing = false;
            Cursor = null;
        }
    }
}
