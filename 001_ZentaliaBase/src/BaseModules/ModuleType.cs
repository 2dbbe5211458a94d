/*
 * Internal is 0, so a module that leaves ModuleType unset counts as Internal.
 */
namespace Zentalia.Base.BaseModules
{
    public enum ModuleType
    {
        Internal = 0,
        External = 1
    }
}
