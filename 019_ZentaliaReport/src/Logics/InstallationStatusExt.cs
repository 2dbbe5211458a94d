using System;
using System.Linq;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.Report.Logics
{
    /// <summary>
    /// The status names of the report rows. A status number with two names (5: Disconnected and its alias
    /// DisConnected) is named by its first, whose resource the domain holds; the value's ToString may give the alias.
    /// The report logics call it as they call the domain's Translate (it is picked before Translate(this Enum)).
    /// </summary>
    public static class InstallationStatusExt
    {
        public static string Translate(this InstallationStatus status) =>
            (nameof(InstallationStatus) + "_" + (Enum.GetNames(typeof(InstallationStatus)).FirstOrDefault(x => Enum.Parse(typeof(InstallationStatus), x).Equals(status)) ?? status.ToString())).Translate();
    }
}
