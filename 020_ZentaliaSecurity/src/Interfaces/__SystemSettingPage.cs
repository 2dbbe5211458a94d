/*
 * Lets the user edit a system setting by picking one sequence for each of five numbering kinds:
 * customer code, consumer, installation, invoice number and receipt number. The constructor points
 * each search combo at a sequence search filtered by its own type, then loads the current setting
 * into Model. Save can be reached from the button or from Ctrl+S. It checks that all five combos
 * have a selection, runs the save through the button's async runner, and shows a success message
 * only when a model comes back.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Security.Interfaces
{
    public partial class __SystemSettingPage : ExPage, IPage
    {
        private const string V = "UserMonitorPage";

        /// <summary>
        /// InitializeComponent must run first, because Bind and InitEvent set properties on the
        /// controls it creates.
        /// </summary>
        public __SystemSettingPage()
        {
            InitializeComponent();
            Bind();
            Read();
            InitEvent();
        }

        public SystemSetting Model { get; set; }

        /// <summary>
        /// All five combos share the same data function, and only the SequenceType in SearchParamFn
        /// differs, so that value alone decides which sequences each combo lists.
        /// </summary>
        public async void Bind()
        {

            cboCustomerCode.DataSourceFn = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
            cboCustomerCode.SearchParamFn = () => new SequenceSearch()
            {
                SequenceType = SequenceType.CustomerCode
            };

            cboConsumer.DataSourceFn = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
            cboConsumer.SearchParamFn = () => new SequenceSearch()
            {
                SequenceType = SequenceType.ConsumerCode
            };

            cboInstallation.DataSourceFn = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
            cboInstallation.SearchParamFn = () => new SequenceSearch()
            {
                SequenceType = SequenceType.InstallationCode
            };

            cboInvoiceNo.DataSourceFn = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
            cboInvoiceNo.SearchParamFn = () => new SequenceSearch()
            {
                SequenceType = SequenceType.InvoiceNo
            };

            cboReceiptNo.DataSourceFn = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
            cboReceiptNo.SearchParamFn = () => new SequenceSearch()
            {
                SequenceType = SequenceType.ReceiptNo
            };
        }

        void InitEvent()
        {
            lblSequenceSetting.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
        }

        public void AddNew()
        {
        }

        public async void Reload()
        {
            await Search();
        }

        public async Task Search()
        {
        }

        void btnTerminate_Click(object sender, EventArgs e)
        {
        }

        async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
        }

        public void Write()
        {
        }

        public void Read()
        {
            // A null result is replaced by a new SystemSetting, so Model is never null when Save
            // passes it to SaveSystemSetting.
            Model = SettingAPI.Instance.GetSystemSetting();
            if (Model == null)
                Model = new SystemSetting();
        }

        public void Remove()
        {
        }

        public void Edit()
        {
        }

        public void View()
        {
        }

        void btnTerminateBlock_Click(object sender, EventArgs e)
        {
        }

        public bool InValid()
        {
            // The non-short-circuit | operator calls IsSelected on all five combos rather than
            // stopping at the first failure. The page is invalid if any one of them returns false.
            return
                !cboCustomerCode.IsSelected(TabAlignment.Right) |
                !cboConsumer.IsSelected(TabAlignment.Right) |
                !cboInstallation.IsSelected(TabAlignment.Right) |
                !cboInvoiceNo.IsSelected(TabAlignment.Right) |
                !cboReceiptNo.IsSelected(TabAlignment.Right);
        }

        public async void Save()
        {
            if (InValid())
                return;

            Write();

            // Model is reassigned inside the delegate, so after the await it holds whatever
            // SaveSystemSetting returned. A null result skips setting the dialog result and
            // showing the success message.
            await btnSave.RunAsync(() => 
            {
                Model = SettingAPI.Instance.SaveSystemSetting(Model);
                return Model;
            });

            if (Model != null)
            {
                DialogResult = DialogResult.OK;
                MsgBox.ShowInformation(Resources.MsgSavedSuccess, Text);
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S starts a save, and the key is still passed on to the base handler afterwards.
            if (keyData == (Keys.Control | Keys.S))
            {
                Save();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        public delegate void UpdateStatusDelegate(string text);
    }
}
