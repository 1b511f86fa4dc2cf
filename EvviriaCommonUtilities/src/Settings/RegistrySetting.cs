using System;
using Microsoft.Win32;

namespace Evviria.Common.Utilities.Settings
{
	/// <summary>
	/// A named value under the user's settings key in HKEY_CURRENT_USER.
	/// </summary>
	internal class RegistrySetting
	{
		/// <summary>
		/// Path of the user's settings key below HKEY_CURRENT_USER.
		/// </summary>
		internal static string _regkey = @"Software\Evviria\Common Utilities";

		/// <summary>
		/// Set once the application has started for the first time.
		/// </summary>
		public static readonly RegistrySetting FirstTimeStart = new RegistrySetting("FirstTimeStart");

		private string _name;

		public RegistrySetting(string name)
		{
			_name = name;
		}

		/// <summary>
		/// Writes the value, creating the settings key when needed.
		/// </summary>
		/// <returns>True if the value was written; otherwise, false.</returns>
		public bool SetValue(object value)
		{
			try
			{
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(_regkey))
				{
					if (key == null)
						return false;
					key.SetValue(_name, value);
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
