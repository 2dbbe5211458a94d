using System.Windows.Forms;
using Zentalia.Component;

namespace Zentalia.Company.Interfaces
{
    /// <summary>
    /// Lays out a list page the way the module pages are drawn: filters on the left and the
    /// add/edit/remove buttons on the right of a top bar, the grid filling the page, and the
    /// paging bar at the bottom.
    /// </summary>
    public static class PageLayout
    {
        public static void Build(Form page, ExDataGridView dgv, ExPaging pagination, Control[] filters, Control[] buttons, params DataGridViewColumn[] columns)
        {
            page.SuspendLayout();
            page.FormBorderStyle = FormBorderStyle.None;
            var left = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            left.Controls.AddRange(filters);
            var right = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
            right.Controls.AddRange(buttons);
            var top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.Add(left);
            top.Controls.Add(right);
            dgv.Dock = DockStyle.Fill;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AllowRowNumber = true;
            dgv.Columns.AddRange(columns);
            page.Controls.Add(dgv);
            page.Controls.Add(top);
            page.Controls.Add(pagination);
            page.ResumeLayout(false);
        }

        /// <summary>
        /// Lays out a small record dialog: one label and input per row in the container, and the
        /// buttons right-aligned in a bar at the bottom; the dialog is sized to fit.
        /// </summary>
        public static void BuildDialog(Form dialog, Panel container, Control[] buttons, params (ExLabel Label, Control Input)[] rows)
        {
            dialog.SuspendLayout();
            dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
            dialog.MaximizeBox = dialog.MinimizeBox = false;
            var y = 15;
            foreach (var (label, input) in rows)
            {
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(17, y + 4);
                input.Location = new System.Drawing.Point(180, y);
                input.Width = 230;
                container.Controls.Add(label);
                container.Controls.Add(input);
                y += input.Height + 8;
            }
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.AddRange(buttons);
            container.Controls.Add(bar);
            dialog.ClientSize = new System.Drawing.Size(430, y + 50);
            dialog.ResumeLayout(false);
        }

        /// <summary>
        /// A read-only text column bound to the list model's property name.
        /// </summary>
        public static DataGridViewTextBoxColumn Column(string property, string header, bool visible = true, bool fill = false, string format = null)
        {
            var col = new DataGridViewTextBoxColumn
            {
                Name = "col" + property,
                DataPropertyName = property,
                HeaderText = header,
                ReadOnly = true,
                Visible = visible,
                AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet,
            };
            if (format != null) col.DefaultCellStyle.Format = format;
            return col;
        }
    }
}
