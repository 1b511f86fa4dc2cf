using Evviria.OfficeConfig.GUI;
using Evviria.OfficeConfig.Properties;
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Evviria.OfficeConfig
{
    /// <summary>
    /// Simple cmd parser.
    /// </summary>
    public static class CmdParser
    {
        /// <summary>
        /// Lets the command-line mode write to a console even though the application is a Windows
        /// Forms program.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern bool AllocConsole();

        [DllImport("kernel32.dll")]
        static extern bool AttachConsole(int pid);

        /// <summary>
        /// Run the service start/restart stuff without any gui.
        /// </summary>
        /// <param name="args">Cmd args. Must contain "hidden".</param>
        /// <returns>Zero if successful; 1 if the configured service could not be started/restarted; 2 if the rights for the service user could not be set; 3 if the parameters for a silent setup are invalid; 4 for other reasons; 5 if COM has not been configured.</returns>
        public static int RunHidden(string[] args)
        {
            return RunHidden(args, null);
        }

        /// <summary>
        /// Run the service start/restart stuff without any gui.
        /// </summary>
        /// <param name="args">Cmd args. Must contain "hidden".</param>
        /// <param name="requirement">Some additional requirements.</param>
        /// <returns>Zero if successful; 1 if the configured service could not be started/restarted; 2 if the rights for the service user could not be set; 4 for other reasons; 5 if COM has not been configured.</returns>
        public static int RunHidden(string[] args, AdditionalRequirements requirement)
        {
            string user = string.Empty;
            string password = string.Empty;
            string serviceName = string.Empty;
            
            bool serviceOnly = false;
            bool noConsole = false;
            int mode = 0;

            // Message boxes are turned off so a scripted install never waits on a dialog.
            ConfigMessageBox.ShowMsgBox = false;

            for (int i = 0; i < args.Length; i++)
            {
                // split > 0 skips arguments with no '=' and arguments that start with '=', so "=x"
                // counts as neither a key nor a flag.
                var split = args[i].IndexOf("=");
                if (split > 0)
                {
                    // Matching uses StartsWith, so for example "username=bob" is read as user
                    // "bob". Only the text after the first '=' is kept.
                    if (args[i].StartsWith("user")) { user = args[i].Substring(split + 1); }
                    else if (args[i].StartsWith("password")) { password = args[i].Substring(split + 1); }
                    else if (args[i].StartsWith("name")) { serviceName = args[i].Substring(split + 1); }
                    else if (args[i].StartsWith("mode")) { mode = Convert.ToInt32(args[i].Substring(split + 1)); }
                }
                else
                {
                    if (args[i] == "service") { serviceOnly = true; }
                    else if (args[i] == "noConsole") { noConsole = true; }
                }
            }
            
            if (!noConsole)
            {
                // -1 attaches to the parent process's console; a new console is allocated only if
                // that fails. On Unix the process already writes to its parent's terminal.
                if (Environment.OSVersion.Platform != PlatformID.Unix && !AttachConsole(-1))
                {
                    AllocConsole();
                }

                // In console mode both user and password are required; otherwise usage is printed
                // and exit code 3 is returned.
                if (String.IsNullOrEmpty(password) || String.IsNullOrEmpty(user))
                {
                    PrintUsage();
                    return 3;
                }

                ComServiceHandler handlerConso = null;
                if (!String.IsNullOrEmpty(serviceName))
                {
                    // Without a name, handlerConso stays null and is still passed on.
                    handlerConso = new ComServiceHandler(serviceName, "LocalSystem", requirement);
                }

                // Console mode always passes mode 2, whatever "mode=" said.
                return SetUser(user, password, handlerConso, 2);
            }
            else
            {
                // In noConsole mode a service name is required; without one, exit code 1 is
                // returned before any work is done.
                if (String.IsNullOrEmpty(serviceName)) { return 1; }
                ComServiceHandler handler = new ComServiceHandler(serviceName, "LocalSystem", requirement);
                return SetUser(user, password, handler, mode, serviceOnly);
            }
        }

        /// <summary>
        /// Changes user rights depending on given arguments.
        /// </summary>
        /// <param name="user">User account.</param>
        /// <param name="password">User account password.</param>
        /// <param name="handler">Service COM handler object.</param>
        /// <param name="mode">Start, stop or restart service.</param>
        /// <param name="serviceOnly">Only manage the service.</param>
        /// <returns>Zero if successful; 1 if the configured service could not be started/restarted; 2 if the rights for the service user could not be set; 3 if user does not exist; 4 if some other error occurred; 5 if COM has not been configured with this user.</returns>
        private static int SetUser(string user, string password, ComServiceHandler handler, int mode, bool serviceOnly = false)
        {
            try
            {
                // A value outside the enum matches no case and ends with exit code 0.
                OfficeConfiguration.ExecutionMode runningMode = (OfficeConfiguration.ExecutionMode)mode;
                switch (runningMode)
                {
                    case OfficeConfiguration.ExecutionMode.Start:
                        handler.Start();
                        break;
                    case OfficeConfiguration.ExecutionMode.Stop:
                        handler.Stop();
                        break;
                    case OfficeConfiguration.ExecutionMode.Restart:
                        SecurityIdentifier sid = ComRightsManagment.GetSid(user);

                        // The "service" flag restarts the service under the resolved domain
                        // account without any COM setup.
                        if(serviceOnly)
                        {
                            handler.ReStart(ComRightsManagment.GetDomainAccount(sid), password);
                            break;
                        }

                        // A false result means COM was not configured for this user, so exit code
                        // 5 is returned.
                        if (!ComRightsManagment.SetUser(sid, password, handler, (s) => { }))
                        {
                            return 5;
                        }
                        break;
                }
            }
            catch (OfficeConfigException ex)
            {
                // The checks test exception subtypes, so each specific type is mapped before the
                // fallback code 4.
                if (ex is RegistryException) return 2;
                if (ex is LogonUserAPIException) return 3;
                if (ex is ComServiceHandlerException) return 1;
                return 4;
            }
            catch (Exception ex)
            {
                // Failures that are not OfficeConfigException print a message and also return 5,
                // the same code as a COM setup failure.
                Console.WriteLine(Resources.MSG_SET_USER_FAILED, user, ex.Message);
                return 5;
            }

            return 0;
        }

        /// <summary>
        /// Prints command usage.
        /// </summary>
        public static void PrintUsage()
        {
            Console.WriteLine("Use: PDF_CompressorConfig.exe hidden user='user' password='password' [name='service name' e.g. 'EvviriaPdfCompressor']");
            Console.WriteLine("In PowerShell:");
            Console.WriteLine("$proc = Start-Process -Wait -PassThru -FilePath .\\PDF_CompressorConfig.exe -ArgumentList hidden,user='user',password='password'[,name='service name']");
            Console.WriteLine(Resources.CMD_RETURN_INFO_MSG);
        }
    }
}
