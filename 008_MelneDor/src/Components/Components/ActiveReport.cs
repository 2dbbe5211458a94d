/*
 * Declares a report handler that receives the clicked button and an optional report id, and a
 * two-value view enum.
 */
using MelneDor.Domain.OutfaceModels;
using System.Windows.Forms;

namespace MelneDor.Components.Components
{
    public delegate void ActiveReportEventHandler(Button sender, int? reportId);

    internal enum ReportViewType
    {
        CurrentStep = 1,
        PreviousStep = 2
    }
}
