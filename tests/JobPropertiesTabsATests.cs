using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI;
using Evviria.PdfCompressor.GUI.Controls;
using Evviria.PdfCompressor.GUI.Dialogs;
using Microsoft.Win32;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// The job properties window on a job of its own, made from the main window with the
    /// service stand-in running: the General, Input, Output and OCR tab pages and the option
    /// dialogs they open. Each dialog is driven while it is shown modally, as the user does.
    /// </summary>
    public class JobPropertiesTabsATests
    {
        /// <summary>
        /// The main window of the current Run; it stays null until Run opens it.
        /// </summary>
        MainForm form;
        /// <summary>
        /// The properties window that the main window keeps in its _propertiesDialog field. The
        /// same instance is shown for the job, for the second job and for the default job, so
        /// Reopen and the default-job steps all read it here.
        /// </summary>
        PropertiesDialog properties;
        // Every message box shown is answered with OK; its text is kept here.
        readonly List<string> messages = new List<string>();

        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts from the installer's
        /// settings, with any Installer subkey left by an earlier test deleted.
        /// </summary>
        public JobPropertiesTabsATests()
        {
            Gui.ResetSettings();
        }

        /// <summary>
        /// Covers the Input page defaults, the watch-interval check, three option dialogs, OK with
        /// registry checks, a reopen, and a Cancel that keeps the stored folder.
        /// </summary>
        [Fact]
        public void InputTab_InputOptionsFilterAndFtp_CheckSaveReopenAndCancel()
        {
            // The installer has put in the born-digital converter: its formats are listed.
            using (RegistryKey installer = Registry.LocalMachine.CreateSubKey(Gui.SettingsKey + @"\Installer"))
            {
                // Written before Run opens the main window, so the window and its properties
                // dialog start with this value already present.
                installer.SetValue("BornDigitalInstalled", 1);
            }
            Run(job =>
            {
                InputTabPage page = Page<InputTabPage>();
                Assert.True(Gui.Field<RadioButton>(page, "radioButtonInputFolder").Checked);
                Assert.Equal("30", Gui.Field<NumericTextBoxInt32>(page, "textBoxSeconds").Text);
                ListViewItem word = Gui.Field<ListViewItem>(page, "listViewItemMsWord");
                // An item not added to a list view has a null ListView, so this shows that the
                // Word format is offered in the input formats list.
                Assert.Same(Gui.Field<ListView>(page, "listViewInputFormats"), word.ListView);
                Assert.False(word.Checked);
                Assert.True(Gui.Field<ListViewItem>(page, "listViewItemTiff").Checked);

                Gui.Field<TextBox>(page, "textBoxInputFolder").Text = "/data/scans";
                word.Checked = true;
                // The page's own check: the watch interval is at least one second.
                Gui.Field<CheckBox>(page, "checkBoxInputWatch").Checked = true;
                // 0 is below the one-second minimum: Refused expects the generic minimum message,
                // with the properties window still shown.
                Gui.Field<NumericTextBoxInt32>(page, "textBoxSeconds").Text = "0";
                Refused(Gui.Field<Button>(properties, "buttonOK"), properties, "MSG_OUT_OF_RANGE_GENERIC_MIN");
                // 45 replaces the refused value so that the final OK passes; it is checked below
                // as seconds = 45.
                Gui.Field<NumericTextBoxInt32>(page, "textBoxSeconds").Text = "45";

                // Input options: a minimum resolution above the maximum is refused; Cancel
                // leaves the job as it was.
                Dialog<InputOptionsDialog>(page, "buttonInputOptions", d =>
                {
                    // 200 is the starting minimum for a new job. Setting it to 400 puts it above
                    // the maximum, as the refusal that follows shows.
                    Assert.Equal(200u, Gui.Field<NumericTextBoxUnsignedInt32>(d, "textBoxMinimalDpi").Value);
                    Assert.Contains(Gui.Field<TabPage>(d, "tabPageAdvancedInputOptions"), Gui.Field<TabControl>(d, "tabControlInputOptions").TabPages.Cast<TabPage>());
                    Gui.Field<NumericTextBoxUnsignedInt32>(d, "textBoxMinimalDpi").Text = "400";
                    Refused(Gui.Field<Button>(d, "buttonOK"), d, "MSG_WARN_MINMAX_DPI");
                    // Cancel after the refusal discards the 400, which is why the second opening
                    // still reads 200.
                    Gui.Field<Button>(d, "buttonCancel").PerformClick();
                });
                // Only the XFA choice changes: it still reaches the job.
                Dialog<InputOptionsDialog>(page, "buttonInputOptions", d =>
                {
                    Assert.Equal(200u, Gui.Field<NumericTextBoxUnsignedInt32>(d, "textBoxMinimalDpi").Value);
                    Assert.True(Gui.Field<RadioButton>(d, "radioButtonRemoveXFA").Checked);
                    // Switching from remove to error is the only change in this dialog; after OK
                    // it is stored as keepXFA = 1.
                    Gui.Field<RadioButton>(d, "radioButtonErrorXFA").Checked = true;
                    Gui.Field<Button>(d, "buttonOK").PerformClick();
                });
                Dialog<InputFilterDialog>(page, "buttonInputFilter", d =>
                {
                    Assert.False(Gui.Field<CheckBox>(d, "checkBoxFilterMeta").Checked);
                    Gui.Field<CheckBox>(d, "checkBoxFilterMeta").Checked = true;
                    // This dialog's OK button is reached through AcceptButton, not through a named
                    // field.
                    Refused((Button)d.AcceptButton, d, "MSG_WARN_NO_METADATA_KEY");
                    Gui.Field<TextBox>(d, "textBoxMetaKey").Text = "Title";
                    ((Button)d.AcceptButton).PerformClick();
                });
                Dialog<FtpOptionsDialog>(page, "buttonFtpInputOptions", d =>
                {
                    Assert.False(Gui.Field<CheckBox>(d, "checkBoxActivated").Checked);
                    Gui.Field<CheckBox>(d, "checkBoxActivated").Checked = true;
                    // Activating FTP without a host is refused with the host message before any
                    // credentials are checked.
                    Refused(Gui.Field<Button>(d, "buttonOk"), d, "MSG_FTP_EMPTY_HOST");
                    Gui.Field<TextBox>(d, "textBoxHost").Text = "ftp.example.org";
                    Gui.Field<TextBox>(d, "textBoxUsername").Text = "scanner";
                    // A login without its password is refused.
                    Refused(Gui.Field<Button>(d, "buttonOk"), d, "MSG_FTP_EMPTY_CREDS");
                    Gui.Field<TextBox>(d, "textBoxPassword").Text = "pw1";
                    // The reopen reads pw1 back through the job properties' GetUncryptedPassword,
                    // not from the registry.
                    Gui.Field<Button>(d, "buttonOk").PerformClick();
                });
                // OK hides the window and writes the job's values to its registry key, where
                // Stored reads them back.
                Gui.Field<Button>(properties, "buttonOK").PerformClick();
                Assert.False(properties.Visible);

                Assert.Equal("/data/scans", Stored(job, "pathIn"));
                // Only the 0x1000 bit of formatsIn is tested, so formats that are checked by
                // default do not affect the result.
                Assert.Equal(0x1000, Convert.ToInt32(Stored(job, "formatsIn")) & 0x1000);
                Assert.Equal(45, Stored(job, "seconds"));
                Assert.Equal(1, Stored(job, "keepXFA"));
                Assert.Equal("Title", Stored(job, "filterMetaKey"));
                Assert.Equal("ftp.example.org", Stored(job, "ftpInHost"));

                Reopen();
                page = Page<InputTabPage>();
                Assert.Equal("/data/scans", Gui.Field<TextBox>(page, "textBoxInputFolder").Text);
                Assert.True(Gui.Field<ListViewItem>(page, "listViewItemMsWord").Checked);
                // The password comes from the reloaded job data, which shows that it survived the
                // save and the reload.
                Assert.Equal("pw1", properties.JobData.Properties.GetUncryptedPassword(JobProperties.PDF_PASS_FTP_IN));
                Dialog<InputOptionsDialog>(page, "buttonInputOptions", d =>
                {
                    Assert.True(Gui.Field<RadioButton>(d, "radioButtonErrorXFA").Checked);
                    Gui.Field<Button>(d, "buttonCancel").PerformClick();
                });

                // The folder is changed and then cancelled, so the stored path must still be the
                // one saved by OK.
                Gui.Field<TextBox>(page, "textBoxInputFolder").Text = "/data/other";
                Gui.Field<Button>(properties, "buttonCancel").PerformClick();
                Assert.Equal("/data/scans", Stored(job, "pathIn"));
            });
        }

        /// <summary>
        /// Covers the Output page: Apply's enabled state, the absolute-folder rule, the security,
        /// e-mail, format and FTP dialogs, sharing the input's FTP site, a reopen and a Cancel.
        /// </summary>
        [Fact]
        public void OutputTab_OutputFormatEmailAndFtpOptions_CheckSaveReopenAndCancel()
        {
            using (RegistryKey installer = Registry.LocalMachine.CreateSubKey(Gui.SettingsKey + @"\Installer"))
            {
                installer.SetValue("BornDigitalInstalled", 1);
            }
            Run(job =>
            {
                // E-mail input makes the e-mail options reachable from the output page.
                Gui.Field<ListViewItem>(Page<InputTabPage>(), "listViewItemEMail").Checked = true;
                OutputTabPage page = Page<OutputTabPage>();
                Assert.True(Gui.Field<RadioButton>(page, "radioButtonOutputFile").Checked);
                // 5 is the format index a new job starts with; the test switches to 11 below and
                // returns to 5 before saving.
                Assert.Equal(5, Gui.Field<ComboBox>(page, "comboBoxOutputFormat").SelectedIndex);

                // Apply follows the page count too.
                Gui.Field<CheckBox>(page, "checkBoxSplitIntoChunks").Checked = true;
                // After Apply saves, Apply disables itself, and the page-count change that follows
                // must enable it again.
                Gui.Field<Button>(properties, "buttonApply").PerformClick();
                Assert.False(Gui.Field<Button>(properties, "buttonApply").Enabled);
                Gui.Field<NumericTextBoxInt32>(page, "textBoxNumPages").Text = "3";
                Assert.True(Gui.Field<Button>(properties, "buttonApply").Enabled);

                // An output folder must be an absolute path.
                Gui.Field<RadioButton>(page, "radioButtonOutputFolder").Checked = true;
                // An empty folder and a relative folder are each refused. The folder text is
                // passed as the message's format argument, so each message carries it.
                foreach (string folder in new[] { "", "relative/out" })
                {
                    Gui.Field<TextBox>(page, "textBoxOutputFolder").Text = folder;
                    Refused(Gui.Field<Button>(properties, "buttonOK"), properties, "MSG_DIR_INVALID_OUT", folder);
                }
                Gui.Field<TextBox>(page, "textBoxOutputFolder").Text = "/data/out";

                Dialog<OutputOptionsDialog>(page, "buttonOutputOptions", d =>
                {
                    Assert.False(Gui.Field<RadioButton>(d, "radioButtonSecuritySettings").Checked);
                    Gui.Field<RadioButton>(d, "radioButtonSecuritySettings").Checked = true;
                    Gui.Field<CheckBox>(d, "checkBoxOpenPassword").Checked = true;
                    // Security without its password is refused.
                    Refused(Gui.Field<Button>(d, "buttonOK"), d, "MSG_WARN_PDF_SECURITY_NO_PASSWORD");
                    Gui.Field<TextBox>(d, "textBoxOpenPassword").Text = "open1";
                    Gui.Field<Button>(d, "buttonOK").PerformClick();
                });
                // The button is visible only because the e-mail input format was checked at the
                // start of these steps.
                Assert.True(Gui.Field<Button>(page, "buttonEmailOptions").Visible);
                Dialog<EmailOptionsDialog>(page, "buttonEmailOptions", d =>
                {
                    Assert.True(Gui.Field<RadioButton>(d, "radioButtonAtachmentDefault").Checked);
                    Gui.Field<RadioButton>(d, "radioButtonAtachmentIgnore").Checked = true;
                    Gui.Field<Button>(d, "buttonOK").PerformClick();
                });
                // The JPEG quality belongs to JPEG output.
                Gui.Field<ComboBox>(page, "comboBoxOutputFormat").SelectedIndex = 11;
                // This dialog opens while index 11, selected just above, is current. Its JPEG
                // quality starts at 85, and 55 is stored as jpegQuality.
                Dialog<OutputFormatOptionsDialog>(page, "buttonOutFormatOptions", d =>
                {
                    Assert.Equal(85, Gui.Field<NumericTextBoxInt32>(d, "numJpegQuality").Value);
                    Gui.Field<NumericTextBoxInt32>(d, "numJpegQuality").Text = "55";
                    Gui.Field<Button>(d, "buttonOK").PerformClick();
                });
                Gui.Field<ComboBox>(page, "comboBoxOutputFormat").SelectedIndex = 5;
                // Sharing the input's site is refused while input FTP is off. The steps then leave
                // the dialog open, so Dialog cancels it and nothing is saved.
                Dialog<FtpOptionsDialog>(page, "buttonFtpOutputOptions", d =>
                {
                    Gui.Field<CheckBox>(d, "checkBoxActivated").Checked = true;
                    Gui.Field<CheckBox>(d, "checkBoxSameAsInput").Checked = true;
                    // The input's FTP site is not set up: it can't be shared.
                    Refused(Gui.Field<Button>(d, "buttonOk"), d, "MSG_FTP_USE_SAME_WARN");
                });
                Dialog<FtpOptionsDialog>(Page<InputTabPage>(), "buttonFtpInputOptions", d =>
                {
                    Gui.Field<CheckBox>(d, "checkBoxActivated").Checked = true;
                    Gui.Field<TextBox>(d, "textBoxHost").Text = "in.example.org";
                    // The port 2121 set here for input is later read back under ftpOutPort.
                    Gui.Field<NumericUpDown>(d, "numericPort").Value = 2121;
                    Gui.Field<TextBox>(d, "textBoxUsername").Text = "scanner";
                    Gui.Field<TextBox>(d, "textBoxPassword").Text = "pw2";
                    Gui.Field<Button>(d, "buttonOk").PerformClick();
                });
                // With the input site now set up, the same choice is accepted.
                Dialog<FtpOptionsDialog>(Page<OutputTabPage>(), "buttonFtpOutputOptions", d =>
                {
                    Gui.Field<CheckBox>(d, "checkBoxActivated").Checked = true;
                    Gui.Field<CheckBox>(d, "checkBoxSameAsInput").Checked = true;
                    Gui.Field<Button>(d, "buttonOk").PerformClick();
                });
                Gui.Field<Button>(properties, "buttonOK").PerformClick();
                Assert.False(properties.Visible);

                Assert.Equal(0, Stored(job, "outNext"));
                Assert.Equal("/data/out", Stored(job, "pathOut"));
                Assert.Equal(3, Stored(job, "chunkPages"));
                Assert.Equal(1, Stored(job, "needOpenPass"));
                Assert.Equal(0, Stored(job, "emailAttConversion"));
                Assert.Equal(55, Stored(job, "jpegQuality"));
                // The output connects to the input's site.
                Assert.Equal("in.example.org", Stored(job, "ftpOutHost"));
                Assert.Equal("scanner", Stored(job, "ftpOutUsername"));
                // Host, user and port are copied from the input site, so in.example.org, scanner
                // and 2121 appear under the output's names.
                Assert.Equal(2121, Stored(job, "ftpOutPort"));

                Reopen();
                page = Page<OutputTabPage>();
                Assert.Equal("/data/out", Gui.Field<TextBox>(page, "textBoxOutputFolder").Text);
                Assert.Equal(3, Gui.Field<NumericTextBoxInt32>(page, "textBoxNumPages").Value);
                // The password set as open1 in the output options comes back from slot 2.
                Assert.Equal("open1", properties.JobData.Properties.GetUncryptedPassword(2));
                Dialog<OutputOptionsDialog>(page, "buttonOutputOptions", d =>
                {
                    Assert.True(Gui.Field<CheckBox>(d, "checkBoxOpenPassword").Checked);
                    Gui.Field<Button>(d, "buttonCancel").PerformClick();
                });

                Gui.Field<NumericTextBoxInt32>(page, "textBoxNumPages").Text = "9";
                Gui.Field<Button>(properties, "buttonCancel").PerformClick();
                // The page count changed to 9 was cancelled, so the stored value stays 3.
                Assert.Equal(3, Stored(job, "chunkPages"));
            });
        }

        /// <summary>
        /// Covers the OCR options: the extra output folder rule, a cancelled change, zonal OCR with
        /// one named zone, a reopen, and a Cancel that keeps OCR on.
        /// </summary>
        [Fact]
        public void OcrTab_OcrOptionsAndZones_CheckSaveReopenAndCancel()
        {
            Run(job =>
            {
                OcrTabPage page = Page<OcrTabPage>();
                Assert.True(Gui.Field<CheckBox>(page, "checkBoxApplyOcr").Checked);
                Dialog<OcrOptionsDialog>(page, "buttonAdvanced", d =>
                {
                    // An extra OCR output folder must be given as an absolute path.
                    Assert.False(Gui.Field<CheckBox>(d, "checkBoxOcrOutputFolder").Checked);
                    Gui.Field<CheckBox>(d, "checkBoxOcrOutputFolder").Checked = true;
                    // An empty folder and a relative folder both raise the same empty-folder
                    // message.
                    foreach (string folder in new[] { "", "relative/ocr" })
                    {
                        Gui.Field<TextBox>(d, "textBoxOcrOutputFolder").Text = folder;
                        Refused(Gui.Field<Button>(d, "buttonOK"), d, "MSG_OCR_OUTPUT_FOLDER_EMPTY");
                    }
                    // Cancel discards the checked box, so the next opening finds it unchecked
                    // again.
                    Gui.Field<Button>(d, "buttonCancel").PerformClick();
                });
                Dialog<OcrOptionsDialog>(page, "buttonAdvanced", d =>
                {
                    Assert.False(Gui.Field<CheckBox>(d, "checkBoxOcrOutputFolder").Checked);
                    Gui.Field<CheckBox>(d, "checkBoxOcrOutputFolder").Checked = true;
                    Gui.Field<TextBox>(d, "textBoxOcrOutputFolder").Text = "/data/ocr";
                    Gui.Field<CheckBox>(d, "checkBoxZonalOcr").Checked = true;
                    Gui.Field<Button>(d, "buttonOK").PerformClick();
                });
                // Only a zone is added and named: the zone still reaches the job.
                Dialog<OcrOptionsDialog>(page, "buttonAdvanced", d =>
                {
                    Assert.Equal("/data/ocr", Gui.Field<TextBox>(d, "textBoxOcrOutputFolder").Text);
                    // The zonal tab is selected as the user would do before pressing New zone.
                    Gui.Field<TabControl>(d, "tabControl1").SelectedTab = Gui.Field<TabPage>(d, "tabPageOcrZonal");
                    Assert.Equal(0, Gui.Field<ListBox>(d, "listBoxOcrZones").Items.Count);
                    Gui.Field<Button>(d, "buttonNewZone").PerformClick();
                    Gui.Field<TextBox>(d, "textBoxOcrZoneName").Text = "Invoice number";
                    Gui.Field<Button>(d, "buttonOK").PerformClick();
                });
                // Checks the in-memory job data before OK. The registry is checked after OK below.
                Assert.Equal("Invoice number", properties.JobData.Properties.ocrZones.Single().ocrZoneName);
                Gui.Field<Button>(properties, "buttonOK").PerformClick();
                Assert.False(properties.Visible);

                Assert.Equal(1, Stored(job, "ocrExtra"));
                Assert.Equal("/data/ocr", Stored(job, "ocrExtraDir"));
                // Only the lowest bit of zonalOcrMode is tested, so other mode bits are free to
                // change.
                Assert.Equal(1, Convert.ToInt32(Stored(job, "zonalOcrMode")) & 1);

                Reopen();
                page = Page<OcrTabPage>();
                Dialog<OcrOptionsDialog>(page, "buttonAdvanced", d =>
                {
                    Assert.True(Gui.Field<CheckBox>(d, "checkBoxZonalOcr").Checked);
                    Assert.Equal(1, Gui.Field<ListBox>(d, "listBoxOcrZones").Items.Count);
                    Assert.Equal("Invoice number", Gui.Field<TextBox>(d, "textBoxOcrZoneName").Text);
                    Gui.Field<Button>(d, "buttonCancel").PerformClick();
                });

                // OCR is turned off and then cancelled, so the stored optOcr stays 1.
                Gui.Field<CheckBox>(page, "checkBoxApplyOcr").Checked = false;
                Gui.Field<Button>(properties, "buttonCancel").PerformClick();
                Assert.Equal(1, Stored(job, "optOcr"));
            });
        }

        /// <summary>
        /// Covers the General page timeout check and the job options dialog on a job, then the same
        /// edits on the default job, and then a new job that inherits them.
        /// </summary>
        [Fact]
        public void GeneralTab_JobOptions_CheckSaveReopenCancel_AndDefaultJobStartsNewJobs()
        {
            Run(job =>
            {
                GeneralTabPage page = Page<GeneralTabPage>();
                Assert.False(Gui.Field<CheckBox>(page, "checkBoxProcTimeout").Checked);
                Gui.Field<CheckBox>(page, "checkBoxProcTimeout").Checked = true;
                // The processing timeout is at least one minute.
                Gui.Field<NumericTextBoxInt32>(page, "CAP_PROC_TIMEOUT").Text = "0";
                Refused(Gui.Field<Button>(properties, "buttonOK"), properties, "MSG_OUT_OF_RANGE_GENERIC_MIN");
                Gui.Field<NumericTextBoxInt32>(page, "CAP_PROC_TIMEOUT").Text = "20";
                Dialog<JobOptionsDialog>(page, "buttonAdvancedJobOptions", d =>
                {
                    // The text typed here is cancelled, so the next opening must show an empty
                    // maintenance key.
                    Gui.Field<TextBox>(d, "textBoxMaintenanceKey").Text = "not kept";
                    Gui.Field<Button>(d, "buttonCancel").PerformClick();
                });
                Dialog<JobOptionsDialog>(page, "buttonAdvancedJobOptions", d =>
                {
                    Assert.False(Gui.Field<CheckBox>(d, "checkBoxContinueOnError").Checked);
                    Assert.Equal(string.Empty, Gui.Field<TextBox>(d, "textBoxMaintenanceKey").Text);
                    Gui.Field<CheckBox>(d, "checkBoxContinueOnError").Checked = true;
                    Gui.Field<TextBox>(d, "textBoxMaintenanceKey").Text = "K-1";
                    Gui.Field<Button>(d, "buttonOK").PerformClick();
                });
                Gui.Field<Button>(properties, "buttonOK").PerformClick();
                Assert.False(properties.Visible);
                Assert.Equal(20, Stored(job, "processingTimeOut"));
                Assert.Equal(1, Stored(job, "continueOnCriticalError"));
                Assert.Equal("K-1", Stored(job, "maintKey"));

                Reopen();
                page = Page<GeneralTabPage>();
                Assert.Equal("20", Gui.Field<NumericTextBoxInt32>(page, "CAP_PROC_TIMEOUT").Text);
                Dialog<JobOptionsDialog>(page, "buttonAdvancedJobOptions", d =>
                {
                    Assert.Equal("K-1", Gui.Field<TextBox>(d, "textBoxMaintenanceKey").Text);
                    Gui.Field<Button>(d, "buttonCancel").PerformClick();
                });
                Gui.Field<NumericTextBoxInt32>(page, "CAP_PROC_TIMEOUT").Text = "30";
                Gui.Field<Button>(properties, "buttonCancel").PerformClick();
                Assert.Equal(20, Stored(job, "processingTimeOut"));

                // The default job is edited the same way, and a new job starts from it.
                Gui.Field<ToolStripMenuItem>(form, "editDefaultPropertiesToolStripMenuItem").PerformClick();
                // The pump lets the menu handler show the same properties window, now captioned
                // for the default job.
                Gui.Pump(300);
                Assert.Equal(Gui.Text("CAP_DEFAULT_PROPERTIES"), properties.Text);
                page = Page<GeneralTabPage>();
                // The timeout saved on the first job does not reach the default: its box starts
                // unchecked.
                Assert.False(Gui.Field<CheckBox>(page, "checkBoxProcTimeout").Checked);
                Gui.Field<CheckBox>(page, "checkBoxProcTimeout").Checked = true;
                Gui.Field<NumericTextBoxInt32>(page, "CAP_PROC_TIMEOUT").Text = "40";
                Dialog<JobOptionsDialog>(page, "buttonAdvancedJobOptions", d =>
                {
                    Gui.Field<TextBox>(d, "textBoxMaintenanceKey").Text = "D-2";
                    Gui.Field<Button>(d, "buttonOK").PerformClick();
                });
                Gui.Field<Button>(properties, "buttonOK").PerformClick();
                // The default job's values are read from its own key under the settings key, not
                // from any job's key.
                Assert.Equal(40, StoredDefault("processingTimeOut"));
                Assert.Equal("D-2", StoredDefault("maintKey"));

                // A job added after the default was saved starts from it, so it carries 40 and
                // D-2.
                JobData second = NewJob();
                Assert.Equal(40, Stored(second, "processingTimeOut"));
                Assert.Equal("D-2", Stored(second, "maintKey"));
                Gui.Field<ToolStripMenuItem>(form, "propertiesToolStripMenuItem").PerformClick();
                Gui.Pump(300);
                Assert.Equal("40", Gui.Field<NumericTextBoxInt32>(Page<GeneralTabPage>(), "CAP_PROC_TIMEOUT").Text);
            });
        }

        /// <summary>
        /// Starts the service stand-in and the main window, adds a job from the Job menu and opens
        /// its properties, then runs the test's steps on that job.
        /// </summary>
        void Run(Action<JobData> steps)
        {
            using (new ServiceStandIn())
            {
                form = Gui.OpenMainWindow();
                properties = Gui.Field<PropertiesDialog>(form, "_propertiesDialog");
                // A WinForms timer ticks in any message loop on this thread, including the modal
                // loop inside PerformClick, so message boxes are answered even while the test is
                // blocked in one.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    // Boxes are matched by type name and visibility. ToList copies OpenForms
                    // first, because setting DialogResult closes forms while the list is being
                    // walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        messages.Add(Gui.Field<string>(box, "msgbox_text"));
                        // Setting DialogResult ends the box's modal loop, just as pressing OK
                        // does.
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                try
                {
                    // The job must exist and be selected before the Properties menu item can open
                    // it.
                    JobData job = NewJob();
                    Gui.Field<ToolStripMenuItem>(form, "propertiesToolStripMenuItem").PerformClick();
                    Gui.Pump(300);
                    Assert.True(properties.Visible);
                    // The caption joins the localized prefix and the job name, which confirms that
                    // the dialog is showing this job.
                    Assert.Equal(Gui.Text("CAP_PROPERTIES_OF") + " " + job.Name, properties.Text);
                    steps(job);
                }
                finally
                {
                    // Runs whether the steps passed or threw, so a failing test leaves no timer,
                    // dialog or engine timer running for the next test.
                    timer.Dispose();
                    properties.Hide();
                    Gui.Close(form);
                }
            }
        }

        /// <summary>
        /// Adds a job from the Job menu and returns the one the list views manager then has
        /// selected.
        /// </summary>
        JobData NewJob()
        {
            Gui.Field<ToolStripMenuItem>(form, "addNewEntryToolStripMenuItem").PerformClick();
            // The engine's ticks take the service's answer for the new job.
            Gui.Pump(1500);
            // The added job is expected to be the selected one once the pump ends.
            return Gui.Field<JobListViewsManager>(form, "ListViewsManager").SelectedJob;
        }

        /// <summary>
        /// Opens the properties of the selected job again, so the tab pages reload from what was
        /// saved.
        /// </summary>
        void Reopen()
        {
            Gui.Field<ToolStripMenuItem>(form, "propertiesToolStripMenuItem").PerformClick();
            Gui.Pump(300);
            Assert.True(properties.Visible);
        }

        /// <summary>Selects the tab page of the given type, as a click on its tab does.</summary>
        T Page<T>() where T : Control
        {
            TabControl tabs = Gui.Field<TabControl>(properties, "tabControlProperties");
            // Each tab page holds its page control as its first control. Single throws when no
            // page or more than one page matches T.
            TabPage tab = tabs.TabPages.Cast<TabPage>().Single(p => p.Controls.Count > 0 && p.Controls[0] is T);
            tabs.SelectedTab = tab;
            Assert.Same(tab, tabs.SelectedTab);
            return (T)tab.Controls[0];
        }

        /// <summary>
        /// Presses the button, which must be refused with the message of the given key, leaving
        /// the window open.
        /// </summary>
        void Refused(Button button, Form window, string key, params object[] args)
        {
            // The count before the click tells apart the message raised by this click from earlier
            // ones.
            int shown = messages.Count;
            button.PerformClick();
            Gui.Pump(200);
            // A modal dialog that closes keeps showing until its loop ends: its result tells.
            Assert.True(window.Modal ? window.DialogResult == DialogResult.None : window.Visible, key + ": " + window.Text + " closed");
            // Exactly one new message must appear; the failure text lists whatever was shown
            // instead.
            Assert.True(shown + 1 == messages.Count, key + " expected, shown: " + string.Join(" | ", messages.Skip(shown)));
            string expected = Gui.Text(key);
            if (args.Length > 0)
            {
                expected = string.Format(expected, args);
            }
            // When no arguments were given but the text has a placeholder, only the part before
            // {0} is compared, because the code fills it with a value the test does not know.
            if (expected.Contains("{0}"))
            {
                Assert.StartsWith(expected.Substring(0, expected.IndexOf("{0}")), messages.Last());
            }
            else
            {
                Assert.Equal(expected, messages.Last());
            }
        }

        /// <summary>
        /// Presses the owner's button, which shows a modal dialog, and handles the dialog while
        /// it is shown; returns once it has closed.
        /// </summary>
        static void Dialog<T>(Control owner, string button, Action<T> handle) where T : Form
        {
            // An exception thrown in the tick would surface inside the modal loop, so it is kept
            // here and rethrown after PerformClick returns.
            Exception failure = null;
            // Set on the first tick that finds the dialog, so the steps run only once per call.
            bool shown = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The last visible modal form of type T that is not a message box is taken to be
                // the dialog the button just showed.
                T dialog = Application.OpenForms.Cast<Form>().ToList().OfType<T>()
                    .LastOrDefault(f => f.Visible && f.Modal && f.GetType().Name != "MessageBoxForm");
                if (dialog == null || shown)
                {
                    return;
                }
                // The timer stops before the steps run, because their own pumps and refusals would
                // otherwise re-enter this tick.
                timer.Stop();
                shown = true;
                try
                {
                    handle(dialog);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                // A dialog the steps left open is cancelled. Driven from inside this tick, a
                // Mono dialog that refused to close twice may stay up after its button (it
                // closes when used by hand): its result is set again.
                Gui.Pump(100);
                // Still visible after the pump means the steps did not close the dialog, or the
                // close did not take, so the result is set to end its loop.
                if (dialog.Visible)
                {
                    dialog.DialogResult = dialog.DialogResult == DialogResult.None ? DialogResult.Cancel : dialog.DialogResult;
                }
            };
            timer.Start();
            try
            {
                // PerformClick returns only once the dialog's modal loop ends; meanwhile the timer
                // above drives the dialog.
                Gui.Field<Button>(owner, button).PerformClick();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                // The failure is wrapped with the dialog's type name, so a failing step names the
                // dialog it ran in.
                throw new InvalidOperationException(typeof(T).Name + ": " + failure.Message, failure);
            }
            // If the button showed no dialog of type T, PerformClick returns without any tick
            // finding one, and this assert fails.
            Assert.True(shown, button + " showed no " + typeof(T).Name);
        }

        /// <summary>
        /// Reads the value straight from the job's registry key, so the result is what OK wrote.
        /// DWORD values come back as int, which is why the asserts compare them with int literals,
        /// and a missing value gives null.
        /// </summary>
        static object Stored(JobData job, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(job.RegistryKey))
            {
                return key.GetValue(name);
            }
        }

        /// <summary>
        /// Reads a value from the default job's subkey under the settings key, the key that new
        /// jobs start from.
        /// </summary>
        static object StoredDefault(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Gui.SettingsKey + @"\" + JobProperties.REG_NAME_DEFAULT))
            {
                return key.GetValue(name);
            }
        }
    }
}
