/*
 * Extends the domain edit-list meter row with short date strings for its previous and current
 * dates. These strings are set only by the copying constructor.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class EditListReportInstallationMeterModel : Domain.ReportModels.EditListReportInstallationMeterModel
    {
        public EditListReportInstallationMeterModel()
        {
        }

        public EditListReportInstallationMeterModel(Domain.ReportModels.EditListReportInstallationMeterModel model)
        {
            Copier.CopyTo(model, this);
            // ToShortDateString uses the current culture, so the same date renders differently
            // under different culture settings.
            PreviousDateString = model.PreviousDate.ToShortDateString();
            CurrentDateString = model.CurrentDate.ToShortDateString();
        }

        public string PreviousDateString { get; set; }

        public string CurrentDateString { get; set; }

    }
}
