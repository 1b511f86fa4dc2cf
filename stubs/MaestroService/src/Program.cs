// Stand-in for the Windows service EvviriaMaestroService (a host program): a console program that takes the
// service manager's requests on this machine only, on the loopback port that the setting EVVIRIA_SERVICE_PORT
// names (default 47140), as sent by the ServiceController stand-in (stubs/ServiceController). A request is one
// line "<verb>\t<service name>[\t<argument>]": STATUS, COMMAND <128-255> or STOP; the reply is one line
// "OK <state>" or "ERR <message>". Commands are carried out in order on a worker thread after the reply, as the
// service manager hands them to a service. Ctrl+C stops it like STOP.
namespace Evviria.MaestroService
{
    using Evviria.PdfCompressor.GUI;
    using System;
    using System.Collections.Concurrent;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Runs the service stand-in until it is asked to stop.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The setting (environment variable) that names the loopback port.
        /// </summary>
        private const string PORT_SETTING = "EVVIRIA_SERVICE_PORT";

        /// <summary>
        /// The port used when the setting is absent.
        /// </summary>
        private const int DEFAULT_PORT = 47140;

        /// <summary>
        /// The custom commands waiting for the worker.
        /// </summary>
        private static readonly BlockingCollection<int> Commands = new BlockingCollection<int>();

        /// <summary>
        /// Set once a stop has been asked for.
        /// </summary>
        private static volatile bool stopping;

        /// <summary>
        /// Set when the worker has finished.
        /// </summary>
        private static volatile bool stopped;

        /// <summary>
        /// Starts the service and serves requests until it has stopped.
        /// </summary>
        /// <returns>0 after a stop, 1 when the port is taken.</returns>
        public static int Main(string[] args)
        {
            string setting = Environment.GetEnvironmentVariable(PORT_SETTING);
            int port = string.IsNullOrEmpty(setting) ? DEFAULT_PORT : int.Parse(setting);

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            try
            {
                listener.Start();
            }
            catch (SocketException error)
            {
                Console.Error.WriteLine("Port {0} on 127.0.0.1 cannot be used ({1}); is the service already running?", port, error.Message);
                return 1;
            }

            MaestroService service = new MaestroService();
            service.Startup();
            Log("started on 127.0.0.1:" + port + ", registry lock " + RegistryLock.LockFilePath);

            Thread worker = new Thread(() => Work(service));
            worker.Start();

            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                RequestStop();
            };

            while (!stopped)
            {
                if (!listener.Pending())
                {
                    Thread.Sleep(20);
                    continue;
                }

                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Answer(client);
                }
            }

            listener.Stop();
            Log("stopped");
            return 0;
        }

        /// <summary>
        /// Writes a line to the console.
        /// </summary>
        public static void Log(string message)
        {
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, message);
        }

        /// <summary>
        /// Carries out the commands in order; after a stop request, the ones already queued, then the shutdown.
        /// </summary>
        private static void Work(MaestroService service)
        {
            foreach (int command in Commands.GetConsumingEnumerable())
            {
                Log("command " + command);
                try
                {
                    service.Execute(command);
                }
                catch (Exception error)
                {
                    Log("command " + command + " failed: " + error);
                }
            }

            service.Shutdown();
            stopped = true;
        }

        /// <summary>
        /// Asks the worker to end after the queued commands.
        /// </summary>
        private static void RequestStop()
        {
            lock (Commands)
            {
                if (!stopping)
                {
                    stopping = true;
                    Commands.CompleteAdding();
                    Log("stop requested");
                }
            }
        }

        /// <summary>
        /// Reads one request line and writes the reply.
        /// </summary>
        private static void Answer(TcpClient client)
        {
            client.ReceiveTimeout = 5000;
            client.SendTimeout = 5000;
            NetworkStream stream = client.GetStream();
            string reply;
            try
            {
                string request = new StreamReader(stream, Encoding.UTF8).ReadLine() ?? string.Empty;
                reply = Handle(request.Split('\t'));
            }
            catch (IOException)
            {
                return;
            }

            byte[] data = new UTF8Encoding(false).GetBytes(reply + "\n");
            try
            {
                stream.Write(data, 0, data.Length);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Answers one request.
        /// </summary>
        private static string Handle(string[] request)
        {
            if (request.Length < 2 || !string.Equals(request[1], MaestroService.SERVICENAME, StringComparison.OrdinalIgnoreCase))
            {
                return "ERR The specified service does not exist as an installed service.";
            }

            string state = stopping ? "StopPending" : "Running";
            int command;
            switch (request[0])
            {
                case "STATUS":
                    return "OK " + state;
                case "STOP":
                    RequestStop();
                    return "OK StopPending";
                case "COMMAND":
                    if (request.Length < 3 || !int.TryParse(request[2], out command) || command < 128 || command > 255)
                    {
                        return "ERR The parameter is incorrect.";
                    }

                    lock (Commands)
                    {
                        if (stopping)
                        {
                            return "ERR The service cannot accept control messages at this time.";
                        }

                        Commands.Add(command);
                    }

                    return "OK " + state;
                default:
                    return "ERR The request is not supported.";
            }
        }
    }
}
