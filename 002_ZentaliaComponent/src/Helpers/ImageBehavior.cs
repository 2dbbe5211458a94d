using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// Shows a busy image on a WPF Image: SetAnimatedSource with an image turns it continuously;
    /// with null the turning stops (the caller then puts its own image back).
    /// </summary>
    public static class ImageBehavior
    {
        public static void SetAnimatedSource(Image image, ImageSource source)
        {
            if (image == null) return;
            var rotate = image.RenderTransform as RotateTransform;
            if (rotate == null)
            {
                image.RenderTransform = rotate = new RotateTransform();
                image.RenderTransformOrigin = new Point(0.5, 0.5);
            }
            if (source == null)
            {
                rotate.BeginAnimation(RotateTransform.AngleProperty, null);
                rotate.Angle = 0;
                return;
            }
            image.Source = source;
            rotate.BeginAnimation(RotateTransform.AngleProperty, new DoubleAnimation(0, 360, TimeSpan.FromSeconds(1)) { RepeatBehavior = RepeatBehavior.Forever });
        }
    }

    /// <summary>
    /// The spinner images of the busy states.
    /// </summary>
    public class GifImageValue
    {
        public static GifImageValue Instance { get; } = new GifImageValue();

        private ImageSource _spin, _spining;

        public ImageSource GetSpinBitmap() => _spin ?? (_spin = WPFHelper.ToBitmapImage(Properties.Resources.gifSpin));

        public ImageSource GetSpiningBitmap() => _spining ?? (_spining = WPFHelper.ToBitmapImage(Properties.Resources.gifSpining));
    }
}
