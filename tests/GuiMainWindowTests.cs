using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI;
using Microsoft.Win32;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// The GUI's main window (003) as the program's start creates it, on the settings key the
    /// installer creates, with no service and no licence on this machine.
    /// </summary>
    public class GuiMainWindowTests : IDisposable
    {
        const string SettingsKey = @"Software\Evviria\Maestro";

        readonly bool keyExisted;

        public GuiMainWindowTests()
        {
            using (RegistryKey existing = Registry.LocalMachine.OpenSubKey(SettingsKey))
            {
                keyExisted = existing != null;
            }
            // As after the installer, with the first-run wizards and the online update check off.
            using (RegistryKey settings = Registry.LocalMachine.CreateSubKey(SettingsKey))
            {
                settings.SetValue("showIntro", 0, RegistryValueKind.DWord);
                settings.SetValue("dontShowImportWizard", 1, RegistryValueKind.DWord);
                settings.SetValue("updates", 0, RegistryValueKind.DWord);
            }
        }

        public void Dispose()
        {
            if (!keyExisted)
            {
                Registry.LocalMachine.DeleteSubKeyTree(SettingsKey, false);
            }
        }

        static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
            {
                return (T)field.GetValue(owner);
            }
            return (T)type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner, null);
        }

        static string GuiString(string key)
        {
            return new ResourceManager("Evviria.PdfCompressor.GUI.Resources.Strings", typeof(MainForm).Assembly).GetString(key);
        }

        [Fact]
        public void MainWindow_Opens_WithJobList_StatusBar_ProgressView_AndNoLicence()
        {
            var form = new MainForm(new ReadOnlyCollection<string>(new string[0]));
            IPdfCeJobEngine engine = Field<IPdfCeJobEngine>(form, "Engine");
            try
            {
                form.Show();
                // Two engine ticks (one second each) refresh the job states and the licence status.
                for (int i = 0; i < 120; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }

                Assert.True(Field<JobListView>(form, "jobListViewDefault").Visible);
                Assert.True(Field<StatusStrip>(form, "mainStatusStrip").Visible);
                Assert.Equal(GuiString("CAP_READY"), Field<ToolStripStatusLabel>(form, "toolStripStatusLabelInfo").Text);
                // One progress row per processing core.
                Assert.Equal(engine.Settings.useCpu, Field<ProgressView>(form, "StatusOverview").Items.Count);
                // No service runs here, and no licence is installed: no licence counters and no
                // trial countdown in the title.
                Assert.False(engine.IsServiceRunning);
                Assert.Equal(string.Empty, Field<ToolStripStatusLabel>(form, "toolStripStatusLabelLicenseInfo").Text);
                Assert.Equal(GuiString("APP_NAME_MAESTRO"), form.Text);
            }
            finally
            {
                engine.StopTimer();
                Field<Evviria.PdfCompressor.GUI.Utils.LicenseWarningHandler>(form, "_LicenseWarningHandler").timerLicense.Stop();
                // Without the tray icon a close really closes instead of hiding the window.
                Field<NotifyIcon>(form, "notifyIcon").Visible = false;
                form.Close();
                form.Dispose();
            }
        }
    }
}
