/*
 * Runs the last step of the settings import wizard. The page adds a start button to the wizard's
 * button panel, and a click imports the files chosen on earlier pages on a thread-pool thread. The
 * converter reads the selected settings, watch-folder and batch files and writes them into memory
 * as serialized jobs. The parsed jobs are appended to the engine's job manager, then the default
 * job's output format is set and saved. Converter messages arrive through WriteLine and are moved
 * onto the UI thread into the summary box. The ImportSettingsWizardData from SetPageData is the
 * state this page shares with the other pages.
 */
using Evviria.Compatibility;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Wizards;
using Evviria.PdfCompressor.GUI.Wizards.ImportWizard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.ImportWizard.Pages
{
    public class ImportForm : BaseWizardPage, ILogger
    {
        /// <summary>
        /// Set by SetPageData with an 'as' cast, so it is null when the wizard hands over an object
        /// of another type.
        /// </summary>
        private ImportSettingsWizardData importWizardData;
        private IPdfCeJobEngine _engine;

        public ImportForm(IPdfCeJobEngine engine)
        {
            InitializeComponent();
            Title = Strings.CAP_IMPORT_WIZARD_SUMMARY;

            _engine = engine;
        }

        public override void EnterPage()
        {
            if (importWizardData != null)
            {
                // The note shows only when all three file collections are empty. For example, no
                // boxes checked on the selection page and no batch files means there is nothing to
                // import.
                labelImportNote.Visible =
                    !importWizardData.settingFilesToImport.Any() &&
                    !importWizardData.watchFolderFilesToImport.Any() &&
                    !importWizardData.batchFilesToImport.Any();
            }

            // The start button lives in the wizard's shared button panel, so it is enabled here
            // and disabled in LeavePage to keep it usable only while this page is shown.
            buttonStart.Enabled = true;
        }

        public override void LeavePage()
        {
            buttonStart.Enabled = false;
        }

        public override void SetPageData(Object pageData)
        {
            importWizardData = pageData as ImportSettingsWizardData;
        }

        #region ILogger

        public void WriteLine(String loggingMessage)
        {
            // The converter calls this from the worker thread, so Invoke runs the append on the UI
            // thread and waits until it is done.
            this.Invoke((MethodInvoker)delegate
            {
                textBoxSummary.AppendText(loggingMessage + Environment.NewLine);
            });
        }

        #endregion

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        private Button buttonStart = new Button();

        public override void InitializeControls(BaseWizard wizard)
        {
            AddButtonStart(wizard);
        }

        private void AddButtonStart(BaseWizard wizard)
        {
            // buttonImport
            //
            buttonStart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonStart.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonStart.Location = new System.Drawing.Point(423, 13);
            buttonStart.Name = "buttonImport";
            buttonStart.Size = new System.Drawing.Size(78, 26);
            buttonStart.TabIndex = 13;
            buttonStart.Text = Strings.CAP_BTN_IMPORT_START;
            buttonStart.UseVisualStyleBackColor = true;
            buttonStart.Click += new EventHandler(this.buttonStart_Click);
            // Starts disabled; EnterPage enables it once the page is shown.
            buttonStart.Enabled = false;
            wizard.GetButtonsPanel().Controls.Add(buttonStart);
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Disabled before the worker is queued so a second click cannot start a parallel
            // import; the worker re-enables it through Invoke when it finishes.
            buttonStart.Enabled = false;
            Wizard.StartProcessing();

            // do import in a new thread
            ThreadPool.QueueUserWorkItem((s) =>
            {
                using (MemoryStream ms = new MemoryStream())
                using (MemoryStream ms2 = new MemoryStream())
                {
                    SettingsConverter settingsConverter = new SettingsConverter();
                    // Every message the converter logs during the three imports and the export
                    // ends up in the summary box.
                    settingsConverter.SetLogger(this);

                    // write settings, logging will go to summary page UI
                    if (importWizardData.settingFilesToImport.Any())
                        settingsConverter.ImportLorroTroSettings(importWizardData.settingFilesToImport);

                    // write watchfolders, logging will go to summary page UI
                    if (importWizardData.watchFolderFilesToImport.Any())
                        settingsConverter.ImportCVWatchedSettings(importWizardData.watchFolderFilesToImport);

                    // write batch files, logging will go to summary page UI
                    if (importWizardData.batchFilesToImport.Any())
                        settingsConverter.ImportCvBatchFiles(importWizardData.batchFilesToImport);

                    // export job settings into memory
                    using (StreamWriter sw = new StreamWriter(ms))
                    {
                        // All imported data is written as one serialized job list. Flushing before
                        // the writer is disposed puts every byte into ms.
                        settingsConverter.ExportEvviriaSettings(sw);
                        sw.Flush();
                    }

                    // read job settings from memory
                    IList<JobData> jobs = JobPropertyHelper.ReadSerializedJobs(new StreamReader(new MemoryStream(ms.ToArray())));
                    // The bytes are copied out with ToArray, which still works after the writer
                    // has closed ms, and are read from a fresh stream at position zero. Only a
                    // non-empty job list is appended.
                    if (jobs.Count != 0)
                    {
                        _engine.JobManager.AppendJobs(jobs);
                    }
                    // Runs even when no jobs were read, so the default job's output format is
                    // still set from the wizard's choice and reported.
                    UpdateDefaultJobData();

                }

                Wizard.FinishedProcessing();
                // Sets the same flag the welcome page's check box edits, so after an import it
                // reads true.
                importWizardData.dontAskAgain = true;

                this.Invoke((MethodInvoker)delegate
                {
                    buttonStart.Enabled = true;
                });

                var activeForm = Form.ActiveForm;
                if (activeForm != null && activeForm.Handle != IntPtr.Zero)
                {
                    // Sends a message to the active form with its own handle and 1 as parameters;
                    // skipped when no form is active or its handle is zero.
                    SendMessage(activeForm.Handle, 0x0020, activeForm.Handle, (IntPtr)1);
                }
            });
        }

        private void UpdateDefaultJobData()
        {
            JobData defaultJobData = new JobData(JobEntryList.DefaultJobData);

            // The current output format is compared with the wizard's PdfFormat before it is
            // overwritten. Equal formats log the unchanged text and different ones log the changed
            // text, each filled with the compatibility caption and the new format string.
            string displayName = defaultJobData.Properties.outputFormat == importWizardData.defaultJobProperties.PdfFormat ?
                Strings.CAP_MSG_IMPORT_DEFAULT_UNCHANGED : Strings.CAP_MSG_IMPORT_DEFAULT_CHANGED;
            defaultJobData.Properties.outputFormat = importWizardData.defaultJobProperties.PdfFormat;

            WriteLine(string.Format(displayName, Strings.CAP_PDF_COMPATIBILITY, defaultJobData.Properties.GetOutputFormatString()));

            // The registry save reads JobEntryList.DefaultJobData after this update call, not the
            // local defaultJobData.
            JobEntryList.UpdateDefaultJobData(defaultJobData);
            _engine.SaveJobToRegistry(JobEntryList.DefaultJobData);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose, then lets the
            // base page clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only, multi-line summary box with a vertical scroll bar and the import
        /// note label, which stays hidden until EnterPage decides.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxSummary = new System.Windows.Forms.TextBox();
            this.labelImportNote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(400, 35);
            // 
            // textBoxSummary
            // 
            this.textBoxSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSummary.Location = new System.Drawing.Point(12, 56);
            this.textBoxSummary.Multiline = true;
            this.textBoxSummary.Name = "textBoxSummary";
            this.textBoxSummary.ReadOnly = true;
            this.textBoxSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSummary.Size = new System.Drawing.Size(376, 232);
            this.textBoxSummary.TabIndex = 2;
            // 
            // labelImportNote
            // 
            this.labelImportNote.AutoSize = true;
            this.labelImportNote.Location = new System.Drawing.Point(12, 35);
            this.labelImportNote.Name = "labelImportNote";
            this.labelImportNote.Size = new System.Drawing.Size(137, 13);
            this.labelImportNote.TabIndex = 4;
            this.labelImportNote.Text = "CAP_LBL_IMPORT_NOTE";
            this.labelImportNote.Visible = false;
            // 
            // ImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.labelImportNote);
            this.Controls.Add(this.textBoxSummary);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "ImportForm";
            this.Text = "SummaryForm";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.textBoxSummary, 0);
            this.Controls.SetChildIndex(this.labelImportNote, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Controls

        /// <summary>
        /// Receives every line passed to WriteLine.
        /// </summary>
        private TextBox textBoxSummary;
        private Label labelImportNote;
        private System.ComponentModel.IContainer components;

        #endregion

    }
}
