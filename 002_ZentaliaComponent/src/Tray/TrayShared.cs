/*
 * Class with only an empty parameterless constructor and no members.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Component.Tray
{
    public class TrayShared
    {
        public TrayShared()
        {
        }


    }
}
