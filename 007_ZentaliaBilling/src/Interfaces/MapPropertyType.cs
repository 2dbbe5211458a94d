/*
 * Declares the three shapes a mapped property can take: flat, object and array.
 */
namespace Zentalia.Billing.Interfaces
{
    public enum MapPropertyType
    {
        Flat, Object, Array
    }
}
