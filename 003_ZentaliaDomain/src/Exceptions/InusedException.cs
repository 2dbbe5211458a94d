/*
 * LogicException for a row that is still in use, keeping where it is used in a private UsedIn
 * field. Because the message first passes through the base class's resource lookup, a resource key
 * given as the message is resolved to its text.
 */
namespace Zentalia.Domain.Exceptions
{
    public class InusedException : LogicException
    {
        private string UsedIn = "";

        public InusedException(
                string message = "Row is inused"
                , object model = null
                , string UsedIn = "Unspecified"
            )
            : base(message, model) {
                    this.UsedIn = UsedIn;
                }
    }
}
