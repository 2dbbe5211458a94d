/*
 * LogicException for a row still in use, with a default message and a privately kept usage
 * location.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Domain.Exceptions
{
    public class InusedException : LogicException
    {
        private string UsedIn = "";

        public InusedException(string message = "Row is inused", object model = null, string UsedIn = "Unspecified") : base(message, model)
        {
            this.UsedIn = UsedIn;
        }
    }
}
