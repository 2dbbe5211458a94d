/*
 * Flattens a counter into a list row whose branch, currency and type are plain strings.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class CounterListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public CounterListModel() { }
        /// <summary>
        /// Hands the counter to the BaseListModel constructor; this constructor's body sets none of
        /// the properties declared here.
        /// </summary>
        public CounterListModel(Counter counter) : base(counter)
        {
        }

        public int BranchId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public CounterStatus CounterStatus { get; set; }

        public string Branch { get; set; }


        public string Currency { get; set; }

        public int CurrencyId { get; set; }

        public string CounterType { get; set; }

        public override string ToString()
        {
            // For Code "C01", Name "Main" and Currency "USD" this gives "C01 Main USD"; a null
            // part adds nothing, but its spaces stay.
            return Code + " " + Name + " " + Currency;
        }
    }
}
