/*
 * Returns the hardware address of the first network interface that is up, as a machine identifier.
 * It caches the result in a static field, so later calls reuse the first answer.
 */
using System.Net.NetworkInformation;

namespace Zentalia.Base.Logics
{
    public static class SecurityLogic
    {
        private static string _macAddress;

        public static string GetMacAddress()
        {
            if (null != _macAddress) return _macAddress;
            foreach (var networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.OperationalStatus != OperationalStatus.Up) continue;
                _macAddress += networkInterface.GetPhysicalAddress().ToString();
                break;
            }
            // Reached when no interface is up.
            _macAddress ??= "Unknown";

            return _macAddress;
        }
    }
}
