/*
 * Shows a request's tags as items in a wrapping panel that ends with an add picture. Clicking it
 * fetches all tags, drops the inactive, hidden and already shown ones, and offers the rest in a
 * menu. When RequestId is set, a picked tag is stored on the server first and added to Tags only
 * if that call returns something; with no RequestId the item is added straight away. PreExecute
 * and PostExecute swap the add picture for a spinner while a call runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Component;

namespace MelneDor.Components
{
    /// <summary>
    /// The tags of a request as chips, followed by an add button that lists the visible tags not
    /// yet on the request. On a saved request (RequestId set) a picked tag is stored at once; on a
    /// new one it is saved with the form's value.
    /// </summary>
    public class ExTag : FlowLayoutPanel, IAsyncTask
    {
        private readonly PictureBox picAdd = new PictureBox { Width = 20, Height = 20, SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand, Margin = new Padding(3, 5, 3, 3) };
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public event EventHandler TagAdded;
        public event EventHandler TagRemoved;

        public ExTag()
        {
            AutoScroll = true;
            WrapContents = true;
            Height = 30;
            picAdd.Image = Properties.Resources.imgAddMore;
            picAdd.Click += picAdd_Click;
            Controls.Add(picAdd);
            Tags = new TagItemCollection(this);
        }

        public TagItemCollection Tags { get; }

        public long RequestId { get; set; }

        public bool Executing { get; set; }

        public void PreExecute(bool block = false)
        {
            Executing = true;
            picAdd.Image = Properties.Resources.gifSpin;
        }

        public void PostExecute(bool block = false)
        {
            Executing = false;
            picAdd.Image = Properties.Resources.imgAddMore;
        }

        /// <summary>
        /// Raised with the item as sender, not the panel.
        /// </summary>
        internal void OnAddedTag(ExTagItem item) => TagAdded?.Invoke(item, EventArgs.Empty);

        internal void OnRemovedTag(ExTagItem item) => TagRemoved?.Invoke(item, EventArgs.Empty);

        private async void picAdd_Click(object sender, EventArgs e)
        {
            var tags = await this.RunAsync(() => TagAPI.Instance.Search(new BasicSearchModel()));
            // Items without a tag object count as id 0.
            var current = Tags.Cast<ExTagItem>().Select(x => x.TagObject?.Id ?? 0).ToList();
            menu.Items.Clear();
            // A null search result leaves the menu empty.
            foreach (var tag in tags?.Where(x => x.Active && x.Visible && !current.Contains(x.Id)) ?? Enumerable.Empty<Tag>())
            {
                menu.Items.Add(tag.Name, null, async (s, ev) => await addTag(tag));
            }
            // With no tag left to offer, the menu is not opened.
            if (menu.Items.Count > 0)
            {
                menu.Show(picAdd, 0, picAdd.Height);
            }
        }

        private async System.Threading.Tasks.Task addTag(Tag tag)
        {
            if (RequestId != 0)
            {
                var saved = await this.RunAsync(() => RequestAPILogic.Instance.CrudRequestTag(new RequestTag { RequestId = RequestId, TagId = tag.Id, Active = true }));
                // Nothing is added when the save returns null.
                if (saved == null) return;
            }
            Tags.Add(new ExTagItem { TagObject = tag });
        }
    }
}
