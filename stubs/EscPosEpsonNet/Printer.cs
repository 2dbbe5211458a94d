// Stand-in for ESC_POS_USB_NET.Printer.Printer (a receipt-printer device library for ESC/POS printers):
// only what 017's EPSON_Helper calls. Instead of sending the buffer to the named printer, PrintDocument
// appends it as text to escpos-printer.txt in the current directory: a header line with the printer's
// name, then one line per Append or NewLine.
using System;
using System.Collections.Generic;
using System.IO;

namespace ESC_POS_USB_NET.Printer
{
    public class Printer
    {
        /// <summary>The file that stands in for the printer, in the current directory.</summary>
        public const string OutputFile = "escpos-printer.txt";

        private readonly string _printerName;
        private readonly List<string> _lines = new List<string>();

        public Printer(string printerName)
        {
            _printerName = printerName;
        }

        /// <summary>The paper feed of the next lines, in dots: a text file has no feed, so it is not kept.</summary>
        public void SetLineHeight(int height)
        {
        }

        public void NewLine()
        {
            _lines.Add(string.Empty);
        }

        public void Append(string text)
        {
            _lines.Add(text ?? string.Empty);
        }

        /// <summary>Ends the document (a real printer would also cut the paper).</summary>
        public void EndPrint()
        {
        }

        public void PrintDocument()
        {
            var text = new List<string> { $"== {_printerName} {DateTime.Now:yyyy-MM-dd HH:mm:ss}" };
            text.AddRange(_lines);
            File.AppendAllLines(OutputFile, text);
        }

        public void Clear()
        {
            _lines.Clear();
        }
    }
}
