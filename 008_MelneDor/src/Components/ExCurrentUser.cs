using System;
using System.Windows.Forms;
using MelneDor.Logics;

namespace MelneDor.Components
{
    /// <summary>
    /// A read-only box that takes the signed-in user's full name. With AutoRefresh the form fills
    /// it again after clearing it.
    /// </summary>
    public class ExCurrentUser : TextBox
    {
        public ExCurrentUser()
        {
            ReadOnly = true;
        }

        public bool AutoRefresh { get; set; } = false;

        public event EventHandler Refreshed;
        public event EventHandler Cleared;
        public event EventHandler SelectedValueChange;

        public void ClearValue(bool invokeEvent = true)
        {
            Text = string.Empty;
            if (invokeEvent)
            {
                Cleared?.Invoke(this, EventArgs.Empty);
            }
        }

        public void RefreshCurrentUser(bool invokeEvent = true)
        {
            Text = CCShareValue.Instance.UserFormalName;
            if (invokeEvent)
            {
                Refreshed?.Invoke(this, EventArgs.Empty);
                SelectedValueChange?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
