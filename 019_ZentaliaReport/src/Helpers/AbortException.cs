using System;

namespace Zentalia.Report.Helpers
{
    /// <summary>
    /// A report run given up on purpose: the pages that catch it show no message for it.
    /// </summary>
    public class AbortException : Exception
    {
    }
}
