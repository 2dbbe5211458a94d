/*
 * Opens file dialogs filtered to Excel or text files and returns the chosen path.
 */
namespace MelneDor.Helpers
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public static class FileHelperExtension
    {
        public static string EXCEL_FILE_FILTER
        {
            get => "Excel Files|*.xls;*.xlsx;*.xlsm";
        }

        public static string TEXT_FILE_FILTER
        {
            get => "Text Files|*.txt;*.text";
        }

        /// <summary>
        /// A new list is built on each read, so a caller can change it without affecting others.
        /// </summary>
        public static List<string> EXCEL_EXTENSIONS
        {
            get => new List<string>() { ".xls", ".xlsx", ".xlsm" };
        }

        /// <summary>
        /// Returns an empty string, not null, when the dialog is canceled, so callers should check
        /// for an empty result.
        /// </summary>
        public static string OpenSelectFile(string fileFilter)
        {
            var result = "";
            var file = new OpenFileDialog();
            file.Filter = fileFilter;
            if (file.ShowDialog() == DialogResult.OK)
            {
                result = file.FileName;
            }
            return result;
        }

        public static string OpenSelectExcel()
        {
            return OpenSelectFile(EXCEL_FILE_FILTER);
        }

        public static string OpenSelectTextFile()
        {
            return OpenSelectFile(TEXT_FILE_FILTER);
        }
    }
}
