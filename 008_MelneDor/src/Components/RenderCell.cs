namespace MelneDor.Components
{
    /// <summary>
    /// One cell of the layout grid that DynamicControlHelper.Render places fields on.
    /// </summary>
    public class RenderCell
    {
        public int Row { get; set; }

        public int Column { get; set; }

        public bool Available { get; set; }
    }
}
