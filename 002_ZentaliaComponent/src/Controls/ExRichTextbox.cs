using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A plain-text rich text box (pasted formatting is dropped).
    /// </summary>
    public class ExRichTextbox : RichTextBox
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert))
            {
                if (Clipboard.ContainsText()) SelectedText = Clipboard.GetText();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
