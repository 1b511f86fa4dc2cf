using System.IO;

namespace Evviria.PdfCompressor.GUI.Utils
{
    /// <summary>Picks the folder a file or folder browser starts in.</summary>
    public static class OpenExplorerPath
    {
        /// <summary>
        /// The first candidate that is an existing folder, or the folder of the first candidate
        /// that is an existing file; empty when none exists.
        /// </summary>
        public static string Get(params string[] candidates)
        {
            foreach (string candidate in candidates)
            {
                if (string.IsNullOrEmpty(candidate))
                {
                    continue;
                }
                if (Directory.Exists(candidate))
                {
                    return candidate;
                }
                if (File.Exists(candidate))
                {
                    return Path.GetDirectoryName(candidate);
                }
            }
            return string.Empty;
        }
    }
}
