/*
 * Rewrites paths on mapped network drives into UNC form and returns all other paths unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System;
using System.IO;
using Evviria.Common;

namespace Evviria.PdfCompressor.GUI.Utils
{
    public sealed class UncPath
    {
        [DllImport("mpr.dll", EntryPoint = "WNetGetConnectionW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int WNetGetConnectionW([
            MarshalAs(UnmanagedType.LPTStr)] string strLocalName,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder strbldRemoteName,
            ref int intRemoteNameLength);

        public static IEnumerable<string> ConvertToUnc(string[] originalPaths)
        {
            // Select is deferred, so each path is converted only when the result is enumerated,
            // and again on every enumeration.
            return originalPaths.Select((s) => ConvertToUnc(s));
        }

        public static string ConvertToUnc(string originalPath)
        {
            // The buffer's capacity is passed as the length of the remote name; a longer remote
            // name makes the call fail, and the original path is returned.
            StringBuilder sb = new StringBuilder(512);
            int size = sb.Capacity;

            // look for the {LETTER}:\ pattern (Unix maps no drive letters to network shares)
            if (originalPath.Length > 2 && originalPath[1] == ':' && Environment.OSVersion.Platform != PlatformID.Unix)
            {
                char c = originalPath[0];
                if (c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z')
                {
                    // Only the drive part, such as Z:, is passed. A non-zero result, as for a
                    // local or unmapped drive, keeps the original path.
                    int error = WNetGetConnectionW(originalPath.Substring(0, 2), sb, ref size);
                    if (error == 0)
                    {
                        DirectoryInfo dir = new DirectoryInfo(originalPath);
                        // Example: Z:\docs\a.pdf with Z: mapped to \\srv\share loses its root Z:\
                        // and becomes \\srv\share\docs\a.pdf.
                        string path = Path.GetFullPath(originalPath)
                            .Substring(Path.GetPathRoot(originalPath).Length);
                        return Path.Combine(sb.ToString().TrimEnd(), path);
                    }
                }
            }

            return originalPath;
        }
    }
}
