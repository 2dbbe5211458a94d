/*
 * Runs when the view button is clicked: after validation it chooses a template, builds a report
 * header and JSON parameters from it, and previews the report for the selected company.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using System;
using System.Dynamic;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Consolidate
{
    /// <summary>
    /// หน้ารายงานค่าพันธบัตรและค่าธรรมเนียมรวมการจำหน่ายน้ำประปา
    /// </summary>
    public partial class ConsolidateBondAndConnectionFeePage : ExPage, IPageReport, ICachedReport
    {
        async void btnView_Click(object sender, EventArgs e)
        {
            if (inValid())
                return;
            dynamic template = null;
            // The bond template is the default; only the company connection fee report swaps in
            // the connection fee template instead.
            template = (ConsolidateBondTemplate)cboBondTemplate.SelectedValue;
            if ((ConsolidateBondAndConnectionFeeReport)_reportTemplate == ConsolidateBondAndConnectionFeeReport.CompanyConnectionFee)
                template = (ConsolidateConnectionFeeTemplate)cboConnectionFeeTemplate.SelectedValue;

            dynamic reportHeader = GetReportHeader(template);
            dynamic js = await GetJsonParamAsync(template);
            // A null or empty JSON result ends the click without showing anything.
            if (!string.IsNullOrEmpty(js))
            {
                // When no company is selected, the id falls back to 0.
                int companyId = (int?)cboCompany.SelectedValue ?? 0;
                viewer.View(await btnView.RunAsync(() => preview(companyId, js, reportHeader)));
            }
        }
    }
}
