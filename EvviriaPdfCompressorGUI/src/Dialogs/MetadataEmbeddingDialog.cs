/*
 * Presents a job's XMP metadata embedding settings for editing and writes them back to the job.
 * UpdateDialogFromJobData copies seven JobProps fields into the controls and then refreshes
 * enabled states, and UpdateJobDataFromDialog copies the same seven fields back. The embed
 * checkbox and the directory radio button drive which controls are enabled. The folder path can be
 * typed, browsed or dropped, and it is converted to UNC form when it is validated. The OK handler
 * compares each control with the stored JobProps value and raises the inherited ValuesModified
 * flag on any difference.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	/// <summary>
	/// Dialog for the metadata embedding options of a job.
	/// </summary>
	public class MetadataEmbeddingDialog : AdvancedOptionsDialogBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.CheckBox checkBoxAddListInput;
		private System.Windows.Forms.CheckBox checkBoxCopyXMPpageMetadata;
		private System.Windows.Forms.TextBox textBoxMetadataFileNameTemplate;
		private System.Windows.Forms.Label labelFileNameTemplate1;
		private System.Windows.Forms.Button buttonMetadataFileTeplateHelp;
		private System.Windows.Forms.Button buttonMetadataFolderBrowse;
		private System.Windows.Forms.TextBox textBoxMetadataFolder;
		private System.Windows.Forms.RadioButton radioButtonMetadataInputDirectory;
		private System.Windows.Forms.RadioButton radioButtonMetadataGeneralInput;
		private System.Windows.Forms.CheckBox checkBoxReplaceMetadata;
		private System.Windows.Forms.CheckBox checkBoxEmbedMetadata;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Drawing.Size _userPaperSize = Size.Empty;

		/// <summary>
		/// Constructor
		/// </summary>
		public MetadataEmbeddingDialog()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// This runs after InitializeComponent because the controls must already exist; the
			// designer gives them key-like texts such as CAP_BTN_OK.
			InitializeCaptions();

			CaptionManager.UpdateCaptions(this);

			// The drop handlers are shared with the main form so that dragging a folder here
			// behaves the same as on its folder boxes.
			this.textBoxMetadataFolder.DragEnter += new DragEventHandler(MainForm.textBoxFolder_DragEnter);
			this.textBoxMetadataFolder.DragDrop += new DragEventHandler(MainForm.textBoxFolder_DragDrop);
		}

		#region Data Management

		/// <summary>
		/// Loads the same seven JobProps fields that UpdateJobDataFromDialog and buttonOK_Click
		/// handle, one control each.
		/// </summary>
		protected override void UpdateDialogFromJobData()
		{
			this.checkBoxEmbedMetadata.Checked = JobProps.embedXMP;
			this.checkBoxReplaceMetadata.Checked = JobProps.embedXMPreplace;
			// The two radio buttons share groupBox1, so checking either one unchecks the other and
			// exactly one ends up selected.
			if (JobProps.embedXMPextraDir)
				this.radioButtonMetadataInputDirectory.Checked = true;
			else
				this.radioButtonMetadataGeneralInput.Checked = true;
			this.textBoxMetadataFolder.Text = JobProps.embedXMPpathIn;
			this.textBoxMetadataFileNameTemplate.Text = JobProps.embedXMPinputTemplate;
			this.checkBoxCopyXMPpageMetadata.Checked = JobProps.copyXMP;
			this.checkBoxAddListInput.Checked = JobProps.filelistXMP;

			// Control states must be refreshed after loading, since setting Checked
			// programmatically may leave the enabled states out of step with the loaded values.
			EnableDisableControls();
		}

		/// <summary>
		/// Mirrors UpdateDialogFromJobData field for field, so a load followed by a save with no
		/// edits leaves all seven values as they were.
		/// </summary>
		protected override void UpdateJobDataFromDialog()
		{
			JobProps.embedXMP = this.checkBoxEmbedMetadata.Checked;
			JobProps.embedXMPreplace = this.checkBoxReplaceMetadata.Checked;
			// Only the directory radio button is stored; the general input radio button is its
			// implied opposite, matching how it is loaded above.
			JobProps.embedXMPextraDir = this.radioButtonMetadataInputDirectory.Checked;
			JobProps.embedXMPpathIn = this.textBoxMetadataFolder.Text;
			JobProps.embedXMPinputTemplate = this.textBoxMetadataFileNameTemplate.Text;
			JobProps.copyXMP = this.checkBoxCopyXMPpageMetadata.Checked;
			JobProps.filelistXMP = this.checkBoxAddListInput.Checked;
		}

		/// <summary>
		/// Example: with embed checked and the general input radio selected, the two radios, the
		/// template box and the replace checkbox are enabled, while the folder box and the browse
		/// button stay disabled.
		/// </summary>
		private void EnableDisableControls()
		{
			// These four controls only matter when embedding is on, so they follow the embed
			// checkbox; the two metadata checkboxes below stay enabled regardless.
			this.radioButtonMetadataGeneralInput.Enabled = this.textBoxMetadataFileNameTemplate.Enabled = this.checkBoxReplaceMetadata.Enabled = this.radioButtonMetadataInputDirectory.Enabled = this.checkBoxEmbedMetadata.Checked;
			// The folder box and browse button need both embedding on and the separate-directory
			// option chosen; with the general input directory selected the folder is not used.
			this.textBoxMetadataFolder.Enabled = this.buttonMetadataFolderBrowse.Enabled = (this.checkBoxEmbedMetadata.Checked && this.radioButtonMetadataInputDirectory.Checked);
		}

		#endregion

		/// <summary>
		/// This is wired only to the embed checkbox and the directory radio. Selecting the general
		/// radio still fires it, because that unchecks the directory radio.
		/// </summary>
		private void UpdateEnabledStatesEvent(object sender, EventArgs e)
		{
			EnableDisableControls();
		}

		/// <summary>
		/// e.Cancel is never set, so validation never keeps focus in the box, whatever text it
		/// holds.
		/// </summary>
		private void textBoxMetadataFolder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs when focus leaves the box, so typed, browsed and dropped paths are all stored
			// in UNC form.
			this.textBoxMetadataFolder.Text = UncPath.ConvertToUnc(this.textBoxMetadataFolder.Text);
		}

		/// <summary>
		/// Any existing text in the folder box is replaced only when the folder browser returns a
		/// non-empty result.
		/// </summary>
		private void buttonMetadataFolderBrowse_Click(object sender, EventArgs e)
		{
			// Starts the browser at the current folder text, with the job's main input path as the
			// alternative starting point.
			string folder = Evviria.PdfCompressor.GUI.Utils.OpenExplorerPath.Get(this.textBoxMetadataFolder.Text, this.JobProps.pathIn);
			folder = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_INPUT_FOLDER, folder);
			// A null or empty result leaves the current folder text unchanged.
			if (!string.IsNullOrEmpty(folder))
				this.textBoxMetadataFolder.Text = folder;
		}

		/// <summary>
		/// The help is shown with this dialog as its owner.
		/// </summary>
		private void buttonMetadataFileTeplateHelp_Click(object sender, EventArgs e)
		{
			RtfHelpDialog.ShowTemplateHelp(this);
		}

		/// <summary>
		/// ValuesModified is only ever OR-ed here, never cleared. Example: if only the template
		/// text differs, one comparison is true, so ValuesModified becomes true and stays true.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Update ValuesModified
			ValuesModified |= (this.JobProps.embedXMP != this.checkBoxEmbedMetadata.Checked);
			// Each setting is compared before UpdateJobDataFromDialog writes it back, so this
			// handler must run while JobProps still holds the old values.
			ValuesModified |= (this.JobProps.embedXMPreplace != this.checkBoxReplaceMetadata.Checked);
			ValuesModified |= (this.JobProps.embedXMPextraDir != this.radioButtonMetadataInputDirectory.Checked);
			// The folder text is compared as shown, after Validating has converted it to a UNC
			// path, so an unchanged folder in another path form still counts as modified.
			ValuesModified |= (this.JobProps.embedXMPpathIn != this.textBoxMetadataFolder.Text);
			// String != is an ordinal, case-sensitive comparison, so changing "Doc" to "doc"
			// counts as a modification.
			ValuesModified |= (this.JobProps.embedXMPinputTemplate != this.textBoxMetadataFileNameTemplate.Text);
			ValuesModified |= (this.JobProps.copyXMP != this.checkBoxCopyXMPpageMetadata.Checked);
			ValuesModified |= (this.JobProps.filelistXMP != this.checkBoxAddListInput.Checked);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose and not from a
			// finalizer; base.Dispose always runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.checkBoxAddListInput = new System.Windows.Forms.CheckBox();
			this.checkBoxCopyXMPpageMetadata = new System.Windows.Forms.CheckBox();
			this.textBoxMetadataFileNameTemplate = new System.Windows.Forms.TextBox();
			this.labelFileNameTemplate1 = new System.Windows.Forms.Label();
			this.buttonMetadataFileTeplateHelp = new System.Windows.Forms.Button();
			this.buttonMetadataFolderBrowse = new System.Windows.Forms.Button();
			this.textBoxMetadataFolder = new System.Windows.Forms.TextBox();
			this.radioButtonMetadataInputDirectory = new System.Windows.Forms.RadioButton();
			this.radioButtonMetadataGeneralInput = new System.Windows.Forms.RadioButton();
			this.checkBoxReplaceMetadata = new System.Windows.Forms.CheckBox();
			this.checkBoxEmbedMetadata = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(259, 401);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
			this.buttonOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(107, 28);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "CAP_BTN_OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// checkBoxAddListInput
			// 
			this.checkBoxAddListInput.AutoSize = true;
			this.checkBoxAddListInput.Location = new System.Drawing.Point(16, 283);
			this.checkBoxAddListInput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.checkBoxAddListInput.Name = "checkBoxAddListInput";
			this.checkBoxAddListInput.Size = new System.Drawing.Size(216, 21);
			this.checkBoxAddListInput.TabIndex = 9;
			this.checkBoxAddListInput.Text = "CAP_CHK_ADD_LIST_INPUT";
			this.checkBoxAddListInput.UseVisualStyleBackColor = true;
			// 
			// checkBoxCopyXMPpageMetadata
			// 
			this.checkBoxCopyXMPpageMetadata.AutoSize = true;
			this.checkBoxCopyXMPpageMetadata.Location = new System.Drawing.Point(16, 255);
			this.checkBoxCopyXMPpageMetadata.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.checkBoxCopyXMPpageMetadata.Name = "checkBoxCopyXMPpageMetadata";
			this.checkBoxCopyXMPpageMetadata.Size = new System.Drawing.Size(176, 21);
			this.checkBoxCopyXMPpageMetadata.TabIndex = 8;
			this.checkBoxCopyXMPpageMetadata.Text = "CAP_CHK_COPY_XMP";
			this.checkBoxCopyXMPpageMetadata.UseVisualStyleBackColor = true;
			// 
			// textBoxMetadataFileNameTemplate
			// 
			this.textBoxMetadataFileNameTemplate.Location = new System.Drawing.Point(187, 209);
			this.textBoxMetadataFileNameTemplate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textBoxMetadataFileNameTemplate.Name = "textBoxMetadataFileNameTemplate";
			this.textBoxMetadataFileNameTemplate.Size = new System.Drawing.Size(239, 22);
			this.textBoxMetadataFileNameTemplate.TabIndex = 6;
			// 
			// labelFileNameTemplate1
			// 
			this.labelFileNameTemplate1.AutoSize = true;
			this.labelFileNameTemplate1.Location = new System.Drawing.Point(12, 213);
			this.labelFileNameTemplate1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelFileNameTemplate1.Name = "labelFileNameTemplate1";
			this.labelFileNameTemplate1.Size = new System.Drawing.Size(199, 17);
			this.labelFileNameTemplate1.TabIndex = 5;
			this.labelFileNameTemplate1.Text = "CAP_FILE_NAME_TEMPLATE";
			// 
			// buttonMetadataFileTeplateHelp
			// 
			this.buttonMetadataFileTeplateHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
			this.buttonMetadataFileTeplateHelp.Location = new System.Drawing.Point(437, 207);
			this.buttonMetadataFileTeplateHelp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.buttonMetadataFileTeplateHelp.Name = "buttonMetadataFileTeplateHelp";
			this.buttonMetadataFileTeplateHelp.Size = new System.Drawing.Size(48, 30);
			this.buttonMetadataFileTeplateHelp.TabIndex = 7;
			this.buttonMetadataFileTeplateHelp.UseVisualStyleBackColor = true;
			this.buttonMetadataFileTeplateHelp.Click += new System.EventHandler(this.buttonMetadataFileTeplateHelp_Click);
			// 
			// buttonMetadataFolderBrowse
			// 
			this.buttonMetadataFolderBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
			this.buttonMetadataFolderBrowse.Location = new System.Drawing.Point(421, 54);
			this.buttonMetadataFolderBrowse.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.buttonMetadataFolderBrowse.Name = "buttonMetadataFolderBrowse";
			this.buttonMetadataFolderBrowse.Size = new System.Drawing.Size(48, 30);
			this.buttonMetadataFolderBrowse.TabIndex = 3;
			this.buttonMetadataFolderBrowse.UseVisualStyleBackColor = true;
			this.buttonMetadataFolderBrowse.Click += new System.EventHandler(this.buttonMetadataFolderBrowse_Click);
			// 
			// textBoxMetadataFolder
			// 
			this.textBoxMetadataFolder.AllowDrop = true;
			this.textBoxMetadataFolder.Location = new System.Drawing.Point(11, 58);
			this.textBoxMetadataFolder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textBoxMetadataFolder.Name = "textBoxMetadataFolder";
			this.textBoxMetadataFolder.Size = new System.Drawing.Size(399, 22);
			this.textBoxMetadataFolder.TabIndex = 2;
			this.textBoxMetadataFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMetadataFolder_Validating);
			// 
			// radioButtonMetadataInputDirectory
			// 
			this.radioButtonMetadataInputDirectory.AutoSize = true;
			this.radioButtonMetadataInputDirectory.Location = new System.Drawing.Point(316, 26);
			this.radioButtonMetadataInputDirectory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.radioButtonMetadataInputDirectory.Name = "radioButtonMetadataInputDirectory";
			this.radioButtonMetadataInputDirectory.Size = new System.Drawing.Size(144, 21);
			this.radioButtonMetadataInputDirectory.TabIndex = 1;
			this.radioButtonMetadataInputDirectory.TabStop = true;
			this.radioButtonMetadataInputDirectory.Text = "CAP_DIRECTORY";
			this.radioButtonMetadataInputDirectory.UseVisualStyleBackColor = true;
			this.radioButtonMetadataInputDirectory.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
			// 
			// radioButtonMetadataGeneralInput
			// 
			this.radioButtonMetadataGeneralInput.AutoSize = true;
			this.radioButtonMetadataGeneralInput.Location = new System.Drawing.Point(11, 26);
			this.radioButtonMetadataGeneralInput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.radioButtonMetadataGeneralInput.Name = "radioButtonMetadataGeneralInput";
			this.radioButtonMetadataGeneralInput.Size = new System.Drawing.Size(267, 21);
			this.radioButtonMetadataGeneralInput.TabIndex = 0;
			this.radioButtonMetadataGeneralInput.TabStop = true;
			this.radioButtonMetadataGeneralInput.Text = "CAP_GENERAL_INPUT_DIRECTORY";
			this.radioButtonMetadataGeneralInput.UseVisualStyleBackColor = true;
			// 
			// checkBoxReplaceMetadata
			// 
			this.checkBoxReplaceMetadata.AutoSize = true;
			this.checkBoxReplaceMetadata.Location = new System.Drawing.Point(16, 43);
			this.checkBoxReplaceMetadata.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.checkBoxReplaceMetadata.Name = "checkBoxReplaceMetadata";
			this.checkBoxReplaceMetadata.Size = new System.Drawing.Size(247, 21);
			this.checkBoxReplaceMetadata.TabIndex = 3;
			this.checkBoxReplaceMetadata.Text = "CAP_CHK_REPLACE_METADATA";
			this.checkBoxReplaceMetadata.UseVisualStyleBackColor = true;
			// 
			// checkBoxEmbedMetadata
			// 
			this.checkBoxEmbedMetadata.AutoSize = true;
			this.checkBoxEmbedMetadata.Location = new System.Drawing.Point(16, 15);
			this.checkBoxEmbedMetadata.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.checkBoxEmbedMetadata.Name = "checkBoxEmbedMetadata";
			this.checkBoxEmbedMetadata.Size = new System.Drawing.Size(232, 21);
			this.checkBoxEmbedMetadata.TabIndex = 2;
			this.checkBoxEmbedMetadata.Text = "CAP_CHK_EMBED_METADATA";
			this.checkBoxEmbedMetadata.UseVisualStyleBackColor = true;
			this.checkBoxEmbedMetadata.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonMetadataGeneralInput);
			this.groupBox1.Controls.Add(this.radioButtonMetadataInputDirectory);
			this.groupBox1.Controls.Add(this.textBoxMetadataFolder);
			this.groupBox1.Controls.Add(this.buttonMetadataFolderBrowse);
			this.groupBox1.Location = new System.Drawing.Point(16, 84);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.groupBox1.Size = new System.Drawing.Size(480, 100);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "CAP_XMP_FILE_LOCATION";
			// 
			// MetadataEmbeddingDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(512, 444);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.checkBoxAddListInput);
			this.Controls.Add(this.checkBoxCopyXMPpageMetadata);
			this.Controls.Add(this.textBoxMetadataFileNameTemplate);
			this.Controls.Add(this.labelFileNameTemplate1);
			this.Controls.Add(this.buttonMetadataFileTeplateHelp);
			this.Controls.Add(this.checkBoxReplaceMetadata);
			this.Controls.Add(this.checkBoxEmbedMetadata);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MetadataEmbeddingDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "CAP_METADATA_EMBEDDING_OPTIONS";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
