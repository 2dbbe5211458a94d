/*
 * Links one counter type to one debt type by their ids.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class CounterTypeDebtType : ActiveBaseModel
    {
        public int CounterTypeId { get; set; }
        public int DebtTypeId { get; set; }
    }
}
