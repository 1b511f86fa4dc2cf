// Stand-in for the Windows service manager's System.ServiceProcess.ServiceController, used where there is no
// service manager (Mono on Linux). A service exists when HKLM\SYSTEM\CurrentControlSet\Services\<name> holds its
// ImagePath (the service stand-in registers itself there, as an installer would). A running service answers on
// this machine only, on the loopback port that the setting EVVIRIA_SERVICE_PORT names (default 47140).
// A request is one text line "<verb>\t<service name>[\t<argument>]" (verbs STATUS, COMMAND, STOP); the reply is
// one line "OK <state>" or "ERR <message>".
namespace System.ServiceProcess
{
    using Microsoft.Win32;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Represents a service and allows to start, stop and query it and to send it custom commands.
    /// </summary>
    public class ServiceController : Component
    {
        /// <summary>
        /// Where the service manager keeps the installed services.
        /// </summary>
        private const string SERVICES_KEY = @"SYSTEM\CurrentControlSet\Services";

        /// <summary>
        /// The setting (environment variable) that names the loopback port of the running services.
        /// </summary>
        private const string PORT_SETTING = "EVVIRIA_SERVICE_PORT";

        /// <summary>
        /// The port used when the setting is absent.
        /// </summary>
        private const int DEFAULT_PORT = 47140;

        /// <summary>
        /// The name of the service.
        /// </summary>
        private readonly string serviceName;

        /// <summary>
        /// The state read last; null until read or after <see cref="Refresh"/>.
        /// </summary>
        private ServiceControllerStatus? status;

        /// <summary>
        /// Initializes a controller for the service of the given name on this machine.
        /// </summary>
        /// <param name="name">the service name.</param>
        public ServiceController(string name)
        {
            this.serviceName = name;
        }

        /// <summary>
        /// Gets the name of the service.
        /// </summary>
        public string ServiceName
        {
            get { return this.serviceName; }
        }

        /// <summary>
        /// Gets the state of the service. The value is read once and kept until <see cref="Refresh"/>.
        /// </summary>
        /// <exception cref="InvalidOperationException">the service is not installed.</exception>
        public ServiceControllerStatus Status
        {
            get
            {
                if (this.status == null)
                {
                    this.status = this.QueryStatus();
                }

                return this.status.Value;
            }
        }

        /// <summary>
        /// Forgets the state read last, so that <see cref="Status"/> reads it again.
        /// </summary>
        public void Refresh()
        {
            this.status = null;
        }

        /// <summary>
        /// Starts the service's program from its ImagePath (with Mono for an .exe), detached from the caller.
        /// </summary>
        public void Start()
        {
            string imagePath = this.GetImagePath();
            if (this.QueryStatus() != ServiceControllerStatus.Stopped)
            {
                throw new InvalidOperationException(string.Format("Cannot start service {0} on computer '.'. An instance of the service is already running.", this.serviceName));
            }

            if (!File.Exists(imagePath))
            {
                throw new InvalidOperationException(string.Format("Cannot start service {0} on computer '.'. The system cannot find the file specified.", this.serviceName));
            }

            // The service runs in a session of its own, apart from the caller's terminal and process group.
            string program = imagePath.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? "setsid mono " : "setsid ";
            ProcessStartInfo startInfo = new ProcessStartInfo("/bin/sh");
            startInfo.Arguments = "-c \"" + program + "'" + imagePath.Replace("'", "'\\''") + "' </dev/null >/dev/null 2>&1 &\"";
            startInfo.UseShellExecute = false;
            using (Process shell = Process.Start(startInfo))
            {
                shell.WaitForExit();
            }

            this.Refresh();
        }

        /// <summary>
        /// Asks the service to stop. The service ends on its own after it has finished its pending commands.
        /// </summary>
        public void Stop()
        {
            this.Control("STOP", null, string.Format("Cannot stop {0} service on computer '.'.", this.serviceName));
        }

        /// <summary>
        /// Sends a custom command (128 to 255) to the service.
        /// </summary>
        /// <param name="command">the command code.</param>
        public void ExecuteCommand(int command)
        {
            this.Control("COMMAND", command.ToString(), string.Format("Cannot control {0} service on computer '.'.", this.serviceName));
        }

        /// <summary>
        /// Waits without limit until the service reaches the given state.
        /// </summary>
        /// <param name="desiredStatus">the state to wait for.</param>
        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            this.WaitForStatus(desiredStatus, TimeSpan.MaxValue);
        }

        /// <summary>
        /// Waits until the service reaches the given state or the time runs out.
        /// </summary>
        /// <param name="desiredStatus">the state to wait for.</param>
        /// <param name="timeout">how long to wait.</param>
        /// <exception cref="TimeoutException">the state was not reached in time.</exception>
        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime start = DateTime.UtcNow;
            this.Refresh();
            while (this.Status != desiredStatus)
            {
                if (DateTime.UtcNow - start > timeout)
                {
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");
                }

                Thread.Sleep(250);
                this.Refresh();
            }
        }

        /// <summary>
        /// Reads the state: Stopped when nothing answers on the port, else what the service tells.
        /// </summary>
        private ServiceControllerStatus QueryStatus()
        {
            this.GetImagePath();
            string reply = this.Request("STATUS", null);
            if (reply == null || !reply.StartsWith("OK "))
            {
                return ServiceControllerStatus.Stopped;
            }

            return (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), reply.Substring(3));
        }

        /// <summary>
        /// Sends a control request to the running service.
        /// </summary>
        /// <exception cref="InvalidOperationException">the service is not installed, not running or refused the request.</exception>
        private void Control(string verb, string argument, string failure)
        {
            this.GetImagePath();
            string reply = this.Request(verb, argument);
            if (reply == null)
            {
                throw new InvalidOperationException(failure + " The service has not been started.");
            }

            if (!reply.StartsWith("OK"))
            {
                throw new InvalidOperationException(failure + " " + reply);
            }

            this.Refresh();
        }

        /// <summary>
        /// Gets the registered program of the service.
        /// </summary>
        /// <exception cref="InvalidOperationException">the service is not installed.</exception>
        private string GetImagePath()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SERVICES_KEY + "\\" + this.serviceName, false))
            {
                string imagePath = key == null ? null : key.GetValue("ImagePath") as string;
                if (string.IsNullOrEmpty(imagePath))
                {
                    throw new InvalidOperationException(string.Format("Service {0} was not found on computer '.'.", this.serviceName));
                }

                return imagePath;
            }
        }

        /// <summary>
        /// Sends one request line to the loopback port and returns the reply line, or null when nothing answers.
        /// </summary>
        private string Request(string verb, string argument)
        {
            int port = DEFAULT_PORT;
            string setting = Environment.GetEnvironmentVariable(PORT_SETTING);
            if (!string.IsNullOrEmpty(setting))
            {
                port = int.Parse(setting);
            }

            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                    client.ReceiveTimeout = 10000;
                    client.SendTimeout = 10000;
                    NetworkStream stream = client.GetStream();
                    byte[] request = new UTF8Encoding(false).GetBytes(verb + "\t" + this.serviceName + (argument == null ? "" : "\t" + argument) + "\n");
                    stream.Write(request, 0, request.Length);
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        return reader.ReadLine();
                    }
                }
            }
            catch (SocketException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
