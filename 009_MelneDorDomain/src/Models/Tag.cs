namespace MelneDor.Domain.Models
{
    /// <summary>
    /// Tag with a name, a note and a visibility flag that starts on.
    /// </summary>
    public class Tag: ActiveBaseModel
    {
        public string Name { get; set; }
        public string Note { get; set; }
        public bool Visible { get; set; } = true;
    }
}
