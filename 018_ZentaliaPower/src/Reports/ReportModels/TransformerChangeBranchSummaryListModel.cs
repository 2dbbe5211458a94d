/*
 * Turns a domain transformer branch-change history row into report-ready text: it copies the row's
 * values, then formats the change date with the short-date pattern and shows zero totals as a
 * dash.
 */
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Power.Reports.ReportModels
{
    public class TransformerChangeBranchSummaryListModel : TransformerChangeBranchHistoryList
    {
        /// <summary>
        /// With no parameterless constructor, every instance needs a source row.
        /// </summary>
        public TransformerChangeBranchSummaryListModel(Zentalia.Domain.ListModels.TransformerChangeBranchHistoryList model) : base()
        {
            Copier.CopyTo(model, this);
            this.ChangeDateString = model.ChangeDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateShort]);
            // A count of 0 prints as "-", while 12 prints as "12".
            this.TotalBillingCycleString = model.TotalBillingCycles == 0 ? "-" : model.TotalBillingCycles.ToString();
            this.TotalInstallationString = model.TotalInstallations == 0 ? "-" : model.TotalInstallations.ToString();
        }
        public string ChangeDateString { set; get; }
        public string TotalBillingCycleString { set; get; }
        public string TotalInstallationString { set; get; }
    }
}
