using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// Display helpers for installations in the installation dialogs.
    /// </summary>
    public static class InstallationExt
    {
        /// <summary>
        /// The name of the installation's type as loaded with it; empty when the type was not
        /// loaded.
        /// </summary>
        public static string InstallationTypeToString(this Installation installation)
        {
            return installation?.InstallationType?.ToString() ?? string.Empty;
        }
    }
}
