/*
 * Saved template owned by a user id, holding its content as MetaData text; new templates start
 * private and visible, and ToString shows the name.
 */
namespace MelneDor.Domain.Models
{
    public class Template : ActiveBaseModel
    {
        public string Name { get; set; }
        public int UserId { get; set; }
        public MelneDor.Domain.Enums.TemplateType TemplateType { get; set; }
        public string MetaData { get; set; }
        public Enums.UsableType UsableType { get; set; } = Enums.UsableType.Private;
        public bool Visible { get; set; } = true;
        public string Note { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }
}
