/*
 * Declares the dialogs other windows can ask the main window to show: a support request, an
 * exception message, an online-service permission request (optionally with a settings holder) and
 * a notice that automatic checks are off because online services are disallowed.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Services
{
    /// <summary>Dialogs the main window offers to other windows.</summary>
    public interface IDialogServices
    {
        Task ShowSupportRequestDialogAsync(IWin32Window parent, string message);

        Task ShowExceptionMessageBoxDialogAsync(IWin32Window parent, string message, Exception exception, MessageBoxIcon icon);

        Task<bool> RequestOnlineServicePermissionAsync(IWin32Window parent);

        Task<bool> RequestOnlineServicePermissionAsync(IWin32Window parent, IPdfCompressorSettings settings);

        void ShowAutoCheckDisabledDueDisallowedOnlineServicesMsg(IWin32Window parent);
    }
}
