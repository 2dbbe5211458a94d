namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// An external action a status transition runs, as the transition's action grid lists it.
    /// </summary>
    public class StatusTransitionExternalActionListModel : BaseListModel
    {
        public int StatusTransitionId { get; set; }
        public int ExternalActionId { get; set; }
        public string ExternalAction { get; set; }
        public int Order { get; set; }
        public string Note { get; set; }
    }
}
