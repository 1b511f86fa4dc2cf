/*
 * Lets the user edit a job's ZUGFeRD embedding options: where the XML is taken from and the
 * template name. UpdateDialogFromJobData copies values in from JobProps and decides whether
 * embedding is active. That flag then controls which controls are enabled, whether buttonOK_Click
 * checks for changes, and whether UpdateJobDataFromDialog writes back. The folder box accepts
 * drag-and-drop through MainForm's handlers, is rewritten to UNC form on validation, and can be
 * filled from a folder browser.
 */
using System;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.Common.Utilities.UI;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class ZugferdOptionsDialog : AdvancedOptionsDialogBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonTemplateHelp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonOtherDir;
        private System.Windows.Forms.TextBox textBoxTemplateName;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButtonGeneralInput;
        private System.Windows.Forms.RadioButton radioButtonOtherDir;
        private System.Windows.Forms.TextBox textBoxOtherDir;
        private System.Windows.Forms.GroupBox groupBox3;

        /// <summary>
        /// True until job data is loaded.
        /// </summary>
        private bool _zugferdEmbedding = true;

        public ZugferdOptionsDialog()
        {
            InitializeComponent();
            // AllowDrop is set in InitializeComponent, so these handlers must be attached after it
            // runs.
            textBoxOtherDir.DragEnter += new System.Windows.Forms.DragEventHandler(MainForm.textBoxFolder_DragEnter);
            textBoxOtherDir.DragDrop += new System.Windows.Forms.DragEventHandler(MainForm.textBoxFolder_DragDrop);

            // The designer fills control texts with caption keys such as CAP_BTN_OK, so the
            // caption calls come last, once every control exists.
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
        }

        protected override void UpdateDialogFromJobData()
        {
            // Both radios are set explicitly; each change raises CheckedChanged and so
            // EnableDisableControls, still using the previous embedding flag.
            radioButtonOtherDir.Checked = JobProps.embedZUGFeRDExtraDir;
            radioButtonGeneralInput.Checked = !JobProps.embedZUGFeRDExtraDir;
            textBoxOtherDir.Text = JobProps.embedZUGFeRDPathIn;
            textBoxTemplateName.Text = JobProps.embedZUGFeRDTemplate;
            // Embedding counts as active only when the job asks for it and also produces PDF/A-3
            // output; otherwise all options below are disabled and never written back.
            _zugferdEmbedding = JobProps.embedZUGFeRDxml && JobProps.HasPdfa3Output;
            // Called again after the flag is set, because the calls triggered by the radios above
            // may have used a stale value.
            EnableDisableControls();
        }

        protected override void UpdateJobDataFromDialog()
        {
            // While embedding is inactive the stored job values are left untouched, so earlier
            // settings survive until embedding is active again.
            if (_zugferdEmbedding)
            {
                JobProps.embedZUGFeRDExtraDir = radioButtonOtherDir.Checked;
                JobProps.embedZUGFeRDPathIn = textBoxOtherDir.Text;
                JobProps.embedZUGFeRDTemplate = textBoxTemplateName.Text;
            }
        }

        private void EnableDisableControls()
        {
            // The help button is not touched here, so the template help stays available even while
            // embedding is inactive.
            radioButtonOtherDir.Enabled =
            textBoxTemplateName.Enabled =
            radioButtonGeneralInput.Enabled =
            _zugferdEmbedding;
            // The folder box and browse button follow only the "other folder" radio, not the
            // embedding state.
            textBoxOtherDir.Enabled =
            buttonOtherDir.Enabled = radioButtonOtherDir.Checked;
        }

        /// <summary>
        /// Wired to CheckedChanged of both radios.
        /// </summary>
        private void UpdateEnabledStatesEvent(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void textBoxOtherDir_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs when focus leaves the box, so a typed or dropped path is stored in UNC form.
            textBoxOtherDir.Text = UncPath.ConvertToUnc(textBoxOtherDir.Text);
        }

        private void buttonOtherDir_Click(object sender, EventArgs e)
        {
            // Candidate start folders, in order: the current text, then the job's general input
            // folder.
            string defaultPath = OpenExplorerPath.Get(new string[]{textBoxOtherDir.Text, JobProps.pathIn});
            string pathIn = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_FILE_EMBEDDING_FOLDER, defaultPath);

            // A null or empty result leaves the current text unchanged, for example when the
            // browser is cancelled.
            if (!string.IsNullOrEmpty(pathIn))
                textBoxOtherDir.Text = pathIn;
        }

        private void buttonTemplateHelp_Click(object sender, System.EventArgs e)
        {
            RtfHelpDialog.ShowTemplateHelp(this);
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // buttonOK has DialogResult.OK, so the dialog closes after this handler.
            // ValuesModified is only OR-ed here, never cleared, so a true value set earlier stays
            // true.
            if (_zugferdEmbedding)
            {
                // Each field is compared with the job data so ValuesModified is raised only by a
                // real difference. The check is skipped under the same condition that skips
                // writing back.
                ValuesModified |= JobProps.embedZUGFeRDExtraDir != radioButtonOtherDir.Checked;
                ValuesModified |= JobProps.embedZUGFeRDPathIn != textBoxOtherDir.Text;
                ValuesModified |= JobProps.embedZUGFeRDTemplate != textBoxTemplateName.Text;
            }
        }

		/// <summary>
		/// The defaults are the general input folder radio checked and the template text %F.ext.
		/// Both are overwritten once UpdateDialogFromJobData runs.
		/// </summary>
		private void InitializeComponent()
		{
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonTemplateHelp = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonOtherDir = new System.Windows.Forms.Button();
            this.textBoxTemplateName = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonGeneralInput = new System.Windows.Forms.RadioButton();
            this.radioButtonOtherDir = new System.Windows.Forms.RadioButton();
            this.textBoxOtherDir = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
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
            // buttonTemplateHelp
            // 
            this.buttonTemplateHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonTemplateHelp.Location = new System.Drawing.Point(399, 27);
            this.buttonTemplateHelp.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTemplateHelp.Name = "buttonTemplateHelp";
            this.buttonTemplateHelp.Size = new System.Drawing.Size(48, 30);
            this.buttonTemplateHelp.TabIndex = 4;
            this.buttonTemplateHelp.UseVisualStyleBackColor = true;
            this.buttonTemplateHelp.Click += new System.EventHandler(this.buttonTemplateHelp_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 33);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(163, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "CAP_NAME_TEMPLATE";
            // 
            // buttonOtherDir
            // 
            this.buttonOtherDir.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
            this.buttonOtherDir.Location = new System.Drawing.Point(400, 57);
            this.buttonOtherDir.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOtherDir.Name = "buttonOtherDir";
            this.buttonOtherDir.Size = new System.Drawing.Size(48, 30);
            this.buttonOtherDir.TabIndex = 3;
            this.buttonOtherDir.UseVisualStyleBackColor = true;
            this.buttonOtherDir.Click += new System.EventHandler(this.buttonOtherDir_Click);
            // 
            // textBoxTemplateName
            // 
            this.textBoxTemplateName.Location = new System.Drawing.Point(159, 30);
            this.textBoxTemplateName.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTemplateName.Name = "textBoxTemplateName";
            this.textBoxTemplateName.Size = new System.Drawing.Size(233, 22);
            this.textBoxTemplateName.TabIndex = 3;
            this.textBoxTemplateName.Text = "%F.ext";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonOtherDir);
            this.groupBox4.Controls.Add(this.radioButtonGeneralInput);
            this.groupBox4.Controls.Add(this.radioButtonOtherDir);
            this.groupBox4.Controls.Add(this.textBoxOtherDir);
            this.groupBox4.Location = new System.Drawing.Point(13, 17);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(457, 100);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "CAP_LOCATION";
            // 
            // radioButtonGeneralInput
            // 
            this.radioButtonGeneralInput.AutoSize = true;
            this.radioButtonGeneralInput.Checked = true;
            this.radioButtonGeneralInput.Location = new System.Drawing.Point(19, 31);
            this.radioButtonGeneralInput.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonGeneralInput.Name = "radioButtonGeneralInput";
            this.radioButtonGeneralInput.Size = new System.Drawing.Size(247, 21);
            this.radioButtonGeneralInput.TabIndex = 0;
            this.radioButtonGeneralInput.TabStop = true;
            this.radioButtonGeneralInput.Text = "CAP_RAD_GENERAL_INPUT_DIR";
            this.radioButtonGeneralInput.UseVisualStyleBackColor = true;
            this.radioButtonGeneralInput.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // radioButtonOtherDir
            // 
            this.radioButtonOtherDir.AutoSize = true;
            this.radioButtonOtherDir.Location = new System.Drawing.Point(19, 60);
            this.radioButtonOtherDir.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonOtherDir.Name = "radioButtonOtherDir";
            this.radioButtonOtherDir.Size = new System.Drawing.Size(181, 21);
            this.radioButtonOtherDir.TabIndex = 1;
            this.radioButtonOtherDir.Text = "CAP_RAD_OTHER_DIR";
            this.radioButtonOtherDir.UseVisualStyleBackColor = true;
            this.radioButtonOtherDir.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // textBoxOtherDir
            // 
            this.textBoxOtherDir.AllowDrop = true;
            this.textBoxOtherDir.Location = new System.Drawing.Point(159, 59);
            this.textBoxOtherDir.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxOtherDir.Name = "textBoxOtherDir";
            this.textBoxOtherDir.Size = new System.Drawing.Size(247, 22);
            this.textBoxOtherDir.TabIndex = 2;
            this.textBoxOtherDir.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOtherDir_Validating);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonTemplateHelp);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBoxTemplateName);
            this.groupBox3.Location = new System.Drawing.Point(13, 124);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(457, 76);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "CAP_FE_INPUT";
            // 
            // ZugferdOptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(512, 444);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZugferdOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CAP_ZUGFERD_OPTIONS";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

		}

		protected override void Dispose(bool disposing)
		{
			// Only disposes the components container when called from Dispose(), not from a
			// finalizer, and only if it exists. The base class then releases the form itself.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
    }
}
