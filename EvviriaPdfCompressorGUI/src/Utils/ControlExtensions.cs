using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace Evviria.PdfCompressor.GUI.Utils
{
    /// <summary>Control helpers of the GUI.</summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the control's thread. On that thread it runs at once, so a caller
        /// there may wait for the task.
        /// </summary>
        public static Task InvokeAsync(this Control control, Action action)
        {
            return control.AutoInvokeAsync(() =>
            {
                action();
                return true;
            });
        }

        /// <summary>The task dialog icon that shows the same as a message box icon.</summary>
        public static TaskDialogStandardIcon ToTaskDialogStandardIcon(this MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return TaskDialogStandardIcon.Error;
                case MessageBoxIcon.Warning:
                    return TaskDialogStandardIcon.Warning;
                case MessageBoxIcon.Information:
                case MessageBoxIcon.Question:
                    return TaskDialogStandardIcon.Information;
                default:
                    return TaskDialogStandardIcon.None;
            }
        }
    }
}
