using System;
using System.Windows.Forms;
using Zentalia.Domain.Exceptions;

namespace Zentalia.Component
{
    /// <summary>
    /// The message boxes every screen shows.
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult ShowInformation(string text, string title = "", IWin32Window owner = null)
            => MessageBox.Show(owner, text ?? string.Empty, title ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static DialogResult ShowWarning(string text, string title = "", IWin32Window owner = null)
            => MessageBox.Show(owner, text ?? string.Empty, title ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public static DialogResult ShowError(this Exception ex, string title = "") => ShowException(ex, title);

        public static DialogResult ShowError(string text, string title = "", IWin32Window owner = null)
            => MessageBox.Show(owner, text ?? string.Empty, title ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>
        /// Asks Yes/No (Yes/No/Cancel with showCancel); with defaultNo the No button has the focus.
        /// </summary>
        public static DialogResult ShowQuestion(string text, string title = "", bool defaultNo = false, bool showCancel = false)
            => MessageBox.Show(text ?? string.Empty, title ?? string.Empty, showCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultNo ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);

        /// <summary>
        /// Asks Yes/No over the owner window.
        /// </summary>
        public static DialogResult ShowQuestion(string text, string title, IWin32Window owner)
            => MessageBox.Show(owner, text ?? string.Empty, title ?? string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        /// <summary>
        /// Reports a failure: a LogicException as a warning, an InfoMessage as information, anything
        /// else as an error (and logged).
        /// </summary>
        public static DialogResult ShowException(Exception ex, string title = "")
        {
            if (ex is AggregateException agg && agg.InnerExceptions.Count == 1) ex = agg.InnerException;
            if (ex is LogicException) return ShowWarning(ex.Message, title);
            if (ex is InfoMessage) return ShowInformation(ex.Message, title);
            LogError(ex);
            return ShowError(ex.Message, title);
        }

        /// <summary>
        /// Appends the exception to error.txt in the startup folder; logging never throws.
        /// </summary>
        public static void LogError(Exception ex)
        {
            try
            {
                System.IO.File.AppendAllText(System.IO.Path.Combine(Application.StartupPath, "error.txt"),
                    $"\r\nException   : {ex?.Message}\r\nSource      : {ex?.Source}\r\nStackTrace  : {ex?.StackTrace}\r\nDate        : {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}\r\n");
            }
            catch (Exception) { }
        }
    }
}
