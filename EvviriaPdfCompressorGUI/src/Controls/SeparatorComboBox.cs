/*
 * Draws combo box items by hand: text entries as plain text, and entries starting with "-" as a
 * horizontal line. WinForms raises these draw and measure overrides only in an owner-draw
 * DrawMode.
 */
using System;
using System.Windows.Forms;

using Evviria.Common.Utilities;
using System.Drawing;

namespace Evviria.PdfCompressor.GUI.Controls
{
	/// <summary>
	/// Combobox that draws items starting with "-" as separator lines.
	/// </summary>
	public class SeparatorComboBox : ComboBox
	{
		public SeparatorComboBox()
		{
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();

			// Index is -1 when there is no item to paint, so the base class handles it.
			if (e.Index < 0)
			{
				base.OnDrawItem(e);
				return;
			}

			String text = this.Items[e.Index].ToString();

			if (text.StartsWith("-"))
			{
				// The line runs through the row's vertical middle, e.g. Top 20 and Height 15 give
				// y = 27.5.
				Single y = e.Bounds.Top + e.Bounds.Height / 2.0f;
				e.Graphics.DrawLine(Pens.Black, e.Bounds.Left, y, e.Bounds.Right, y);
			}
			else
			{
				e.Graphics.DrawString(text, this.Font, new SolidBrush(e.ForeColor), new PointF(e.Bounds.Left + 2, e.Bounds.Top + 1));
				e.DrawFocusRectangle();
			}

			base.OnDrawItem(e);
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			// Only an exact "-" gets the 3-pixel row, so "-x" is drawn as a line but sized like
			// text.
			if (this.Items[e.Index].ToString() == "-")
			{
				e.ItemHeight = 3;
			}
			else
			{
				e.ItemHeight = (int)this.Font.GetHeight() + 2;
			}

			e.ItemWidth = this.Width;

			base.OnMeasureItem(e);
		}
	}
}
