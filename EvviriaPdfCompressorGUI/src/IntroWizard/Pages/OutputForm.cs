/*
 * Lets the user choose where compressed files go, whether existing files may be overwritten, and
 * which PDF compatibility level to write. UpdateDialogFromJobData copies a job's JobProperties
 * into the controls, and UpdateJobDataFromDialog writes the control state back. The format is kept
 * as an integer code, converted to and from the combo index by two mirrored switch tables. The
 * source path from the last load is held in a field so the browse dialog can start there.
 * IsNextEnabled and IsFinishEnabled check a folder path only when the user picked the folder
 * option.
 */
using System;
using System.Windows.Forms;

using Evviria.PdfCompressor.GUI.Dialogs;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfCompressor.GUI.Wizards;

namespace Evviria.PdfCompressor.GUI.IntroWizard.Pages
{
  public class OutputForm : BaseIntroWizardPage
  {
    private System.ComponentModel.IContainer components;
    private GroupBox groupBoxCompatibility;
    private Button buttoncompatibilityHelp;
    private ComboBox comboBoxPdfCompatibility;
    private CheckBox checkBoxOutputOverwrite;
    private Button buttonOutputBrowse;
    private TextBox textBoxOutputFolder;
    private RadioButton radioButtonOutputFolder;
    private RadioButton radioButtonOutputFile;
    private RichTextBox richTextBoxInstructions;
    private Label labelSep;

    /// <summary>
    /// Stays empty until UpdateDialogFromJobData runs, so browsing before any load passes an empty
    /// second candidate to OpenExplorerPath.Get.
    /// </summary>
    private string _pathIn = "";

    /// <summary>
    /// The "next to the file" option starts checked and the first format is selected, so a fresh
    /// page already holds valid settings.
    /// </summary>
    public OutputForm()
    {
      InitializeComponent();

      Title = Strings.CAP_WIZARD_OUTPUT;

      richTextBoxInstructions.Rtf = RtfFiles.wizard_output;
      radioButtonOutputFile.Checked = true;

      comboBoxPdfCompatibility.SelectedIndex = 0;

      // Drag and drop reuses the main form's handlers for folder text boxes.
      textBoxOutputFolder.DragEnter += new DragEventHandler(MainForm.textBoxFileFolder_DragEnter);
      textBoxOutputFolder.DragDrop += new DragEventHandler(MainForm.textBoxFileFolder_DragDrop);
    }

    public override void UpdateJobDataFromDialog(JobData jobData)
    {
      JobProperties jp = jobData.Properties;

      // Only the "next to the file" radio is stored, and the folder choice is its opposite, so the
      // two radios must stay mutually exclusive.
      jp.outNext = radioButtonOutputFile.Checked;

      // The trimmed text is written back so the box shows exactly the path saved into the job.
      textBoxOutputFolder.Text = textBoxOutputFolder.Text.Trim();

      // The folder is saved even when outNext is true, so a typed folder is not lost if the user
      // switches options and comes back.
      jp.pathOut = textBoxOutputFolder.Text;
      // Clears any selection and puts the caret at the start, so the beginning of a long path
      // stays visible.
      textBoxOutputFolder.Select(0, 0);

      jp.ovwrtOut = checkBoxOutputOverwrite.Checked;

      // For example, the fourth combo entry (index 3) is saved as 83, and SetSelectedOutputFormat
      // maps 83 back to index 3 on reload.
      jp.outputFormat = GetSelectedOutputFormat();
    }

    public override void UpdateDialogFromJobData(JobData jobData)
    {
      JobProperties jp = jobData.Properties;

      // Kept only so the browse dialog can start in the source location when no output folder has
      // been typed.
      _pathIn = jp.pathIn;

      // Both radios are set explicitly, so the loaded state does not depend on the group clearing
      // the other one.
      radioButtonOutputFile.Checked = jp.outNext;
      radioButtonOutputFolder.Checked = !jp.outNext;

      textBoxOutputFolder.Text = textBoxOutputFolder.Text;
      textBoxOutputFolder.Text = jp.pathOut;
      textBoxOutputFolder.Select(0, 0);

      checkBoxOutputOverwrite.Checked = jp.ovwrtOut;

      SetSelectedOutputFormat(jp.outputFormat);

      // Setting Checked programmatically may not fire CheckedChanged when the state is unchanged,
      // so the enable state of the folder box and browse button is refreshed by hand.
      radioButtonOutputFolder_CheckedChanged(null, null);
    }

