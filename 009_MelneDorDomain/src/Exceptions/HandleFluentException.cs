/*
 * Plain data holder for error messages grouped by key, plus a title, numeric status and trace id.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.Exceptions
{
    public class HandleFluentException
    {
        public Dictionary<string, List<string>> Errors { get; set; }

        public string Title { get; set; }

        public int Status { get; set; }

        public string TraceId { get; set; }
    }
}
