/*
 * A wizard page that shows read-only instructions and an editable job name, copying that name into
 * and out of a JobData object. Fallbacks for empty or default names keep the text box and the
 * stored name non-empty.
 */
using System.Windows.Forms;

using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Wizards;

namespace Evviria.PdfCompressor.GUI.IntroWizard.Pages
{
  public class WelcomeForm : BaseIntroWizardPage
  {
    private System.ComponentModel.IContainer components;
    private RichTextBox richTextBoxInstructions;
    private TextBox textBoxJobName;
    private Label labelName;
    private Label labelSep;

    public WelcomeForm()
    {
      InitializeComponent();

      Title = Strings.CAP_WIZARD_WELCOME;

      // This replaces the designer's placeholder text with the localized instructions loaded from
      // an RTF resource.
      richTextBoxInstructions.Rtf = RtfFiles.wizard_welcome;
    }

    public override void UpdateJobDataFromDialog(JobData jobData)
    {
      // An empty box stores the localized default caption instead, but whitespace-only text passes
      // this check and is stored unchanged.
      if (string.IsNullOrEmpty(textBoxJobName.Text))
      {
        jobData.Name = Strings.CAP_WIZARD_JOBNAME;
      }
      else
      {
        jobData.Name = textBoxJobName.Text;
      }
    }

    public override void UpdateDialogFromJobData(JobData jobData)
    {
      // A missing name and the default entry name both show the localized wizard caption.
      if (string.IsNullOrEmpty(jobData.Name) ||
        jobData.Name == JobProperties.DEFAULT_ENTRY_NAME)
      {
        textBoxJobName.Text = Strings.CAP_WIZARD_JOBNAME;
      }
      else
      {
        textBoxJobName.Text = jobData.Name;
      }
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The components container is disposed only on an explicit Dispose call, and only if it was
      // ever created.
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
      this.richTextBoxInstructions = new System.Windows.Forms.RichTextBox();
      this.textBoxJobName = new System.Windows.Forms.TextBox();
      this.labelName = new System.Windows.Forms.Label();
      this.labelSep = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // richTextBoxInstructions
      // 
      this.richTextBoxInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.richTextBoxInstructions.BackColor = System.Drawing.SystemColors.Control;
      this.richTextBoxInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.richTextBoxInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.richTextBoxInstructions.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.richTextBoxInstructions.Location = new System.Drawing.Point(12, 56);
      this.richTextBoxInstructions.Name = "richTextBoxInstructions";
      this.richTextBoxInstructions.ReadOnly = true;
      this.richTextBoxInstructions.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.richTextBoxInstructions.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
      this.richTextBoxInstructions.Size = new System.Drawing.Size(376, 196);
      this.richTextBoxInstructions.TabIndex = 0;
      this.richTextBoxInstructions.Text = "Introduction Text";
      // 
      // textBoxJobName
      // 
      this.textBoxJobName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.textBoxJobName.Location = new System.Drawing.Point(153, 268);
      this.textBoxJobName.Name = "textBoxJobName";
      this.textBoxJobName.Size = new System.Drawing.Size(235, 20);
      this.textBoxJobName.TabIndex = 13;
      this.textBoxJobName.Text = "CAP_WIZARD_JOBNAME";
      // 
      // labelName
      // 
      this.labelName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.labelName.AutoSize = true;
      this.labelName.Location = new System.Drawing.Point(12, 271);
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size(141, 13);
      this.labelName.TabIndex = 15;
      this.labelName.Text = "CAP_WIZARD_JOB_NAME";
      // 
      // labelSep
      // 
      this.labelSep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
      this.labelSep.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.labelSep.Location = new System.Drawing.Point(1, 255);
      this.labelSep.Name = "labelSep";
      this.labelSep.Size = new System.Drawing.Size(399, 2);
      this.labelSep.TabIndex = 16;
      this.labelSep.Text = "label1";
      // 
      // WelcomeForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(400, 300);
      this.Controls.Add(this.labelSep);
      this.Controls.Add(this.labelName);
      this.Controls.Add(this.textBoxJobName);
      this.Controls.Add(this.richTextBoxInstructions);
      this.MinimumSize = new System.Drawing.Size(400, 300);
      this.Name = "WelcomeForm";
      this.ShowInTaskbar = false;
      this.Text = "Introduction";
      this.Controls.SetChildIndex(this.labelTitle, 0);
      this.Controls.SetChildIndex(this.richTextBoxInstructions, 0);
      this.Controls.SetChildIndex(this.textBoxJobName, 0);
      this.Controls.SetChildIndex(this.labelName, 0);
      this.Controls.SetChildIndex(this.labelSep, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
