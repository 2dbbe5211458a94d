/*
 * A WinForms user control that shows a signature image and lets the user replace it by refreshing
 * from shared user or station data, uploading an image file, picking a saved template from a
 * popup, or clearing it. The current Media holds the state: assigning it resets the lookup-failure
 * flag and reloads the picture, which raises MediaChanged when a URL is present. Value converts to
 * and from a media id through a lookup service. Background calls run through RunAsync on the small
 * loading buttons. Template picks and refreshes store the chosen SignatureTemplate and raise
 * SelectedValueChange, and clearing raises Cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Components.Components;
using MelneDor.Interfaces;
using Base = Zentalia.Base;

namespace MelneDor.Components
{
    public class ExSignature : UserControl
    {
        /// <summary>
        /// When true, Load pulls the current signature from shared state first, but only if the
        /// control is not read-only and is enabled.
        /// </summary>
        public bool AutoRefresh { get; set; } = false;
        Media _media;
        SignatureTemplate _selectedObject;
        /// <summary>
        /// Set together with initialValue when a lookup for an id gave no media, so Value can still
        /// return the id it was given.
        /// </summary>
        bool failedGetMedia;
        string initialValue;
        private PictureBox picSignature;
        private Panel menuLayout;
        private ExLoadingImageButton picTemplate;
        private ExLoadingImageButton picRefresh;
        private ExLoadingImageButton picBrowse;
        private ExLoadingImageButton picClear;
        ExPopup popup = new ExPopup();
        public int StationId { get; set; }
        ToolTip menu = new ToolTip();
        private IContainer components = null;

        /// <summary>
        /// True while one of the listed loading buttons has background work running.
        /// </summary>
        public bool IsExecuting => picRefresh.Executing || picBrowse.Executing || picTemplate.Executing || picTemplate.Executing;

        public ExSignature()
        {
            this.InitializeComponent();
            this.bind();
            this.initEvent();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Media Media
        {
            get { return _media; }
            set
            {
                // Any direct assignment, including null from ClearValue, also drops a remembered
                // id whose lookup failed.
                _media = value;
                this.failedGetMedia = false;
                this.SetProfilePicture();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value
        {
            get
            {
                // Example: after Value is set to an id whose lookup returned null, Media is null
                // and the flag is set, so that same id comes back; otherwise a null Media gives an
                // empty string and a Media gives its Id as text.
                if (this.failedGetMedia && Media == null)
                {
                    return this.initialValue;
                }

                return Media == null ? string.Empty : Media.Id.ToString();
            }
            set
            {
                // changeValue is async void, so this setter returns before the lookup finishes and
                // Media changes later.
                this.changeValue(value);
            }
        }
        public event EventHandler MediaChanged;
        public event EventHandler Refreshed;
        public event EventHandler Cleared;
        public event EventHandler SelectedValueChange;

        [Category("Data"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image Placeholder
        {
            get { return this.picSignature.InitialImage; }
            set
            {
                // Redrawing here makes a new placeholder show at once when the current media has
                // no URL.
                this.picSignature.InitialImage = value;
                this.SetProfilePicture();
            }
        }
        /// <summary>
        /// Set only by a template pick or by a refresh that found both an image and a template;
        /// clearing or assigning Media leaves it as it was.
        /// </summary>
        [Category("Data"), Browsable(true)]
        public SignatureTemplate SeletedObject
        {
            get { return this._selectedObject; }
        }
        private bool _readOnly = false;
        public bool ReadOnly
        {
            get
            {
                return this._readOnly;
            }
            set
            {
                this._readOnly = value;
                // The button strip and picture are enabled only when the control is editable and
                // enabled at the moment ReadOnly is assigned.
                this.menuLayout.Enabled = this.picSignature.Enabled = !this.ReadOnly && this.Enabled;
            }
        }
        private void initEvent()
        {
            // Tooltip text is assigned each time the pointer enters a button, not once at
            // start-up.
            this.picRefresh.MouseEnter += (s, e) =>
            {
                this.menu.SetToolTip(this.picRefresh, Resources.RefreshCurrentUserSignature);
            };
            this.picBrowse.MouseEnter += (s, e) =>
            {
                this.menu.SetToolTip(this.picBrowse, Resources.BroweNewSignature);
            };
            this.picTemplate.MouseEnter += (s, e) =>
            {
                this.menu.SetToolTip(this.picTemplate, Resources.ChooseSignatureFromTemplate);
            };
            this.picClear.MouseEnter += (s, e) =>
            {
                this.menu.SetToolTip(this.picClear, Resources.ClearCurrentValue);
            };
            popup.ItemClicked += Popup_ItemClicked;
            this.picRefresh.Click += PicRefresh_Click;
            this.picBrowse.Click += PicBrowse_Click;
            this.picTemplate.Click += this.PicTemplate_Click;
            this.picClear.Click += this.PicClear_Click;
            this.Load += ExSignature_Load;
        }

        private async void ExSignature_Load(object sender, EventArgs e)
        {
            // The refresh is awaited, so it completes (raising Refreshed and SelectedValueChange)
            // before loadSinature runs.
            if (this.AutoRefresh&&!this.ReadOnly&&this.Enabled)
            {
                await this.RefreshCurrentSignature(true);              
            }              
            this.loadSinature();
        }

        private void bind()
        {
        }

        private async void changeValue(string id)
        {
            // Same id as now: the image is reloaded and MediaChanged raised, without
            // a new lookup.
            if (id == Value)
            {
                this.SetProfilePicture();
                return;
            }
            Media media = null;
            // The lookup runs inside picRefresh so its loading image shows; assigning Media
            // afterwards reloads the picture.
            await picRefresh.RunAsync(() =>
            {
                media = MediaAPI.Instance.FindMedia(id);
                return true;
            });
            Media = media;
            // Only an id whose ToGuid result is not Guid.Empty is remembered after a failed
            // lookup; other ids leave Value empty.
            if (media == null && id.ToGuid() != Guid.Empty)
            {
                failedGetMedia = true;
                initialValue = id;
            }
        }
        /// <summary>
        /// With no media URL it shows the placeholder, or the default signature image, and returns
        /// without raising MediaChanged; otherwise it loads the URL inside picRefresh and logs load
        /// errors instead of throwing.
        /// </summary>
        public async void SetProfilePicture()
        {      
            if (string.IsNullOrEmpty(Media?.Url))
            {
                picSignature.Image = Placeholder ?? Resources.imgSignature;
                return;
            }
            try
            {
                await picRefresh.RunAsync(() =>
                {
                    try
                    {
                        picSignature.Load(Media.Url);
                    }
                    catch (Exception e)
                    {
                        MsgBox.LogError(e);
                    }
                    return true;
                });
            }
            catch (Exception) { }
            // Raised after the load attempt whether or not the image actually loaded.
            if (MediaChanged != null)
            {
                MediaChanged.Invoke(this, EventArgs.Empty);
            }
        }
        private async void PicRefresh_Click(object sender, EventArgs e)
        {
            await this.RefreshCurrentSignature(true);
        }
        private async void PicBrowse_Click(object sender, EventArgs e)
        {

            // Cancelling the dialog leaves the path empty, so the guarded block below does
            // nothing.
            string selectedPath = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Image|*.jpg;*.jpeg;*.png;";
            List<string> ImageExtensions = new List<string> { ".jpg", ".jpeg", ".png" };
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                selectedPath = dialog.FileName;
            }
          
            // The extension is lower-cased first, so ".PNG" passes the same check as ".png".
            if (!string.IsNullOrEmpty(selectedPath)
                && ImageExtensions.Contains(Path.GetExtension(selectedPath).ToLower()))
            {
                // The chosen file is shown locally before the upload starts.
                picSignature.ImageLocation = selectedPath;
                await picBrowse.RunAsync(() =>
                 {
                     FileObject file = new FileObject
                     {
                         File = selectedPath,
                         FileName = Path.GetFileName(selectedPath),
                         MediaTypeId = 1,
                         Note ="Signature"
                     };
                     try
                     {                     
                         // Assigning Media reloads the picture from the uploaded media's URL and
                         // raises MediaChanged.
                         Media = MediaAPI.Instance.UploadFile(file, MediaAPI.MelneDorApp);
                         return Media;
                     }
                     catch (Exception ex)
                     {
                         // On failure Media is cleared, the button is told the run failed, and the
                         // error is rethrown carrying only its message.
                         Media = null;                       
                                picBrowse.PostExecute(false);
                         throw new Exception(ex.Message);
                     }                    
                 });
                if (Media != null)
                {
                    // Only after a successful upload is the user asked about keeping it as a
                    // template; the metadata JSON links the media id to this control's StationId.
                    var ask = MsgBox.ShowQuestion(Resources.MsgAreYouWantToSaveToSignatureTemplate, Domain.Resources.TemplateType_Signature, false);
                    if (ask == DialogResult.Yes)
                    {
                        var signatureMeta = new SignatureMetaData()
                        {
                            MediaId = Media.Id,
                            StationId = StationId
                        };                   
                        var model = new Template
                        {
                            MetaData = JsonHelper.SerializeObject(signatureMeta),
                            TemplateType = TemplateType.Signature
                        };
                        var dig = new TemplateDialog(model);
                        if (dig.ShowDialog() == DialogResult.OK)
                        {
                            ToastManager.Instance.ShowToast(Resources.MsgSignatureTemplateSaveSuccess, Zentalia.Domain.Resources.Success);
                        }
                    }
                }
            }
        }
        private void PicTemplate_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.AppStarting;
            try
            {
                CCShareValue.Instance.RefreshSignature = false;               
                try
                {
                    var data = UIHelper.GenerateExPopupItems();
                    foreach (var item in data)
                    {
                        if (item.Tag is SignatureTemplate signTemp)
                        {
                            // Templates with StationId 0 are shown for every station, others only
                            // for a matching one; with StationId 5, templates for 0 and 5 show and
                            // one for 3 is hidden.
                            item.Visible = signTemp.StationId == 0 || signTemp.StationId == StationId;
                        }
                        // Each generated item gets both handlers, so a click selects and a remove
                        // click starts removal.
                        item.Click += Item_Click;
                        item.RemoveClick += Item_RemoveClick;
                    }
                    ExPopupDialog.Show(this, data, DisplayLocation.BottomLeft, ExPopupAddClick);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens an empty signature template dialog; on OK the MediaId from the saved metadata is
        /// assigned to Value, which runs the id lookup.
        /// </summary>
        private void ExPopupAddClick()
        {
            var model = new Template
            {
                TemplateType = TemplateType.Signature
            };
            var dig = new TemplateDialog(model);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                var metaData = JsonHelper.DeserializeObject<SignatureMetaData>(dig.Model?.MetaData);
                if(metaData!=null)
                {
                    this.Value = metaData.MediaId.ToString();
                }
            }
        }
        private void Item_Click(object sender, EventArgs e)
        {
            if (sender is ExPopupItem item)
            {
                // Media is assigned first; the template is stored and SelectedValueChange raised
                // only when the item carries a SignatureTemplate.
                Media = item.Media;
                if(item.Tag is SignatureTemplate signTemp)
                {
                    this._selectedObject = signTemp;
                    this.valueChange();
                }
            }
        }
        private async void Item_RemoveClick(object sender, EventArgs e)
        {
            SignatureTemplate sign = null;
            if(sender is ExPopupItem item && item.Tag is SignatureTemplate s)
            {
                sign = s;
            }
            if(sign!=null)
            {

                // The removability check and template load run in the background; the remove
                // dialog opens only when both give a template.
                var model = await picClear.RunAsync(() =>
                {
                    if (TemplateAPI.Instance.CanRemove(sign.Id) == true)
                    {
                        return TemplateAPI.Instance.Find(sign.Id);
                    }
                    return null;
                });

                if (model!=null)
                {
                    var dig = new TemplateDialog(model,Base.Helpers.GeneralProcess.Remove);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }         
        }

        private void PicClear_Click(object sender, EventArgs e)
        {
            this.ClearValue(true);
        }
        /// <summary>
        /// Setting Media to null shows the placeholder without raising MediaChanged; Cleared is
        /// raised only when invokeEvent is true.
        /// </summary>
        public void ClearValue(bool invokeEvent=true)
        {
            this.Media = null;
            if (invokeEvent && Cleared != null)
            {
                Cleared.Invoke(this, EventArgs.Empty);
            }
        }

        public async Task RefreshCurrentSignature(bool invokeEvent = true)
        {
            // Writing the field skips the Media setter, so there is no reload, no MediaChanged and
            // the failure flag is kept.
            this._media = CCShareValue.Instance.UserSignatureMedia;
            Image signImage = null;
            SignatureTemplate signatureTemplate = null;
            // A StationId of 0 skips the station lookup and goes straight to the user's own
            // signature.
            if (StationId != 0)
            {               
                var stationSignatures = CCShareValue.Instance.SignatureTemplates?.Where(s => s.StationId == StationId);
                // The station's default template wins; without one a single station template is
                // used, and two non-default templates give none.
                var stationSignature = stationSignatures?.FirstOrDefault(s => s.IsDefault);
                if (stationSignature == null && stationSignatures?.Count() == 1)
                {
                    stationSignature = stationSignatures.FirstOrDefault();
                }
                if (stationSignature != null)
                {
                    signatureTemplate = stationSignature;
                    _media = signatureTemplate.Media;
                    signImage = await picRefresh.RunAsync(() => _media.Url.GetImageFromUrl(_media.Id)); ;
                }
            }
           
            // The user's own signature is the fallback only when the station step found neither an
            // image nor a template.
            if (CCShareValue.Instance.UserSignatureImage != null && (signImage == null && signatureTemplate == null))
            {
                signImage = CCShareValue.Instance.UserSignatureImage;
                signatureTemplate = CCShareValue.Instance.UserSignatureTemplate;
            }
          
            // Both an image and a template are needed; otherwise the placeholder shows, while
            // _media keeps what was assigned above.
            if (signImage != null && signatureTemplate != null)
            {
                picSignature.Image = signImage;
                this._selectedObject = signatureTemplate;
            }
            else
            {
                picSignature.Image = Placeholder ?? Resources.imgSignature;
            }
            if (invokeEvent)
            {
                // Refreshed is raised before SelectedValueChange.
                Refreshed?.Invoke(this, EventArgs.Empty);
                this.valueChange();
            }
        }
        private void loadSinature()
        {
        }

        private void Popup_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked item's Tag holds the ExPopupItem whose Media becomes current.
            if (e.ClickedItem?.Tag is ExPopupItem item)
            {
                this.Media = item.Media;
            }
        }

        private void valueChange()
        {
            if (this.SelectedValueChange != null)
            {
                this.SelectedValueChange.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 120 by 90 layout with the picture filling the area above a 20-pixel button
        /// strip docked at the bottom; picBrowse starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExSignature));
            this.picSignature = new PictureBox();
            this.menuLayout = new Panel();
            this.picClear = new ExLoadingImageButton();
            this.picTemplate = new ExLoadingImageButton();
            this.picRefresh = new ExLoadingImageButton();
            this.picBrowse = new ExLoadingImageButton();
            ((ISupportInitialize)(this.picSignature)).BeginInit();
            this.menuLayout.SuspendLayout();
            ((ISupportInitialize)(this.picClear)).BeginInit();
            ((ISupportInitialize)(this.picTemplate)).BeginInit();
            ((ISupportInitialize)(this.picRefresh)).BeginInit();
            ((ISupportInitialize)(this.picBrowse)).BeginInit();
            this.SuspendLayout();
            // 
            // picSignature
            // 
            this.picSignature.BackColor = Color.WhiteSmoke;
            this.picSignature.BorderStyle = BorderStyle.FixedSingle;
            this.picSignature.Cursor = Cursors.Default;
            this.picSignature.Dock = DockStyle.Fill;
            this.picSignature.ErrorImage = ((Image)(resources.GetObject("picSignature.ErrorImage")));
            this.picSignature.Image = Resources.imgSignature;
            this.picSignature.InitialImage = Resources.imgSignature;
            this.picSignature.Location = new Point(0, 0);
            this.picSignature.Name = "picSignature";
            this.picSignature.Size = new Size(120, 70);
            this.picSignature.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSignature.TabIndex = 11;
            this.picSignature.TabStop = false;
            // 
            // menuLayout
            // 
            this.menuLayout.BackColor = Color.Transparent;
            this.menuLayout.Controls.Add(this.picClear);
            this.menuLayout.Controls.Add(this.picTemplate);
            this.menuLayout.Controls.Add(this.picRefresh);
            this.menuLayout.Controls.Add(this.picBrowse);
            this.menuLayout.Dock = DockStyle.Bottom;
            this.menuLayout.Location = new Point(0, 70);
            this.menuLayout.Name = "menuLayout";
            this.menuLayout.Size = new Size(120, 20);
            this.menuLayout.TabIndex = 0;
            // 
            // picClear
            // 
            this.picClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.picClear.BackColor = Color.Transparent;
            this.picClear.Cursor = Cursors.Hand;
            this.picClear.Executing = false;
            this.picClear.Image = Resources.imgClear;
            this.picClear.LoadingImage = ((Image)(resources.GetObject("picClear.LoadingImage")));
            this.picClear.Location = new Point(98, 3);
            this.picClear.Margin = new Padding(3, 0, 3, 0);
            this.picClear.Name = "picClear";
            this.picClear.Size = new Size(19, 13);
            this.picClear.SizeMode = PictureBoxSizeMode.Zoom;
            this.picClear.TabIndex = 10;
            this.picClear.TabStop = false;
            // 
            // picTemplate
            // 
            this.picTemplate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.picTemplate.BackColor = Color.Transparent;
            this.picTemplate.Cursor = Cursors.Hand;
            this.picTemplate.Executing = false;
            this.picTemplate.Image = Resources.imgTemplate_WB;
            this.picTemplate.LoadingImage = ((Image)(resources.GetObject("picTemplate.LoadingImage")));
            this.picTemplate.Location = new Point(76, 3);
            this.picTemplate.Margin = new Padding(0);
            this.picTemplate.Name = "picTemplate";
            this.picTemplate.Size = new Size(19, 13);
            this.picTemplate.SizeMode = PictureBoxSizeMode.Zoom;
            this.picTemplate.TabIndex = 7;
            this.picTemplate.TabStop = false;
            // 
            // picRefresh
            // 
            this.picRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.picRefresh.BackColor = Color.Transparent;
            this.picRefresh.Cursor = Cursors.Hand;
            this.picRefresh.Executing = false;
            this.picRefresh.Image = Resources.imgRefresh;
            this.picRefresh.LoadingImage = ((Image)(resources.GetObject("picRefresh.LoadingImage")));
            this.picRefresh.Location = new Point(54, 3);
            this.picRefresh.Margin = new Padding(3, 0, 3, 0);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new Size(19, 13);
            this.picRefresh.SizeMode = PictureBoxSizeMode.Zoom;
            this.picRefresh.TabIndex = 8;
            this.picRefresh.TabStop = false;
            // 
            // picBrowse
            // 
            this.picBrowse.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.picBrowse.BackColor = Color.Transparent;
            this.picBrowse.Cursor = Cursors.Hand;
            this.picBrowse.Executing = false;
            this.picBrowse.Image = ((Image)(resources.GetObject("picBrowse.Image")));
            this.picBrowse.LoadingImage = ((Image)(resources.GetObject("picBrowse.LoadingImage")));
            this.picBrowse.Location = new Point(10, 3);
            this.picBrowse.Margin = new Padding(0);
            this.picBrowse.Name = "picBrowse";
            this.picBrowse.Size = new Size(19, 13);
            this.picBrowse.SizeMode = PictureBoxSizeMode.Zoom;
            this.picBrowse.TabIndex = 9;
            this.picBrowse.TabStop = false;
            this.picBrowse.Visible = false;
            // 
            // ExSignature
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.picSignature);
            this.Controls.Add(this.menuLayout);
            this.Name = "ExSignature";
            this.Size = new Size(120, 90);
            ((ISupportInitialize)(this.picSignature)).EndInit();
            this.menuLayout.ResumeLayout(false);
            ((ISupportInitialize)(this.picClear)).EndInit();
            ((ISupportInitialize)(this.picTemplate)).EndInit();
            ((ISupportInitialize)(this.picRefresh)).EndInit();
            ((ISupportInitialize)(this.picBrowse)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
