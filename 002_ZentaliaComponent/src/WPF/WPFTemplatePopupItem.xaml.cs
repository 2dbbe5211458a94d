/*
 * Displays one template entry, filled from a WPFTemplatePopupItemModel, with an image, title,
 * subtitle, description and remove, edit and favorite icons. Clicks on the icons are marked
 * handled and raised as events with this item as sender, so they do not also count as a click on
 * the item itself. The border color follows mouse hover. RunAsync runs a function on a background
 * thread while a spinner replaces one of the icons, and blocks overlapping calls through the
 * Executing flag.
 */
using Zentalia.Component.Helpers;
using Zentalia.Component.Model;
using Zentalia.Component.Properties;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Zentalia.Component.WPF
{
    /// <summary>
    /// WPFTemplatePopupItem.xaml 的互動邏輯
    /// </summary>
    public partial class WPFTemplatePopupItem : UserControl
    {
        /// <summary>
        /// Backing field for Model; the display properties below are set from it but never write
        /// back into it.
        /// </summary>
        private WPFTemplatePopupItemModel _model;
        private string imageUrl = string.Empty;
        /// <summary>
        /// Backing field for Favorite; the icon image is picked from it in the Favorite setter.
        /// </summary>
        private bool _favorite = false;

        public WPFTemplatePopupItem()
        {
            InitializeComponent();
            InitEvent();
        }

        public WPFTemplatePopupItem(WPFTemplatePopupItemModel model) : this()
        {
            Model = model;
        }

        public WPFTemplatePopupItemModel Model
        {
            get { return _model; }
            set
            {
                _model = value;
                // A null model is stored, but the labels and image keep their previous content.
                if (_model != null)
                {
                    Title = _model.Title;
                    Subtitle = _model.Subtitle;
                    Description = _model.Description;
                    ImageUrl = _model.ImageUrl;
                    Favorite = _model.Favorite;
                }
            }
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set
            {
                lblTitle.Text = value;
            }
        }

        public string Subtitle
        {
            get { return lblSubTitle.Text; }
            set
            {
                lblSubTitle.Text = value;
            }
        }

        public string Description
        {
            get { return lblDescription.Text; }
            set
            {
                lblDescription.Text = value;
            }
        }

        public bool Favorite
        {
            get { return _favorite; }
            set
            {
                _favorite = value;
                // Picks the filled icon for a favorite and the outline icon otherwise.
                picFavorite.Source = WPFHelper.ToBitmapImage(_favorite ? Zentalia.Component.Properties.Resources.imgFavoriteFill : Zentalia.Component.Properties.Resources.imgFavorite);
            }
        }

        public ImageSource Source
        {
            get { return picImage.Source; }
            set
            {
                picImage.Source = value;
            }
        }

        public string ImageUrl
        {
            get { return imageUrl; }
            set
            {
                // If the string is not a valid absolute URI, the Uri constructor throws; the
                // exception is swallowed and the fallback resource image is shown instead.
                imageUrl = value;
                BitmapImage bitmap = null;
                try
                {
                    BitmapImage image = new BitmapImage();
                    image.BeginInit();
                    image.UriSource = new Uri(imageUrl);
                    image.EndInit();
                    bitmap = image;
                }
                catch (Exception)
                {
                }

                if (bitmap != null)
                {
                    Source = bitmap;
                }
                else
                {
                    Source = WPFHelper.ToBitmapImage(Zentalia.Component.Properties.Resources.imgSignature_NoBG);
                }
            }
        }

        public bool ShowImage
        {
            get { return picImage.Visibility == Visibility.Visible; }
            set
            {
                // Collapsed rather than Hidden, so a hidden image takes up no layout space.
                picImage.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool ShowSubtitle
        {
            get { return lblSubTitle.Visibility == Visibility.Visible; }
            set
            {
                lblSubTitle.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public event MouseButtonEventHandler RemoveClick;

        public event MouseButtonEventHandler EditClick;

        public event MouseButtonEventHandler FavoriteClick;

        private void InitEvent()
        {
            FocusableChanged += WPFTemplatePopupItem_FocusableChanged;
            MouseEnter += WPFTemplatePopupItem_MouseEnter;
            MouseLeave += WPFTemplatePopupItem_MouseLeave;
            picRemove.MouseLeftButtonUp += PicRemove_MouseLeftButtonUp;
            picEdit.MouseLeftButtonUp += PicEdit_MouseLeftButtonUp;
            picFavorite.MouseLeftButtonUp += PicFavorite_MouseLeftButtonUp;
        }

        private void PicRemove_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled keeps it from bubbling up to the item's own
            // MouseLeftButtonUp, which the popup treats as selecting the item.
            e.Handled = true;
            RemoveClick?.Invoke(this, e);
        }

        private void PicEdit_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            EditClick?.Invoke(this, e);
        }

        private void PicFavorite_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            FavoriteClick?.Invoke(this, e);
        }

        private void WPFTemplatePopupItem_MouseLeave(object sender, MouseEventArgs e)
        {
            brdBackground.SetValue(Border.BorderBrushProperty, System.Windows.SystemColors.ActiveBorderBrush);
        }

        private void WPFTemplatePopupItem_MouseEnter(object sender, MouseEventArgs e)
        {
            brdBackground.SetValue(Border.BorderBrushProperty, new SolidColorBrush((Color)ColorConverter.ConvertFromString("#875a7b")));
        }

        /// <summary>
        /// Fires when the Focusable property changes. The border is then colored by whether the
        /// item currently has focus.
        /// </summary>
        private void WPFTemplatePopupItem_FocusableChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            if (IsFocused)
            {
                brdBackground.SetValue(Border.BorderBrushProperty, new SolidColorBrush((Color)ColorConverter.ConvertFromString("#875a7b")));
            }
            else
            {
                brdBackground.SetValue(Border.BorderBrushProperty, System.Windows.SystemColors.ActiveBorderBrush);
            }
        }

        #region Query Data

        public bool Executing { get; private set; }

        /// <summary>
        /// Returns default(T) right away if a call is running or func is null, for example false
        /// for bool. Otherwise it spins the icon chosen by type: Remove → picRemove, Edit →
        /// picEdit, anything else → picFavorite. It returns default(T) if func throws.
        /// </summary>
        public async Task<T> RunAsync<T>(Func<T> func, RunAsyncType type = RunAsyncType.Favortie)
        {
            if (Executing || func == null)
            {
                return default(T);
            }

            Executing = true;
            Image control = picFavorite;
            if(type == RunAsyncType.Remove)
            {
                control = picRemove;
            }
            else if (type == RunAsyncType.Edit)
            {
                control = picEdit;
            }
            else if(type == RunAsyncType.Favortie)
            {
                control = picFavorite;
            }

            // The icon is restored in finally, so set Favorite only after the await returns, or
            // the restore will overwrite its new icon.
            ImageSource originalSource = control.Source;

            try
            {
                ImageBehavior.SetAnimatedSource(control, GifImageValue.Instance.GetSpinBitmap());
                // func runs on a thread-pool thread, so it must not touch UI elements.
                return await Task.Run(() =>
                {
                    return func.Invoke();
                });
            }
            catch (Exception)
            {
                return default(T);
            }
            finally
            {
                // Clears the flag and stops the animation before restoring the saved source, so
                // the icon returns even after an exception.
                Executing = false;
                ImageBehavior.SetAnimatedSource(control, null);
                control.Source = originalSource;
            }
        }

        #endregion Query Data
    }
}
