/*
 * Shows a help text read-only with a single OK button that both Enter and Escape trigger. Text
 * beginning with an RTF header is loaded as RTF, and anything else is loaded as plain text.
 * Clicking a detected link opens it through the shell. ShowTemplateHelp shows it modally with the
 * template help text.
 */
using System.Drawing;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>Shows a help text (RTF) read-only with an OK button.</summary>
    public class RtfHelpDialog : Form
    {
        private readonly RichTextBox richTextBoxHelp;
        private readonly Button buttonOk;

        /// <summary>Creates the dialog; an empty caption shows the product name.</summary>
        public RtfHelpDialog(string caption, string rtf)
        {
            richTextBoxHelp = new RichTextBox
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                BackColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                DetectUrls = true
            };
            // Passes the link text to Process.Start, which opens it with the program registered
            // for it.
            richTextBoxHelp.LinkClicked += (sender, e) => System.Diagnostics.Process.Start(e.LinkText);
            // Leading whitespace is ignored when looking for the {\rtf header, and null or empty
            // input shows an empty box.
            if (!string.IsNullOrEmpty(rtf) && rtf.TrimStart().StartsWith(@"{\rtf"))
            {
                richTextBoxHelp.Rtf = rtf;
            }
            else
            {
                richTextBoxHelp.Text = rtf ?? string.Empty;
            }

            buttonOk = new Button { Text = CaptionManager.GetCaption("CAP_BTN_OK"), DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            // The location comes from the panel's initial width, and the right and bottom anchor
            // keep the button in the corner as the panel resizes.
            buttonOk.Location = new Point(buttons.Width - buttonOk.Width - 8, 6);
            buttons.Controls.Add(buttonOk);

            Panel text = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };
            text.Controls.Add(richTextBoxHelp);
            // The text panel (Fill) is added before the button panel (Bottom), so the buttons are
            // docked along the bottom first and the text fills what remains.
            Controls.Add(text);
            Controls.Add(buttons);

            Text = string.IsNullOrEmpty(caption) ? Res.PRODUCTNAME : caption;
            AcceptButton = buttonOk;
            // Escape also acts as OK, so the dialog closes with DialogResult.OK either way.
            CancelButton = buttonOk;
            ClientSize = new Size(560, 420);
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Shows the placeholders that file name templates may contain.</summary>
        public static void ShowTemplateHelp(IWin32Window owner)
        {
            using (RtfHelpDialog dialog = new RtfHelpDialog(Strings.CAP_TEMPLATE_STRINGS, RtfFiles.template_help))
            {
                dialog.ShowDialog(owner);
            }
        }
    }
}
