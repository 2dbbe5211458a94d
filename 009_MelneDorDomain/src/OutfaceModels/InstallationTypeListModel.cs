/*
 * Describes a list row for installation types on top of BaseListModel: code, name, ampere, voltage
 * and phase ratings, currency and note, all as text, plus a Visible flag.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using MelneDor.Domain.Helpers;
    using MelneDor.Domain.ListModels;
    using MelneDor.Domain.Models;

    public class InstallationTypeListModel : BaseListModel
    {
        public InstallationTypeListModel() : base()
        {

        }

        public InstallationTypeListModel(InstallationType installationType)
        {
        }
        public string Code { get; set; }

        public string Name { get; set; }

        public string Ampare { get; set; }

        public string Voltage { get; set; }

        public string Phase { get; set; }

        public string Currency { get; set; }

        public string Note { get; set; }

        public bool Visible { get; set; }
    }
}
