/*
 * Lets the user pick a file format and download the matching bulk-operation template from the
 * configured template repository to a chosen local path. The constructor stores the template name
 * and the excluded extensions, then fills the format list in Bind and the read-only name box in
 * Read. The Download button and Ctrl+D both call Write. Write asks for a save path, downloads the
 * file through the button's RunAsync, and on success shows a toast and sets DialogResult to OK.
 */
namespace Zentalia.Company.Interfaces
{
    using Zentalia.Base.Helpers;
    using Zentalia.Base.Logics;
    using Zentalia.Component;
    using Zentalia.Component.Helpers;
    using static Zentalia.Component.Helpers.Conts;
    using Zentalia.Domain;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;

    public partial class BulkOperationTemplateDialog : ExDialog, IDialog
    {
        public BulkOperationTemplateDialog(Component.Helpers.Conts.BulkTemplateName bulkTemplateName, params Component.Helpers.Conts.FileExtension[] ignoreExtensions)
        {
            this.InitializeComponent();

            this.Text = Resources.BulkTemplate;

            // These two must be set before Bind and Read run, because those methods read them.
            this.BulkTemplateName = bulkTemplateName;

            this.IgnoreExtensions = ignoreExtensions;

            this.Bind();
            
            this.Read();
            
            this.InitEvent();
        }

        /// <summary>
        /// Formats to hide from the list; null or empty keeps all four.
        /// </summary>
        private Component.Helpers.Conts.FileExtension[] IgnoreExtensions;

        public GeneralProcess Flag { get; set; }

        public BulkTemplateName BulkTemplateName { get; set; }

        public void Bind()
        {
            var extenstions = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("xlsx", "xlsx"),
                new KeyValuePair<string, string>("csv", "csv"),
                new KeyValuePair<string, string>("xml", "xml"),
                new KeyValuePair<string, string>("json", "json")
            };

            if (this.IgnoreExtensions != null)
            {
                foreach (var item in this.IgnoreExtensions)
                {
                    // Each excluded extension is looked up in FileExtensionFilter, and only the
                    // text before the first '|' is compared with the list keys; if it matches no
                    // key, nothing is removed.
                    var ext = FileExtensionFilter[item].Split('|')?.FirstOrDefault();

                    if (ext != null)
                        extenstions.RemoveAll(x => x.Key == ext);
                }
            }

            // Key and value are the same extension string, so SelectedValue yields the extension
            // used in the file name.
            this.cboFileType.ValueMember = "Key";
            this.cboFileType.DisplayMember = "Value";
            this.cboFileType.DataSource = extenstions;
            // The first remaining format is preselected; if every format was excluded, nothing is
            // selected.
            if (extenstions != null && extenstions.Any())
                this.cboFileType.SelectedValue = extenstions.FirstOrDefault().Key;
        }

        public void InitEvent()
        {
        }

        /// <summary>
        /// Returns true when the format box has no valid selection, so true means the input is
        /// invalid.
        /// </summary>
        public bool InValid()
        {
            if (!this.cboFileType.IsSelected(TabAlignment.Right))
            {
                return true;
            }

            return false;
        }

        public void Read()
        {
            // The displayed name is looked up with the key "BulkTemplateName_" followed by the
            // enum member's name.
            txtOperationName.Text = ResourceHelper.Translate($"BulkTemplateName_{this.BulkTemplateName.ToString()}");
        }

        public async void Write()
        {
            try
            {
                var fileType = this.cboFileType.SelectedValue.ToString();
                // For a template named Name and the format csv this gives "Name.csv", used both as
                // the suggested save name and as the remote file name.
                var filename = $"{this.BulkTemplateName.ToString()}.{fileType}";

                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Title = Resources.BulkOperationType;
                saveDialog.FileName = filename;
                saveDialog.Filter = $"All Files|*.xls;*.xlsx;*.csv;*.xml;*.json|{FileExtensionFilter[FileExtension.Xlsx]}|{FileExtensionFilter[FileExtension.Csv]}|{FileExtensionFilter[FileExtension.Xml]}|{FileExtensionFilter[FileExtension.Json]}";

                if (saveDialog.ShowDialog() == DialogResult.OK && saveDialog.ValidateNames)
                {
                    var savepath = string.Empty; 
                    // savepath is declared outside the lambda so the toast below can report where
                    // the file was written.
                    if (await this.btnDownload.RunAsync(() =>
                    {
                        using (WebClient web = new WebClient())
                        {
                            // The URL is built from the template_repository setting value, then a
                            // folder named after the template, then the file name.
                            Uri link = new Uri(System.IO.Path.Combine(System.IO.Path.Combine(ShareAPI.Instance.Settings.FirstOrDefault(x => x.Key == SettingKey.template_repository)?.Value, this.BulkTemplateName.ToString()), filename));
                            savepath = saveDialog.FileName;
                            try
                            {
                                web.DownloadFile(link, savepath);
                            }
                            catch (Exception)
                            {
                                MsgBox.ShowError(ErrResx.MsgUnableToFindLinkDownloadTemplate, this.Text);
                                return false;
                            }
                        }
                        return true;
                    }))
                    {
                        ToastManager.Instance.ShowToast(string.Format(Zentalia.Domain.Resources.DownloadSuccess, savepath), "", duration: ToastManager.Duration.Show2);
                        this.DialogResult = DialogResult.OK;
                    }
                        
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowError(ex);
            }
        }

        public async void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        #region eventHandling
     
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            this.ViewChangeLog();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+D starts the same download as the button, and the key is still passed on to the
            // base handler.
            if (keyData == (Keys.Control | Keys.D))
            {
                this.Write();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            this.Write();
        }

        #endregion
    }
}
