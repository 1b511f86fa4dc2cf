/*
 * Collects service changes as command-line switches for the service's own executable and applies
 * them in one elevated run. The Add methods only append switches, in call order. Process starts
 * the binary path reported by the service controller with all collected switches through
 * CommandBundle, then clears them.
 */
using Evviria.Common.Utilities.Win32;
using System.Collections.Generic;

namespace Evviria.PdfCompressor.GUI.Utils
{
    internal class ServiceChangesBundle
    {
        string m_serviceName;
        ServiceControllerExtended m_serviceController;
        List<string> m_arguments;

        public ServiceChangesBundle(string serviceName)
        {
            m_serviceName = serviceName;
            m_arguments = new List<string>();
            m_serviceController = new ServiceControllerExtended(m_serviceName);
        }

        public void AddSetServiceAccount(string serviceAccountName, string serviceAccountPassword)
        {
            m_arguments.AddRange(new List<string>{ "-set_account", serviceAccountName, serviceAccountPassword });
        }

        public void AddSetServiceAccountPassword(string serviceAccountPassword)
        { 
            m_arguments.AddRange(new List<string> { "-set_account_password", serviceAccountPassword  });
        }

        public void AddStartService()
        {
            m_arguments.Add("-start");
        }

        public void AddStopService()
        {
            m_arguments.Add("-stop");
        }

        public void AddRestartService()
        {
            m_arguments.Add("-restart");
        }

        public void Process()
        {
            CommandBundle.RunAs(new CommandBundle.Command(m_serviceController.BinaryPathName.FullName, m_arguments));
            // This is reached only after a zero exit code; when RunAs throws, the switches stay
            // queued.
            m_arguments.Clear();
        }
    }
}
