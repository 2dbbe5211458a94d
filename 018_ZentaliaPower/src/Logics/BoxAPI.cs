/*
 * Internal class holding nothing but an empty parameterless constructor.
 */
namespace Zentalia.Power.Logics
{
    class BoxAPI
    {
        public BoxAPI() { }
    }
}
