using System.Windows.Forms;

namespace Evviria.OfficeConfig.GUI
{
    /// <summary>
    /// The tool's message boxes, with one switch that silences them all for scripted runs.
    /// </summary>
    public static class ConfigMessageBox
    {
        private const string Caption = "MaestroConfig";

        /// <summary>
        /// False while running without a user: every box is then skipped.
        /// </summary>
        public static bool ShowMsgBox { get; set; } = true;

        public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (!ShowMsgBox)
            {
                return DialogResult.None;
            }
            return MessageBox.Show(text, Caption, buttons, icon);
        }
    }
}
