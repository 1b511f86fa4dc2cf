/*
 * Edits three groups of input settings on separate tabs: file name filtering, PDF checks and
 * skipped files, and extra extensions. Each group has a checkbox that enables its other controls
 * through UpdateEnabledState. The overrides load the controls from JobProps, validate them, and
 * write them back. The skipped-files folder and the extra extensions have no flag of their own: an
 * empty string in JobProps means off.
 */
using System;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Edits which input files a job takes: a file name filter, a PDF metadata filter, files it
    /// bypasses (small or signed ones) and where skipped files go, and extra file extensions.
    /// </summary>
    public class InputFilterDialog : AdvancedOptionsDialogBase
    {
        private CheckBox checkBoxFilterNames;
        private TextBox textBoxNamePattern;
        private RadioButton radioButtonProcessMatching;
        private RadioButton radioButtonSkipMatching;
        private CheckBox checkBoxFilterMeta;
        private TextBox textBoxMetaKey;
        private TextBox textBoxMetaValue;
        private CheckBox checkBoxMetaRegex;
        private CheckBox checkBoxMetaWholeValue;
        private CheckBox checkBoxSkipSmall;
        private NumericUpDown numericMinSize;
        private CheckBox checkBoxSkipSigned;
        private CheckBox checkBoxCopySkipped;
        private TextBox textBoxSkippedFolder;
        private Button buttonSkippedFolder;
        private CheckBox checkBoxExtraExtensions;
        private TextBox textBoxExtraExtensions;

        public InputFilterDialog()
        {
            // Builds the controls first, because the caption calls that follow work on them.
            InitializeComponent();
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
        }

        private void InitializeComponent()
        {
            checkBoxFilterNames = new CheckBox { Text = "CAP_TAB_FILENAME_FILTER", AutoSize = true };
            textBoxNamePattern = new TextBox { Width = 300 };
            radioButtonProcessMatching = new RadioButton { Text = "CAP_RAD_PROCESS_MATCHING", AutoSize = true };
            radioButtonSkipMatching = new RadioButton { Text = "CAP_RAD_SKIP_MATCHING", AutoSize = true };
            TableLayoutPanel names = Table();
            names.Controls.Add(checkBoxFilterNames);
            names.Controls.Add(new Label { Text = "CAP_FILNAME_FILTER_PATTERN", AutoSize = true });
            names.Controls.Add(textBoxNamePattern);
            names.Controls.Add(new Label { Text = "CAP_HLP_FILE_NAME_FILTERS", AutoSize = true, MaximumSize = new System.Drawing.Size(420, 0) });
            names.Controls.Add(radioButtonProcessMatching);
            names.Controls.Add(radioButtonSkipMatching);

            checkBoxFilterMeta = new CheckBox { Text = "CAP_GRP_METADATA_FILTER", AutoSize = true };
            textBoxMetaKey = new TextBox { Width = 300 };
            textBoxMetaValue = new TextBox { Width = 300 };
            checkBoxMetaRegex = new CheckBox { Text = "CAP_CHK_MATCH_REGEX", AutoSize = true };
            checkBoxMetaWholeValue = new CheckBox { Text = "CAP_CHK_MATCH_WHOLE_VAL", AutoSize = true };
            checkBoxSkipSmall = new CheckBox { Text = "CAP_BYPASS_SMALL_FILES", AutoSize = true };
            numericMinSize = new NumericUpDown { Minimum = 0, Maximum = 1024 * 1024, Width = 90 };
            checkBoxSkipSigned = new CheckBox { Text = "CAP_BYPASS_SIGNED_FILES", AutoSize = true };
            checkBoxCopySkipped = new CheckBox { Text = "CAP_CHK_COPY_SKIPPED", AutoSize = true };
            textBoxSkippedFolder = new TextBox { Width = 270, AllowDrop = true };
            buttonSkippedFolder = new Button { Image = Properties.Resources.OpenFolder, Width = 26, Height = 22 };
            TableLayoutPanel pdf = Table();
            pdf.Controls.Add(checkBoxFilterMeta);
            pdf.Controls.Add(new Label { Text = "CAP_METADATA_KEY_TO_CHECK", AutoSize = true });
            pdf.Controls.Add(textBoxMetaKey);
            pdf.Controls.Add(textBoxMetaValue);
            pdf.Controls.Add(checkBoxMetaRegex);
            pdf.Controls.Add(checkBoxMetaWholeValue);
            pdf.Controls.Add(Row(checkBoxSkipSmall, numericMinSize, new Label { Text = "CAP_SIZE_KB", AutoSize = true }));
            pdf.Controls.Add(checkBoxSkipSigned);
            pdf.Controls.Add(new Label { Text = "CAP_SKIPPED_FILES_ARE", AutoSize = true });
            pdf.Controls.Add(checkBoxCopySkipped);
            pdf.Controls.Add(Row(textBoxSkippedFolder, buttonSkippedFolder));

            checkBoxExtraExtensions = new CheckBox { Text = "CAP_CHK_EXTRA_EXTENSIONS", AutoSize = true };
            textBoxExtraExtensions = new TextBox { Width = 300 };
            TableLayoutPanel extensions = Table();
            extensions.Controls.Add(checkBoxExtraExtensions);
            extensions.Controls.Add(new Label { Text = "CAP_EXTRA_EXTENSIONS", AutoSize = true });
            extensions.Controls.Add(textBoxExtraExtensions);
            extensions.Controls.Add(new Label { Text = "CAP_LAB_EXTENSIONS_TEXT", AutoSize = true, MaximumSize = new System.Drawing.Size(420, 0) });

            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(Page("CAP_TAB_FILTER_INPUT", names));
            tabs.TabPages.Add(Page("CAP_TAB_PDF_INPUT_FILTER", pdf));
            tabs.TabPages.Add(Page("CAP_TAB_EXTENSIONS", extensions));

            Button buttonOk = new Button { Text = "CAP_BTN_OK", DialogResult = DialogResult.OK };
            Button buttonCancel = new Button { Text = "CAP_BTN_CANCEL", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 34 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(tabs);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Text = "CAP_INPUT_FILTER";
            ClientSize = new System.Drawing.Size(470, 440);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;

            checkBoxFilterNames.CheckedChanged += (s, e) => UpdateEnabledState();
            checkBoxFilterMeta.CheckedChanged += (s, e) => UpdateEnabledState();
            checkBoxSkipSmall.CheckedChanged += (s, e) => UpdateEnabledState();
            checkBoxCopySkipped.CheckedChanged += (s, e) => UpdateEnabledState();
            checkBoxExtraExtensions.CheckedChanged += (s, e) => UpdateEnabledState();
            textBoxSkippedFolder.DragEnter += MainForm.textBoxFolder_DragEnter;
            textBoxSkippedFolder.DragDrop += MainForm.textBoxFolder_DragDrop;
            buttonSkippedFolder.Click += (s, e) =>
            {
                string folder = MainForm.ShowFolderBrowserDialog(Strings.CAP_SKIPPED_FILES_ARE, OpenExplorerPath.Get(textBoxSkippedFolder.Text, JobProps.pathIn));
                if (!string.IsNullOrEmpty(folder))
                {
                    textBoxSkippedFolder.Text = folder;
                }
            };
        }

        /// <summary>
        /// One column with scrolling, so a tab's controls stack vertically.
        /// </summary>
        private static TableLayoutPanel Table()
        {
            return new TableLayoutPanel { ColumnCount = 1, Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(6) };
        }

        /// <summary>
        /// Places several controls side by side within one cell of a tab's table.
        /// </summary>
        private static FlowLayoutPanel Row(params Control[] controls)
        {
            FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
            row.Controls.AddRange(controls);
            return row;
        }

        private static TabPage Page(string key, Control content)
        {
            // The caption key is the tab text until the captions are updated.
            TabPage page = new TabPage(key);
            page.Controls.Add(content);
            return page;
        }

        private void UpdateEnabledState()
        {
            // Each checkbox enables or greys the controls it governs; checkBoxSkipSigned and the
            // checkboxes themselves are never greyed.
            textBoxNamePattern.Enabled = radioButtonProcessMatching.Enabled = radioButtonSkipMatching.Enabled = checkBoxFilterNames.Checked;
            textBoxMetaKey.Enabled = textBoxMetaValue.Enabled = checkBoxMetaRegex.Enabled = checkBoxMetaWholeValue.Enabled = checkBoxFilterMeta.Checked;
            numericMinSize.Enabled = checkBoxSkipSmall.Checked;
            textBoxSkippedFolder.Enabled = buttonSkippedFolder.Enabled = checkBoxCopySkipped.Checked;
            textBoxExtraExtensions.Enabled = checkBoxExtraExtensions.Checked;
        }

        protected override void UpdateDialogFromJobData()
        {
            checkBoxFilterNames.Checked = JobProps.filterInputNames;
            textBoxNamePattern.Text = JobProps.filterInputNamePattern;
            radioButtonProcessMatching.Checked = JobProps.filterInputNameMatch;
            // Both buttons are set, so exactly one ends up checked whatever the stored flag.
            radioButtonSkipMatching.Checked = !JobProps.filterInputNameMatch;
            checkBoxFilterMeta.Checked = JobProps.filterMetaPart;
            textBoxMetaKey.Text = JobProps.filterMetaKey;
            textBoxMetaValue.Text = JobProps.filterMetaValue;
            checkBoxMetaRegex.Checked = JobProps.filterMetaIsRegEx;
            checkBoxMetaWholeValue.Checked = JobProps.filterMatch;
            checkBoxSkipSmall.Checked = JobProps.inputSkipFileSize;
            // The stored size in KB is clamped to 0 through 1048576 before assignment, which
            // NumericUpDown would otherwise reject.
            numericMinSize.Value = Math.Max(numericMinSize.Minimum, Math.Min(numericMinSize.Maximum, JobProps.inputMinFileSize));
            checkBoxSkipSigned.Checked = JobProps.inputSkipSignedFiles;
            // The checkbox is derived from the stored path: an empty path unchecks it.
            checkBoxCopySkipped.Checked = !string.IsNullOrEmpty(JobProps.filterOutPath);
            textBoxSkippedFolder.Text = JobProps.filterOutPath;
            checkBoxExtraExtensions.Checked = !string.IsNullOrEmpty(JobProps.extraExtensions);
            textBoxExtraExtensions.Text = JobProps.extraExtensions;
            UpdateEnabledState();
        }

        protected override void UpdateJobDataFromDialog()
        {
            JobProps.filterInputNames = checkBoxFilterNames.Checked;
            JobProps.filterInputNamePattern = textBoxNamePattern.Text.Trim();
            JobProps.filterInputNameMatch = radioButtonProcessMatching.Checked;
            JobProps.filterMetaPart = checkBoxFilterMeta.Checked;
            JobProps.filterMetaKey = textBoxMetaKey.Text.Trim();
            // Unlike the key, the value is saved untrimmed, so leading and trailing spaces remain
            // part of what is matched.
            JobProps.filterMetaValue = textBoxMetaValue.Text;
            JobProps.filterMetaIsRegEx = checkBoxMetaRegex.Checked;
            JobProps.filterMatch = checkBoxMetaWholeValue.Checked;
            JobProps.inputSkipFileSize = checkBoxSkipSmall.Checked;
            JobProps.inputMinFileSize = (int)numericMinSize.Value;
            JobProps.inputSkipSignedFiles = checkBoxSkipSigned.Checked;
            // Unticking clears the stored folder, so a reload shows the box unticked and the
            // folder empty.
            JobProps.filterOutPath = checkBoxCopySkipped.Checked ? textBoxSkippedFolder.Text.Trim() : string.Empty;
            // Same rule for extensions: unticked saves an empty string, which reloads as unticked.
            JobProps.extraExtensions = checkBoxExtraExtensions.Checked ? textBoxExtraExtensions.Text.Trim() : string.Empty;
        }

        protected override bool CheckDataConsistency()
        {
            // The dialog is confirmed with OK: its values replace the job's.
            ValuesModified = true;
            // A metadata filter needs a key; an empty value is accepted.
            if (checkBoxFilterMeta.Checked && string.IsNullOrEmpty(textBoxMetaKey.Text.Trim()))
            {
                MessageBox.Show(Strings.MSG_WARN_NO_METADATA_KEY, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A folder is required only when skipped files are copied.
            if (checkBoxCopySkipped.Checked && string.IsNullOrEmpty(textBoxSkippedFolder.Text.Trim()))
            {
                MessageBox.Show(Strings.MSG_WARN_NO_SKIPPED_DIRECTORY, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The warning's result is not used; the method returns true whenever both checks above
            // pass.
            Warnings.WarnBypassForPdfaOutput(checkBoxSkipSmall.Checked, JobProps.outputFormat, false);
            return true;
        }
    }
}
