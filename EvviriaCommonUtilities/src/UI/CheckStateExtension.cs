/*
 * Extension methods convert between CheckState and nullable bool in both directions: Checked maps
 * to true, Unchecked to false, and Indeterminate to null.
 */
using System.Windows.Forms;

namespace Evviria.Common.Utilities.UI
{
    public static class CheckStateExtension
    {
        public static bool? ToNullableBool(this CheckState checkState)
        {
            switch (checkState)
            {
                case CheckState.Checked: return true;
                case CheckState.Unchecked: return false;
                // Indeterminate, and any value outside the enum, becomes null.
                default: return null;
            }
        }
        public static CheckState FromNullableBool(this bool? boolValue)
        {
            if (boolValue != null)
            {
                if ((bool)boolValue)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            else
            {
                // Null maps back to Indeterminate, so the three defined states round-trip.
                return CheckState.Indeterminate;
            }
        }
    }
}
