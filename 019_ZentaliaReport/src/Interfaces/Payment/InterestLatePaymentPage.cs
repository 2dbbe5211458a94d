using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zentalia.Domain.Helpers;
using Zentalia.Report.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Payment
{
    /// <summary>
    /// Report page of the interest on late payments for a period and branches, shown with the InterestLatePaymentReport layout.
    /// </summary>
    public class InterestLatePaymentPage : BranchPeriodReportPage
    {
        private readonly InterestLatePaymentFilterDialog _filter = new InterestLatePaymentFilterDialog();
        private readonly JObject _applied;

        public InterestLatePaymentPage() : this(new JObject())
        {
        }

        /// <summary>
        /// The report is read with the period and branches and the values the filter applied.
        /// </summary>
        private InterestLatePaymentPage(JObject applied) : base("InterestLatePaymentReport", Resources.InterestLatePaymentReport, js =>
        {
            var param = JObject.Parse(js);
            param.Merge(applied);
            return PaymentCoreReportAPI.Instance.InterestLatePaymentDynamicReport(param.ToString(Formatting.None));
        })
        {
            _applied = applied;
        }

        /// <summary>
        /// Opens the filter; on OK its branches become the page's, its other values go with the report, which is viewed.
        /// </summary>
        public override void Find()
        {
            if (_filter.ShowDialog() != DialogResult.OK) return;
            cboBranch.SetValue(_filter.cboBranch.SelectedItems);
            _applied.Merge(JObject.FromObject(new
            {
                TransformerId = _filter.cboTransformer.SelectedItems.Select(x => new { x.Id }),
                ConnectionTypeId = _filter.cboConnectionType.SelectedItems.Select(x => new { x.Id }),
                CustomerTypeId = _filter.cboCustomerType.SelectedItems.Select(x => new { x.Id }),
                StatusId = _filter.cboInstallationStatus.SelectedItems.Select(x => new { x.Id }),
                Rate = _filter.txtInterestRate.Text.ToDecimal(),
                Days = _filter.txtDaysLateFrom.Text.ToInt(),
                RQuota = _filter.txtLimitedKhr.Text.ToDecimal(),
                UQuota = _filter.txtLimitedUsd.Text.ToDecimal(),
            }), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            View();
        }
    }
}
