/*
 * Binds Setting to the shared API logic base with no members of its own.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Logics
{
    public class SettingAPI : BaseAPILogic<Setting, SettingAPI>
    {

    }
}
