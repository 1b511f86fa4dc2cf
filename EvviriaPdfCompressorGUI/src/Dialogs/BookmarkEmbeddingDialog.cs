/*
 * A modal options dialog for the bookmark-embedding settings of a job. It overrides two hooks of
 * AdvancedOptionsDialogBase: one copies the job's bookmark fields from JobProps into the check
 * boxes, radio buttons and text boxes, and the other copies the control values back. Two
 * CheckedChanged handlers keep the enabled state of the dependent controls in step with the embed
 * check box and the location choice. The OK click compares every control with the job and raises
 * ValuesModified on any difference. The OK button's DialogResult then closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfCompressor.GUI.Controls;
using Evviria.PdfCompressor.GUI.Properties;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class BookmarkEmbeddingDialog : AdvancedOptionsDialogBase
	{
		private Button buttonCancel;
		private Button buttonOK;
		private Size _userPaperSize = Size.Empty;
		private Button buttonBookmarkFolderBrowse;
		private TextBox textBoxBookmarkFolder;
		private RadioButton radioButtonBookmarkInputDirectory;
		private RadioButton radioButtonBookmarksGeneralInput;
		private CheckBox checkBoxReplaceBookmarks;
		private CheckBox checkBoxEmbedBookmarks;
		private CheckBox checkBoxInputFileBookmarks;
		private GroupBox groupBoxBookmarkLocation;
		private Button buttonBookmarkFileTemplateHelp;
		private TextBox textBoxBookmarkFileNameTemplate;
		private Label labelFileNameTemplate2;

		public BookmarkEmbeddingDialog()
		{
			// This must run first, because it creates every control that the caption update and
			// the drag handlers below use.
			InitializeComponent();

			// Update captions of the dialog elements
			InitializeCaptions();
			CaptionManager.UpdateCaptions(this);

			// Dragging a folder onto the box fills it using the main form's shared handlers.
			this.textBoxBookmarkFolder.DragEnter += new DragEventHandler(MainForm.textBoxFolder_DragEnter);
			this.textBoxBookmarkFolder.DragDrop += new DragEventHandler(MainForm.textBoxFolder_DragDrop);
		}

		/// <summary>
		/// Updates dialog representation from job data
		/// </summary>
		protected override void UpdateDialogFromJobData()
		{
			// Six job fields map one-to-one onto controls here. UpdateJobDataFromDialog and
			// buttonOK_Click read the same six, so adding a setting means touching all three
			// methods.
			this.checkBoxInputFileBookmarks.Checked = JobProps.inFileBookmarks;
			// Per-file bookmarks can only be changed when the job merges its inputs; the stored
			// value is still loaded and saved either way.
			this.checkBoxInputFileBookmarks.Enabled = JobProps.merge;
			this.checkBoxEmbedBookmarks.Checked = JobProps.embedBookm;
			this.checkBoxReplaceBookmarks.Checked = JobProps.embedBookmReplace;

			// The two radio buttons share one container, so checking one clears the other; the job
			// flag is true for the separate directory.
			if (JobProps.embedBookmExtraDir)
			{
				this.radioButtonBookmarkInputDirectory.Checked = true;
			}
			else
			{
				this.radioButtonBookmarksGeneralInput.Checked = true;
			}
			this.textBoxBookmarkFolder.Text = JobProps.embedBookmPathIn;
			this.textBoxBookmarkFileNameTemplate.Text = JobProps.embedBookmInputTemplate;

			// Handlers are called directly with null arguments so the enabled state matches the
			// loaded values; setting Checked above raises CheckedChanged only if the value
			// actually changes, so without these calls the controls could keep their designer
			// defaults.
			this.checkBoxEmbedBookmarks_CheckedChanged(null, null);
			this.radioButtonBookmarkInputDirectory_CheckedChanged(null, null);
		}

		/// <summary>
		/// Updates job data from dialog representation
		/// </summary>
		protected override void UpdateJobDataFromDialog()
		{
			JobProps.inFileBookmarks = this.checkBoxInputFileBookmarks.Checked;
			JobProps.embedBookm = this.checkBoxEmbedBookmarks.Checked;
			JobProps.embedBookmReplace = this.checkBoxReplaceBookmarks.Checked;
			// Only the separate-directory button is read. Choosing the general input directory is
			// stored as false, and radioButtonBookmarksGeneralInput itself is never read back.
			JobProps.embedBookmExtraDir = this.radioButtonBookmarkInputDirectory.Checked;
			// The folder and template texts are saved even when their boxes are disabled, so a
			// path stays in the job after embedding is switched off.
			JobProps.embedBookmPathIn = this.textBoxBookmarkFolder.Text;
			JobProps.embedBookmInputTemplate = this.textBoxBookmarkFileNameTemplate.Text;
		}
		
		private void checkBoxEmbedBookmarks_CheckedChanged(object sender, EventArgs e)
		{
			// When embedding is off, the replace option, the location choice and the name template
			// are all disabled, but their values are kept and still saved back to the job.
			this.checkBoxReplaceBookmarks.Enabled = this.radioButtonBookmarkInputDirectory.Enabled =
				this.radioButtonBookmarksGeneralInput.Enabled = this.textBoxBookmarkFileNameTemplate.Enabled =
				this.checkBoxEmbedBookmarks.Checked;
			// The folder box and browse button need both embedding on and the separate directory
			// chosen; this same rule is repeated in the radio button handler and the two must stay
			// in step.
			this.textBoxBookmarkFolder.Enabled = this.buttonBookmarkFolderBrowse.Enabled =
				this.checkBoxEmbedBookmarks.Checked && this.radioButtonBookmarkInputDirectory.Checked;
		}

		/// <summary>
		/// Only this radio button has a handler. Because the two buttons always flip together, its
		/// CheckedChanged also fires when the user picks the general input option.
		/// </summary>
		private void radioButtonBookmarkInputDirectory_CheckedChanged(object sender, EventArgs e)
		{
			this.textBoxBookmarkFolder.Enabled = this.buttonBookmarkFolderBrowse.Enabled =
				this.checkBoxEmbedBookmarks.Checked && this.radioButtonBookmarkInputDirectory.Checked;
		}

		/// <summary>
		/// A conversion here changes Text. The comparison in buttonOK_Click then sees the converted
		/// path, so a path that differs from the job only by this conversion still marks the dialog
		/// as modified.
		/// </summary>
		private void textBoxBookmarkFolder_Validating(object sender, CancelEventArgs e)
		{
			// Runs when focus leaves the box, so a path typed or dropped in is stored in UNC form
			// before the OK handler compares it with the job.
			this.textBoxBookmarkFolder.Text = UncPath.ConvertToUnc(this.textBoxBookmarkFolder.Text);
		}
		private void buttonBookmarkFolderBrowse_Click(object sender, EventArgs e)
		{
			// The browser starts from the typed folder, with the job's general input path passed
			// as the other choice.
			string initialDir = OpenExplorerPath.Get(this.textBoxBookmarkFolder.Text, JobProps.pathIn);
			// The dialog's result replaces initialDir. A null or empty result, such as from a
			// cancelled browse, is caught by the next check and leaves the box unchanged.
			initialDir = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_INPUT_FOLDER, initialDir);
			if (!string.IsNullOrEmpty(initialDir))
				this.textBoxBookmarkFolder.Text = initialDir;
		}

		private void buttonBookmarkFileTemplateHelp_Click(object sender, EventArgs e)
		{
			// The dialog passes itself as the owner of the shared template help window.
			RtfHelpDialog.ShowTemplateHelp(this);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Each setting that differs from the job marks the dialog as modified; the |= keeps a
			// flag set earlier and never clears it.
			this.ValuesModified |= (JobProps.inFileBookmarks != this.checkBoxInputFileBookmarks.Checked);
			// Example: if the job had embedBookm false and the box is now checked, this sets
			// ValuesModified to true. Later lines that find no difference leave it true.
			this.ValuesModified |= (JobProps.embedBookm != this.checkBoxEmbedBookmarks.Checked);
			this.ValuesModified |= (JobProps.embedBookmReplace != this.checkBoxReplaceBookmarks.Checked);
			this.ValuesModified |= (JobProps.embedBookmExtraDir != this.radioButtonBookmarkInputDirectory.Checked);
			// This is an ordinary string comparison, so a path that differs from the job only in
			// letter case or a trailing separator still counts as modified.
			this.ValuesModified |= (JobProps.embedBookmPathIn != this.textBoxBookmarkFolder.Text);
			this.ValuesModified |= (JobProps.embedBookmInputTemplate != this.textBoxBookmarkFileNameTemplate.Text);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// With disposing false, only the base class cleans up, and the managed component
			// container is left alone.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			// The base Dispose runs in both cases, after the components, so the form's own
			// resources are always released.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonBookmarkFolderBrowse = new System.Windows.Forms.Button();
			this.textBoxBookmarkFolder = new System.Windows.Forms.TextBox();
			this.radioButtonBookmarkInputDirectory = new System.Windows.Forms.RadioButton();
			this.radioButtonBookmarksGeneralInput = new System.Windows.Forms.RadioButton();
			this.checkBoxReplaceBookmarks = new System.Windows.Forms.CheckBox();
			this.checkBoxEmbedBookmarks = new System.Windows.Forms.CheckBox();
			this.checkBoxInputFileBookmarks = new System.Windows.Forms.CheckBox();
			this.groupBoxBookmarkLocation = new System.Windows.Forms.GroupBox();
			this.buttonBookmarkFileTemplateHelp = new System.Windows.Forms.Button();
			this.textBoxBookmarkFileNameTemplate = new System.Windows.Forms.TextBox();
			this.labelFileNameTemplate2 = new System.Windows.Forms.Label();
			this.groupBoxBookmarkLocation.SuspendLayout();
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
			// buttonBookmarkFolderBrowse
			// 
			this.buttonBookmarkFolderBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
			this.buttonBookmarkFolderBrowse.Location = new System.Drawing.Point(407, 57);
			this.buttonBookmarkFolderBrowse.Margin = new System.Windows.Forms.Padding(4);
			this.buttonBookmarkFolderBrowse.Name = "buttonBookmarkFolderBrowse";
			this.buttonBookmarkFolderBrowse.Size = new System.Drawing.Size(48, 30);
			this.buttonBookmarkFolderBrowse.TabIndex = 8;
			this.buttonBookmarkFolderBrowse.UseVisualStyleBackColor = true;
			this.buttonBookmarkFolderBrowse.Click += new System.EventHandler(this.buttonBookmarkFolderBrowse_Click);
			// 
			// textBoxBookmarkFolder
			// 
			this.textBoxBookmarkFolder.AllowDrop = true;
			this.textBoxBookmarkFolder.Location = new System.Drawing.Point(11, 60);
			this.textBoxBookmarkFolder.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxBookmarkFolder.Name = "textBoxBookmarkFolder";
			this.textBoxBookmarkFolder.Size = new System.Drawing.Size(387, 22);
			this.textBoxBookmarkFolder.TabIndex = 7;
			this.textBoxBookmarkFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBookmarkFolder_Validating);
			// 
			// radioButtonBookmarkInputDirectory
			// 
			this.radioButtonBookmarkInputDirectory.AutoSize = true;
			this.radioButtonBookmarkInputDirectory.Location = new System.Drawing.Point(307, 31);
			this.radioButtonBookmarkInputDirectory.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBookmarkInputDirectory.Name = "radioButtonBookmarkInputDirectory";
			this.radioButtonBookmarkInputDirectory.Size = new System.Drawing.Size(144, 21);
			this.radioButtonBookmarkInputDirectory.TabIndex = 6;
			this.radioButtonBookmarkInputDirectory.TabStop = true;
			this.radioButtonBookmarkInputDirectory.Text = "CAP_DIRECTORY";
			this.radioButtonBookmarkInputDirectory.UseVisualStyleBackColor = true;
			this.radioButtonBookmarkInputDirectory.CheckedChanged += new System.EventHandler(this.radioButtonBookmarkInputDirectory_CheckedChanged);
			// 
			// radioButtonBookmarksGeneralInput
			// 
			this.radioButtonBookmarksGeneralInput.AutoSize = true;
			this.radioButtonBookmarksGeneralInput.Location = new System.Drawing.Point(11, 31);
			this.radioButtonBookmarksGeneralInput.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBookmarksGeneralInput.Name = "radioButtonBookmarksGeneralInput";
			this.radioButtonBookmarksGeneralInput.Size = new System.Drawing.Size(267, 21);
			this.radioButtonBookmarksGeneralInput.TabIndex = 5;
			this.radioButtonBookmarksGeneralInput.TabStop = true;
			this.radioButtonBookmarksGeneralInput.Text = "CAP_GENERAL_INPUT_DIRECTORY";
			this.radioButtonBookmarksGeneralInput.UseVisualStyleBackColor = true;
			// 
			// checkBoxReplaceBookmarks
			// 
			this.checkBoxReplaceBookmarks.AutoSize = true;
			this.checkBoxReplaceBookmarks.Location = new System.Drawing.Point(39, 84);
			this.checkBoxReplaceBookmarks.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxReplaceBookmarks.Name = "checkBoxReplaceBookmarks";
			this.checkBoxReplaceBookmarks.Size = new System.Drawing.Size(260, 21);
			this.checkBoxReplaceBookmarks.TabIndex = 3;
			this.checkBoxReplaceBookmarks.Text = "CAP_CHK_REPLACE_BOOKMARKS";
			this.checkBoxReplaceBookmarks.UseVisualStyleBackColor = true;
			// 
			// checkBoxEmbedBookmarks
			// 
			this.checkBoxEmbedBookmarks.AutoSize = true;
			this.checkBoxEmbedBookmarks.Location = new System.Drawing.Point(16, 49);
			this.checkBoxEmbedBookmarks.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxEmbedBookmarks.Name = "checkBoxEmbedBookmarks";
			this.checkBoxEmbedBookmarks.Size = new System.Drawing.Size(245, 21);
			this.checkBoxEmbedBookmarks.TabIndex = 2;
			this.checkBoxEmbedBookmarks.Text = "CAP_CHK_EMBED_BOOKMARKS";
			this.checkBoxEmbedBookmarks.UseVisualStyleBackColor = true;
			this.checkBoxEmbedBookmarks.CheckedChanged += new System.EventHandler(this.checkBoxEmbedBookmarks_CheckedChanged);
			// 
			// checkBoxInputFileBookmarks
			// 
			this.checkBoxInputFileBookmarks.AutoSize = true;
			this.checkBoxInputFileBookmarks.Location = new System.Drawing.Point(16, 15);
			this.checkBoxInputFileBookmarks.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxInputFileBookmarks.Name = "checkBoxInputFileBookmarks";
			this.checkBoxInputFileBookmarks.Size = new System.Drawing.Size(357, 21);
			this.checkBoxInputFileBookmarks.TabIndex = 12;
			this.checkBoxInputFileBookmarks.Text = "CAP_CHK_EMBED_BOOKMARK_PER_INPUT_FILE";
			this.checkBoxInputFileBookmarks.UseVisualStyleBackColor = true;
			// 
			// groupBoxBookmarkLocation
			// 
			this.groupBoxBookmarkLocation.Controls.Add(this.radioButtonBookmarksGeneralInput);
			this.groupBoxBookmarkLocation.Controls.Add(this.radioButtonBookmarkInputDirectory);
			this.groupBoxBookmarkLocation.Controls.Add(this.textBoxBookmarkFolder);
			this.groupBoxBookmarkLocation.Controls.Add(this.buttonBookmarkFolderBrowse);
			this.groupBoxBookmarkLocation.Location = new System.Drawing.Point(39, 118);
			this.groupBoxBookmarkLocation.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxBookmarkLocation.Name = "groupBoxBookmarkLocation";
			this.groupBoxBookmarkLocation.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.groupBoxBookmarkLocation.Size = new System.Drawing.Size(465, 102);
			this.groupBoxBookmarkLocation.TabIndex = 13;
			this.groupBoxBookmarkLocation.TabStop = false;
			this.groupBoxBookmarkLocation.Text = "CAP_BOOKMARK_FILE_LOCATION";
			// 
			// buttonBookmarkFileTemplateHelp
			// 
			this.buttonBookmarkFileTemplateHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
			this.buttonBookmarkFileTemplateHelp.Location = new System.Drawing.Point(445, 242);
			this.buttonBookmarkFileTemplateHelp.Margin = new System.Windows.Forms.Padding(4);
			this.buttonBookmarkFileTemplateHelp.Name = "buttonBookmarkFileTemplateHelp";
			this.buttonBookmarkFileTemplateHelp.Size = new System.Drawing.Size(48, 30);
			this.buttonBookmarkFileTemplateHelp.TabIndex = 16;
			this.buttonBookmarkFileTemplateHelp.UseVisualStyleBackColor = true;
			this.buttonBookmarkFileTemplateHelp.Click += new System.EventHandler(this.buttonBookmarkFileTemplateHelp_Click);
			// 
			// textBoxBookmarkFileNameTemplate
			// 
			this.textBoxBookmarkFileNameTemplate.Location = new System.Drawing.Point(200, 246);
			this.textBoxBookmarkFileNameTemplate.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxBookmarkFileNameTemplate.Name = "textBoxBookmarkFileNameTemplate";
			this.textBoxBookmarkFileNameTemplate.Size = new System.Drawing.Size(236, 22);
			this.textBoxBookmarkFileNameTemplate.TabIndex = 15;
			// 
			// labelFileNameTemplate2
			// 
			this.labelFileNameTemplate2.AutoSize = true;
			this.labelFileNameTemplate2.Location = new System.Drawing.Point(12, 250);
			this.labelFileNameTemplate2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelFileNameTemplate2.Name = "labelFileNameTemplate2";
			this.labelFileNameTemplate2.Size = new System.Drawing.Size(199, 17);
			this.labelFileNameTemplate2.TabIndex = 14;
			this.labelFileNameTemplate2.Text = "CAP_FILE_NAME_TEMPLATE";
			// 
			// BookmarkEmbeddingDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(512, 444);
			this.Controls.Add(this.buttonBookmarkFileTemplateHelp);
			this.Controls.Add(this.textBoxBookmarkFileNameTemplate);
			this.Controls.Add(this.labelFileNameTemplate2);
			this.Controls.Add(this.groupBoxBookmarkLocation);
			this.Controls.Add(this.checkBoxInputFileBookmarks);
			this.Controls.Add(this.checkBoxReplaceBookmarks);
			this.Controls.Add(this.checkBoxEmbedBookmarks);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BookmarkEmbeddingDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "CAP_BOOKMARK_EMBEDDING_OPTIONS";
			this.groupBoxBookmarkLocation.ResumeLayout(false);
			this.groupBoxBookmarkLocation.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
