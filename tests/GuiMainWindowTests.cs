/*
 * Drives the GUI's main window end to end through the Gui helpers: settings reset, window opening,
 * access to the form's members by name, and message pumping. The tests cover the window's start
 * state, a hidden start, job editing, import and export, the help menu and update checks.
 * WithDialogs starts a timer on the UI thread whose ticks hand each newly shown dialog to a
 * callback. Answering builds on it for message boxes and FileDialogAnswering for file dialogs.
 * Results are checked in both the list view and the registry, with RegisteredNames decoding the
 * stored queue order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.Reporting;
using Evviria.PdfCompressor.GUI;
using Evviria.PdfCompressor.GUI.Dialogs;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.Win32;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// The GUI's main window as the program's start creates it, on the settings key the
    /// installer creates, with no service and no licence on this machine.
    /// </summary>
    public class GuiMainWindowTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts from freshly reset
        /// settings.
        /// </summary>
        public GuiMainWindowTests()
        {
            Gui.ResetSettings();
        }

        [Fact]
        public void MainWindow_Opens_WithJobList_StatusBar_ProgressView_AndNoLicence()
        {
            MainForm form = Gui.OpenMainWindow();
            try
            {
                IPdfCeJobEngine engine = Gui.Field<IPdfCeJobEngine>(form, "Engine");
                Assert.True(Gui.Field<JobListView>(form, "jobListViewDefault").Visible);
                Assert.True(Gui.Field<StatusStrip>(form, "mainStatusStrip").Visible);
                Assert.Equal(Gui.Text("CAP_READY"), Gui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelInfo").Text);
                // One progress row per processing core.
                Assert.Equal(engine.Settings.useCpu, Gui.Field<ProgressView>(form, "StatusOverview").Items.Count);
                // No service runs here, and no licence is installed: no licence counters and no
                // trial countdown in the title.
                Assert.False(engine.IsServiceRunning);
                // An empty licence label and a title equal to the bare application name show that
                // no licence or trial state was found.
                Assert.Equal(string.Empty, Gui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelLicenseInfo").Text);
                Assert.Equal(Gui.Text("APP_NAME_MAESTRO"), form.Text);
            }
            finally
            {
                Gui.Close(form);
            }
        }

        [Fact]
        public void HiddenStart_StaysInTray_AndASecondStartBringsTheWindowToTheFront()
        {
            MainForm form = Gui.OpenMainWindow("-hidden");
            try
            {
                Assert.False(form.Visible);
                Assert.True(Gui.Field<NotifyIcon>(form, "notifyIcon").Visible);

                // The single-instance application as Program.Main runs it: a second start raises
                // StartupNextInstance in the first.
                var app = (WindowsFormsApplicationBase)Activator.CreateInstance(typeof(MainForm).Assembly.GetType("Evviria.PdfCompressor.GUI.App"));
                typeof(WindowsFormsApplicationBase).GetProperty("MainForm", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(app, form, null);
                typeof(WindowsFormsApplicationBase).GetMethod("OnStartupNextInstance", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(app, new object[] { new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new string[0]), true) });
                // The pump gives any work that the handler queued a chance to show the window.
                Gui.Pump(300);

                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
            finally
            {
                Gui.Close(form);
            }
        }

        [Fact]
        public void Jobs_NewEditCloneMoveDelete_AreInTheRegistryAndTheListAfterARestart()
        {
            // A unique folder gives a distinct drop target, and the finally block removes it.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "maestro-drop-" + Guid.NewGuid().ToString("N"))).FullName;
            // Jobs are deleted only while the service tells they are not running.
            var service = new ServiceStandIn();
            MainForm form = Gui.OpenMainWindow();
            try
            {
                // The names come from the same format the window uses, numbered 1 to 3 in creation
                // order. The menu item, the toolbar button and the drop each create one job.
                string job1 = string.Format(Gui.Text("FMT_NEW_JOB_NAME"), 1);
                string job2 = string.Format(Gui.Text("FMT_NEW_JOB_NAME"), 2);
                string job3 = string.Format(Gui.Text("FMT_NEW_JOB_NAME"), 3);
                Gui.Field<ToolStripMenuItem>(form, "addNewEntryToolStripMenuItem").PerformClick();
                Gui.Field<ToolStripButton>(form, "toolStripNewEntryButton").PerformClick();
                // A folder dropped on the list becomes a job that watches it.
                JobListView list = Gui.Field<JobListView>(form, "jobListViewDefault");
                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { folder }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                // OnDragDrop is protected on Control, so it is invoked through reflection with a
                // FileDrop payload holding the folder.
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { drop });
                Assert.Equal(new[] { job1, job2, job3 }, ListedNames(form));
                Assert.Equal(folder, Jobs(form).Last().Properties.pathIn);

                // Edit opens the properties dialog on the selected job.
                Select(form, 0);
                Gui.Field<ToolStripButton>(form, "toolStripPropertiesButton").PerformClick();
                // The dialog is hidden rather than closed. WithDialogs also skips
                // PropertiesDialog, so later dialog answering never closes it.
                PropertiesDialog properties = Gui.Field<PropertiesDialog>(form, "_propertiesDialog");
                Assert.True(properties.Visible);
                Assert.Equal(job1, properties.JobData.Name);
                properties.Hide();

                Gui.Field<ToolStripMenuItem>(form, "cloneJobToolStripMenuItem").PerformClick();
                string clone = string.Format(Gui.Text("FMT_JOB_CLONE"), job1);
                // The clone is inserted right after its source, giving job1, clone, job2, job3.
                Assert.Equal(new[] { job1, clone, job2, job3 }, ListedNames(form));

                Select(form, 3);
                Gui.Field<ToolStripMenuItem>(form, "moveUpToolStripMenuItem").PerformClick();
                Select(form, 0);
                Gui.Field<ToolStripMenuItem>(form, "moveDownToolStripMenuItem").PerformClick();
                // Moving index 3 (job3) up gives job1, clone, job3, job2. Moving index 0 (job1)
                // down then gives clone, job1, job3, job2.
                Assert.Equal(new[] { clone, job1, job3, job2 }, ListedNames(form));

                Select(form, 1);
                Answering(() => Gui.Field<ToolStripMenuItem>(form, "deleteToolStripMenuItem").PerformClick(), DialogResult.Yes);
                string[] expected = { clone, job3, job2 };
                Assert.Equal(expected, ListedNames(form));
                // Deleting index 1 (job1) after answering Yes leaves clone, job3, job2 in both the
                // list and the registry.
                Assert.Equal(expected, RegisteredNames());

                // After a restart the list comes back from the registry.
                Gui.Close(form);
                // A fresh window builds its list only from what was stored, so this checks
                // persistence.
                form = Gui.OpenMainWindow();
                Assert.Equal(expected, ListedNames(form));

                // Delete all asks first. Reopening afterwards shows that the empty list was stored
                // as well.
                Answering(() => Gui.Field<ToolStripMenuItem>(form, "deleteAllJobEntriesToolStripMenuItem").PerformClick(), DialogResult.Yes);
                Assert.Empty(ListedNames(form));
                Assert.Empty(RegisteredNames());
                Gui.Close(form);
                form = Gui.OpenMainWindow();
                Assert.Empty(ListedNames(form));
            }
            finally
            {
                Gui.Close(form);
                service.Dispose();
                Directory.Delete(folder);
            }
        }

        [Fact]
        public void JobAndJobList_ExportToDat_ImportAndAppendBack_AndOtherFilesAreRefused()
        {
            // The directory holds several exported files, so it is deleted recursively.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "maestro-dat-" + Guid.NewGuid().ToString("N"))).FullName;
            // A list is replaced only while the service tells no job runs.
            var service = new ServiceStandIn();
            MainForm form = Gui.OpenMainWindow();
            try
            {
                Gui.Field<ToolStripMenuItem>(form, "addNewEntryToolStripMenuItem").PerformClick();
                Gui.Field<ToolStripMenuItem>(form, "addNewEntryToolStripMenuItem").PerformClick();
                string[] names = ListedNames(form);

                string jobFile = Path.Combine(dir, "job.dat");
                string listFile = Path.Combine(dir, "list.dat");
                // Index 1 is selected, so the single-job export writes the second job. This is why
                // its header carries 1.
                Select(form, 1);
                FileDialogAnswering(() => Gui.Field<ToolStripMenuItem>(form, "exportJobToolStripMenuItem").PerformClick(), jobFile);
                FileDialogAnswering(() => Gui.Field<ToolStripMenuItem>(form, "exportJobListToolStripMenuItem").PerformClick(), listFile);
                // The job is exported under its position in the list.
                Assert.StartsWith("EVVIRIA_MAESTRO_ENTRY_START_UTF8 1 ", File.ReadAllText(jobFile));

                // Import replaces the list (after a warning); append adds the exported job.
                Gui.Field<ToolStripMenuItem>(form, "addNewEntryToolStripMenuItem").PerformClick();
                // A third job is added so that the import can be seen replacing the list, going
                // from 3 jobs back to the 2 exported ones.
                Assert.Equal(3, ListedNames(form).Length);
                // The file dialog answer is nested inside Answering, so the warning box that
                // follows the file choice is confirmed with OK. The pump lets the import finish
                // before the list is compared.
                Answering(() => FileDialogAnswering(() => Gui.Field<ToolStripMenuItem>(form, "importJobListToolStripMenuItem").PerformClick(), listFile), DialogResult.OK);
                Gui.Pump(1500);
                Assert.Equal(names, ListedNames(form));
                FileDialogAnswering(() => Gui.Field<ToolStripMenuItem>(form, "appendJobListToolStripMenuItem").PerformClick(), jobFile);
                Gui.Pump(1500);
                // Appending job.dat adds a copy of the second job to the end of the list.
                string[] expected = { names[0], names[1], names[1] };
                Assert.Equal(expected, ListedNames(form));
                Assert.Equal(expected, RegisteredNames());

                string other = Path.Combine(dir, "other.dat");
                // A file without the export header must be refused with a message naming it,
                // leaving the list as it was.
                File.WriteAllText(other, "not a job list\n");
                string message = null;
                Answering(() =>
                {
                    FileDialogAnswering(() => Gui.Field<ToolStripMenuItem>(form, "appendJobListToolStripMenuItem").PerformClick(), other);
                    Gui.Pump(1500);
                }, DialogResult.OK, text => message = text);
                Assert.Equal(string.Format(Gui.Text("FMT_NO_SETTINGS_READ"), other), message);
                Assert.Equal(expected, ListedNames(form));
            }
            finally
            {
                Gui.Close(form);
                service.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Help_GettingStarted_Copyrights_Manual_About_AndUpdateCheck()
        {
            // Online services are allowed in the machine settings before the window opens, since
            // the update check below depends on them.
            using (RegistryKey settings = Registry.LocalMachine.OpenSubKey(Gui.SettingsKey, true))
            {
                settings.SetValue("onlineServicesAllowed", 1, RegistryValueKind.DWord);
            }
            string versionFile = Path.GetTempFileName();
            MainForm form = Gui.OpenMainWindow();
            try
            {
                Form shown = null;
                string rtf = null;
                // Records the dialog and the text of its first RichTextBox at any depth, then
                // closes it. Returning true keeps WithDialogs from offering the same dialog again.
                Func<Form, bool> close = f =>
                {
                    shown = f;
                    rtf = All(f).OfType<RichTextBox>().Select(r => r.Text).FirstOrDefault();
                    f.Close();
                    return true;
                };

                WithDialogs(() => Gui.Field<ToolStripMenuItem>(form, "gettingStartedToolStripMenuItem").PerformClick(), close);
                Assert.IsType<RtfHelpDialog>(shown);
                Assert.NotEmpty(rtf.Trim());
                WithDialogs(() => Gui.Field<ToolStripMenuItem>(form, "showCopyrightsToolStripMenuItem").PerformClick(), close);
                Assert.Equal(Gui.Text("CAP_COPYRIGHT_INFORMATION"), shown.Text);

                // The manual is not installed here: its missing file is reported.
                string message = null;
                Answering(() => Gui.Field<ToolStripMenuItem>(form, "openManualToolStripMenuItem").PerformClick(), DialogResult.OK, text => message = text);
                // Only the part before the first placeholder is compared, because the rest of the
                // message is the formatted, machine-specific detail.
                Assert.StartsWith(Gui.Text("MSG_FAILED_SHOW_MANUAL").Split('{')[0], message);

                WithDialogs(() => Gui.Field<ToolStripMenuItem>(form, "aboutPDFCompressorToolStripMenuItem").PerformClick(), close);
                Assert.IsType<AboutDialog2>(shown);

                // The update check asks the online service's stand-in: a newer version can be
                // taken, the same cannot, and an unreachable service is reported.
                Version current = AssemblyUtils.EntryAssemblyFileVersion;
                Environment.SetEnvironmentVariable("LICENSINGAPI_VERSION_FILE", versionFile);
                foreach (Version newest in new[] { new Version(current.Major + 1, 0, 0, 0), current })
                {
                    File.WriteAllText(versionFile, newest.ToString());
                    UpdateDialog update = CheckForUpdates(form, newest.ToString());
                    Assert.Equal(newest > current, Gui.Field<Button>(update, "buttonUpdate").Enabled);
                }
                Environment.SetEnvironmentVariable("LICENSINGAPI_VERSION_FILE", null);
                // With the variable cleared, the check fails, the version label shows
                // MSG_UPDATE_CHECK_FAILED and Update stays disabled.
                Assert.False(Gui.Field<Button>(CheckForUpdates(form, Gui.Text("MSG_UPDATE_CHECK_FAILED")), "buttonUpdate").Enabled);
            }
            finally
            {
                // The variable is process-wide, so it is cleared here as well in case an assertion
                // failed while it was set.
                Environment.SetEnvironmentVariable("LICENSINGAPI_VERSION_FILE", null);
                File.Delete(versionFile);
                Gui.Close(form);
            }
        }

        [Fact]
        public void AutomaticUpdateCheck_WithoutNewerVersion_ReturnsTheStatusBarToReady()
        {
            using (RegistryKey settings = Registry.LocalMachine.OpenSubKey(Gui.SettingsKey, true))
            {
                settings.SetValue("onlineServicesAllowed", 1, RegistryValueKind.DWord);
            }
            string versionFile = Path.GetTempFileName();
            // The file holds the current version, so the automatic check finds nothing newer.
            File.WriteAllText(versionFile, AssemblyUtils.EntryAssemblyFileVersion.ToString());
            Environment.SetEnvironmentVariable("LICENSINGAPI_VERSION_FILE", versionFile);
            MainForm form = Gui.OpenMainWindow();
            try
            {
                PdfCompressorParameters settings = Gui.Field<IPdfCeJobEngine>(form, "Engine").Settings;
                uint before = settings.updateNext;
                // The private startAutoCheckForUpdate is invoked directly with true, instead of
                // waiting for its schedule.
                typeof(MainForm).GetMethod("startAutoCheckForUpdate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { true });
                // Polls for up to 50 × 100 ms = 5 s until updateNext moves, then pumps a little
                // longer so the status bar can update.
                for (int i = 0; i < 50 && settings.updateNext == before; i++)
                {
                    Gui.Pump(100);
                }
                Gui.Pump(300);
                // The check is done (the next one is a month ahead) and the status bar says so.
                Assert.True(settings.updateNext > before, before + " " + settings.updateNext);
                Assert.Equal(Gui.Text("CAP_READY"), Gui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelInfo").Text);
            }
            finally
            {
                Environment.SetEnvironmentVariable("LICENSINGAPI_VERSION_FILE", null);
                File.Delete(versionFile);
                Gui.Close(form);
            }
        }

        /// <summary>Opens Help / Check for updates and closes the update dialog once it shows the result.</summary>
        static UpdateDialog CheckForUpdates(MainForm form, string result)
        {
            // Dialogs that are not the update dialog, or that do not yet show the expected label,
            // return false and are offered again on later ticks until the result appears.
            UpdateDialog update = null;
            WithDialogs(() => Gui.Field<ToolStripMenuItem>(form, "checkForUpdatesToolStripMenuItem").PerformClick(), f =>
            {
                if (f is UpdateDialog && Gui.Field<Label>(f, "labelMostRecentVersion").Text == result)
                {
                    update = (UpdateDialog)f;
                    // The stand-in's refusal also opens an error report over the dialog.
                    foreach (Form report in Application.OpenForms.Cast<Form>().Where(o => o.Owner == f).ToList())
                    {
                        report.Close();
                    }
                    f.Close();
                    return true;
                }
                return false;
            });
            // If no matching dialog appeared within WithDialogs' pumping time, update stays null
            // and the test fails here.
            Assert.NotNull(update);
            return update;
        }

        /// <summary>
        /// Depth-first traversal in which each control is followed by all of its descendants.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        static List<JobData> Jobs(MainForm form)
        {
            return Gui.Field<JobEntryList>(form, "_jobEntryList").ToList();
        }

        static string[] ListedNames(MainForm form)
        {
            JobListView list = Gui.Field<JobListView>(form, "jobListViewDefault");
            // Each call checks that the list view rows match the job list, name for name in order,
            // before returning the names.
            Assert.Equal(Jobs(form).Select(j => j.Name), list.Items.Cast<ListViewItem>().Select(i => i.Text));
            return Jobs(form).Select(j => j.Name).ToArray();
        }

        /// <summary>The job names in queue order as the registry holds them (IdMap and its "ID n" keys).</summary>
        static string[] RegisteredNames()
        {
            using (RegistryKey settings = Registry.LocalMachine.OpenSubKey(Gui.SettingsKey))
            {
                byte[] map = (byte[])settings.GetValue("IdMap");
                return Enumerable.Range(1, BitConverter.ToInt32(map, 0)).Select(i =>
                {
                    using (RegistryKey job = settings.OpenSubKey("ID " + BitConverter.ToInt32(map, i * 4)))
                    {
                        return (string)job.GetValue("name");
                    }
                }).ToArray();
            }
        }

        static void Select(MainForm form, int index)
        {
            // Selection goes through the views manager, followed by a short pump so the menu and
            // toolbar states follow it.
            Gui.Field<JobListViewsManager>(form, "ListViewsManager").SetSelectedJob(Jobs(form)[index]);
            Gui.Pump(100);
        }

        /// <summary>
        /// Runs an action while a timer on this thread hands each dialog it opens (other than the
        /// main window and the properties dialog) to <paramref name="answer"/>, which returns
        /// whether it closed the dialog.
        /// </summary>
        static void WithDialogs(Action action, Func<Form, bool> answer)
        {
            // A WinForms timer ticks on this thread's message loop, including the nested loop of a
            // modal dialog the action opens. That is why it is started before the action.
            var answered = new List<Form>();
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied because answering can close forms during the loop.
                    // Forms the callback refuses are not recorded, so they are offered again on
                    // the next tick.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!(f is MainForm) && !(f is PropertiesDialog) && f.Visible && !answered.Contains(f) && answer(f))
                        {
                            answered.Add(f);
                        }
                    }
                };
                timer.Start();
                action();
                // The pump after the action catches dialogs that open only after it returns.
                Gui.Pump(500);
                timer.Stop();
            }
        }

        /// <summary>Answers the message boxes the action opens with the given button; hands their texts on.</summary>
        static void Answering(Action action, DialogResult result, Action<string> text = null)
        {
            WithDialogs(action, f =>
            {
                // Only the message box form of the Mono WinForms library is answered here. Every
                // other dialog is left for later ticks.
                if (f.GetType().Name != "MessageBoxForm")
                {
                    return false;
                }
                text?.Invoke(Gui.Field<string>(f, "msgbox_text"));
                // Mono's message box: the click handler of the answer's button.
                f.GetType().GetMethod((result == DialogResult.OK ? "Ok" : result.ToString()) + "Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                return true;
            });
        }

        /// <summary>Answers the file dialog the action opens with the given file.</summary>
        static void FileDialogAnswering(Action action, string file)
        {
            WithDialogs(action, f =>
            {
                // The file name box is taken to be the first plain ComboBox (not a subclass) with
                // DropDown style. Without it, or without a Button as AcceptButton, the form is not
                // a file dialog this code can answer.
                ComboBox name = All(f).OfType<ComboBox>()
                    .FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null || !(f.AcceptButton is Button))
                {
                    return false;
                }
                name.Text = file;
                ((Button)f.AcceptButton).PerformClick();
                return true;
            });
        }
    }
}
