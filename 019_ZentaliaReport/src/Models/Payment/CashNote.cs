/*
 * Adds no members. The base is named in full because an unqualified CashNote here resolves to this
 * class.
 */
namespace Zentalia.Report.Models.Payment {
    using Zentalia.Domain.Models;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Helpers;
    using Zentalia.Report.Models;

    public class CashNote : Zentalia.Domain.Models.CashNote {

    }
}
