/*
 * Holds two static fields, shared across all uses of this partial helper class.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        public static ImageList ColUnLockImagList;
        /// <summary>
        /// Private, so only code within this partial class's declarations can read or set it.
        /// </summary>
        private static KeyValuePair<string, bool> gridViewFinishLoadData;
    }
}
