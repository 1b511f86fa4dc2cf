/*
 * Configures Windows so Office applications can be driven through DCOM under a chosen account. It
 * edits the machine's default COM launch and access security descriptors under the Ole key, the
 * RunAs and permission values of three Office AppID keys, VBAOff values and ACLs on several system
 * folders. SetUser and ResetUser are the main entry points, and both first run
 * InitDefaultPermissions: it takes a one-time .reg snapshot, opens up the AppID keys, sets
 * EnableDCOM and grants four well-known SIDs default launch and access rights. The account granted
 * last is recorded under the Evviria DCOMConfig key, and ResetDefaultPermission reads that record
 * back to undo the grant. Every registry value this class sets goes through SetRegistryValue, so
 * the target key is snapshotted before its first change when RollBackPath is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;

using Evviria.OfficeConfig.GUI;
using Evviria.OfficeConfig.Properties;

namespace Evviria.OfficeConfig
{
	internal class ComRightsManagment
	{
		/// <summary>
		/// Set once InitDefaultPermissions has completed, so later SetUser or ResetUser calls in
		/// the same process skip the snapshot and the default grants; it is static and nothing here
		/// clears it.
		/// </summary>
		private static bool _defaultPermissionsSet;

		#region Registry Keys Constants

		// References: 
		//[HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Ole]
		private const string OLE_KEY_FULL = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Ole";
		/// <summary>
		/// Relative form for use with Registry.LocalMachine; OLE_KEY_FULL is the same key in the
		/// absolute form that Registry.GetValue needs.
		/// </summary>
		private const string OLE_KEY_SOFTWARE = "SOFTWARE\\Microsoft\\Ole";

		private const string OLE_ENABLEDCOM = "EnableDCOM";
		private const string OLE_LAUNCH = "DefaultLaunchPermission";
		private const string OLE_ACCESS = "DefaultAccessPermission";
		private const string OLE_ACTIVATELOG = "ActivationFailureLoggingLevel";
		private const string OLE_LOGLEVEL = "CallFailureLoggingLevel";

		//[HKEY_CLASSES_ROOT\AppID\{DCOM_KEY}]
		private const string DCOM_KEY_FULL = "HKEY_CLASSES_ROOT\\AppID\\{{{0}}}";
		/// <summary>
		/// The doubled braces are format escapes, so formatting with a GUID string g yields
		/// AppID\{g}; DCOM_KEY_FULL does the same with the HKEY_CLASSES_ROOT prefix.
		/// </summary>
		private const string DCOM_APPKEY = "AppID\\{{{0}}}";
		private const string DCOM_RUNAS = "RunAs";
		private const string DCOM_LAUNCH = "LaunchPermission";
		private const string DCOM_ACCESS = "AccessPermission";

		/// <summary>
		/// Handled in the same order as the MS_* names, which VerifyAppId writes as each key's
		/// default value when that value is missing.
		/// </summary>
		private const string AppID_WORD = "00020906-0000-0000-C000-000000000046";
		private const string AppID_EXCEL = "00020812-0000-0000-C000-000000000046";
		private const string AppID_PPT = "048EB43E-2059-422F-95E0-557DA96038AF";

		//[HKEY_LOCAL_MACHINE\SOFTWARE\Evviria\DCOMConfig]
		private const string USER_KEY_FULL = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Evviria\\DCOMConfig";
		/// <summary>
		/// ChangeDefaultPermission records here, per Ole value name, the account it granted, plus
		/// an "_"-prefixed marker that is "1" when it added a new ACE and empty when it only
		/// widened an existing one.
		/// </summary>
		private const string USER_KEY_SOFTWARE = "SOFTWARE\\Evviria\\DCOMConfig";

		private const string MS_WORD = "Microsoft Word";
		private const string MS_EXCEL = "Microsoft Excel";
		private const string MS_PPT = "Microsoft PowerPoint";

		private const FileSystemRights READ_PERMISSIONS = FileSystemRights.ReadAndExecute;
		private const FileSystemRights WRITE_PERMISSIONS = FileSystemRights.FullControl;

		#endregion

		#region enum OLEACLRights
		/// <summary>
		/// Bits of a COM launch/access ACE mask; ChangeDefaultPermission ORs all five together,
		/// 0x01|0x02|0x04|0x08|0x10 = 0x1F.
		/// </summary>
		[Flags]
		private enum OLEACLRights
		{
			RightsExecute = 0x01,
			RightsExecuteLocal = 0x02,
			RightsExecuteRemote = 0x04,
			RightsActivateLocal = 0x08,
			RightsActivateRemote = 0x10
		}
		#endregion

		#region GUI variables
		/// <summary>
		/// Folder for the .reg snapshots; a null or empty value makes GenerateRollbackData do
		/// nothing.
		/// </summary>
		public static string RollBackPath { get; set; }

		/// <summary>
		/// When null, no message boxes are shown, but the registry and ACL work still runs.
		/// </summary>
		public static SetUserComponent GUIMainForm { get; set; }
		#endregion

		#region Permissions Management

		/// <summary>
		/// With enable true both values get 1; with false, ActivationFailureLoggingLevel gets 0 and
		/// CallFailureLoggingLevel gets 2. Any exception, including one from the rollback export,
		/// is swallowed.
		/// </summary>
		public static void Logging(bool enable, Action<string> messageHandler)
		{
			try
			{
				int intValue = enable ? 1 : 0;
				SetRegistryValue(Registry.LocalMachine, OLE_KEY_SOFTWARE, OLE_ACTIVATELOG, intValue, messageHandler);
				intValue = enable ? 1 : 2;
				SetRegistryValue(Registry.LocalMachine, OLE_KEY_SOFTWARE, OLE_LOGLEVEL, intValue, messageHandler);
			}
			catch
			{
			}
		}

		/// <summary>
		/// The current user first gets FullControl on HKCR\AppID itself, before any AppID subkey is
		/// created or re-secured.
		/// </summary>
		public static void VerifyAppId(Action<string> messageHandler)
		{
			SecurityIdentifier currentUser = GetCurrentUserSid();
			SetSubKeyPermissions(Registry.ClassesRoot, "AppID", currentUser, RegistryRights.FullControl);

			string appId;
			string[] appKeys = new[] { AppID_WORD, AppID_EXCEL, AppID_PPT };
			string[] appStrings = new[] { MS_WORD, MS_EXCEL, MS_PPT };

			for (int ix = 0; ix < appKeys.Length; ix++)
			{
				// Registry.GetValue returns null both when the key is missing and when it has no
				// default value. Either case writes the display name as the default value, and
				// Registry.SetValue creates the key if needed.
				string fullKeyPath = String.Format(DCOM_KEY_FULL, appKeys[ix]);
				appId = String.Format(DCOM_APPKEY, appKeys[ix]);

				// First, check if the key does not exist, in order to create it
				if (Registry.GetValue(fullKeyPath, String.Empty, null) == null)
				{
					SetRegistryValue(Registry.ClassesRoot, appId, String.Empty, appStrings[ix], messageHandler);
				}

				// Assign permissions to the key: FullControl for current user
				SetSubKeyPermissions(Registry.ClassesRoot, appId, currentUser, RegistryRights.FullControl);
			}
		}

		/// <summary>
		/// The snapshot runs first, so the .reg file captures the Ole key before EnableDCOM and the
		/// default grants change it.
		/// </summary>
		public static void InitDefaultPermissions(Action<String> messageHandler)
		{
			if (_defaultPermissionsSet)
			{
				return;
			}

			// <=== Generate Rollback Information ===>

			// Machine "launch Permissions"
			GenerateRollbackData(Registry.LocalMachine, OLE_KEY_SOFTWARE, messageHandler);

			// <=== END Generate RollBack Information ==>

			// <=== Verification of the appId ==>
			VerifyAppId(messageHandler);


			// <=== Set Machine Permissions to allow remote console control ==>

			// [HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Ole] <= Machine
			EnableDCOM(messageHandler);

			#region Disable VBA
			// Disable trusted VBA Macros
			DisableVBA(messageHandler);
			#endregion

			DebugLog(OLE_LAUNCH);
			DebugLog(OLE_ACCESS);



			// Each SID is granted with saveUser false, so these grants are not recorded under the
			// DCOMConfig key and ResetDefaultPermission does not track them. A failure for one
			// SID, such as a Translate error, is ignored and the loop goes on.
			foreach (WellKnownSidType type in new[]
			{
				WellKnownSidType.SelfSid,
				WellKnownSidType.LocalSystemSid,
				WellKnownSidType.BuiltinAdministratorsSid,
				WellKnownSidType.InteractiveSid,
			})
			{
				try
				{
					SecurityIdentifier sid = (new SecurityIdentifier(type, null));
					ChangeDefaultPermission(OLE_ACCESS, sid, messageHandler, false);
					ChangeDefaultPermission(OLE_LAUNCH, sid, messageHandler, false);
				}
				catch
				{
				}
			}

			// Set only after every step, so a throw from the snapshot, VerifyAppId, EnableDCOM or
			// DisableVBA leaves it false and the whole sequence runs again on the next call.
			_defaultPermissionsSet = true;

			DebugLog(OLE_LAUNCH);
			DebugLog(OLE_ACCESS);
			DebugLog("MachineAccessRestriction");
			DebugLog("MachineLaunchRestriction");
		}

		/// <summary>
		/// Makes the given account the one Office DCOM uses: records it as the default launch and
		/// access user, sets RunAs where SetDCOMOfficeUser applies, restarts the service with it
		/// and moves folder rules from the previously recorded account. Returns true on success and
		/// false only when a default descriptor has no DACL; exceptions propagate unchanged.
		/// </summary>
		public static bool SetUser(SecurityIdentifier sid, string password, ComServiceHandler serviceHandler,
			Action<string> messageHandler)
		{
			try
			{
				bool userInAdministratorRole = false;
				string oldUser = String.Empty;

				// Check if user is one of the 2 default users (Local System or Network Service)
				bool isDefaultAccount = IsDefaultAccount(sid);

				// Translate the Sid to an account name
				string account = sid.Translate(typeof(NTAccount)).ToString();

				// If the user is not a default user, we will verify is the user and password belongs to a Windows OS account
				if (!isDefaultAccount)
				{
					var accountParts = account.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
					if (accountParts.Length == 2)
					{
						// If domain and user name were provided
						// Verify that password is correct by logging in as this user. 
						LogonUserAPI32.GetWindowsIdentity(accountParts[1], password, accountParts[0]);
					}
				}

				// Initialize machine default permissions
				InitDefaultPermissions(messageHandler);

				// IsAdminRole returns false on any lookup failure, so such accounts get the
				// non-admin warning as well.
				if (!isDefaultAccount)
				{
					// Get information about user role
					userInAdministratorRole = IsAdminRole(sid);

					// If it's not NT SERVICE and not an admin role: Show a warning message to the admin user
					if (!userInAdministratorRole && GUIMainForm != null)
					{
						GUIMainForm.ShowMessageBox(
							string.Format(Resources.ResourceManager.GetString("MSG_ACCOUNT_NOT_ADMIN"), account),
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}

				// Remove previous permissions
				oldUser = ResetDefaultPermission(OLE_LAUNCH, messageHandler);
				// Both calls delete their record, so the previous account must be read here before
				// ChangeDefaultPermission records the new one; only the launch value's account is
				// kept in oldUser.
				ResetDefaultPermission(OLE_ACCESS, messageHandler);
				// Clears RunAs and permission values on all three AppIDs, while SetDCOMOfficeUser
				// later sets RunAs on the Word AppID only.
				ResetDCOMOfficeUser();

				// Set permissions
				if (isDefaultAccount ||
					(ChangeDefaultPermission(OLE_LAUNCH, sid, messageHandler) &&
					ChangeDefaultPermission(OLE_ACCESS, sid, messageHandler)))
				{
					// Default accounts reach here with no ACL change because the ||
					// short-circuits; for other accounts the access grant runs only after the
					// launch grant has succeeded.
					SetDCOMOfficeUser(account, password, sid, userInAdministratorRole, messageHandler);

					// Start or restart the service with the new user
					StartService(account, password, serviceHandler, isDefaultAccount);

					// The old account's folder rules are removed only when it differs from the new
					// one; picking the same account again just adds the rules again.
					string msg;
					// This verification is due to permissions granted by the DCOM Config
					if (oldUser != null && oldUser != account)
					{
						// Remove Folder permissions
						ResetFolderPermissions(oldUser);

						// Add permissions to folder
						SetFolderPermissions(account);

						// MSG_REPLACE_SUCCESS is formatted with the old account as {0} and the new
						// one as {1}.
						msg = string.Format(Resources.ResourceManager.GetString("MSG_REPLACE_SUCCESS"), oldUser, account);
					}
					else
					{
						// Add permissions to folder
						SetFolderPermissions(account);

						msg = string.Format(Resources.ResourceManager.GetString("MSG_ACTIVATE_SUCCESS"), account);
					}

					if (GUIMainForm != null)
					{
						GUIMainForm.ShowMessageBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					return true;
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				DebugLog(OLE_LAUNCH);
				DebugLog(OLE_ACCESS);
			}
			// Reached only when ChangeDefaultPermission reported a descriptor without a DACL.
			return false;
		}

		/// <summary>
		/// Reverses SetUser: removes the recorded account's ACEs from both default descriptors,
		/// clears RunAs and permission values on all three AppIDs, drops that account's folder
		/// rules and restarts the service under the handler's default account.
		/// InitDefaultPermissions runs outside the try, so its exceptions bypass the finally.
		/// </summary>
		public static void ResetUser(ComServiceHandler serviceHandler, Action<string> messageHandler)
		{
			InitDefaultPermissions(messageHandler);

			string oldUser = String.Empty;
			string message = String.Empty;

			try
			{
				oldUser = ResetDefaultPermission(OLE_LAUNCH, messageHandler);
				ResetDefaultPermission(OLE_ACCESS, messageHandler);
				ResetDCOMUser(AppID_WORD);
				ResetDCOMUser(AppID_EXCEL);
				ResetDCOMUser(AppID_PPT);
				// oldUser is null when nothing was recorded or the recorded name could not be
				// resolved; then no folder rules are removed and the removal line is left out of
				// the message.
				if (oldUser != null)
				{
					ResetFolderPermissions(oldUser);
				}
				ResetService(serviceHandler);

				if (oldUser != null)
				{
					message = string.Format(Resources.ResourceManager.GetString("MSG_REMOVE_SUCCESS"), oldUser,
						Environment.NewLine);
				}
				// With a recorded account, message first holds the MSG_REMOVE_SUCCESS text
				// (account and a newline) and is then embedded as {0} of MSG_RESET_DEFAULT; with
				// none, an empty string is embedded.
				message = string.Format(Resources.ResourceManager.GetString("MSG_RESET_DEFAULT"), message);
				if (GUIMainForm != null)
				{
					GUIMainForm.ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				DebugLog(OLE_LAUNCH);
				DebugLog(OLE_ACCESS);
			}
		}

		/// <summary>
		/// Returns the DOMAIN\name form whether or not a box is shown; a SID that cannot be mapped
		/// throws from Translate.
		/// </summary>
		public static string CheckUser(SecurityIdentifier userAccountSid)
		{
			string userAccount = userAccountSid.Translate(typeof(NTAccount)).ToString();
			if (GUIMainForm != null)
			{
				if (IsAdminRole(userAccountSid))
				{
					GUIMainForm.ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_ACCOUNT_KNOWN_ADMIN"), userAccount), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					GUIMainForm.ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_ACCOUNT_KNOWN"), userAccount), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			return userAccount;
		}

		/// <summary>
		/// False when either SID is null, so two nulls do not count as equal here.
		/// </summary>
		public static bool CheckIsEqual(SecurityIdentifier userSid, SecurityIdentifier otherUserSid)
		{
			if (userSid != null && otherUserSid != null && userSid.Equals(otherUserSid))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Empty string for a null SID or one that cannot be translated.
		/// </summary>
		public static string GetDomainAccount(SecurityIdentifier sid)
		{
			try
			{
				if (sid != null)
					return sid.Translate(typeof(NTAccount)).ToString();
			}
			catch { }
			return "";
		}

		/// <summary>
		/// Reads the account recorded for DefaultLaunchPermission; empty when the key or value is
		/// missing or the read fails.
		/// </summary>
		public static string GetLastSavedUser()
		{
			string user = String.Empty;
			try
			{
				user = (string)Registry.GetValue(USER_KEY_FULL, OLE_LAUNCH, null);
				if (user == null) { user = String.Empty; }
			}
			catch { }
			return user;
		}

		/// <summary>
		/// True for LocalSystem or NetworkService; a null sid throws inside the try and yields
		/// false.
		/// </summary>
		public static bool IsDefaultAccount(SecurityIdentifier sid)
		{
			bool result = false;
			try
			{
				result = sid.IsWellKnown(WellKnownSidType.LocalSystemSid) || sid.IsWellKnown(WellKnownSidType.NetworkServiceSid);
			}
			catch { }
			return result;
		}

		/// <summary>
		/// Lists the members of the local administrators group through the WinNT provider and
		/// compares bare user names case-insensitively, so "DOMAIN\Bob" matches a member named
		/// "bob". The group name comes from translating the builtin SID; any exception, including a
		/// user name without a backslash, gives false.
		/// </summary>
		public static bool IsAdminRole(SecurityIdentifier si)
		{
			bool result = false;
			try
			{
				var userAccountParts = si.Translate(typeof(NTAccount)).ToString().Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
				string adminGroupName = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, si.AccountDomainSid).Translate(typeof(NTAccount)).ToString();
				var groupParts = adminGroupName.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
				// For a two-part user name this takes index 1, the group name without its domain
				// prefix.
				adminGroupName = groupParts[userAccountParts.Length - 1];
				DirectoryEntry machineEntry = new DirectoryEntry("WinNT://" + Environment.MachineName);
				foreach (object member in machineEntry.Children.Find(adminGroupName, "group").Invoke("members", null) as System.Collections.IEnumerable)
				{
					DirectoryEntry memberEntry = new DirectoryEntry(member);
					// Only the name part is compared; the domain is not checked.
					if (memberEntry.Name.ToLower().Equals(userAccountParts[1].ToLower()))
					{
						return true;
					}
				}
			}
			catch { }
			return result;
		}

		/// <summary>
		/// The account running this tool. Mono has no SID for a Unix account, so it is named as Samba names
		/// it: "Unix User" S-1-22-1-uid.
		/// </summary>
		private static SecurityIdentifier GetCurrentUserSid()
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				return new SecurityIdentifier("S-1-22-1-" + getuid());
			}
			return WindowsIdentity.GetCurrent().User;
		}

		/// <summary>
		/// Called only on the Unix branch of GetCurrentUserSid, so libc is bound only there.
		/// </summary>
		[DllImport("libc")]
		private static extern uint getuid();

		/// <summary>
		/// Resolves an account name to a SID. ".\name" is mapped to HOST\name, and "LocalSystem" or
		/// "system" in any case is mapped to the LocalSystem SID without a lookup. Empty or unknown
		/// names throw ComRightsManagmentException, with " (1)", " (2)" or " (3)" appended to the
		/// resource text to show which step failed.
		/// </summary>
		public static SecurityIdentifier GetSid(string userAccount)
		{
			// Example: ".\svcOffice" on host PC01 becomes "PC01\svcOffice"; Substring(1) keeps the
			// backslash.
			if (userAccount.StartsWith(@".\"))
			{
				userAccount = System.Net.Dns.GetHostName() + userAccount.Substring(1);
			}

			if (String.IsNullOrEmpty(userAccount))
			{
				throw new ComRightsManagmentException(String.Format(Resources.ResourceManager.GetString("MSG_ACCOUNT_UNKNOWN") + " (1)", userAccount));
			}

			SecurityIdentifier result;
			try
			{
				if (userAccount.Equals("LocalSystem", StringComparison.OrdinalIgnoreCase) ||
					userAccount.Equals("system", StringComparison.OrdinalIgnoreCase))
				{
					return new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null);
				}

				var nTAccount = new NTAccount(userAccount);
				try
				{
					result = (SecurityIdentifier)nTAccount.Translate(typeof(SecurityIdentifier));
				}
				catch
				{
					throw;
				}
				// NTAccount.Translate throws for unmapped names rather than returning null, so
				// this is only a fallback check.
				if (result == null)
				{
					throw new ComRightsManagmentException(String.Format(Resources.ResourceManager.GetString("MSG_ACCOUNT_UNKNOWN") + " (2)", userAccount));
				}
			}
			catch (IdentityNotMappedException ex)
			{
				// The resource text is formatted with the account as {0} and the lookup error
				// message as {1}.
				throw new ComRightsManagmentException(String.Format(Resources.ResourceManager.GetString("MSG_ACCOUNT_UNKNOWN") + " (3): {1}", userAccount, ex.Message));
			}
			catch
			{
				throw;
			}

			return result;
		}

		#endregion Permissions Rights

		/// <summary>
		/// Restarts only when a handler is given and reports that the service exists; default
		/// accounts are passed an empty password.
		/// </summary>
		private static void StartService(string userAccount, string password, ComServiceHandler serviceHandler, bool isDefaultSid)
		{
			if (serviceHandler != null && serviceHandler.IsServiceExist())
			{
				serviceHandler.ReStart(userAccount, isDefaultSid ? string.Empty : password);
			}
		}

		/// <summary>
		/// Grants the handler's default account the folder rules, then restarts the service under
		/// it with no password; GetDomainAccount gives "" if that SID cannot be translated.
		/// </summary>
		private static void ResetService(ComServiceHandler serviceHandler)
		{
			if (serviceHandler != null && serviceHandler.IsServiceExist())
			{
				string userAccount = GetDomainAccount(serviceHandler.DefaultUserSid);
				SetFolderPermissions(userAccount);
				serviceHandler.ReStart(userAccount, string.Empty);
			}
		}

		/// <summary>
		/// For each Office version and key prefix, any nonzero VBAOff under HKLM or HKCU is set to
		/// DWORD 0, after the current user gets SetValue on that Common key; missing or zero values
		/// are left alone.
		/// </summary>
		private static void DisableVBA(Action<string> messageHandler)
		{
			SecurityIdentifier currentUser = GetCurrentUserSid();

			// MSO.DLL default content:

			//	HKEY_LOCAL_MACHINE\Software\Microsoft\Office\"OFFICE VERSION"\Common\VBAOff [REG_DWORD] = "0" (0x00000001 = TRUE)
			//	HKEY_LOCAL_MACHINE\Software\Policies\Microsoft\Office\"OFFICE VERSION"\Common\VBAOff [REG_DWORD] = "0" (0x00000001 = TRUE)

			//	HKEY_CURRENT_USER\Software\Microsoft\Office\"OFFICE VERSION"\Common\VBAOff [REG_DWORD] = "0" (0x00000001 = TRUE)
			//	HKEY_CURRENT_USER\Software\Policies\Microsoft\Office\"OFFICE VERSION"\Common\VBAOff [REG_DWORD] = "0" (0x00000001 = TRUE)

			// Machine
			string[] versions = new string[] { "11.0", "12.0", "14.0", "15.0", "16.0" };
			// Example for 16.0: prefix "" gives Software\Microsoft\Office\16.0\Common and
			// "Policies\" gives Software\Policies\Microsoft\Office\16.0\Common.
			string[] prefixes = new string[] { @"Wow6432Node\", @"Policies\", "" };

			foreach (string version in versions)
				foreach (string prefix in prefixes)
				{
					string keyName = string.Format(@"Software\{0}Microsoft\Office\{1}\Common", prefix, version);

					// Registry.GetValue needs a full path, so the hive name such as
					// HKEY_LOCAL_MACHINE is put in front.
					object value = Registry.GetValue($"{Registry.LocalMachine.Name}\\{keyName}", "VBAOff", null);
					if (value != null && (int)value != 0)
					{
						// Throws RegistryException if the key cannot be opened for writing, which
						// stops InitDefaultPermissions before its flag is set.
						SetSubKeyPermissions(Registry.LocalMachine, keyName, currentUser, RegistryRights.SetValue);
						// The VBAOff value is written inside the Common key.
						SetRegistryValue(Registry.LocalMachine, keyName, "VBAOff", 0, RegistryValueKind.DWord, messageHandler);
					}

					value = Registry.GetValue($"{Registry.CurrentUser.Name}\\{keyName}", "VBAOff", null);
					if (value != null && (int)value != 0)
					{
						SetSubKeyPermissions(Registry.CurrentUser, keyName, currentUser, RegistryRights.SetValue);
						SetRegistryValue(Registry.CurrentUser, keyName, "VBAOff", 0, RegistryValueKind.DWord, messageHandler);
					}
				}
		}

		/// <summary>
		/// Writes "Y" as REG_SZ to EnableDCOM under the HKLM Ole key.
		/// </summary>
		private static void EnableDCOM(Action<string> messageHandler)
		{
			SetRegistryValue(Registry.LocalMachine, OLE_KEY_SOFTWARE, OLE_ENABLEDCOM, "Y", RegistryValueKind.String, messageHandler);
		}


		/// <summary>
		/// Returns at once for LocalSystem. For an account not in the admin role, it stores the
		/// password and RunAs user on the Word AppID only and grants the SID logon-as-batch rights;
		/// admin accounts get no RunAs entry.
		/// </summary>
		private static void SetDCOMOfficeUser(string userAccount, string password, SecurityIdentifier sid, bool isPrivilegedUser, Action<string> messageHandler)
		{
			if (sid.IsWellKnown(WellKnownSidType.LocalSystemSid))
			{
				return;
			}

			if (!isPrivilegedUser)
			{
				// Set the user and password, so the COM component runs as this user instead of the Interactive launching user (Default)
				SetDCOMUser(AppID_WORD, userAccount, password, messageHandler);

				// Give to the User the Log On As A Batch Job rights in order to avoid a "Permission denied" error at the client side
				LogonUserAPI32.GrantUserLogOnAsBatch(sid.ToString());
			}
		}

		/// <summary>
		/// Removes RunAs and the per-app permission values from all three AppID keys.
		/// </summary>
		private static void ResetDCOMOfficeUser()
		{
			ResetDCOMUser(AppID_WORD);
			ResetDCOMUser(AppID_EXCEL);
			ResetDCOMUser(AppID_PPT);
		}

		/// <summary>
		/// Appends the name of every WellKnownSidType the SID matches, one per line, to types;
		/// names and values are paired by index, and the return value is always 0.
		/// </summary>
		private static int GetWellKnownTypes(SecurityIdentifier sid, ref string types)
		{
			types = String.Empty;
			string[] sidNames = Enum.GetNames(typeof(WellKnownSidType));
			WellKnownSidType[] sidTypes = (WellKnownSidType[])Enum.GetValues(typeof(WellKnownSidType));
			for (int ix = 0; ix < sidTypes.Length; ix++)
			{
				if (sid.IsWellKnown(sidTypes[ix]))
				{
					types += sidNames[ix] + Environment.NewLine;
				}
			}
			return 0;
		}

		/// <summary>
		/// The password is stored through LogonUserAPI32.SetRunAsPassword before RunAs is written
		/// under HKCR\AppID\{keyName}; keyName is a bare GUID string.
		/// </summary>
		private static void SetDCOMUser(string keyName, string user, string password, Action<string> messageHandler)
		{
			// Store the password in the registry
			LogonUserAPI32.SetRunAsPassword(keyName, password);

			// Set the RunAs key
			string fullKeyName = String.Format(DCOM_APPKEY, keyName);
			SetRegistryValue(Registry.ClassesRoot, fullKeyName, DCOM_RUNAS, user, messageHandler);
		}

		/// <summary>
		/// A missing AppID key is skipped, and DeleteValue with throwOnMissingValue false ignores
		/// values that are absent.
		/// </summary>
		private static void ResetDCOMUser(string keyName)
		{
			RegistryKey appKey = Registry.ClassesRoot.OpenSubKey(String.Format(DCOM_APPKEY, keyName), RegistryKeyPermissionCheck.ReadWriteSubTree);
			if (appKey != null)
			{
				appKey.DeleteValue(DCOM_RUNAS, false);
				appKey.DeleteValue(DCOM_LAUNCH, false);
				appKey.DeleteValue(DCOM_ACCESS, false);
				appKey.Close();
			}
		}

		/// <summary>
		/// Grants userSID all five OLEACLRights in the default descriptor named by valueName. If
		/// the value is missing, a new descriptor owned by LocalSystem with an empty DACL is
		/// started. The first ACE found for the SID has 0x1F ORed into its mask, so 0x03 becomes
		/// 0x1F; otherwise a new allow ACE with 0x1F is appended.
		/// </summary>
		private static bool ChangeDefaultPermission(string valueName, SecurityIdentifier userSID, Action<string> messageHandler, bool saveUser = true)
		{
			const OLEACLRights RIGHT_FULLPERM = OLEACLRights.RightsExecute | OLEACLRights.RightsExecuteLocal | OLEACLRights.RightsExecuteRemote | OLEACLRights.RightsActivateLocal | OLEACLRights.RightsActivateRemote;

			// <=== BEGIN Operate launch / access permissions

			RawSecurityDescriptor securityDescriptor;

			object binaryValue = Registry.GetValue(OLE_KEY_FULL, valueName, null);
			if (binaryValue == null)
			{
				var systemUserSID = new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null);
				// DiscretionaryAclPresent marks the empty DACL as present, so the serialized
				// descriptor carries it.
				securityDescriptor = new RawSecurityDescriptor(ControlFlags.DiscretionaryAclPresent,
					systemUserSID, systemUserSID, null,
					new RawAcl(GenericAcl.AclRevision, 1));
			}
			else
			{
				securityDescriptor = new RawSecurityDescriptor(binaryValue as byte[], 0);
			}

			RawAcl acl = securityDescriptor.DiscretionaryAcl;
			if (acl == null)
			{
				return false;
			}

			bool fullPerm = false;
			for (int ix = 0; ix < acl.Count; ix++)
			{
				var ace = (CommonAce)acl[ix];
				if (ace.SecurityIdentifier.Equals(userSID))
				{
					fullPerm = true;
					ace.AccessMask |= (int)RIGHT_FULLPERM;
					break;
				}
			}
			string newOleData = String.Empty;
			if (!fullPerm)
			{
				var ace2 = new CommonAce(AceFlags.None, AceQualifier.AccessAllowed, (int)RIGHT_FULLPERM, userSID,
											false, null);
				acl.InsertAce(acl.Count, ace2);
				// The "1" marker means this call added the ACE, so ResetDefaultPermission later
				// removes it; when the ACE already existed the marker stays empty and the ACE
				// survives a reset.
				newOleData = "1";
			}

			// Translate throws for an unmapped SID, and that happens before anything is written.
			string userAccount = userSID.Translate(typeof(NTAccount)).ToString();
			// InitDefaultPermissions passes false here so its well-known SIDs do not replace the
			// recorded user.
			if (saveUser)
			{
				SetRegistryValue(Registry.LocalMachine, USER_KEY_SOFTWARE, valueName, userAccount, RegistryValueKind.String,
					messageHandler);
				SetRegistryValue(Registry.LocalMachine, USER_KEY_SOFTWARE, string.Format("_{0}", valueName), newOleData,
					RegistryValueKind.String, messageHandler);
			}

			// The ACL is serialized back to binary form and replaces the whole registry value,
			// with a rollback snapshot taken first.
			securityDescriptor.DiscretionaryAcl = acl;
			var array = new byte[securityDescriptor.BinaryLength];
			securityDescriptor.GetBinaryForm(array, 0);

			// [HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Ole]
			// "DefaultLaunchPermission"="..." <= OLE_KEY_FULL
			// "DefaultAccessPermission"="..." <= OLE_KEY_FULL
			SetRegistryValue(Registry.LocalMachine, OLE_KEY_SOFTWARE, valueName, array, RegistryValueKind.Binary, messageHandler);

			// <=== END Operate launch / access permissions
			return true;
		}

		/// <summary>
		/// Undoes the grant recorded for valueName and returns the account it named. It returns
		/// null when nothing was recorded, the name cannot be resolved, the Ole value is missing or
		/// it has no DACL. The record and marker are deleted before these checks, so a second call
		/// returns null; with an empty marker or LocalSystem the descriptor is left untouched.
		/// </summary>
		private static string ResetDefaultPermission(string valueName, Action<string> messageHandler)
		{
			string userAccount = String.Empty;
			string valueOldName = string.Format("_{0}", valueName);
			string oldUV = (string)Registry.GetValue(USER_KEY_FULL, valueName, null);
			// A missing marker reads as String.Empty, the same as "the ACE already existed".
			string oldOLE = (string)Registry.GetValue(USER_KEY_FULL, valueOldName, String.Empty);
			if (oldUV == null)
			{
				return null;
			}

			RegistryKey key = Registry.LocalMachine.OpenSubKey(USER_KEY_SOFTWARE, RegistryKeyPermissionCheck.ReadWriteSubTree);
			if (key != null)
			{
				key.DeleteValue(valueName, false);
				key.DeleteValue(valueOldName, false);
				key.Close();
			}

			SecurityIdentifier oldSID;
			try
			{
				// <=== Try-Catch to translate the old account into a SID
				oldSID = (SecurityIdentifier)new NTAccount(oldUV).Translate(typeof(SecurityIdentifier));
				userAccount = oldSID.Translate(typeof(NTAccount)).ToString();

				// If previous permissions are default, just remove the registry key
				if (oldOLE == String.Empty ||
				   oldSID.IsWellKnown(WellKnownSidType.LocalSystemSid))
				{
					return userAccount;
				}
			}
			catch
			{
				return null;
			}

			// Get current registry value. Need to check user account, there
			// may be cases of "Administrator" account that was not properly installed.
			// In these cases, it "launch" key is null, and we should return null.
			object binaryValue = Registry.GetValue(OLE_KEY_FULL, valueName, null);
			if (binaryValue == null)
			{
				return null;
			}

			// Build security descriptor from registry value
			RawSecurityDescriptor securityDescriptor = new RawSecurityDescriptor(binaryValue as byte[], 0);

			RawAcl acl = securityDescriptor.DiscretionaryAcl;
			if (acl == null)
			{
				return null;
			}
			// Only the first ACE for the old SID is removed.
			for (int ix = 0; ix < acl.Count; ix++)
			{
				if (((CommonAce)acl[ix]).SecurityIdentifier.Equals(oldSID))
				{
					acl.RemoveAce(ix);
					break;
				}
			}
			securityDescriptor.DiscretionaryAcl = acl;
			var aryAccess = new byte[securityDescriptor.BinaryLength];
			securityDescriptor.GetBinaryForm(aryAccess, 0);

			// [HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\OLE]
			SetRegistryValue(Registry.LocalMachine, OLE_KEY_SOFTWARE, valueName, aryAccess, RegistryValueKind.Binary, messageHandler);

			return userAccount;
		}

		#region Rollback

		/// <summary>
		/// Snapshots regKey\keyName once to RollBackPath, with backslashes turned to underscores;
		/// for example, SOFTWARE\Microsoft\Ole becomes SOFTWARE_Microsoft_Ole.reg. An existing file
		/// is never overwritten, so the first state seen is kept. An existing key is exported with
		/// regedit /e and waited for; a missing key gets a file with only the header and the key
		/// name.
		/// </summary>
		private static void GenerateRollbackData(RegistryKey regKey, string keyName, Action<string> messageHandler)
		{
			if (String.IsNullOrEmpty(RollBackPath))
			{
				return;
			}

			// Save original key in a separate location; in case it exists.
			string fullKeyName = $"{regKey.Name}\\{keyName}";
			string fileName = keyName.Replace('\\', '_') + ".reg";
			string exportedFile = Path.Combine(RollBackPath, fileName);

			// Verify if REG file exists locally
			if (File.Exists(exportedFile))
			{
				return;
			}

			if (SubKeyExists(regKey, keyName))
			{
				// Throws RegistryException unless the key can be opened writable, before the
				// export starts.
				CheckSubKey(regKey, keyName);

				Process process = null;
				try
				{
					process = new Process();
					process.StartInfo.FileName = "regedit.exe";
					process.StartInfo.UseShellExecute = false;

					var args = string.Format("/e \"{0}\" \"{1}\"", exportedFile, fullKeyName);
					process = Process.Start("regedit.exe", args);
					process.WaitForExit();
				}
				catch (Exception ex)
				{
					if (process != null)
					{
						process.Dispose();
					}

					// Any failure starting or waiting on regedit is wrapped in RegistryException
					// with the key name.
					throw new RegistryException(keyName, ex);
				}
			}
			else
			{
				using (var sw = new StreamWriter(exportedFile))
				{
					sw.WriteLine("Windows Registry Editor Version 5.00");
					sw.Write("[");
					sw.Write(fullKeyName);
					sw.WriteLine("]");
				}
			}
		}

		/// <summary>
		/// Snapshots first, then writes; Registry.SetValue creates a missing key and infers the
		/// kind, so an int becomes a DWORD and a string REG_SZ.
		/// </summary>
		public static void SetRegistryValue(RegistryKey regKey, string keyName, string valueName, object value, Action<string> messageHandler)
		{
			// Save original key in a separate location; in case it exists.
			GenerateRollbackData(regKey, keyName, messageHandler);

			// Now set the new key
			Registry.SetValue($"{regKey.Name}\\{keyName}", valueName, value);
		}

		public static void SetRegistryValue(RegistryKey regKey, string keyName, object value, RegistryValueKind valueKind, Action<string> messageHandler)
		{
			// Without a value name, the key's default value is set.
			SetRegistryValue(regKey, keyName, string.Empty, value, valueKind, messageHandler);
		}

		/// <summary>
		/// Same as the first overload but with an explicit kind; used here for DWORD, REG_SZ and
		/// binary descriptor writes.
		/// </summary>
		public static void SetRegistryValue(RegistryKey regKey, string keyName, string valueName, object value, RegistryValueKind valueKind, Action<string> messageHandler)
		{
			// Save original key in a separate location; in case it exists.
			GenerateRollbackData(regKey, keyName, messageHandler);

			// Now set the new key
			Registry.SetValue($"{regKey.Name}\\{keyName}", valueName, value, valueKind);
		}

		#endregion

		#region Permissions
		/// <summary>
		/// Adds a non-inherited Allow rule for the SID to the key; a missing key, a
		/// SecurityException or any other failure surfaces as RegistryException.
		/// </summary>
		private static void SetSubKeyPermissions(RegistryKey key, string subKeyName,
			SecurityIdentifier currentUser, RegistryRights rights)
		{
			try
			{
				using (RegistryKey subKey = key.OpenSubKey(subKeyName, true))
				{
					if (subKey == null)
					{
						throw new RegistryException(key, subKeyName, "The registry key couldn't be found.");
					}

					// The rule is added to the key's existing DACL, so entries the key had before
					// are kept.
					var rSecurity = subKey.GetAccessControl(AccessControlSections.Access);
					rSecurity.AddAccessRule(new RegistryAccessRule(
						currentUser, rights, InheritanceFlags.None,
						PropagationFlags.None, AccessControlType.Allow));

					subKey.SetAccessControl(rSecurity);
				} // End using
			}
			catch (RegistryException) { throw; }
			catch (System.Security.SecurityException)
			{
				throw new RegistryException(key, subKeyName, "The user does not have the permissions required to change access control on registry key");
			}
			catch (Exception ex)
			{
				throw new RegistryException(key, subKeyName, ex);
			}
		}

		/// <summary>
		/// Opens read-only, so it reports existence even where write access is missing.
		/// </summary>
		private static bool SubKeyExists(RegistryKey key, string subKeyName)
		{
			using (var subKey = key.OpenSubKey(subKeyName, false))
			{
				return (subKey != null);
			}
		}

		/// <summary>
		/// Throws unless the key can be opened writable; a missing key and access errors both
		/// become RegistryException.
		/// </summary>
		private static void CheckSubKey(RegistryKey key, string subKeyName)
		{
			try
			{
				using (var subKey = key.OpenSubKey(subKeyName, true))
				{
					if (subKey == null)
					{
						throw new RegistryException(key, subKeyName, "The registry key couldn't be found");
					}
				}
			}
			catch (RegistryException) { throw; }
			catch (System.Security.SecurityException)
			{
				throw new RegistryException(key, subKeyName, "The user does not have the permissions required to read the registry key");
			}
			catch (Exception ex)
			{
				throw new RegistryException(key, subKeyName, ex);
			}
		}

		/// <summary>
		/// Grants ReadAndExecute on config and config\systemprofile and FullControl on its AppData,
		/// Desktop and INetCache folders. This is done under the System folder and, for a 64-bit
		/// process, SystemX86 too, plus FullControl on Windows\Temp; the rules are inherited by
		/// subfolders and files.
		/// </summary>
		private static void SetFolderPermissions(string userAccount)
		{
			var folders = new List<string>() { Environment.GetFolderPath(Environment.SpecialFolder.System) };
			if (Environment.Is64BitProcess)
			{
				folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86));
			}

			foreach (var folder in folders)
			{
				SetReadPermissions(Path.Combine(folder, "config"), userAccount);
				SetReadPermissions(Path.Combine(folder, "config\\systemprofile"), userAccount);
				SetWritePermissions(Path.Combine(folder, "config\\systemprofile\\AppData"), userAccount);
				SetWritePermissions(Path.Combine(folder, "config\\systemprofile\\Desktop"), userAccount);
				SetWritePermissions(Path.Combine(folder, "config\\systemprofile\\AppData\\Local\\Microsoft\\Windows\\INetCache"), userAccount);
			}

			SetWritePermissions(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Temp"), userAccount);
		}

		/// <summary>
		/// Mirrors SetFolderPermissions path for path with the same rights and flags, so
		/// RemoveAccessRule matches the rules that were added.
		/// </summary>
		private static void ResetFolderPermissions(string userAccount)
		{
			var folders = new List<string>() { Environment.GetFolderPath(Environment.SpecialFolder.System) };
			if (Environment.Is64BitProcess)
			{
				folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86));
			}

			foreach (var folder in folders)
			{
				ResetReadPermissions(Path.Combine(folder, "config"), userAccount);
				ResetReadPermissions(Path.Combine(folder, "config\\systemprofile"), userAccount);
				ResetWritePermissions(Path.Combine(folder, "config\\systemprofile\\AppData"), userAccount);
				ResetWritePermissions(Path.Combine(folder, "config\\systemprofile\\Desktop"), userAccount);
				ResetWritePermissions(Path.Combine(folder, "config\\systemprofile\\AppData\\Local\\Microsoft\\Windows\\INetCache"), userAccount);
			}

			ResetWritePermissions(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Temp"), userAccount);
		}

		private static void SetReadPermissions(string path, string userAccount)
		{
			AddDirectorySecurity(path, userAccount, FileSystemRights.ReadAndExecute, AccessControlType.Allow);
		}

		private static void ResetReadPermissions(string path, string userAccount)
		{
			RemoveDirectorySecurity(path, userAccount, FileSystemRights.ReadAndExecute, AccessControlType.Allow);
		}

		private static void SetWritePermissions(string path, string userAccount)
		{
			AddDirectorySecurity(path, userAccount, FileSystemRights.FullControl, AccessControlType.Allow);
		}

		private static void ResetWritePermissions(string path, string userAccount)
		{
			RemoveDirectorySecurity(path, userAccount, FileSystemRights.FullControl, AccessControlType.Allow);
		}

		/// <summary>
		/// Creates a missing directory first; any failure, such as an account name that cannot be
		/// resolved, is silently ignored.
		/// </summary>
		private static void AddDirectorySecurity(string path, string userAccount, FileSystemRights permissions, AccessControlType access)
		{
			try
			{
				var dInfo = new DirectoryInfo(path);
				if (!dInfo.Exists)
				{
					dInfo.Create();
				}

				var dSecurity = dInfo.GetAccessControl();
				dSecurity.AddAccessRule(new FileSystemAccessRule(userAccount, permissions,
					InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, access));
				dInfo.SetAccessControl(dSecurity);
			}
			catch { }
		}

		/// <summary>
		/// Touches only existing directories and removes the listed rights from a matching Allow
		/// rule with the same inheritance flags; errors are ignored.
		/// </summary>
		public static void RemoveDirectorySecurity(string path, string userAccount, FileSystemRights permissions, AccessControlType access)
		{
			try
			{
				var dInfo = new DirectoryInfo(path);
				if (dInfo.Exists)
				{
					var dSecurity = dInfo.GetAccessControl();
					dSecurity.RemoveAccessRule(new FileSystemAccessRule(userAccount, permissions,
						InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, access));
					dInfo.SetAccessControl(dSecurity);
				}
			}
			catch { }
		}

		private static string[] GetDefaultPermissionUsers(string keyName, string valueName)
		{
			object binaryValue = Registry.GetValue(keyName, valueName, null);
			if (binaryValue == null)
			{
				Console.WriteLine(Resources.ResourceManager.GetString(""));
				return new string[1];
			}
			var securityDescriptor = new RawSecurityDescriptor(binaryValue as byte[], 0);
			RawAcl acl = securityDescriptor.DiscretionaryAcl;
			if (acl == null)
			{
				return new string[1];
			}
			var users = new string[acl.Count];
			for (int ix = 0; ix < acl.Count; ix++)
			{
				var ace = (CommonAce)acl[ix];
				string userAccount = ace.SecurityIdentifier.Translate(typeof(NTAccount)).ToString();
				userAccount = $"{userAccount} :: 0x{ace.AccessMask:X}";
				users[ix] = userAccount;
			}
			return users;
		}

		#endregion Permissions

		#region Debug
		private static void DebugLog(string valueName)
		{
		}

		/// <summary>
		/// Appends "[time] line" to LOGFILE, a relative path resolved against the current
		/// directory; write errors are dropped.
		/// </summary>
		public static void WriteLogLine(string Line)
		{
			try
			{
				System.IO.File.AppendAllText(LOGFILE, string.Format("[{0}] {1}{2}", DateTime.Now.ToShortTimeString(), Line, Environment.NewLine));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each line becomes its own timestamped entry.
		/// </summary>
		private static void WriteLogMultiLine(string[] Lines)
		{
			try
			{
				foreach (string Line in Lines)
				{
					WriteLogLine(Line);
				}
			}
			catch
			{
			}
		}

		internal const string LOGFILE = "PDF_Comp_ConfigGUI.log";

		#endregion
	}
}
