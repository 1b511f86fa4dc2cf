using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Evviria.Common.Utilities.UI
{
    /// <summary>
    /// A list view that hosts controls over sub-item cells in the details view and keeps them
    /// on their cells when the list is laid out, scrolled, redrawn or its columns are resized.
    /// </summary>
    public class ListViewEx : ListView
    {
        private const int WM_PAINT = 0x000F;

        private struct EmbeddedControl
        {
            public Control Control;
            public int Column;
            public int Row;
        }

        private List<EmbeddedControl> _embeddedControls = new List<EmbeddedControl>();

        /// <summary>
        /// Places the control over the cell of the given column and row. A control already
        /// embedded in that cell is removed.
        /// </summary>
        public void AddEmbeddedControl(Control c, int col, int row)
        {
            for (int i = _embeddedControls.Count - 1; i >= 0; i--)
            {
                EmbeddedControl old = _embeddedControls[i];
                if (old.Control == c || (old.Column == col && old.Row == row))
                {
                    Controls.Remove(old.Control);
                    _embeddedControls.RemoveAt(i);
                }
            }

            EmbeddedControl ec;
            ec.Control = c;
            ec.Column = col;
            ec.Row = row;
            _embeddedControls.Add(ec);
            Controls.Add(c);
            PositionEmbeddedControls();
        }

        private void PositionEmbeddedControls()
        {
            foreach (EmbeddedControl ec in _embeddedControls)
            {
                if (View != View.Details || ec.Row >= Items.Count || ec.Column >= Columns.Count)
                {
                    ec.Control.Visible = false;
                    continue;
                }
                ListViewItem item = Items[ec.Row];
                Rectangle bounds = item.SubItems.Count > ec.Column ? item.SubItems[ec.Column].Bounds : item.Bounds;
                // The first sub-item spans the whole row; its cell is as wide as its column.
                if (ec.Column == 0)
                    bounds.Width = Columns[0].Width;
                ec.Control.Bounds = bounds;
                ec.Control.Visible = true;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            PositionEmbeddedControls();
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            PositionEmbeddedControls();
        }

        protected override void WndProc(ref Message m)
        {
            // Scrolling and column reordering end in a repaint.
            if (m.Msg == WM_PAINT)
                PositionEmbeddedControls();
            base.WndProc(ref m);
        }
    }
}
