/*
 * Exports a quarter report for a given id and hands it to the default mail client. On load, Bind
 * fills the template and file-type lists, Read copies the passed-in email configuration into the
 * fields, and InitEvent wires Enter-key navigation and the two view buttons. Save, reached from
 * the open-email button or Ctrl+S, validates the form, asks for a save path, exports through
 * ExportReport, selects the file in Explorer and then opens a mailto link. ExportReport is shared
 * by Save and the view-file button and returns the written path, or an empty string when nothing
 * was produced. Excel formats export each sub-report separately and merge them into one workbook;
 * other formats export the full report as one document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Models;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Helpers;
using Zentalia.DI.Properties;
using CrystalDecisions.Shared;
using globalResource = Zentalia.Domain.Resources;
using Process = System.Diagnostics.Process;

namespace Zentalia.DI.Interfaces.QuarterReport
{
    public partial class ReportRunSendEmailDialog : ExDialog, Zentalia.Component.Helpers.IDialog
    {
        /// <summary>
        /// Values are only stored here and pushed into controls in OnLoad, so a null config is
        /// accepted and simply leaves the fields empty.
        /// </summary>
        public ReportRunSendEmailDialog(int id, string reportRun, EmailTemplateConfigure config)
        {
            InitializeComponent();
            Id = id;
            ReportRun = reportRun;
            EmailConfig = config;
            Text = DIResources.SendEmail;
        }

        #region IDialog Members

        /// <summary>
        /// When set to View, Save closes the dialog instead of exporting.
        /// </summary>
        public GeneralProcess Flag { get; set; }
        public int Id { get; set; }
        public string ReportRun { get; set; }
        public EmailTemplateConfigure EmailConfig { get; set; }
        
        /// <summary>
        /// Bind has to run before Read, because Read sets SelectedValue on combo boxes whose data
        /// sources must already be filled.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Bind();
            Read();
            InitEvent();
        }

        public void Bind()
        {
            DIReportHelper.SetQuarterReportTemplatePathDataSource(cboTemplate, QuarterReportViewType.FullReport);
            DIComponentHelper.SetEmailFileTypeDataSource(cboFileType);
        }

        public void InitEvent()
        {
            txtReportRun.RegisterKeyEnterNextControlWith(cboTemplate, txtAttachmentName, cboFileType, txtSendTo, txtCC, txtSubject, txtMessageBody);
            txtSendTo.RegisterEnglishInputWith(txtCC, txtAttachmentName);
            txtSubject.RegisterPrimaryInputWith(txtMessageBody);
            // The designer text of the view buttons is replaced here with the shared resource
            // text.
            btnView_File.Text = globalResource.View;
            btnView_Report.Text = globalResource.View;
            // These click handlers are attached only here, so the view buttons do nothing until
            // the form has loaded.
            btnView_Report.Click += BtnView_Report_Click;
            btnView_File.Click += BtnView_File_Click;
        }

        /// <summary>
        /// Returns true when there is an error. The non-short-circuit | makes all three required
        /// checks run instead of stopping at the first failure.
        /// </summary>
        public bool InValid()
        {
            if (!txtAttachmentName.IsValidRequired(lblAttachmentName.Text) |
                !cboTemplate.IsValidRequired(lblTemplate.Text) |
                !cboFileType.IsValidRequired(lblFileType.Text))
            {
                //Result: true if has error
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each field falls back to an empty string when EmailConfig or the individual member is
        /// null.
        /// </summary>
        public void Read()
        {
            txtReportRun.Text = ReportRun;
            cboTemplate.SelectedValue = EmailConfig?.ReportTemplate ?? string.Empty;
            cboFileType.SelectedValue = EmailConfig?.FileType ?? string.Empty;
            txtAttachmentName.Text = EmailConfig?.AttachmentName ?? string.Empty;
            txtSendTo.Text = EmailConfig?.SendTo ?? string.Empty;
            txtCC.Text = EmailConfig?.CC ?? string.Empty;
            txtSubject.Text = EmailConfig?.Subject ?? string.Empty;
            txtMessageBody.Text = EmailConfig?.MessageBody ?? string.Empty;
        }

        public void Write()
        {
            
        }

        /// <summary>
        /// Guards run in order: a View flag closes the form, a running export on the button returns
        /// early, and a failed validation returns early.
        /// </summary>
        public async void Save()
        {
            //Close form if is view flag
            if (Flag == GeneralProcess.View) { this.Close(); return; }
            //Check if previous save is not finished
            if (btnOpenEmailApp.Executing) { return; }
            //Validate
            if (InValid()) { return; }
            // Field values are captured before the save dialog and the awaits, so the mailto link
            // uses the text as it was when the user clicked.
            string sendTo = txtSendTo.Text;
            string cc = txtCC.Text;
            string subject = txtSubject.Text;
            string body = txtMessageBody.Text;
            //Save Locally
            var localFilePath = String.Empty;
            // The dialog starts in the user's documents folder with the attachment name plus the
            // chosen extension. Cancelling leaves localFilePath empty, and the method returns just
            // below.
            using (var dialog = new SaveFileDialog())
            {
                dialog.Title = Resources.SelectFolderAndFileName;
                dialog.Filter = GetFileFilter();
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dialog.FileName = GetAttachmentFileNameWithExtension();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    localFilePath = dialog.FileName;
                }
            }

            if (String.IsNullOrEmpty(localFilePath)) return;
            try
            {
                // An empty result means the button was already executing or the export did not
                // report success.
                var filePath = await ExportReport(btnOpenEmailApp, localFilePath);
                //Check if empty, do not open or attach anything
                if (String.IsNullOrEmpty(filePath)) return;
                //Open Folder Location and select file, so user can drag and drop file manually into email body
                Process.Start(new ProcessStartInfo("explorer.exe", "/select,\""+filePath+"\"") { UseShellExecute = true });
                // The mail client opens three seconds after the Explorer window. Because the delay
                // is awaited, the UI stays responsive meanwhile.
                await Task.Delay(TimeSpan.FromSeconds(3));
                // Subject and body are percent-escaped, so a subject "Q1 & Q2" becomes
                // "Q1%20%26%20Q2" and its ampersand cannot split the query. The address and cc are
                // inserted as typed.
                Process.Start(new ProcessStartInfo($"mailto:{sendTo}?cc={cc}&subject={Uri.EscapeDataString(subject)}&body={Uri.EscapeDataString(body)}") { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MsgBox.ShowWarning(ex.Message, Text);
            }
        }

        /// <summary>
        /// Opens a modal preview of the full report with the selected template value, which is null
        /// when nothing is selected.
        /// </summary>
        private void BtnView_Report_Click(object sender, EventArgs e)
        {
            var dialog = new QuarterReportDialog(Id, QuarterReportViewType.FullReport, cboTemplate.SelectedValue?.ToString());
            dialog.ShowDialog();
        }
        
        /// <summary>
        /// Calling ExportReport without a path writes to a randomly named temp file, which is then
        /// opened with the program associated with its extension.
        /// </summary>
        private async void BtnView_File_Click(object sender, EventArgs e)
        {
            try
            {
                var localFilePath = await ExportReport(btnView_File);
                //Check if empty, do not open empty file
                if (String.IsNullOrEmpty(localFilePath)) return;
                Process.Start(localFilePath);
            }
            catch (Exception ex)
            {
                MsgBox.ShowWarning(ex.Message, Text);
            }
        }

        /// <summary>
        /// With no path given, a temp path is built from a random name plus the selected extension;
        /// for example, "k3x9q2ab.1t5" becomes "k3x9q2ab.pdf" when no file type is selected.
        /// </summary>
        private async Task<String> ExportReport(IAsyncTask component, String fileFullPath = "")
        {
            if (component.Executing) { return String.Empty; }
            var localName = String.Empty;
            if (String.IsNullOrEmpty(fileFullPath))
            {
                localName = Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + "." + (cboFileType.SelectedValue?.ToString() ?? "pdf");
                fileFullPath = Path.Combine(Path.GetTempPath(), localName);
            }
            
            // Control values are read here, before RunAsync, so the work delegate uses only these
            // locals and Id. The selected value drives the single-report path, while the displayed
            // title is used to match templates per sub-report.
            var reportTemplate = cboTemplate.SelectedValue?.ToString() ?? "QuarterReport";
            var reportTemplateTitle = cboTemplate.Text;
            // The export format is derived from the extension of the target path, so the path
            // chosen in Save decides between the merge and single-file branches.
            var exportType = DIReportHelper.GetCrystalExtension(fileFullPath);
            var result = await component.RunAsync(() =>
            {
                if (exportType == ExportFormatType.Excel ||
                    exportType == ExportFormatType.ExcelRecord ||
                    exportType == ExportFormatType.ExcelWorkbook)
                {
                    var reportDocs = new Dictionary<string, CrystalDecisions.CrystalReports.Engine.ReportDocument>();
                    foreach (var item in DIReportHelper.QuarterReportNames)
                    {
                        // The FullReport entry stands for the cover page: its templates are looked
                        // up under "QuarterCoverReport" and it is loaded with the cover loader.
                        var isCover = item.Key == QuarterReportViewType.FullReport;
                        var param = new QuarterLoadReportParam(Id, string.Empty);
                        var reportName = item.Value;
                        if (isCover)
                        {
                            reportName = "QuarterCoverReport";
                        }
                        // Each sub-report uses its own template whose title matches the selected
                        // one. If it has none, the first available template is used; if its list
                        // is empty, the empty template from the constructor stays.
                        var templatePaths = DIReportHelper.GetReportTemplatePathsByType(reportName);
                        if (templatePaths.ContainsValue(reportTemplateTitle))
                        {
                            param.ReportTemplate = templatePaths.FirstOrDefault(x => x.Value == reportTemplateTitle).Key;
                        }
                        else if (templatePaths.Count > 0)
                        {
                            param.ReportTemplate = templatePaths.First().Key;
                        }
                        // Each report type is mapped to its own loader and resource title. Entries
                        // of any other type are skipped, and Dictionary.Add throws if two titles
                        // are equal.
                        if (isCover)
                        {
                            reportDocs.Add(DIResources.QuarterReport_Cover, DIReportHelper.LoadCoverQuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T01)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T01, DIReportHelper.LoadT01QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T02)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T02, DIReportHelper.LoadT02QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T03)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T03, DIReportHelper.LoadT03QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T04)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T04, DIReportHelper.LoadT04QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T05)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T05, DIReportHelper.LoadT05QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T06)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T06, DIReportHelper.LoadT06QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T07)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T07, DIReportHelper.LoadT07QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T08)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T08, DIReportHelper.LoadT08QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T09)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T09, DIReportHelper.LoadT09QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T10)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T10, DIReportHelper.LoadT10QuarterReport(param).ReportDocument);
                        }
                        else if (item.Key == QuarterReportViewType.T11)
                        {
                            reportDocs.Add(DIResources.QuarterReport_T11, DIReportHelper.LoadT11QuarterReport(param).ReportDocument);
                        }
                    }
                    //Merge
                    var files = new List<MergeExcelFileParam>();
                    // Intermediate sheets go to a fixed subfolder of the temp directory, which is
                    // created on first use.
                    var tempFolder = Path.Combine(Path.GetTempPath(), "BrideriaMergeReportQuarter");
                    if (!Directory.Exists(tempFolder))
                    {
                        Directory.CreateDirectory(tempFolder);
                    }
                    foreach (var doc in reportDocs)
                    {
                        var reportDoc = doc.Value;
                        // Each sheet file gets a random name without an extension. The document is
                        // closed right after its export.
                        var reportFilePath = Path.Combine(tempFolder, Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) ?? "");
                        reportDoc.ExportToDisk(ExportFormatType.Excel, reportFilePath);
                        reportDoc.Close();
                        // The sheet name passed to the merge is the title up to the first '-', so
                        // "T01-Summary" becomes "T01". A title without a dash is kept whole.
                        files.Add(new MergeExcelFileParam(doc.Key.Split('-')[0], reportFilePath));
                    }

                    // Any existing file at the target path is removed before the merged workbook
                    // is written there.
                    if (File.Exists(fileFullPath))
                    {
                        File.Delete(fileFullPath);
                    }
                    ExcelHelper.MergeExcelWorkSheets(fileFullPath, files.ToArray());
                    return true;
                }
                else
                {
                    // For non-Excel formats, the full report with the selected template value is
                    // exported in one step.
                    var param = new QuarterLoadReportParam(Id, reportTemplate);
                    var report = DIReportHelper.LoadFullQuarterReport(param);
                    var reportDocumentApp = report.ReportDocument;
                    reportDocumentApp.ExportToDisk(exportType, fileFullPath);
                    reportDocumentApp.Close();
                    return true;
                }
            });
            // An empty return tells both callers not to open or attach anything.
            if (result) return fileFullPath;
            return String.Empty;
        }

        /// <summary>
        /// For example, attachment name "Q1Report" with file type value "xlsx" gives
        /// "Q1Report.xlsx". With nothing selected, the extension is "pdf".
        /// </summary>
        private String GetAttachmentFileNameWithExtension()
        {
            var fileType = cboFileType.SelectedValue?.ToString() ?? "pdf";
            return txtAttachmentName.Text + "." + fileType;
        }

        /// <summary>
        /// A selected pair uses its key as the extension and its value as the description, so
        /// ("pdf", "PDF Files") gives "PDF Files|*.pdf". Any other item falls back to the PDF
        /// filter.
        /// </summary>
        private String GetFileFilter()
        {
            if (cboFileType.SelectedItem is KeyValuePair<String, String> item)
            {
                return item.Value + "|*." + item.Key;
            }
            return "PDF (*.pdf)|*.pdf";
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void ViewChangeLog()
        {

        }
        #endregion
        
        /// <summary>
        /// Ctrl+S triggers Save only while the open-email button is enabled and visible. Returning
        /// true consumes the key, and all other keys pass to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                if (btnOpenEmailApp.Enabled &&
                    btnOpenEmailApp.Visible)
                {
                    Save();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
