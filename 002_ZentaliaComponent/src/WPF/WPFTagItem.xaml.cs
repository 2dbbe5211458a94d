/*
 * Displays a single tag chip, with a title, an optional icon and a remove button. Assigning Model
 * fills Text and Icon, and assigning Icon recalculates the title margin. Clicks on the remove
 * picture are re-raised as RemoveButtonClick with the chip itself as sender, which is what
 * WPFTagPanel uses to find the item to remove.
 */
using Newtonsoft.Json;
using Zentalia.Component.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Zentalia.Component.Helpers;

namespace Zentalia.Component.WPF
{
    /// <summary>
    /// Interaction logic for WPFTagItem.xaml
    /// </summary>
    public partial class WPFTagItem : UserControl
    {
        private WPFTagItemModel model;

        public WPFTagItem()
        {
            InitializeComponent();
            InitEvent();
        }

        public WPFTagItem(WPFTagItemModel model) : this()
        {
            this.Model = model;
        }

        /// <summary>
        /// Chains through the model constructor, and from there to the default one, so the events
        /// are wired exactly once.
        /// </summary>
        public WPFTagItem(string title, System.Drawing.Bitmap icon = null, object tag = null) : this(new WPFTagItemModel(title, icon, tag))
        { }

        public event MouseButtonEventHandler RemoveButtonClick;

        #region Properties

        public WPFTagItemModel Model
        {
            get { return model; }
            set
            {
                this.model = value;
                this.Text = this.model?.Title ?? string.Empty;
                // Converts the model's System.Drawing bitmap into a WPF image; a model without an
                // icon clears the image.
                this.Icon = this.model?.Icon == null ? null : WPFHelper.ToBitmapImage(value.Icon);
            }
        }


        public string Text
        {
            get { return this.txtTitle.Text; }
            set { this.txtTitle.Text = value; }
        }

        public ImageSource Icon
        {
            get { return picIcon.Source; }
            set
            {
                this.picIcon.Source = value;
                RecaculateSide();
            }
        }

        #endregion Properties

        #region Functions

        private void InitEvent()
        {
            this.picRemove.MouseLeftButtonDown += PicRemove_MouseLeftButtonDown;
        }

        /// <summary>
        /// Reads model.Icon, not the image source, to decide. An icon gives a left margin of 15 and
        /// shows the picture; no icon gives 2 and collapses it. The right margin is 15 in both
        /// cases. An image assigned directly while the model has no icon therefore stays hidden.
        /// </summary>
        private void RecaculateSide()
        {
            var newMargin = new System.Windows.Thickness(0, 0, 15, 0);
            if (this.model?.Icon != null)
            {
                newMargin.Left = 15;
                this.picIcon.Visibility = Visibility.Visible;
            }
            else
            {
                newMargin.Left = 2;
                this.picIcon.Visibility = Visibility.Collapsed;
            }
            this.txtTitle.Margin = newMargin;
        }

        #endregion Functions

        #region Event Handlers

        private void PicRemove_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Passes this chip, not the clicked picture, as sender so that listeners can remove
            // it.
            this.RemoveButtonClick?.Invoke(this, e);
        }

        #endregion Event Handlers
    }
}
