/*
 * Row model for an installation type, copied from an InstallationType through BaseListModel. It
 * gives code, name, Ampare, voltage and phase as text, the currency name, a Visible flag and a
 * note that starts empty.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class InstallationTypeListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public InstallationTypeListModel() : base() { }
        public InstallationTypeListModel(InstallationType installationType) : base(installationType) { }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Ampare { get; set; }
        public string Voltage { get; set; }
        public string Phase { get; set; }
        public string Currency { get; set; }
        public bool Visible { get; set; }
    }
}
