/*
 * Drives the main window's four wizards end to end under xUnit. Each test opens the window,
 * scripts its modal dialogs through ModalSteps, then checks the jobs, files or messages that
 * result. ModalSteps keeps a queue of condition and action pairs. Its Run starts the opening
 * action plus a 50 ms timer that starts the head action once its condition holds, posting it so it
 * runs in whatever modal loop is current. Every test gets its own temp folder and a redirected
 * ALLUSERSPROFILE, which Dispose puts back and deletes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evviria.Compatibility;
using Evviria.PdfCompressor.GUI;
using Evviria.PdfCompressor.GUI.Dialogs;
using Evviria.PdfCompressor.GUI.ImportWizard.Pages;
using Evviria.PdfCompressor.GUI.IntroWizard.Pages;
using Evviria.PdfCompressor.GUI.Wizards;
using Evviria.PdfCompressor.GUI.Wizards.ImportWizard;
using Evviria.PdfCompressor.GUI.Wizards.IntroWizard;
using Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation;
using Evviria.PdfCompressor.GUI.Wizards.SupportRequest;
using Microsoft.Win32;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// The four wizards of the GUI as the main window starts them: the introduction (new job),
    /// the import of the predecessor's settings, the support request and the licence deactivation.
    /// </summary>
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// Unique per instance, and xUnit builds a new instance for each fact, so every test starts
        /// from an empty folder that Dispose removes.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "wizards" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before the constructor overrides it, so Dispose can restore the value as found,
        /// including null when it was unset.
        /// </summary>
        readonly string previousAllUsers = Environment.GetEnvironmentVariable("ALLUSERSPROFILE");

        public WizardTests()
        {
            Directory.CreateDirectory(work);
            // Windows keeps the all-users data under ProgramData.
            Environment.SetEnvironmentVariable("ALLUSERSPROFILE", Path.Combine(work, "ProgramData"));
            // Follows the redirect, so any path it builds from ALLUSERSPROFILE points into the
            // temp folder rather than the machine's own.
            Gui.ResetSettings();
            // Mono's file dialogs open on the desktop folder, which Windows always has.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        }

        public void Dispose()
        {
            // Restored before the delete, so a delete that throws still leaves the environment as
            // it was.
            Environment.SetEnvironmentVariable("ALLUSERSPROFILE", previousAllUsers);
            // Recursive, so it takes the redirected ProgramData and every file the test wrote.
            Directory.Delete(work, true);
        }

        string Folder(string name)
        {
            // CreateDirectory also succeeds on an existing folder, so calling this twice with one
            // name gives the same full path.
            return Directory.CreateDirectory(Path.Combine(work, name)).FullName;
        }

        static void Click(object owner, string button)
        {
            // PerformClick raises Click as a user would, so the wizard's own handlers and checks
            // run; the owner may be the wizard itself or its current page.
            Gui.Field<Button>(owner, button).PerformClick();
        }

        [Fact]
        public void IntroWizard_MakesJobWithNameInputOutputAndOcr_AndKeepsEmptyOrRelativeInputOnInputPage()
        {
            // Both folders exist, so only the last finish attempt passes the input check.
            string input = Folder("scans"), output = Folder("pdf");
            // The service announces the installed OCR languages.
            using (new ServiceStandIn())
            {
                MainForm form = Gui.OpenMainWindow();
                try
                {
                    var messages = new List<string>();
                    IntroductionWizard wizard = null;
                    // Steps run in order: the wizard opens, the typed name is awaited, two refused
                    // finishes each show a message that OnMessage records and answers, and the
                    // last step fills the remaining pages.
                    new ModalSteps()
                        .On<IntroductionWizard>(w =>
                        {
                            wizard = w;
                            // The user types the name into the first page.
                            Point at = Gui.Field<TextBox>(w.CurrentPage, "textBoxJobName").PointToScreen(new Point(5, 5));
                            // Real input from an outside process rather than setting Text, so the
                            // page sees typing; ctrl+a replaces any default name. The next step
                            // polls the box until the text arrives, since the process does not
                            // wait for the UI.
                            Process.Start("xdotool", string.Format("mousemove {0} {1} click 1 key ctrl+a type Invoices", at.X, at.Y));
                        })
                        .When(() => Gui.Field<TextBox>(wizard.CurrentPage, "textBoxJobName").Text == "Invoices", () =>
                        {
                            // Next then Finish skips the remaining pages, so the missing input
                            // path is what stops the finish.
                            Click(wizard, "buttonNext");
                            // Finish with no input path: the check fails on the input page.
                            Click(wizard, "buttonFinish");
                        })
                        .OnMessage(messages.Add)
                        .When(() => ModalSteps.Message() == null, () =>
                        {
                            // The refused finish leaves the wizard open on the input page, and the
                            // message box has closed before this step runs.
                            Assert.True(wizard.Visible);
                            Assert.IsType<InputForm>(wizard.CurrentPage);
                            // A relative name is refused too, giving the second message with
                            // "scans" in it.
                            Gui.Field<TextBox>(wizard.CurrentPage, "textBoxInputFolder").Text = "scans";
                            Click(wizard, "buttonNext");
                        })
                        .OnMessage(messages.Add)
                        .When(() => ModalSteps.Message() == null, () =>
                        {
                            Assert.IsType<InputForm>(wizard.CurrentPage);
                            // An existing absolute folder, so Next now moves on to the output
                            // page.
                            Gui.Field<TextBox>(wizard.CurrentPage, "textBoxInputFolder").Text = input;
                            Click(wizard, "buttonNext");
                            Assert.IsType<OutputForm>(wizard.CurrentPage);
                            // A separate output folder, which the job later reports as outNext
                            // false.
                            Gui.Field<RadioButton>(wizard.CurrentPage, "radioButtonOutputFolder").Checked = true;
                            Gui.Field<TextBox>(wizard.CurrentPage, "textBoxOutputFolder").Text = output;
                            Click(wizard, "buttonNext");
                            Assert.IsType<OCRForm>(wizard.CurrentPage);
                            Gui.Field<CheckBox>(wizard.CurrentPage, "checkBoxApplyOcr").Checked = true;
                            Gui.Field<RadioButton>(wizard.CurrentPage, "radioButtonOcrFast").Checked = true;
                            CheckedListBox languages = Gui.Field<CheckedListBox>(wizard.CurrentPage, "checkedListBoxOcrLanguages");
                            // English comes checked from the default job; German is added.
                            languages.SetItemChecked(languages.Items.Cast<OcrLanguage>().ToList().FindIndex(l => l.Id == 58), true);
                            Click(wizard, "buttonFinish");
                        })
                        .Run(() => Gui.Field<ToolStripButton>(form, "toolStripButtonWizard").PerformClick());

                    // Both messages in the order shown: one formatted with an empty path, then one
                    // with "scans".
                    Assert.Equal(new[] { string.Format(Gui.Text("MSG_DIR_INVALID_IN"), ""), string.Format(Gui.Text("MSG_DIR_INVALID_IN"), "scans") }, messages);
                    // Single also proves that exactly one job with that name was added.
                    JobData job = Gui.Field<JobEntryList>(form, "_jobEntryList").Single(j => j.Name == "Invoices");
                    Assert.Equal(input, job.Properties.pathIn);
                    Assert.True(job.Properties.isDir);
                    Assert.False(job.Properties.outNext);
                    Assert.Equal(output, job.Properties.pathOut);
                    Assert.True(job.Properties.optOcr);
                    Assert.Equal(OcrMode.Fast, job.Properties.fastOcr);
                    // The stored bits are decoded back to ids: 39 from the default job and 58
                    // checked on the OCR page.
                    Assert.Equal(new[] { 39, 58 }, OcrLanguageContainer.GetLanguageIdsFromBits(job.Properties.GetOcrLangBits()));
                }
                finally
                {
                    Gui.Close(form);
                }
            }
        }

        [Fact]
        public void ImportWizard_SaysWhenNothingIsChosen_ThenTurnsCfgWatchedFolderAndBatchFileIntoJobs()
        {
            // The predecessor's folders as its installer leaves them, holding one GUI settings
            // file (with the old GUI's defaults for what it leaves out, MRC among them) and the
            // watched-folder configuration.
            string gui = Directory.CreateDirectory(SettingsConverter.GetGuiDataFolder(SettingsConverter.SolneLinProductID.CVPROD_MAESTRO)).FullName;
            // The sibling batch folder is created up front; the title and author checks below read
            // what the import leaves there.
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(gui), "batch"));
            // The file name without its extension becomes the first job's name, "Archive".
            File.WriteAllLines(Path.Combine(gui, "Archive.cfg"), new[] { "<OutputSettings>", " <acrobatVersion>128</acrobatVersion>", "</OutputSettings>",
                "<OCROptions>", " <includeRecognition>true</includeRecognition>", " <includeOCR>true</includeOCR>", " <languages>ENGL</languages>", "</OCROptions>",
                "<DocumentFeatures>", " <DocInfo>", "  <UseCustom>true</UseCustom>", "  <Title>Contracts</Title>", "  <Author>Legal</Author>", " </DocInfo>", "</DocumentFeatures>" });
            string watched = SettingsConverter.GetWFConfigFilePath(SettingsConverter.SolneLinProductID.CVPROD_MAESTRO);
            // The path is built with backslashes, which are turned into the local separator so the
            // folder can be created on any system.
            Directory.CreateDirectory(Path.GetDirectoryName(watched.Replace('\\', Path.DirectorySeparatorChar)));
            // One folder pair, which becomes the job WatchedFolder1 with C:\watch as input.
            File.WriteAllText(watched, "<watch_folders><watch_folder_pair><command>-in \"/%in/\" -out \"/%out/.pdf\"</command>" +
                "<in>C:\\watch</in><out>C:\\watched_out</out><recursive>1</recursive><file_extensions>tif;pdf</file_extensions></watch_folder_pair></watch_folders>");
            string bat = Path.Combine(work, "run.bat");
            // One compress command line, which becomes the third job with that file as input.
            File.WriteAllLines(bat, new[] { "@echo off", "cvcompress.exe -in \"C:\\in\\a.tif\" -out \"C:\\out\"" });

            MainForm form = Gui.OpenMainWindow();
            try
            {
                ImportSettingsWizard wizard = null;
                string note = null;
                new ModalSteps()
                    .On<ImportSettingsWizard>(w =>
                    {
                        wizard = w;
                        Click(w, "buttonNext");
                        CheckedListBox products = Gui.Field<CheckedListBox>(w.CurrentPage, "checkedListBoxSettingsImport");
                        // Exactly one product is offered: the predecessor whose folders were
                        // written above.
                        Assert.Equal(new object[] { Gui.Text("CAP_CHK_IMPORT_SETTINGS_MAESTRO") }, products.Items.Cast<object>());
                        // With the only product unchecked nothing is chosen, and three pages on
                        // the note label is read; null would mean it stayed hidden.
                        products.SetItemChecked(0, false);
                        Click(w, "buttonNext");
                        Click(w, "buttonNext");
                        Click(w, "buttonNext");
                        Label label = Gui.Field<Label>(w.CurrentPage, "labelImportNote");
                        note = label.Visible ? label.Text : null;
                        // Back to the settings, which are chosen now, and on to a batch file.
                        Click(w, "buttonBack");
                        // Three Back clicks undo the three Next clicks, returning to the product
                        // list.
                        Click(w, "buttonBack");
                        Click(w, "buttonBack");
                        Gui.Field<CheckedListBox>(w.CurrentPage, "checkedListBoxSettingsImport").SetItemChecked(0, true);
                        Click(w, "buttonNext");
                        Assert.IsType<BatchSelectionForm>(w.CurrentPage);
                        // The first add opens a file dialog, which the next step cancels.
                        Click(w.CurrentPage, "buttonImportBatchAdd");
                    })
                    // A cancelled file or folder dialog adds nothing.
                    .On<Form>(ModalSteps.IsFileDialog, dialog => dialog.DialogResult = DialogResult.Cancel)
                    .When(() => ModalSteps.Shown<Form>(ModalSteps.IsFileDialog) == null, () =>
                    {
                        // Runs once the cancelled dialog has closed; folder mode opens a folder
                        // browser, matched below by its owner's type.
                        Gui.Field<RadioButton>(wizard.CurrentPage, "radioButtonFolder").Checked = true;
                        Click(wizard.CurrentPage, "buttonImportBatchAdd");
                    })
                    .On<Form>(f => f.GetType().Name == "DialogForm" && Gui.Field<CommonDialog>(f, "owner") is FolderBrowserDialog, dialog => dialog.DialogResult = DialogResult.Cancel)
                    .When(() => ModalSteps.Shown<Form>(f => f.Modal && f != wizard) == null, () =>
                    {
                        // Once no modal window but the wizard is open, file mode is chosen again,
                        // this time to pick the batch file.
                        Gui.Field<RadioButton>(wizard.CurrentPage, "radioButtonFile").Checked = true;
                        Click(wizard.CurrentPage, "buttonImportBatchAdd");
                    })
                    .On<Form>(ModalSteps.IsFileDialog, dialog => ModalSteps.ChooseFile(dialog, bat))
                    .When(() => ModalSteps.Shown<Form>(ModalSteps.IsFileDialog) == null, () =>
                    {
                        // The chosen path shows in the list text, proof that the dialog's answer
                        // was taken.
                        Assert.Equal(bat, Gui.Field<TextBox>(wizard.CurrentPage, "textBoxImportFileList").Text);
                        Click(wizard, "buttonNext");
                        Click(wizard, "buttonNext");
                        // With a product and a batch file chosen, the note stays hidden, the
                        // opposite of the first pass.
                        Assert.False(Gui.Field<Label>(wizard.CurrentPage, "labelImportNote").Visible);
                        Click(wizard.CurrentPage, "buttonStart");
                    })
                    // The import runs in the background and ends with the default job's format.
                    .When(() => Gui.Field<Button>(wizard.CurrentPage, "buttonStart").Enabled, () => wizard.Close())
                    .Run(() => Gui.Field<ToolStripMenuItem>(form, "startCvImportWizardToolStripMenuItem").PerformClick());

                // The note was shown on the pass where nothing was chosen.
                Assert.Equal(Gui.Text("CAP_LBL_IMPORT_NOTE"), note);
                List<JobData> jobs = Gui.Field<JobEntryList>(form, "_jobEntryList").ToList();
                // Settings file first, then the watched folder, then the batch line numbered from
                // 0.
                Assert.Equal(new[] { "Archive", "WatchedFolder1", "Batch \"run.bat\" #0" }, jobs.Select(j => j.Name));
                Assert.Equal(51, jobs[0].Properties.outputFormat);
                Assert.True(jobs[0].Properties.optOcr);
                // From the DocAttrib file written to the old GUI's batch folder.
                Assert.Equal("Contracts", jobs[0].Properties.title);
                Assert.Equal("Legal", jobs[0].Properties.author);
                // Paths keep the Windows form they had in the source files.
                Assert.Equal("C:\\watch", jobs[1].Properties.pathIn);
                Assert.Equal("C:\\in\\a.tif", jobs[2].Properties.pathIn);
                // The default job takes the format chosen on its page: PDF/A-2u.
                Assert.Equal(81, JobEntryList.DefaultJobData.Properties.outputFormat);
            }
            finally
            {
                Gui.Close(form);
            }
        }

        [Fact]
        public void SupportRequest_RefusesMissingEmail_SavesZipWithDescriptionFilesAndLog_AndSendsForTicket()
        {
            string service = Folder("support");
            string log = Path.Combine(work, "maestro.log");
            File.WriteAllText(log, "job started");
            string attachment = Path.Combine(work, "scan.txt");
            File.WriteAllText(attachment, "page 1");
            string zip = Path.Combine(work, "request.zip");
            // The configured log file, which the support zip then holds under its own file name.
            using (RegistryKey settings = Registry.LocalMachine.OpenSubKey(Gui.SettingsKey, true))
            {
                settings.SetValue("logfile", log);
            }
            // The folder the online service files requests into; the test reads them from there
            // and clears the variable in finally.
            Environment.SetEnvironmentVariable("LICENSINGAPI_SUPPORT_FOLDER", service);
            // The service writes the licence request that goes along.
            using (new ServiceStandIn())
            {
                MainForm form = Gui.OpenMainWindow();
                try
                {
                    SupportRequestWizard wizard = null;
                    string ticketMessage = null;
                    new ModalSteps()
                        .On<SupportRequestWizard>(w =>
                        {
                            wizard = w;
                            // The user types the description into the first page.
                            Point at = Gui.Field<TextBox>(w.CurrentPage, "textBoxDescription").PointToScreen(new Point(5, 5));
                            // Typed from outside as on the intro wizard; the next step waits until
                            // the whole sentence is in the box.
                            Process.Start("xdotool", string.Format("mousemove {0} {1} click 1 type \"The scans stay in the input folder.\"", at.X, at.Y));
                        })
                        .When(() => Gui.Field<TextBox>(wizard.CurrentPage, "textBoxDescription").Text == "The scans stay in the input folder.", () =>
                        {
                            Click(wizard, "buttonNext");
                            // The log option is on here, with a log file set above.
                            Assert.True(Gui.Field<CheckBox>(wizard.CurrentPage, "checkBoxLogFile").Checked);
                            // The files page's only button adds attachments.
                            ((Control)wizard.CurrentPage).Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single().PerformClick();
                        })
                        .On<Form>(ModalSteps.IsFileDialog, dialog => ModalSteps.ChooseFile(dialog, attachment))
                        .When(() => ModalSteps.Shown<Form>(ModalSteps.IsFileDialog) == null, () =>
                        {
                            Click(wizard, "buttonNext");
                            Assert.IsType<ContactPage>(wizard.CurrentPage);
                            Gui.Field<TextBox>(wizard.CurrentPage, "textBoxName").Text = "Ann Smith";
                            Gui.Field<TextBox>(wizard.CurrentPage, "textBoxEmail").Text = "ann@example.com";
                            // Next is enabled only while the contact fields are filled.
                            Assert.True(Gui.Field<Button>(wizard, "buttonNext").Enabled);
                            // The address cleared again: the send page is out of reach.
                            Gui.Field<TextBox>(wizard.CurrentPage, "textBoxEmail").Text = "";
                            Assert.False(Gui.Field<Button>(wizard, "buttonNext").Enabled);
                            // PerformClick does nothing on a disabled button, so the page stays on
                            // the contact form.
                            Click(wizard, "buttonNext");
                            Assert.IsType<ContactPage>(wizard.CurrentPage);
                            Gui.Field<TextBox>(wizard.CurrentPage, "textBoxEmail").Text = "ann@example.com";
                            Click(wizard, "buttonNext");
                            Assert.IsType<SendPage>(wizard.CurrentPage);
                            // Saving opens a save dialog, which the next step answers with the zip
                            // path; sending waits until the file exists and the wait cursor is
                            // gone.
                            Click(wizard.CurrentPage, "buttonSaveZip");
                        })
                        .On<Form>(ModalSteps.IsFileDialog, dialog => ModalSteps.ChooseFile(dialog, zip))
                        .When(() => File.Exists(zip) && !wizard.UseWaitCursor, () => Click(wizard.CurrentPage, "sendByHttpButton"))
                        .OnMessage(text => ticketMessage = text)
                        .Run(() => Gui.Field<ToolStripMenuItem>(form, "SendSupportRequesttoolStripMenuItem").PerformClick());

                    // Entries are checked by name: the description, the log, the attachment, the
                    // job list and the request written by the service.
                    using (ZipArchive archive = ZipFile.OpenRead(zip))
                    {
                        string[] names = archive.Entries.Select(e => e.FullName).ToArray();
                        Assert.Contains("description.txt", names);
                        Assert.Contains("maestro.log", names);
                        Assert.Contains("scan.txt", names);
                        Assert.Contains("jobs.dat", names);
                        // The licence request the service wrote for the support.
                        Assert.Contains(names, n => n.StartsWith("request_"));
                        using (var reader = new StreamReader(archive.GetEntry("description.txt").Open()))
                        {
                            string description = reader.ReadToEnd();
                            // The description text carries both the typed sentence and the contact
                            // address.
                            Assert.Contains("The scans stay in the input folder.", description);
                            Assert.Contains("ann@example.com", description);
                        }
                    }
                    // The online service filed the request as ticket 1, which the wizard showed.
                    Assert.Equal(string.Format(Gui.Text("MSG_SUPPORT_TICKET_CREATED"), 1), ticketMessage);
                    // The service's filed text must hold the address, and the sent zip must lie
                    // beside it.
                    Assert.Contains("Email: ann@example.com", File.ReadAllText(Path.Combine(service, "ticket-1.txt")));
                    Assert.True(File.Exists(Path.Combine(service, "ticket-1.zip")));
                }
                finally
                {
                    // Cleared even on failure, so later tests do not file into a folder that
                    // Dispose deletes.
                    Environment.SetEnvironmentVariable("LICENSINGAPI_SUPPORT_FOLDER", null);
                    Gui.Close(form);
                }
            }
        }

        [Fact]
        public void Deactivation_EndsInTheOnlineServicesRefusalOnTheLastPage_AndSavesTheRequestFile()
        {
            string request = Path.Combine(work, "deactivation.txt");
            // The licence request counts as a licence update, on which the options are saved
            // even on Cancel: they must be valid.
            using (RegistryKey settings = Registry.LocalMachine.OpenSubKey(Gui.SettingsKey, true))
            {
                settings.SetValue("logfile", Path.Combine(work, "maestro.log"));
            }
            using (new ServiceStandIn())
            {
                MainForm form = Gui.OpenMainWindow();
                try
                {
                    LicenseDeactivationWizard wizard = null;
                    string refusal = null;
                    // The options dialog comes from the menu; its deactivation handler is invoked
                    // by reflection with a null sender.
                    new ModalSteps()
                        // Without a licence the button stays disabled: the test starts behind that check.
                        .On<OptionsDialog>(options => typeof(OptionsDialog).GetMethod("buttonDeactivateLicense_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(options, new object[] { null, EventArgs.Empty }))
                        .On<LicenseDeactivationWizard>(w =>
                        {
                            wizard = w;
                            // The first Next leads to the online transfer page, which takes the
                            // address the request is sent with.
                            Click(w, "buttonNext");
                            Assert.IsType<OnlineStatusTransferPage>(w.CurrentPage);
                            Gui.Field<TextBox>(w.CurrentPage, "EMailAddressTextBox").Text = "it@example.com";
                            // Sends the request; the service refuses, and the message box shown is
                            // recorded and answered with Cancel.
                            Click(w, "buttonNext");
                        })
                        .OnMessage(text => refusal = text, DialogResult.Cancel)
                        .When(() => wizard.CurrentPage is FinishedPage, () => Click(wizard.CurrentPage, "saveLicenseRequestButton"))
                        .On<Form>(ModalSteps.IsFileDialog, dialog => ModalSteps.ChooseFile(dialog, request))
                        .When(() => ModalSteps.Shown<Form>(ModalSteps.IsFileDialog) == null, () =>
                        {
                            // The same reason appears in the message box and on the final page.
                            string reason = Gui.Text("CAP_ONLINE_SERVICE_LICENSE_UNKNOWN");
                            Assert.Contains(reason, refusal);
                            Assert.Contains(reason, Gui.Field<RichTextBox>(wizard.CurrentPage, "descriptionText").Text);
                            // Closing the wizard leads back to the options dialog, which the last
                            // step cancels once no deactivation wizard is shown.
                            wizard.Close();
                        })
                        .When(() => ModalSteps.Shown<LicenseDeactivationWizard>() == null, () => Click(ModalSteps.Shown<OptionsDialog>(), "buttonCancel"))
                        .Run(() => Gui.Field<ToolStripMenuItem>(form, "optionsToolStripMenuItem").PerformClick());

                    // The request the service made for the proof, saved where asked.
                    Assert.StartsWith("License request", File.ReadAllText(request));
                }
                finally
                {
                    Gui.Close(form);
                }
            }
        }
    }

    /// <summary>
    /// Acts on the modal windows an action opens: each step waits until it is ready (its window is
    /// shown), then acts, which may open the next window; the steps run in the modal loops.
    /// </summary>
    sealed class ModalSteps
    {
        /// <summary>
        /// Pending steps in the order added; the timer only looks at the head, so a step never
        /// starts before those queued ahead of it.
        /// </summary>
        readonly Queue<KeyValuePair<Func<bool>, Action>> steps = new Queue<KeyValuePair<Func<bool>, Action>>();
        /// <summary>
        /// First exception from a condition or action; later ones are dropped, and while it is set
        /// no step starts.
        /// </summary>
        Exception failure;

        public static T Shown<T>(Func<T, bool> match = null) where T : Form
        {
            // ToList copies the open forms first, so forms opening or closing do not disturb the
            // filter; the last visible match in the list wins, so a nested dialog is found before
            // its owner.
            return Application.OpenForms.Cast<Form>().ToList().OfType<T>().LastOrDefault(f => f.Visible && (match == null || match(f)));
        }

        /// <summary>The message box shown, if any.</summary>
        public static Form Message()
        {
            // Matched by the type's name as a string, not by a type reference.
            return Shown<Form>(f => f.GetType().Name == "MessageBoxForm");
        }

        public static bool IsFileDialog(Form form)
        {
            // File dialogs show as a form named DialogForm whose owner field holds the dialog;
            // only FileDialog owners count, so folder browsers are left out.
            return form.GetType().Name == "DialogForm" && Gui.Field<CommonDialog>(form, "owner") is FileDialog;
        }

        /// <summary>Types the file's full path into the open or save dialog and confirms it.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            FileDialog owner = Gui.Field<FileDialog>(dialog, "owner");
            // The full path goes into the name box, and the open or save button confirms it just
            // as a typed entry would.
            Gui.Field<ComboBox>(owner, "fileNameComboBox").Text = path;
            Gui.Field<Button>(owner, "openSaveButton").PerformClick();
        }

        public ModalSteps When(Func<bool> ready, Action act)
        {
            // Only queued; nothing is checked or run until Run.
            steps.Enqueue(new KeyValuePair<Func<bool>, Action>(ready, act));
            return this;
        }

        public ModalSteps On<T>(Action<T> act) where T : Form
        {
            // The form is looked up again when acting, so the action gets the window shown at that
            // moment.
            return When(() => Shown<T>() != null, () => act(Shown<T>()));
        }

        public ModalSteps On<T>(Func<T, bool> match, Action<T> act) where T : Form
        {
            return When(() => Shown(match) != null, () => act(Shown(match)));
        }

        /// <summary>Reads the message box's text, then answers it.</summary>
        public ModalSteps OnMessage(Action<string> read, DialogResult answer = DialogResult.OK)
        {
            // Waits for any message box, not a particular one.
            return When(() => Message() != null, () =>
            {
                Form box = Message();
                read(Gui.Field<string>(box, "msgbox_text"));
                // Setting DialogResult on a modal form closes it and ends its loop with that
                // answer.
                box.DialogResult = answer;
            });
        }

        public void Run(Action open)
        {
            // One deadline for all steps together: 60 seconds from the start.
            DateTime deadline = DateTime.UtcNow.AddSeconds(60);
            // True while a step is posted but has not yet begun; it stops a second step being
            // taken first and keeps Run's loop going.
            bool posted = false;
            // A hidden control whose only job is to carry BeginInvoke posts onto the UI thread.
            var poster = new Control();
            poster.CreateControl();
            // Reading Handle forces the window handle to exist, which BeginInvoke needs.
            IntPtr handle = poster.Handle;
            // A Windows Forms timer, so ticks arrive on the UI thread in whichever message loop is
            // running, modal ones included.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                try
                {
                    if (failure == null && DateTime.UtcNow > deadline)
                    {
                        // The message gives the count of steps not yet taken.
                        throw new TimeoutException(steps.Count + " step(s) not reached");
                    }
                    // A false condition leaves the step queued for the next tick, 50 ms later.
                    if (failure == null && !posted && steps.Count > 0 && steps.Peek().Key())
                    {
                        // The step acts after this tick, as Mono runs no tick inside another: a
                        // window it opens then keeps the timer running in its own loop, where the
                        // next steps follow.
                        Action act = steps.Dequeue().Value;
                        posted = true;
                        poster.BeginInvoke((MethodInvoker)(() =>
                        {
                            // Cleared before acting, so a modal window opened by the action, whose
                            // loop keeps ticking, can start the next step.
                            posted = false;
                            try
                            {
                                act();
                            }
                            catch (Exception ex)
                            {
                                // Kept rather than thrown inside the modal loop; Run rethrows it
                                // after the loops have ended.
                                failure = failure ?? ex;
                            }
                        }));
                    }
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
                if (failure != null)
                {
                    // Cancels every modal form, so each open modal loop returns and control comes
                    // back to Run.
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        modal.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                // Usually opens the first window modally and returns only when it closes; the
                // steps run meanwhile from the timer.
                open();
                // Keeps pumping after open returns while steps remain or one is posted, for
                // example when open showed nothing modal.
                while ((steps.Count > 0 || posted) && failure == null)
                {
                    Gui.Pump(50);
                }
            }
            finally
            {
                // Stopped before anything is rethrown, so no tick fires into a later test.
                timer.Dispose();
                poster.Dispose();
            }
            if (failure != null)
            {
                // Wrapped with the first failure as inner exception, so the test reports the
                // original cause and its stack.
                throw new Exception("Step failed: " + failure.Message, failure);
            }
        }
    }
}
