using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI;
using Microsoft.Win32;

namespace Evviria.Tests
{
    /// <summary>
    /// Shared steps of the GUI tests: the settings key as the installer leaves it, the main window
    /// as the program's start creates it, and access to the forms' designer fields.
    /// </summary>
    static class Gui
    {
        public const string SettingsKey = @"Software\Evviria\Maestro";

        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, flags);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            return (T)type.GetProperty(name, flags).GetValue(owner, null);
        }

        public static string Text(string key)
        {
            return new ResourceManager("Evviria.PdfCompressor.GUI.Resources.Strings", typeof(MainForm).Assembly).GetString(key);
        }

        /// <summary>
        /// Runs the message loop for the given time, so timers and posted calls run.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            for (int waited = 0; waited < milliseconds; waited += 20)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Empties the settings key and sets it as after the installer, with the first-run wizards
        /// and the online update check off.
        /// </summary>
        public static void ResetSettings()
        {
            Registry.LocalMachine.DeleteSubKeyTree(SettingsKey, false);
            using (RegistryKey settings = Registry.LocalMachine.CreateSubKey(SettingsKey))
            {
                settings.SetValue("showIntro", 0, RegistryValueKind.DWord);
                settings.SetValue("dontShowImportWizard", 1, RegistryValueKind.DWord);
                settings.SetValue("updates", 0, RegistryValueKind.DWord);
            }
        }

        public static MainForm OpenMainWindow(params string[] args)
        {
            var form = new MainForm(new ReadOnlyCollection<string>(args));
            form.Show();
            // Two engine ticks (one second each) refresh the job states and the licence status.
            Pump(2400);
            return form;
        }

        public static void Close(MainForm form)
        {
            Field<IPdfCeJobEngine>(form, "Engine").StopTimer();
            Field<Evviria.PdfCompressor.GUI.Utils.LicenseWarningHandler>(form, "_LicenseWarningHandler").timerLicense.Stop();
            // Without the tray icon a close really closes instead of hiding the window.
            Field<NotifyIcon>(form, "notifyIcon").Visible = false;
            form.Close();
            form.Dispose();
        }

        public static string RepositoryFile(string relativePath)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, relativePath)))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir == null ? null : Path.Combine(dir, relativePath);
        }
    }

    /// <summary>
    /// The service stand-in (bin/MaestroServiceStub.exe) on a free loopback port, sharing this
    /// process's registry; it registers itself as the installer would.
    /// </summary>
    sealed class ServiceStandIn : IDisposable
    {
        public const string Name = "EvviriaMaestroService";
        readonly Process process;

        public ServiceStandIn()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable("EVVIRIA_SERVICE_PORT", port.ToString());
            var psi = new ProcessStartInfo("mono", "\"" + Gui.RepositoryFile(Path.Combine("bin", "MaestroServiceStub.exe")) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(psi);
            process.BeginOutputReadLine();
            for (int i = 0; i < 100 && !IsRunning; i++)
            {
                Thread.Sleep(100);
            }
        }

        public bool IsRunning
        {
            get
            {
                try
                {
                    using (var controller = new ServiceController(Name))
                    {
                        return controller.Status == ServiceControllerStatus.Running;
                    }
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }
        }

        public void Dispose()
        {
            if (IsRunning)
            {
                using (var controller = new ServiceController(Name))
                {
                    controller.Stop();
                    controller.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(10));
                }
            }
            if (!process.WaitForExit(5000))
            {
                process.Kill();
            }
            process.Dispose();
        }
    }
}
