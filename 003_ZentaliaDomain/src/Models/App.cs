/*
 * Holds a name and a free-text note for one app record.
 */
namespace Zentalia.Domain.Models
{
    public class App : ActiveBaseModel
    {
        public string Name { get; set; } = "";

        public string Note { get; set; } = "";
    }
}
