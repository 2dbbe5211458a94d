namespace Zentalia.Domain.Models
{
    /// <summary>
    /// One entry of a drop-down list: the id and code of the record it stands for, the text it
    /// shows, and the record itself in ItemObject. Id is an object because lists hold int, long
    /// and string ids.
    /// </summary>
    public class DropDownItemModel
    {
        public DropDownItemModel() { }

        public DropDownItemModel(object id, string name)
        {
            Id = id;
            Name = name;
        }

        public object Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string DisplayText { get; set; }
        public object ItemObject { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
