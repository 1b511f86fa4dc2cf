using Evviria.OfficeConfig.Properties;
using Microsoft.Win32;
using System;
using System.Security.Principal;
using System.ServiceProcess;

namespace Evviria.OfficeConfig
{
    /// <summary>
    /// What the GUI asks of the service and its account, and the modes it starts this tool with.
    /// </summary>
    public static class OfficeConfiguration
    {
        /// <summary>
        /// The "mode=" of the command line, sent as its number.
        /// </summary>
        public enum ExecutionMode
        {
            Start = 0,
            Stop = 1,
            Restart = 2,
            // The GUI sends Reset when the account changed: the service is restarted under the new
            // account, as the console mode does with its fixed mode 2.
            Reset = Restart
        }

        public static bool IsServiceRunning(string service)
        {
            try
            {
                using (var controller = new ServiceController(service))
                {
                    return controller.Status == ServiceControllerStatus.Running;
                }
            }
            catch (InvalidOperationException)
            {
                // Not installed.
                return false;
            }
        }

        /// <summary>
        /// The account the service logs on with; for no service, the account running this program.
        /// </summary>
        public static string GetCurrentUser(string service)
        {
            if (String.IsNullOrEmpty(service))
            {
                return Environment.UserDomainName + "\\" + Environment.UserName;
            }
            if (!new ComServiceHandler(service, ComServiceHandler.LOCAL_SYSTEM, null).IsServiceExist())
            {
                throw new ComServiceHandlerException(string.Format(Resources.ResourceManager.GetString("MSG_SRV_NOT_EXIST"), service));
            }
            // A service installed without an account runs as LocalSystem.
            return (string)Registry.GetValue(ComServiceHandler.SERVICES_KEY + service, ComServiceHandler.SERVICE_ACCOUNT_VALUE, null)
                ?? ComServiceHandler.LOCAL_SYSTEM;
        }

        public static bool IsLocalSystemAccount(string account)
        {
            try
            {
                return ComRightsManagment.GetSid(account).IsWellKnown(WellKnownSidType.LocalSystemSid);
            }
            catch (ComRightsManagmentException)
            {
                return false;
            }
        }

        /// <summary>
        /// True when both names stand for one account ("system" and "LocalSystem" do).
        /// </summary>
        public static bool AreEqual(string account, string otherAccount)
        {
            try
            {
                return ComRightsManagment.GetSid(account).Equals(ComRightsManagment.GetSid(otherAccount));
            }
            catch (ComRightsManagmentException)
            {
                return String.Equals(account, otherAccount, StringComparison.OrdinalIgnoreCase);
            }
        }

        public static bool IsUserAccountWellKnown(string user)
        {
            try
            {
                return ComRightsManagment.GetSid(user) != null;
            }
            catch (ComRightsManagmentException)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the password logs the account on; a "DOMAIN\user" name brings its own domain.
        /// </summary>
        public static bool CheckCredentials(string user, string domain, string password, Action<string> messageHandler)
        {
            var accountParts = user.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
            if (accountParts.Length == 2 && String.IsNullOrEmpty(domain))
            {
                domain = accountParts[0];
                user = accountParts[1];
            }
            try
            {
                LogonUserAPI32.GetWindowsIdentity(user, password, String.IsNullOrEmpty(domain) ? "." : domain).Dispose();
                return true;
            }
            catch (LogonUserAPIException ex)
            {
                if (messageHandler != null)
                {
                    messageHandler(ex.Message);
                }
                return false;
            }
        }
    }
}
