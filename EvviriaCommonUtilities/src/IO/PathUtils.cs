using System;
using System.IO;
using System.Linq;
using System.Text;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.Win32;


namespace Evviria.Common.Utilities.IO
{
    /// <summary>
    /// A Foledrly friendly class for working with filesystem information.
    /// </summary>
    public abstract class PathUtils
    {
        public static readonly uint FILE_ATTRIBUTE_DIRECTORY = 0x10;
        public static readonly uint FILE_ATTRIBUTE_NORMAL = 0x80;

        /// <summary>
        /// The Win32 MAX_PATH, which Shlwapi assumes for its output buffers.
        /// </summary>
        public static readonly int MAX_PATH = 260;


        protected PathUtils()
        {
        }

        /// <summary>
        /// Canonicalizes a path, making it absolute if it's not already.
        /// </summary>
        /// <param name="path">The path to canonicalize.</param>
        /// <returns>The "normalized" version of the given path.</returns>
        public static string Canonicalize(string path)
        {
            // shlwapi is Windows only; elsewhere the framework canonicalizes.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return Path.GetFullPath(path);
            StringBuilder absolutePath = new StringBuilder(MAX_PATH);
            // Shlwapi writes into the builder, whose capacity must hold the result. A false return
            // becomes an exception, not an empty string.
            if (!Shlwapi.PathCanonicalize(absolutePath, path))
            {
                throw new ArgumentException(String.Format("Invalid path passed to PathCanonicalize: {0}", path));
            }
            return absolutePath.ToString();
        }


        public static string ComputeRelativePath(string fromPath, string toPath)
        {
            // Only returns early when both are empty. A single null or empty argument still goes
            // to Canonicalize, which may throw.
            if (string.IsNullOrEmpty(fromPath) && string.IsNullOrEmpty(toPath))
            {
                return string.Empty;
            }

            fromPath = Canonicalize(fromPath);
            toPath = Canonicalize(toPath);

            // If the toPath parameter is already a relative path, it doesn't have to be converted to one. 
            // We can just return toPath.
            if (!Path.IsPathRooted(toPath))
            {
                return toPath;
            }

            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // fromPath as a folder, like FILE_ATTRIBUTE_DIRECTORY below; a path below it
                // starts with "./" as shlwapi writes it.
                string relative = Uri.UnescapeDataString(new Uri(fromPath.TrimEnd('/') + "/").MakeRelativeUri(new Uri(toPath)).ToString());
                return relative.Length == 0 || relative.StartsWith("..") ? relative : "./" + relative;
            }
            StringBuilder relativePath = new StringBuilder(MAX_PATH);
            // Both ends are flagged as directories, so a file target is related to fromPath
            // itself, not to fromPath's parent folder.
            if (!Shlwapi.PathRelativePathTo(relativePath, fromPath, FILE_ATTRIBUTE_DIRECTORY, toPath, FILE_ATTRIBUTE_DIRECTORY))
            {
                // When no relative path exists, such as across drives, the result is empty rather
                // than an exception.
                return string.Empty;
            }
            if (relativePath.Length == 0)
            {
                return string.Empty;
            }
            return relativePath.ToString();

        }

        /// <summary>
        /// Given an absolute and optionally a relative path, return the full absolute path.  The absolutePath
        /// parameter can be relative, but should be a path from which a folder can be derived that is the parent
        /// of the folder from which the relativePath is relative.
        /// </summary>
        /// <param name="absolutePath"></param>
        /// <param name="relativePath"></param>
        /// <returns></returns>
        public static string CombinePaths(string absolutePath, string relativePath)
        {
            // Invalid input gives an empty string rather than an exception. The same is true for a
            // rooted relativePath.
            if (!Path.IsPathRooted(absolutePath))
            {
                return String.Empty;
            }
            if (String.IsNullOrEmpty(relativePath) || Path.IsPathRooted(relativePath))
            {
                return String.Empty;
            }

            string destinationPath = String.Empty;

            StringBuilder destinationPathBuilder = new StringBuilder(MAX_PATH + 16);

            // Leaves room for the terminating null. UrlCombine updates pathLength with the length
            // it wrote.
            uint pathLength = (uint)(destinationPathBuilder.Capacity - 1);
            uint flags = (uint)Shlwapi.URL_UNESCAPE;

            // Replace "%" with "|" so that it is not treated as an escape sequence
            absolutePath = absolutePath.Replace('%', '|');
            // Swapping % for | lets URL_UNESCAPE run without decoding %xx sequences. A literal |
            // in either input would come back as %.
            relativePath = relativePath.Replace('%', '|');

            try
            {
                // On Unix the framework resolves the path against absolutePath's folder, as
                // UrlCombine resolves a URL against its base.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    destinationPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(absolutePath), relativePath));
                else if ((int)Shlwapi.S_OK == Shlwapi.UrlCombine(absolutePath, relativePath, destinationPathBuilder, ref pathLength, flags))
                {
                    destinationPath = destinationPathBuilder.ToString();
                    if (destinationPath.StartsWith("file:"))
                    {
                        // This strips the "file:" scheme added by UrlCombine. The leading slashes
                        // are removed next, and the remaining slashes are turned into backslashes
                        // to give a Windows path.
                        destinationPath = destinationPath.Substring(5);
                    }
                    destinationPath = destinationPath.TrimStart(new char[] {'/'});
                    destinationPath = destinationPath.Replace('/', '\\');
                    // Restore "|" to "%"
                    destinationPath = destinationPath.Replace('|', '%');
                }
            }
            catch
            {
                destinationPath = String.Empty;
            }

            return destinationPath;
        }
    }
}
