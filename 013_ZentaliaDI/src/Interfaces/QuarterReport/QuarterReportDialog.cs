/*
 * Renders a quarterly report in a viewer. OnLoad settles which report run to use, fills the
 * template combo for the chosen view type, hooks template changes and draws the first report.
 * ViewReport loads the report for that run and the selected template, through the loader that
 * matches the view type, and shows it. With no template, the viewer is closed and a message
 * appears instead.
 */
using System;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.DI.Domain;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;

namespace Zentalia.DI.Interfaces.QuarterReport
{
    /// <summary>
    /// Shows one table's report (or the full report) of a report run through the chosen
    /// template, as SignQuarterReportDialog shows it, without signing. A run id of 0 shows the
    /// current quarter's run.
    /// </summary>
    public class QuarterReportDialog : ExDialog
    {
        private readonly ComboBox cboTemplate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private readonly Label lblMessage_ = new Label { AutoSize = true, ForeColor = System.Drawing.Color.Red, Visible = false };
        private readonly ExReportViewer viewer = new ExReportViewer { Dock = DockStyle.Fill };
        /// <summary>
        /// Not readonly because OnLoad replaces a run id of 0 or less.
        /// </summary>
        private int _reportRunId;
        private readonly QuarterReportViewType _viewType;
        private readonly string _template;

        public QuarterReportDialog(int reportRunId, QuarterReportViewType viewType, string template = null)
        {
            _reportRunId = reportRunId;
            _viewType = viewType;
            _template = template;
            Text = Zentalia.Domain.Resources.QuarterReport;
            ClientSize = new System.Drawing.Size(900, 600);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.Add(cboTemplate);
            bar.Controls.Add(lblMessage_);
            container.Controls.Add(viewer);
            container.Controls.Add(bar);
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Any id of 0 or below is swapped for the current quarter's run. If there is none, it
            // stays 0 and the reports load for run 0.
            if (_reportRunId <= 0) _reportRunId = (await this.RunAsync(() => ReportRunAPI.Instance.CurrentQuarter()))?.Id ?? 0;
            DIReportHelper.SetQuarterReportTemplatePathDataSource(cboTemplate, _viewType, _template);
            // The handler is attached only after the data source is set, so filling the combo
            // reaches no handler. The explicit call below draws the first report.
            cboTemplate.SelectedValueChanged += (s, a) => ViewReport();
            ViewReport();
        }

        private async void ViewReport()
        {
            // While the dialog is busy, a template change is dropped rather than queued.
            if (Executing) return;
            var template = cboTemplate.SelectedValue?.ToString();
            // The message is visible exactly when there is no template to render.
            lblMessage_.Visible = string.IsNullOrEmpty(template);
            if (string.IsNullOrEmpty(template))
            {
                viewer.Close();
                lblMessage_.Text = DIResources.MsgNoReportTemplateToShow;
                return;
            }
            // The run id here is the one OnLoad settled.
            var param = new QuarterLoadReportParam(_reportRunId, template);
            var response = await viewer.RunAsync(() =>
            {
                switch (_viewType)
                {
                    case QuarterReportViewType.T01: return DIReportHelper.LoadT01QuarterReport(param);
                    case QuarterReportViewType.T02: return DIReportHelper.LoadT02QuarterReport(param);
                    case QuarterReportViewType.T03: return DIReportHelper.LoadT03QuarterReport(param);
                    case QuarterReportViewType.T04: return DIReportHelper.LoadT04QuarterReport(param);
                    case QuarterReportViewType.T05: return DIReportHelper.LoadT05QuarterReport(param);
                    case QuarterReportViewType.T06: return DIReportHelper.LoadT06QuarterReport(param);
                    case QuarterReportViewType.T07: return DIReportHelper.LoadT07QuarterReport(param);
                    case QuarterReportViewType.T08: return DIReportHelper.LoadT08QuarterReport(param);
                    case QuarterReportViewType.T09: return DIReportHelper.LoadT09QuarterReport(param);
                    case QuarterReportViewType.T10: return DIReportHelper.LoadT10QuarterReport(param);
                    case QuarterReportViewType.T11: return DIReportHelper.LoadT11QuarterReport(param);
                    // The default branch covers the full report and any view type not listed
                    // above.
                    default: return DIReportHelper.LoadFullQuarterReport(param);
                }
            });
            // A null response leaves the last report on screen.
            if (response != null) viewer.View(response.ReportDocument);
        }

    }
}
