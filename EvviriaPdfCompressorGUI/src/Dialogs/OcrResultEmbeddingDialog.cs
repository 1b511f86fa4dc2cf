/*
 * Edits one job's OCR-result embedding settings: whether to embed OCR results, whether to embed
 * fonts, which folder the OCR result files come from (the job's general input folder or a separate
 * one) and their file name template. UpdateDialogFromJobData copies JobProps into the controls,
 * and UpdateJobDataFromDialog copies the controls back into JobProps. The master check box and the
 * separate-folder radio feed CheckedChanged into EnableDisableControls, which keeps the dependent
 * controls enabled or greyed out. The OK handler only compares the controls with JobProps to raise
 * ValuesModified, while Cancel closes through its DialogResult without touching either.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Properties;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class OcrResultEmbeddingDialog : AdvancedOptionsDialogBase
    {
        private IContainer components = null;
        private Button buttonCancel;
        private Button buttonOK;

        private TextBox textBoxOcrResultFileNameTemplate;
        private Label labelFileNameTemplate3;
        private Button buttonOcrResultFileTemplateHelp;

        private Button buttonOcrResultFolderBrowse;
        private TextBox textBoxOcrResultFolder;
        private RadioButton radioButtonOcrResultsInputDirectory;
        private RadioButton radioButtonOcrResultsGeneralInput;
        private CheckBox checkBoxEmbedOcrFonts;
        private CheckBox checkBoxEmbedOcrResults;
        private GroupBox groupBox1;
        private Size _userPaperSize = Size.Empty;

        #region Construct and implement AdvancedOptionsDialogBase abstract methods

        public OcrResultEmbeddingDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must follow InitializeComponent, because the controls only exist after it; the
            // designer sets their texts to CAP_ keys, and these two calls turn them into display
            // captions.
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
            // Reuses the main form's folder drop handlers; AllowDrop is set on this box in
            // InitializeComponent.
            textBoxOcrResultFolder.DragEnter += MainForm.textBoxFolder_DragEnter;
            textBoxOcrResultFolder.DragDrop += MainForm.textBoxFolder_DragDrop;
        }

        /// <summary>
        /// Update the dialog using the current JobProperties.
        /// </summary>
        protected override void UpdateDialogFromJobData()
        {
            // Loading the master check box first lets its CheckedChanged run EnableDisableControls
            // against the radio state that is still left over from before, and the explicit call
            // at the end corrects this.
            checkBoxEmbedOcrResults.Checked = JobProps.embedOCRresults;
            checkBoxEmbedOcrFonts.Checked = JobProps.ocrEmbedFonts;
            if (JobProps.embedOCRextraDir)
            {
                // Checking one radio button clears the other in the group, and only the
                // separate-folder radio raises CheckedChanged, which refreshes the enabled states.
                radioButtonOcrResultsInputDirectory.Checked = true;
            }
            else
            {
                radioButtonOcrResultsGeneralInput.Checked = true;
            }
            // Loaded as stored, with no UNC conversion; the Validating handler converts it only if
            // the box later loses focus.
            textBoxOcrResultFolder.Text = JobProps.embedOCRpathIn;
            textBoxOcrResultFileNameTemplate.Text = JobProps.embedOCRinputTemplate;
            // Called again here because setting Checked to its current value does not raise
            // CheckedChanged.
            EnableDisableControls();
        }

        /// <summary>
        /// Update the current JobProperties using the dialog.
        /// </summary>
        protected override void UpdateJobDataFromDialog()
        {
            JobProps.embedOCRresults = checkBoxEmbedOcrResults.Checked;
            JobProps.ocrEmbedFonts = checkBoxEmbedOcrFonts.Checked;
            // Stored as true only for the separate-folder radio, so the general-input choice is
            // saved as false.
            JobProps.embedOCRextraDir = radioButtonOcrResultsInputDirectory.Checked;
            // The folder and template are saved even when embedding is off or the general input
            // folder is chosen, so reopening the dialog brings them back.
            JobProps.embedOCRpathIn = textBoxOcrResultFolder.Text;
            JobProps.embedOCRinputTemplate = textBoxOcrResultFileNameTemplate.Text;
        }

        /// <summary>
        /// Toggle the enabled state of the dialog items based on what has been checked.
        /// </summary>
        private void EnableDisableControls()
        {
            // Every option below the master check box follows it, so unticking "embed OCR results"
            // greys out the whole group at once, fonts and file name template included.
            textBoxOcrResultFolder.Enabled = buttonOcrResultFolderBrowse.Enabled =
                radioButtonOcrResultsInputDirectory.Enabled =
                checkBoxEmbedOcrFonts.Enabled = radioButtonOcrResultsGeneralInput.Enabled =
                    textBoxOcrResultFileNameTemplate.Enabled = checkBoxEmbedOcrResults.Checked;
            // This must run after the line above: it narrows the folder box and browse button
            // further, so they are enabled only when embedding is on and the separate-folder radio
            // is chosen. Swapping the order would re-enable them for the general-input choice.
            textBoxOcrResultFolder.Enabled = buttonOcrResultFolderBrowse.Enabled =
                checkBoxEmbedOcrResults.Checked && radioButtonOcrResultsInputDirectory.Checked;
        }

        #endregion

        #region Utility functions

        /// <summary>
        /// Update the enabled states of the controls based on the current check box states.
        /// </summary>
        private void UpdateEnabledStatesEvent(object sender, EventArgs e)
        {
            // Shared by the master check box and the separate-folder radio; the general-input
            // radio needs no handler, because any change to it also changes the other radio in the
            // same group.
            EnableDisableControls();
        }

        /// <summary>
        /// Convert the folder path to a UNC path.
        /// </summary>
        private void textBoxOcrResultFolder_Validating(object sender, CancelEventArgs e)
        {
            // Runs on focus loss, so the folder path is stored in UNC form. Drag-and-drop and
            // browse both set Text directly, and their values are converted only when the box
            // later validates.
            textBoxOcrResultFolder.Text = UncPath.ConvertToUnc(textBoxOcrResultFolder.Text);
        }

        /// <summary>
        /// Present the user with a folder browser dialog box.
        /// </summary>
        private void buttonOcrResultFolderBrowse_Click(object sender, EventArgs e)
        {
            // Starts the browser at the current folder text, with the job's general input path as
            // the other candidate.
            string startUpPath = OpenExplorerPath.Get(new[] { textBoxOcrResultFolder.Text, JobProps.pathIn });
            // A null or empty result from the browser leaves the box unchanged, so cancelling the
            // browser keeps the current path.
            startUpPath = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_INPUT_FOLDER, startUpPath);
            if (!string.IsNullOrEmpty(startUpPath))
                textBoxOcrResultFolder.Text = startUpPath;
        }

        private void buttonOcrResultFileTemplateHelp_Click(object sender, EventArgs e)
        {
            // Passing this dialog makes it the owner of the template help.
            RtfHelpDialog.ShowTemplateHelp(this);
        }

        #endregion

        /// <summary>
        /// Closing comes from buttonOK's DialogResult of OK, so this handler only records whether
        /// anything changed; it never writes to JobProps itself.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Each setting is compared with JobProps before UpdateJobDataFromDialog copies it
            // over; if the copy ran first, every comparison would be equal. The |= keeps a flag
            // that is already true from being cleared.
            ValuesModified |= (JobProps.embedOCRresults != checkBoxEmbedOcrResults.Checked);
            // With embedding on and only the fonts box toggled, embedOCRresults compares equal and
            // adds nothing, but this line sets ValuesModified to true.
            ValuesModified |= (JobProps.ocrEmbedFonts != checkBoxEmbedOcrFonts.Checked);
            ValuesModified |= (JobProps.embedOCRextraDir != radioButtonOcrResultsInputDirectory.Checked);
            // Validating runs when focus leaves the folder box, so this compares the path after
            // UNC conversion.
            ValuesModified |= (JobProps.embedOCRpathIn != textBoxOcrResultFolder.Text);
            ValuesModified |= (JobProps.embedOCRinputTemplate != textBoxOcrResultFileNameTemplate.Text);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The components container is disposed only on an explicit dispose with a non-null
        /// container, and the base class always gets its Dispose call afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four location controls are added to groupBox1, so their Location values are relative
        /// to the group box and not to the form. The OK and Cancel buttons also become AcceptButton
        /// and CancelButton, so Enter and Escape close the dialog with the matching DialogResult.
        /// Only the master check box and the separate-folder radio get CheckedChanged handlers
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.textBoxOcrResultFileNameTemplate = new System.Windows.Forms.TextBox();
            this.labelFileNameTemplate3 = new System.Windows.Forms.Label();
            this.buttonOcrResultFileTemplateHelp = new System.Windows.Forms.Button();
            this.buttonOcrResultFolderBrowse = new System.Windows.Forms.Button();
            this.textBoxOcrResultFolder = new System.Windows.Forms.TextBox();
            this.radioButtonOcrResultsInputDirectory = new System.Windows.Forms.RadioButton();
            this.radioButtonOcrResultsGeneralInput = new System.Windows.Forms.RadioButton();
            this.checkBoxEmbedOcrFonts = new System.Windows.Forms.CheckBox();
            this.checkBoxEmbedOcrResults = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(259, 401);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(107, 28);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "CAP_BTN_CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(144, 401);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(107, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "CAP_BTN_OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textBoxOcrResultFileNameTemplate
            // 
            this.textBoxOcrResultFileNameTemplate.Location = new System.Drawing.Point(192, 197);
            this.textBoxOcrResultFileNameTemplate.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxOcrResultFileNameTemplate.Name = "textBoxOcrResultFileNameTemplate";
            this.textBoxOcrResultFileNameTemplate.Size = new System.Drawing.Size(233, 22);
            this.textBoxOcrResultFileNameTemplate.TabIndex = 6;
            // 
            // labelFileNameTemplate3
            // 
            this.labelFileNameTemplate3.AutoSize = true;
            this.labelFileNameTemplate3.Location = new System.Drawing.Point(16, 201);
            this.labelFileNameTemplate3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFileNameTemplate3.Name = "labelFileNameTemplate3";
            this.labelFileNameTemplate3.Size = new System.Drawing.Size(199, 17);
            this.labelFileNameTemplate3.TabIndex = 5;
            this.labelFileNameTemplate3.Text = "CAP_FILE_NAME_TEMPLATE";
            // 
            // buttonOcrResultFileTemplateHelp
            // 
            this.buttonOcrResultFileTemplateHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonOcrResultFileTemplateHelp.Location = new System.Drawing.Point(437, 193);
            this.buttonOcrResultFileTemplateHelp.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOcrResultFileTemplateHelp.Name = "buttonOcrResultFileTemplateHelp";
            this.buttonOcrResultFileTemplateHelp.Size = new System.Drawing.Size(48, 30);
            this.buttonOcrResultFileTemplateHelp.TabIndex = 7;
            this.buttonOcrResultFileTemplateHelp.UseVisualStyleBackColor = true;
            this.buttonOcrResultFileTemplateHelp.Click += new System.EventHandler(this.buttonOcrResultFileTemplateHelp_Click);
            // 
            // buttonOcrResultFolderBrowse
            // 
            this.buttonOcrResultFolderBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
            this.buttonOcrResultFolderBrowse.Location = new System.Drawing.Point(403, 50);
            this.buttonOcrResultFolderBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOcrResultFolderBrowse.Name = "buttonOcrResultFolderBrowse";
            this.buttonOcrResultFolderBrowse.Size = new System.Drawing.Size(48, 30);
            this.buttonOcrResultFolderBrowse.TabIndex = 3;
            this.buttonOcrResultFolderBrowse.UseVisualStyleBackColor = true;
            this.buttonOcrResultFolderBrowse.Click += new System.EventHandler(this.buttonOcrResultFolderBrowse_Click);
            // 
            // textBoxOcrResultFolder
            // 
            this.textBoxOcrResultFolder.AllowDrop = true;
            this.textBoxOcrResultFolder.Location = new System.Drawing.Point(19, 54);
            this.textBoxOcrResultFolder.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxOcrResultFolder.Name = "textBoxOcrResultFolder";
            this.textBoxOcrResultFolder.Size = new System.Drawing.Size(375, 22);
            this.textBoxOcrResultFolder.TabIndex = 2;
            this.textBoxOcrResultFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOcrResultFolder_Validating);
            // 
            // radioButtonOcrResultsInputDirectory
            // 
            this.radioButtonOcrResultsInputDirectory.AutoSize = true;
            this.radioButtonOcrResultsInputDirectory.Location = new System.Drawing.Point(316, 26);
            this.radioButtonOcrResultsInputDirectory.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonOcrResultsInputDirectory.Name = "radioButtonOcrResultsInputDirectory";
            this.radioButtonOcrResultsInputDirectory.Size = new System.Drawing.Size(144, 21);
            this.radioButtonOcrResultsInputDirectory.TabIndex = 1;
            this.radioButtonOcrResultsInputDirectory.TabStop = true;
            this.radioButtonOcrResultsInputDirectory.Text = "CAP_DIRECTORY";
            this.radioButtonOcrResultsInputDirectory.UseVisualStyleBackColor = true;
            this.radioButtonOcrResultsInputDirectory.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // radioButtonOcrResultsGeneralInput
            // 
            this.radioButtonOcrResultsGeneralInput.AutoSize = true;
            this.radioButtonOcrResultsGeneralInput.Location = new System.Drawing.Point(19, 26);
            this.radioButtonOcrResultsGeneralInput.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonOcrResultsGeneralInput.Name = "radioButtonOcrResultsGeneralInput";
            this.radioButtonOcrResultsGeneralInput.Size = new System.Drawing.Size(267, 21);
            this.radioButtonOcrResultsGeneralInput.TabIndex = 0;
            this.radioButtonOcrResultsGeneralInput.TabStop = true;
            this.radioButtonOcrResultsGeneralInput.Text = "CAP_GENERAL_INPUT_DIRECTORY";
            this.radioButtonOcrResultsGeneralInput.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmbedOcrFonts
            // 
            this.checkBoxEmbedOcrFonts.AutoSize = true;
            this.checkBoxEmbedOcrFonts.Location = new System.Drawing.Point(35, 49);
            this.checkBoxEmbedOcrFonts.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEmbedOcrFonts.Name = "checkBoxEmbedOcrFonts";
            this.checkBoxEmbedOcrFonts.Size = new System.Drawing.Size(242, 21);
            this.checkBoxEmbedOcrFonts.TabIndex = 3;
            this.checkBoxEmbedOcrFonts.Text = "CAP_CHK_OCR_EMBED_FONTS";
            this.checkBoxEmbedOcrFonts.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmbedOcrResults
            // 
            this.checkBoxEmbedOcrResults.AutoSize = true;
            this.checkBoxEmbedOcrResults.Location = new System.Drawing.Point(16, 15);
            this.checkBoxEmbedOcrResults.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEmbedOcrResults.Name = "checkBoxEmbedOcrResults";
            this.checkBoxEmbedOcrResults.Size = new System.Drawing.Size(259, 21);
            this.checkBoxEmbedOcrResults.TabIndex = 2;
            this.checkBoxEmbedOcrResults.Text = "CAP_CHK_EMBED_OCR_RESULTS";
            this.checkBoxEmbedOcrResults.UseVisualStyleBackColor = true;
            this.checkBoxEmbedOcrResults.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonOcrResultsGeneralInput);
            this.groupBox1.Controls.Add(this.radioButtonOcrResultsInputDirectory);
            this.groupBox1.Controls.Add(this.textBoxOcrResultFolder);
            this.groupBox1.Controls.Add(this.buttonOcrResultFolderBrowse);
            this.groupBox1.Location = new System.Drawing.Point(35, 84);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.groupBox1.Size = new System.Drawing.Size(461, 96);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CAP_OCR_RESULT_FILE_LOCATION";
            // 
            // OcrResultEmbeddingDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(512, 444);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBoxOcrResultFileNameTemplate);
            this.Controls.Add(this.labelFileNameTemplate3);
            this.Controls.Add(this.buttonOcrResultFileTemplateHelp);
            this.Controls.Add(this.checkBoxEmbedOcrFonts);
            this.Controls.Add(this.checkBoxEmbedOcrResults);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OcrResultEmbeddingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CAP_OCR_RESULT_EMBEDDING_OPTIONS";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
