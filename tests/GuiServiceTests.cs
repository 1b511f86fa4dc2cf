using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI;
using Evviria.PdfCompressor.GUI.Dialogs;
using Evviria.PdfCompressor.GUI.Utils;
using Microsoft.Win32;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// The GUI with the service's stand-in, started first as the README says: the job list
    /// follows the service, job and auto-mode commands reach it, its licence refusals show in the
    /// GUI's error dialog, and the progress view follows what a working service writes.
    /// </summary>
    public class GuiServiceTests : IDisposable
    {
        readonly ServiceStandIn service;
        readonly MainForm form;
        /// <summary>
        /// Ticks here fire on the UI thread's message loop, so they run during Gui.Pump and inside
        /// the nested loop of a modal dialog.
        /// </summary>
        readonly Timer dialogs = new Timer { Interval = 100 };
        /// <summary>
        /// Holds each dialog an answer took, so it is not handed over again while it closes.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly List<string> errors = new List<string>();
        /// <summary>
        /// Empty except while Dialogs runs an action. Outside that window, only error dialogs are
        /// answered.
        /// </summary>
        Func<Form, bool>[] answers = new Func<Form, bool>[0];

        public GuiServiceTests()
        {
            Gui.ResetSettings();
            service = new ServiceStandIn();
            dialogs.Tick += AnswerDialogs;
            // The timer starts before the window opens, so modal dialogs raised while it opens are
            // already handled.
            dialogs.Start();
            form = Gui.OpenMainWindow();
        }

        public void Dispose()
        {
            Gui.Close(form);
            dialogs.Dispose();
            service.Dispose();
        }

        [Fact]
        public void JobList_ShowsTheServiceRunning_AndNoServiceWithinThePollingTimeAfterItStops()
        {
            Gui.Field<ToolStripMenuItem>(form, "addNewEntryToolStripMenuItem").PerformClick();
            // The pump lets the GUI's polling timer run and pick up the service state.
            Gui.Pump(1200);
            Assert.True(Engine.IsServiceRunning);
            Assert.Equal(Gui.Text("CAP_JOB_STATUS_STOPPED"), StatusText(0));
            Assert.EndsWith(" - " + Gui.Text("CAP_ALL_ENTRIES_STOPPED"), Gui.Field<NotifyIcon>(form, "notifyIcon").Text);
            Assert.True(Gui.Field<ToolStripButton>(form, "toolStripStartAllButton").Enabled);

            using (var controller = new ServiceController(ServiceStandIn.Name))
            {
                controller.Stop();
            }
            // The GUI asks the service manager every fifth tick of its one-second timer.
            Assert.True(PumpUntil(() => StatusText(0) == Gui.Text("CAP_JOB_STATUS_NO_SERVICE"), 6500));
            Assert.Equal(JobDisplayStatus.NoService, Jobs()[0].DisplayStatus);
            Assert.EndsWith(" - " + Gui.Text("CAP_NO_SERVICE"), Gui.Field<NotifyIcon>(form, "notifyIcon").Text);
            Assert.False(Gui.Field<ToolStripButton>(form, "toolStripStartAllButton").Enabled);
        }

        [Fact]
        public void StartStartAllStopStopAll_ReachTheService_WhichRefusesTheStartsWithoutLicence()
        {
            AddJobs(2);

            // Start (toolbar): the service refuses the job; its error shows in the error dialog.
            Select(0);
            Dialogs(() => Gui.Field<ToolStripButton>(form, "toolStripStartOneButton").PerformClick(), Confirm);
            // Exactly one error is expected, formed as the job caption, ": " and the service's
            // lastError text from the registry.
            Assert.Equal(new[] { string.Format(Gui.Text("FMT_ERRORS_IN_JOB"), Jobs()[0].Name) + ": " + JobValue(0, "lastError") }, errors);
            Assert.Contains("no valid license", (string)JobValue(0, "lastError"));
            Assert.Equal(0, JobValue(0, "status"));
            Assert.Equal(Gui.Text("CAP_JOB_STATUS_STOPPED"), StatusText(0));

            // Start all (tray), after its question: both jobs are refused.
            errors.Clear();
            Dialogs(() => Gui.Field<ToolStripMenuItem>(form, "notifyIconMenuItemStartAll").PerformClick(), Confirm);
            Assert.NotEmpty(errors);
            Assert.Contains("no valid license", (string)JobValue(1, "lastError"));
            Assert.Equal(new object[] { 0, 0 }, new[] { JobValue(0, "status"), JobValue(1, "status") });

            // Stop (Job menu) and stop all (toolbar) of jobs the service runs, as it would with a
            // licence: the GUI asks to stop, and the service stops them.
            SetJobValues(0, "status", 1, "srvStat", 1);
            SetJobValues(1, "status", 1, "srvStat", 1);
            Assert.True(PumpUntil(() => Jobs().All(j => j.IsStopable), 2500), "running: " + string.Join(",", Jobs().Select(j => j.DisplayStatus)));
            Select(0);
            // A single stop is clicked without Dialogs because no confirmation is answered for it.
            // Only job 0 must stop, and job 1 keeps running.
            Gui.Field<ToolStripMenuItem>(form, "stopToolStripMenuItem").PerformClick();
            Assert.True(PumpUntil(() => !Jobs()[0].IsStopable, 2500), "stop: " + string.Join(",", Jobs().Select(j => j.DisplayStatus)));
            Assert.Equal(new object[] { 0, 0 }, new[] { JobValue(0, "status"), JobValue(0, "srvStat") });
            Assert.True(Jobs()[1].IsStopable, "1 still running");
            Dialogs(() => Gui.Field<ToolStripButton>(form, "toolStripStopAllButton").PerformClick(), Confirm);
            Assert.True(PumpUntil(() => !Jobs()[1].IsStopable, 2500), "stop all: " + string.Join(",", Jobs().Select(j => j.DisplayStatus)));
            Assert.Equal(new object[] { 0, 0 }, new[] { JobValue(1, "status"), JobValue(1, "srvStat") });
            Assert.Equal(Gui.Text("CAP_JOB_STATUS_STOPPED"), StatusText(1));
        }

        [Fact]
        public void ErrorDialog_Ok_ShowsALaterError_OkToAll_KeepsTheErrorsUntilThenQuiet()
        {
            AddJobs(3);
            // While the first refusal is shown, a second job is refused a second later; after OK
            // it is shown too. While that is shown, a third is refused; after "OK to all" it stays
            // quiet.
            Func<Form, bool> answer = f =>
            {
                if (!(f is ErrorDialog))
                {
                    return false;
                }
                int shown = errors.Count;
                // The engine's timer is stopped while the answer sleeps and waits, and restarted
                // at 1000 ms afterwards.
                Engine.StopTimer();
                if (shown < 2)
                {
                    // The later refusal must come at least a second after the shown one, so the
                    // code sleeps 1.1 s before starting the next job and then waits up to 5 s for
                    // the service's lastError.
                    System.Threading.Thread.Sleep(1100);
                    form.StartJob(Jobs()[shown + 1].JobId);
                    for (int i = 0; i < 50 && string.IsNullOrEmpty(JobValue(shown + 1, "lastError") as string); i++)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
                // Trace: the first dialog (shown 0) starts job 1 and is closed with OK, and job
                // 1's error then appears. The second (shown 1) starts job 2 and is closed with OK
                // to all. Job 2's refusal is written but never shown, so errors ends with two
                // entries.
                Error(f, errors, shown == 0 ? "buttonOk" : "buttonOkToAll");
                Engine.StartTimer(1000);
                return true;
            };
            // The first start from the job's properties dialog.
            Select(0);
            // The properties dialog's own Start button makes the first start. The dialog is hidden
            // so that only error dialogs remain modal.
            Gui.Field<ToolStripButton>(form, "toolStripPropertiesButton").PerformClick();
            PropertiesDialog properties = Gui.Field<PropertiesDialog>(form, "_propertiesDialog");
            Dialogs(() =>
            {
                Gui.Field<Button>(properties, "buttonStart").PerformClick();
                properties.Hide();
                Gui.Pump(4000);
            }, answer);

            Assert.Equal(2, errors.Count);
            Assert.StartsWith(string.Format(Gui.Text("FMT_ERRORS_IN_JOB"), Jobs()[1].Name), errors[1]);
            Assert.Contains("no valid license", (string)JobValue(2, "lastError"));
        }

        [Fact]
        public void PriorityOrder_OnAndOff_IsStored_AndWithItOnAJobNoCoreTakesIsNotSentToTheService()
        {
            AddJobs(1);
            var priority = Gui.Field<ToolStripButton>(form, "toolStripPriorityButton");
            Assert.True(priority.Enabled);
            Assert.True(Engine.PriorityOrder);

            // Each click toggles the order. The registry value processOrder follows it (0 off, 1
            // on), and so does the matching menu check.
            priority.PerformClick();
            Assert.False(Engine.PriorityOrder);
            Assert.Equal(0, RootValue("processOrder"));
            Assert.False(Gui.Field<ToolStripMenuItem>(form, "priorityProcessingOrderToolStripMenuItem").Checked);
            priority.PerformClick();
            Assert.Equal(1, RootValue("processOrder"));

            // Every core takes only priority 3 jobs; the job has priority 5.
            for (int core = 0; core < Engine.Settings.useCpu; core++)
            {
                Engine.Settings.CpuConfig.SetOperator(core, CpuConfigRangeOperator.Exactly);
                Engine.Settings.CpuConfig.SetPriorityValue(core, 3);
            }
            Engine.Settings.SaveToRegistry();
            string message = null;
            // The refusal arrives as a message box answered with OK. An empty lastError proves the
            // start never reached the service.
            Dialogs(() => form.StartJob(Jobs()[0].JobId), f => MessageBoxAnswer(f, "OkClick", text => message = text));
            Assert.Equal(string.Format(Gui.Text("FMT_CANNOT_START_JOB"), Jobs()[0].Name, string.Format(Gui.Text("MSG_JOB_PRIO_NO_CORE"), 5)), message);
            Assert.True(string.IsNullOrEmpty(JobValue(0, "lastError") as string));

            // With the order off the same start reaches the service, which refuses it.
            priority.PerformClick();
            // No answers are given, so the single error dialog is closed with OK and its text is
            // recorded in errors.
            Dialogs(() => form.StartJob(Jobs()[0].JobId));
            Assert.Single(errors);
            Assert.Contains("no valid license", (string)JobValue(0, "lastError"));
        }

        [Fact]
        public void AutoMode_JobListAndApiMode_AreRefusedWithoutLicence_AndAStopEndsStopped()
        {
            // Both auto modes are refused. autoModeType records which one was asked for (1 for
            // API, 0 for the folder mode), and autoModeStatus stays 0.
            foreach (string item in new[] { "startJobListProcessingToolStripMenuItem", "startApiModeProcessingToolStripMenuItem" })
            {
                errors.Clear();
                Dialogs(() => Gui.Field<ToolStripMenuItem>(form, item).PerformClick());
                Assert.Equal(new[] { Gui.Text("CAP_ERRORS_OCCURRED") + ": " + RootValue("lastError") }, errors);
                Assert.Contains(item.StartsWith("startApi") ? "(API mode)" : "(job-list folder mode)", (string)RootValue("lastError"));
                Assert.Equal(item.StartsWith("startApi") ? 1 : 0, RootValue("autoModeType"));
                Assert.Equal(0, RootValue("autoModeStatus"));
                Assert.False(form.IsInAutoMode);
                Assert.Equal(string.Empty, Gui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelMode").Text);
            }

            // API mode as the service runs it with a licence; the GUI asks to stop it.
            SetRootValues("autoModeType", 1, "autoModeStatus", 2);
            Assert.True(PumpUntil(() => Gui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelMode").Text == Gui.Text("CAP_API_PROCESSING"), 2500));
            Gui.Field<ToolStripMenuItem>(form, "stopAutoModeToolStripMenuItem").PerformClick();
            Assert.True(PumpUntil(() => !form.IsInAutoMode, 2500));
            Assert.Equal(0, RootValue("autoModeStatus"));
            // The mode label empties only on a later poll, so the code pumps past one more polling
            // tick.
            Gui.Pump(1200);
            Assert.Equal(string.Empty, Gui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelMode").Text);
        }

        [Fact]
        public void ProgressView_ShowsOneRowPerCore_FromTheProgressValuesAWorkingServiceWrites()
        {
            var view = Gui.Field<ProgressView>(form, "StatusOverview");
            int cores = Engine.Settings.useCpu;
            Assert.Equal(cores, view.Items.Count);

            // id, stage (1 pages, 2 PDF percent), pages, count, job, document; \x01 or \0 apart.
            string id = Guid.NewGuid().ToString();
            SetRootValues("progress0", string.Join("\u0001", id, "1", "10", "3", "Job A", "/in/a.pdf"));
            if (cores > 1)
            {
                // A second core, when there is one, uses \0 as the separator, so both separators
                // are exercised.
                SetRootValues("progress1", string.Join("\0", id, "2", "4", "40", "Job B", "/in/b.pdf"));
            }
            Gui.Pump(1500);

            // Each row shows "# " followed by the core number starting at 1, an empty column, the
            // job, the formatted progress and the document. Core 0 expects the page format with 3
            // of 10.
            Assert.Equal(new[] { "# 1", "", "Job A", string.Format(Gui.Text("MSG_PROGRESS_PAGE"), 3, 10), "/in/a.pdf" }, Row(view, 0));
            Assert.Equal(new[] { 20, 5 }, Bar(view, 0));
            if (cores > 1)
            {
                Assert.Equal(new[] { "# 2", "", "Job B", string.Format(Gui.Text("MSG_PROGRESS_PDF"), 40, 4), "/in/b.pdf" }, Row(view, 1));
                // Stage 2 uses the PDF percent format. The bar shows Maximum 100 and Value 40.
                Assert.Equal(new[] { 100, 40 }, Bar(view, 1));
            }
            // Cores without a written value show only their number.
            for (int core = 2; core < cores; core++)
            {
                Assert.Equal(new[] { "# " + (core + 1), "", "", "", "" }, Row(view, core));
            }

            // The service clears a core's value when its document is done.
            SetRootValues("progress0", "");
            Gui.Pump(1500);
            Assert.Equal(new[] { "# 1", "", "", "", "" }, Row(view, 0));
            Assert.Equal(0, Bar(view, 0)[1]);
        }

        PdfCeJobEngine Engine
        {
            // Cast to the concrete engine because the tests call StopTimer and StartTimer on it.
            get { return (PdfCeJobEngine)Gui.Field<IPdfCeJobEngine>(form, "Engine"); }
        }

        List<JobData> Jobs()
        {
            return Gui.Field<JobEntryList>(form, "_jobEntryList").ToList();
        }

        string StatusText(int index)
        {
            // The job's status is shown in the second column of its row.
            return Gui.Field<JobListView>(form, "jobListViewDefault").Items[index].SubItems[1].Text;
        }

        void AddJobs(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Gui.Field<ToolStripMenuItem>(form, "addNewEntryToolStripMenuItem").PerformClick();
            }
            Gui.Pump(1200);
        }

        void Select(int index)
        {
            Gui.Field<JobListViewsManager>(form, "ListViewsManager").SetSelectedJob(Jobs()[index]);
            Gui.Pump(100);
        }

        /// <summary>
        /// Reads from the job's own registry key. The result is null when the value is absent.
        /// </summary>
        object JobValue(int index, string name)
        {
            return Value(Jobs()[index].RegistryKey, name);
        }

        static object RootValue(string name)
        {
            return Value(Gui.SettingsKey, name);
        }

        static object Value(string key, string name)
        {
            // The registry is read under the same lock the service uses, so a read does not
            // interleave with a write.
            using (RegistryLock.Hold())
            using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(key))
            {
                return regKey.GetValue(name);
            }
        }

        void SetJobValues(int index, params object[] namesAndValues)
        {
            SetValues(Jobs()[index].RegistryKey, namesAndValues);
        }

        static void SetRootValues(params object[] namesAndValues)
        {
            SetValues(Gui.SettingsKey, namesAndValues);
        }

        /// <summary>Writes values as the service does: under the shared registry lock.</summary>
        static void SetValues(string key, object[] namesAndValues)
        {
            using (RegistryLock.Hold())
            using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(key, true))
            {
                // The array alternates name and value, so it must have an even length. Ints are
                // stored as DWORD values and strings as string values.
                for (int i = 0; i < namesAndValues.Length; i += 2)
                {
                    regKey.SetValue((string)namesAndValues[i], namesAndValues[i + 1]);
                }
            }
        }

        static string[] Row(ProgressView view, int core)
        {
            // Returns the texts of all subitems, with the core's label first.
            return view.Items[core].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        static int[] Bar(ProgressView view, int core)
        {
            ProgressBar bar = Gui.Field<ProgressBar[]>(view, "_progressBars")[core];
            // Returns the core's bar as Maximum followed by Value.
            return new[] { bar.Maximum, bar.Value };
        }

        static bool PumpUntil(Func<bool> done, int milliseconds)
        {
            // Pumps in 100 ms steps until done or the limit; 2500 ms allows up to 25 steps. The
            // condition is checked once more at the end, so a last-moment success still counts.
            for (int waited = 0; waited < milliseconds && !done(); waited += 100)
            {
                Gui.Pump(100);
            }
            return done();
        }

        /// <summary>
        /// Runs an action, then keeps the GUI going for a few ticks, while the first of the
        /// answers that takes a dialog the GUI opens (it returns true) closes it. Error dialogs no
        /// answer takes are closed with OK, and their texts kept in <see cref="errors"/>.
        /// </summary>
        void Dialogs(Action action, params Func<Form, bool>[] answers)
        {
            // The answers apply only while this action and its pump run. The finally block removes
            // them even if the action throws.
            this.answers = answers;
            try
            {
                action();
                // The pump runs timer ticks after the action, for dialogs that open
                // asynchronously.
                Gui.Pump(3000);
            }
            finally
            {
                this.answers = new Func<Form, bool>[0];
            }
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            // Only visible modal dialogs are taken. The list is copied because answers close
            // forms.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !answered.Contains(f)).ToList())
            {
                // Marking the dialog before the answers run keeps any tick that fires while they
                // run from handing it over again. If no answer takes it and it is not an error
                // dialog, it is unmarked and retried on a later tick.
                answered.Add(dialog);
                if (!answers.Any(answer => answer(dialog)) && !Error(dialog, errors, "buttonOk"))
                {
                    answered.Remove(dialog);
                }
            }
        }

        /// <summary>Keeps the error dialog's caption and message, then presses the named button.</summary>
        static bool Error(Form dialog, List<string> errors, string button)
        {
            // Returns false for anything but an error dialog, so callers can fall through.
            if (!(dialog is ErrorDialog))
            {
                return false;
            }
            errors.Add(Gui.Field<Label>(dialog, "labelErrorCaption").Text + ": " + Gui.Field<TextBox>(dialog, "textBoxErrorMessage").Text);
            Gui.Field<Button>(dialog, button).PerformClick();
            return true;
        }

        /// <summary>Answers the GUI's questions (start all, stop all) with yes.</summary>
        static bool Confirm(Form dialog)
        {
            return MessageBoxAnswer(dialog, "YesClick", null);
        }

        /// <summary>Mono's message box: hands its text on and runs the answer's click handler.</summary>
        static bool MessageBoxAnswer(Form dialog, string handler, Action<string> text)
        {
            // A non-Mono box, or a box without the named handler, gives null, and the dialog is
            // left to other answers.
            MethodInfo click = dialog.GetType().Name == "MessageBoxForm" ? dialog.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic) : null;
            if (click == null)
            {
                return false;
            }
            text?.Invoke(Gui.Field<string>(dialog, "msgbox_text"));
            click.Invoke(dialog, new object[] { dialog, EventArgs.Empty });
            return true;
        }
    }
}
