/*
 * Shows a signer's role, name and signature image, and lets the user pick, reload or clear that
 * signature. A template popup supplies the choices. Picking an item there, clicking refresh (which
 * runs DefaultSignatureFn on a worker thread) and clicking close all pass through
 * SetSelectedSignature. That method writes the three display properties, marks the signature as
 * changed by the user and raises SignatureChanged. ReadOnly makes the three icon handlers ignore
 * clicks and restyles the control. The popup's add, remove, edit and favorite clicks are re-raised
 * here with the popup attached, so the host can update the popup's items.
 */
using Zentalia.Component.Helpers;
using Zentalia.Component.Model;
using Zentalia.Component.Properties;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Controls;

namespace Zentalia.Component.WPF
{
    /// <summary>
    /// Interaction logic for WPFSignature.xaml
    /// </summary>
    public partial class WPFSignature : UserControl, IAsyncTask
    {
        /// <summary>
        /// Read by the click handlers of the three icons so that they return early while the
        /// control is read-only.
        /// </summary>
        private bool _readOnly;
        /// <summary>
        /// Keeps the last URL that was assigned, so the getter returns that string rather than
        /// anything derived from the loaded image.
        /// </summary>
        private string imageUrl = string.Empty;

        public WPFSignature()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        #region Properties

        /// <summary>
        /// Pass-through to the embedded popup; this control keeps no copy of the delegate.
        /// </summary>
        public Func<WPFPopupParam, List<WPFTemplatePopupItemModel>> DatasourceFn
        {
            get { return templatePopup.DatasourceFn; }
            set { this.templatePopup.DatasourceFn = value; }
        }

        public Func<List<WPFTagItemModel>> FilterDatasourceFn
        {
            get { return templatePopup.FilterDatasourceFn; }
            set { this.templatePopup.FilterDatasourceFn = value; }
        }

        public List<WPFTagItemModel> InitFilterItems
        {
            get { return templatePopup.InitFilterItems; }
            set { this.templatePopup.InitFilterItems = value; }
        }

        /// <summary>
        /// Called on the thread pool by the refresh click; while it is null, refresh does nothing.
        /// A null return clears the signature.
        /// </summary>
        public Func<WPFTemplatePopupItemModel> DefaultSignatureFn { private get; set; }

        public string SignerRole
        {
            get { return this.txtSignerRole.Text; }
            set { this.txtSignerRole.Text = value; }
        }

        public string ImageUrl
        {
            get { return imageUrl; }
            set
            {
                imageUrl = value;
                // The bundled imgSignature_NoBG resource is passed to the loader as the second
                // argument, next to the URL.
                this.imgSignature.Source = WPFHelper.LoadFromUrl(imageUrl, Properties.Resources.imgSignature_NoBG);
            }
        }

        public string SignerName
        {
            get { return this.txtName.Text; }
            set { this.txtName.Text = value; }
        }

        /// <summary>
        /// Set to true only, and only by SetSelectedSignature. Assigning SignerRole, ImageUrl or
        /// SignerName directly leaves it unchanged, so it separates user actions from values the
        /// host sets.
        /// </summary>
        public bool IsChangedByUser { get; private set; }

        /// <summary>
        /// The setter restyles at once, so assigning ReadOnly also refreshes the look.
        /// </summary>
        public bool ReadOnly
        {
            get => _readOnly;
            set
            {
                _readOnly = value;
                ReadOnlyChanged();
            }
        }

        #endregion Properties

        #region Events

        public event EventHandler SignatureChanged;

        public event SignatureEventHandler AddItemClick;

        public event SignatureEventHandler ItemRemoveClick;

        public event SignatureEventHandler ItemEditClick;

        public event SignatureEventHandler ItemFavoriteClick;

        /// <summary>
        /// For add clicks the item argument is null; for the other events it is the clicked popup
        /// item, or null if the sender was of another type.
        /// </summary>
        public delegate void SignatureEventHandler(WPFTemplatePopupItem item, WPFTemplatePopup popUp);

        #endregion Events

        #region Functions

        private void Bind()
        {
        }

        private void InitEvent()
        {
            this.picRefresh.MouseLeftButtonUp += PicRefresh_MouseLeftButtonUp;
            this.picTemplate.MouseLeftButtonUp += PicTemplate_MouseLeftButtonUp;
            this.picClose.MouseLeftButtonUp += PicClose_MouseLeftButtonUp;
            this.templatePopup.AddItemItemClick += TemplatePopup_AddItemItemClick;
            this.templatePopup.SelectItemChanged += TemplatePopup_SelectItemChanged;
            this.templatePopup.ItemRemoveClick += TemplatePopup_ItemRemoveClick;
            this.templatePopup.ItemEditClick += TemplatePopup_ItemEditClick;
            this.templatePopup.ItemFavoriteClick += TemplatePopup_ItemFavoriteClick;
        }

