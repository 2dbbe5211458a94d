/*
 * Hosts a variable list of ExMultiItem entries in a flow panel that ends with an add button
 * (picNew). AddItem inserts each entry just before that button and subscribes to its RemoveClick.
 * The add button raises AddNewClick and leaves it to subscribers to call AddItem. ItemAdded and
 * ItemRemoved report changes, and ManualRemoveItemControl decides whether removal touches the
 * panel or only raises the event. ReadOnly is pushed to every hosted entry, and PreExecute and
 * PostExecute swap the add icon for a spinner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using MelneDor.Properties;

namespace MelneDor.Components
{
    public partial class ExMultiItemBox : UserControl, IAsyncTask
    {
        private IContainer components = null;
        private FlowLayoutPanel flpMain;
        private PictureBox picNew;

        /// <summary>
        /// When true, RemoveItem and RemoveAllItem leave the list and panel untouched and only
        /// raise ItemRemoved. A subscriber must then call RemoveItemWithoutInvokeEvent to remove
        /// the entry.
        /// </summary>
        private bool _manualRemoveItemControl = false;
        /// <summary>
        /// Allow user manual remove ExMultiItem controll out of item box
        /// default: false
        /// </summary>
        public bool ManualRemoveItemControl
        {
            get { return _manualRemoveItemControl; }
            set { _manualRemoveItemControl = value; }
        }

        private bool _readOnly;

        /// <summary>
        /// Disables the add button, greys the panel, and updates every entry already in the panel.
        /// Entries added later pick up the flag in AddItem.
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                picNew.Enabled = !_readOnly;
                if (_readOnly)
                {
                    flpMain.BackColor = SystemColors.Control;
                }
                else
                {
                    flpMain.BackColor = base.BackColor;
                }

                foreach (Control control in flpMain.Controls)
                {
                    var item = control as ExMultiItem;
                    if (item != null)
                    {
                        item.ReadOnly = _readOnly;
                    }
                }
            }
        }

        /// <summary>
        /// Declared with new, so it only applies when called through an ExMultiItemBox reference. A
        /// call through a Control reference reaches the base Enabled. Hidden from designer
        /// serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool Enabled
        {
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        public ExMultiItemBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When false, the add button hides once an entry is in the box.
        /// </summary>
        public bool MultiItem { get; set; } = true;

        /// <summary>
        /// Whether the picker opened from this box lists only the chosen entries.
        /// </summary>
        public bool ShowSelected { get; set; }

        private List<ExMultiItem> _items = new List<ExMultiItem>();

        public List<ExMultiItem> Items => _items;

        public event EventHandler AddNewClick;

        public event EventHandler ItemAdded;
        public event EventHandler ItemRemoved;

        /// <summary>
        /// Both directions turn on AutoScroll. Vertical wraps entries into rows; horizontal keeps
        /// them on one row that scrolls sideways.
        /// </summary>
        private ScrollDirection _scrollDirection;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ScrollDirection ScrollDirection
        {
            get { return _scrollDirection; }
            set
            {
                _scrollDirection = value;
                if (_scrollDirection == ScrollDirection.Vertical)
                {
                    flpMain.AutoScroll = true;
                    flpMain.WrapContents = true;
                }
                else
                {
                    flpMain.AutoScroll = true;
                    flpMain.WrapContents = false;
                }
            }
        }

        public void AddItem(string text, string description, object tag=null, Image image = null, string imageUrl = null, bool showImage = true)
        {
            var item = new ExMultiItem
            {
                Text = text,
                Description = description,
                Image = image,
                ImageUrl = imageUrl,
                ShowImage = showImage,
                Tag = tag
            };

            AddItem(item);
        }

        /// <summary>
        /// Nothing is added unless picNew is still in the panel. Example: children [A, B, picNew]
        /// give position 2, so the new entry lands at index 2 and picNew moves to 3. With MultiItem
        /// false the add button is then hidden.
        /// </summary>
        public void AddItem(ExMultiItem item)
        {
            if (item == null)
                return;

            if (!flpMain.Controls.Contains(picNew))
                return;
            _items.Add(item);
            item.RemoveClick += Item_RemoveClick;

            int position = flpMain.Controls.GetChildIndex(picNew);

            item.ReadOnly = _readOnly;
            flpMain.Controls.Add(item);
            flpMain.Controls.SetChildIndex(item, position);
            picNew.Visible = MultiItem;

            if (ItemAdded != null)
                ItemAdded(item, new EventArgs());
        }

        /// <summary>
        /// The sender is the entry whose remove control was clicked.
        /// </summary>
        private void Item_RemoveClick(object sender, EventArgs e)
        {
            Focus();
            RemoveItem(sender as ExMultiItem);
        }

        public void AddItems(List<ExMultiItem> items)
        {
            if (items == null)
                return;

            foreach (var item in items)
            {
                AddItem(item);
            }
        }

        /// <summary>
        /// Same removal as RemoveItem, but it ignores ManualRemoveItemControl and raises no event.
        /// GetChildIndex throws an ArgumentException if the entry is not in the panel. The add
        /// button is shown again so a single-item box can take a replacement.
        /// </summary>
        public void RemoveItemWithoutInvokeEvent(ExMultiItem item)
        {
            _items.Remove(item);
            int position = flpMain.Controls.GetChildIndex(item);
            flpMain.Controls.RemoveAt(position);
            if (!picNew.Visible)
            {
                picNew.Visible = true;
            }
        }

        public void RemoveItem(ExMultiItem item)
        {
            if (!ManualRemoveItemControl)
            {
                _items.Remove(item);
                int position = flpMain.Controls.GetChildIndex(item);
                flpMain.Controls.RemoveAt(position);
                if (!picNew.Visible)
                {
                    picNew.Visible = true;
                }
            }

            if (ItemRemoved != null)
                ItemRemoved(item, EventArgs.Empty);
        }
        public void RemoveItems(List<ExMultiItem> items)
        {
            if (items == null)
                return;

            foreach (var item in items)
            {
                RemoveItem(item);
            }
        }

        /// <summary>
        /// Walks backward because each RemoveItem may shrink _items. With ManualRemoveItemControl
        /// true nothing is removed, and each entry just raises ItemRemoved once.
        /// </summary>
        public void RemoveAllItem()
        {
            for (int i = (_items.Count-1); i >= 0; i--)
            {
                this.RemoveItem(_items[i]);
            }
        }

        /// <summary>
        /// Passes picNew as the sender to AddNewClick subscribers.
        /// </summary>
        private void picNew_Click(object sender, EventArgs e)
        {
            Focus();
            if (AddNewClick != null)
                AddNewClick(sender, e);
        }


        public bool Executing { get; set; }

        /// <summary>
        /// Shows the spinner on the add button. PostExecute puts the add image back.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            picNew.Image = Resources.gifSpin;
        }

        public void PostExecute(bool block = false)
        {
            picNew.Image = Resources.imgAddMore;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// picNew is the panel's first child here, so it starts at index 0 and AddItem always
        /// inserts entries ahead of it.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ExMultiItemBox));
            flpMain = new FlowLayoutPanel();
            picNew = new PictureBox();
            flpMain.SuspendLayout();
            ((ISupportInitialize)picNew).BeginInit();
            SuspendLayout();
            // 
            // flpMain
            // 
            flpMain.AutoScroll = true;
            flpMain.Controls.Add(picNew);
            flpMain.Dock = DockStyle.Fill;
            flpMain.Location = new Point(1, 1);
            flpMain.Margin = new Padding(0);
            flpMain.MinimumSize = new Size(200, 44);
            flpMain.Name = "flpMain";
            flpMain.Size = new Size(200, 44);
            flpMain.TabIndex = 1;
            // 
            // picNew
            // 
            picNew.BackColor = Color.Transparent;
            picNew.Image = (Image)resources.GetObject("picNew.Image");
            picNew.Location = new Point(2, 10);
            picNew.Margin = new Padding(2, 10, 0, 0);
            picNew.Name = "picNew";
            picNew.Size = new Size(21, 21);
            picNew.SizeMode = PictureBoxSizeMode.Zoom;
            picNew.TabIndex = 0;
            picNew.TabStop = false;
            picNew.Click += picNew_Click;
            // 
            // ExMultiItemBox
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(flpMain);
            Font = new Font("Khmer OS System", 8.25F);
            Margin = new Padding(2);
            Name = "ExMultiItemBox";
            Padding = new Padding(1);
            Size = new Size(200, 44);
            flpMain.ResumeLayout(false);
            ((ISupportInitialize)picNew).EndInit();
            ResumeLayout(false);
        }
    }
}
