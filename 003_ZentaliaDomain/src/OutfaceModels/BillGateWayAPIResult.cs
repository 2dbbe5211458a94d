/*
 * Generic envelope holding a result, an error flag and an error message. The defaults describe
 * success with an empty message. TResult must have a parameterless constructor.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class BillGateWayAPIResult<TResult> where TResult : new()
    {
        public TResult Result { get; set; }
        public bool IsError { get; set; } = false;
        public string ErrorMessage { get; set; } = string.Empty;
    }
}
