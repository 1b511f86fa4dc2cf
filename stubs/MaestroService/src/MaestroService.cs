// Stand-in for the Windows service EvviriaMaestroService: what the service does on start, on stop and on the
// GUI's custom commands 140-147, through HKLM\Software\Evviria\Maestro. It holds the licence gate: no licence can
// be installed here (an import is refused), so every job start and every auto-mode start is refused with a
// licence error, and nothing is ever processed.
namespace Evviria.MaestroService
{
    using Microsoft.Win32;
    using System;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// The service's reactions to its start, its stop and the custom commands.
    /// </summary>
    internal class MaestroService
    {
        /// <summary>
        /// The name under which the service is installed.
        /// </summary>
        public const string SERVICENAME = "EvviriaMaestroService";

        // Custom commands sent by the GUI.
        public const int PDF_CMD_UPDATE = 140;
        public const int PDF_CMD_TRIGGER = 141;
        public const int PDF_CMD_REQUEST = 143;
        public const int PDF_CMD_IMPORT = 144;
        public const int PDF_CMD_OCR = 145;
        public const int PDF_CMD_EMAIL = 146;
        public const int PDF_CMD_DEACTIVATE = 147;

        // Values of "cmd" (with a rising "cmdTimestamp") the GUI acts on: its HostControlCommand.
        public const int HOST_CMD_INITIALIZE = 1;
        public const int HOST_CMD_LICENSE_STATUS_CHANGED = 2;
        public const int HOST_CMD_TEST_EMAIL_SENT = 6;
        public const int HOST_CMD_INVALID_LICENSE = 7;

        // Job status ("status", written by the GUI) and service status ("srvStat").
        private const int PDF_STAT_GUI_STOPPED = 0;
        private const int PDF_STAT_GUI_RUNNING = 1;
        private const int PDF_STAT_SRV_STOPPED = 0;

        // Auto mode ("autoModeStatus", "autoModeType").
        private const int PDF_AUTO_MODE_STAT_STOPPED = 0;
        private const int PDF_AUTO_MODE_STAT_STARTING = 1;
        private const int PDF_AUTO_MODE_STAT_STOPPING = 3;
        private const int PDF_AUTO_MODE_TYPE_API = 1;

        /// <summary>
        /// The reply to a licence request that the GUI takes as success.
        /// </summary>
        private const string PDF_INFO_LIC_REQUEST_SUCCESS = "Info:0";

        /// <summary>
        /// The OCR languages of the engine's stand-in (stubs/PDF_CompApi): ids 0 to this count less one.
        /// </summary>
        private const int ENGINE_OCR_LANGUAGE_COUNT = 206;

        /// <summary>
        /// Where the service manager keeps the installed services.
        /// </summary>
        private const string SERVICES_KEY = @"SYSTEM\CurrentControlSet\Services";

        /// <summary>
        /// Creates the key if the installer has not, registers the service, announces the engine's OCR languages,
        /// marks all jobs and the auto mode as stopped, refuses jobs that are still marked to run and tells the GUI
        /// to initialise.
        /// </summary>
        public void Startup()
        {
            MaestroRegistry.Locked(() =>
            {
                using (RegistryKey service = Registry.LocalMachine.CreateSubKey(SERVICES_KEY + "\\" + SERVICENAME))
                {
                    string imagePath = Assembly.GetEntryAssembly().Location;
                    if (MaestroRegistry.ReadString(service, "ImagePath") != imagePath)
                    {
                        service.SetValue("ImagePath", imagePath);
                    }

                    if (service.GetValue("ObjectName") == null)
                    {
                        service.SetValue("ObjectName", "LocalSystem");
                    }
                }

                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(MaestroRegistry.REG_NAME_KEY))
                {
                    // Language id n is bit n%32 of ocrLang<n/32>.
                    uint[] languages = new uint[8];
                    for (int id = 0; id < ENGINE_OCR_LANGUAGE_COUNT; id++)
                    {
                        languages[id / 32] |= 1u << (id % 32);
                    }

                    for (int i = 0; i < languages.Length; i++)
                    {
                        root.SetValue("ocrLang" + i, unchecked((int)languages[i]), RegistryValueKind.DWord);
                    }

                    this.MarkStopped(root);
                    root.SetValue("cmd", HOST_CMD_INITIALIZE);
                    MaestroRegistry.WriteNewerTimestamp(root, "cmdTimestamp");
                }
            });

