namespace Zentalia.Component
{
    /// <summary>
    /// A plain list entry: id, name and description.
    /// </summary>
    public class ListItem
    {
        public ListItem(string id, string name, string description = "")
        {
            Id = id;
            Name = name;
            Description = description;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public override string ToString() => Name;
    }
}
