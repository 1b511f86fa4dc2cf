using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI;
using Evviria.PdfCompressor.GUI.Dialogs;
using Microsoft.Win32;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// The Options dialog as the main window opens it (menu Options, or a double-click on the
    /// status bar's licence text), against the service stand-in, with no licence on this machine.
    /// </summary>
    public class OptionsDialogTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from reset settings.
        /// </summary>
        public OptionsDialogTests()
        {
            Gui.ResetSettings();
        }

        [Fact]
        public void SettingsTabs_ShowTheRegistry_SaveOnOk_Command140_RefuseOutOfRange_CancelKeeps()
        {
            // Int arguments are stored as DWORDs, which Setting later unboxes as int.
            SetSettings("polling", 15000, "logLevel", 1, "uiLanguage", "de-DE", "listLogging", 1, "maxConversionTime", 600, "NameDragDropAfterFileOrDir", 1);
            using (var service = new ServiceStandIn())
            {
                // Subscribed before the window opens so the command sent on OK is not missed.
                ConcurrentQueue<string> log = ServiceLog(service);
                MainForm form = Gui.OpenMainWindow();
                try
                {
                    string shown = null, refusal = null, reopened = null;
                    // The first OptionsDialog step is refused, the refusal box is closed, and the
                    // same dialog, still open, is matched by the second step.
                    var steps = new ModalSteps()
                        .On<OptionsDialog>(d =>
                        {
                            shown = Gui.Field<TextBox>(d, "textBoxSeconds").Text + " " + Gui.Field<ComboBox>(d, "comboBoxLogLevel").SelectedIndex + " "
                                + Gui.Field<ComboBox>(d, "comboBoxLanguage").SelectedIndex + " " + Gui.Field<CheckBox>(d, "checkBoxJobListLogging").Checked + " "
                                + Gui.Field<TextBox>(d, "textBoxMaxConversionSeconds").Text + " " + Gui.Field<RadioButton>(d, "radioButtonName").Checked;
                            // More seconds than fit the interval stored in milliseconds.
                            Gui.Field<TextBox>(d, "textBoxSeconds").Text = "3000000";
                            // 3000000 s exceeds int.MaxValue / 1000 = 2147483 s, so OK shows a
                            // refusal box and keeps the dialog open.
                            Gui.Field<Button>(d, "buttonOK").PerformClick();
                        })
                        .OnMessage(text => refusal = text)
                        .On<OptionsDialog>(d =>
                        {
                            Gui.Field<TextBox>(d, "textBoxSeconds").Text = "30";
                            Gui.Field<ComboBox>(d, "comboBoxLogLevel").SelectedIndex = 3;
                            Gui.Field<Button>(d, "buttonOK").PerformClick();
                        });
                    steps.Run(() => OpenOptions(form));

                    // Shown as the registry holds them: 15 s, Warning, German, logging on (configuration),
                    // 600 s per conversion (service), drag-and-drop jobs named after the file (miscellaneous).
                    Assert.Equal("15 2 2 True 600 True", shown);
                    // The maximum is formatted with N0, so its grouping follows the current
                    // culture; the caption loses its colon and is quoted.
                    Assert.Equal(string.Format(Gui.Text("MSG_OUT_OF_RANGE_GENERIC_MAX"), "\"" + Gui.Text("CAP_SECONDS").Trim(':') + "\"", (int.MaxValue / 1000).ToString("N0")), refusal);
                    // The 30 s typed in is stored as 30000 ms.
                    Assert.Equal(30000, Setting("polling"));
                    // The combo index is one above the stored level: stored 1 showed index 2
                    // above, and index 3 is saved as 2.
                    Assert.Equal(2, Setting("logLevel"));
                    // Polls for up to about 10 s while pumping messages.
                    Assert.True(WaitFor(() => log.Contains("command 140")));
                    // The closed dialog gives the main window back.
                    Assert.True(form.Enabled);

                    // The reopened dialog shows the saved 30, and Cancel must discard the 45 typed
                    // over it.
                    new ModalSteps()
                        .On<OptionsDialog>(d =>
                        {
                            reopened = Gui.Field<TextBox>(d, "textBoxSeconds").Text;
                            Gui.Field<TextBox>(d, "textBoxSeconds").Text = "45";
                            Gui.Field<Button>(d, "buttonCancel").PerformClick();
                        })
                        .Run(() => OpenOptions(form));
                    Assert.Equal("30", reopened);
                    Assert.Equal(30000, Setting("polling"));
                }
                finally
                {
                    Gui.Close(form);
                }
            }
        }

        [Fact]
        public void CoreView_SavesTheCpuConfig_AndAJobPriorityNoCoreAcceptsIsRefused()
        {
            // One processing core, processed in priority order.
            SetSettings("useCpu", 1, "processOrder", 1);
            using (new ServiceStandIn())
            {
                MainForm form = Gui.OpenMainWindow();
                try
                {
                    string core = null;
                    new ModalSteps()
                        .On<OptionsDialog>(d => Gui.Field<TabControl>(d, "tabControl").SelectedTab = Gui.Field<TabPage>(d, "tabPageService"))
                        .On<OptionsDialog>(d =>
                        {
                            CoreView view = Gui.Field<CoreView>(d, "coreView");
                            // The context menu acts on the selected core, so the first core is
                            // selected before the menu items are clicked.
                            view.Items[0].Selected = true;
                            ToolStripItemCollection menu = view.ContextMenuStrip.Items;
                            // Range "exactly", priority 3.
                            ((ToolStripMenuItem)menu[0]).DropDownItems[1].PerformClick();
                            ((ToolStripMenuItem)menu[1]).DropDownItems[2].PerformClick();
                            // Sub-items 1 and 2 are the range text and the priority shown for that
                            // core.
                            core = view.Items[0].SubItems[1].Text + " " + view.Items[0].SubItems[2].Text;
                            Gui.Field<Button>(d, "buttonOK").PerformClick();
                        })
                        .Run(() => OpenOptions(form));

                    Assert.Equal(Gui.Text("CAP_PRIO_RANGE_EXACTLY") + " 3", core);
                    // One entry: operator Exactly (0xFF000002), percentage 110 - 3 * 10.
                    byte[] expected = new byte[] { 1, 0, 0, 0, 2, 0, 0, 0xFF, 80, 0, 0, 0 };
                    // The REG_BINARY value is compared byte by byte with the expected array.
                    Assert.Equal(expected, (byte[])Registry.LocalMachine.OpenSubKey(Gui.SettingsKey).GetValue("cpuConfig"));

                    IPdfCeJobEngine engine = Gui.Field<IPdfCeJobEngine>(form, "Engine");
                    // A priority 5 job, while the only core was just set to accept exactly 3.
                    JobData job = Gui.Field<JobEntryList>(form, "_jobEntryList").CreateNewJob(0, string.Empty);
                    job.Properties.Priority = 5;
                    string refusal = null;
                    // StartJob reports the refusal in a modal message box, so it runs inside
                    // ModalSteps to have that box read and closed.
                    new ModalSteps().OnMessage(text => refusal = text).Run(() => engine.StartJob(job));
                    Assert.Equal(string.Format(Gui.Text("FMT_CANNOT_START_JOB"), job.Name, string.Format(Gui.Text("MSG_JOB_PRIO_NO_CORE"), 5)), refusal);
                    // The refused job keeps status 0.
                    Assert.Equal(0, job.Properties.status);
                }
                finally
                {
                    Gui.Close(form);
                }
            }
        }

        [Fact]
        public void EmailAlerts_AreSaved_AndTestMailsReportTheMissingHostAndTheFailedConnection()
        {
            // Free a moment ago and not listened on, so the SMTP connection to it fails.
            int closedPort = FreePort();
            using (new ServiceStandIn())
            {
                MainForm form = Gui.OpenMainWindow();
                try
                {
                    string noHost = null, noConnection = null;
                    // The steps go to the licence tab, open the alerts dialog, then the e-mail
                    // dialog, and send two test mails. Each When waits until the test button is
                    // enabled again before going on. The steps then cancel the e-mail dialog and
                    // accept the alerts dialog and the Options dialog in turn.
                    new ModalSteps()
                        .On<OptionsDialog>(d => Gui.Field<TabControl>(d, "tabControl").SelectedTab = Gui.Field<TabPage>(d, "tabPageLicense"))
                        .On<OptionsDialog>(d => Gui.Field<Button>(d, "btnLicenseAlerts").PerformClick())
                        .On<LicenseAlertsDialog>(d =>
                        {
                            Gui.Field<CheckBox>(d, "checkBoxPagesBelow").Checked = true;
                            Gui.Field<TextBox>(d, "textBoxPercentList").Text = "10";
                            Gui.Field<CheckBox>(d, "checkBoxEmail").Checked = true;
                            Gui.Field<Button>(d, "buttonEmailOptions").PerformClick();
                        })
                        // As it opens (no SMTP host set), the test mail can be sent.
                        .On<EmailAlertsDialog>(d => Gui.Field<Button>(d, "button_testEmail").PerformClick())
                        .OnMessage(text => noHost = text)
                        .When<EmailAlertsDialog>(d => Gui.Field<Button>(d, "button_testEmail").Enabled, d =>
                        {
                            Gui.Field<TextBox>(d, "textBoxSmtpServer").Text = "localhost";
                            Gui.Field<TextBox>(d, "textBoxPortNumber").Text = closedPort.ToString();
                            Gui.Field<TextBox>(d, "textBoxFrom").Text = "maestro@localhost";
                            Gui.Field<TextBox>(d, "textBoxTo").Text = "admin@localhost";
                            Gui.Field<TextBox>(d, "textBoxUserName").Text = "maestro";
                            Gui.Field<TextBox>(d, "textBoxPassword").Text = "secret";
                            Gui.Field<TextBox>(d, "textBoxConfirmPass").Text = "secret";
                            Gui.Field<Button>(d, "button_testEmail").PerformClick();
                        })
                        .OnMessage(text => noConnection = text)
                        .When<EmailAlertsDialog>(d => Gui.Field<Button>(d, "button_testEmail").Enabled, d => Gui.Field<Button>(d, "buttonCancel").PerformClick())
                        .On<LicenseAlertsDialog>(d => d.AcceptButton.PerformClick())
                        .On<OptionsDialog>(d => Gui.Field<Button>(d, "buttonOK").PerformClick())
                        .Run(() => OpenOptions(form));

                    Assert.Equal(string.Format(Gui.Text("MSG_COULDNT_SEND_EMAIL"), Gui.Text("CAP_ERR_FTP_MISSING_HOST")), noHost);
                    Assert.Equal(string.Format(Gui.Text("MSG_COULDNT_SEND_EMAIL"), string.Format(Gui.Text("CAP_ERR_FTP_CONNECT"), 2)), noConnection);
                    // The test mail saved the e-mail settings; OK in the alerts dialog saved its own.
                    Assert.Equal("localhost", Registry.LocalMachine.OpenSubKey(Gui.SettingsKey).GetValue("licNotifyEmailSmtp"));
                    Assert.Equal(1, Setting("licAlertNumPagesBelow"));
                    Assert.Equal(1, Setting("licNotifyEmailSend"));
                }
                finally
                {
                    Gui.Close(form);
                }
            }
        }

        [Fact]
        public void Licence_NoLicenceShown_RequestWrittenToTheChosenFile_ImportOnlineSerialAndKeyRefused()
        {
            // A fresh folder for each run, removed in the finally block.
            string folder = Path.Combine(Path.GetTempPath(), "optlic" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string licence = Path.Combine(folder, "licence.txt");
            // Text that is not a licence, so importing it leads to the ErrorDialog step.
            File.WriteAllText(licence, "License file");
            // The request's save dialog opens in the folder of the last request.
            SetSettings("licRequest", Path.Combine(folder, "last.txt"));
            using (new ServiceStandIn())
            {
                MainForm form = Gui.OpenMainWindow();
                try
                {
                    string status = null, wrongSerialRefused = null, requested = null, imported = null, online = null, key = null;
                    new ModalSteps()
                        .On<OptionsDialog>(d =>
                        {
                            status = (Gui.Field<TabControl>(d, "tabControl").SelectedTab == Gui.Field<TabPage>(d, "tabPageLicense")) + " "
                                + Gui.Field<ListView>(d, "listViewLicenses").Items.Count + " " + Gui.Field<Button>(d, "buttonDeactivateLicense").Enabled;
                            Gui.Field<Button>(d, "buttonRequestLicense").PerformClick();
                        })
                        .On<SerialNumberDialog>(d =>
                        {
                            // The first serial differs only in its last digit and must leave OK
                            // disabled; the second enables it.
                            d.PasteText("CV-12345678-000-001-35");
                            wrongSerialRefused = (!Gui.Field<Button>(d, "buttonOK").Enabled).ToString();
                            d.PasteText("CV-12345678-000-001-34");
                            Gui.Field<Button>(d, "buttonOK").PerformClick();
                        })
                        .On<Form>(IsFileDialog, d => SaveAs(d, "request.txt"))
                        .OnMessage(text => requested = text)
                        .On<OptionsDialog>(d => Gui.Field<Button>(d, "buttonImportLicense").PerformClick())
                        .On<Form>(IsFileDialog, d => SaveAs(d, licence))
                        .On<ErrorDialog>(d =>
                        {
                            imported = Gui.Field<TextBox>(d, "textBoxErrorMessage").Text;
                            Gui.Field<Button>(d, "buttonOk").PerformClick();
                        })
                        .On<OptionsDialog>(d =>
                        {
                            // The online request as the button starts it for a single OCR-only serial
                            // while the licence is a demo (a state the licence store never has here).
                            MethodInfo requestReady = typeof(OptionsDialog).GetMethod("OnLicenseRequestReady", BindingFlags.Instance | BindingFlags.NonPublic);
                            // Binds the private OnLicenseRequestReady to this dialog as the
                            // continuation of the request task, so the dialog handles the result
                            // as it would for its own button.
                            Gui.Field<IPdfCeJobEngine>(form, "Engine").HostLicenseApi.CreateLicenseRequestAsync("CV-12345678-000-001-34")
                                .ContinueWith((Action<Task<byte[]>>)Delegate.CreateDelegate(typeof(Action<Task<byte[]>>), d, requestReady));
                        })
                        .On<Form>(f => f.GetType() == typeof(Form), d =>
                        {
                            // The plain Form opened by that handler: all its label texts are
                            // gathered, then it is dismissed through its CancelButton.
                            online = string.Join(" ", Descendants(d).OfType<Label>().Select(l => l.Text));
                            ((Button)d.CancelButton).PerformClick();
                        })
                        .On<OptionsDialog>(d => typeof(OptionsDialog).GetMethod("buttonUpdateAppLicense_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty }))
                        .On<UpdateLicenseKeyDialog>(d =>
                        {
                            // Key parts that the dialog rejects with MSG_LIC_ENTERED_INVALID, as
                            // asserted below.
                            Gui.Field<TextBox>(d, "textBox1").Text = "12345";
                            Gui.Field<TextBox>(d, "textBox2").Text = "67890";
                            Gui.Field<Button>(d, "buttonLicenseOK").PerformClick();
                        })
                        .OnMessage(text => key = text)
                        .On<OptionsDialog>(d => d.Close())
                        // Closing validates the log file box, which is empty.
                        .OnMessage(text => { })
                        .Run(() => typeof(MainForm).GetMethod("toolStripStatusLabelLicenseInfo_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }));

                    // The licence tab, no licence listed, nothing to deactivate.
                    Assert.Equal("True 0 False", status);
                    Assert.Equal("True", wrongSerialRefused);
                    Assert.Equal(Gui.Text("MSG_LIC_REQUEST_SUCCEEDED"), requested);
                    // The file name typed into the save dialog was relative, so request.txt lands
                    // in the folder the dialog opened in.
                    string request = File.ReadAllText(Path.Combine(folder, "request.txt"));
                    Assert.Contains("ID:", request);
                    Assert.Contains("CV-12345678-000-001-34", request);
                    Assert.Contains("No license has been installed", imported);
                    Assert.Contains(Gui.Text("MSG_LIC_ERR_ONLINE_ACTIVATION_FAIL"), online);
                    Assert.Equal(Gui.Text("MSG_LIC_ENTERED_INVALID"), key);
                }
                finally
                {
                    Gui.Close(form);
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void ServiceTab_StopsStartsAndRestartsTheServiceThroughMaestroConfig_AndShowsTheAccount()
        {
            using (var service = new ServiceStandIn())
            {
                MainForm form = Gui.OpenMainWindow();
                try
                {
                    string account = null;
                    // Read before any button is pressed; a start counts only once cmdTimestamp has
                    // grown past this value.
                    long started = StartedAt();
                    // Done when MaestroConfig has returned and the buttons show the service's state.
                    Func<OptionsDialog, bool, bool> shows = (d, running) => Gui.Field<Button>(d, "buttonOK").Enabled
                        && service.IsRunning == running && Gui.Field<Button>(d, "buttonServiceStart").Enabled == !running && Gui.Field<Button>(d, "buttonServiceStop").Enabled == running;
                    new ModalSteps()
                        .On<OptionsDialog>(d => Gui.Field<TabControl>(d, "tabControl").SelectedTab = Gui.Field<TabPage>(d, "tabPageService"))
                        .On<OptionsDialog>(d =>
                        {
                            // Read before the first click, from the tab as it first appears.
                            account = Gui.Field<RadioButton>(d, "radioButtonServiceLocalSystem").Checked + " " + Gui.Field<TextBox>(d, "textBoxServiceAccount").Text;
                            Gui.Field<Button>(d, "buttonServiceStop").PerformClick();
                        })
                        .When<OptionsDialog>(d => shows(d, false), d => Gui.Field<Button>(d, "buttonServiceStart").PerformClick())
                        .When<OptionsDialog>(d => shows(d, true) && StartedAt() > started, d =>
                        {
                            // Re-read after the start, so the restart step must see the timestamp
                            // grow once more.
                            started = StartedAt();
                            Gui.Field<Button>(d, "buttonServiceRestart").PerformClick();
                        })
                        .When<OptionsDialog>(d => shows(d, true) && StartedAt() > started, d => Gui.Field<Button>(d, "buttonCancel").PerformClick())
                        .Run(() => OpenOptions(form));

                    // Local system account; the box names the account the GUI runs under.
                    Assert.Equal("True " + Environment.UserDomainName + "\\" + Environment.UserName, account);
                }
                finally
                {
                    Gui.Close(form);
                }
            }
        }

        /// <summary>
        /// When the service last started: it then tells the GUI to initialise, with a newer timestamp.
        /// </summary>
        static long StartedAt()
        {
            using (RegistryKey settings = Registry.LocalMachine.OpenSubKey(Gui.SettingsKey))
            {
                // A missing value reads as 0; Convert.ToInt64 accepts an int or a long stored
                // value.
                return Convert.ToInt64(settings.GetValue("cmdTimestamp", 0L));
            }
        }

        static void OpenOptions(MainForm form)
        {
            // Opens the modal Options dialog; the call returns only once the dialog closes.
            Gui.Field<ToolStripMenuItem>(form, "optionsToolStripMenuItem").PerformClick();
        }

        static void SetSettings(params object[] namesAndValues)
        {
            using (RegistryKey settings = Registry.LocalMachine.CreateSubKey(Gui.SettingsKey))
            {
                // Arguments alternate name and value; the value's type decides the registry kind.
                for (int i = 0; i < namesAndValues.Length; i += 2)
                {
                    settings.SetValue((string)namesAndValues[i], namesAndValues[i + 1]);
                }
            }
        }

        static int Setting(string name)
        {
            using (RegistryKey settings = Registry.LocalMachine.OpenSubKey(Gui.SettingsKey))
            {
                // Unboxing needs a DWORD value; a missing value is null and the cast throws.
                return (int)settings.GetValue(name);
            }
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The lines the service stand-in writes from now on ("command 140", ...).
        /// </summary>
        static ConcurrentQueue<string> ServiceLog(ServiceStandIn service)
        {
            var lines = new ConcurrentQueue<string>();
            Gui.Field<Process>(service, "process").OutputDataReceived += (s, e) =>
            {
                if (e.Data != null)
                {
                    // Drops the first 20 characters of each line, so "12345678901234567890command
                    // 140" is kept as "command 140"; a shorter line becomes empty.
                    lines.Enqueue(e.Data.Substring(Math.Min(20, e.Data.Length)));
                }
            };
            return lines;
        }

        static bool WaitFor(Func<bool> condition)
        {
            // Up to 100 rounds of 100 ms, about 10 s, pumping messages, with one last check after
            // the loop.
            for (int waited = 0; waited < 10000 && !condition(); waited += 100)
            {
                Gui.Pump(100);
            }
            return condition();
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            // Depth-first, each control before its own children.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        static bool IsFileDialog(Form form)
        {
            // Judged by the runtime type name and by having an accept button.
            return form.GetType().Name == "DialogForm" && form.AcceptButton != null;
        }

        /// <summary>
        /// Types the file name into the open or save dialog and presses its Open/Save button.
        /// </summary>
        static void SaveAs(Form dialog, string fileName)
        {
            // The first combo box of exactly type ComboBox in DropDown style is taken as the file
            // name box.
            Descendants(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = fileName;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Steps for the modal dialogs a call opens: each waits until its dialog is the topmost
        /// open form and then acts on it. A step that fails, or a wait beyond a minute, closes the
        /// dialogs so the call returns; the failure is raised when the call has returned.
        /// </summary>
        sealed class ModalSteps
        {
            /// <summary>
            /// Pairs of a ready test and an action, matched strictly in order and each used once.
            /// </summary>
            readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
            /// <summary>
            /// The first exception thrown by a step; once set, every later tick closes the topmost
            /// dialog instead of matching steps.
            /// </summary>
            Exception failure;
            /// <summary>
            /// True between posting a step and running it, so no further step is matched against
            /// the same dialog before the posted one acts.
            /// </summary>
            bool posted;

            public ModalSteps When<T>(Func<T, bool> ready, Action<T> act) where T : Form
            {
                // The type test comes first, so the casts inside ready and act cannot fail.
                steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T && ready((T)f), f => act((T)f)));
                return this;
            }

            public ModalSteps On<T>(Action<T> act) where T : Form
            {
                return When<T>(f => true, act);
            }

            public ModalSteps On<T>(Func<T, bool> match, Action<T> act) where T : Form
            {
                return When(match, act);
            }

            /// <summary>A message box: its text is handed on and it is closed with its first button.</summary>
            public ModalSteps OnMessage(Action<string> read)
            {
                // The box's text is read from its private msgbox_text field; setting DialogResult
                // on the modal box closes it.
                return When<Form>(f => f.GetType().Name == "MessageBoxForm", f =>
                {
                    read(Gui.Field<string>(f, "msgbox_text"));
                    f.DialogResult = DialogResult.OK;
                });
            }

            public void Run(Action call)
            {
                DateTime deadline = DateTime.Now.AddMinutes(1);
                // A WinForms timer ticks on the UI thread, and it keeps ticking while call is
                // blocked in a dialog's modal loop.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // The last visible open form other than the main window is taken as the
                        // dialog opened most recently.
                        Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is MainForm));
                        if (top == null)
                        {
                            return;
                        }
                        // Closes one dialog per tick until the modal loops unwind and call
                        // returns.
                        if (failure != null || DateTime.Now > deadline)
                        {
                            top.DialogResult = DialogResult.Cancel;
                            top.Close();
                            return;
                        }
                        if (!posted && steps.Count > 0 && steps.Peek().Key(top))
                        {
                            // Run outside the tick: a timer does not tick again while its handler
                            // runs, so a dialog the step opens could not be handled.
                            Action<Form> act = steps.Dequeue().Value;
                            posted = true;
                            top.BeginInvoke((MethodInvoker)(() =>
                            {
                                posted = false;
                                try
                                {
                                    act(top);
                                }
                                catch (Exception error)
                                {
                                    failure = error;
                                }
                            }));
                        }
                    };
                    timer.Start();
                    // Blocks until every dialog it opened is closed, by the steps or by the
                    // failure and deadline path above.
                    call();
                    timer.Stop();
                }
                if (failure != null)
                {
                    // The step's exception is raised here, after call returned, wrapped with the
                    // step's error as inner exception.
                    throw new Exception("A dialog step failed", failure);
                }
                Assert.True(DateTime.Now <= deadline, "The dialogs did not close in time");
                // Fails when a step was never reached, for instance when a dialog did not open or
                // closed too early.
                Assert.Empty(steps.Select(step => step.Key));
            }
        }
    }
}
