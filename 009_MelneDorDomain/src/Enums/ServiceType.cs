/*
 * Service type codes. The values are sparse: 1, then 103, then the edit and change codes from 200
 * to 206, with 202 and 204 unused.
 */
namespace MelneDor.Domain.Enums
{
    public enum ServiceType
    {
        Single = 1,
        MVNewConnectionOwnTransformer = 103,

        EditName = 200,
        EditAddress = 201,
        ChangeName = 203,
        EditNameAndEditAddress = 205,
        ChangeNameAndEditAddress = 206,
    }
}
