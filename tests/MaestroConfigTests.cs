using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Evviria.OfficeConfig;
using Evviria.OfficeConfig.GUI;
using Microsoft.Win32;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// MaestroConfig.exe started as the GUI's Options dialog starts it, against the service stand-in, each run
    /// with its own Mono registry and loopback port.
    /// </summary>
    public class MaestroConfigSilentTests : IDisposable
    {
        /// <summary>
        /// The name passed as name= to MaestroConfig in both the silent tests and Dispose.
        /// </summary>
        const string Service = "EvviriaMaestroService";

        /// <summary>
        /// Created anew for each test instance, because xUnit constructs one per test, and deleted
        /// with its contents in Dispose.
        /// </summary>
        readonly string registry = Path.Combine(Path.GetTempPath(), "mcreg" + Guid.NewGuid().ToString("N"));
        readonly int port = FreePort();
        /// <summary>
        /// Stays null unless InstallService ran, which tells Dispose whether there is a service to
        /// wind down.
        /// </summary>
        Process standIn;

        public void Dispose()
        {
            if (standIn != null)
            {
                // Sends mode=1 through MaestroConfig before killing the process; the exit code is
                // not checked.
                RunConfig("service", "mode=1", "name=" + Service, "hidden", "noConsole");
                if (!standIn.HasExited)
                {
                    standIn.Kill();
                }
                standIn.Dispose();
            }
            if (Directory.Exists(registry))
            {
                Directory.Delete(registry, true);
            }
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so a child
            // process can bind the number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int free = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return free;
        }

        ProcessStartInfo Mono(string exe, string args)
        {
            // The exe path is quoted so a path with spaces stays one argument; UseShellExecute
            // must be false for EnvironmentVariables to apply.
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            psi.EnvironmentVariables["EVVIRIA_SERVICE_PORT"] = port.ToString();
            return psi;
        }

        int RunConfig(params string[] args)
        {
            // Arguments are joined with single spaces, so an argument that may contain spaces or
            // be empty must carry its own quotes, as the user= and password= arguments do.
            using (Process p = Process.Start(Mono(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MaestroConfig.exe"), string.Join(" ", args))))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        bool ServiceAnswers()
        {
            try
            {
                using (var client = new TcpClient())
                {
                    // A refused connection throws SocketException and counts as not running.
                    client.Connect(IPAddress.Loopback, port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Installs the service stand-in (it registers itself on its first start, as an installer would) and
        /// waits until it answers.
        /// </summary>
        void InstallService()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output directory until a directory holding
            // bin/MaestroServiceStub.exe is found; GetDirectoryName yields null above the root,
            // which ends the loop.
            while (dir != null && !File.Exists(Path.Combine(dir, "bin", "MaestroServiceStub.exe")))
            {
                // TrimEnd drops a trailing separator first, so "/a/b/tests/" becomes "/a/b/tests"
                // and then its parent "/a/b".
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            Assert.True(dir != null, "The service stand-in bin/MaestroServiceStub.exe is not built.");
            standIn = Process.Start(Mono(Path.Combine(dir, "bin", "MaestroServiceStub.exe"), ""));
            // Polls up to 100 times, 100 ms apart, for about 10 s; it does not fail on its own, so
            // callers assert ServiceAnswers afterwards.
            for (int i = 0; i < 100 && !ServiceAnswers(); i++)
            {
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void SilentMode_StartsStopsAndRestartsTheService()
        {
            InstallService();
            Assert.True(ServiceAnswers());

            // The Options dialog's Restart button sends Start: the running service is restarted.
            Assert.Equal(0, RunConfig("service", "mode=" + (int)OfficeConfiguration.ExecutionMode.Start, "name=" + Service, "hidden", "noConsole"));
            Assert.True(ServiceAnswers());

            Assert.Equal(0, RunConfig("service", "mode=" + (int)OfficeConfiguration.ExecutionMode.Stop, "name=" + Service, "hidden", "noConsole"));
            // After Stop, nothing accepts on the port any more.
            Assert.False(ServiceAnswers());

            // An account change is sent as Reset: the service starts again under the account.
            Assert.Equal(0, RunConfig("service", "mode=" + (int)OfficeConfiguration.ExecutionMode.Reset, "name=" + Service, "hidden", "noConsole", "-lang", "en-US", "\"user=LocalSystem\"", "\"password=\""));
            Assert.True(ServiceAnswers());
        }

        [Fact]
        public void SilentMode_ServiceThatCannotBeStarted_ExitsOne()
        {
            // InstallService is not called here, so nothing is registered in this instance's
            // registry or answering on its port, and MaestroConfig exits with 1.
            Assert.Equal(1, RunConfig("service", "mode=0", "name=" + Service, "hidden", "noConsole"));
        }

        [Fact]
        public void SilentMode_WithoutName_ExitsOne()
        {
            // Calls the parser in-process with no name= argument.
            Assert.Equal(1, CmdParser.RunHidden(new[] { "service", "mode=0", "hidden", "noConsole" }));
        }

        [Fact]
        public void ServiceNotInstalled_IsNotRunning()
        {
            // A name that is registered nowhere.
            Assert.False(OfficeConfiguration.IsServiceRunning("MaestroConfigTestsNoSuchService"));
        }
    }

    /// <summary>
    /// The tool's window, as MaestroConfig.exe opens it without "hidden".
    /// </summary>
    public class MaestroConfigWindowTests
    {
        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; a missing name fails on [0] and a wrong type fails on
            // the cast.
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Window_OffersLocalSystemAndChecksAUser()
        {
            // Kept off here, so checking the user opens no modal box that would block the test.
            ConfigMessageBox.ShowMsgBox = false;
            using (var form = new ConfigForm("EvviriaMaestroService"))
            {
                form.Show();
                var panel = form.SetUserPanel;
                var textBoxUser = Find<TextBox>(panel, "textBoxUser");
                Assert.Equal("Default (NT AUTHORITY\\SYSTEM)", Find<RadioButton>(panel, "radioButtonDefault").Text);
                Assert.Equal("NT AUTHORITY\\SYSTEM", textBoxUser.Text);

                // Checking "system" as a user turns the box's text into the full account name,
                // which the assertion below expects.
                Find<RadioButton>(panel, "radioButtonUser").Checked = true;
                textBoxUser.Text = "system";
                Find<Button>(panel, "buttonCheckUser").PerformClick();

                Assert.Equal("NT AUTHORITY\\SYSTEM", textBoxUser.Text);
                form.Close();
            }
        }

        [Fact]
        public void Window_ResetThatFails_ReportsTheErrorAndReenablesThePanel()
        {
            // A service that exists for the service manager; resetting the DCOM rights fails on this host.
            string service = "MaestroConfigTests" + Guid.NewGuid().ToString("N");
            string key = @"SYSTEM\CurrentControlSet\Services\" + service;
            using (RegistryKey serviceKey = Registry.LocalMachine.CreateSubKey(key))
            {
                serviceKey.SetValue("ImagePath", "/bin/true");
            }
            // Turned on so the failing reset shows a real modal box whose caption the timer can
            // catch; the finally block turns it off again.
            ConfigMessageBox.ShowMsgBox = true;
            string reported = null;
            try
            {
                using (var form = new ConfigForm(service))
                using (var closeBoxes = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // The message box is modal: a timer notes its caption and closes it.
                    closeBoxes.Tick += (sender, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            // Only the modal box: forms other tests left open are not this test's.
                            if (open != form && open.Modal)
                            {
                                reported = open.Text;
                                open.Close();
                                return;
                            }
                        }
                    };
                    form.Show();
                    closeBoxes.Start();
                    var buttonSet = Find<Button>(form.SetUserPanel, "buttonSet");
                    form.SetUserPanel.buttonReset.PerformClick();
                    // Pumps messages with DoEvents for up to 200 × 20 ms, about 4 s, so the timer
                    // can tick and the reset's completion can re-enable the panel.
                    for (int i = 0; i < 200 && !buttonSet.Enabled; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.True(buttonSet.Enabled);
                    Assert.True(Find<RadioButton>(form.SetUserPanel, "radioButtonDefault").Checked);
                    Assert.Equal("MaestroConfig", reported);
                    form.Close();
                }
            }
            finally
            {
                ConfigMessageBox.ShowMsgBox = false;
                // Runs even when an assertion fails, so the fake service key does not outlive the
                // test.
                Registry.LocalMachine.DeleteSubKeyTree(key);
            }
        }
    }
}