            this.UpdateJobs();
        }

        /// <summary>
        /// Leaves every job and the auto mode stopped when the service ends.
        /// </summary>
        public void Shutdown()
        {
            MaestroRegistry.Locked(() =>
            {
                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(MaestroRegistry.REG_NAME_KEY))
                {
                    this.MarkStopped(root);
                }
            });
        }

        /// <summary>
        /// Carries out one custom command.
        /// </summary>
        /// <param name="command">the command code.</param>
        public void Execute(int command)
        {
            switch (command)
            {
                case PDF_CMD_UPDATE:
                    this.UpdateJobs();
                    break;
                case PDF_CMD_TRIGGER:
                    this.UpdateJobs();
                    this.UpdateAutoMode();
                    break;
                case PDF_CMD_REQUEST:
                    this.CreateLicenseRequest();
                    break;
                case PDF_CMD_IMPORT:
                    this.ReportRootError("License import failed: the license could not be validated. No license has been installed.");
                    // The GUI waits for the licence status after an import, changed or not.
                    this.SendHostCommand(HOST_CMD_LICENSE_STATUS_CHANGED);
                    break;
                case PDF_CMD_EMAIL:
                    new LicenseAlertMail().Send();
                    break;
                case PDF_CMD_DEACTIVATE:
                    this.ReportRootError("License deactivation failed: no license is installed.");
                    break;
                default:
                    Program.Log("command " + command + " ignored");
                    break;
            }
        }

        /// <summary>
        /// The licence gate. No licence can be installed in this stand-in (an import is always refused), so
        /// there is never a valid one.
        /// </summary>
        private bool HasValidLicense()
        {
            return false;
        }

        /// <summary>
        /// Acts on each job's "status": a job to run is refused without a valid licence. It gets the licence
        /// error with a newer timestamp, stays stopped (srvStat 0, status 0) and the GUI is told InvalidLicense.
        /// A job to stop ends as stopped (srvStat 0).
        /// </summary>
        private void UpdateJobs()
        {
            MaestroRegistry.Locked(() =>
            {
                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(MaestroRegistry.REG_NAME_KEY))
                {
                    bool refused = false;
                    foreach (int id in MaestroRegistry.ReadJobIds(root))
                    {
                        using (RegistryKey job = root.OpenSubKey("ID " + id, true))
                        {
                            if (job == null)
                            {
                                continue;
                            }

                            if (MaestroRegistry.ReadInt(job, "status", PDF_STAT_GUI_STOPPED) != PDF_STAT_GUI_RUNNING)
                            {
                                // A job the GUI stops ends as stopped.
                                if (MaestroRegistry.ReadInt(job, "srvStat", PDF_STAT_SRV_STOPPED) != PDF_STAT_SRV_STOPPED)
                                {
                                    job.SetValue("srvStat", PDF_STAT_SRV_STOPPED);
                                    Program.Log("job ID " + id + " stopped");
                                }

                                continue;
                            }

                            // A job that runs already goes on; a start is what the licence gates.
                            if (MaestroRegistry.ReadInt(job, "srvStat", PDF_STAT_SRV_STOPPED) != PDF_STAT_SRV_STOPPED)
                            {
                                continue;
                            }

                            if (!this.HasValidLicense())
                            {
                                job.SetValue("srvStat", PDF_STAT_SRV_STOPPED);
                                job.SetValue("status", PDF_STAT_GUI_STOPPED);
                                job.SetValue("lastError", string.Format("The job \"{0}\" was not started: no valid license is installed.", MaestroRegistry.ReadString(job, "name")));
                                MaestroRegistry.WriteNewerTimestamp(job, "lastErrorTimestamp");
                                Program.Log("job ID " + id + " refused: no valid license");
                                refused = true;
                            }
                        }
                    }

                    if (refused)
                    {
                        root.SetValue("cmd", HOST_CMD_INVALID_LICENSE);
                        MaestroRegistry.WriteNewerTimestamp(root, "cmdTimestamp");
                    }
                }
            });
        }

        /// <summary>
        /// Acts on "autoModeStatus": a start request (1) is refused without a valid licence and returns to
        /// stopped with the licence error; a stop request (3) ends as stopped.
        /// </summary>
        private void UpdateAutoMode()
        {
            MaestroRegistry.Locked(() =>
            {
                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(MaestroRegistry.REG_NAME_KEY))
                {
                    int autoModeStatus = MaestroRegistry.ReadInt(root, "autoModeStatus", PDF_AUTO_MODE_STAT_STOPPED);
                    if (autoModeStatus == PDF_AUTO_MODE_STAT_STARTING && !this.HasValidLicense())
                    {
                        string mode = MaestroRegistry.ReadInt(root, "autoModeType", 0) == PDF_AUTO_MODE_TYPE_API ? "API mode" : "job-list folder mode";
                        root.SetValue("autoModeStatus", PDF_AUTO_MODE_STAT_STOPPED);
                        root.SetValue("lastError", "The automatic processing (" + mode + ") was not started: no valid license is installed.");
                        MaestroRegistry.WriteNewerTimestamp(root, "lastErrorTimestamp");
                        root.SetValue("cmd", HOST_CMD_INVALID_LICENSE);
                        MaestroRegistry.WriteNewerTimestamp(root, "cmdTimestamp");
                        Program.Log("auto mode refused: no valid license");
                    }
                    else if (autoModeStatus == PDF_AUTO_MODE_STAT_STOPPING)
                    {
                        root.SetValue("autoModeStatus", PDF_AUTO_MODE_STAT_STOPPED);
                        Program.Log("auto mode stopped");
                    }
                }
            });
        }

        /// <summary>
        /// Writes a licence request text with its "ID:" line to "tmpData" and answers "Info:0".
        /// </summary>
        private void CreateLicenseRequest()
        {
            MaestroRegistry.Locked(() =>
            {
                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(MaestroRegistry.REG_NAME_KEY))
                {
                    string serialNumber = MaestroRegistry.ReadString(root, "serialNumber");
                    StringBuilder request = new StringBuilder();
                    request.AppendLine("License request");
                    request.AppendLine("ID:         " + Guid.NewGuid().ToString("N").ToUpperInvariant());
                    request.AppendLine("Serial:     " + (serialNumber.Length == 0 ? "<none>" : serialNumber));
                    request.AppendLine("Computer:   " + Environment.MachineName);
                    request.AppendLine("Cores:      " + Environment.ProcessorCount);
                    request.AppendLine("Created:    " + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss") + " UTC");
                    root.SetValue("tmpData", request.ToString());
                    root.SetValue("lastError", PDF_INFO_LIC_REQUEST_SUCCESS);
                    MaestroRegistry.WriteNewerTimestamp(root, "lastErrorTimestamp");
                    Program.Log("license request written");
                }
            });
        }

        /// <summary>
        /// Reports an error of the service as a whole (root "lastError" with a newer timestamp).
        /// </summary>
        private void ReportRootError(string message)
        {
            MaestroRegistry.Locked(() =>
            {
                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(MaestroRegistry.REG_NAME_KEY))
                {
                    root.SetValue("lastError", message);
                    MaestroRegistry.WriteNewerTimestamp(root, "lastErrorTimestamp");
                    Program.Log(message);
                }
            });
        }

        private void SendHostCommand(int command)
        {
            MaestroRegistry.Locked(() =>
            {
                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(MaestroRegistry.REG_NAME_KEY))
                {
                    root.SetValue("cmd", command);
                    MaestroRegistry.WriteNewerTimestamp(root, "cmdTimestamp");
                }
            });
        }

        /// <summary>
        /// Sets every job's srvStat and the auto mode to stopped.
        /// </summary>
        private void MarkStopped(RegistryKey root)
        {
            // The service owns the value: the GUI requests a start or stop only once it finds it.
            root.SetValue("autoModeStatus", PDF_AUTO_MODE_STAT_STOPPED);

            foreach (int id in MaestroRegistry.ReadJobIds(root))
            {
                using (RegistryKey job = root.OpenSubKey("ID " + id, true))
                {
                    if (job != null && MaestroRegistry.ReadInt(job, "srvStat", PDF_STAT_SRV_STOPPED) != PDF_STAT_SRV_STOPPED)
                    {
                        job.SetValue("srvStat", PDF_STAT_SRV_STOPPED);
                    }
                }
            }
        }
    }
}
