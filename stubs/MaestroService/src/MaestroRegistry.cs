// Stand-in for the Windows service EvviriaMaestroService: access to HKLM\Software\Evviria\Maestro under the
// shared file lock. Mono keeps the registry in files (values.xml per key) and rewrites a whole file when a key is
// closed, so two processes writing one key can lose an update and a reader can meet a half-written file. Every
// process that touches the key (this service, the GUI) therefore holds an exclusive lock (fcntl, through
// FileStream.Lock) on the file "evviria-registry.lock" in the registry folder ($MONO_REGISTRY_PATH, else
// /etc/mono/registry) while it opens, reads or writes and closes a key, and keeps no key open afterwards.
namespace Evviria.MaestroService
{
    using Evviria.PdfCompressor.GUI;
    using Microsoft.Win32;
    using System;

    /// <summary>
    /// Registry access of the service stand-in, serialised with the other processes through the shared lock file.
    /// </summary>
    internal static class MaestroRegistry
    {
        /// <summary>
        /// The key the GUI and the service share (under HKLM).
        /// </summary>
        public const string REG_NAME_KEY = @"Software\Evviria\Maestro";

        /// <summary>
        /// Runs an action while holding the shared lock (RegistryLock, which the GUI uses too). Keys the action
        /// opens must be closed before it returns.
        /// </summary>
        /// <param name="action">the registry work.</param>
        public static void Locked(Action action)
        {
            using (RegistryLock.Hold())
            {
                action();
            }
        }

        /// <summary>
        /// Reads an integer value (DWORD, or a string of digits); the default when it is absent.
        /// </summary>
        public static int ReadInt(RegistryKey key, string name, int defaultValue)
        {
            object value = key.GetValue(name);
            return value == null ? defaultValue : Convert.ToInt32(value);
        }

        /// <summary>
        /// Reads a string value; the empty string when it is absent.
        /// </summary>
        public static string ReadString(RegistryKey key, string name)
        {
            object value = key.GetValue(name);
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// Writes a timestamp value (QWORD, epoch seconds) that is newer than the one stored: now, or one more
        /// than the stored value when that is not older than now. The GUI acts on a value only when it rises.
        /// </summary>
        public static void WriteNewerTimestamp(RegistryKey key, string name)
        {
            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            object stored = key.GetValue(name);
            long previous = stored == null ? 0 : Convert.ToInt64(stored);
            key.SetValue(name, Math.Max(now, previous + 1), RegistryValueKind.QWord);
        }

        /// <summary>
        /// Reads the job queue (IdMap: int32 array [count, id0, id1, ...]) and returns the job ids.
        /// </summary>
        public static int[] ReadJobIds(RegistryKey root)
        {
            byte[] data = root.GetValue("IdMap") as byte[];
            if (data == null || data.Length < 4 || (data.Length % 4) != 0)
            {
                return new int[0];
            }

            int count = Math.Min(BitConverter.ToInt32(data, 0), (data.Length / 4) - 1);
            int[] ids = new int[Math.Max(count, 0)];
            for (int i = 0; i < ids.Length; i++)
            {
                ids[i] = BitConverter.ToInt32(data, (i + 1) * 4);
            }

            return ids;
        }
    }
}
