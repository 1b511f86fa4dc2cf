/*
 * Drives the job properties window by reaching its controls by field name through Gui.Field, and
 * checks what each page writes to the job's registry key under HKEY_LOCAL_MACHINE. Session builds
 * each test's setup: it resets settings, starts the service, opens the main window, adds a job and
 * keeps the properties window that the main window holds. ModalDriver answers modal dialogs from a
 * WinForms timer. Tests queue one step per expected dialog with Then, then call Run, which clicks
 * the opener and rethrows any step that failed. Message boxes and file or folder browsers are
 * closed by the driver as they appear; their text is kept for TakeMessage and their titles in
 * Browsed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI;
using Evviria.PdfCompressor.GUI.Dialogs;
using Microsoft.Win32;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// The job properties window's image preprocessing, barcode, embedding, header/footer and
    /// post-processing tab pages with their option dialogs, on a job of the test's own made from the
    /// main window, with the service stand-in running so the job can be edited.
    /// </summary>
    public class JobPropertiesTabsBTests
    {
        /// <summary>
        /// The main window with a new job selected, its properties window and a driver that answers
        /// the modal dialogs the GUI opens.
        /// </summary>
        sealed class Session : IDisposable
        {
            /// <summary>
            /// Started before the main window opens and disposed last, after the main window has
            /// been closed.
            /// </summary>
            readonly ServiceStandIn service;
            public readonly MainForm Main;
            /// <summary>
            /// Taken once from the main window's field. The tests reuse controls fetched at an
            /// earlier opening, so they rely on this same window and its pages being shown each
            /// time the properties are opened.
            /// </summary>
            public readonly PropertiesDialog Properties;
            /// <summary>
            /// Both windows are passed as owners, so neither is ever taken for a dialog to answer.
            /// </summary>
            public readonly ModalDriver Modal;

            public Session()
            {
                // Settings are reset before anything opens, so each test starts from the same
                // defaults its first assertions check.
                Gui.ResetSettings();
                service = new ServiceStandIn();
                Main = Gui.OpenMainWindow();
                // Adding an entry makes the new job the selected one. JobKey, and so every Saved
                // call, reads that selection, so nothing in the tests may select another job.
                Gui.Field<ToolStripMenuItem>(Main, "addNewEntryToolStripMenuItem").PerformClick();
                Gui.Pump(1500);
                Properties = Gui.Field<PropertiesDialog>(Main, "_propertiesDialog");
                Modal = new ModalDriver(Main, Properties);
            }

            public string JobKey
            {
                // Read anew on each call from the list view manager's selected job, so it follows
                // whichever job is selected at that moment.
                get { return Gui.Field<JobListViewsManager>(Main, "ListViewsManager").SelectedJob.RegistryKey; }
            }

            /// <summary>
            /// Reads one value straight from the job's registry key, so it shows only what OK or
            /// Apply has written, not what the open window holds. REG_DWORD values come back boxed
            /// as int, which is why the tests compare them with int literals.
            /// </summary>
            public object Saved(string name)
            {
                // Opened read-only and disposed after the single read, so each call sees the key
                // as it is now.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(JobKey))
                {
                    return key.GetValue(name);
                }
            }

            /// <summary>Opens the selected job's properties on the given tab, as the menu does.</summary>
            public T Open<T>(string tabPage) where T : Control
            {
                // The same menu item reopens the window after it was closed with OK or Cancel.
                Gui.Field<ToolStripMenuItem>(Main, "propertiesToolStripMenuItem").PerformClick();
                Gui.Pump(300);
                // Fails at once if the click did not show the window, rather than later on a
                // hidden page.
                Assert.True(Properties.Visible);
                return Tab<T>(tabPage);
            }

            /// <summary>Selects a tab as a click on it does; the page left is written to the job.</summary>
            public T Tab<T>(string tabPage) where T : Control
            {
                var page = Gui.Field<TabPage>(Properties, tabPage);
                Gui.Field<PropertyTabControl>(Properties, "tabControlProperties").SelectedTab = page;
                Gui.Pump(100);
                // Each tab page holds its page control as its first child. A T that does not match
                // that control throws InvalidCastException here.
                return (T)page.Controls[0];
            }

            public void Press(string button)
            {
                // Presses one of the properties window's own buttons, such as buttonOK,
                // buttonApply or buttonCancel. A message box it raises is closed by the driver and
                // kept in Messages.
                Gui.Field<Button>(Properties, button).PerformClick();
                Gui.Pump(100);
            }

            public void Dispose()
            {
                // The driver's timer is stopped first, so no tick acts on forms while the main
                // window closes.
                Modal.Dispose();
                Gui.Close(Main);
                service.Dispose();
            }
        }

        /// <summary>
        /// Runs queued steps, one for each modal dialog as it shows, and closes message boxes,
        /// noting their text. A failed step closes its dialog and is rethrown by Done.
        /// </summary>
        sealed class ModalDriver : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks on the UI thread, also inside the modal loop of a shown
            /// dialog. So Tick sees dialogs and acts on them every 50 ms while the click that
            /// opened them has not yet returned.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// One entry for each expected dialog, taken in the order the dialogs appear on top.
            /// </summary>
            readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
            readonly Form[] owners;
            /// <summary>
            /// Measures how long a dialog with no step for it has stayed on top; reset whenever a
            /// step starts.
            /// </summary>
            readonly Stopwatch idle = new Stopwatch();
            /// <summary>
            /// Text of each message box closed, in order. Tests take it with TakeMessage or clear
            /// it.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Title of each file or folder browser that was closed.
            /// </summary>
            public readonly List<string> Browsed = new List<string>();
            /// <summary>
            /// First exception from a failed step or from an unexpected dialog, kept until Done
            /// rethrows it.
            /// </summary>
            Exception failure;
            /// <summary>
            /// True from the moment a step is posted until it ends, so no second step starts on the
            /// same dialog in the meantime.
            /// </summary>
            bool busy;

            public ModalDriver(params Form[] owners)
            {
                this.owners = owners;
                timer.Tick += Tick;
                timer.Start();
            }

            public void Then<T>(Action<T> step) where T : Form
            {
                // The cast runs inside the step, so a dialog of a type other than T fails as that
                // step, is recorded and is rethrown by Done.
                steps.Enqueue(form => step((T)form));
            }

            /// <summary>Presses a dialog's button, as its caller then sees the dialog close.</summary>
            public static void Press(Form dialog, string button)
            {
                // Only the click is made. When a dialog's OK check fails, the dialog stays open
                // behind a message box, which is why tests queue a second step for the same dialog
                // after such a press.
                Gui.Field<Button>(dialog, button).PerformClick();
            }

            /// <summary>Clicks the opening button, runs the queued steps and checks they all ran.</summary>
            public void Run(Button opener)
            {
                // The button's name is the assertion message, naming the opener that was disabled
                // or hidden.
                Assert.True(opener.Enabled && opener.Visible, opener.Name);
                // When the click shows a modal dialog, PerformClick returns only after that dialog
                // closes. By then the timer has run the queued steps.
                opener.PerformClick();
                Gui.Pump(100);
                Done();
            }

            public void Done()
            {
                // The failure is cleared before it is thrown, so the next Run starts clean.
                if (failure != null)
                {
                    Exception x = failure;
                    failure = null;
                    throw new Exception("dialog step failed", x);
                }
                // Steps left over mean fewer dialogs opened than were queued.
                Assert.Empty(steps);
            }

            public string TakeMessage()
            {
                // Exactly one message must have been recorded; none or several fails the test.
                Assert.Single(Messages);
                string message = Messages[0];
                Messages.Clear();
                return message;
            }

            void Tick(object sender, EventArgs e)
            {
                Form top = null;
                // The last visible top-level form in Application.OpenForms that is not an owner
                // wins, and is taken as the most recently opened one.
                foreach (Form open in Application.OpenForms)
                {
                    // Pages embedded as Forms (a closed wizard's among them) are not dialogs.
                    if (open.Visible && open.TopLevel && Array.IndexOf(owners, open) < 0)
                    {
                        top = open;
                    }
                }
                if (top == null)
                {
                    return;
                }
                // A form type with a private msgbox_text field is taken as a message box. Its text
                // is read by reflection before the form is closed.
                var text = top.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(top));
                    top.Close();
                    return;
                }
                // A file or folder browser is cancelled.
                if (top.GetType().DeclaringType == typeof(CommonDialog))
                {
                    // The title is kept so that BrowseCancelled can check that exactly one browser
                    // was shown.
                    Browsed.Add(top.Text);
                    top.Close();
                    return;
                }
                // Message boxes and browsers are handled above this check, so they are still
                // closed while a step is blocked inside one of its own clicks.
                if (busy)
                {
                    return;
                }
                // With no step queued, or after a failure, no step runs; the dialog on top is
                // timed instead.
                if (steps.Count == 0 || failure != null)
                {
                    // A dialog no step expects is cancelled once it stays open for a while.
                    if (!idle.IsRunning)
                    {
                        idle.Restart();
                    }
                    else if (idle.ElapsedMilliseconds > 3000)
                    {
                        // Timed from the first tick that saw it. With 50 ms ticks, about sixty
                        // ticks pass before 3000 ms is exceeded and the dialog is closed. The ??
                        // keeps an earlier step failure rather than replacing it with this one.
                        idle.Reset();
                        failure = failure ?? new Exception("unexpected dialog " + top.GetType().Name);
                        top.Close();
                    }
                    return;
                }
                // Clearing the timer here gives the next unexpected dialog its full 3000 ms.
                idle.Reset();
                busy = true;
                // The step runs outside this tick, so the timer keeps answering the message boxes
                // the step's clicks open.
                Action<Form> step = steps.Dequeue();
                top.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        step(top);
                    }
                    catch (Exception x)
                    {
                        // The remaining steps are dropped, so each later dialog in this run is
                        // timed out and closed rather than given a step meant for another dialog.
                        failure = x;
                        steps.Clear();
                        // Closing the dialog lets the opener's click return, so Done can report
                        // the failure.
                        top.Close();
                    }
                    finally
                    {
                        // Cleared even on failure, so the next tick can act again.
                        busy = false;
                    }
                }));
            }

            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Shorthand for Gui.Field, used on the pages and dialogs the tests inspect.
        /// </summary>
        static T F<T>(object owner, string name)
        {
            return Gui.Field<T>(owner, name);
        }

        static string OutOfRangeMax(string nameKey, string limit)
        {
            // Builds the expected range message: nameKey's caption with colons trimmed from both
            // ends, in double quotes, plus the limit as given. For example, a caption "Threshold:"
            // and limit "255" fill the template with "\"Threshold\"" and "255".
            return string.Format(Gui.Text("MSG_OUT_OF_RANGE_GENERIC_MAX"), "\"" + Gui.Text(nameKey).Trim(':') + "\"", limit);
        }

        /// <summary>A folder browse that is cancelled leaves the folder box as it was.</summary>
        static void BrowseCancelled(ModalDriver modal, Control owner, string button, string box, string folder)
        {
            var text = F<TextBox>(owner, box);
            // The folder is set first, so a browse that did change the box would show up in the
            // last assertion.
            text.Text = folder;
            // The browser opens modally within this click. The driver closes it on a later tick
            // and records its title.
            F<Button>(owner, button).PerformClick();
            Assert.Single(modal.Browsed);
            // Cleared so the next browse check again sees exactly one title.
            modal.Browsed.Clear();
            Assert.Equal(folder, text.Text);
        }

        static void CheckBarcodeType(CheckedListBox types, string nameKey, bool check)
        {
            for (int i = 0; i < types.Items.Count; i++)
            {
                // The first item whose text equals the localized name is set. A name not in the
                // list throws ArgumentException carrying the key.
                if (types.Items[i].ToString() == Gui.Text(nameKey))
                {
                    types.SetItemChecked(i, check);
                    return;
                }
            }
            throw new ArgumentException(nameKey);
        }

        static string CheckedBarcodeTypes(CheckedListBox types)
        {
            var names = new List<string>();
            // CheckedItems keeps list order, so the result is comma-joined in that order and is
            // empty when nothing is checked.
            foreach (object item in types.CheckedItems)
            {
                names.Add(item.ToString());
            }
            return string.Join(",", names);
        }

        [Fact]
        public void ImagePreprocessingTab_WithCroppingOptions_EditsChecksAndSavesTheJob()
        {
            using (var s = new Session())
            {
                var page = s.Open<ImagePreprocessingTabPage>("tabPageImgPrep");
                var conversion = F<ComboBox>(page, "comboBoxColorConversion");
                var threshold = F<TextBox>(page, "numColorConversionThreshold");
                var cropping = F<CheckBox>(page, "checkBoxCropping");
                // Defaults for a new job: the first colour conversion, no cropping, and the
                // options button disabled until cropping is checked.
                Assert.Equal(0, conversion.SelectedIndex);
                Assert.False(cropping.Checked);
                Assert.False(F<Button>(page, "buttonCroppingOptions").Enabled);

                // The threshold is checked when the page is left: OK refuses 300 and the window stays.
                conversion.SelectedIndex = 3;
                threshold.Text = "300";
                s.Press("buttonOK");
                // The expected text names the threshold caption with 255 as the limit.
                Assert.Equal(OutOfRangeMax("CAP_CHK_IMGPREP_COLORCONV_THRESHOLD", "255"), s.Modal.TakeMessage());
                Assert.True(s.Properties.Visible);
                threshold.Text = "200";
                // Checking cropping enables buttonCroppingOptions, which Run asserts before it
                // clicks.
                cropping.Checked = true;

                // Cropping: fixed mode in centimetres; a distance beyond the range is refused.
                s.Modal.Then<CroppingOptionsDialog>(d =>
                {
                    Assert.Equal(0, F<ComboBox>(d, "comboBoxCroppingMode").SelectedIndex);
                    Assert.True(F<RadioButton>(d, "radioButtonCroppingUnitCm").Checked);
                    // Too large for the crop box, so this first OK fails with a message and the
                    // dialog stays open for the next queued step.
                    F<TextBox>(d, "textBoxCrop1X1").Text = "99999999";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Then<CroppingOptionsDialog>(d =>
                {
                    // The same dialog comes back to the second step. Its message was recorded in
                    // the meantime, and the limit is shown with grouping and two decimals in the
                    // current culture.
                    Assert.Equal(OutOfRangeMax("CAP_GRP_IMGPREP_CROPBOX", 2147483.0.ToString("#,##0.00")), s.Modal.TakeMessage());
                    F<TextBox>(d, "textBoxCrop1X1").Text = "2.5";
                    // The second choice of this box changes the sign the value is stored with: the
                    // 1 entered next is saved as -1000.
                    F<ComboBox>(d, "comboBoxCrop1X2").SelectedIndex = 1;
                    F<TextBox>(d, "textBoxCrop1X2").Text = "1";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonCroppingOptions"));
                s.Press("buttonOK");
                Assert.False(s.Properties.Visible);
                Assert.Equal(3, s.Saved("preprocColorConversion"));
                Assert.Equal(200, s.Saved("preprocColorConvThreshold"));
                Assert.Equal(1, s.Saved("preprocCropping"));
                // Distances are stored times 1000: 2.5 cm is saved as 2500, and 1 with the second
                // sign choice as -1000.
                Assert.Equal(2500, s.Saved("preprocCropBox1X1"));
                Assert.Equal(-1000, s.Saved("preprocCropBox1X2"));

                // Reopened, both show the saved values; changes cancelled in both leave the job as it is.
                page = s.Open<ImagePreprocessingTabPage>("tabPageImgPrep");
                Assert.Equal(3, conversion.SelectedIndex);
                Assert.Equal("200", threshold.Text);
                Assert.True(cropping.Checked);
                s.Modal.Then<CroppingOptionsDialog>(d =>
                {
                    // Read as the numeric box's parsed value, 2.5, rather than as text.
                    Assert.Equal(2.5, F<Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble>(d, "textBoxCrop1X1").Value);
                    Assert.Equal(1, F<ComboBox>(d, "comboBoxCrop1X2").SelectedIndex);
                    F<TextBox>(d, "textBoxCrop1X1").Text = "7";
                    ModalDriver.Press(d, "buttonCancel");
                });
                s.Modal.Run(F<Button>(page, "buttonCroppingOptions"));
                // Changed after the dialog's Cancel, then dropped by the window's Cancel.
                conversion.SelectedIndex = 1;
                s.Press("buttonCancel");
                Assert.Equal(3, s.Saved("preprocColorConversion"));
                Assert.Equal(2500, s.Saved("preprocCropBox1X1"));
            }
        }

        [Fact]
        public void BarcodeTab_WithBarcodeOptions_EditsChecksAndSavesTheDefinitions()
        {
            using (var s = new Session())
            {
                var page = s.Open<BarcodeTabPage>("tabPageBarcodes");
                var detect = F<CheckBox>(page, "checkBoxBarcodes");
                var list = F<ListBox>(page, "listBoxBarcodeDefinitions");
                // A new job has detection off, no definitions, and nothing to edit.
                Assert.False(detect.Checked);
                Assert.Empty(list.Items);
                Assert.False(F<Button>(page, "buttonEditBCDefn").Enabled);

                detect.Checked = true;
                // buttonNew adds a definition to the list; selecting it enables buttonEditBCDefn
                // for Run.
                F<Button>(page, "buttonNew").PerformClick();
                list.SelectedIndex = 0;
                s.Modal.Then<BarcodeOptionsDialog>(d =>
                {
                    // A new definition detects any type; another type beside it is refused.
                    var types = F<CheckedListBox>(d, "listBoxBarcodeType");
                    Assert.Equal("", F<TextBox>(d, "textBoxName").Text);
                    // A new definition shows only the autodetect type checked.
                    Assert.Equal(Gui.Text("NAME_OCR_BARCODETYPE_AUTODETECT"), CheckedBarcodeTypes(types));
                    CheckBarcodeType(types, "NAME_OCR_BARCODETYPE_CODABAR", true);
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Then<BarcodeOptionsDialog>(d =>
                {
                    // The second step starts on the same dialog after the refused OK. Unchecking
                    // autodetect leaves Codabar as the only type.
                    Assert.Equal(Gui.Text("MSG_WARN_BAR_INVALID"), s.Modal.TakeMessage());
                    CheckBarcodeType(F<CheckedListBox>(d, "listBoxBarcodeType"), "NAME_OCR_BARCODETYPE_AUTODETECT", false);
                    F<TextBox>(d, "textBoxName").Text = "Invoice";
                    F<CheckBox>(d, "checkBoxRestrictBarcodeArea").Checked = true;
                    // Restricting the area makes the distance count. This value is out of range
                    // and is refused on OK.
                    F<TextBox>(d, "textBoxDistance1X").Text = "99999999";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Then<BarcodeOptionsDialog>(d =>
                {
                    Assert.Equal(OutOfRangeMax("CAP_POINT1", 2147483.0.ToString("#,##0.00")), s.Modal.TakeMessage());
                    F<TextBox>(d, "textBoxDistance1X").Text = "2";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonEditBCDefn"));
                // List labels number definitions from 1, while registry names number them from 0,
                // as barcodeName0 shows.
                string label = string.Format(Gui.Text("STR_BARCODE_LABEL_WITH_NAME"), 1, "Invoice");
                Assert.Equal(label, list.Items[0].ToString());
                s.Press("buttonOK");
                Assert.Equal(1, s.Saved("barcode"));
                Assert.Equal("Invoice", s.Saved("barcodeName0"));
                // The stored type is compared as a whole string, and of the position only bit 128
                // is tested.
                Assert.Equal("1 ", s.Saved("barcodeType0"));
                Assert.NotEqual(0, (int)s.Saved("barcodePos0") & 128);

                // Reopened, the definition is listed and shown; edits and a delete are cancelled.
                page = s.Open<BarcodeTabPage>("tabPageBarcodes");
                Assert.True(detect.Checked);
                Assert.Equal(label, list.Items[0].ToString());
                list.SelectedIndex = 0;
                s.Modal.Then<BarcodeOptionsDialog>(d =>
                {
                    Assert.Equal("Invoice", F<TextBox>(d, "textBoxName").Text);
                    Assert.Equal(Gui.Text("NAME_OCR_BARCODETYPE_CODABAR"), CheckedBarcodeTypes(F<CheckedListBox>(d, "listBoxBarcodeType")));
                    Assert.True(F<CheckBox>(d, "checkBoxRestrictBarcodeArea").Checked);
                    F<TextBox>(d, "textBoxName").Text = "Other";
                    ModalDriver.Press(d, "buttonCancel");
                });
                s.Modal.Run(F<Button>(page, "buttonEditBCDefn"));
                // A cancelled edit leaves the label unchanged.
                Assert.Equal(label, list.Items[0].ToString());
                // The delete is undone by the window's Cancel, as the saved name shows.
                F<Button>(page, "buttonDelete").PerformClick();
                s.Press("buttonCancel");
                Assert.Equal("Invoice", s.Saved("barcodeName0"));
            }
        }

        [Fact]
        public void EmbeddingTab_WithItsOptionDialogs_EditsChecksAndSavesTheJob()
        {
            using (var s = new Session())
            {
                // ZUGFeRD invoices need PDF/A-3 output, chosen on the output tab.
                var output = s.Open<OutputTabPage>("tabPageOutput");
                F<ComboBox>(output, "comboBoxOutputFormat").SelectedIndex = 9;
                var page = s.Tab<EmbeddingTabPage>("tabPageEmbedding");
                // Messages raised while the output format changed are discarded, so later
                // TakeMessage calls see only their own.
                s.Modal.Messages.Clear();
                var other = F<CheckBox>(page, "checkBoxEmbedOtherFile");
                var zugferd = F<CheckBox>(page, "checkBoxZugferd");
                Assert.False(other.Checked);
                Assert.False(zugferd.Checked);
                // The file options button stays disabled until embedding another file is checked.
                Assert.False(F<Button>(page, "buttonFileEmbeddingOptions").Enabled);
                other.Checked = true;
                zugferd.Checked = true;

                // Choices made and then cancelled with the window.
                s.Modal.Then<FileEmbeddingOptionsDialog>(d =>
                {
                    // Dialog defaults: the MIME type is detected automatically and the source is
                    // taken as a file.
                    Assert.True(F<RadioButton>(d, "radioButtonAutoDetect").Checked);
                    Assert.False(F<RadioButton>(d, "radioButtonMIMEType").Checked);
                    Assert.True(F<RadioButton>(d, "radioButtonFile").Checked);
                    F<RadioButton>(d, "radioButtonDirectory").Checked = true;
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonFileEmbeddingOptions"));
                s.Modal.Then<ZugferdOptionsDialog>(d =>
                {
                    Assert.True(F<RadioButton>(d, "radioButtonGeneralInput").Checked);
                    F<RadioButton>(d, "radioButtonOtherDir").Checked = true;
                    F<TextBox>(d, "textBoxOtherDir").Text = "/tmp/zugferd";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonEmbedZugferdOptions"));
                s.Press("buttonCancel");
                // The dialogs' OK alone wrote nothing; the window's Cancel leaves ZUGFeRD
                // embedding and its extra folder off.
                Assert.Equal(0, s.Saved("embedZUGFeRDxml"));
                Assert.Equal(0, s.Saved("embedZUGFeRDExtraDir"));

                // Reopened, every dialog shows the job again; changes are made in each.
                output = s.Open<OutputTabPage>("tabPageOutput");
                // The output format and check boxes are set again, because the cancelled window
                // did not keep them.
                F<ComboBox>(output, "comboBoxOutputFormat").SelectedIndex = 9;
                page = s.Tab<EmbeddingTabPage>("tabPageEmbedding");
                s.Modal.Messages.Clear();
                other.Checked = true;
                zugferd.Checked = true;
                s.Modal.Then<FileEmbeddingOptionsDialog>(d =>
                {
                    Assert.True(F<RadioButton>(d, "radioButtonFile").Checked);
                    // The file choice and template are still the defaults, since the earlier
                    // dialog changes went with the cancelled window.
                    Assert.Equal("%F.ext", F<TextBox>(d, "textBoxTemplateName").Text);
                    F<RadioButton>(d, "radioButtonOtherDir").Checked = true;
                    // The folder typed before the cancelled browse is the one that gets saved.
                    BrowseCancelled(s.Modal, d, "buttonOtherDir", "textBoxOtherDir", "/tmp/embed");
                    F<RadioButton>(d, "radioButtonMIMEType").Checked = true;
                    F<TextBox>(d, "textBoxMIMEType").Text = "text/xml";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonFileEmbeddingOptions"));
                s.Modal.Then<ZugferdOptionsDialog>(d =>
                {
                    Assert.True(F<RadioButton>(d, "radioButtonGeneralInput").Checked);
                    F<RadioButton>(d, "radioButtonOtherDir").Checked = true;
                    BrowseCancelled(s.Modal, d, "buttonOtherDir", "textBoxOtherDir", "/tmp/zugferd");
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonEmbedZugferdOptions"));
                s.Modal.Then<MetadataEmbeddingDialog>(d =>
                {
                    Assert.False(F<CheckBox>(d, "checkBoxEmbedMetadata").Checked);
                    // %F.xmp is the default metadata file name template of a new job.
                    Assert.Equal("%F.xmp", F<TextBox>(d, "textBoxMetadataFileNameTemplate").Text);
                    F<CheckBox>(d, "checkBoxEmbedMetadata").Checked = true;
                    F<RadioButton>(d, "radioButtonMetadataInputDirectory").Checked = true;
                    BrowseCancelled(s.Modal, d, "buttonMetadataFolderBrowse", "textBoxMetadataFolder", "/tmp/xmp");
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonEmbedXmpOptions"));
                s.Modal.Then<BookmarkEmbeddingDialog>(d =>
                {
                    Assert.False(F<CheckBox>(d, "checkBoxEmbedBookmarks").Checked);
                    F<CheckBox>(d, "checkBoxEmbedBookmarks").Checked = true;
                    F<RadioButton>(d, "radioButtonBookmarkInputDirectory").Checked = true;
                    BrowseCancelled(s.Modal, d, "buttonBookmarkFolderBrowse", "textBoxBookmarkFolder", "/tmp/bookmarks");
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonEmbedBookmarkOptionss"));
                s.Modal.Then<OcrResultEmbeddingDialog>(d =>
                {
                    Assert.False(F<CheckBox>(d, "checkBoxEmbedOcrResults").Checked);
                    F<CheckBox>(d, "checkBoxEmbedOcrResults").Checked = true;
                    F<RadioButton>(d, "radioButtonOcrResultsInputDirectory").Checked = true;
                    BrowseCancelled(s.Modal, d, "buttonOcrResultFolderBrowse", "textBoxOcrResultFolder", "/tmp/ocr");
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonEmbedOcrOptions"));
                s.Modal.Then<WatermarkOptionsDialog>(d =>
                {
                    // A transparency above 100 % is refused.
                    F<TextBox>(d, "textBoxWartermarkImage").Text = "/tmp/stamp.png";
                    // 150 is above the transparency limit of 100.
                    F<TextBox>(d, "textBoxTransparency").Text = "150";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Then<WatermarkOptionsDialog>(d =>
                {
                    Assert.Equal(OutOfRangeMax("CAP_TRANSPARENCY", "100"), s.Modal.TakeMessage());
                    F<TextBox>(d, "textBoxTransparency").Text = "40";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonWatermarkOptions"));
                s.Press("buttonOK");
                Assert.False(s.Properties.Visible);
                Assert.Equal(1, s.Saved("embedOtherFile"));
                // The folder choice from the file dialog is stored as embedOtherFileExtraDir 1,
                // along with the folder typed before the browse.
                Assert.Equal(1, s.Saved("embedOtherFileExtraDir"));
                Assert.Equal("/tmp/embed", s.Saved("embedOtherFilePathIn"));
                // Choosing an explicit MIME type turns automatic detection off.
                Assert.Equal(0, s.Saved("embedOtherFileAutoMimetype"));
                Assert.Equal("text/xml", s.Saved("embedOtherFileMimetype"));
                Assert.Equal(1, s.Saved("embedZUGFeRDxml"));
                Assert.Equal("/tmp/zugferd", s.Saved("embedZUGFeRDPathIn"));
                Assert.Equal("/tmp/xmp", s.Saved("embedXMPpathIn"));
                Assert.Equal(1, s.Saved("embedBookm"));
                Assert.Equal("/tmp/bookmarks", s.Saved("embedBookmPathIn"));
                Assert.Equal(1, s.Saved("embedOCRresults"));
                Assert.Equal("/tmp/ocr", s.Saved("embedOCRpathIn"));
                Assert.Equal("/tmp/stamp.png", s.Saved("pathWatermark"));
                Assert.Equal(40, s.Saved("transparency"));

                // Reopened, the saved choices are shown; a change cancelled leaves them.
                page = s.Open<EmbeddingTabPage>("tabPageEmbedding");
                Assert.True(other.Checked && zugferd.Checked);
                s.Modal.Then<FileEmbeddingOptionsDialog>(d =>
                {
                    Assert.True(F<RadioButton>(d, "radioButtonMIMEType").Checked);
                    Assert.False(F<RadioButton>(d, "radioButtonAutoDetect").Checked);
                    Assert.Equal("text/xml", F<TextBox>(d, "textBoxMIMEType").Text);
                    F<RadioButton>(d, "radioButtonAutoDetect").Checked = true;
                    ModalDriver.Press(d, "buttonCancel");
                });
                s.Modal.Run(F<Button>(page, "buttonFileEmbeddingOptions"));
                s.Modal.Then<ZugferdOptionsDialog>(d =>
                {
                    Assert.True(F<RadioButton>(d, "radioButtonOtherDir").Checked);
                    Assert.Equal("/tmp/zugferd", F<TextBox>(d, "textBoxOtherDir").Text);
                    ModalDriver.Press(d, "buttonCancel");
                });
                s.Modal.Run(F<Button>(page, "buttonEmbedZugferdOptions"));
                // Each row gives the opener, the enabling check box, the folder box and the folder
                // saved above. The three dialogs are handled alike.
                foreach (string[] shown in new[]
                {
                    new[] { "buttonEmbedXmpOptions", "checkBoxEmbedMetadata", "textBoxMetadataFolder", "/tmp/xmp" },
                    new[] { "buttonEmbedBookmarkOptionss", "checkBoxEmbedBookmarks", "textBoxBookmarkFolder", "/tmp/bookmarks" },
                    new[] { "buttonEmbedOcrOptions", "checkBoxEmbedOcrResults", "textBoxOcrResultFolder", "/tmp/ocr" },
                })
                {
                    // Queued as Form because the dialog type differs from row to row; the controls
                    // are still found by name.
                    s.Modal.Then<Form>(d =>
                    {
                        Assert.True(F<CheckBox>(d, shown[1]).Checked);
                        Assert.Equal(shown[3], F<TextBox>(d, shown[2]).Text);
                        ModalDriver.Press(d, "buttonCancel");
                    });
                    s.Modal.Run(F<Button>(page, shown[0]));
                }
                s.Modal.Then<WatermarkOptionsDialog>(d =>
                {
                    Assert.Equal("40", F<TextBox>(d, "textBoxTransparency").Text);
                    F<TextBox>(d, "textBoxTransparency").Text = "10";
                    ModalDriver.Press(d, "buttonCancel");
                });
                s.Modal.Run(F<Button>(page, "buttonWatermarkOptions"));
                // Unchecked, then dropped by the window's Cancel.
                other.Checked = false;
                s.Press("buttonCancel");
                Assert.Equal(1, s.Saved("embedOtherFile"));
                Assert.Equal(40, s.Saved("transparency"));
            }
        }

        [Fact]
        public void HeaderFooterTabs_InTheirOptionDialog_EditCheckAndSaveTheJob()
        {
            using (var s = new Session())
            {
                // The header and footer dialog is opened from the embedding tab.
                var page = s.Open<EmbeddingTabPage>("tabPageEmbedding");
                s.Modal.Then<EmbedHeaderFooterOptionsDialog>(d =>
                {
                    var tabs = F<PropertyTabControl>(d, "propertyTab");
                    var header = F<EmbedHeaderFooterTabPage>(d, "tabPageHeaderControl");
                    Assert.Equal("", F<TextBox>(header, "textBoxOddPages").Text);
                    // A new job's header starts empty with font size 12.
                    Assert.Equal("12", F<ComboBox>(header, "comboBoxFontSize").Text);
                    F<TextBox>(header, "textBoxOddPages").Text = "Page %P";
                    // The footer and Bates stamping sections are reached by selecting their tabs
                    // inside the dialog.
                    tabs.SelectedTab = F<TabPage>(d, "tabPageFooter");
                    F<TextBox>(F<EmbedHeaderFooterTabPage>(d, "tabPageFooterControl"), "textBoxOddPages").Text = "%F";
                    tabs.SelectedTab = F<TabPage>(d, "tabPageBatesStamping");
                    // A start value that is no number is refused.
                    F<CheckBox>(d, "checkBoxEnableBates").Checked = true;
                    // Fetched as a plain Control, so the text is set whatever box type holds it.
                    F<Control>(d, "BatesStampStartValue").Text = "x1";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Then<EmbedHeaderFooterOptionsDialog>(d =>
                {
                    // The expected name is the next-value caption with colons trimmed and quotes
                    // added, as in OutOfRangeMax.
                    string name = "\"" + Gui.Text("CAP_BS_NEXT_VALUE").Trim(':') + "\"";
                    Assert.Equal(string.Format(Gui.Text("WARN_NOT_VALID_VALUE"), name), s.Modal.TakeMessage());
                    F<Control>(d, "BatesStampStartValue").Text = "500";
                    ModalDriver.Press(d, "buttonOK");
                });
                s.Modal.Run(F<Button>(page, "buttonHeaderFooterOptions"));
                s.Press("buttonOK");
                // The header is stored at index 0 and the footer at index 1.
                Assert.Equal("Page %P", s.Saved("textOdd0"));
                Assert.Equal("%F", s.Saved("textOdd1"));
                Assert.Equal(1, s.Saved("batesStampingEnabled"));
                // Converted so the check holds whether the value comes back as a 32-bit or a
                // 64-bit number.
                Assert.Equal(500L, Convert.ToInt64(s.Saved("batesStampingNextValue")));

                // Reopened, both sections and the start value are shown; a cancelled edit is dropped.
                page = s.Open<EmbeddingTabPage>("tabPageEmbedding");
                s.Modal.Then<EmbedHeaderFooterOptionsDialog>(d =>
                {
                    var header = F<EmbedHeaderFooterTabPage>(d, "tabPageHeaderControl");
                    Assert.Equal("Page %P", F<TextBox>(header, "textBoxOddPages").Text);
                    Assert.Equal("%F", F<TextBox>(F<EmbedHeaderFooterTabPage>(d, "tabPageFooterControl"), "textBoxOddPages").Text);
                    Assert.True(F<CheckBox>(d, "checkBoxEnableBates").Checked);
                    Assert.Equal("500", F<Control>(d, "BatesStampStartValue").Text);
                    F<TextBox>(header, "textBoxOddPages").Text = "changed";
                    ModalDriver.Press(d, "buttonCancel");
                });
                s.Modal.Run(F<Button>(page, "buttonHeaderFooterOptions"));
                // The dialog's Cancel drops its edit even though the window is then confirmed with
                // OK.
                s.Press("buttonOK");
                Assert.Equal("Page %P", s.Saved("textOdd0"));
            }
        }

        [Fact]
        public void PostProcessingTab_ChecksFoldersAndSavesOnApplyAndOk()
        {
            using (var s = new Session())
            {
                var page = s.Open<PostProcessingTabPage>("tabPageOptions");
                var keep = F<RadioButton>(page, "radioButtonSuccessKeep");
                var move = F<RadioButton>(page, "radioButtonSuccessMove");
                var moveFolder = F<TextBox>(page, "textBoxSuccessMoveFolder");
                // A new job keeps input files on success and on failure, with the move folder
                // disabled.
                Assert.True(keep.Checked);
                Assert.True(F<RadioButton>(page, "radioButtonFailureKeep").Checked);
                Assert.False(moveFolder.Enabled);

                // Folders for moved files must be absolute paths.
                move.Checked = true;
                // A relative folder name is refused on OK, and the name appears in the message.
                moveFolder.Text = "moved";
                s.Press("buttonOK");
                Assert.Equal(string.Format(Gui.Text("MSG_DIR_INVALID_MOVE_IN"), "moved"), s.Modal.TakeMessage());
                Assert.True(s.Properties.Visible);
                BrowseCancelled(s.Modal, page, "buttonSuccessMoveBrowse", "textBoxSuccessMoveFolder", "/tmp/done");
                F<RadioButton>(page, "radioButtonFailureMove").Checked = true;
                s.Press("buttonApply");
                // An empty failure folder is refused too, here on Apply, with an empty name in the
                // message.
                Assert.Equal(string.Format(Gui.Text("MSG_DIR_INVALID_ERR_MOVE"), ""), s.Modal.TakeMessage());
                BrowseCancelled(s.Modal, page, "buttonFailureMoveBrowse", "textBoxFailureMoveFolder", "/tmp/failed");
                F<CheckBox>(page, "checkBoxRenameInputFiles").Checked = true;
                F<TextBox>(page, "textBoxFileNameTemplate").Text = "%F-done";
                F<CheckBox>(page, "checkBoxExecuteCmdOnSuccess").Checked = true;
                F<TextBox>(page, "textBoxExecuteCmdOnSuccess").Text = "echo done";
                // Apply writes the job while the window stays open, so the values can be read
                // before OK.
                s.Press("buttonApply");
                Assert.True(s.Properties.Visible);
                // Moving on success is stored as the PDF_MODE_IN_MOVE input mode.
                Assert.Equal(JobProperties.PDF_MODE_IN_MOVE, s.Saved("modeIn"));
                Assert.Equal("/tmp/done", s.Saved("pathMove"));
                Assert.Equal(1, s.Saved("moveOnErr"));
                Assert.Equal("/tmp/failed", s.Saved("pathErr"));
                Assert.Equal("%F-done", s.Saved("inputTemplate"));
                Assert.Equal("echo done", s.Saved("cmdOnSuccess"));
                s.Press("buttonOK");
                Assert.False(s.Properties.Visible);

                // Reopened, the page shows the job; a change cancelled leaves it.
                page = s.Open<PostProcessingTabPage>("tabPageOptions");
                Assert.True(move.Checked);
                Assert.Equal("/tmp/done", moveFolder.Text);
                Assert.True(F<CheckBox>(page, "checkBoxRenameInputFiles").Checked);
                Assert.Equal("echo done", F<TextBox>(page, "textBoxExecuteCmdOnSuccess").Text);
                F<RadioButton>(page, "radioButtonSuccessDelete").Checked = true;
                // Choosing delete and then cancelling leaves the saved move mode in place.
                s.Press("buttonCancel");
                Assert.Equal(JobProperties.PDF_MODE_IN_MOVE, s.Saved("modeIn"));
            }
        }
    }
}
