/*
 * Assigns a user to a counter, holding both ids and the linked objects.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class CounterUser : ActiveBaseModel
    {
        public int CounterId { get; set; }
        public Counter Counter { get; set; }
        public int UserId { get; set; }
        public UserProfile User { get; set; }
    }
}
