using System;
using System.IO;
using System.ServiceProcess;
using Microsoft.Win32;

namespace Evviria.Common.Utilities.Win32
{
    /// <summary>
    /// A service controller that also reads the service's executable and logon account from
    /// the service's configuration key in the registry.
    /// </summary>
    public class ServiceControllerExtended : ServiceController
    {
        private const string SERVICES_KEY = @"SYSTEM\CurrentControlSet\Services\";

        public ServiceControllerExtended(string serviceName) : base(serviceName)
        {
        }

        /// <summary>
        /// The service's executable, without its arguments; null when the service is not
        /// configured.
        /// </summary>
        public FileInfo BinaryPathName
        {
            get
            {
                string imagePath = GetServiceValue("ImagePath");
                if (string.IsNullOrEmpty(imagePath))
                    return null;
                imagePath = Environment.ExpandEnvironmentVariables(imagePath).Trim();
                if (imagePath.StartsWith("\""))
                {
                    int end = imagePath.IndexOf('"', 1);
                    imagePath = end > 0 ? imagePath.Substring(1, end - 1) : imagePath.Substring(1);
                }
                else
                {
                    int exe = imagePath.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
                    if (exe >= 0)
                        imagePath = imagePath.Substring(0, exe + 4);
                }
                return new FileInfo(imagePath);
            }
        }

        /// <summary>
        /// The account the service logs on as, e.g. "LocalSystem"; null when the service is not
        /// configured.
        /// </summary>
        public string ServiceAccountName
        {
            get { return GetServiceValue("ObjectName"); }
        }

        private string GetServiceValue(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SERVICES_KEY + ServiceName, false))
            {
                if (key == null)
                    return null;
                return key.GetValue(name) as string;
            }
        }
    }
}
