using System.Linq;
using System.Windows.Forms;
using MelneDor.Helpers;
using Zentalia.Component;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// The columns of a request input list, each ticked while shown: ticking shows or hides the
    /// column at once, and the hidden ones are kept for the status transition when the dialog closes.
    /// </summary>
    public class RequestListInputShowHideColumnsDialog : ExDialog
    {
        private readonly ExCheckBoxList _chkColumns = new ExCheckBoxList { Dock = DockStyle.Fill };

        public RequestListInputShowHideColumnsDialog()
        {
            Text = Properties.Resources.Column;
            ClientSize = new System.Drawing.Size(300, 450);
            container.Controls.Add(_chkColumns);
            Load += (s, e) =>
            {
                foreach (var item in RequestInputListHelper.ColumnCheckBoxItems.OrderBy(x => x.Order))
                {
                    _chkColumns.Items.Add(item, ParentDataGridView.Columns[item.ColumnName]?.Visible ?? false);
                }
                ParentDataGridView.PrepareDataGridViewVisibleCheckBoxes(_chkColumns);
            };
            FormClosed += (s, e) => RequestInputListHelper.UpdateUncheckedColumnSetting();
        }

        public ExDataGridView ParentDataGridView { get; set; }
    }
}
