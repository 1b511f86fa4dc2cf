using System.Runtime.InteropServices;
using System.Text;

namespace Evviria.Common.Utilities.Win32
{
    public abstract class Shlwapi
    {
        /// <summary>
        /// HRESULT success value, for comparison with UrlCombine's return value.
        /// </summary>
        public static readonly int S_OK = 0;
        public static readonly uint URL_UNESCAPE = 0x10000000;

        /// <summary>
        /// Per the Win32 contract, result must hold at least MAX_PATH (260) characters. Returns
        /// false when no relative path exists, for example across drives.
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
        public static extern bool PathRelativePathTo(
           StringBuilder result,
           string from,
           uint attrFrom,
           string to,
           uint attrTo
        );

        /// <summary>
        /// Resolves "." and ".." segments. The result buffer also needs room for MAX_PATH
        /// characters.
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
        public static extern bool PathCanonicalize(
           StringBuilder result,
           string path
        );

        /// <summary>
        /// Returns the length of the common path prefix, counted in whole path components. result
        /// may be null when only the length is needed.
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
        public static extern int PathCommonPrefix(
           string file1,
           string file2,
           StringBuilder result
        );

        /// <summary>
        /// Combine a base URL and a relative URL.
        /// </summary>
        /// <param name="baseStr">
        /// This \0-terminated string contains a canonicalized base URL. This parameter cannot be NULL.
        /// </param>
        /// <param name="relativeStr">
        /// This \0-terminated string contains a relative URL that is relative to baseStr. This parameter cannot be NULL.
        /// </param>
        /// <param name="result">
        /// A pointer to the \0-terminated string that contains the combined URL. 
        /// This result might be a different size from relativeStr considering any relative 
        /// path directory components and their effect on various parts of the URL such as 
        /// the filename and query string. Applications should use the length returned in parameter 
        /// result for the size of the string, not the lenth of relativeStr.
        /// </param>
        /// <param name="pcchCombined">
        /// A pointer to a variable that specifies the size of the buffer that is pointed to by result. 
        /// On entry, this parameter must contain the number of TCHARs in the buffer.
        /// On exit, the variable contains the actual lenth of the string.
        /// </param>
        /// <param name="dwFlags">
        /// If the baseStr parameter has been escaped previously, URL_ESCAPE_SPACES_ONLY can be specified, 
        /// which causes only spaces to be escaped. Otherwise, UrlCombine will asume that baseStr is unsafe 
        /// and will make it safe by escaping it.
        /// </param>
        /// <returns>
        /// Returns one of the following values. 
        /// S_OK            The function succeeded. A combined URL was written to result.
        /// E_POINTER       The variable pointed to by result or pcchCombined is NULL.
        /// E_INVALIDARG    The size of the buffer that is pointed to by result is too small.
        /// </returns>
        [DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
        public static extern int UrlCombine(
            string baseStr,
            string relativeStr,
            StringBuilder result,
            ref uint pcchCombined,
            uint dwFlags
        );
    }
}
