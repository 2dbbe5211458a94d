namespace Zentalia.Base.BaseModules
{
    /// <summary>
    /// Depth of a menu entry; the values are the numbers stored in MenuBar.Level.
    /// </summary>
    public enum MenuBarLevel
    {
        Level1 = 1,
        Level2 = 2,
        Level3 = 3
    }
}
