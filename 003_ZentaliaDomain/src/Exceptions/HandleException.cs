/*
 * Plain data holder for an error's text, type name, stack trace and code, with no behavior of its
 * own.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.Exceptions
{
    public class HandleException
    {
        public string Error { get; set; }
        public string Type { get; set; }
        public string Stack { get; set; }
        public string Code { get; set; }
    }
}
