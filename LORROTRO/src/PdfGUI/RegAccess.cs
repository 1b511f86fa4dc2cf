/*
 * Reads, writes and lists Windows registry data, and value reads can be served from a program
 * settings store instead. Callers pass one of the hive constants declared here, and each method
 * maps it to the matching .NET Registry root and opens the subkey itself. Failure shows up in the
 * return value (an empty string, false or null) rather than as an exception. QueryValue checks
 * ProgramSettings and MainModule before it touches the registry, while the write and enumeration
 * methods go only to the registry.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;

namespace LORROTRO.PdfGUI
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class RegAccess
    {
        /// <summary>
        /// Value-type codes passed as lValueType to SetKeyValue. The numbers 1, 3 and 4 match
        /// RegistryValueKind.String, Binary and DWord, and the default branch there depends on that
        /// when it casts the number.
        /// </summary>
        public const int REG_SZ = 1;

        public const int REG_BINARY = 3;

        public const int REG_DWORD = 4;

        /// <summary>
        /// Hive selectors that hold the Win32 predefined key handle values as signed ints. The
        /// switch statements below compare against them, and any other number opens no key.
        /// </summary>
        public const int HKEY_CLASSES_ROOT = -2147483648;

        public const int HKEY_CURRENT_USER = -2147483647;

        public const int HKEY_LOCAL_MACHINE = -2147483646;

        public const int HKEY_USERS = -2147483645;

        public const short ERROR_NONE = 0;

        public const short ERROR_BADDB = 1;

        public const short ERROR_BADKEY = 2;

        public const short ERROR_CANTOPEN = 3;

        public const short ERROR_CANTREAD = 4;

        public const short ERROR_CANTWRITE = 5;

        public const short ERROR_OUTOFMEMORY = 6;

        public const short ERROR_ARENA_TRASHED = 7;

        public const short ERROR_ACCESS_DENIED = 8;

        public const short ERROR_INVALID_PARAMETERS = 87;

        public const short ERROR_NO_MORE_ITEMS = 259;

        public const short KEY_QUERY_VALUE = 1;

        public const short KEY_SET_VALUE = 2;

        public const short KEY_ALL_ACCESS = 63;

        public const short REG_OPTION_NON_VOLATILE = 0;

        /// <summary>
        /// Returns a string boxed as object. It is the settings-store value, the registry value, or
        /// an empty string when the hive is unknown, the subkey is missing or the value is absent.
        /// Setting forceFromRegistry to true skips the settings store entirely.
        /// </summary>
        public static object QueryValue(int lhMainKey, ref string sSubkeyName, ref string sValueName, bool forceFromRegistry = false)
        {
            object result;
            string text = "";
            // The settings store is used only on a UAC-based OS when currver is empty or above 4.0.
            if (!forceFromRegistry & MainModule.IsUACBasedOS() && (Operators.CompareString(MainModule.currver, "", false) == 0 | Conversion.Val(MainModule.currver) > 4.0))
            {
                text = ProgramSettings.ReadProgramSetting(sValueName);
                // Once currver is set, the settings store is the only source, even when it holds
                // nothing. With currver "5.0" and no stored setting, "" is returned and the
                // registry is not read. The lookup falls through to the registry only when currver
                // is empty and the setting is empty too.
                if (Operators.CompareString(text, "", false) != 0 | Operators.CompareString(MainModule.currver, "", false) != 0)
                {
                    result = text;
                    return result;
                }
            }

            RegistryKey registryKey = null;
            // The key is opened read-only. An unrecognised lhMainKey leaves registryKey null, so
            // the method returns the text it has so far, which is empty.
            switch (lhMainKey)
            {
                case HKEY_CLASSES_ROOT:
                    registryKey = Registry.ClassesRoot.OpenSubKey(sSubkeyName, false);
                    break;
                case HKEY_LOCAL_MACHINE:
                    registryKey = Registry.LocalMachine.OpenSubKey(sSubkeyName, false);
                    break;
                case HKEY_CURRENT_USER:
                    registryKey = Registry.CurrentUser.OpenSubKey(sSubkeyName, false);
                    break;
                case HKEY_USERS:
                    registryKey = Registry.Users.OpenSubKey(sSubkeyName, false);
                    break;
            }

            if (registryKey != null)
            {
                // GetValue falls back to "" when the value name does not exist under the key.
                text = Conversions.ToString(registryKey.GetValue(sValueName, ""));
                registryKey.Close();
            }

            result = text;

            return result;
        }

        /// <summary>
        /// Writes one value under an existing subkey and returns true on success. The subkey is
        /// opened writable but never created, so a missing subkey or an unknown hive returns false
        /// before any write.
        /// </summary>
        public static bool SetKeyValue(int lhKey, ref string sSubkeyName, ref string sValueName, ref object vValueSetting, ref int lValueType)
        {
            bool result;
            RegistryKey registryKey = null;
            switch (lhKey)
            {
                case HKEY_CLASSES_ROOT:
                    registryKey = Registry.ClassesRoot.OpenSubKey(sSubkeyName, true);
                    break;
                case HKEY_LOCAL_MACHINE:
                    registryKey = Registry.LocalMachine.OpenSubKey(sSubkeyName, true);
                    break;
                case HKEY_CURRENT_USER:
                    registryKey = Registry.CurrentUser.OpenSubKey(sSubkeyName, true);
                    break;
                case HKEY_USERS:
                    registryKey = Registry.Users.OpenSubKey(sSubkeyName, true);
                    break;
            }

            if (registryKey == null)
            {
                result = false;
                return result;
            }

            try
            {
                switch (lValueType)
                {
                    case REG_SZ:
                        // REG_SZ stores the text form of the setting. A null vValueSetting throws
                        // here, and the catch below turns that into a failed write.
                        registryKey.SetValue(sValueName, vValueSetting.ToString(), RegistryValueKind.String);
                        break;
                    default:
                        // Any other code is cast straight to RegistryValueKind, so REG_DWORD
                        // writes a DWord and REG_BINARY a Binary value. SetValue throws if the
                        // object does not fit that kind, and that case also ends in the catch.
                        registryKey.SetValue(sValueName, vValueSetting, (RegistryValueKind)lValueType);
                        break;
                }
            }
            catch (Exception projectError)
            {
                ProjectData.SetProjectError(projectError);
                result = false;
                // The key is closed on the failure path as well before false is returned.
                registryKey.Close();
                ProjectData.ClearProjectError();
                return result;
            }

            result = true;
            registryKey.Close();
            return result;
        }

        /// <summary>
        /// Lists the immediate subkey names of a key. It returns null when the hive is unknown, the
        /// key does not exist, or opening or enumerating throws. An existing key with no children
        /// gives an empty array instead.
        /// </summary>
        public static string[] GetRegistrySubkeyNames(int lhHiveName, ref string sParentKeyName)
        {
            new Microsoft.VisualBasic.Collection();
            string[] result;

            RegistryKey registryKey = null;
            try
            {
                switch (lhHiveName)
                {
                    case HKEY_CLASSES_ROOT:
                        registryKey = Registry.ClassesRoot.OpenSubKey(sParentKeyName, false);
                        break;
                    case HKEY_LOCAL_MACHINE:
                        registryKey = Registry.LocalMachine.OpenSubKey(sParentKeyName, false);
                        break;
                    case HKEY_CURRENT_USER:
                        registryKey = Registry.CurrentUser.OpenSubKey(sParentKeyName, false);
                        break;
                    case HKEY_USERS:
                        registryKey = Registry.Users.OpenSubKey(sParentKeyName, false);
                        break;
                }

                if (registryKey == null)
                {
                    result = null;
                    return result;
                }

                result = registryKey.GetSubKeyNames();
            }
            catch (Exception projectError)
            {
                ProjectData.SetProjectError(projectError);
                result = null;
                ProjectData.ClearProjectError();
            }

            return result;
        }
    }
}
