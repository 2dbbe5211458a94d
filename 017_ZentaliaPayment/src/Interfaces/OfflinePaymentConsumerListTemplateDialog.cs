/*
 * Lets the user pick company, branch, installation status and template, then downloads a consumer
 * list and saves it to a file. The constructor runs Bind, Read and InitEvent in that order. The
 * branch combo's search parameters read the shared _selectedCompanyIds field, which is refreshed
 * whenever the company selection changes and again just before download. Either the Download
 * button or Ctrl+D calls Write, which validates the inputs and then starts the async download.
 * That download writes the returned text to disk, records a FileExportHistory entry, and closes
 * the dialog with OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Payment.Logics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component.Helpers;
using static Zentalia.Component.Helpers.Conts;

namespace Zentalia.Payment.Interfaces
{
    public partial class OfflinePaymentConsumerListTemplateDialog :
        ExDialog,
        Component.Helpers.IDialog
    {
        public GeneralProcess Flag { get; set; }

        public BulkTemplateName BulkTemplateName { get; set; }



        /// <summary>
        /// Company filter shared by the branch search lambda and the download request; null means
        /// no company filter.
        /// </summary>
        private List<int> _selectedCompanyIds;

        public OfflinePaymentConsumerListTemplateDialog()
        {
            // Must run before Bind, because Bind sets properties on the combos the designer
            // creates.
            InitializeComponent();
            Text = Resources.DownloadListConsumer;
            Bind();
            Read();
            InitEvent();
        }

       

        public void Bind()
        {
            cboCompany.DataSourceFn = (p) => ShareAPI.Instance
                                     .Search<Domain.Models.Company>(p)
                                     .ToDropDownItemModelList();

            cboCompany.SearchParamFn = () => new CompanySearch
            {
            };

            cboCompany.TextAll = Resources.Company;



            _selectedCompanyIds = cboCompany.SelectedItems.Select(x => Convert.ToInt32(x.Id)).ToList();
            // Any selected item with Id 0 collapses the whole list, so Ids [0, 3] become null
            // rather than a filter of 0 and 3.
            if (_selectedCompanyIds?.Contains(0) ?? false)
            {
                _selectedCompanyIds = null;
            }
            cboBranch.DataSourceFn = (p) => ShareAPI.Instance
                                     .Search<Branch>(p)
                                     .ToDropDownItemModelList();

            // The lambda reads the field each time a search runs, so later reassignments of
            // _selectedCompanyIds change which branches are offered.
            cboBranch.SearchParamFn = () => new BranchSearch
            {
                CompanyIds = _selectedCompanyIds,
                IsCompanyLevel = false
            };

            cboBranch.TextAll = Resources.Branch;


            cboStatus.SetDataSource<InstallationStatus>(Resources.InstallationStatus);
            cboStatus.Text = string.Format(Resources.All_, Resources.InstallationStatus);
            cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;


            cboTemplate.SetDataSource<ConsumerListTemplate>("");
            // Defaults the template to ConsumerList, so the template check passes unless the user
            // changes it.
            cboTemplate.SelectedValue = ConsumerListTemplate.ConsumerList;
        }

        public void InitEvent()
        {
            cboCompany.SelectedValueChanged += CboCompany_SelectedValueChanged;
        }

        /// <summary>
        /// Recomputes the company ids with the same Id 0 rule and reinstalls the branch source and
        /// parameters, so the next branch search uses the new companies.
        /// </summary>
        private void CboCompany_SelectedValueChanged(object sender, EventArgs e)
        {
            cboBranch.DataSourceFn = null;
            _selectedCompanyIds = cboCompany.SelectedItems.Select(x => Convert.ToInt32(x.Id)).ToList();

            if (_selectedCompanyIds?.Contains(0) ?? false)
            {
                _selectedCompanyIds = null;
            }

            cboBranch.DataSourceFn = (p) => ShareAPI.Instance
                                     .Search<Branch>(p)
                                     .ToDropDownItemModelList();

            cboBranch.SearchParamFn = () => new BranchSearch
            {
                CompanyIds = _selectedCompanyIds,
                IsCompanyLevel = false
            };

            cboBranch.TextAll = Resources.Branch;
        }

        public bool InValid()
        {
            // Uses the non-short-circuit | so every validator runs and marks its own control,
            // instead of stopping at the first empty one; returns true when anything is missing.
            if (!Validator.IsSelected(cboTemplate, TabAlignment.Right) |
                !Validator.IsSelected(cboStatus, TabAlignment.Right) |
                !Validator.IsSelected(cboCompany, TabAlignment.Right) |
                !Validator.IsSelected(cboBranch, TabAlignment.Right)
                )
            {
                return true;
            }
            return false;
        }

        public void Read()
        {
        }

        public void Write()
        {
            try
            {
                if(InValid() == true)
                {
                    return;
                }
                // downloadConsumerList is async void, so this catch only sees exceptions thrown
                // before its first await.
                downloadConsumerList();
            }
            catch (Exception ex)
            { MsgBox.ShowException(ex); }
        }

        private async void downloadConsumerList()
        {



            // hh is the 12-hour clock, so a 2 AM and a 2 PM export on the same day propose the
            // same name.
            var fileName = $"SOLRAZO-{DateTime.Now.ToString("yyyyMMddhh")}";

            if ((ConsumerListTemplate)cboTemplate.SelectedValue == ConsumerListTemplate.OldIdToNewId)
                fileName += $"_INCLUDE_OLD_ID";

            SaveFileDialog saveDialog = new SaveFileDialog();

            saveDialog.Title = Resources.BulkOperationType;
            saveDialog.FileName = fileName;
            // Only the JSONFormat template offers a .json filter; every other template saves as
            // .txt.
            saveDialog.Filter = (ConsumerListTemplate)cboTemplate.SelectedValue == ConsumerListTemplate.JSONFormat ? "JSON file |*.json" : "Text file |*.txt";


            // Cancelling the dialog ends the method without touching the server.
            if (saveDialog.ShowDialog() == DialogResult.OK && saveDialog.ValidateNames)
            {
                string savepath = string.Empty;

                _selectedCompanyIds = cboCompany.SelectedItems.Select(x => Convert.ToInt32(x.Id)).ToList();
                if (_selectedCompanyIds?.Contains(0) ?? false)
                {
                    _selectedCompanyIds = null;
                }
                // Branch ids follow the same rule as companies: an Id 0 item turns the list into
                // null.
                var branchIds = cboBranch.SelectedItems.Select(x => Convert.ToInt32(x.Id)).ToList();
                if (branchIds.Contains(0))
                {
                    branchIds = null;
                }

                var param = new ExportConsumerListSearch
                {
                    Template = (ConsumerListTemplate)cboTemplate.SelectedValue,
                    InstallationStatus = cboStatus?.SelectedValue == null ? null : (InstallationStatus?)cboStatus.SelectedValue,
                    CompanyIds = _selectedCompanyIds,
                    BranchIds = branchIds
                };

                // Steps run in order inside the lambda, so an exception from the download or from
                // WriteFile means no export history is recorded.
                var result = await btnDownload.RunAsync(() =>
                {
                    string content = OfflinePaymentAPI.Instance.DownloadConsumerList(param);
                    WriteFile(saveDialog.FileName, content);


                    // The history takes the logged-in session's branch and company from ShareAPI,
                    // not the branches and companies chosen as filters.
                    var fileExportHistory = new FileExportHistory
                    {
                        CreatedBy = ShareAPI.Instance.FormalUserName,
                        FileName = System.IO.Path.GetFileName(saveDialog.FileName),
                        BranchId = ShareAPI.Instance.Branch.Id,
                        CompanyId = ShareAPI.Instance.Company.Id,
                        Type = FileExportType.OfflineConsumer
                    };

                    OfflinePaymentAPI.Instance.AddConsumerList(fileExportHistory);
                    return true;
                });

               
                // RunAsync's result is true only when the lambda reaches its return.
                if (result)
                {
                    ToastManager.Instance.ShowToast(string.Format(Resources.DownloadSuccess, savepath));
                    // Setting DialogResult closes the dialog when it is shown modally.
                    DialogResult = DialogResult.OK;
                }
            }


        }

        private void WriteFile(string path, string content)
        {
            try
            {
                // Encoding.Unicode writes UTF-16 little-endian, and WriteAllText replaces any
                // existing file at that path.
                System.IO.File.WriteAllText(path, content, System.Text.Encoding.Unicode);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public void ViewChangeLog()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+D triggers the same Write as the Download button, and the key still goes on to
            // the base handler afterwards.
            if (keyData == (Keys.D | Keys.Control))
            {
                Write();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            Write();
        }

        public void Save()
        {
        }
    }
}
