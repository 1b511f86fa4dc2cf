using System;
using System.IO;
using System.Threading;

namespace Evviria.PdfCompressor.GUI
{
    /// <summary>
    /// The lock that the GUI and the service share around their accesses to
    /// HKLM\Software\Evviria\Maestro. Windows serialises registry accesses itself, so there it
    /// does nothing. Mono on Unix keeps the registry in files (values.xml per key), reads a key's
    /// file when the key is opened and rewrites it when the key is closed, so two processes
    /// writing one key can lose an update and a reader can meet a half-written file. There every
    /// process holds an exclusive lock (fcntl, through FileStream.Lock) on the file
    /// "evviria-registry.lock" in the registry folder ($MONO_REGISTRY_PATH, else
    /// /etc/mono/registry) while it opens, reads or writes and closes a key, and keeps no key
    /// open afterwards. The service's stand-in (stubs/MaestroService) compiles this file too.
    /// </summary>
    public static class RegistryLock
    {
        /// <summary>
        /// The name of the lock file in the registry folder.
        /// </summary>
        public const string LOCK_FILE_NAME = "evviria-registry.lock";

        /// <summary>
        /// How long to wait for another process to release the lock before giving up.
        /// </summary>
        private static readonly TimeSpan LockTimeout = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Lets one thread of this process at a time hold the lock; the file lock does not, since
        /// fcntl locks belong to the process.
        /// </summary>
        private static readonly object Gate = new object();

        /// <summary>
        /// The open lock file while the lock is held.
        /// </summary>
        private static FileStream lockFile;

        /// <summary>
        /// How deep the holding thread has entered.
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
        /// Takes the lock (again, on the thread that holds it) until the returned object is
        /// disposed on the same thread. Keys opened meanwhile must be closed before that.
        /// </summary>
        public static IDisposable Hold()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                return null;
            }

            Monitor.Enter(Gate);
            try
            {
                if (depth == 0)
                {
                    AcquireFileLock();
                }
            }
            catch
            {
                Monitor.Exit(Gate);
                throw;
            }

            depth++;
            return new Holder();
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

        /// <summary>
        /// One entry into the lock; disposing it leaves it, and the last one releases the file.
        /// </summary>
        private sealed class Holder : IDisposable
        {
            private bool disposed;

            public void Dispose()
            {
                if (this.disposed)
                {
                    return;
                }

                this.disposed = true;
                if (--depth == 0)
                {
                    lockFile.Unlock(0, 1);
                    lockFile.Dispose();
                    lockFile = null;
                }

                Monitor.Exit(Gate);
            }
        }
    }
}
