/*
 * Links one user profile to one counter, both by id and by navigation.
 */
namespace Zentalia.Domain.Models
{
    public class CounterUser: ActiveBaseModel
    {
        public int CounterId { get; set; }
        public Counter Counter { get; set; }
        public int UserId { get; set; }
        public UserProfile User { get; set; }
    }
}