        /// <summary>
        /// A null model clears all three fields to empty strings, which is how the close icon
        /// resets the control. Every caller in this class passes true. SignatureChanged is raised
        /// even when the new values equal the old ones.
        /// </summary>
        private void SetSelectedSignature(WPFTemplatePopupItemModel model, bool changedByUser)
        {
            this.SignerRole = model?.Subtitle ?? string.Empty;
            this.ImageUrl = model?.ImageUrl ?? string.Empty;
            this.SignerName = model?.ExtText ?? string.Empty;
            if (changedByUser)
                this.IsChangedByUser = true;
            OnSignatureChange();
        }

        private void OnSignatureChange()
        {
            this.SignatureChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ReadOnlyChanged()
        {
            // Read-only uses the system control brush and hides the cursor over the icons;
            // editable uses the window brush and a hand cursor.
            this.brdCover.Background = _readOnly ? System.Windows.SystemColors.ControlBrush : System.Windows.SystemColors.WindowBrush;
            this.picClose.Cursor = _readOnly ? System.Windows.Input.Cursors.None : System.Windows.Input.Cursors.Hand;
            this.picTemplate.Cursor = _readOnly ? System.Windows.Input.Cursors.None : System.Windows.Input.Cursors.Hand;
            this.picRefresh.Cursor = _readOnly ? System.Windows.Input.Cursors.None : System.Windows.Input.Cursors.Hand;
        }

        #endregion Functions

        #region Event Handlers

        private void TemplatePopup_SelectItemChanged(object sender, EventArgs e)
        {
            SetSelectedSignature(this.templatePopup.SelectedModel, true);
        }

        private void PicTemplate_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (_readOnly)
                return;
            templatePopup.Show();
        }

        /// <summary>
        /// Ignores clicks while read-only, while Executing is true or when no default provider is
        /// set. The spinner is shown before the await and the static refresh image is put back in
        /// finally, so the icon is reset on every path. The await resumes on the UI thread, where
        /// SetSelectedSignature can update the controls.
        /// </summary>
        private async void PicRefresh_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (_readOnly || this.Executing || DefaultSignatureFn == null)
                return;
            try
            {
                ImageBehavior.SetAnimatedSource(this.picRefresh, GifImageValue.Instance.GetSpinBitmap());
                var result = await Task.Run(() =>
                {
                    // The null check is repeated because the property may have been cleared
                    // between the guard and the moment this runs on the worker thread.
                    return DefaultSignatureFn?.Invoke();
                });
                SetSelectedSignature(result, true);
            }
            catch (Exception ex)
            {
                return;
            }
            finally
            {
                ImageBehavior.SetAnimatedSource(this.picRefresh, null);
                this.picRefresh.Source = WPFHelper.ToBitmapImage(Properties.Resources.imgRefresh);
            }
        }

        private void PicClose_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (_readOnly)
                return;
            SetSelectedSignature(null, true);
        }

        private void TemplatePopup_AddItemItemClick(object sender, EventArgs e)
        {
            // Add has no item context, so null is passed with the popup.
            this.AddItemClick?.Invoke(null, this.templatePopup);
        }

        private void TemplatePopup_ItemFavoriteClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.ItemFavoriteClick?.Invoke(sender as WPFTemplatePopupItem, this.templatePopup);
        }

        private void TemplatePopup_ItemEditClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.ItemEditClick?.Invoke(sender as WPFTemplatePopupItem, this.templatePopup);
        }

        private void TemplatePopup_ItemRemoveClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.ItemRemoveClick?.Invoke(sender as WPFTemplatePopupItem, this.templatePopup);
        }

        #endregion Event Handlers

        #region IAsyncTask

        /// <summary>
        /// The refresh handler reads this flag and ignores clicks while it is true; this class
        /// never sets it.
        /// </summary>
        public bool Executing { get; set; }

        /// <summary>
        /// The block argument is not used; only the animated image on the refresh icon changes.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            ImageBehavior.SetAnimatedSource(this.picRefresh, GifImageValue.Instance.GetSpiningBitmap());
        }

        /// <summary>
        /// Restores the same static refresh image that the refresh handler's finally block sets.
        /// </summary>
        public void PostExecute(bool block = false)
        {
            ImageBehavior.SetAnimatedSource(this.picRefresh, null);
            this.picRefresh.Source = WPFHelper.ToBitmapImage(Properties.Resources.imgRefresh);
        }

        #endregion IAsyncTask
    }
}
