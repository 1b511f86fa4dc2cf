using System.Runtime.InteropServices;
using System.Text;

namespace Evviria.PdfCompressor.GUI.Utils
{
    public sealed class PathVerifier
    {
        [DllImport("shlwapi.dll", EntryPoint = "PathStripToRoot", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool PathStripToRoot(StringBuilder strPath);

        [DllImport("shlwapi.dll", EntryPoint = "PathIsRootW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool PathIsRoot([MarshalAs(UnmanagedType.LPTStr)] string strPath);

        /// <summary>
        /// The native call strips a writable buffer copy of the path, and the check runs
        /// against that stripped root.
        /// </summary>
        public static bool IsValidAbsolutePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || path.IndexOfAny(System.IO.Path.GetInvalidPathChars()) != -1)
                return false;

            // Unix has no shlwapi: a path is absolute when it starts at the root.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
                return System.IO.Path.IsPathRooted(path);

            var buffer = new StringBuilder(path, path.Length + 1);
            PathStripToRoot(buffer);
            return PathIsRoot(buffer.ToString());
        }

        /// <summary>
        /// Drive-letter paths count as local even when the drive is mapped. Device and long-path
        /// prefixes such as \\?\ and \\.\ are excluded. A null path throws.
        /// </summary>
        public static bool IsNetworkPath(string path)
        {
            if (path.Length >= 2 && path[1] == ':') // {LETTER}:
                return false;

            if (path.StartsWith(@"\\"))
            {
                if (path.StartsWith(@"\\?\") || path.StartsWith(@"\\.\"))
                    return false;

                return true;
            }

            return false;
        }
    }
}
