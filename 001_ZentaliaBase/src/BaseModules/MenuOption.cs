/*
 * Menu actions and display modes numbered from 1, so the default value 0 matches no member; MENU
 * and Menu, and DIALOG and Dialog, are distinct members.
 */
namespace Zentalia.Base.BaseModules
{
    public enum MenuOption
    {
        Dialog = 1,
        Page = 2,
        ReportPage = 3,
        OpenTab = 4,
        OpenDialog = 5,
        Create = 6,
        Show = 7,
        Save = 8,
        SaveChange = 9,
        Normal = 10,
        MENU = 11,
        Menu = 12,
        DIALOG = 13,
        MenuBar = 14,
        ReportPreview = 15,
        DynamicUpdateModeControl = 16,
        ViewWithDialog = 17,
        ViewWithForm = 18
    }
}
