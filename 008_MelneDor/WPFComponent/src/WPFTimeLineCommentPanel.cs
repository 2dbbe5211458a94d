/*
 * Keeps WPFTimeLineComment controls in a scrolling stack and decides where each one goes.
 * AddComments feeds AddComment the top-level comments first and the replies after, each group
 * ordered by date, and AddComment places each reply inside its thread. The model list read back by
 * GetComments follows screen order.
 */
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace MelneDor.WPFComponent
{
    /// <summary>
    /// The comments of a request or of one time-line step, replies under their parent, oldest
    /// first.
    /// </summary>
    public class WPFTimeLineCommentPanel : UserControl
    {
        private readonly ScrollViewer scrollViewer = new ScrollViewer { VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        private readonly StackPanel panel = new StackPanel();

        public event EventHandler ChildReplyClick;
        public event EventHandler CommentTitleClick;

        public WPFTimeLineCommentPanel()
        {
            scrollViewer.Content = panel;
            Content = scrollViewer;
        }

        private IEnumerable<WPFTimeLineComment> items => panel.Children.OfType<WPFTimeLineComment>();

        public List<TimeLineCommentModel> GetComments() => items.Select(x => x.CommentModel).ToList();

        public TimeLineCommentModel FindParentComment(long parentId) => items.FirstOrDefault(x => x.CommentModel?.Id == parentId)?.CommentModel;

        /// <summary>
        /// A reply goes after the last comment of its thread; a comment without parent goes last.
        /// </summary>
        public void AddComment(TimeLineCommentModel model)
        {
            // Skips null and any model whose nonzero Id is already shown; comments with Id 0 are
            // never treated as duplicates.
            if (model == null || items.Any(x => x.CommentModel?.Id == model.Id && model.Id != 0)) return;
            var item = new WPFTimeLineComment { CommentModel = model };
            item.ReplyClick += (s, e) => ChildReplyClick?.Invoke(s, e);
            item.TitleClick += (s, e) => CommentTitleClick?.Invoke(s, e);
            var index = panel.Children.Count;
            if (model.ParentId > 0)
            {
                // The insertion point is after the last row that is either the parent or a sibling
                // reply. Example: with rows A(1) and B(2), reply C(3, parent 1) goes between A and
                // B, and a later D(4, parent 1) goes after C. If the parent is not loaded, the
                // reply is appended.
                var thread = items.Where(x => x.CommentModel?.Id == model.ParentId || x.CommentModel?.ParentId == model.ParentId).LastOrDefault();
                if (thread != null) index = panel.Children.IndexOf(thread) + 1;
            }
            panel.Children.Insert(index, item);
        }

        public void AddComments(List<TimeLineCommentModel> comments, bool clear)
        {
            if (clear) panel.Children.Clear();
            // Top-level comments go in first so each reply's parent is on screen when the reply
            // arrives, as long as the parent is among the given comments.
            foreach (var comment in (comments ?? new List<TimeLineCommentModel>()).Where(x => x.ParentId == 0).OrderBy(x => x.Date)
                .Concat((comments ?? new List<TimeLineCommentModel>()).Where(x => x.ParentId != 0).OrderBy(x => x.Date)))
            {
                AddComment(comment);
            }
        }

        public void ScrollToBottom() => scrollViewer.ScrollToBottom();
    }
}
