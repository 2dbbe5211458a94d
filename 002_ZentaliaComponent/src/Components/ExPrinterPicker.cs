/*
 * Lets the user choose a printer per form and remembers the choice in a text file under the
 * roaming application-data folder. The list is filled once from the installed printers, and
 * committing a selection writes FormName=printer to the file. On load the saved printer for
 * FormName is chosen, with the system default printer as the fallback.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// A "print to" check box with a list of the installed printers. The printer chosen on a
    /// form (FormName) is remembered for the user and chosen again next time.
    /// </summary>
    public class ExPrinterPicker : UserControl
    {
        private static readonly string SettingFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Zentalia", "printers.txt");
        private readonly CheckBox _check = new CheckBox { Dock = DockStyle.Left, AutoSize = true, Text = Properties.Resources.SelectPrinter };
        private readonly ComboBox _printers = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public ExPrinterPicker()
        {
            Controls.Add(_printers);
            Controls.Add(_check);
            // Any failure while listing printers leaves the list empty instead of failing
            // construction.
            try { _printers.Items.AddRange(PrinterSettings.InstalledPrinters.Cast<string>().ToArray()); } catch (Exception) { }
            _check.CheckedChanged += (s, e) => _printers.Enabled = _check.Checked;
            _printers.SelectionChangeCommitted += (s, e) => Save();
            _printers.Enabled = false;
        }

        public string FormName { get; set; } = string.Empty;

        public bool IsCheck { get => _check.Checked; set => _check.Checked = value; }

        public string SelectedPrinter
        {
            get => _printers.SelectedItem as string ?? string.Empty;
            // Only a name already in the list is selected; an unknown or null name clears the
            // selection.
            set => _printers.SelectedItem = _printers.Items.Cast<string>().FirstOrDefault(x => x == value);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (string.IsNullOrEmpty(SelectedPrinter) && Read().TryGetValue(FormName, out var printer)) SelectedPrinter = printer;
            // A selection set before load wins over the saved one, and the default printer comes
            // last. If that printer is not in the list, nothing is selected.
            if (string.IsNullOrEmpty(SelectedPrinter)) SelectedPrinter = new PrinterSettings().PrinterName;
        }

        private static Dictionary<string, string> Read()
        {
            try
            {
                // Each line is split at its first '=', lines without one are skipped, and when a
                // key repeats the last line wins. A missing or unreadable file gives an empty map.
                return File.Exists(SettingFile) ? File.ReadAllLines(SettingFile).Select(x => x.Split(new[] { '=' }, 2)).Where(x => x.Length == 2).GroupBy(x => x[0]).ToDictionary(x => x.Key, x => x.Last()[1]) : new Dictionary<string, string>();
            }
            catch (Exception) { return new Dictionary<string, string>(); }
        }

        private void Save()
        {
            // Without a FormName there is no key to store the choice under, so nothing is saved.
            if (string.IsNullOrEmpty(FormName)) return;
            try
            {
                var settings = Read();
                settings[FormName] = SelectedPrinter;
                Directory.CreateDirectory(Path.GetDirectoryName(SettingFile));
                File.WriteAllLines(SettingFile, settings.Select(x => x.Key + "=" + x.Value));
            }
            catch (Exception ex) { MsgBox.LogError(ex); }
        }
    }
}
