using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// Transformer client with no members of its own, everything inherited from BaseAPILogic.
    /// </summary>
    public class TransformerAPI : BaseAPILogic<Transformer, TransformerAPI>
    {
    }
}
