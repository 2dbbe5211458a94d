/*
 * Read-only dialog that shows a branch's code, name and address text in boxes the user cannot
 * edit, with only a Close button.
 */
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.DI.Domain.Models.DTO;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// A branch as the billing system keeps it: code, name and address, read-only.
    /// </summary>
    public class BranchDialog : ExDialog
    {
        public BranchDialog(BranchViewDto response)
        {
            Response = response;
            Text = Zentalia.Domain.Resources.Branch;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            var row = 0;
            // Each pair fills one row of the two-column table. Because row++ runs after the box is
            // placed, code, name and address land on rows 0, 1 and 2.
            foreach (var (label, value) in new[] { (Zentalia.Domain.Resources.Code, response?.Code), (Zentalia.Domain.Resources.Name, response?.Name), (Zentalia.Domain.Resources.Address, response?.AddressText) })
            {
                table.Controls.Add(new ExLabel { Text = label, AutoSize = true }, 0, row);
                // A null response or a null field shows as an empty box rather than failing.
                table.Controls.Add(new TextBox { Text = value ?? string.Empty, ReadOnly = true, Width = 300 }, 1, row++);
            }
            var close = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, AutoSize = true };
            close.Click += (s, e) => Close();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(close);
            container.Controls.Add(table);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(440, 160);
            MaximizeBox = MinimizeBox = false;
        }

        public BranchViewDto Response { get; }
    }
}
