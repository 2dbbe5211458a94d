/*
 * Three special search parameters are coded 1 to 3, with none at 0.
 */
using MelneDor.Components;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Helpers
{
    public enum SpecialSearchParameter
    {
        ConnectionType = 1,
        CustomerType = 2,
        InstallationType =3
    }
}
