using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Meter.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by ReadingIssue and this class.
    /// </summary>
    public class ReadingIssueAPI : BaseAPILogic<ReadingIssue, ReadingIssueAPI>
    {
    }
}
