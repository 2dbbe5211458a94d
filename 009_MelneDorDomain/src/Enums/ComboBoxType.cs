/*
 * Combo box behaviour: plain drop-down, searchable drop-down, or search dialog.
 */
namespace MelneDor.Domain.Enums
{
    public enum ComboBoxType
    {
        DropDown = 0,
        DropDownSearch = 1,
        DialogSearch = 2
    }
}
