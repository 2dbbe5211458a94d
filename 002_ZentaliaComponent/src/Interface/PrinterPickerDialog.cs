/*
 * Shows every installed printer name in a list with the given name preselected. OK, Enter or a
 * double click stores the selection in SelectedPrinter and closes with OK. Close or Escape closes
 * with Cancel and leaves SelectedPrinter null.
 */
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component.Interface
{
    /// <summary>
    /// Lists the installed printers, with printerName selected; OK (or a double click) closes with
    /// the chosen one in SelectedPrinter.
    /// </summary>
    public class PrinterPickerDialog : ExDialog
    {
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public PrinterPickerDialog(string printerName)
        {
            Text = "Printer";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(360, 300);
            _list.Items.AddRange(PrinterSettings.InstalledPrinters.Cast<string>().ToArray());
            // A name that isn't installed, or null, leaves nothing selected.
            _list.SelectedItem = printerName;
            var ok = new ExButtonLoading { Text = "OK", Anchor = AnchorStyles.Right };
            var close = new ExButtonLoading { Text = "Close", Anchor = AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Choose();
            _list.DoubleClick += (s, e) => Choose();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { close, ok });
            // The list is added before the button bar, so the bar docks to the bottom first and
            // the list fills what remains.
            container.Controls.Add(_list);
            container.Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = close;
        }

        public string SelectedPrinter { get; private set; }

        private void Choose()
        {
            // With nothing selected, OK does nothing and the dialog stays open.
            if (_list.SelectedItem == null) return;
            SelectedPrinter = (string)_list.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
