using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Meter.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by ReadingIssueType and this class.
    /// </summary>
    public class ReadingIssueTypeAPI : BaseAPILogic<ReadingIssueType, ReadingIssueTypeAPI>
    {
    }
}
