/*
 * Binds UserStationStatusSchedule to BaseAPILogic, adding no members of its own.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Logics
{
    public class UserStationStatusScheduleAPI : BaseAPILogic<UserStationStatusSchedule, UserStationStatusScheduleAPI>
    {
    }
}
