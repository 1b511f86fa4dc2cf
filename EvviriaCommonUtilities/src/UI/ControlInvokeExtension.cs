using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Evviria.Common.Utilities.UI
{
    /// <summary>
    /// Runs code on a control's UI thread, directly when the caller is already on it.
    /// </summary>
    public static class ControlInvokeExtension
    {
        public static void AutoInvoke(this Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }

        /// <summary>
        /// Starts the function on the UI thread and returns a task for its result; on the UI
        /// thread itself the function runs at once.
        /// </summary>
        public static Task<T> AutoInvokeAsync<T>(this Control control, Func<T> function)
        {
            if (!control.InvokeRequired)
                return Task.FromResult(function());

            TaskCompletionSource<T> completion = new TaskCompletionSource<T>();
            control.BeginInvoke(new Action(() =>
            {
                try
                {
                    completion.SetResult(function());
                }
                catch (Exception e)
                {
                    completion.SetException(e);
                }
            }));
            return completion.Task;
        }
    }
}
