/*
 * Keeps one shared, lock-guarded list of the custom message dialogs that are open, so that callers
 * on any thread can raise dialogs through the Show overloads. Adding a dialog equal to one already
 * listed does not show a second copy; the existing one is brought to the front and the caller gets
 * OK. Once more than one dialog is listed, each of them shows its "OK to all" button. A dialog
 * that closes with Abort closes and disposes every listed dialog.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class MessageBoxController
    {
        /// <summary>
        /// Matches the signature of SetOKToAllVisible, so that call can be run through
        /// Control.Invoke with its bool argument.
        /// </summary>
        private delegate void InvokeOkToAllCallback(bool setVisible);

        /// <summary>
        /// "OK to all" is shown once the list holds more than this many dialogs, that is, from the
        /// second dialog on.
        /// </summary>
        private static uint SHOW_OKALL_CNT = 1;

        /// <summary>
        /// Holds dialogs that have been added but not yet removed. It is shared across threads, so
        /// every access is made under _listLock.
        /// </summary>
        private static List<MessageBoxDialog> _messageBoxList = new List<MessageBoxDialog>();

        private static object _listLock = new object();

        /// <summary>
        /// Uses the first open form as the default owner, or null when no form is open.
        /// </summary>
        private static Form GetMainForm()
        {
            if (Application.OpenForms.Count > 0)
                return Application.OpenForms[0];
            else
                return null;
        }

        /// <summary>
        /// Returns false, and adds nothing, when an equal dialog is already listed.
        /// </summary>
        private static bool AddMessageBox(MessageBoxDialog messageBox)
        {
            lock (_listLock)
            {
                foreach (MessageBoxDialog msgBox in _messageBoxList)
                {
                    if (messageBox.IsEqual(msgBox))
                    {
                        // A listed dialog may belong to another UI thread, so its properties are
                        // changed through Invoke.
                        if (msgBox.InvokeRequired)
                        {
                            msgBox.Invoke(new MethodInvoker(() =>
                            {
                                // Turning TopMost off and then on again raises the existing window
                                // above the others.
                                msgBox.TopMost = false;
                                msgBox.TopMost = true;
                            }));
                        }
                        else
                        {
                            msgBox.TopMost = false;
                            msgBox.TopMost = true;
                        }
                        return false;
                    }
                }
                _messageBoxList.Add(messageBox);
                // For example, adding a second dialog makes the count 2, which is more than 1, so
                // every listed dialog, the new one included, gets the button.
                if (_messageBoxList.Count > SHOW_OKALL_CNT)
                {
                    foreach (MessageBoxDialog tmsgBox in _messageBoxList)
                    {
                        if (tmsgBox.InvokeRequired)
                        {
                            InvokeOkToAllCallback newInvoke = tmsgBox.SetOKToAllVisible;
                            tmsgBox.Invoke(newInvoke, new object[] { true });
                        }
                        else
                        {
                            tmsgBox.SetOKToAllVisible(true);
                        }
                    }
                }
                return true;
            }
        }

        private static DialogResult ShowMessageBox(MessageBoxDialog messageBox)
        {
            messageBox.TopMost = true;
            // ShowDialog blocks until the dialog closes. The lock is taken only after it returns,
            // so other threads can add dialogs while this one is open.
            DialogResult ret = messageBox.ShowDialog(messageBox.Owner);
            lock (_listLock)
            {
                // Abort is the result of "OK to all".
                if (ret == DialogResult.Abort)
                {
                    foreach (MessageBoxDialog msgBox in _messageBoxList)
                    {
                        if (msgBox.InvokeRequired)
                        {
                            msgBox.Invoke(new MethodInvoker(() =>
                            {
                                msgBox.Close();
                                msgBox.Dispose();
                            }));
                        }
                        else
                        {
                            msgBox.Close();
                            msgBox.Dispose();
                        }
                    }
                    _messageBoxList.Clear();
                    MessageBoxDialog.ClearAllPosition();
                    // "OK to all" returns OK to the caller rather than Abort.
                    return DialogResult.OK;
                }
                // On a normal close, only this dialog leaves the list. UpdatePosition runs before
                // Dispose.
                _messageBoxList.Remove(messageBox);
                messageBox.UpdatePosition();
                messageBox.Dispose();
                return ret;
            }
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // An equal dialog that is already open makes this call return OK without showing
            // anything.
            MessageBoxDialog messageBox = new MessageBoxDialog(GetMainForm(), text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
            if (!AddMessageBox(messageBox))
                return DialogResult.OK;
            return ShowMessageBox(messageBox);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            MessageBoxDialog messageBox = new MessageBoxDialog(GetMainForm(), text, caption, buttons, icon, defaultButton);
            if (!AddMessageBox(messageBox))
                return DialogResult.OK;
            return ShowMessageBox(messageBox);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            MessageBoxDialog messageBox = new MessageBoxDialog(owner, text, caption, buttons, icon, defaultButton);
            if (!AddMessageBox(messageBox))
                return DialogResult.OK;
            return ShowMessageBox(messageBox);
        }
    }
}
