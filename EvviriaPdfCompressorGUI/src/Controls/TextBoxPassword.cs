/*
 * Shows a fixed marker text meaning a password exists but isn't known, and clears it when the box
 * is entered.
 */
using System;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Controls
{
	public class TextBoxPassword : TextBox
	{
		private const string UnknownPasswordString = "10943A8B-3B34D4DFF126";

		public Boolean PasswordUnknown
		{
			get
			{
				return this.Text == UnknownPasswordString;
			}
			set
			{
				if (value)
				{
					this.Text = UnknownPasswordString;

					// OnEnter won't run again while the box has focus, so focus moves to the
					// parent and the next entry clears the marker.
					if (this.Focused)
						this.Parent.Focus();
				}
			}
		}

		protected override void OnEnter(EventArgs e)
		{
			if (PasswordUnknown)
				this.Text = "";

			base.OnEnter(e);
		}
	}
}
