using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using Evviria.Common.Utilities.Resources;


namespace Evviria.Common.Utilities.Settings
{
	public sealed class SettingsUtils
	{
		#region Platform Invokes
		/// <summary>
		/// Asks the runtime to verify an assembly file's strong-name signature, with verification
		/// forced even where it would normally be skipped.
		/// </summary>
		[DllImport("mscoree.dll", CharSet = CharSet.Unicode)]
		static extern bool StrongNameSignatureVerificationEx(string wszFilePath, bool fForceVerification, ref bool pfWasVerified);
		#endregion

		#region Private Delegates and Structures
		/// <summary>
		/// Status codes returned by the licensing callbacks; only OK counts as success.
		/// </summary>
		public enum LRT_Error
		{			
			OK = 0,			
			Invalid_License = -100,			
			License_Expired = -101,			
			License_Level_Too_Low = -102,
		}

		public struct LRT_Number
		{
			public uint num1;
			public uint num2;
			public LRT_Number(uint num1, uint num2)
			{
				this.num1 = num1;
				this.num2 = num2;
			}
		}

		public struct LRT_Key
		{
			public uint num1;
			public uint num2;
			public uint num3;
			public uint num4;
			public LRT_Key(uint num1, uint num2, uint num3, uint num4)
			{
				this.num1 = num1;
				this.num2 = num2;
				this.num3 = num3;
				this.num4 = num4;
			}
		}

		/// <summary>
		/// Each callback below can be set only through its matching setter, and only when both the
		/// calling and the executing assembly pass CheckAssembly; otherwise the setter silently
		/// keeps the old value.
		/// </summary>
		public delegate LRT_Error Delegate_Init(
			ref LRT_Number serial,
			ref LRT_Key productKey,
			byte level
			);

		public delegate LRT_Error Delegate_Close(
			ref LRT_Number serial,
			ref LRT_Key productKey,
			out byte day,
			out byte month,
			out short year
			);

		public delegate short Delegate_Write(
			ref LRT_Number serial,
			ref LRT_Key productKey,
			byte level,
			string appname
			);

		public delegate short Delegate_Read(
			string appname,
			out uint key0,
			out uint key1
			);

		public delegate LRT_Error Delegate_Check(
			ref LRT_Key productKey,
			ref LRT_Number serial,
			byte level,
			string filename,
			string name
			);

		#endregion

		#region Private Member Variables
		/// <summary>
		/// While these are null, any check that reaches an Invoke throws; Check swallows the
		/// exception, and GetInfo wraps it in a new Exception.
		/// </summary>
		static Delegate_Init _initDelegate = null;
		static Delegate_Close _closeDelegate = null;
		static Delegate_Write _writeDelegate = null;
		static Delegate_Read _readDelegate = null;
		static Delegate_Check _checkDelegate = null;

		static LRT_Key _productKey;
		static string _appname = string.Empty;
		static string _passwordFile = string.Empty;
		static byte _level = 0;
		/// <summary>
		/// XOR mask applied to the stored install date and version values.
		/// </summary>
		static uint _modifier = 0x0494C399;
		/// <summary>
		/// SetProduct appends to this path. Calling SetProduct twice therefore appends twice and
		/// points at a different key.
		/// </summary>
		static string _regkeyTimeout = @"Software\Microsoft\IE3.7\";
		static TimeSpan _maxEval = TimeSpan.FromDays(30);
		#endregion

		#region Public Delegates
		/// <summary>
		/// Static property for setting the licensing framework initialization callback.
		/// </summary>
		public static Delegate_Init InitDelegate
		{
			set
			{
				if (CheckAssembly(Assembly.GetCallingAssembly()) &&
					CheckAssembly(Assembly.GetExecutingAssembly()))
				{
					_initDelegate = value;
				}
			}
		}

		/// <summary>
		/// Static property for setting the licensing framework close callback.
		/// </summary>
		public static Delegate_Close CloseDelegate
		{
			set
			{
				if (CheckAssembly(Assembly.GetCallingAssembly()) &&
					CheckAssembly(Assembly.GetExecutingAssembly()))
				{
					_closeDelegate = value;
				}
			}
		}

		/// <summary>
		/// Static property for setting the licensing framework registry write callback.
		/// </summary>
		public static Delegate_Write WriteDelegate
		{
			set
			{
				if (CheckAssembly(Assembly.GetCallingAssembly()) &&
					CheckAssembly(Assembly.GetExecutingAssembly()))
				{
					_writeDelegate = value;
				}
			}
		}

