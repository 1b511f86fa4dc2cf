using System;
using System.Reflection;

namespace Evviria.Common.Utilities
{
    /// <summary>
    /// Version information of the running application.
    /// </summary>
    public static class AssemblyUtils
    {
        /// <summary>
        /// The file version of the entry assembly.
        /// </summary>
        public static Version EntryAssemblyFileVersion
        {
            get
            {
                Version version;
                if (Version.TryParse(GetEntryAssemblyFileVersion(), out version))
                    return version;
                return GetEntryAssembly().GetName().Version;
            }
        }

        /// <summary>
        /// Returns the file version of the entry assembly (its AssemblyFileVersion), or its
        /// assembly version when it has none. Without an entry assembly, for example in a host
        /// that loads the library from unmanaged code, this library's version is used.
        /// </summary>
        public static string GetEntryAssemblyFileVersion()
        {
            Assembly assembly = GetEntryAssembly();
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
            if (attributes.Length > 0)
                return ((AssemblyFileVersionAttribute)attributes[0]).Version;
            return assembly.GetName().Version.ToString();
        }

        private static Assembly GetEntryAssembly()
        {
            return Assembly.GetEntryAssembly() ?? typeof(AssemblyUtils).Assembly;
        }
    }
}
