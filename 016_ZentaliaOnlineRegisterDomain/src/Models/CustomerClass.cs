/*
 * Customer class entity with a code, name and note, each defaulting to an empty string.
 */
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class CustomerClass : ActiveBaseModel
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public string Note { get; set; } = "";
    }
}
