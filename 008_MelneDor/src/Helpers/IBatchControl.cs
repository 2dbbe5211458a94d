/*
 * Defines batch controls with a request count, cloning and a dialog-returning edit, and the
 * generic form adds a typed list.
 */
using MelneDor.Components;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelneDor.Helpers
{
    public interface IBatchControl<T> : IBatchControl
    {
        List<T> DataProperties { get; set; }
    }

    public interface IBatchControl
    {
        int TotalRequests { get; set; }
        void CloneProperties();
        DialogResult ModifyDataProperties();
    }
}
