/*
 * Adds no members; re-exposes the domain list model, taken from ListModels rather than
 * ReportModels.
 */
using Zentalia.Domain.Models;
using Zentalia.Domain.Helpers;

namespace Zentalia.Report.Models.Payment {
    public class CounterSessionListModel : Zentalia.Domain.ListModels.CounterSessionListModel {

    }
}
