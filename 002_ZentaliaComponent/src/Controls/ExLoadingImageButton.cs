using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// An image button that shows LoadingImage instead of its image while RunAsync work runs on it.
    /// </summary>
    public class ExLoadingImageButton : PictureBox, IAsyncTask
    {
        private Image _image;

        public bool Executing { get; set; }
        public Image LoadingImage { get; set; }

        public virtual void PreExecute(bool block = false)
        {
            Executing = true;
            _image = Image;
            if (LoadingImage != null) Image = LoadingImage;
        }

        public virtual void PostExecute(bool block = false)
        {
            Executing = false;
            if (LoadingImage != null && Image == LoadingImage) Image = _image;
        }
    }
}
