namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The answer of ControlTypeAPI.UserByStationCustomColumnPending; its param is nested so the
    /// API names both through one using static.
    /// </summary>
    public class UserByStationCustomColumPedingResult
    {
        public class UserByStationCustomColumPedingParam
        {
        }
    }
}
