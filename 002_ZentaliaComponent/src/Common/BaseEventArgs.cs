using System;

namespace Zentalia.Component.Common
{
    /// <summary>
    /// The arguments of a form's own events, with nothing beyond EventArgs.
    /// </summary>
    public class BaseEventArgs : EventArgs
    {
    }
}
