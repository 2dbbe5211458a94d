/*
 * Row giving an installation's printing position with its type, box and feeder link. It has only a
 * parameterless constructor, so nothing is copied in from a model.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class InstallationPrintingPositionListModel : BaseListModel
    {
        public InstallationPrintingPositionListModel() : base() { }
        public string Installation { get; set; }
        public string InstallationType { get; set; }
        public string Box { get; set; }
        public string FeederLink { get; set; }
        public int PrintingPosition { get; set; }
    }
}
