/*
 * Provides the Output tab of the job properties dialog, where the user sets where results go, how
 * existing files are handled, the output format, page or barcode splitting and file renaming.
 * UpdateDialogFromJobData loads the shared JobProps into the controls with
 * SuspendModificationEvents raised, and UpdateJobDataFromDialog writes them back.
 * ConsistencyCheckBeforeSwitch must pass before the page may be left. The split, rename and format
 * handlers keep conflicting choices apart and call the Warnings helpers. Each options button first
 * flushes the controls into JobProps, shows a sub-dialog, then reloads the page from the changed
 * data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evviria.PdfcUtils;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfCompressor.GUI.Controls;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class OutputTabPage : PropertyTabPageBase
	{
		#region Member variables
		/// <summary>
		/// Owner tab control, set through SetTabControl; the PDF/A-versus-OCR path in the format
		/// handler dereferences it, so it must be set before the user can change the format.
		/// </summary>
		PropertyTabControl _propertyTabControl;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// The four sub-dialogs are created once with the page and reused for every button click
        /// rather than built per click.
        /// </summary>
        private OutputFormatOptionsDialog _outputFormatOptionsDialog = new OutputFormatOptionsDialog();
        private OutputOptionsDialog _outputOptionsDialog = new OutputOptionsDialog();
		private EmailOptionsDialog _emailOptionsDialog = new EmailOptionsDialog();
        private FtpOptionsDialog _ftpOptionsDialog = new FtpOptionsDialog(Strings.CAP_BTN_FTP_OUTPUT_OPTIONS, FtpOptionsDialog.DialogType.Output);
		#endregion Member variables

		#region Dialog designer startup code
		private System.Windows.Forms.Button buttonOutputBrowse;
		private System.Windows.Forms.TextBox textBoxOutputFolder;
		private System.Windows.Forms.Button buttonOutputOptions;
        private System.Windows.Forms.CheckBox checkBoxOutputDeleteEmpty;
        private System.Windows.Forms.GroupBox groupBoxOutputSplitting;
        private System.Windows.Forms.CheckBox checkBoxSplitUponBarcode;
        private System.Windows.Forms.GroupBox groupBoxCompatibility;
        private System.Windows.Forms.Button buttonOutputFormatHelp;
        private SeparatorComboBox comboBoxOutputFormat;
        private System.Windows.Forms.Button buttonEmailOptions;
        private System.Windows.Forms.ComboBox comboBoxSplitUponBarcode;
        private System.Windows.Forms.Button buttonOutFormatOptions;
        private System.Windows.Forms.Button buttonFtpOutputOptions;
        private System.Windows.Forms.TextBox textBoxRenameSuffix;
        private System.Windows.Forms.Button buttonRenameSuffixHelp;
        private System.Windows.Forms.Button buttonFileRenamingTemplateHelp;
        private System.Windows.Forms.TextBox textBoxFileRenamingTemplate;
        private System.Windows.Forms.CheckBox checkBoxFileRenamingTemplate;
        private SeparatorComboBox comboBoxOutputFileMode;
        private System.Windows.Forms.Label labelRenameSuffix;
        private System.Windows.Forms.Label labelExistingFiles;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBoxSplitIntoChunks;
        private NumericTextBoxInt32 textBoxNumPages;
        private Label labelPages;
        private FlowLayoutPanel flowLayoutPanel2;
        private RadioButton radioButtonOutputFolder;
        private RadioButton radioButtonOutputFile;
		#endregion Dialog designer startup code

		#region Constructor
		/// <summary>
		/// Drag-and-drop on the folder box reuses MainForm's shared static folder handlers, so
		/// dropped folders behave as on the main form.
		/// </summary>
		public OutputTabPage()
		{
			InitializeComponent();
			textBoxOutputFolder.DragEnter += new DragEventHandler(MainForm.textBoxFolder_DragEnter);
			textBoxOutputFolder.DragDrop += new DragEventHandler(MainForm.textBoxFolder_DragDrop);
		}
		#endregion Constructor

		#region Dialog Initialization
		public void SetTabControl(PropertyTabControl propertyTabControl)
		{
			_propertyTabControl = propertyTabControl;
		}
		#endregion Dialog Initialization

		#region Functions for transferring between job data and dialog controls
		/// <summary>
		/// Returns false to keep the user on this tab; where the check can repair the controls
		/// itself it does so and still returns false, so the user sees the change before leaving.
		/// </summary>
		public override bool ConsistencyCheckBeforeSwitch()
		{
			if (checkBoxSplitIntoChunks.Checked)
			{
				// The numeric box checks its own Min of 1 and Max of Int32.MaxValue; a disabled
				// chunk box is not checked at all.
				if (!textBoxNumPages.ValidatingRange())
				{
					// The numeric text box handles its own error message
					return false;
				}
			}

            // Barcode splitting counts only when the job has barcodes enabled, since the barcode
            // checkbox can stay checked while disabled.
            if (checkBoxSplitIntoChunks.Checked || (JobProps.barcode && checkBoxSplitUponBarcode.Checked))
            {
                if (!checkBoxFileRenamingTemplate.Checked)
                {
                    // Setting Checked fires the renaming handler, which enables the template box;
                    // the message is skipped while loading.
                    checkBoxFileRenamingTemplate.Checked = true;
                    if (!SuspendModificationEvents)
                    {
                        MessageBox.Show(Strings.MSG_DOC_SPLIT_OUTPUT_FILE_RENAMING, Res.PRODUCTNAME,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return false;
                }
            }
            if (!JobProps.ftpOutputActivated)
            {
                // Choosing output next to the input file needs no folder, so the path is tested
                // only in folder mode and only when output does not go to FTP.
                if (!radioButtonOutputFile.Checked && !PathVerifier.IsValidAbsolutePath(textBoxOutputFolder.Text))
                {
                    MessageBox.Show(string.Format(Strings.MSG_DIR_INVALID_OUT, textBoxOutputFolder.Text),
                        Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            else
            {
                // Check for an empty FTP out hostname here
                if (string.IsNullOrEmpty(JobProps.ftpOutHost))
                {
                    MessageBox.Show(Strings.MSG_FTP_EMPTY_HOST, Res.PRODUCTNAME,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            var outputFormat = GetSelectedOutputFormat();

            // When the warning fires, the page forces one-page chunks with renaming switched on,
            // so that every page becomes its own named file.
            if (Warnings.WarningForSinglePageOutputFormat(
                outputFormat, checkBoxSplitIntoChunks.Checked, textBoxNumPages.Value))
            {
                checkBoxSplitIntoChunks.Checked = true;
                textBoxNumPages.Value = 1;
                checkBoxFileRenamingTemplate.Checked = true;
                return false;
            }

            // Informational only; its result does not affect whether the switch is allowed.
            Warnings.WarningRasterOutputNotInDemo(
                outputFormat, ((UtilsProxy)Engine.LicenseProxy).IsAllDemo);

            // The bool passed is true only when rasterizePdfInput is 2; after a positive warning
            // that setting is reset to 0 and the switch is refused.
            if (Warnings.WarningRasterOutputRequiresPdfRasterize(
                outputFormat, JobProps.rasterizePdfInput == 2))
            {
                JobProps.rasterizePdfInput = 0;
                return false;
            }

            // Mode index 2 is the auto-rename entry, the only mode that uses the suffix, so the
            // suffix is validated only there; the true argument differs from the silent false used
            // while typing.
            if (comboBoxOutputFileMode.SelectedIndex == 2)
            {
                if (Warnings.WarnInvalidSuffixChars(textBoxRenameSuffix.Text, true))
                {
                    return false;
                }
            }

            return true;
		}

        /// <summary>
        /// Raising SuspendModificationEvents makes the handlers fired by the assignments below skip
        /// their message boxes and the format warnings.
        /// </summary>
        protected override void UpdateDialogFromJobData()
		{
            SuspendModificationEvents = true;

            radioButtonOutputFile.Checked = JobProps.outNext;
            radioButtonOutputFolder.Checked = !JobProps.outNext;

            textBoxOutputFolder.Text = JobProps.pathOut;
			// Select(0, 0) drops any selection and puts the caret at the start so a long path
			// shows its beginning.
			textBoxOutputFolder.Select(0, 0);
            checkBoxOutputDeleteEmpty.Checked = JobProps.cleanOut;

            // Two flags map onto three modes: suffixOut wins and clears ovwrtOut, giving index 2;
            // otherwise ovwrtOut picks 1 (overwrite) or 0 (error on existing file).
            if (JobProps.suffixOut)
            {
                JobProps.ovwrtOut = false;
                comboBoxOutputFileMode.SelectedIndex = 2;
            }
            else
            {
                JobProps.suffixOut = false;
                comboBoxOutputFileMode.SelectedIndex = JobProps.ovwrtOut ? 1 : 0;
            }
            textBoxRenameSuffix.Text = JobProps.suffixStr;
            // Handlers are called directly because assigning an unchanged Checked value raises no
            // event, and the dependent enabled states must still be refreshed.
            radioButtonOutputFile_CheckedChanged(null, null);

            SetSelectedOutputFormat(JobProps.outputFormat);
            checkBoxSplitIntoChunks.Checked = JobProps.splitOutput;
            textBoxNumPages.Value = JobProps.chunkPages;
            checkBoxSplitUponBarcode.Enabled = JobProps.barcode;
            // Provisional; the barcode Checked assignment at the end of this method fires the
            // handler again when the state changes, and the handler recomputes this.
            comboBoxSplitUponBarcode.Enabled = checkBoxSplitUponBarcode.Enabled && checkBoxSplitUponBarcode.Checked;

            checkBoxFileRenamingTemplate.Checked = JobProps.renameOutput;
            textBoxFileRenamingTemplate.Text = JobProps.outputTemplate;
            checkBoxSplitIntoChunks_CheckedChanged(null, null);
            checkBoxSplitUponBarcode_CheckedChanged(null, null);
            checkBoxFileRenamingTemplate_CheckedChanged(null, null);

            buttonEmailOptions.Visible = JobProps.HasEmailInput;

            // Events resume before the barcode list is rebuilt, so the final checkbox assignment
            // runs its handler with messages enabled.
            SuspendModificationEvents = false;

            comboBoxSplitUponBarcode.Items.Clear();
            bool haveChecked = false;
            // Only the first barcode flagged for splitting is selected; later flags are ignored
            // here and cleared on the next save. With no flagged barcode the checkbox ends
            // unchecked and the combo keeps no selection.
            for (int i = 0; i < JobProps.barcodeList.Count; i++)
            {
                JobProperties.BarcodeDef bdef = JobProps.barcodeList[i];
                comboBoxSplitUponBarcode.Items.Add(bdef);
                if (!haveChecked && bdef.splitBarcode)
                {
                    comboBoxSplitUponBarcode.SelectedIndex = i;
                    haveChecked = true;
                }
            }
            checkBoxSplitUponBarcode.Checked = haveChecked;
		}
        /// <summary>
        /// Pure transfer with no validation; callers run ConsistencyCheckBeforeSwitch separately
        /// when they need it.
        /// </summary>
        protected override void UpdateJobDataFromDialog()
		{
            JobProps.outNext = radioButtonOutputFile.Checked;
            // The trimmed text is written back into the box so control and job agree; this raises
            // TextChanged and so reports a modification.
            textBoxOutputFolder.Text = textBoxOutputFolder.Text.Trim();
            JobProps.pathOut = textBoxOutputFolder.Text;
            textBoxOutputFolder.Select(0, 0);
            JobProps.cleanOut = checkBoxOutputDeleteEmpty.Checked;
            // Reverse of the mode mapping in UpdateDialogFromJobData; an index of -1 falls to the
            // default and clears both flags.
            switch (comboBoxOutputFileMode.SelectedIndex)
            {
                case 1:
                    JobProps.ovwrtOut = true;
                    JobProps.suffixOut = false;
                    break;
                case 2:
                    JobProps.ovwrtOut = false;
                    JobProps.suffixOut = true;
                    break;
                default:
                    JobProps.ovwrtOut = false; 
                    JobProps.suffixOut = false;
                    break;
            }
            JobProps.suffixStr = textBoxRenameSuffix.Text;
            JobProps.outputFormat = GetSelectedOutputFormat();
            JobProps.splitOutput = checkBoxSplitIntoChunks.Checked;
            JobProps.chunkPages = textBoxNumPages.Value;
            JobProps.renameOutput = checkBoxFileRenamingTemplate.Checked;
            JobProps.outputTemplate = textBoxFileRenamingTemplate.Text;

            // At most one barcode ends with splitBarcode set: the selected one when splitting is
            // checked, none when it is unchecked or no item is selected (index -1).
            int selectedBarcodeIndex = checkBoxSplitUponBarcode.Checked
                ? comboBoxSplitUponBarcode.SelectedIndex
                : -1;
            for (int i = 0; i < JobProps.barcodeList.Count; i++)
            {
                JobProps.barcodeList[i].splitBarcode = (i == selectedBarcodeIndex);
            }
		}

        /// <summary>
        /// Maps a combo row to the job's output format code. Rows 9 and 13 are separator lines and
        /// map to the code of the row above them; no selection (-1) gives 81, the code of row 5.
        /// </summary>
        private int GetSelectedOutputFormat()
        {
            int outputFormat;
            switch (comboBoxOutputFormat.SelectedIndex)
            {
                case 0: outputFormat = 80; break;
                case 1: outputFormat = 52; break;
                case 2: outputFormat = 51; break;
                case 3: outputFormat = 83; break;
                case 4: outputFormat = 82; break;
                case 5: outputFormat = 81; break;
                case 6: outputFormat = 113; break;
                case 7: outputFormat = 112; break;
                case 8: // fall through
                case 9: outputFormat = 111; break;
                case 10: outputFormat = 4000; break;
                case 11: outputFormat = 4100; break;
                case 12: // fall through
                case 13: outputFormat = 4200; break;
                case 14: outputFormat = 0; break;
                default: outputFormat = 81; break;
            }
            return outputFormat;
        }

        /// <summary>
        /// Inverse mapping; a code not listed leaves index 0. Codes 111 and 4200 return to rows 8
        /// and 12, so a separator selection lands back on the real entry above it.
        /// </summary>
        private void SetSelectedOutputFormat(int outputFormat)
        {
            int index = 0;
            switch (outputFormat)
            {
                case 80: index = 0; break;
                case 52: index = 1; break;
                case 51: index = 2; break;
                case 83: index = 3; break;
                case 82: index = 4; break;
                case 81: index = 5; break;
                case 113: index = 6; break;
                case 112: index = 7; break;
                case 111: index = 8; break;
                case 4000: index = 10; break;
                case 4100: index = 11; break;
                case 4200: index = 12; break;
                case 0: index = 14; break;
                default: break;
            }
            // Avoid event loop when index is same
            if (index != comboBoxOutputFormat.SelectedIndex)
            {
                comboBoxOutputFormat.SelectedIndex = index;
            }
            // The format-options button is live only for code 4100 (row 11); the output-options
            // button follows JobProperties.IsPdfOutput for the code.
            buttonOutFormatOptions.Enabled = (outputFormat == 4100);
            buttonOutputOptions.Enabled = JobProperties.IsPdfOutput(outputFormat);
        }

		#endregion Functions for transferring between job data and dialog controls

		#region Event Implementation

		/// <summary>
		/// Wired only to the output-file radio; both radios share one panel, so toggling either one
		/// changes this button's Checked and reaches this handler.
		/// </summary>
		private void radioButtonOutputFile_CheckedChanged(object sender, EventArgs e)
        {
            textBoxOutputFolder.Enabled = buttonOutputBrowse.Enabled = !radioButtonOutputFile.Checked;
            // Deleting empty folders is offered only for recursive jobs writing to a separate
            // output folder.
            checkBoxOutputDeleteEmpty.Enabled = JobProps.recurse && !radioButtonOutputFile.Checked;
            OnValueModified();
        }

		/// <summary>
		/// Wired to the output browse button; the folder browser starts from a path picked by
		/// OpenExplorerPath from the current output text and the job's input path.
		/// </summary>
		private void buttonInputBrowse_Click(object sender, EventArgs e)
		{
            string openPath = OpenExplorerPath.Get(new string[] { textBoxOutputFolder.Text, JobProps.pathIn });
			string path = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_OUTPUT_FOLDER, openPath);

			// A null or empty result, as on cancel, leaves the current text unchanged.
			if (!string.IsNullOrEmpty(path))
			{
                textBoxOutputFolder.Text = path;
			}
			textBoxOutputFolder.Select(0, 0);
		}

		private void textBoxOutputFolder_TextChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}
        private void textBoxOutputFolder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs when focus leaves the box; it rewrites the path through UncPath.ConvertToUnc
            // and never cancels validation.
            textBoxOutputFolder.Text= UncPath.ConvertToUnc(textBoxOutputFolder.Text);
            textBoxOutputFolder.Select(0, 0);
        }



        private void checkBoxOutputDeleteEmpty_CheckedChanged(object sender, EventArgs e)
        {
            OnValueModified();
        }

        /// <summary>
        /// The controls are flushed into JobProps first so the sub-dialog starts from the user's
        /// unsaved edits; only an OK with real changes is applied and reloaded.
        /// </summary>
        private void buttonEmailOptions_Click(object sender, EventArgs e)
        {
            UpdateJobDataFromDialog();

            this._emailOptionsDialog.Initialize(JobProps, this.Engine);
            if (_emailOptionsDialog.ShowDialog() == DialogResult.OK && _emailOptionsDialog.ValuesModified)
            {
                _emailOptionsDialog.ApplyChanges(JobProps);
                UpdateDialogFromJobData();
                OnValueModified();
            }
        }
        
        private void buttonOutputOptions_Click(object sender, EventArgs e)
        {
            UpdateJobDataFromDialog();

            this._outputOptionsDialog.Initialize(JobProps, this.Engine);
            if (_outputOptionsDialog.ShowDialog() == DialogResult.OK && _outputOptionsDialog.ValuesModified)
            {
                _outputOptionsDialog.ApplyChanges(JobProps);
                UpdateDialogFromJobData();
                OnValueModified();
            }
        }

        /// <summary>
        /// Reached only when the format code is 4100, the one code for which
        /// SetSelectedOutputFormat enables this button.
        /// </summary>
        private void buttonOutFormatOptions_Click(object sender, EventArgs e)
        {
            UpdateJobDataFromDialog();

            this._outputFormatOptionsDialog.Initialize(JobProps, this.Engine);
            if (_outputFormatOptionsDialog.ShowDialog() == DialogResult.OK && _outputFormatOptionsDialog.ValuesModified)
            {
                _outputFormatOptionsDialog.ApplyChanges(JobProps);
                UpdateDialogFromJobData();
                OnValueModified();
            }
        }


        private void buttonOutputFormatHelp_Click(object sender, EventArgs e)
        {
            using (RtfHelpDialog dlg = new RtfHelpDialog(Strings.CAP_HLP_FORMATS, RtfFiles.pdf_format_help))
            {
                dlg.Width = 540;
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Page-count splitting and barcode splitting exclude each other, and page splitting forces
        /// the renaming template on, since split parts need distinct names.
        /// </summary>
        private void checkBoxSplitIntoChunks_CheckedChanged(object sender, EventArgs e)
        {
            textBoxNumPages.Enabled = checkBoxSplitIntoChunks.Checked;
            if (checkBoxSplitIntoChunks.Checked)
            {
                if (checkBoxSplitUponBarcode.Checked) // Turn off Barcode, too
                {
                    checkBoxSplitUponBarcode.Checked = false;  // Will turn off both
                    if (!SuspendModificationEvents)
                    {
                        MessageBox.Show(Strings.MSG_BARCODE_SPLITTING_TURNED_OFF, Res.PRODUCTNAME,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                if (!checkBoxFileRenamingTemplate.Checked)
                {
                    checkBoxFileRenamingTemplate.Checked = true;
                    if (!SuspendModificationEvents)
                    {
                        MessageBox.Show(Strings.MSG_DOC_SPLIT_OUTPUT_FILE_RENAMING, Res.PRODUCTNAME,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }

            OnValueModified();
        }

        private void checkBoxSplitUponBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // The reverse exclusion: checking barcode splitting clears page splitting, and the
            // direct call then refreshes the page-count box with the box now unchecked.
            if (checkBoxSplitUponBarcode.Checked && checkBoxSplitIntoChunks.Checked) // Turn off Page Split
            {
                checkBoxSplitIntoChunks.Checked = false;  // shouldn't recurse
                checkBoxSplitIntoChunks_CheckedChanged(sender, e);
                if (!SuspendModificationEvents)
                {
                    MessageBox.Show(Strings.MSG_PAGE_SPLITTING_TURNED_OFF, Res.PRODUCTNAME,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            // When splitting by barcode is switched on with nothing selected and at least one
            // barcode available, the first barcode is chosen.
            if (checkBoxSplitUponBarcode.Checked && comboBoxSplitUponBarcode.SelectedIndex < 0
                && comboBoxSplitUponBarcode.Items.Count > 0)
            {
                comboBoxSplitUponBarcode.SelectedIndex = 0;  // Avoid a startup drawing hiccup
            }

            comboBoxSplitUponBarcode.Enabled = checkBoxSplitUponBarcode.Enabled && checkBoxSplitUponBarcode.Checked;
            OnValueModified();
        }

        private void checkBoxFileRenamingTemplate_CheckedChanged(object sender, EventArgs e)
        {
            textBoxFileRenamingTemplate.Enabled = checkBoxFileRenamingTemplate.Checked;
            OnValueModified();
        }

        private void buttonFileRenamingTemplateHelp_Click(object sender, EventArgs e)
        {
            RtfHelpDialog.ShowTemplateHelp(this);
        }

        private void buttonRenameSuffixHelp_Click(object sender, EventArgs e)
        {
            using (RtfHelpDialog dlg = new RtfHelpDialog(Strings.CAP_OUT_FILE_SUFFIX, RtfFiles.out_suffix_help))
            {
                dlg.Width = 540;
                dlg.ShowDialog(this);
            }
        }

        private void textBoxNumPages_TextChanged(object sender, EventArgs e)
        {
            OnValueModified();
        }

        private void textBoxFileRenamingTemplate_TextChanged(object sender, EventArgs e)
        {
            OnValueModified();
        }

        /// <summary>
        /// OnValueModified runs even for the nested change caused by SetSelectedOutputFormat below;
        /// the warnings run only for a change made by the user.
        /// </summary>
        private void comboBoxOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnValueModified();

            if (!SuspendModificationEvents)
            {
                // Example: picking separator row 9 gives code 111, and SetSelectedOutputFormat
                // moves the selection to row 8; the resulting nested event sees the suspend flag
                // and only reports the modification.
                var outputFormat = GetSelectedOutputFormat();

                try
                {
                    SuspendModificationEvents = true;
                    SetSelectedOutputFormat(outputFormat); // In case we change the selected format
                }
                finally
                {
                    SuspendModificationEvents = false;
                }

                Warnings.WarnPdfa1NotLossless(outputFormat, JobProps);
                Warnings.WarnPdfaVsPdfSecurity(true, JobProps);
                Warnings.WarnBypassForPdfaOutput(JobProps.inputSkipFileSize, outputFormat, true);
                // Code 0 comes from row 14, the no-output entry.
                Warnings.WarnNoPdfNoOcrOutput(JobProps.optOcr, outputFormat ==0, JobProps.HasOcrAdditionalOutput);

                DialogResult tmp;
                bool hasOtherPdfa3 =
                    // Is this the sole PDFA-3 output?
                    !JobProperties.IsPdfa3Output(outputFormat) &&
                    // Are there other PDFA-3 outputs?
                    JobProps.HasPdfa3Output;
                if (Warnings.WarnNoPdfa3VsZugferd(
                    hasOtherPdfa3,
                    JobProps, out tmp))
                {
                    // JobProps.outputFormat has not been updated from the combo yet, so restoring
                    // from it returns to the format held before this change.
                    if (tmp == DialogResult.OK) // Continue
                    {
                        JobProps.embedZUGFeRDxml = false;
                    }
                    else // Restore
                    {
                        SetSelectedOutputFormat(JobProps.outputFormat);
                    }
                }

                bool doOcr;
                // Accepting turns on OCR in the job, saves this page's data and jumps to the OCR
                // tab if the owner has one; optOcr stays set even without that tab.
                if (Warnings.WarnPdfaVsOcr(outputFormat, JobProps, out doOcr))
                {
                    if (doOcr) // Turn on OCR
                    {
                        JobProps.optOcr = true;
                        var ocrTab = _propertyTabControl.GetTabPage(typeof(OcrTabPage));
                        if (ocrTab != null)
                        {
                            UpdateJobDataFromDialog();
                            _propertyTabControl.SelectedTab = ocrTab;
                        }
                    }
                }
                Warnings.WarnPdfaVsTagging(outputFormat, JobProps.removeTagging);
            }
        }

        /// <summary>
        /// Unlike the other options buttons, any OK result is applied, without checking
        /// ValuesModified.
        /// </summary>
        private void buttonFtpOutputOptions_Click(object sender, EventArgs e)
        {
            UpdateJobDataFromDialog();

            this._ftpOptionsDialog.Initialize(JobProps, this.Engine);
            if (_ftpOptionsDialog.ShowDialog() == DialogResult.OK)
            {
                _ftpOptionsDialog.ApplyChanges(JobProps);
                UpdateDialogFromJobData();
                OnValueModified();
            }
        }


        private void comboBoxOutputFileMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The suffix box, its label and its help button are usable only in auto-rename mode
            // (index 2).
            var enable = (comboBoxOutputFileMode.SelectedIndex == 2);
            buttonRenameSuffixHelp.Enabled = labelRenameSuffix.Enabled =
                textBoxRenameSuffix.Enabled = enable;
            OnValueModified();
        }

        private void textBoxRenameSuffix_TextChanged(object sender, EventArgs e)
        {
            var suffix = textBoxRenameSuffix.Text;
            // An empty suffix returns before recolouring or reporting a modification, so the
            // colour stays as last set.
            if (string.IsNullOrEmpty(suffix)) return;

            // The false argument asks for a check without the message box used at 140, so typing
            // only turns the text red.
            if (Warnings.WarnInvalidSuffixChars(suffix, false))
            {
                textBoxRenameSuffix.ForeColor = Color.Red;
            }
            else
            {
                textBoxRenameSuffix.ForeColor = Color.Black;
            }
            OnValueModified();
        }

		#endregion Event Implementation

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer component container; the base class is
			// always called.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.buttonEmailOptions = new System.Windows.Forms.Button();
            this.groupBoxOutputSplitting = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxSplitIntoChunks = new System.Windows.Forms.CheckBox();
            this.textBoxNumPages = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.labelPages = new System.Windows.Forms.Label();
            this.comboBoxSplitUponBarcode = new System.Windows.Forms.ComboBox();
            this.checkBoxSplitUponBarcode = new System.Windows.Forms.CheckBox();
            this.groupBoxCompatibility = new System.Windows.Forms.GroupBox();
            this.buttonOutFormatOptions = new System.Windows.Forms.Button();
            this.buttonOutputFormatHelp = new System.Windows.Forms.Button();
            this.comboBoxOutputFormat = new Evviria.PdfCompressor.GUI.Controls.SeparatorComboBox();
            this.buttonOutputOptions = new System.Windows.Forms.Button();
            this.checkBoxOutputDeleteEmpty = new System.Windows.Forms.CheckBox();
            this.buttonOutputBrowse = new System.Windows.Forms.Button();
            this.textBoxOutputFolder = new System.Windows.Forms.TextBox();
            this.buttonFtpOutputOptions = new System.Windows.Forms.Button();
            this.textBoxRenameSuffix = new System.Windows.Forms.TextBox();
            this.buttonRenameSuffixHelp = new System.Windows.Forms.Button();
            this.buttonFileRenamingTemplateHelp = new System.Windows.Forms.Button();
            this.textBoxFileRenamingTemplate = new System.Windows.Forms.TextBox();
            this.checkBoxFileRenamingTemplate = new System.Windows.Forms.CheckBox();
            this.comboBoxOutputFileMode = new Evviria.PdfCompressor.GUI.Controls.SeparatorComboBox();
            this.labelRenameSuffix = new System.Windows.Forms.Label();
            this.labelExistingFiles = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButtonOutputFile = new System.Windows.Forms.RadioButton();
            this.radioButtonOutputFolder = new System.Windows.Forms.RadioButton();
            this.groupBoxOutputSplitting.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBoxCompatibility.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonEmailOptions
            // 
            this.buttonEmailOptions.Location = new System.Drawing.Point(54, 345);
            this.buttonEmailOptions.Name = "buttonEmailOptions";
            this.buttonEmailOptions.Size = new System.Drawing.Size(180, 23);
            this.buttonEmailOptions.TabIndex = 15;
            this.buttonEmailOptions.Text = "CAP_BTN_EMAIL_OPTIONS";
            this.buttonEmailOptions.UseVisualStyleBackColor = true;
            this.buttonEmailOptions.Click += new System.EventHandler(this.buttonEmailOptions_Click);
            // 
            // groupBoxOutputSplitting
            // 
            this.groupBoxOutputSplitting.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxOutputSplitting.Controls.Add(this.comboBoxSplitUponBarcode);
            this.groupBoxOutputSplitting.Controls.Add(this.checkBoxSplitUponBarcode);
            this.groupBoxOutputSplitting.Location = new System.Drawing.Point(8, 237);
            this.groupBoxOutputSplitting.Name = "groupBoxOutputSplitting";
            this.groupBoxOutputSplitting.Size = new System.Drawing.Size(412, 100);
            this.groupBoxOutputSplitting.TabIndex = 14;
            this.groupBoxOutputSplitting.TabStop = false;
            this.groupBoxOutputSplitting.Text = "CAP_GRP_OUTPUT_SPLITTNG";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkBoxSplitIntoChunks);
            this.flowLayoutPanel1.Controls.Add(this.textBoxNumPages);
            this.flowLayoutPanel1.Controls.Add(this.labelPages);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(397, 24);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // checkBoxSplitIntoChunks
            // 
            this.checkBoxSplitIntoChunks.AutoSize = true;
            this.checkBoxSplitIntoChunks.Location = new System.Drawing.Point(3, 5);
            this.checkBoxSplitIntoChunks.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkBoxSplitIntoChunks.Name = "checkBoxSplitIntoChunks";
            this.checkBoxSplitIntoChunks.Size = new System.Drawing.Size(194, 17);
            this.checkBoxSplitIntoChunks.TabIndex = 0;
            this.checkBoxSplitIntoChunks.Text = "CAP_CHK_SPLIT_INTO_CHUNKS";
            this.checkBoxSplitIntoChunks.UseVisualStyleBackColor = true;
            this.checkBoxSplitIntoChunks.CheckedChanged += new System.EventHandler(this.checkBoxSplitIntoChunks_CheckedChanged);
            // 
            // textBoxNumPages
            // 
            this.textBoxNumPages.ForeColor = System.Drawing.Color.Black;
            this.textBoxNumPages.ID = "CAP_CHK_SPLIT_INTO_CHUNKS";
            this.textBoxNumPages.Location = new System.Drawing.Point(203, 3);
            this.textBoxNumPages.Max = 2147483647;
            this.textBoxNumPages.Min = 1;
            this.textBoxNumPages.Name = "textBoxNumPages";
            this.textBoxNumPages.nonNegative = true;
            this.textBoxNumPages.RangeLowerBound = null;
            this.textBoxNumPages.RangeUpperBound = null;
            this.textBoxNumPages.Size = new System.Drawing.Size(78, 20);
            this.textBoxNumPages.TabIndex = 1;
            this.textBoxNumPages.Text = "1";
            this.textBoxNumPages.Value = 1;
            this.textBoxNumPages.TextChanged += new System.EventHandler(this.textBoxNumPages_TextChanged);
            // 
            // labelPages
            // 
            this.labelPages.AutoSize = true;
            this.labelPages.Location = new System.Drawing.Point(287, 6);
            this.labelPages.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelPages.Name = "labelPages";
            this.labelPages.Size = new System.Drawing.Size(70, 13);
            this.labelPages.TabIndex = 2;
            this.labelPages.Text = "CAP_PAGES";
            // 
            // comboBoxSplitUponBarcode
            // 
            this.comboBoxSplitUponBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSplitUponBarcode.FormattingEnabled = true;
            this.comboBoxSplitUponBarcode.Location = new System.Drawing.Point(24, 69);
            this.comboBoxSplitUponBarcode.Name = "comboBoxSplitUponBarcode";
            this.comboBoxSplitUponBarcode.Size = new System.Drawing.Size(376, 21);
            this.comboBoxSplitUponBarcode.TabIndex = 2;
            // 
            // checkBoxSplitUponBarcode
            // 
            this.checkBoxSplitUponBarcode.AutoSize = true;
            this.checkBoxSplitUponBarcode.Location = new System.Drawing.Point(6, 46);
            this.checkBoxSplitUponBarcode.Name = "checkBoxSplitUponBarcode";
            this.checkBoxSplitUponBarcode.Size = new System.Drawing.Size(206, 17);
            this.checkBoxSplitUponBarcode.TabIndex = 1;
            this.checkBoxSplitUponBarcode.Text = "CAP_CHK_SPLIT_UPON_BARCODE";
            this.checkBoxSplitUponBarcode.UseVisualStyleBackColor = true;
            this.checkBoxSplitUponBarcode.CheckedChanged += new System.EventHandler(this.checkBoxSplitUponBarcode_CheckedChanged);
            // 
            // groupBoxCompatibility
            // 
            this.groupBoxCompatibility.Controls.Add(this.buttonOutFormatOptions);
            this.groupBoxCompatibility.Controls.Add(this.buttonOutputFormatHelp);
            this.groupBoxCompatibility.Controls.Add(this.comboBoxOutputFormat);
            this.groupBoxCompatibility.Location = new System.Drawing.Point(8, 176);
            this.groupBoxCompatibility.Name = "groupBoxCompatibility";
            this.groupBoxCompatibility.Size = new System.Drawing.Size(412, 54);
            this.groupBoxCompatibility.TabIndex = 13;
            this.groupBoxCompatibility.TabStop = false;
            this.groupBoxCompatibility.Text = "CAP_PDF_COMPATIBILITY";
            // 
            // buttonOutFormatOptions
            // 
            this.buttonOutFormatOptions.Location = new System.Drawing.Point(232, 18);
            this.buttonOutFormatOptions.Name = "buttonOutFormatOptions";
            this.buttonOutFormatOptions.Size = new System.Drawing.Size(164, 23);
            this.buttonOutFormatOptions.TabIndex = 2;
            this.buttonOutFormatOptions.Text = "CAP_BTN_OUT_FORMAT_OPTIONS";
            this.buttonOutFormatOptions.UseVisualStyleBackColor = true;
            this.buttonOutFormatOptions.Click += new System.EventHandler(this.buttonOutFormatOptions_Click);
            // 
            // buttonOutputFormatHelp
            // 
            this.buttonOutputFormatHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonOutputFormatHelp.Location = new System.Drawing.Point(162, 18);
            this.buttonOutputFormatHelp.Name = "buttonOutputFormatHelp";
            this.buttonOutputFormatHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonOutputFormatHelp.TabIndex = 1;
            this.buttonOutputFormatHelp.UseVisualStyleBackColor = true;
            this.buttonOutputFormatHelp.Click += new System.EventHandler(this.buttonOutputFormatHelp_Click);
            // 
            // comboBoxOutputFormat
            // 
            this.comboBoxOutputFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputFormat.FormattingEnabled = true;
            this.comboBoxOutputFormat.Items.AddRange(new object[] {
            "CAP_PDF_17",
            "CAP_PDF_A_1A",
            "CAP_PDF_A_1B",
            "CAP_PDF_A_2A",
            "CAP_PDF_A_2B",
            "CAP_PDF_A_2U",
            "CAP_PDF_A_3A",
            "CAP_PDF_A_3B",
            "CAP_PDF_A_3U",
            "--------------------",
            "CAP_TIFF",
            "CAP_JPEG",
            "CAP_PNG",
            "--------------------",
            "CAP_NO_OUTPUT"});
            this.comboBoxOutputFormat.Location = new System.Drawing.Point(7, 19);
            this.comboBoxOutputFormat.Name = "comboBoxOutputFormat";
            this.comboBoxOutputFormat.Size = new System.Drawing.Size(151, 21);
            this.comboBoxOutputFormat.TabIndex = 0;
            this.comboBoxOutputFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputFormat_SelectedIndexChanged);
            // 
            // buttonOutputOptions
            // 
            this.buttonOutputOptions.Location = new System.Drawing.Point(240, 345);
            this.buttonOutputOptions.Name = "buttonOutputOptions";
            this.buttonOutputOptions.Size = new System.Drawing.Size(180, 23);
            this.buttonOutputOptions.TabIndex = 16;
            this.buttonOutputOptions.Text = "CAP_BTN_OUTPUT_OPTIONS";
            this.buttonOutputOptions.UseVisualStyleBackColor = true;
            this.buttonOutputOptions.Click += new System.EventHandler(this.buttonOutputOptions_Click);
            // 
            // checkBoxOutputDeleteEmpty
            // 
            this.checkBoxOutputDeleteEmpty.AutoSize = true;
            this.checkBoxOutputDeleteEmpty.Location = new System.Drawing.Point(7, 133);
            this.checkBoxOutputDeleteEmpty.Name = "checkBoxOutputDeleteEmpty";
            this.checkBoxOutputDeleteEmpty.Size = new System.Drawing.Size(222, 17);
            this.checkBoxOutputDeleteEmpty.TabIndex = 11;
            this.checkBoxOutputDeleteEmpty.Text = "CAP_CHK_DELETE_EMPTY_FOLDERS";
            this.checkBoxOutputDeleteEmpty.UseVisualStyleBackColor = true;
            this.checkBoxOutputDeleteEmpty.CheckedChanged += new System.EventHandler(this.checkBoxOutputDeleteEmpty_CheckedChanged);
            // 
            // buttonOutputBrowse
            // 
            this.buttonOutputBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
            this.buttonOutputBrowse.Location = new System.Drawing.Point(384, 29);
            this.buttonOutputBrowse.Name = "buttonOutputBrowse";
            this.buttonOutputBrowse.Size = new System.Drawing.Size(36, 24);
            this.buttonOutputBrowse.TabIndex = 2;
            this.buttonOutputBrowse.UseVisualStyleBackColor = true;
            this.buttonOutputBrowse.Click += new System.EventHandler(this.buttonInputBrowse_Click);
            // 
            // textBoxOutputFolder
            // 
            this.textBoxOutputFolder.AllowDrop = true;
            this.textBoxOutputFolder.Location = new System.Drawing.Point(7, 31);
            this.textBoxOutputFolder.Name = "textBoxOutputFolder";
            this.textBoxOutputFolder.Size = new System.Drawing.Size(371, 20);
            this.textBoxOutputFolder.TabIndex = 1;
            this.textBoxOutputFolder.TextChanged += new System.EventHandler(this.textBoxOutputFolder_TextChanged);
            this.textBoxOutputFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOutputFolder_Validating);
            // 
            // buttonFtpOutputOptions
            // 
            this.buttonFtpOutputOptions.Location = new System.Drawing.Point(240, 146);
            this.buttonFtpOutputOptions.Name = "buttonFtpOutputOptions";
            this.buttonFtpOutputOptions.Size = new System.Drawing.Size(180, 23);
            this.buttonFtpOutputOptions.TabIndex = 12;
            this.buttonFtpOutputOptions.Text = "CAP_BTN_FTP_OUTPUT_OPTIONS";
            this.buttonFtpOutputOptions.UseVisualStyleBackColor = true;
            this.buttonFtpOutputOptions.Click += new System.EventHandler(this.buttonFtpOutputOptions_Click);
            // 
            // textBoxRenameSuffix
            // 
            this.textBoxRenameSuffix.Location = new System.Drawing.Point(324, 60);
            this.textBoxRenameSuffix.Name = "textBoxRenameSuffix";
            this.textBoxRenameSuffix.Size = new System.Drawing.Size(54, 20);
            this.textBoxRenameSuffix.TabIndex = 6;
            this.textBoxRenameSuffix.Text = "LTC-###";
            this.textBoxRenameSuffix.TextChanged += new System.EventHandler(this.textBoxRenameSuffix_TextChanged);
            // 
            // buttonRenameSuffixHelp
            // 
            this.buttonRenameSuffixHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonRenameSuffixHelp.Location = new System.Drawing.Point(384, 58);
            this.buttonRenameSuffixHelp.Name = "buttonRenameSuffixHelp";
            this.buttonRenameSuffixHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonRenameSuffixHelp.TabIndex = 7;
            this.buttonRenameSuffixHelp.UseVisualStyleBackColor = true;
            this.buttonRenameSuffixHelp.Click += new System.EventHandler(this.buttonRenameSuffixHelp_Click);
            // 
            // buttonFileRenamingTemplateHelp
            // 
            this.buttonFileRenamingTemplateHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonFileRenamingTemplateHelp.Location = new System.Drawing.Point(384, 96);
            this.buttonFileRenamingTemplateHelp.Name = "buttonFileRenamingTemplateHelp";
            this.buttonFileRenamingTemplateHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonFileRenamingTemplateHelp.TabIndex = 10;
            this.buttonFileRenamingTemplateHelp.UseVisualStyleBackColor = true;
            this.buttonFileRenamingTemplateHelp.Click += new System.EventHandler(this.buttonFileRenamingTemplateHelp_Click);
            // 
            // textBoxFileRenamingTemplate
            // 
            this.textBoxFileRenamingTemplate.Location = new System.Drawing.Point(207, 98);
            this.textBoxFileRenamingTemplate.Name = "textBoxFileRenamingTemplate";
            this.textBoxFileRenamingTemplate.Size = new System.Drawing.Size(171, 20);
            this.textBoxFileRenamingTemplate.TabIndex = 9;
            this.textBoxFileRenamingTemplate.TextChanged += new System.EventHandler(this.textBoxFileRenamingTemplate_TextChanged);
            // 
            // checkBoxFileRenamingTemplate
            // 
            this.checkBoxFileRenamingTemplate.AutoSize = true;
            this.checkBoxFileRenamingTemplate.Location = new System.Drawing.Point(7, 100);
            this.checkBoxFileRenamingTemplate.Name = "checkBoxFileRenamingTemplate";
            this.checkBoxFileRenamingTemplate.Size = new System.Drawing.Size(190, 17);
            this.checkBoxFileRenamingTemplate.TabIndex = 8;
            this.checkBoxFileRenamingTemplate.Text = "CAP_CHK_RENAME_TEMPLATE";
            this.checkBoxFileRenamingTemplate.UseVisualStyleBackColor = true;
            this.checkBoxFileRenamingTemplate.CheckedChanged += new System.EventHandler(this.checkBoxFileRenamingTemplate_CheckedChanged);
            // 
            // comboBoxOutputFileMode
            // 
            this.comboBoxOutputFileMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputFileMode.FormattingEnabled = true;
            this.comboBoxOutputFileMode.Items.AddRange(new object[] {
            "CAP_OUTPUT_OVERWRITE_ERROR",
            "CAP_OUTPUT_OVERWRITE",
            "CAP_OUTPUT_AUTORENAME"});
            this.comboBoxOutputFileMode.Location = new System.Drawing.Point(83, 60);
            this.comboBoxOutputFileMode.Name = "comboBoxOutputFileMode";
            this.comboBoxOutputFileMode.Size = new System.Drawing.Size(179, 21);
            this.comboBoxOutputFileMode.TabIndex = 4;
            this.comboBoxOutputFileMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputFileMode_SelectedIndexChanged);
            // 
            // labelRenameSuffix
            // 
            this.labelRenameSuffix.Location = new System.Drawing.Point(261, 60);
            this.labelRenameSuffix.Name = "labelRenameSuffix";
            this.labelRenameSuffix.Size = new System.Drawing.Size(66, 21);
            this.labelRenameSuffix.TabIndex = 5;
            this.labelRenameSuffix.Text = "CAP_SUFFIX";
            this.labelRenameSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExistingFiles
            // 
            this.labelExistingFiles.Location = new System.Drawing.Point(7, 53);
            this.labelExistingFiles.Name = "labelExistingFiles";
            this.labelExistingFiles.Size = new System.Drawing.Size(80, 35);
            this.labelExistingFiles.TabIndex = 3;
            this.labelExistingFiles.Text = "CAP_EXISTING_FILES";
            this.labelExistingFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.radioButtonOutputFile);
            this.flowLayoutPanel2.Controls.Add(this.radioButtonOutputFolder);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(5, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(416, 20);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // radioButtonOutputFile
            // 
            this.radioButtonOutputFile.AutoSize = true;
            this.radioButtonOutputFile.Location = new System.Drawing.Point(3, 3);
            this.radioButtonOutputFile.Name = "radioButtonOutputFile";
            this.radioButtonOutputFile.Size = new System.Drawing.Size(154, 17);
            this.radioButtonOutputFile.TabIndex = 0;
            this.radioButtonOutputFile.TabStop = true;
            this.radioButtonOutputFile.Text = "CAP_RAD_OUTPUT_FILE";
            this.radioButtonOutputFile.UseVisualStyleBackColor = true;
            this.radioButtonOutputFile.CheckedChanged += new System.EventHandler(this.radioButtonOutputFile_CheckedChanged);
            // 
            // radioButtonOutputFolder
            // 
            this.radioButtonOutputFolder.AutoSize = true;
            this.radioButtonOutputFolder.Location = new System.Drawing.Point(163, 3);
            this.radioButtonOutputFolder.Name = "radioButtonOutputFolder";
            this.radioButtonOutputFolder.Size = new System.Drawing.Size(175, 17);
            this.radioButtonOutputFolder.TabIndex = 1;
            this.radioButtonOutputFolder.TabStop = true;
            this.radioButtonOutputFolder.Text = "CAP_RAD_OUTPUT_FOLDER";
            this.radioButtonOutputFolder.UseVisualStyleBackColor = true;
            // 
            // OutputTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.comboBoxOutputFileMode);
            this.Controls.Add(this.buttonFileRenamingTemplateHelp);
            this.Controls.Add(this.textBoxFileRenamingTemplate);
            this.Controls.Add(this.checkBoxFileRenamingTemplate);
            this.Controls.Add(this.buttonRenameSuffixHelp);
            this.Controls.Add(this.textBoxRenameSuffix);
            this.Controls.Add(this.buttonFtpOutputOptions);
            this.Controls.Add(this.buttonEmailOptions);
            this.Controls.Add(this.groupBoxOutputSplitting);
            this.Controls.Add(this.groupBoxCompatibility);
            this.Controls.Add(this.buttonOutputOptions);
            this.Controls.Add(this.checkBoxOutputDeleteEmpty);
            this.Controls.Add(this.buttonOutputBrowse);
            this.Controls.Add(this.textBoxOutputFolder);
            this.Controls.Add(this.labelRenameSuffix);
            this.Controls.Add(this.labelExistingFiles);
            this.Name = "OutputTabPage";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(427, 395);
            this.groupBoxOutputSplitting.ResumeLayout(false);
            this.groupBoxOutputSplitting.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBoxCompatibility.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
