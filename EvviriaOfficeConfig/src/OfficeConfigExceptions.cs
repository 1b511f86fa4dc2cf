using Microsoft.Win32;
using System;

namespace Evviria.OfficeConfig
{
    /// <summary>
    /// Base of the errors this tool reports; the command line maps each kind to its exit code.
    /// </summary>
    public class OfficeConfigException : Exception
    {
        public OfficeConfigException(string message) : base(message)
        {
        }

        public OfficeConfigException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// A registry key could not be read, written or given new access rights (exit code 2).
    /// </summary>
    public class RegistryException : OfficeConfigException
    {
        public RegistryException(RegistryKey root, string subKey, Exception innerException)
            : this(string.Format("{0}\\{1}", root.Name, subKey), innerException)
        {
        }

        public RegistryException(RegistryKey root, string subKey, string message)
            : base(string.Format("{0}\\{1}: {2}", root.Name, subKey, message))
        {
        }

        public RegistryException(string keyName, Exception innerException)
            : base(string.Format("{0}: {1}", keyName, innerException.Message), innerException)
        {
        }
    }

    /// <summary>
    /// A Windows logon or an LSA call for an account failed (exit code 3).
    /// </summary>
    public class LogonUserAPIException : OfficeConfigException
    {
        public LogonUserAPIException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The service could not be found, started, stopped or given its account (exit code 1).
    /// </summary>
    public class ComServiceHandlerException : OfficeConfigException
    {
        public ComServiceHandlerException(string message) : base(message)
        {
        }

        public ComServiceHandlerException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// An account could not be resolved or its rights could not be set.
    /// </summary>
    public class ComRightsManagmentException : OfficeConfigException
    {
        public ComRightsManagmentException(string message) : base(message)
        {
        }
    }
}
