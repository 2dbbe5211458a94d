using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Domain;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base;
using Zentalia.Base.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component; 
using Zentalia.Domain.Models; 
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Timer = System.Windows.Forms.Timer;
using Zentalia.Billing.Logics;
using static Zentalia.Billing.Logics.BillingCycleAPI;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingReadingMultipleBillingDialog   
    {
        #region "Properties"
        public bool _loading = false;
        public GeneralProcess Flag { get; set; }
        public int BillingRunId { get; set; }
        #endregion

        #region "Private Variable"
        List<Zentalia.Domain.ListModels.BillingListModel> _billingListModels = new List<Domain.ListModels.BillingListModel>();
        List<BillingReadingReportModel> _billingReadingReports = new List<BillingReadingReportModel>();
        String _reportName = "BillingReadingMultipleBillingReport_WithAddress";
        #endregion

        public BillingReadingMultipleBillingDialog(List<Zentalia.Domain.ListModels.BillingListModel> billingListModels) 
        {
            InitializeComponent();
            _billingListModels = billingListModels;
            this.InitForm(20);
            this.OptimizeLoadUI(20);
            Flag = GeneralProcess.Update;
        }
    
        #region "Private Methods"
        private void Bind()
        {
            setBillingDataSource();
            cboReadingSearchOption.SetDataSource<BillingReadingSearchOption>(Zentalia.Domain.Resources.Reading);
            cboReportType.SetDataSource<BillingReadingReportTemplate>("");
        }

        private void setBillingDataSource()
        { 
            List<KeyValuePair<int, object>> list = _billingListModels
                                .OrderBy(x => x.BillingCycleName.PadAlphaNumericString())
                                .Select(x => new KeyValuePair<int, object>(x.Id, x.BillingCycleName))
                                .ToList();
            list.Insert(0, new KeyValuePair<int, object>(0, string.Format(Zentalia.Domain.Resources.All_, Zentalia.Domain.Resources.Billing)));
            cboBilling.ValueMember = "Key";
            cboBilling.DisplayMember = "Value";
            cboBilling.DataSource = list;
        }

        private void InitEvent() 
        {
            this.btnClose.Click += (s, e) => Close();
            this.cboReadingSearchOption.SelectedIndexChanged += cboSearchOption_SelectedIndexChanged;
            this.cboBilling.SelectedIndexChanged += cboBilling_SelectedIndexChanged;
            this.cboReportType.SelectedIndexChanged += cboReportType_SelectedIndexChanged;
        }

        private async void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Executing) return;
            await ViewReport();
        }

        private async void cboBilling_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Executing) return;
            await ViewReport();
        }

        private async void cboSearchOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Executing) return;
            await ViewReport();
        }
        #endregion

        #region "Event Handlers"
        private async void PreviewInvoiceDialog_Load(object sender, EventArgs e)
        {
            Bind();
            await Read();
            await LoadReportModel();
            InitEvent();
            this.cboReportType.SelectedValue = BillingReadingReportTemplate.Second;
        }

        private async Task LoadReportModel()
        {
            if (this.Executing) return;

            var search = new BillingReadingMultipleBillingSearch
            {
                BillingIds = _billingListModels.Select(x => x.Id).Distinct().ToList()
            };

            _billingReadingReports = await this.RunAsync(() =>
            {
                return BillingAPI.Instance.BillingReadingMultiBillingReport(search);
            });

            if (!(_billingReadingReports?.Any() ?? false))
            {
                this.viewer.SendToBack();
                this.lblMsgRowNotFound.Visible = true;
                return;
            }

            this.viewer.BringToFront();
            this.lblMsgRowNotFound.Visible = false;
        }

        private static DateTime toDateTime(String value)
        {
            try
            {
                return DateTime.Parse(value);
            }
            catch (Exception)
            {
                return Consts.MIN_DATE;
            }
        }

        private async Task ViewReport()
        {
            if (this.Executing) return;

            if (!(_billingReadingReports?.Any() ?? false))
            {
                this.lblMsgRowNotFound.Visible = true;
                return;
            }
            this.lblMsgRowNotFound.Visible = false;

            int selectBillingId = (int)(cboBilling.SelectedValue ?? 0);
            BillingReadingSearchOption? searchOption = (BillingReadingSearchOption?)cboReadingSearchOption.SelectedValue;
            if ((BillingReadingReportTemplate)this.cboReportType.SelectedValue == BillingReadingReportTemplate.First)
            {
                _reportName = "BillingReadingMultipleBillingReport";
            }
            else
            {
                _reportName = "BillingReadingMultipleBillingReport_WithAddress";
            }
            ReportDocument report = await this.RunAsync(() =>
            {
                var reports = _billingReadingReports
                        .Where(x => selectBillingId == 0 || x.Id == selectBillingId)
                            .OrderBy(x => x.BillingCycleName.PadAlphaNumericString())
                                .ToList();
                var billingReadingMeters = reports.SelectMany(x => x.BillingReadingMeters);
                if (searchOption != null)
                {
                    switch (searchOption)
                    {
                        case BillingReadingSearchOption.ReadinAlready:
                            billingReadingMeters = billingReadingMeters.Where(x => (x.Current.ToDecimal()) > decimal.Zero && !String.IsNullOrEmpty(x.InputBy));
                            break;
                        case BillingReadingSearchOption.OverRegister:
                            billingReadingMeters = billingReadingMeters.Where(x => x.Status == EditStatus.OverRegisterMeterMatch);
                            break;
                        case BillingReadingSearchOption.ReadingNotYet:
                            billingReadingMeters = billingReadingMeters.Where(x => x.Current.ToDecimal() == decimal.Zero && String.IsNullOrEmpty(x.InputBy));
                            break;
                        case BillingReadingSearchOption.NeedtoEdit:
                            billingReadingMeters = billingReadingMeters.Where(x => toDateTime(x.EditDate) != Consts.MIN_DATE && !String.IsNullOrEmpty(x.EditBy));
                            break;
                    }
                }
                var readingMeters = billingReadingMeters.ToList();
                foreach (var billingReading in reports)
                {
                    var meters = readingMeters.Where(x => x.BillingId == billingReading.Id);
                    if (!meters.Any())
                    {
                        readingMeters.Add(new BillingReadingMeterReportModel
                        {
                            BillingId = billingReading.Id
                        });
                    }
                    var installationCount = meters.Where(x => x.InstallationId != 0).Select(x => x.InstallationId).Distinct().Count();
                    var meterCount = meters.Where(x => x.InstallationId != 0).Select(x => x.MeterCode).Distinct().Count();
                    var totalKwh = meters.Where(x => x.InstallationId != 0 && x.MeterClass == MeterClass.KWH).Sum(x => x.Total.ToDecimal());
                    var totalKvar = meters.Where(x => x.InstallationId != 0 && x.MeterClass == MeterClass.KVARh).Sum(x => x.Total.ToDecimal());
                    billingReading.TotalInstallation = installationCount == 0 ? "-" : installationCount.ToString(FormatConsts.TotalDecimal);
                    billingReading.TotalMeter = meterCount == 0 ? "-" : meterCount.ToString(FormatConsts.TotalDecimal);
                    billingReading.TotalKwh = totalKwh == decimal.Zero ? "-" : totalKwh.ToString(FormatConsts.TotalDecimal);
                    billingReading.TotalKvar = totalKvar == decimal.Zero ? "-" : totalKvar.ToString(FormatConsts.TotalDecimal);
                }
                return ReportHelper.Instance
                    .Load(_reportName, new List<System.Collections.IEnumerable>()
                        {
                            reports,
                            readingMeters
                        },
                    new Dictionary<string, List<System.Collections.IEnumerable>>
                    {
                        { "ReadingMeterSubReport", new List<System.Collections.IEnumerable>()
                            {
                                readingMeters
                            }
                        }
                    });
            });

            report.SummaryInfo.ReportTitle = this.Text;
            viewer.View(report);
        }

        #endregion

        #region "Events"
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            this.viewer.Close();
            base.OnClosing(e);
        }
        #endregion 

        #region IPage

        public async Task Read()
        {
        }

        void Zentalia.Component.Helpers.IDialog.InitEvent()
        {
        }

        public void Write()
        {
        }

        void Zentalia.Component.Helpers.IDialog.Bind()
        {
        }

        public bool InValid()
        {
            return false;
        }

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        void Zentalia.Component.Helpers.IDialog.Read()
        {
        }
        #endregion
    }
}
