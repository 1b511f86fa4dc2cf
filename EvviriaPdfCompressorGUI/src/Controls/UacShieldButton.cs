using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Evviria.PdfCompressor.GUI.Controls
{
	/// <summary>
	/// Displays the UAC shield on a Button control
	/// </summary>
	class UacShieldButton : Button
	{
		// Win32 constants
		private const int BCM_FIRST = 5632;
		/// <summary>
		/// BCM_SETSHIELD is BCM_FIRST + 12; lParam 1 shows the shield and 0 hides it.
		/// </summary>
		private const int BCM_SETSHIELD = (BCM_FIRST + 12); //Elevated button

		// Win32 API methods
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		public static extern IntPtr SendMessage(HandleRef hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);

		// True if the elevation shield is to be shown for this button
		private bool m_elevationShieldState;

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
		}

		public Boolean ElevationShield
		{
			get
			{
				return m_elevationShieldState;
			}
			set
			{
				// Reading Handle inside SetShieldButtonVisible creates the window if it does not
				// exist yet, so the message always has a target.
				m_elevationShieldState = value;
				SetShieldButtonVisible(m_elevationShieldState);
			}
		}

		/// <summary>
		/// Sets the style of the button and then adds the shield.
		/// </summary>
		private void SetShieldButtonVisible(Boolean shieldVisible)
		{
			// The shield is drawn only by the system button style, so FlatStyle.System is set
			// before the message is sent.
			this.FlatStyle = FlatStyle.System;
			// Unix has no UAC and no system button style to carry a shield.
			if (Environment.OSVersion.Platform != PlatformID.Unix)
				SendMessage(new HandleRef(this, this.Handle), BCM_SETSHIELD, new UIntPtr(0), shieldVisible ? new IntPtr(1) : new IntPtr(0));
		}
	}
}
