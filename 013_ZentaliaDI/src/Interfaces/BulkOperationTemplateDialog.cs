/*
 * Shows a small dialog that downloads the sample import file for one DIBulkTemplateName in the
 * xlsx or csv format the user picks. The constructor builds the layout and fills the format list.
 * The Download button calls Write, which asks for a save path, builds the source address from the
 * template_repository setting, the template name and the file name, and downloads the file inside
 * btnDownload.RunAsync. A successful download sets DialogResult to OK, which closes the modal
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Models;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// Downloads the sample file of a DI bulk import (transformers, licensees) in the chosen
    /// format, from the template repository the settings name, as the company module's
    /// BulkOperationTemplateDialog does for its imports.
    /// </summary>
    public class BulkOperationTemplateDialog : ExDialog
    {
        /// <summary>
        /// Read-only, because it only shows the translated name of the template type passed to the
        /// constructor.
        /// </summary>
        private readonly TextBox txtOperationName = new TextBox { ReadOnly = true, Width = 240 };
        private readonly ComboBox cboFileType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
        private readonly ExButtonLoading btnDownload = new ExButtonLoading { Text = Resources.Download, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, AutoSize = true };

        public BulkOperationTemplateDialog(DIBulkTemplateName bulkTemplateName)
        {
            BulkTemplateName = bulkTemplateName;
            Text = Resources.BulkTemplate;
            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            grid.Controls.Add(new Label { Text = Resources.BulkOperationType, AutoSize = true }, 0, 0);
            grid.Controls.Add(txtOperationName, 1, 0);
            grid.Controls.Add(new Label { Text = Resources.FileConvertType, AutoSize = true }, 0, 1);
            grid.Controls.Add(cboFileType, 1, 1);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnClose, btnDownload });
            container.Controls.Add(grid);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(400, 130);
            MaximizeBox = MinimizeBox = false;
            cboFileType.ValueMember = "Key";
            cboFileType.DisplayMember = "Value";
            // Key and Value hold the same extension string, so SelectedValue is the bare extension
            // that goes into the file name.
            cboFileType.DataSource = new[] { "xlsx", "csv" }.Select(x => new KeyValuePair<string, string>(x, x)).ToList();
            // The display text is looked up with a key built from the enum name, for example
            // BulkTemplateName_Transformer for Transformer.
            txtOperationName.Text = $"BulkTemplateName_{bulkTemplateName}".Translate();
            btnDownload.Click += (s, e) => Write();
            btnClose.Click += (s, e) => Close();
        }

        public DIBulkTemplateName BulkTemplateName { get; }

        /// <summary>
        /// Declared async void so the Download click handler can call it; failures inside the
        /// download are caught and reported, not rethrown.
        /// </summary>
        public async void Write()
        {
            if (!cboFileType.IsSelected(TabAlignment.Right)) return;
            // Example: Transformer with csv gives Transformer.csv, which is both the suggested
            // save name and the last segment of the download address.
            var filename = $"{BulkTemplateName}.{cboFileType.SelectedValue}";
            using (var saveDialog = new SaveFileDialog { Title = Resources.BulkOperationType, FileName = filename })
            {
                if (saveDialog.ShowDialog() != DialogResult.OK) return;
                var savepath = saveDialog.FileName;
                var done = await btnDownload.RunAsync(() =>
                {
                    // When Settings is null or lacks the key, repository ends up null here rather
                    // than throwing.
                    var repository = ShareAPI.Instance.Settings?.FirstOrDefault(x => x.Key == SettingKey.template_repository)?.Value;
                    try
                    {
                        // Any exception from building the address or downloading lands in the
                        // catch below, is reported with the dialog title, and makes the result
                        // false.
                        using (var web = new WebClient()) web.DownloadFile(new Uri(System.IO.Path.Combine(repository ?? string.Empty, BulkTemplateName.ToString(), filename)), savepath);
                        return true;
                    }
                    catch (Exception)
                    {
                        MsgBox.ShowError(ErrResx.MsgUnableToFindLinkDownloadTemplate, Text);
                        return false;
                    }
                });
                // Setting DialogResult on the modal dialog closes it; a failed download leaves it
                // open for another try.
                if (done) DialogResult = DialogResult.OK;
            }
        }
    }
}
