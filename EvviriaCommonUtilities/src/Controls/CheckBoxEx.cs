using System.ComponentModel;
using System.Windows.Forms;


namespace Evviria.Common.Utilities.Controls
{
    /// <summary>
    /// Represents a Windows check box with an additional event to allow cancellation
    /// of an upcoming state check. Alos, the technique for determining the next state
    /// is made available for use elsewhere.
    /// </summary>
    public class CheckBoxEx : CheckBox
    {
        /// <summary>
        /// A delegate for handling the CheckStateChangeRequestedByClick event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The arguments supplied with the event.</param>
        public delegate void CheckStateChangeRequestedEventHandler(object sender, CheckStateChangeRequestedEventArgs e);

        /// <summary>
        /// This is an event that is raised when the user has clicked on the check box, prior
        /// to the CheckState having been changed.  The event handler can cancel the event if
        /// the state change is not desired.
        /// </summary>
        [Description("This handler is called if the user requested a check state change via a click.")]
        public event CheckStateChangeRequestedEventHandler CheckStateChangeRequestedByClick;

        /// <summary>
        /// Gets the next logical check state, relative to a given CheckState.
        /// </summary>
        /// <param name="currentState">The state from which to determine the next state.</param>
        /// <param name="threeState">Indicates whether this is a 3-state check box.</param>
        /// <returns></returns>
        private static CheckState NextState(CheckState currentState, bool threeState)
        {
            // The cycle runs Unchecked, Indeterminate, Checked, Unchecked for three-state boxes,
            // and Unchecked, Checked, Unchecked otherwise. An Indeterminate state on a two-state
            // box also moves to Checked.
            switch (currentState)
            {
                case CheckState.Indeterminate:
                    return CheckState.Checked;
                case CheckState.Checked:
                    return CheckState.Unchecked;
                case CheckState.Unchecked:
                default:
                    return threeState ? CheckState.Indeterminate : CheckState.Checked;
            }
        }

        /// <summary>
        /// This is an augmentation of the inherited OnClick() method which does nothing more
        /// than raise the event, given the current state and execute the check state change
        /// if not cancelled.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(System.EventArgs e)
        {
            // The next state is computed before any handler runs, so handlers see the state the
            // click would apply. base.OnClick runs with AutoCheck off, so this method alone moves the state.
            CheckState nextState = NextState(CheckState, ThreeState);
            bool autoCheck = AutoCheck;
            // Without subscribers the state advances when AutoCheck is on, as a plain check box would.
            if (autoCheck && CheckStateChangeRequestedByClick != null)
            {
                CheckStateChangeRequestedEventArgs checkStateChangeRequestedEventArgs = new CheckStateChangeRequestedEventArgs(nextState);
                CheckStateChangeRequestedByClick(this, checkStateChangeRequestedEventArgs);

                // If any handler sets Cancel, the state is left as it was. With several
                // subscribers, the last one to write Cancel decides.
                if (!checkStateChangeRequestedEventArgs.Cancel)
                {
                    CheckState = nextState;
                }
            }
            else if (autoCheck)
            {
                CheckState = nextState;
            }

            AutoCheck = false;
            try
            {
                base.OnClick(e);
            }
            finally
            {
                AutoCheck = autoCheck;
            }
        }
    }
}
