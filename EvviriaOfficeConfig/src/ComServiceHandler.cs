using Evviria.OfficeConfig.Properties;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceProcess;

namespace Evviria.OfficeConfig
{
    /// <summary>
    /// Starts, stops and restarts the service and sets the account it logs on with. Every failure is a
    /// ComServiceHandlerException.
    /// </summary>
    public class ComServiceHandler
    {
        /// <summary>
        /// Where the service manager keeps each service, with its logon account as "ObjectName".
        /// </summary>
        internal const string SERVICES_KEY = "HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\";
        internal const string SERVICE_ACCOUNT_VALUE = "ObjectName";
        internal const string LOCAL_SYSTEM = "LocalSystem";

        private const uint SC_MANAGER_CONNECT = 0x0001;
        private const uint SERVICE_CHANGE_CONFIG = 0x0002;
        private const uint SERVICE_NO_CHANGE = 0xFFFFFFFF;

        private static readonly TimeSpan StatusTimeout = TimeSpan.FromSeconds(30);

        private readonly AdditionalRequirements _requirements;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr OpenSCManager(string machineName, string databaseName, uint desiredAccess);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr OpenService(IntPtr scManager, string serviceName, uint desiredAccess);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool ChangeServiceConfig(IntPtr service, uint serviceType, uint startType, uint errorControl,
            string binaryPathName, string loadOrderGroup, IntPtr tagId, string dependencies,
            string serviceStartName, string password, string displayName);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool CloseServiceHandle(IntPtr handle);

        public string ServiceName { get; private set; }

        /// <summary>
        /// The account the service gets back on a reset.
        /// </summary>
        public SecurityIdentifier DefaultUserSid { get; private set; }

        public ComServiceHandler(string serviceName, string defaultUser, AdditionalRequirements requirements)
        {
            ServiceName = serviceName;
            DefaultUserSid = ComRightsManagment.GetSid(defaultUser);
            _requirements = requirements;
        }

        public string GetDefaultUserString()
        {
            return ComRightsManagment.GetDomainAccount(DefaultUserSid);
        }

        public bool IsServiceExist()
        {
            try
            {
                using (var service = new ServiceController(ServiceName))
                {
                    // Reading the status of a service that is not installed throws.
                    var status = service.Status;
                    return true;
                }
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the service; a running service is restarted, since the GUI's Restart button asks for Start.
        /// </summary>
        public void Start()
        {
            ReStart(null, null);
        }

        public void Stop()
        {
            try
            {
                using (var service = new ServiceController(ServiceName))
                {
                    StopService(service);
                }
            }
            catch (Exception ex)
            {
                throw new ComServiceHandlerException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Stops the service, lets it log on with the account from now on (a null account keeps the one it
        /// has) and starts it again.
        /// </summary>
        public void ReStart(string account, string password)
        {
            try
            {
                using (var service = new ServiceController(ServiceName))
                {
                    StopService(service);
                    if (account != null)
                    {
                        SetServiceAccount(account, password);
                        if (_requirements != null)
                        {
                            _requirements.ApplyRequirements(account);
                        }
                    }
                    service.Start();
                    service.WaitForStatus(ServiceControllerStatus.Running, StatusTimeout);
                }
            }
            catch (OfficeConfigException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ComServiceHandlerException(ex.Message, ex);
            }
        }

        private static void StopService(ServiceController service)
        {
            if (service.Status != ServiceControllerStatus.Stopped)
            {
                if (service.Status != ServiceControllerStatus.StopPending)
                {
                    service.Stop();
                }
                service.WaitForStatus(ServiceControllerStatus.Stopped, StatusTimeout);
            }
            service.Refresh();
        }

        private void SetServiceAccount(string account, string password)
        {
            // The service manager names the local system account "LocalSystem", not by its NT account name.
            if (ComRightsManagment.GetSid(account).IsWellKnown(WellKnownSidType.LocalSystemSid))
            {
                account = LOCAL_SYSTEM;
                password = string.Empty;
            }

            // Without a service manager the service's key keeps the account, where Windows keeps it too.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Registry.SetValue(SERVICES_KEY + ServiceName, SERVICE_ACCOUNT_VALUE, account);
                return;
            }

            IntPtr manager = OpenSCManager(null, null, SC_MANAGER_CONNECT);
            if (manager == IntPtr.Zero)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            try
            {
                IntPtr service = OpenService(manager, ServiceName, SERVICE_CHANGE_CONFIG);
                if (service == IntPtr.Zero)
                {
                    throw new ComServiceHandlerException(string.Format(Resources.ResourceManager.GetString("MSG_SRV_NOT_EXIST"), ServiceName));
                }
                try
                {
                    if (!ChangeServiceConfig(service, SERVICE_NO_CHANGE, SERVICE_NO_CHANGE, SERVICE_NO_CHANGE,
                        null, null, IntPtr.Zero, null, account, password, null))
                    {
                        throw new Win32Exception(Marshal.GetLastWin32Error());
                    }
                }
                finally
                {
                    CloseServiceHandle(service);
                }
            }
            finally
            {
                CloseServiceHandle(manager);
            }
        }
    }
}
