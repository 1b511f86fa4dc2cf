using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

namespace Evviria.PdfCompressor.GUI
{
    /// <summary>
    /// A key under HKEY_LOCAL_MACHINE whose values the settings, the jobs and the service share.
    /// Every access opens the key anew, so values the service wrote meanwhile are seen, and holds
    /// the registry lock it shares with the service until the key is closed again.
    /// </summary>
    public class RegistryNode
    {
        private readonly string _key;
        private readonly bool _writable;

        private RegistryNode(string key, bool writable)
        {
            _key = key;
            _writable = writable;
        }

        /// <summary>
        /// Opens the key (a path under HKLM). Returns null when the key does not exist.
        /// The key is opened for writing where the user may write; otherwise for reading when only
        /// reading was asked for.
        /// </summary>
        public static RegistryNode OpenRegistryNode(string key, bool writable)
        {
            try
            {
                using (RegistryLock.Hold())
                using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(key, true))
                {
                    return regKey == null ? null : new RegistryNode(key, true);
                }
            }
            catch (Exception ex) when (!writable && (ex is System.Security.SecurityException || ex is UnauthorizedAccessException))
            {
                using (RegistryLock.Hold())
                using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(key, false))
                {
                    return regKey == null ? null : new RegistryNode(key, false);
                }
            }
        }

        private RegistryKey Open()
        {
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(_key, _writable);
            if (regKey == null)
            {
                throw new IOException("Registry key HKLM\\" + _key + " does not exist.");
            }
            return regKey;
        }

        /// <summary>Reads a value as the given type; null when the value is absent or of another kind.</summary>
        public object Read(string name, Type type)
        {
            object val;
            using (RegistryLock.Hold())
            using (RegistryKey regKey = Open())
            {
                val = regKey.GetValue(name);
            }
            if (val == null)
            {
                return null;
            }
            if (type.IsInstanceOfType(val))
            {
                return val;
            }
            try
            {
                if (type == typeof(int) && val is long)
                {
                    return unchecked((int)(long)val);
                }
                if (type == typeof(long) && val is int)
                {
                    return (long)(int)val;
                }
                if (type == typeof(string) && val is string[])
                {
                    return string.Join(Environment.NewLine, (string[])val);
                }
                if (type == typeof(int) || type == typeof(long) || type == typeof(string))
                {
                    return Convert.ChangeType(val, type);
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (InvalidCastException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
            // Other field types (lists and the like) are only tested for presence.
            return val;
        }

        /// <summary>Reads a value into <paramref name="value"/>; returns whether it was found.</summary>
        public bool GetValue<T>(string name, ref T value)
        {
            Type type = typeof(T);
            Type readType = (type == typeof(bool) || type == typeof(uint)) ? typeof(int) : type;
            object val = Read(name, readType);
            if (val == null)
            {
                return false;
            }
            if (type == typeof(bool))
            {
                val = (int)val != 0;
            }
            else if (type == typeof(uint))
            {
                val = unchecked((uint)(int)val);
            }
            if (!(val is T))
            {
                return false;
            }
            value = (T)val;
            return true;
        }

        /// <summary>
        /// Writes a value: bool as DWORD 0/1, int and uint as DWORD, long as QWORD, string as text,
        /// byte[] as binary. Returns false when it cannot be written.
        /// </summary>
        public bool SetValue(string name, object value)
        {
            if (value == null)
            {
                return Delete(name);
            }
            object regValue = value;
            RegistryValueKind kind;
            if (value is bool)
            {
                regValue = (bool)value ? 1 : 0;
                kind = RegistryValueKind.DWord;
            }
            else if (value is uint)
            {
                regValue = unchecked((int)(uint)value);
                kind = RegistryValueKind.DWord;
            }
            else if (value is int)
            {
                kind = RegistryValueKind.DWord;
            }
            else if (value is long)
            {
                kind = RegistryValueKind.QWord;
            }
            else if (value is byte[])
            {
                kind = RegistryValueKind.Binary;
            }
            else if (value is string[])
            {
                kind = RegistryValueKind.MultiString;
            }
            else
            {
                regValue = value.ToString();
                kind = RegistryValueKind.String;
            }
            try
            {
                using (RegistryLock.Hold())
            using (RegistryKey regKey = Open())
                {
                    regKey.SetValue(name, regValue, kind);
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
            {
                return false;
            }
        }

        /// <summary>Deletes a value; true also when it did not exist.</summary>
        public bool Delete(string valueName)
        {
            try
            {
                using (RegistryLock.Hold())
            using (RegistryKey regKey = Open())
                {
                    regKey.DeleteValue(valueName, false);
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
            {
                return false;
            }
        }

        /// <summary>Whether a key (full path under HKLM) exists.</summary>
        public bool Exists(string key)
        {
            using (RegistryLock.Hold())
            using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(key, false))
            {
                return regKey != null;
            }
        }

        /// <summary>Creates a key (full path under HKLM); returns whether it exists afterwards.</summary>
        public bool Create(string key)
        {
            try
            {
                using (RegistryLock.Hold())
                using (RegistryKey regKey = Registry.LocalMachine.CreateSubKey(key))
                {
                    return regKey != null;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
            {
                return false;
            }
        }

        /// <summary>
        /// Lets the users group read and write the key, so the GUI of any user and the service
        /// share it. Unix has no registry ACLs: every user of Mono's registry can write it already.
        /// </summary>
        public static void SetRegistryPermissions(object who, string key, bool inherit)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                return;
            }
            using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.ChangePermissions | RegistryRights.ReadKey))
            {
                if (regKey == null)
                {
                    return;
                }
                IdentityReference users = who as IdentityReference ?? new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                RegistrySecurity security = regKey.GetAccessControl();
                security.AddAccessRule(new RegistryAccessRule(users, RegistryRights.FullControl,
                    inherit ? InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit : InheritanceFlags.None,
                    PropagationFlags.None, AccessControlType.Allow));
                regKey.SetAccessControl(security);
            }
        }

        /// <summary>The path a setting (value under the settings key) names; empty when unset.</summary>
        public static string GetPathFromRegistrySettings(string valueName)
        {
            RegistryNode node = OpenRegistryNode(JobProperties.REG_NAME_KEY, false);
            string path = string.Empty;
            if (node != null)
            {
                node.GetValue(valueName, ref path);
            }
            return path ?? string.Empty;
        }

        /// <summary>The folder of the path a setting names; empty when unset.</summary>
        public static string GetDirectoryFromRegistrySettings(string valueName)
        {
            string path = GetPathFromRegistrySettings(valueName);
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            return Directory.Exists(path) ? path : (Path.GetDirectoryName(path) ?? string.Empty);
        }
    }
}