    /// <summary>
    /// Placing output next to the source needs no folder, so only the folder option is validated.
    /// </summary>
    public override bool IsFinishEnabled()
    {
      if (radioButtonOutputFile.Checked)
      {
        return true;
      }
      else
      {
        // The message key for an invalid output folder is passed along with the path, and the
        // page's answer is whatever IsPathCorrect returns.
        return IsPathCorrect(textBoxOutputFolder.Text,
          Strings.MSG_DIR_INVALID_OUT);
      }
    }

    /// <summary>
    /// Uses the same rule as IsFinishEnabled, so Next and Finish are always enabled or disabled
    /// together.
    /// </summary>
    public override bool IsNextEnabled()
    {
      if (radioButtonOutputFile.Checked)
      {
        return true;
      }
      else
      {
        return IsPathCorrect(textBoxOutputFolder.Text,
          Strings.MSG_DIR_INVALID_OUT);
      }
    }

    private void comboBoxPdfCompatibility_SelectedIndexChanged(
      object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The text box and browse button follow the folder radio together. UpdateDialogFromJobData
    /// calls this with null arguments, so it must never read sender or e.
    /// </summary>
    private void radioButtonOutputFolder_CheckedChanged(
      object sender, EventArgs e)
    {
      buttonOutputBrowse.Enabled = textBoxOutputFolder.Enabled =
        radioButtonOutputFolder.Checked;
    }

    /// <summary>
    /// Only fills the folder box and leaves the radios as they are, because the box can only be
    /// used while the folder option is checked.
    /// </summary>
    private void buttonOutputBrowse_Click(object sender, EventArgs e)
    {
      // Tries the typed output folder first, then the source path.
      string initialDir =
        OpenExplorerPath.Get(
          new string[] { textBoxOutputFolder.Text, _pathIn });

      string selectedPath =
        MainForm.ShowFolderBrowserDialog(
          Strings.CAP_SELECT_OUTPUT_FOLDER, initialDir);

      // An empty result means the dialog was cancelled, so the typed folder is kept.
      if (!string.IsNullOrEmpty(selectedPath))
      {
        textBoxOutputFolder.Text = selectedPath;
      }
      textBoxOutputFolder.Select(0, 0);
    }

    private void buttonCompatibilityHelp_Click(object sender, EventArgs e)
    {
      // The using block disposes the help dialog once its modal ShowDialog returns. Passing this
      // as the owner keeps the dialog in front of the wizard.
      using (RtfHelpDialog adv = new RtfHelpDialog(Strings.CAP_HLP_FORMATS,
        RtfFiles.pdf_format_help))
      {
        adv.Width = 540;
        adv.ShowDialog(this);
      }
    }

    /// <summary>
    /// Maps the combo index to the stored format code. This table and SetSelectedOutputFormat must
    /// stay exact inverses and follow the combo item order, or a saved job reopens showing another
    /// format.
    /// </summary>
    private int GetSelectedOutputFormat()
    {
      // The index is read directly, so if the designer's item order changes, both switch tables
      // must be reordered to match.
      switch (comboBoxPdfCompatibility.SelectedIndex)
      {
        case 0:
          return 80;
        case 1:
          return 52;
        case 2:
          return 51;
        case 3:
          return 83;
        case 4:
          return 82;
        case 5:
          return 81;
        case 6:
          return 113;
        case 7:
          return 112;
        case 8:
          return 111;
        // An index outside 0..8 falls back to 81, the same code the reverse mapping shows at index
        // 5, so an unknown value round-trips consistently.
        default:
          return 81;
      }
    }

    private void SetSelectedOutputFormat(int outputFormat)
    {
      switch (outputFormat)
      {
        case 80:
          comboBoxPdfCompatibility.SelectedIndex = 0;
          break;
        case 52:
          comboBoxPdfCompatibility.SelectedIndex = 1;
          break;
        case 51:
          comboBoxPdfCompatibility.SelectedIndex = 2;
          break;
        case 83:
          comboBoxPdfCompatibility.SelectedIndex = 3;
          break;
        case 82:
          comboBoxPdfCompatibility.SelectedIndex = 4;
          break;
        case 81:
          comboBoxPdfCompatibility.SelectedIndex = 5;
          break;
        case 113:
          comboBoxPdfCompatibility.SelectedIndex = 6;
          break;
        case 112:
          comboBoxPdfCompatibility.SelectedIndex = 7;
          break;
        case 111:
          comboBoxPdfCompatibility.SelectedIndex = 8;
          break;
        // Unknown or missing codes select index 5, which GetSelectedOutputFormat turns back into
        // 81 on the next save.
        default:
          comboBoxPdfCompatibility.SelectedIndex = 5;
          break;
      }
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only when it was created and only on an explicit Dispose, never
      // from the finalizer path.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupBoxCompatibility = new System.Windows.Forms.GroupBox();
      this.buttoncompatibilityHelp = new System.Windows.Forms.Button();
      this.comboBoxPdfCompatibility = new System.Windows.Forms.ComboBox();
      this.checkBoxOutputOverwrite = new System.Windows.Forms.CheckBox();
      this.buttonOutputBrowse = new System.Windows.Forms.Button();
      this.textBoxOutputFolder = new System.Windows.Forms.TextBox();
      this.radioButtonOutputFolder = new System.Windows.Forms.RadioButton();
      this.radioButtonOutputFile = new System.Windows.Forms.RadioButton();
      this.richTextBoxInstructions = new System.Windows.Forms.RichTextBox();
      this.labelSep = new System.Windows.Forms.Label();
      this.groupBoxCompatibility.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelTitle
      // 
      this.labelTitle.Size = new System.Drawing.Size(450, 35);
      // 
      // groupBoxCompatibility
      // 
      this.groupBoxCompatibility.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBoxCompatibility.Controls.Add(this.buttoncompatibilityHelp);
      this.groupBoxCompatibility.Controls.Add(this.comboBoxPdfCompatibility);
      this.groupBoxCompatibility.Location = new System.Drawing.Point(12, 129);
      this.groupBoxCompatibility.Name = "groupBoxCompatibility";
      this.groupBoxCompatibility.Size = new System.Drawing.Size(426, 54);
      this.groupBoxCompatibility.TabIndex = 13;
      this.groupBoxCompatibility.TabStop = false;
      this.groupBoxCompatibility.Text = "CAP_PDF_COMPATIBILITY";
      // 
      // buttoncompatibilityHelp
      // 
      this.buttoncompatibilityHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
      this.buttoncompatibilityHelp.Location = new System.Drawing.Point(163, 20);
      this.buttoncompatibilityHelp.Name = "buttoncompatibilityHelp";
      this.buttoncompatibilityHelp.Size = new System.Drawing.Size(36, 24);
      this.buttoncompatibilityHelp.TabIndex = 1;
      this.buttoncompatibilityHelp.UseVisualStyleBackColor = true;
      this.buttoncompatibilityHelp.Click += new System.EventHandler(this.buttonCompatibilityHelp_Click);
      // 
      // comboBoxPdfCompatibility
      // 
      this.comboBoxPdfCompatibility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxPdfCompatibility.FormattingEnabled = true;
      this.comboBoxPdfCompatibility.Items.AddRange(new object[] {
            "CAP_STD_PDF",
            "CAP_PDF_A_1A",
            "CAP_PDF_A_1B",
            "CAP_PDF_A_2A",
            "CAP_PDF_A_2B",
            "CAP_PDF_A_2U",
            "CAP_PDF_A_3A",
            "CAP_PDF_A_3B",
            "CAP_PDF_A_3U"});
      this.comboBoxPdfCompatibility.Location = new System.Drawing.Point(6, 22);
      this.comboBoxPdfCompatibility.Name = "comboBoxPdfCompatibility";
      this.comboBoxPdfCompatibility.Size = new System.Drawing.Size(151, 21);
      this.comboBoxPdfCompatibility.TabIndex = 0;
      this.comboBoxPdfCompatibility.SelectedIndexChanged += new System.EventHandler(this.comboBoxPdfCompatibility_SelectedIndexChanged);
      // 
      // checkBoxOutputOverwrite
      // 
      this.checkBoxOutputOverwrite.AutoSize = true;
      this.checkBoxOutputOverwrite.Location = new System.Drawing.Point(12, 94);
      this.checkBoxOutputOverwrite.Name = "checkBoxOutputOverwrite";
      this.checkBoxOutputOverwrite.Size = new System.Drawing.Size(203, 17);
      this.checkBoxOutputOverwrite.TabIndex = 11;
      this.checkBoxOutputOverwrite.Text = "CAP_CHK_OVERWRITE_EXISTING";
      this.checkBoxOutputOverwrite.UseVisualStyleBackColor = true;
      // 
      // buttonOutputBrowse
      // 
      this.buttonOutputBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonOutputBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
      this.buttonOutputBrowse.Location = new System.Drawing.Point(402, 58);
      this.buttonOutputBrowse.Name = "buttonOutputBrowse";
      this.buttonOutputBrowse.Size = new System.Drawing.Size(36, 24);
      this.buttonOutputBrowse.TabIndex = 10;
      this.buttonOutputBrowse.UseVisualStyleBackColor = true;
      this.buttonOutputBrowse.Click += new System.EventHandler(this.buttonOutputBrowse_Click);
      // 
      // textBoxOutputFolder
      // 
      this.textBoxOutputFolder.AllowDrop = true;
      this.textBoxOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxOutputFolder.Location = new System.Drawing.Point(193, 60);
      this.textBoxOutputFolder.Name = "textBoxOutputFolder";
      this.textBoxOutputFolder.Size = new System.Drawing.Size(203, 20);
      this.textBoxOutputFolder.TabIndex = 9;
      // 
      // radioButtonOutputFolder
      // 
      this.radioButtonOutputFolder.AutoSize = true;
      this.radioButtonOutputFolder.Location = new System.Drawing.Point(12, 61);
      this.radioButtonOutputFolder.Name = "radioButtonOutputFolder";
      this.radioButtonOutputFolder.Size = new System.Drawing.Size(175, 17);
      this.radioButtonOutputFolder.TabIndex = 8;
      this.radioButtonOutputFolder.TabStop = true;
      this.radioButtonOutputFolder.Text = "CAP_RAD_OUTPUT_FOLDER";
      this.radioButtonOutputFolder.UseVisualStyleBackColor = true;
      this.radioButtonOutputFolder.CheckedChanged += new System.EventHandler(this.radioButtonOutputFolder_CheckedChanged);
      // 
      // radioButtonOutputFile
      // 
      this.radioButtonOutputFile.AutoSize = true;
      this.radioButtonOutputFile.Location = new System.Drawing.Point(12, 38);
      this.radioButtonOutputFile.Name = "radioButtonOutputFile";
      this.radioButtonOutputFile.Size = new System.Drawing.Size(154, 17);
      this.radioButtonOutputFile.TabIndex = 7;
      this.radioButtonOutputFile.TabStop = true;
      this.radioButtonOutputFile.Text = "CAP_RAD_OUTPUT_FILE";
      this.radioButtonOutputFile.UseVisualStyleBackColor = true;
      // 
      // richTextBoxInstructions
      // 
      this.richTextBoxInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
      this.richTextBoxInstructions.BackColor = System.Drawing.SystemColors.Control;
      this.richTextBoxInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.richTextBoxInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.richTextBoxInstructions.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.richTextBoxInstructions.Location = new System.Drawing.Point(12, 250);
      this.richTextBoxInstructions.Name = "richTextBoxInstructions";
      this.richTextBoxInstructions.ReadOnly = true;
      this.richTextBoxInstructions.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.richTextBoxInstructions.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
      this.richTextBoxInstructions.Size = new System.Drawing.Size(426, 98);
      this.richTextBoxInstructions.TabIndex = 20;
      this.richTextBoxInstructions.Text = "Introduction Text";
      // 
      // labelSep
      // 
      this.labelSep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
      this.labelSep.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.labelSep.Location = new System.Drawing.Point(2, 240);
      this.labelSep.Name = "labelSep";
      this.labelSep.Size = new System.Drawing.Size(448, 3);
      this.labelSep.TabIndex = 19;
      this.labelSep.Text = "label1";
      // 
      // OutputForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(450, 360);
      this.Controls.Add(this.richTextBoxInstructions);
      this.Controls.Add(this.labelSep);
      this.Controls.Add(this.groupBoxCompatibility);
      this.Controls.Add(this.checkBoxOutputOverwrite);
      this.Controls.Add(this.buttonOutputBrowse);
      this.Controls.Add(this.textBoxOutputFolder);
      this.Controls.Add(this.radioButtonOutputFolder);
      this.Controls.Add(this.radioButtonOutputFile);
      this.MinimumSize = new System.Drawing.Size(450, 360);
      this.Name = "OutputForm";
      this.Text = "OutputForm";
      this.Controls.SetChildIndex(this.labelTitle, 0);
      this.Controls.SetChildIndex(this.radioButtonOutputFile, 0);
      this.Controls.SetChildIndex(this.radioButtonOutputFolder, 0);
      this.Controls.SetChildIndex(this.textBoxOutputFolder, 0);
      this.Controls.SetChildIndex(this.buttonOutputBrowse, 0);
      this.Controls.SetChildIndex(this.checkBoxOutputOverwrite, 0);
      this.Controls.SetChildIndex(this.groupBoxCompatibility, 0);
      this.Controls.SetChildIndex(this.labelSep, 0);
      this.Controls.SetChildIndex(this.richTextBoxInstructions, 0);
      this.groupBoxCompatibility.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
