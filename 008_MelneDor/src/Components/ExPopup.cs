/*
 * Shows a scrollable drop-down list of ExPopupItem controls. Each item is wrapped in a
 * ToolStripControlHost so it can sit in the strip. Clicking an item raises the strip's own
 * ItemClicked event, so callers subscribe there instead of to each item.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Zentalia.Base.Logics;

namespace MelneDor.Components
{
    public class ExPopup : ToolStripDropDown
    {
        public ExPopup()
        {
            RenderMode = ToolStripRenderMode.System;
            // Keeps the existing width limit and caps the height at 300 pixels, so with AutoSize
            // the popup grows with its items up to that height and then scrolls.
            MaximumSize = new Size(MaximumSize.Width, 300);
            AutoSize = true;
            VScroll = true;
            HScroll = true;
        }

        public void AddItem(string title, string description, Image image, bool showImage = true)
        {
            ExPopupItem item = new ExPopupItem();
            item.Title = title;
            item.Description = description;
            item.Image = image;

            AddItem(item);
        }

        public void AddItem(string title, string description, Media media = null, bool showImage = false)
        {
            ExPopupItem item = new ExPopupItem();
            item.Title = title;
            item.Description = description;
            item.Media = media;
            item.ShowImage = showImage;

            AddItem(item);
        }

        public void AddItems(List<ExPopupItem> items)
        {
            foreach (ExPopupItem item in items)
            {
                AddItem(item);
            }
        }

        /// <summary>
        /// Null items are skipped without error.
        /// </summary>
        public void AddItem(ExPopupItem item)
        {
            if (item != null)
            {
                ToolStripControlHost host = new ToolStripControlHost(item);
                // The click handler captures this exact item instance, so the later ItemClicked
                // event reports the control that was clicked.
                Items.Add(host);

                // add event

                item.Click += new EventHandler((object s, EventArgs e) => itemClicked(item));
            }
        }

        protected override void OnOpened(EventArgs e)
        {
            VScroll = true;
            HScroll = true;

            base.OnOpened(e);
        }

        /// <summary>
        /// Builds a temporary ToolStripMenuItem whose only role is to carry the clicked ExPopupItem
        /// in its Tag. ItemClicked handlers must read e.ClickedItem.Tag to get it back.
        /// </summary>
        private void itemClicked(ExPopupItem item)
        {
            ToolStripMenuItem stripItem = new ToolStripMenuItem();
            stripItem.Tag = item;
            
            ToolStripItemClickedEventArgs arg = new ToolStripItemClickedEventArgs(stripItem);

            OnItemClicked(arg);
        }
    }
}
