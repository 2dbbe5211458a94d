/*
 * Plain data holder for an error's text, type, stack and code.
 */
namespace MelneDor.Domain.Exceptions
{
    public class HandleException
    {
        public string Error { get; set; }

        public string Type { get; set; }

        public string Stack { get; set; }

        public string Code { get; set; }
    }
}