		/// <summary>
		/// Static property for setting the licensing framework registry read callback.
		/// </summary>
		public static Delegate_Read ReadDelegate
		{
			set
			{
				if (CheckAssembly(Assembly.GetCallingAssembly()) &&
					CheckAssembly(Assembly.GetExecutingAssembly()))
				{
					_readDelegate = value;
				}
			}
		}

		/// <summary>
		/// Static property for setting the licensing framework license file check callback.
		/// </summary>
		public static Delegate_Check CheckDelegate
		{
			set
			{
				if (CheckAssembly(Assembly.GetCallingAssembly()) &&
					CheckAssembly(Assembly.GetExecutingAssembly()))
				{
					_checkDelegate = value;
				}
			}
		}

		#endregion

		#region Constructor
		/// <summary>
		/// Helper class for test licensed build and handling eval setting.
		/// </summary>
		private SettingsUtils()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The amount of time before a trial expires
		/// </summary>
		public static int EvaluationDays
		{
			get
			{
				return _maxEval.Days;
			}
			set
			{
				// Capped at 30 days, so the trial can be shortened but never lengthened. Zero or
				// negative values give a period that is already over.
				_maxEval = TimeSpan.FromDays(Math.Min(value, 30));
			}
		}

		/// <summary>
		/// The Password File
		/// </summary>
		public static string PasswordFile
		{
			get
			{
				return _passwordFile;
			}
			set
			{
				_passwordFile = value;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Sets current product information for the application settings handler 
		/// </summary>
		/// <param name="name">Product name.</param>
		/// <param name="productKey">Product public key.</param>
		/// <param name="timeoutKey">Registry key specific to the current product release.</param>
		public static void SetProduct(string name,
			LRT_Key productKey,
			string timeoutKey)
		{
			_appname = name;
			_productKey = productKey;
			_regkeyTimeout += timeoutKey;
		}

		/// <summary>
		/// Gets the current license state and a message describing it.
		/// </summary>
		public static void GetInfo(out bool valid, out bool eval, out string message)
		{
			try
			{
				message = "";
				TimeSpan expires;
				LRT_Error result = CheckKey(out expires);
				// A license file is tried only after the registry serial fails, and only when a
				// file name has been configured.
				if (result != LRT_Error.OK && !String.IsNullOrEmpty(_passwordFile))
				{
					string filename = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + PasswordFile;
					if (File.Exists(filename))
					{
						LRT_Number serial = new LRT_Number();
						result = CheckFile(filename, ref serial, out expires);
					}
				}

				if (result == LRT_Error.OK)
				{
					// A successful check that still carries a future expiry date counts as a
					// time-limited license, and is reported as an evaluation.
					if (expires.TotalDays > 0)
					{
						valid = true;
						eval = true;
					}
					else
					{
						valid = true;
						eval = false;
					}
				}
				else if (CheckEval(out expires))
				{
					valid = true;
					eval = true;
				}
				else
				{
					valid = false;
					eval = false;
				}

				// Set Message
				if (valid && !eval)
				{
					message = Strings.MSG_LICENSE_REGISTERED;

				}
				else if (valid && eval)
				{
					// Remaining days are rounded up, so 0.3 days left reads as one day.
					if (Math.Ceiling(expires.TotalDays) == 1.0)
					{
						message = Strings.MSG_LICENSE_EVAL_ONE_DAY;
					}
					else
					{
						message = String.Format(Strings.FMT_LICENSE_EVAL, (int)(Math.Ceiling(expires.TotalDays)));
					}
				}
				else
				{
					message = Strings.MSG_LICENSE_EXPIRED;
				}
			}
			catch (Exception ex)
			{
				throw new Exception(Strings.MSG_LICENSE_ERROR, ex);
			}
		}



		/// <summary>
		/// Use the licensing framework to check to see if we are authorized to use the application.</summary>
		/// <param name="allowEval"> If true, then users within the evaluation period are allowed to continue.</param>
		public static bool Check(bool allowEval)
		{
			// The order is license file, then registry serial, then evaluation period. Any
			// exception gives false.
			if (!CheckAssembly(Assembly.GetCallingAssembly()) ||
				!CheckAssembly(Assembly.GetExecutingAssembly()))
			{
				return false;
			}

			bool valid = false;
			try
			{
				LRT_Number serial = new LRT_Number();

				TimeSpan expires;

				// check file
				if (!String.IsNullOrEmpty(_passwordFile))
				{
					// Because the directory is passed with a trailing separator, Path.Combine
					// joins the two parts directly.
					string filename = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar, PasswordFile);
					if (File.Exists(filename))
					{
						valid = (_checkDelegate.Invoke(ref _productKey, ref serial, _level, filename, null) == LRT_Error.OK);
					}
				}

				// check registry
				if (!valid)
				{
					if (ReadKey(out serial))
					{
						valid = (_initDelegate.Invoke(ref serial, ref _productKey, _level) == LRT_Error.OK);
					}
				}

				// check eval
				if (!valid && allowEval)
				{
					valid = CheckEval(out expires);
				}
			}
			catch { }
			return valid;
		}

		/// <summary>
		/// Check to see if the current product key and user serial number are valid.
		/// </summary>
		/// <returns>true if the key is valid; otherwise, false.</returns>
		/// <remarks>
		/// You should have already called <see cref="SettingsUtils.SetProduct"/> at the start of your application to setup any required keys.
		/// </remarks>
		public static LRT_Error CheckKey(out TimeSpan expiration)
		{
			expiration = new TimeSpan();

			if (!CheckAssembly(Assembly.GetCallingAssembly()) ||
				!CheckAssembly(Assembly.GetExecutingAssembly()))
			{
				return LRT_Error.Invalid_License;
			}

			LRT_Number serial;
			if (!ReadKey(out serial))
			{
				return LRT_Error.Invalid_License;
			}
			else
			{
				return CheckKey(serial, out expiration);
			}
		}

		/// <summary>
		/// Check to see if the specified serial number is valid for the current product key.
		/// </summary>
		/// <param name="serial">User serial number assigned by Evviria.</param>
		/// <returns>true if the serial number is valid; false if the serial number is too high or if a valid key cannot be produced.</returns>
		/// <remarks>
		/// You should have already called <see cref="SettingsUtils.SetProduct"/> at the start of your application to setup any required keys.</remarks>
		public static LRT_Error CheckKey(LRT_Number serial, out TimeSpan expiration)
		{
			expiration = new TimeSpan();

			if (!CheckAssembly(Assembly.GetCallingAssembly()) ||
				!CheckAssembly(Assembly.GetExecutingAssembly()))
			{
				return LRT_Error.Invalid_License;
			}

			LRT_Error result = _initDelegate.Invoke(ref serial, ref _productKey, _level);

			// show the expiration
			byte day, month;
			short year;
			_closeDelegate.Invoke(ref serial, ref _productKey, out day, out month, out year);
			// An all-zero date means the license has no expiry, and expiration stays zero.
			if (day != 0 || month != 0 || year != 0)
			{
				// The DateTime constructor throws if the callback returns an impossible date.
				expiration = (new DateTime(year, month, day)).Subtract(DateTime.Now);
			}

			return result;
		}

		/// <summary>
		/// Write the serial number to the registry for use by future application sessions.
		/// </summary>
		/// <param name="serial">The user serial number for the current user.</param>
		/// <returns>true on success; false on a write error or unauthorized usage.</returns>
		public static bool WriteKey(LRT_Number serial)
		{
			if (!CheckAssembly(Assembly.GetCallingAssembly()) ||
				!CheckAssembly(Assembly.GetExecutingAssembly()))
			{
				return false;
			}

			return _writeDelegate.Invoke(ref serial, ref _productKey, _level, _appname) != 0;
		}

		/// <summary>
		/// Gets the user serial number from the registry, if one was recorded.
		/// </summary>
		/// <param name="serial">The user serial number if it is recorded.</param>
		/// <returns>true if a key was found; false if no key could be retrieved.</returns>
		public static bool ReadKey(out LRT_Number serial)
		{
			serial = new LRT_Number();
			if (!CheckAssembly(Assembly.GetCallingAssembly()) ||
				!CheckAssembly(Assembly.GetExecutingAssembly()))
			{
				return false;
			}

			return _readDelegate.Invoke(_appname, out serial.num1, out serial.num2) != 0;
		}

		/// <summary>
		/// Check to see if the user is within the evaluation time window.
		/// </summary>
		/// <param name="expiration">An output variable that will be loaded with the timespan remaining in the evalutation period.</param>
		/// <returns>true if the user is still within their evalutation window; otherwise, false.</returns>
		public static bool CheckEval(out TimeSpan expiration)
		{
			expiration = TimeSpan.Zero;

			if (!CheckAssembly(Assembly.GetCallingAssembly()) ||
				!CheckAssembly(Assembly.GetExecutingAssembly()))
			{
				return false;
			}

			// If for some reason we can't get an install date, let's not allow eval and instead
			// force the user to enter their registration number.
			DateTime installDate = GetInstallDate();
			// A missing or unreadable install date disables the evaluation period entirely.
			if (installDate.Ticks == 0)
			{
				return false;
			}

			TimeSpan pastDays = DateTime.Now.Subtract(installDate);

			// A clock set before the install date, or an elapsed time past the limit, both end the
			// evaluation period.
			expiration = (pastDays > _maxEval || pastDays.TotalDays < 0) ? TimeSpan.Zero : _maxEval.Subtract(pastDays);

			return expiration.TotalDays > 0;
		}

		/// <summary>
		/// Check the specified license file for a valid serial number.
		/// </summary>
		/// <param name="fileName">The license filename including the full path.</param>
		/// <param name="serial">The user serial number in the license file.</param>
		/// <param name="expiration">The expiration date contained in the license file serial number.</param>
		/// <returns>true if the serial number was successfully read and is valid.</returns>
		public static LRT_Error CheckFile(string fileName, ref LRT_Number serial, out TimeSpan expiration)
		{
			expiration = new TimeSpan();

			if (!CheckAssembly(Assembly.GetCallingAssembly()) ||
				!CheckAssembly(Assembly.GetExecutingAssembly()))
			{
				return LRT_Error.Invalid_License;
			}

			LRT_Error result = _checkDelegate.Invoke(ref _productKey, ref serial, _level, fileName, null);

			// show the expiration
			byte day, month;
			short year;
			_closeDelegate.Invoke(ref serial, ref _productKey, out day, out month, out year);
			if (day != 0 || month != 0 || year != 0)
			{
				expiration = (new DateTime(year, month, day)).Subtract(DateTime.Now);
			}

			return result;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Get the application install date for evaluation.
		/// </summary>
		/// <returns>The program install date.</returns>
		private static DateTime GetInstallDate()
		{
			DateTime installDate = new DateTime();
			RegistryKey pRegKey = null;
			try
			{
				pRegKey = Registry.LocalMachine.OpenSubKey(_regkeyTimeout, false);
				if (pRegKey != null)
				{
					object tempobj = pRegKey.GetValue("", null);
					if (tempobj != null && tempobj is Int32)
					{
						// The value is unmasked and then split into fields: the day in bits 0–7,
						// the month in bits 8–15 and the year in bits 16–31. The same layout is
						// written by SetEvalStart.
						Int32 value = (Int32)tempobj ^ unchecked((Int32)_modifier);
						int day = value & 0xff;
						int month = (value >> 8) & 0xff;
						int year = (value >> 16) & 0xffff;
						installDate = new DateTime(year, month, day);
					}
				}
			}
			catch
			{
				// return the default value, DateTime(0);
			}
			finally
			{
				if (pRegKey != null)
				{
					pRegKey.Close();
				}
			}

			return installDate;
		}
		#endregion
		/// <summary>
		/// Prepares the evaluation settings when the application starts for the first time on this machine.
		/// If the setup fails, the stored evaluation start is cleared.
		/// </summary>
		/// <returns>True if the evaluation settings are present; otherwise, false.</returns>
		public static bool CheckAndPrepareFirstStart()
		{
			RegistryKey pRegKey = null;
			bool noNewRegKey = false;

			try
			{
				// If the user-level settings key already exists, the whole setup is skipped
				// through the catch block, and the result is false.
				pRegKey = Registry.CurrentUser.OpenSubKey(RegistrySetting._regkey, false);
				if (pRegKey != null)
				{
					// The product is already licensed.
					throw new Exception();
				}

				// An existing key is kept as it is, so the evaluation start is written only once
				// per machine.
				pRegKey = Registry.LocalMachine.OpenSubKey(_regkeyTimeout, false);
				if (pRegKey == null)
				{
					// This is a first run, start the evaluation period.

					if (!SetEvalStart())
						throw new Exception();

					pRegKey = Registry.LocalMachine.OpenSubKey(_regkeyTimeout, true);
					if (pRegKey != null)
					{
						// Initialize the settings.

						string[] names = { "status", "system", "via", "metro", "pix", "sup", "order", "tour" };
						string[] values = { "CEB411", System.Environment.SystemDirectory };
						int[] ints = { 0, 3, 124, 0, 2, 1 };

						// Write the string values.
						for (int i = 0; i < names.Length; ++i)
						{
							if (i < values.Length)
							{
								pRegKey.SetValue(names[i], values[i]);
							}
							else
							{
								pRegKey.SetValue(names[i], ints[i - values.Length]);
							}
						}

						pRegKey.Close();
						// Setup counts as complete only once this key has been created.
						pRegKey = Registry.LocalMachine.CreateSubKey(_regkeyTimeout + "\\Fonts");
						if (pRegKey != null)
						{
							// Write the font values.

							string[] fontNames = { "a", "b", "c", "d" };
							string[] fontValues = { "Times:12", "Times:10", "Arial:10", "Courier:10" };
							for (int i = 0; i < fontNames.Length; ++i)
							{
								pRegKey.SetValue(fontNames[i], fontValues[i]);
							}
							noNewRegKey = true;
						}
					}
				}
				else
				{
					noNewRegKey = true;
				}

				// Mark this as not our first time to start.
				if (!RegistrySetting.FirstTimeStart.SetValue(0))
				{
					throw new Exception();
				}
			}

			catch
			{
				noNewRegKey = false;
			}

			finally
			{
				if (pRegKey != null)
				{
					pRegKey.Close();
				}
			}

			// Clear the stored evaluation start.
			if (!noNewRegKey)
			{
				try
				{
					pRegKey = Registry.LocalMachine.OpenSubKey(_regkeyTimeout, true);
					if (pRegKey != null)
					{
						pRegKey.SetValue("", "");
					}
				}

				catch
				{// Don't care.
				}

				finally
				{
					if (pRegKey != null)
					{
						pRegKey.Close();
					}
				}
			}

			return noNewRegKey;
		}


		/// <summary>
		/// Puts a new timestamp in the registry to restart the eval period.
		/// </summary>
		/// <returns>true if successful; otherwise, false.</returns>
		private static bool SetEvalStart()
		{
			RegistryKey pK = null;
			try
			{
				pK = Registry.LocalMachine.CreateSubKey(_regkeyTimeout);
				if (pK == null)
				{
					// Unable to write to HKLM
					return false;
				}
				DateTime todayDate = DateTime.Now;

				// Packs the date as year<<16 | month<<8 | day; for example 2024-03-05 becomes
				// 0x07E80305 before masking.
				uint hashdate = (uint)((todayDate.Year << 16) | (todayDate.Month << 8) | todayDate.Day);
				hashdate = hashdate ^ _modifier;
				pK.SetValue("", unchecked((int)hashdate));

				// Stores the version digits with the dots removed, masked the same way; uint.Parse
				// throws if anything other than digits remains.
				hashdate = uint.Parse(Res.PRODUCTVERSIONSTRING.Replace(".", ""));
				hashdate = hashdate ^ _modifier;
				pK.SetValue("vrsn", unchecked((int)hashdate));

				return true;
			}
			catch { }

			finally
			{
				if (pK != null)
					pK.Close();
			}

			return false;
		}

		internal static bool CheckAssembly(Assembly assembly)
		{
			var validKeys
				= new[]
					{
						new byte[]{0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00},
					};
			byte[] pubkeytoken = assembly.GetName().GetPublicKeyToken();

			foreach (var key in validKeys)
			{
				// A token of a different length cannot match, for example the empty token of an
				// unsigned assembly.
				if (pubkeytoken.Length != key.Length)
					continue; // simple byte check won't match, continue with next key
				bool match = true;
				for (int i = 0; i < pubkeytoken.Length; i++)
				{
					var b1 = pubkeytoken[i];
					var b2 = key[i];
					if (b1 != b2)
					{
						match = false;
						break;
					}
				}
				if (match) // this might be valid key => check the assembly signature
				{
					bool wasVerified = false;
					// The token match alone is not enough; the file on disk must also pass
					// strong-name verification.
					bool hr = StrongNameSignatureVerificationEx(assembly.Location, true, ref wasVerified);
					if (hr && wasVerified)
						return true;
				}
			}

			return false;
		}
	}
}
