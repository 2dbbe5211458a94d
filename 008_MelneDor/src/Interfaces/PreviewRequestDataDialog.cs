using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelneDor.Components;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using Newtonsoft.Json;
using Zentalia.Component;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Shows one value of a request's data in full: the files of an attachment or picture, the rows
    /// of a grid, else the text; read-only unless editable.
    /// </summary>
    public class PreviewRequestDataDialog : ExDialog
    {
        public PreviewRequestDataDialog(Field field, ControlType controlType, string value, Request request, Size? size = null, bool editable = false)
        {
            Text = field?.DisplayLabel ?? string.Empty;
            ClientSize = size ?? new Size(600, 400);
            var controlKind = controlType?.StaticControlType;
            if (controlKind == StaticControlType.Attachment || controlKind == StaticControlType.ProfilePicture || controlType?.ValueType == ValueType.Image)
            {
                var file = new CCExFile { Dock = DockStyle.Fill, Request = request };
                file.ApplyAuthorizeEnable(true, editable, editable, editable);
                container.Controls.Add(file);
                Load += async (s, e) => await file.SetValueAsync(value);
            }
            else if (controlKind == StaticControlType.DataGridView)
            {
                // The grid's rows are kept as a JSON array of objects, one property a column.
                var dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = !editable, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = true, IgnoreDoubleClickView = true };
                dgv.DataSource = string.IsNullOrEmpty(value) ? new DataTable() : JsonConvert.DeserializeObject<DataTable>(value);
                container.Controls.Add(dgv);
            }
            else
            {
                container.Controls.Add(new TextBox
                {
                    Dock = DockStyle.Fill,
                    Multiline = true,
                    ScrollBars = ScrollBars.Vertical,
                    ReadOnly = !editable,
                    Text = RequestDataHelper.GetDisplayValue(value, controlType?.ValueType ?? ValueType.Text, controlKind)
                });
            }
        }
    }
}
