/*
 * Keeps a group of check boxes the same width. Every Paint of any registered box measures all
 * their texts and picks the box whose text is widest. That box's MinimumSize is cleared, and every
 * other box is pinned to its current width, both as a floor and, when wider, as a cap.
 */
using System.Windows.Forms;

namespace Evviria.Common.Utilities.UI
{
    public class AlignedCheckBoxManager
    {
        public AlignedCheckBoxManager(Control parent, CheckBox[] alignedCheckBoxes)
        {
            _parent = parent;
            _alignedCheckBoxes = alignedCheckBoxes;
            // One delegate instance is created and attached to every box in the array.
            _paintHandler = new PaintEventHandler(AlignedCheckBoxes_Paint);
            foreach (CheckBox checkBox in _alignedCheckBoxes)
            {
                checkBox.Paint += _paintHandler;
            }
        }

        private void AlignedCheckBoxes_Paint(object sender, PaintEventArgs e)
        {
            CheckBox longestCheckBox = null;
            using (System.Drawing.Graphics graphics = _parent.CreateGraphics())
            {
                System.Drawing.SizeF longestCheckBoxSize = System.Drawing.SizeF.Empty;
                foreach (CheckBox checkBox in _alignedCheckBoxes)
                {
                    // Measured with the parent's Graphics but each box's own font; only width
                    // counts, and the strict greater-than lets the first box win a tie.
                    System.Drawing.SizeF checkBoxSize = graphics.MeasureString(checkBox.Text, checkBox.Font);
                    if (checkBoxSize.Width > longestCheckBoxSize.Width)
                    {
                        longestCheckBox = checkBox;
                        longestCheckBoxSize = checkBoxSize;
                    }
                }
            }

            // Stays null when the array is empty or no text measures wider than zero.
            if (longestCheckBox == null)
                return;

            // Reset MinimumSize of the longest control since the size of that control define
            // the minimum size of the other controls.
            longestCheckBox.MinimumSize = System.Drawing.Size.Empty;
            foreach (CheckBox checkBox in _alignedCheckBoxes)
            {
                if (checkBox != longestCheckBox)
                {
                    // Example: if the widest-text box is 120 pixels wide, every other box gets
                    // minimum width 120 and one at 150 is cut back to 120; height stays
                    // unconstrained at 0.
                    checkBox.MinimumSize = new System.Drawing.Size(longestCheckBox.Width, 0);
                    if (checkBox.Width > longestCheckBox.Width)
                    {
                        checkBox.Width = longestCheckBox.Width;
                    }
                }
            }
        }

        private Control _parent;
        private CheckBox[] _alignedCheckBoxes;
        private PaintEventHandler _paintHandler;
    }
}
