using System;

namespace Zentalia.Base.Helpers
{
    /// <summary>
    /// Type of the user-scoped settings USER_DATA, DefaultPrinter and DefaultFromToParam that
    /// Zentalia.Component's Settings keeps; nothing reads their contents.
    /// </summary>
    [Serializable]
    public class UISetting
    {
    }
}
