/*
 * Extends the domain after-run edit row with a short date string and a reading string. The reading
 * format is built from the row's own ReadingDeigit and DecimalDigit values.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class EditedInstallationAfterRunEditModel : Domain.ReportModels.EditedInstallationAfterRunEditModel
    {
        public EditedInstallationAfterRunEditModel()
        {
        }

        public EditedInstallationAfterRunEditModel(Domain.ReportModels.EditedInstallationAfterRunEditModel model)
        {
            Copier.CopyTo(model, this);
            var readFormat = Reading.GetEditingFormat(model.ReadingDeigit, model.DecimalDigit, false);
            EditDateString = EditDate.ToShortDateString();
            // Unlike most report rows here, a zero reading is not replaced with "-".
            NewReadingString = NewReading.ToString(readFormat);
        }

        public string EditDateString { get; set; }

        public string NewReadingString { get; set; }

    }
}
