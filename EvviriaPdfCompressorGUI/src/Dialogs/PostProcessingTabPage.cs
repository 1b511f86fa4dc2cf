/*
 * Edits a job's post-processing settings: what happens to each input file after a successful run
 * (keep, delete or move, with optional renaming by template) and after a failed one (keep or
 * move), plus an optional command for each outcome. UpdateDialogFromJobData copies JobProps into
 * the controls, and UpdateJobDataFromDialog copies them back. The change handlers in between keep
 * dependent controls enabled or disabled and report edits through OnValueModified.
 * ConsistencyCheckBeforeSwitch checks the move folders before the page may be left.
 * JobProps.recurse is read throughout to decide whether the delete-empty-folders boxes can be
 * used.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Win32;
using Microsoft.WindowsAPICodePack;


using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class PostProcessingTabPage : PropertyTabPageBase
	{
		private GroupBox groupBoxOptionsSuccess;
		private GroupBox groupBoxOptionsFailure;
		/// <summary>
		/// Usable only while the success mode is Move and the job recurses into subfolders; both
		/// load and the Move handler apply this rule.
		/// </summary>
		private CheckBox checkBoxSuccessDeleteEmpty;
		private CheckBox checkBoxSuccessOverwrite;
		private Button buttonSuccessMoveBrowse;
		private TextBox textBoxSuccessMoveFolder;
		/// <summary>
		/// Keep, Delete and Move sit together in flowLayoutPanel1. WinForms groups radio buttons by
		/// parent container, so these three exclude each other but not the failure pair.
		/// </summary>
		private RadioButton radioButtonSuccessDelete;
		private RadioButton radioButtonSuccessKeep;
		private CheckBox checkBoxFailureDeleteEmpty;
		private CheckBox checkBoxFailureOverwrite;
		private Button buttonFailureMoveBrowse;
		private TextBox textBoxFailureMoveFolder;
		/// <summary>
		/// Failure radio buttons share groupBoxOptionsFailure as their container, which makes them
		/// a group apart from the success modes.
		/// </summary>
		private RadioButton radioButtonFailureMove;
		private RadioButton radioButtonFailureKeep;
		private RadioButton radioButtonSuccessMove;
		private TextBox textBoxFileNameTemplate;
		private Label labelFileNameTemplate;
		private Button buttonInputFileRenamingHelp;
		private CheckBox checkBoxRenameInputFiles;
		private TextBox textBoxExecuteCmdOnSuccess;
		private CheckBox checkBoxExecuteCmdOnSuccess;
		private TextBox textBoxExecuteCmdOnFailure;
		private CheckBox checkBoxExecuteCmdOnFailure;
		/// <summary>
		/// Exists only to hold the three success radio buttons in one row and make them their own
		/// group.
		/// </summary>
		private FlowLayoutPanel flowLayoutPanel1;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Creates and initializes a new instance of the <see cref="PostProcessingTabPage"/> class.
		/// </summary>
		public PostProcessingTabPage()
		{
			// Must run first: it creates the text boxes that the drag handlers below are attached
			// to, and it sets AllowDrop, without which DragEnter and DragDrop never fire.
			InitializeComponent();

			// The drag-and-drop handlers are shared with MainForm, so both folder boxes accept
			// dropped folders the same way as the main form.
			textBoxSuccessMoveFolder.DragEnter += new DragEventHandler(MainForm.textBoxFolder_DragEnter);
			textBoxSuccessMoveFolder.DragDrop += new DragEventHandler(MainForm.textBoxFolder_DragDrop);
			textBoxFailureMoveFolder.DragEnter += new DragEventHandler(MainForm.textBoxFolder_DragEnter);
			textBoxFailureMoveFolder.DragDrop += new DragEventHandler(MainForm.textBoxFolder_DragDrop);
		}

		protected override void UpdateDialogFromJobData()
		{
			// Assigning control values below raises their change handlers; the flag is set first
			// so loading is not reported as a user edit.
			SuspendModificationEvents = true;

			// Chained assignment runs right to left: the template box's Enabled state and the
			// checkbox both take the stored rename flag.
			checkBoxRenameInputFiles.Checked = textBoxFileNameTemplate.Enabled = JobProps.renameInput;
			// The template text is loaded even when renaming is off, so it is still there if the
			// user turns renaming on.
			textBoxFileNameTemplate.Text = JobProps.inputTemplate;

			textBoxSuccessMoveFolder.Text = JobProps.pathMove;
			checkBoxSuccessOverwrite.Checked = JobProps.ovwrtMove;
			checkBoxSuccessDeleteEmpty.Checked = JobProps.cleanMove;
			// Delete-empty-folders starts disabled and is enabled only for the Move mode, and only
			// when the job recurses into subfolders.
			checkBoxSuccessDeleteEmpty.Enabled = false;
			// A modeIn equal to none of the three constants checks no radio button here and leaves
			// the radios as they were.
			switch (JobProps.modeIn)
			{
				case JobProperties.PDF_MODE_IN_KEEP:
					radioButtonSuccessKeep.Checked = true;
					break;
				case JobProperties.PDF_MODE_IN_DEL:
					radioButtonSuccessDelete.Checked = true;
					break;
				case JobProperties.PDF_MODE_IN_MOVE:
					radioButtonSuccessMove.Checked = true;
					// Without recursion there are no subfolders to empty, so the option stays
					// unavailable even though its saved value is still shown.
					checkBoxSuccessDeleteEmpty.Enabled = JobProps.recurse;
					break;
			}

			if (JobProps.moveOnErr)
			{
				radioButtonFailureMove.Checked = true;
				// Same gating as success Move: without recursion the saved cleanErr value is shown
				// but cannot be changed.
				checkBoxFailureDeleteEmpty.Enabled = JobProps.recurse;
			}
			else
			{
				radioButtonFailureKeep.Checked = true;
				checkBoxFailureDeleteEmpty.Enabled = false;
			}
			textBoxFailureMoveFolder.Text = JobProps.pathErr;
			checkBoxFailureOverwrite.Checked = JobProps.ovwrtErr;
			checkBoxFailureDeleteEmpty.Checked = JobProps.cleanErr;

			// The checkbox is set before the text box's Enabled; setting it raises its handler,
			// which sets the same Enabled value.
			textBoxExecuteCmdOnSuccess.Enabled = checkBoxExecuteCmdOnSuccess.Checked = JobProps.executeCmdOnSuccess;
			textBoxExecuteCmdOnSuccess.Text = JobProps.cmdOnSuccess;

			textBoxExecuteCmdOnFailure.Enabled = checkBoxExecuteCmdOnFailure.Checked = JobProps.executeCmdOnFailure;
			textBoxExecuteCmdOnFailure.Text = JobProps.cmdOnFailure;
			

			// Setting Checked to a value it already holds raises no CheckedChanged event, so this
			// handler is called directly to sync the move folder box and browse button with the
			// loaded mode. It runs while SuspendModificationEvents is still true, before it is
			// reset.
			radioButtonSuccessMove_CheckedChanged(null, new EventArgs());

			// Reset last so that every handler fired while loading, including the direct call
			// above, sees the flag set.
			SuspendModificationEvents = false;
		}

		/// <summary>
		/// Returning false keeps the user on this page. A folder is only checked when its Move
		/// option is selected, so an invalid path left in a disabled box does not block leaving the
		/// page.
		/// </summary>
		public override bool ConsistencyCheckBeforeSwitch()
		{
			// The checks run in order and stop at the first failure. If both folders are invalid,
			// only the success folder is reported until it is corrected.
			if (radioButtonSuccessMove.Checked && !PathVerifier.IsValidAbsolutePath(textBoxSuccessMoveFolder.Text))
			{
				// The offending text is formatted into the warning so the user sees exactly what
				// was rejected.
				MessageBox.Show(String.Format(Strings.MSG_DIR_INVALID_MOVE_IN, textBoxSuccessMoveFolder.Text), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (radioButtonFailureMove.Checked && !PathVerifier.IsValidAbsolutePath(textBoxFailureMoveFolder.Text))
			{
				MessageBox.Show(String.Format(Strings.MSG_DIR_INVALID_ERR_MOVE, textBoxFailureMoveFolder.Text), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			return true;
		}

		protected override void UpdateJobDataFromDialog()
		{
			// The assignment also syncs the template box's Enabled state with the checkbox while
			// the value is saved.
			JobProps.renameInput = textBoxFileNameTemplate.Enabled = checkBoxRenameInputFiles.Checked;
			JobProps.inputTemplate = textBoxFileNameTemplate.Text;

			// Keep and Delete are tested explicitly; any other state, including no radio button
			// checked, is saved as Move.
			if (radioButtonSuccessKeep.Checked)
				JobProps.modeIn = JobProperties.PDF_MODE_IN_KEEP;
			else if (radioButtonSuccessDelete.Checked)
				JobProps.modeIn = JobProperties.PDF_MODE_IN_DEL;
			else
				JobProps.modeIn = JobProperties.PDF_MODE_IN_MOVE;

			// Folder paths and options are saved even when their mode is not selected, so they
			// survive switching modes.
			JobProps.pathMove = textBoxSuccessMoveFolder.Text;
			JobProps.ovwrtMove = checkBoxSuccessOverwrite.Checked;
			// Saved even while disabled, so a value kept under Keep or Delete returns when Move is
			// chosen again.
			JobProps.cleanMove = checkBoxSuccessDeleteEmpty.Checked;

			// Failure handling has only two states, so the Move radio alone decides the flag.
			JobProps.moveOnErr = radioButtonFailureMove.Checked;

			JobProps.pathErr = textBoxFailureMoveFolder.Text;
			JobProps.ovwrtErr = checkBoxFailureOverwrite.Checked;
			JobProps.cleanErr = checkBoxFailureDeleteEmpty.Checked;

			JobProps.executeCmdOnSuccess = checkBoxExecuteCmdOnSuccess.Checked;
			JobProps.cmdOnSuccess = textBoxExecuteCmdOnSuccess.Text;

			JobProps.executeCmdOnFailure = checkBoxExecuteCmdOnFailure.Checked;
			JobProps.cmdOnFailure = textBoxExecuteCmdOnFailure.Text;
		}

		private void checkBoxRenameInputFiles_CheckedChanged(object sender, EventArgs e)
		{
			// Enabling follows the checkbox at once; the template text is kept either way.
			textBoxFileNameTemplate.Enabled = checkBoxRenameInputFiles.Checked;

			OnValueModified();
		}

		private void textBoxFileNameTemplate_TextChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void radioButtonSuccessKeep_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonSuccessKeep.Checked)
			{
				// Overwrite and delete-empty-folders apply only to Move, so they are disabled when
				// Keep is chosen.
				checkBoxSuccessDeleteEmpty.Enabled = checkBoxSuccessOverwrite.Enabled = false;
			}

			OnValueModified();
		}

		private void radioButtonSuccessMove_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonSuccessMove.Checked)
			{
				checkBoxSuccessOverwrite.Enabled = true;
				// Recursion is read from JobProps, so a change to recurse made elsewhere takes
				// effect the next time this handler runs.
				checkBoxSuccessDeleteEmpty.Enabled = JobProps.recurse;
			}
			// Runs for every change of this radio button, so the folder box and browse button are
			// disabled again when another mode is chosen.
			textBoxSuccessMoveFolder.Enabled = buttonSuccessMoveBrowse.Enabled = radioButtonSuccessMove.Checked;

			OnValueModified();
		}

		private void radioButtonSuccessDelete_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonSuccessDelete.Checked)
			{
				// Mirrors the Keep handler. Both non-Move modes turn off the Move-only options.
				checkBoxSuccessDeleteEmpty.Enabled = checkBoxSuccessOverwrite.Enabled = false;
			}

			OnValueModified();
		}


		private void textBoxSuccessMoveFolder_TextChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void textBoxSuccessMoveFolder_Validating(object sender, CancelEventArgs e)
		{
			// Runs when focus leaves the box and rewrites the path in UNC form. It never sets
			// e.Cancel, so focus is never held here.
			textBoxSuccessMoveFolder.Text = UncPath.ConvertToUnc(textBoxSuccessMoveFolder.Text);
		}

		private void buttonSuccessMoveBrowse_Click(object sender, EventArgs e)
		{
			// The browse dialog opens on the first usable entry in this list: the current text,
			// then the job's input folder.
			string currentPathIn = OpenExplorerPath.Get(new string[] { textBoxSuccessMoveFolder.Text, JobProps.pathIn });
			string newPathOut = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_SUCCESS_FOLDER, currentPathIn);
			// An empty or null result leaves the existing text untouched. A non-empty one replaces
			// it and raises TextChanged, which reports the edit.
			if (!string.IsNullOrEmpty(newPathOut))
				textBoxSuccessMoveFolder.Text = newPathOut;
		}

		private void checkBoxSuccessOverwrite_CheckedChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void checkBoxSuccessDeleteEmpty_CheckedChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		/// <summary>
		/// Both failure radio buttons share this handler, so it runs for the one being unchecked as
		/// well as the one being checked. It derives all state from radioButtonFailureMove alone.
		/// </summary>
		private void radioButtonFailureKeepOrMove_CheckedChanged(object sender, EventArgs e)
		{
			// The chained assignment gives the folder box, browse button and overwrite option the
			// same Enabled value as the Move radio.
			textBoxFailureMoveFolder.Enabled =
				buttonFailureMoveBrowse.Enabled =
				checkBoxFailureOverwrite.Enabled = radioButtonFailureMove.Checked;
			// Same rule as on load: delete-empty-folders needs both the Move mode and recursion.
			checkBoxFailureDeleteEmpty.Enabled = radioButtonFailureMove.Checked && JobProps.recurse;
			OnValueModified();
		}

		private void textBoxFailureMoveFolder_TextChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void textBoxFailureMoveFolder_Validating(object sender, CancelEventArgs e)
		{
			// Same rewrite as the success folder: it runs when focus leaves the box, and it never
			// cancels, so focus is never held.
			textBoxFailureMoveFolder.Text = UncPath.ConvertToUnc(textBoxFailureMoveFolder.Text);
		}

		private void buttonFailureMoveBrowse_Click(object sender, EventArgs e)
		{
			// The fallback start folder is the job's input folder (pathIn), not the saved failure
			// folder.
			string currentPathErr = OpenExplorerPath.Get(new string[] { textBoxFailureMoveFolder.Text, JobProps.pathIn });
			string newPathErr = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_FAILURE_FOLDER, currentPathErr);
			if (!string.IsNullOrEmpty(newPathErr))
				textBoxFailureMoveFolder.Text = newPathErr;
		}

		private void checkBoxFailureOverwrite_CheckedChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void checkBoxFailureDeleteEmpty_CheckedChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}
		
		private void buttonInputFileRenamingHelp_Click(object sender, EventArgs e)
		{
			// Passing this page as the owner ties the help dialog to this window.
			RtfHelpDialog.ShowTemplateHelp(this);
		}

		private void checkBoxExecuteCmdOnSuccess_CheckedChanged(object sender, EventArgs e)
		{
			// Same rule as on load: the command box is usable only while its checkbox is ticked,
			// and its text is kept either way.
			this.textBoxExecuteCmdOnSuccess.Enabled = checkBoxExecuteCmdOnSuccess.Checked;
			OnValueModified();
		}

		private void checkBoxExecuteCmdOnFailure_CheckedChanged(object sender, EventArgs e)
		{
			// Works like the success command handler but drives the failure command box.
			this.textBoxExecuteCmdOnFailure.Enabled = checkBoxExecuteCmdOnFailure.Checked;
			OnValueModified();
		}

		private void textBoxExecuteCmdOnSuccess_TextChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void textBoxExecuteCmdOnFailure_TextChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed on an explicit Dispose call, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base call runs in every case so that the page's controls are released as well.
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxOptionsSuccess = new System.Windows.Forms.GroupBox();
			this.textBoxExecuteCmdOnSuccess = new System.Windows.Forms.TextBox();
			this.checkBoxExecuteCmdOnSuccess = new System.Windows.Forms.CheckBox();
			this.textBoxFileNameTemplate = new System.Windows.Forms.TextBox();
			this.labelFileNameTemplate = new System.Windows.Forms.Label();
			this.buttonInputFileRenamingHelp = new System.Windows.Forms.Button();
			this.checkBoxRenameInputFiles = new System.Windows.Forms.CheckBox();
			this.checkBoxSuccessDeleteEmpty = new System.Windows.Forms.CheckBox();
			this.checkBoxSuccessOverwrite = new System.Windows.Forms.CheckBox();
			this.buttonSuccessMoveBrowse = new System.Windows.Forms.Button();
			this.textBoxSuccessMoveFolder = new System.Windows.Forms.TextBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.radioButtonSuccessKeep = new System.Windows.Forms.RadioButton();
			this.radioButtonSuccessDelete = new System.Windows.Forms.RadioButton();
			this.radioButtonSuccessMove = new System.Windows.Forms.RadioButton();
			this.groupBoxOptionsFailure = new System.Windows.Forms.GroupBox();
			this.textBoxExecuteCmdOnFailure = new System.Windows.Forms.TextBox();
			this.checkBoxExecuteCmdOnFailure = new System.Windows.Forms.CheckBox();
			this.checkBoxFailureDeleteEmpty = new System.Windows.Forms.CheckBox();
			this.checkBoxFailureOverwrite = new System.Windows.Forms.CheckBox();
			this.buttonFailureMoveBrowse = new System.Windows.Forms.Button();
			this.textBoxFailureMoveFolder = new System.Windows.Forms.TextBox();
			this.radioButtonFailureMove = new System.Windows.Forms.RadioButton();
			this.radioButtonFailureKeep = new System.Windows.Forms.RadioButton();
			this.groupBoxOptionsSuccess.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBoxOptionsFailure.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxOptionsSuccess
			// 
			this.groupBoxOptionsSuccess.Controls.Add(this.textBoxExecuteCmdOnSuccess);
			this.groupBoxOptionsSuccess.Controls.Add(this.checkBoxExecuteCmdOnSuccess);
			this.groupBoxOptionsSuccess.Controls.Add(this.textBoxFileNameTemplate);
			this.groupBoxOptionsSuccess.Controls.Add(this.labelFileNameTemplate);
			this.groupBoxOptionsSuccess.Controls.Add(this.buttonInputFileRenamingHelp);
			this.groupBoxOptionsSuccess.Controls.Add(this.checkBoxRenameInputFiles);
			this.groupBoxOptionsSuccess.Controls.Add(this.checkBoxSuccessDeleteEmpty);
			this.groupBoxOptionsSuccess.Controls.Add(this.checkBoxSuccessOverwrite);
			this.groupBoxOptionsSuccess.Controls.Add(this.buttonSuccessMoveBrowse);
			this.groupBoxOptionsSuccess.Controls.Add(this.textBoxSuccessMoveFolder);
			this.groupBoxOptionsSuccess.Controls.Add(this.flowLayoutPanel1);
			this.groupBoxOptionsSuccess.Location = new System.Drawing.Point(7, 7);
			this.groupBoxOptionsSuccess.Name = "groupBoxOptionsSuccess";
			this.groupBoxOptionsSuccess.Size = new System.Drawing.Size(412, 211);
			this.groupBoxOptionsSuccess.TabIndex = 0;
			this.groupBoxOptionsSuccess.TabStop = false;
			this.groupBoxOptionsSuccess.Text = "CAP_GRP_OPTIONS_SUCCESS";
			// 
			// textBoxExecuteCmdOnSuccess
			// 
			this.textBoxExecuteCmdOnSuccess.Location = new System.Drawing.Point(7, 183);
			this.textBoxExecuteCmdOnSuccess.Name = "textBoxExecuteCmdOnSuccess";
			this.textBoxExecuteCmdOnSuccess.Size = new System.Drawing.Size(398, 20);
			this.textBoxExecuteCmdOnSuccess.TabIndex = 10;
			this.textBoxExecuteCmdOnSuccess.TextChanged += new System.EventHandler(this.textBoxExecuteCmdOnSuccess_TextChanged);
			// 
			// checkBoxExecuteCmdOnSuccess
			// 
			this.checkBoxExecuteCmdOnSuccess.AutoSize = true;
			this.checkBoxExecuteCmdOnSuccess.Checked = true;
			this.checkBoxExecuteCmdOnSuccess.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxExecuteCmdOnSuccess.Location = new System.Drawing.Point(7, 162);
			this.checkBoxExecuteCmdOnSuccess.Name = "checkBoxExecuteCmdOnSuccess";
			this.checkBoxExecuteCmdOnSuccess.Size = new System.Drawing.Size(161, 17);
			this.checkBoxExecuteCmdOnSuccess.TabIndex = 9;
			this.checkBoxExecuteCmdOnSuccess.Text = "CAP_CHK_EXECUTE_CMD";
			this.checkBoxExecuteCmdOnSuccess.UseVisualStyleBackColor = true;
			this.checkBoxExecuteCmdOnSuccess.CheckedChanged += new System.EventHandler(this.checkBoxExecuteCmdOnSuccess_CheckedChanged);
			// 
			// textBoxFileNameTemplate
			// 
			this.textBoxFileNameTemplate.Location = new System.Drawing.Point(141, 42);
			this.textBoxFileNameTemplate.Name = "textBoxFileNameTemplate";
			this.textBoxFileNameTemplate.Size = new System.Drawing.Size(264, 20);
			this.textBoxFileNameTemplate.TabIndex = 3;
			this.textBoxFileNameTemplate.TextChanged += new System.EventHandler(this.textBoxFileNameTemplate_TextChanged);
			// 
			// labelFileNameTemplate
			// 
			this.labelFileNameTemplate.AutoSize = true;
			this.labelFileNameTemplate.Location = new System.Drawing.Point(6, 44);
			this.labelFileNameTemplate.Name = "labelFileNameTemplate";
			this.labelFileNameTemplate.Size = new System.Drawing.Size(156, 13);
			this.labelFileNameTemplate.TabIndex = 2;
			this.labelFileNameTemplate.Text = "CAP_FILE_NAME_TEMPLATE";
			// 
			// buttonInputFileRenamingHelp
			// 
			this.buttonInputFileRenamingHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
			this.buttonInputFileRenamingHelp.Location = new System.Drawing.Point(369, 12);
			this.buttonInputFileRenamingHelp.Name = "buttonInputFileRenamingHelp";
			this.buttonInputFileRenamingHelp.Size = new System.Drawing.Size(36, 24);
			this.buttonInputFileRenamingHelp.TabIndex = 1;
			this.buttonInputFileRenamingHelp.UseVisualStyleBackColor = true;
			this.buttonInputFileRenamingHelp.Click += new System.EventHandler(this.buttonInputFileRenamingHelp_Click);
			// 
			// checkBoxRenameInputFiles
			// 
			this.checkBoxRenameInputFiles.AutoSize = true;
			this.checkBoxRenameInputFiles.Location = new System.Drawing.Point(9, 19);
			this.checkBoxRenameInputFiles.Name = "checkBoxRenameInputFiles";
			this.checkBoxRenameInputFiles.Size = new System.Drawing.Size(201, 17);
			this.checkBoxRenameInputFiles.TabIndex = 0;
			this.checkBoxRenameInputFiles.Text = "CAP_CHK_RENAME_INPUT_FILES";
			this.checkBoxRenameInputFiles.UseVisualStyleBackColor = true;
			this.checkBoxRenameInputFiles.CheckedChanged += new System.EventHandler(this.checkBoxRenameInputFiles_CheckedChanged);
			// 
			// checkBoxSuccessDeleteEmpty
			// 
			this.checkBoxSuccessDeleteEmpty.AutoSize = true;
			this.checkBoxSuccessDeleteEmpty.Location = new System.Drawing.Point(216, 131);
			this.checkBoxSuccessDeleteEmpty.Name = "checkBoxSuccessDeleteEmpty";
			this.checkBoxSuccessDeleteEmpty.Size = new System.Drawing.Size(222, 17);
			this.checkBoxSuccessDeleteEmpty.TabIndex = 8;
			this.checkBoxSuccessDeleteEmpty.Text = "CAP_CHK_DELETE_EMPTY_FOLDERS";
			this.checkBoxSuccessDeleteEmpty.UseVisualStyleBackColor = true;
			this.checkBoxSuccessDeleteEmpty.CheckedChanged += new System.EventHandler(this.checkBoxSuccessDeleteEmpty_CheckedChanged);
			// 
			// checkBoxSuccessOverwrite
			// 
			this.checkBoxSuccessOverwrite.AutoSize = true;
			this.checkBoxSuccessOverwrite.Location = new System.Drawing.Point(7, 131);
			this.checkBoxSuccessOverwrite.Name = "checkBoxSuccessOverwrite";
			this.checkBoxSuccessOverwrite.Size = new System.Drawing.Size(203, 17);
			this.checkBoxSuccessOverwrite.TabIndex = 7;
			this.checkBoxSuccessOverwrite.Text = "CAP_CHK_OVERWRITE_EXISTING";
			this.checkBoxSuccessOverwrite.UseVisualStyleBackColor = true;
			this.checkBoxSuccessOverwrite.CheckedChanged += new System.EventHandler(this.checkBoxSuccessOverwrite_CheckedChanged);
			// 
			// buttonSuccessMoveBrowse
			// 
			this.buttonSuccessMoveBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
			this.buttonSuccessMoveBrowse.Location = new System.Drawing.Point(369, 101);
			this.buttonSuccessMoveBrowse.Name = "buttonSuccessMoveBrowse";
			this.buttonSuccessMoveBrowse.Size = new System.Drawing.Size(36, 24);
			this.buttonSuccessMoveBrowse.TabIndex = 6;
			this.buttonSuccessMoveBrowse.UseVisualStyleBackColor = true;
			this.buttonSuccessMoveBrowse.Click += new System.EventHandler(this.buttonSuccessMoveBrowse_Click);
			// 
			// textBoxSuccessMoveFolder
			// 
			this.textBoxSuccessMoveFolder.AllowDrop = true;
			this.textBoxSuccessMoveFolder.Location = new System.Drawing.Point(7, 103);
			this.textBoxSuccessMoveFolder.Name = "textBoxSuccessMoveFolder";
			this.textBoxSuccessMoveFolder.Size = new System.Drawing.Size(370, 20);
			this.textBoxSuccessMoveFolder.TabIndex = 5;
			this.textBoxSuccessMoveFolder.TextChanged += new System.EventHandler(this.textBoxSuccessMoveFolder_TextChanged);
			this.textBoxSuccessMoveFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSuccessMoveFolder_Validating);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.radioButtonSuccessKeep);
			this.flowLayoutPanel1.Controls.Add(this.radioButtonSuccessDelete);
			this.flowLayoutPanel1.Controls.Add(this.radioButtonSuccessMove);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 75);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(587, 23);
			this.flowLayoutPanel1.TabIndex = 4;
			// 
			// radioButtonSuccessKeep
			// 
			this.radioButtonSuccessKeep.AutoSize = true;
			this.radioButtonSuccessKeep.Location = new System.Drawing.Point(3, 3);
			this.radioButtonSuccessKeep.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.radioButtonSuccessKeep.Name = "radioButtonSuccessKeep";
			this.radioButtonSuccessKeep.Size = new System.Drawing.Size(176, 17);
			this.radioButtonSuccessKeep.TabIndex = 0;
			this.radioButtonSuccessKeep.TabStop = true;
			this.radioButtonSuccessKeep.Text = "CAP_RAD_KEEP_INPUT_FILE";
			this.radioButtonSuccessKeep.UseVisualStyleBackColor = true;
			this.radioButtonSuccessKeep.CheckedChanged += new System.EventHandler(this.radioButtonSuccessKeep_CheckedChanged);
			// 
			// radioButtonSuccessDelete
			// 
			this.radioButtonSuccessDelete.AutoSize = true;
			this.radioButtonSuccessDelete.Location = new System.Drawing.Point(179, 3);
			this.radioButtonSuccessDelete.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.radioButtonSuccessDelete.Name = "radioButtonSuccessDelete";
			this.radioButtonSuccessDelete.Size = new System.Drawing.Size(190, 17);
			this.radioButtonSuccessDelete.TabIndex = 1;
			this.radioButtonSuccessDelete.TabStop = true;
			this.radioButtonSuccessDelete.Text = "CAP_RAD_DELETE_INPUT_FILE";
			this.radioButtonSuccessDelete.UseVisualStyleBackColor = true;
			this.radioButtonSuccessDelete.CheckedChanged += new System.EventHandler(this.radioButtonSuccessDelete_CheckedChanged);
			// 
			// radioButtonSuccessMove
			// 
			this.radioButtonSuccessMove.AutoSize = true;
			this.radioButtonSuccessMove.Location = new System.Drawing.Point(369, 3);
			this.radioButtonSuccessMove.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.radioButtonSuccessMove.Name = "radioButtonSuccessMove";
			this.radioButtonSuccessMove.Size = new System.Drawing.Size(179, 17);
			this.radioButtonSuccessMove.TabIndex = 2;
			this.radioButtonSuccessMove.TabStop = true;
			this.radioButtonSuccessMove.Text = "CAP_RAD_MOVE_INPUT_FILE";
			this.radioButtonSuccessMove.UseVisualStyleBackColor = true;
			this.radioButtonSuccessMove.CheckedChanged += new System.EventHandler(this.radioButtonSuccessMove_CheckedChanged);
			// 
			// groupBoxOptionsFailure
			// 
			this.groupBoxOptionsFailure.Controls.Add(this.textBoxExecuteCmdOnFailure);
			this.groupBoxOptionsFailure.Controls.Add(this.checkBoxExecuteCmdOnFailure);
			this.groupBoxOptionsFailure.Controls.Add(this.checkBoxFailureDeleteEmpty);
			this.groupBoxOptionsFailure.Controls.Add(this.checkBoxFailureOverwrite);
			this.groupBoxOptionsFailure.Controls.Add(this.buttonFailureMoveBrowse);
			this.groupBoxOptionsFailure.Controls.Add(this.textBoxFailureMoveFolder);
			this.groupBoxOptionsFailure.Controls.Add(this.radioButtonFailureMove);
			this.groupBoxOptionsFailure.Controls.Add(this.radioButtonFailureKeep);
			this.groupBoxOptionsFailure.Location = new System.Drawing.Point(7, 224);
			this.groupBoxOptionsFailure.Name = "groupBoxOptionsFailure";
			this.groupBoxOptionsFailure.Size = new System.Drawing.Size(412, 151);
			this.groupBoxOptionsFailure.TabIndex = 1;
			this.groupBoxOptionsFailure.TabStop = false;
			this.groupBoxOptionsFailure.Text = "CAP_GRP_OPTIONS_FAILURE";
			// 
			// textBoxExecuteCmdOnFailure
			// 
			this.textBoxExecuteCmdOnFailure.Location = new System.Drawing.Point(6, 120);
			this.textBoxExecuteCmdOnFailure.Name = "textBoxExecuteCmdOnFailure";
			this.textBoxExecuteCmdOnFailure.Size = new System.Drawing.Size(399, 20);
			this.textBoxExecuteCmdOnFailure.TabIndex = 7;
			this.textBoxExecuteCmdOnFailure.TextChanged += new System.EventHandler(this.textBoxExecuteCmdOnFailure_TextChanged);
			// 
			// checkBoxExecuteCmdOnFailure
			// 
			this.checkBoxExecuteCmdOnFailure.AutoSize = true;
			this.checkBoxExecuteCmdOnFailure.Checked = true;
			this.checkBoxExecuteCmdOnFailure.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxExecuteCmdOnFailure.Location = new System.Drawing.Point(6, 100);
			this.checkBoxExecuteCmdOnFailure.Name = "checkBoxExecuteCmdOnFailure";
			this.checkBoxExecuteCmdOnFailure.Size = new System.Drawing.Size(161, 17);
			this.checkBoxExecuteCmdOnFailure.TabIndex = 6;
			this.checkBoxExecuteCmdOnFailure.Text = "CAP_CHK_EXECUTE_CMD";
			this.checkBoxExecuteCmdOnFailure.UseVisualStyleBackColor = true;
			this.checkBoxExecuteCmdOnFailure.CheckedChanged += new System.EventHandler(this.checkBoxExecuteCmdOnFailure_CheckedChanged);
			// 
			// checkBoxFailureDeleteEmpty
			// 
			this.checkBoxFailureDeleteEmpty.AutoSize = true;
			this.checkBoxFailureDeleteEmpty.Location = new System.Drawing.Point(216, 71);
			this.checkBoxFailureDeleteEmpty.Name = "checkBoxFailureDeleteEmpty";
			this.checkBoxFailureDeleteEmpty.Size = new System.Drawing.Size(222, 17);
			this.checkBoxFailureDeleteEmpty.TabIndex = 5;
			this.checkBoxFailureDeleteEmpty.Text = "CAP_CHK_DELETE_EMPTY_FOLDERS";
			this.checkBoxFailureDeleteEmpty.UseVisualStyleBackColor = true;
			this.checkBoxFailureDeleteEmpty.CheckedChanged += new System.EventHandler(this.checkBoxFailureDeleteEmpty_CheckedChanged);
			// 
			// checkBoxFailureOverwrite
			// 
			this.checkBoxFailureOverwrite.AutoSize = true;
			this.checkBoxFailureOverwrite.Location = new System.Drawing.Point(7, 71);
			this.checkBoxFailureOverwrite.Name = "checkBoxFailureOverwrite";
			this.checkBoxFailureOverwrite.Size = new System.Drawing.Size(203, 17);
			this.checkBoxFailureOverwrite.TabIndex = 4;
			this.checkBoxFailureOverwrite.Text = "CAP_CHK_OVERWRITE_EXISTING";
			this.checkBoxFailureOverwrite.UseVisualStyleBackColor = true;
			this.checkBoxFailureOverwrite.CheckedChanged += new System.EventHandler(this.checkBoxFailureOverwrite_CheckedChanged);
			// 
			// buttonFailureMoveBrowse
			// 
			this.buttonFailureMoveBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
			this.buttonFailureMoveBrowse.Location = new System.Drawing.Point(369, 41);
			this.buttonFailureMoveBrowse.Name = "buttonFailureMoveBrowse";
			this.buttonFailureMoveBrowse.Size = new System.Drawing.Size(36, 24);
			this.buttonFailureMoveBrowse.TabIndex = 3;
			this.buttonFailureMoveBrowse.UseVisualStyleBackColor = true;
			this.buttonFailureMoveBrowse.Click += new System.EventHandler(this.buttonFailureMoveBrowse_Click);
			// 
			// textBoxFailureMoveFolder
			// 
			this.textBoxFailureMoveFolder.AllowDrop = true;
			this.textBoxFailureMoveFolder.Location = new System.Drawing.Point(7, 43);
			this.textBoxFailureMoveFolder.Name = "textBoxFailureMoveFolder";
			this.textBoxFailureMoveFolder.Size = new System.Drawing.Size(370, 20);
			this.textBoxFailureMoveFolder.TabIndex = 2;
			this.textBoxFailureMoveFolder.TextChanged += new System.EventHandler(this.textBoxFailureMoveFolder_TextChanged);
			this.textBoxFailureMoveFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFailureMoveFolder_Validating);
			// 
			// radioButtonFailureMove
			// 
			this.radioButtonFailureMove.AutoSize = true;
			this.radioButtonFailureMove.Location = new System.Drawing.Point(164, 19);
			this.radioButtonFailureMove.Name = "radioButtonFailureMove";
			this.radioButtonFailureMove.Size = new System.Drawing.Size(179, 17);
			this.radioButtonFailureMove.TabIndex = 1;
			this.radioButtonFailureMove.TabStop = true;
			this.radioButtonFailureMove.Text = "CAP_RAD_MOVE_INPUT_FILE";
			this.radioButtonFailureMove.UseVisualStyleBackColor = true;
			this.radioButtonFailureMove.CheckedChanged += new System.EventHandler(this.radioButtonFailureKeepOrMove_CheckedChanged);
			// 
			// radioButtonFailureKeep
			// 
			this.radioButtonFailureKeep.AutoSize = true;
			this.radioButtonFailureKeep.Location = new System.Drawing.Point(7, 19);
			this.radioButtonFailureKeep.Name = "radioButtonFailureKeep";
			this.radioButtonFailureKeep.Size = new System.Drawing.Size(176, 17);
			this.radioButtonFailureKeep.TabIndex = 0;
			this.radioButtonFailureKeep.TabStop = true;
			this.radioButtonFailureKeep.Text = "CAP_RAD_KEEP_INPUT_FILE";
			this.radioButtonFailureKeep.UseVisualStyleBackColor = true;
			this.radioButtonFailureKeep.CheckedChanged += new System.EventHandler(this.radioButtonFailureKeepOrMove_CheckedChanged);
			// 
			// PostProcessingTabPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxOptionsSuccess);
			this.Controls.Add(this.groupBoxOptionsFailure);
			this.Name = "PostProcessingTabPage";
			this.Padding = new System.Windows.Forms.Padding(4);
			this.Size = new System.Drawing.Size(427, 395);
			this.groupBoxOptionsSuccess.ResumeLayout(false);
			this.groupBoxOptionsSuccess.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.groupBoxOptionsFailure.ResumeLayout(false);
			this.groupBoxOptionsFailure.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
