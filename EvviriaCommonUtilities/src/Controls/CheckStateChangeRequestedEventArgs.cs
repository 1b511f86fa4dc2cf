using System.ComponentModel;
using System.Windows.Forms;


namespace Evviria.Common.Utilities.Controls
{
    /// <summary>
    /// The arguments supplied when a check state change has been requested; the change
    /// can be cancelled by the handler.
    /// </summary>
    public class CheckStateChangeRequestedEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Initializes a new instance with the state that is about to be applied.
        /// </summary>
        /// <param name="requestedCheckState">The requested check state.</param>
        public CheckStateChangeRequestedEventArgs(CheckState requestedCheckState)
        {
            // The setter is internal, so code outside this assembly can read the requested state
            // but not change it.
            RequestedCheckState = requestedCheckState;
        }

        /// <summary>
        /// Gets the check state that was requested.
        /// </summary>
        public CheckState RequestedCheckState { get; internal set; }
    }
}
