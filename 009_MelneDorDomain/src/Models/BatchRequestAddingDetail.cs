namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A row of information asked before a transition that carries its field's config.
    /// </summary>
    public class BatchRequestAddingDetail
    {
        public StatusTransitionFormConfig StatusTransitionFormConfig { get; set; }
    }
}
