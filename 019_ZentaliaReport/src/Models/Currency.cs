using Zentalia.Domain.Models;

namespace Zentalia.Report.Models {
    /// <summary>
    /// Inside Zentalia.Report.Models an unqualified Currency means this class, so the base has to be
    /// named in full.
    /// </summary>
    public class Currency : Zentalia.Domain.Models.Currency {

    }
}
