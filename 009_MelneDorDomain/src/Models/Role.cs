/*
 * Role entity holding an application id, a name and a note.
 */
namespace MelneDor.Domain.Models
{
    public class Role: ActiveBaseModel
    {
        public int AppId { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
    }
}
