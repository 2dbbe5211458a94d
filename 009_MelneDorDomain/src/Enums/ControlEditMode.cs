/*
 * When a control becomes editable; the default value 0 is EditOnEnter, while Default is 7.
 */
namespace MelneDor.Domain.Enums
{
    public enum ControlEditMode
    {
        EditOnEnter = 0, EditOnUnlock = 1, EditOnUnlockDrillDown = 2,
        ExceptLine = 3,
        Lock = 4,
        PerRow = 5,
        TableEdition = 6,
        Default = 7
    }
}
