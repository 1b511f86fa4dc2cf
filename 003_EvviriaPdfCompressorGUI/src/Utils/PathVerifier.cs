using System.Runtime.InteropServices;

namespace Evviria.PdfCompressor.GUI.Utils
{
    public sealed class PathVerifier
    {
        [DllImport("shlwapi.dll", EntryPoint = "PathStripToRoot", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool PathStripToRoot([MarshalAs(UnmanagedType.LPTStr)] string strPath);

        [DllImport("shlwapi.dll", EntryPoint = "PathIsRootW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool PathIsRoot([MarshalAs(UnmanagedType.LPTStr)] string strPath);

        /// <summary>
        /// The native call strips the .NET string only in marshalled copies, so the check runs
        /// against the original path.
        /// </summary>
        public static bool IsValidAbsolutePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || path.IndexOfAny(System.IO.Path.GetInvalidPathChars()) != -1)
                return false;

            // Unix has no shlwapi: a path is absolute when it starts at the root.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
                return System.IO.Path.IsPathRooted(path);

            PathStripToRoot(path);
            return PathIsRoot(path);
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
