/*
 * Binds WarningMessageSetup to BaseAPILogic, adding no members of its own.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Logics
{
    public class WarningMessageSetupAPI : BaseAPILogic<WarningMessageSetup, WarningMessageSetupAPI>
    {
    }
}
