/*
 * Extends the installation list row for reports. It translates the status and formats reading
 * position and printing position with the Float format. Bond uses the CalculatorValue format
 * instead.
 */
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Component.Helpers;

namespace Zentalia.Billing.Reports.ReportModels
{
    public class InstallationListReportModel : InstallationListModel
    {
        public InstallationListReportModel()
        {
        }

        public InstallationListReportModel(InstallationListModel model)
        {
            // The source model is copied first; the strings below read from the model parameter
            // rather than from this copy.
            Copier.CopyTo(model, this);
            var floatFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Float];
            StatusString = ResourceHelper.Translate(model.Status);
            // Zero values are formatted normally here, with no "-" substitution.
            ReadingPositionString = model.ReadingPosition.ToString(floatFormat);
            PrintingPositionString = model.PrintingPosition.ToString(floatFormat);
            BondString = model.Bond.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.CalculatorValue]);
        }

        public string StatusString { get; set; }

        public string ReadingPositionString { get; set; }

        public string PrintingPositionString { get; set; }

        public string BondString { get; set; }
    }
}
