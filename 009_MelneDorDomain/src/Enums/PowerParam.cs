/*
 * Power parameters numbered 1 to 6, from ampere to reactive energy.
 */
namespace MelneDor.Domain.Enums
{
    public enum PowerParam
    {
        Ampare = 1, Voltage = 2, Phase = 3, Capacity = 4, Energy = 5, ReactiveEnergy = 6
    }
}
