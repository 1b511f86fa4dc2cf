using System.Windows.Forms;

namespace Evviria.Common.Utilities.UI
{
    /// <summary>
    /// A text box that takes a pasted text whole, even beyond its MaxLength, so that the owner
    /// can split a pasted serial number over several boxes in its TextChanged handler.
    /// </summary>
    public class CopyPasteTextBox : TextBox
    {
        private const int WM_PASTE = 0x0302;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_PASTE && Clipboard.ContainsText())
            {
                PasteWhole();
                return;
            }
            base.WndProc(ref m);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Mono's text box does not send WM_PASTE for the keyboard shortcuts.
            if ((keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert)) && Clipboard.ContainsText())
            {
                PasteWhole();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void PasteWhole()
        {
            string text = Clipboard.GetText().Trim();
            Text = Text.Substring(0, SelectionStart) + text + Text.Substring(SelectionStart + SelectionLength);
            SelectionStart = Text.Length;
        }
    }
}
