// Stand-in for the Windows service EvviriaMaestroService: access to HKLM\Software\Evviria\Maestro under the
// shared file lock. Mono keeps the registry in files (values.xml per key) and rewrites a whole file when a key is
// closed, so two processes writing one key can lose an update and a reader can meet a half-written file. Every
// process that touches the key (this service, the GUI) therefore holds an exclusive lock (fcntl, through
// FileStream.Lock) on the file "evviria-registry.lock" in the registry folder ($MONO_REGISTRY_PATH, else
// /etc/mono/registry) while it opens, reads or writes and closes a key, and keeps no key open afterwards.
namespace Evviria.MaestroService
{
    using Microsoft.Win32;
    using System;
    using System.IO;
    using System.Threading;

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
        /// The name of the lock file in the registry folder.
        /// </summary>
        public const string LOCK_FILE_NAME = "evviria-registry.lock";

        /// <summary>
        /// How long to wait for the lock before giving up.
        /// </summary>
        private static readonly TimeSpan LockTimeout = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Serialises the threads of this process; the file lock does not, since fcntl locks belong to the process.
        /// </summary>
        private static readonly object ProcessLock = new object();

        /// <summary>
        /// The open lock file while the lock is held.
        /// </summary>
        private static FileStream lockFile;

        /// <summary>
        /// How deep the current thread has entered <see cref="Locked"/>.
        /// </summary>
        private static int depth;

        /// <summary>
        /// Gets the path of the shared lock file.
        /// </summary>
        public static string LockFilePath
        {
            get
            {
                string registryPath = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
                return Path.Combine(string.IsNullOrEmpty(registryPath) ? "/etc/mono/registry" : registryPath, LOCK_FILE_NAME);
            }
        }

        /// <summary>
        /// Runs an action while holding the shared lock. Keys the action opens must be closed before it returns.
        /// </summary>
        /// <param name="action">the registry work.</param>
        public static void Locked(Action action)
        {
            lock (ProcessLock)
            {
                if (depth == 0)
                {
                    AcquireFileLock();
                }

                depth++;
                try
                {
                    action();
                }
                finally
                {
                    if (--depth == 0)
                    {
                        lockFile.Unlock(0, 1);
                        lockFile.Dispose();
                        lockFile = null;
                    }
                }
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

        /// <summary>
        /// Takes the file lock, waiting while another process holds it.
        /// </summary>
        private static void AcquireFileLock()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LockFilePath));
            FileStream file = new FileStream(LockFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            DateTime start = DateTime.UtcNow;
            while (true)
            {
                try
                {
                    file.Lock(0, 1);
                    lockFile = file;
                    return;
                }
                catch (IOException)
                {
                    if (DateTime.UtcNow - start > LockTimeout)
                    {
                        file.Dispose();
                        throw;
                    }

                    Thread.Sleep(10);
                }
            }
        }
    }
}
