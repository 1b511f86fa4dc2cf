/*
 * Edits a job's settings for embedding other files. UpdateDialogFromJobData copies the JobProps
 * fields into the controls and derives two flags from the job's output type. EnableDisableControls
 * then uses those flags and the radio states to enable or disable controls. The radio and checkbox
 * handlers keep that state current while the user works. buttonOK_Click compares each control with
 * its JobProps field and sets ValuesModified, and UpdateJobDataFromDialog writes the controls back
 * into JobProps; both do nothing while _fileEmbedding is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.Common.Utilities.UI;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	/// <summary>
	/// Represents the file embedding options dialog.
	/// </summary>
	public class FileEmbeddingOptionsDialog : AdvancedOptionsDialogBase
	{
		//*****************************************************************************************

		#region Members

		bool _fileEmbedding = true;
		/// <summary>
		/// _fileEmbedding gates every embedding control, and while it is false, JobProps is neither
		/// compared nor written. _typeEmbedding also gates the relationship and MIME type options,
		/// which need both flags true.
		/// </summary>
		bool _typeEmbedding = true;

		#endregion // Members

		//*****************************************************************************************

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FileEmbeddingOptionsDialog"/> class.
		/// </summary>
		public FileEmbeddingOptionsDialog() : base()
		{
			// Must run first, because it creates textBoxOtherDir and the other controls that the
			// next lines use; attaching handlers before this would dereference null fields.
			InitializeComponent();
			// Folder drag-and-drop reuses the main form's static handlers, so dropping on this box
			// behaves as it does on the main form's folder boxes.
			textBoxOtherDir.DragEnter += new DragEventHandler(MainForm.textBoxFolder_DragEnter);
			textBoxOtherDir.DragDrop += new DragEventHandler(MainForm.textBoxFolder_DragDrop);
			// The designer sets control texts to keys such as CAP_BTN_OK, so the captions are
			// applied only after every control exists.
			InitializeCaptions();
			CaptionManager.UpdateCaptions(this);
		}

		#endregion // Constructors

		//*****************************************************************************************

		#region Implementation - AdvancedOptionsDialogBase

		/// <summary>
		/// Updates the dialog from the job data.
		/// </summary>
		protected override void UpdateDialogFromJobData()
		{
			// Each radio pair is set from one boolean, one side negated, so exactly one button of
			// the pair is checked whatever the designer defaults were.
			radioButtonGeneralInput.Checked = !this.JobProps.embedOtherFileExtraDir;
			radioButtonOtherDir.Checked = this.JobProps.embedOtherFileExtraDir;
			this.textBoxOtherDir.Text       = this.JobProps.embedOtherFilePathIn;
			radioButtonDirectory.Checked    = this.JobProps.embedOtherFileIsDir;
			radioButtonFile.Checked         = !this.JobProps.embedOtherFileIsDir;
			this.textBoxTemplateName.Text   = this.JobProps.embedOtherFileTemplate;
			// The stored value is used directly as an index into the six relationship items; a
			// value outside -1..5 makes ComboBox throw ArgumentOutOfRangeException.
			this.comboBoxRelDoc.SelectedIndex = this.JobProps.embedOtherFileRelationship;
			radioButtonAutoDetect.Checked   = this.JobProps.embedOtherFileAutoMimetype;
			radioButtonMIMEType.Checked     = !this.JobProps.embedOtherFileAutoMimetype;
			this.textBoxMIMEType.Text       = this.JobProps.embedOtherFileMimetype;

			_fileEmbedding =  this.JobProps.embedOtherFile;
			// Types can be set for non-PDF/A output or PDF/A-3 output only: PDF/A-2 gives true &&
			// false = false, while plain PDF gives !false = true.
			_typeEmbedding = !this.JobProps.HasPdfaOutput || this.JobProps.HasPdfa3Output;
			_fileEmbedding = !this.JobProps.HasPdfa1Output; // if output is PDF/A-1 no embedding.

			// Runs after both flags are set, because it reads them to decide which controls stay
			// usable.
			EnableDisableControls();
		}

		/// <summary>
		/// Updates the job data from the dialog.
		/// </summary>
		protected override void UpdateJobDataFromDialog()
		{
			// No options available for PDF/A-1.
			if (_fileEmbedding)
			{
				// While _fileEmbedding is false, the job keeps its previous embedding values even
				// if the controls were changed.
				this.JobProps.embedOtherFileExtraDir = radioButtonOtherDir.Checked;
				this.JobProps.embedOtherFilePathIn = textBoxOtherDir.Text;
				this.JobProps.embedOtherFileIsDir = radioButtonDirectory.Checked;
				this.JobProps.embedOtherFileTemplate = textBoxTemplateName.Text;
				// A SelectedIndex of -1, meaning no selection, would be stored unchanged.
				this.JobProps.embedOtherFileRelationship = comboBoxRelDoc.SelectedIndex;
				this.JobProps.embedOtherFileAutoMimetype = radioButtonAutoDetect.Checked;
				this.JobProps.embedOtherFileMimetype = textBoxMIMEType.Text;
			}
		}

		#endregion // Implementation - AdvancedOptionsDialogBase

		//*****************************************************************************************

		#region Implementation - Event Handlers

		/// <summary>
		/// Enables or disables the controls.
		/// </summary>
		private void EnableDisableControls()
		{
			bool currentEnabled;

			// The chained assignment gives every listed control the value of _fileEmbedding.
			radioButtonDirectory.Enabled = textBoxTemplateName.Enabled = radioButtonFile.Enabled = radioButtonGeneralInput.Enabled = radioButtonOtherDir.Enabled = currentEnabled = _fileEmbedding;

			// The path box and browse button follow only whether the other-directory radio is
			// checked.
			this.textBoxOtherDir.Enabled = this.buttonOtherDir.Enabled = currentEnabled = this.radioButtonOtherDir.Checked;

			// Both flags must hold; with PDF/A-2 output, _fileEmbedding is true but _typeEmbedding
			// is false, so the relationship and MIME choices are disabled.
			comboBoxRelDoc.Enabled = radioButtonAutoDetect.Enabled = radioButtonMIMEType.Enabled = currentEnabled = _fileEmbedding && _typeEmbedding;
			// The label mirrors the combo box so it looks disabled whenever the combo box is.
			RelDoclabel.Enabled = comboBoxRelDoc.Enabled;

			// The MIME text box is editable only when type embedding is allowed, the explicit-type
			// radio is enabled, and that radio is checked.
			textBoxMIMEType.Enabled = _typeEmbedding && radioButtonMIMEType.Enabled && radioButtonMIMEType.Checked;
		}

		/// <summary>
		/// Handles the Click event of the checkBoxInputFile control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void checkBoxInputFile_Click(object sender, EventArgs e)
		{
			EnableDisableControls();
		}

		/// <summary>
		/// Handles the Validating event of the textBoxOtherDir control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
		private void textBoxOtherDir_Validating(object sender, CancelEventArgs e)
		{
			// Convert the path to UNC form.
			textBoxOtherDir.Text = UncPath.ConvertToUnc(textBoxOtherDir.Text);
		}

		/// <summary>
		/// Handles the Click event of the buttonOtherDir control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void buttonOtherDir_Click(object sender, EventArgs e)
		{
			// The initial folder for the browser is derived from the typed path and the job's
			// general input path.
			string initialPath = OpenExplorerPath.Get(this.textBoxOtherDir.Text, this.JobProps.pathIn);

			string selectedDir = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_FILE_EMBEDDING_FOLDER, initialPath);

			// A null or empty result leaves the typed path unchanged.
			if (!string.IsNullOrEmpty(selectedDir))
				textBoxOtherDir.Text = selectedDir;
		}

		/// <summary>
		/// Handles the CheckedChanged event of the radioButtonInput control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void radioButtonInput_CheckedChanged(object sender, EventArgs e)
		{
			// Both location radios are wired to this handler, so it runs for the button being
			// unchecked as well as the one being checked, and ends with the same state.
			this.textBoxOtherDir.Enabled = this.buttonOtherDir.Enabled = this.radioButtonOtherDir.Checked;
		}

		/// <summary>
		/// Handles the Click event of the buttonTemplateHelp control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void buttonTemplateHelp_Click(object sender, EventArgs e)
		{
			RtfHelpDialog.ShowTemplateHelp(this);
		}

		/// <summary>
		/// Handles the Click event of the radioButtonAutoDetect control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void radioButtonAutoDetect_Click(object sender, EventArgs e)
		{
			// Changes only the text box, without re-running EnableDisableControls.
			textBoxMIMEType.Enabled = false;
		}

		/// <summary>
		/// Handles the Click event of the radioButtonMIMEType control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void radioButtonMIMEType_Click(object sender, EventArgs e)
		{
			textBoxMIMEType.Enabled = true;
		}

		/// <summary>
		/// Re-applies the full enabled state, the same as the Click handler.
		/// </summary>
		private void checkBoxInputFile_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableControls();
		}

		/// <summary>
		/// Handles the Click event of the buttonOK control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Ignore changes when embedding is disabled.
			if (_fileEmbedding)
			{
				// The |= operator keeps any earlier true value, so one differing field is enough
				// to mark the job modified; string fields compare by exact, case-sensitive value.
				ValuesModified |= JobProps.embedOtherFileExtraDir != radioButtonOtherDir.Checked;
				ValuesModified |= JobProps.embedOtherFilePathIn != textBoxOtherDir.Text;
				ValuesModified |= JobProps.embedOtherFileIsDir != radioButtonDirectory.Checked;
				ValuesModified |= JobProps.embedOtherFileTemplate != textBoxTemplateName.Text;
				ValuesModified |= JobProps.embedOtherFileRelationship != comboBoxRelDoc.SelectedIndex;
				ValuesModified |= JobProps.embedOtherFileAutoMimetype != radioButtonAutoDetect.Checked;
				ValuesModified |= JobProps.embedOtherFileMimetype != textBoxMIMEType.Text;
			}
		}

		#endregion // Implementation - Event Handlers

		//*****************************************************************************************

		#region Implementation - Component Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are disposed when called from Dispose(); the base form is
			// disposed in either case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileEmbeddingOptionsDialog));
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.radioButtonDirectory = new System.Windows.Forms.RadioButton();
			this.radioButtonFile = new System.Windows.Forms.RadioButton();
			this.buttonTemplateHelp = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.buttonOtherDir = new System.Windows.Forms.Button();
			this.textBoxTemplateName = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButtonGeneralInput = new System.Windows.Forms.RadioButton();
			this.radioButtonOtherDir = new System.Windows.Forms.RadioButton();
			this.textBoxOtherDir = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.RelDoclabel = new System.Windows.Forms.Label();
			this.comboBoxRelDoc = new System.Windows.Forms.ComboBox();
			this.radioButtonAutoDetect = new System.Windows.Forms.RadioButton();
			this.radioButtonMIMEType = new System.Windows.Forms.RadioButton();
			this.textBoxMIMEType = new System.Windows.Forms.TextBox();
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
			// radioButtonDirectory
			// 
			this.radioButtonDirectory.AutoSize = true;
			this.radioButtonDirectory.Location = new System.Drawing.Point(135, 30);
			this.radioButtonDirectory.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonDirectory.Name = "radioButtonDirectory";
			this.radioButtonDirectory.Size = new System.Drawing.Size(181, 21);
			this.radioButtonDirectory.TabIndex = 1;
			this.radioButtonDirectory.Text = "CAP_RAD_DIRECTORY";
			this.radioButtonDirectory.UseVisualStyleBackColor = true;
			// 
			// radioButtonFile
			// 
			this.radioButtonFile.AutoSize = true;
			this.radioButtonFile.Checked = true;
			this.radioButtonFile.Location = new System.Drawing.Point(17, 30);
			this.radioButtonFile.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonFile.Name = "radioButtonFile";
			this.radioButtonFile.Size = new System.Drawing.Size(129, 21);
			this.radioButtonFile.TabIndex = 0;
			this.radioButtonFile.TabStop = true;
			this.radioButtonFile.Text = "CAP_RAD_FILE";
			this.radioButtonFile.UseVisualStyleBackColor = true;
			// 
			// buttonTemplateHelp
			// 
			this.buttonTemplateHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
			this.buttonTemplateHelp.Location = new System.Drawing.Point(399, 54);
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
			this.label6.Location = new System.Drawing.Point(13, 60);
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
			this.textBoxTemplateName.Location = new System.Drawing.Point(159, 57);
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
			this.radioButtonGeneralInput.CheckedChanged += new System.EventHandler(this.radioButtonInput_CheckedChanged);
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
			this.radioButtonOtherDir.CheckedChanged += new System.EventHandler(this.radioButtonInput_CheckedChanged);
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
			this.groupBox3.Controls.Add(this.radioButtonDirectory);
			this.groupBox3.Controls.Add(this.radioButtonFile);
			this.groupBox3.Controls.Add(this.buttonTemplateHelp);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.textBoxTemplateName);
			this.groupBox3.Location = new System.Drawing.Point(13, 128);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox3.Size = new System.Drawing.Size(457, 100);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "CAP_FE_INPUT";
			// 
			// RelDoclabel
			// 
			this.RelDoclabel.AutoSize = true;
			this.RelDoclabel.Location = new System.Drawing.Point(27, 250);
			this.RelDoclabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.RelDoclabel.Name = "RelDoclabel";
			this.RelDoclabel.Size = new System.Drawing.Size(164, 17);
			this.RelDoclabel.TabIndex = 6;
			this.RelDoclabel.Text = "CAP_FE_RELSHIP_DOC";
			// 
			// comboBoxRelDoc
			// 
			this.comboBoxRelDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRelDoc.FormattingEnabled = true;
			this.comboBoxRelDoc.Items.AddRange(new object[] {
            "CAP_RELDOC_NONE",
            "CAP_RELDOC_UNSPECIFIED",
            "CAP_RELDOC_SOURCE",
            "CAP_RELDOC_DATA",
            "CAP_RELDATA_ALTERNATIVE",
            "CAP_RELDATA_SUPPLEMENT"});
			this.comboBoxRelDoc.Location = new System.Drawing.Point(245, 246);
			this.comboBoxRelDoc.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxRelDoc.Name = "comboBoxRelDoc";
			this.comboBoxRelDoc.Size = new System.Drawing.Size(224, 24);
			this.comboBoxRelDoc.TabIndex = 7;
			// 
			// radioButtonAutoDetect
			// 
			this.radioButtonAutoDetect.AutoSize = true;
			this.radioButtonAutoDetect.Checked = true;
			this.radioButtonAutoDetect.Location = new System.Drawing.Point(31, 282);
			this.radioButtonAutoDetect.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonAutoDetect.Name = "radioButtonAutoDetect";
			this.radioButtonAutoDetect.Size = new System.Drawing.Size(203, 21);
			this.radioButtonAutoDetect.TabIndex = 8;
			this.radioButtonAutoDetect.TabStop = true;
			this.radioButtonAutoDetect.Text = "CAP_RAD_AUTO_DETECT";
			this.radioButtonAutoDetect.UseVisualStyleBackColor = true;
			this.radioButtonAutoDetect.Click += new System.EventHandler(this.radioButtonAutoDetect_Click);
			// 
			// radioButtonMIMEType
			// 
			this.radioButtonMIMEType.AutoSize = true;
			this.radioButtonMIMEType.Location = new System.Drawing.Point(31, 310);
			this.radioButtonMIMEType.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonMIMEType.Name = "radioButtonMIMEType";
			this.radioButtonMIMEType.Size = new System.Drawing.Size(179, 21);
			this.radioButtonMIMEType.TabIndex = 9;
			this.radioButtonMIMEType.Text = "CAP_RAD_MIME_TYPE";
			this.radioButtonMIMEType.UseVisualStyleBackColor = true;
			this.radioButtonMIMEType.Click += new System.EventHandler(this.radioButtonMIMEType_Click);
			// 
			// textBoxMIMEType
			// 
			this.textBoxMIMEType.Location = new System.Drawing.Point(245, 309);
			this.textBoxMIMEType.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxMIMEType.Name = "textBoxMIMEType";
			this.textBoxMIMEType.Size = new System.Drawing.Size(224, 22);
			this.textBoxMIMEType.TabIndex = 10;
			this.textBoxMIMEType.Text = "application/octet-stream";
			// 
			// FileEmbeddingOptionsDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(512, 444);
			this.Controls.Add(this.textBoxMIMEType);
			this.Controls.Add(this.radioButtonMIMEType);
			this.Controls.Add(this.comboBoxRelDoc);
			this.Controls.Add(this.radioButtonAutoDetect);
			this.Controls.Add(this.RelDoclabel);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FileEmbeddingOptionsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "CAP_FILE_EMBEDDING_OPTIONS";
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion // Designer generated code

		private System.ComponentModel.IContainer components;
		private Button buttonCancel;
		private Button buttonOK;
		private RadioButton radioButtonDirectory;
		private RadioButton radioButtonFile;
		private Button buttonTemplateHelp;
		private Label label6;
		private Button buttonOtherDir;
		private TextBox textBoxTemplateName;
		private GroupBox groupBox4;
		private RadioButton radioButtonGeneralInput;
		private RadioButton radioButtonOtherDir;
		private TextBox textBoxOtherDir;
		private GroupBox groupBox3;
		private Label RelDoclabel;
		/// <summary>
		/// The position of each item is what embedOtherFileRelationship stores, so reordering or
		/// inserting items changes the meaning of values already saved in jobs.
		/// </summary>
		private ComboBox comboBoxRelDoc;
		private RadioButton radioButtonAutoDetect;
		private RadioButton radioButtonMIMEType;
		private TextBox textBoxMIMEType;
		#endregion // Implementation - Component Designer
	}
}
