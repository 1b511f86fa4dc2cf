/*
 * Builds a job wizard on top of BaseWizard from four pages (WelcomeForm, InputForm, OutputForm and
 * OCRForm) and adds Run, Finish and Cancel buttons to the base button panel. The same job data
 * goes to the base wizard and supplies the OCR page's engine. StartProcessing and
 * FinishedProcessing wrap the base versions, switching all three buttons off and back on so the
 * dialog cannot be closed while work runs. Run closes with Yes and Cancel with Cancel, while
 * Finish leaves closing to its inherited Click handler.
 */
using Evviria.Common.Utilities.Controls;
using Evviria.PdfCompressor.GUI.IntroWizard.Pages;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Wizards.IntroWizard
{
    public class IntroductionWizard : BaseWizard
    {
        /// <summary>
        /// Run, Finish and Cancel are fields because StartProcessing and FinishedProcessing toggle them.
        /// </summary>
        System.Windows.Forms.Button buttonFinish = new System.Windows.Forms.Button();
        System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();
        /// <summary>
        /// Unlike Finish and Cancel, this button is created only in AddRunButton, so it stays null
        /// until the constructor has called that method.
        /// </summary>
        System.Windows.Forms.Button buttonRun;
        /// <summary>
        /// jobData must not be null, because its Engine is read while the page list is built,
        /// before the base constructor runs.
        /// </summary>
        public IntroductionWizard(JobData jobData) :
            base(new List<BaseWizardPage>
            {
                new WelcomeForm(),
                new InputForm(),
                new OutputForm(),
                new OCRForm(jobData.Engine)
            }, jobData)
        {
            Text = Strings.CAP_JOB_WIZARD;

            // Positions are fixed: Finish at x 423, Run at 507 and Cancel at 604, each 78 wide, so
            // they sit left to right with Cancel furthest right. TabIndex runs Cancel 12, Finish
            // 13, Run 14.
            AddRunButton();
            AddFinishButton();
            AddCancelButton();
        }

        /// <summary>
        /// Run, Finish and Cancel close the dialog, so they are disabled while
        /// work runs.
        /// </summary>
        public override void StartProcessing()
        {
            buttonCancel.Enabled = false;
            buttonFinish.Enabled = false;
            buttonRun.Enabled = false;
            base.StartProcessing();
        }

        /// <summary>
        /// Must pair with every StartProcessing, or Run, Finish and Cancel stay disabled.
        /// </summary>
        public override void FinishedProcessing()
        {
            buttonCancel.Enabled = true;
            buttonFinish.Enabled = true;
            buttonRun.Enabled = true;
            base.FinishedProcessing();
        }

        private void AddRunButton()
        {
            buttonRun = new System.Windows.Forms.Button();
            // Bottom and right anchoring keeps the button at a fixed distance from the panel's
            // lower right corner when the dialog is resized.
            buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The handler sets Yes instead of OK, so the caller tells Run apart from Finish.
            buttonRun.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonRun.Location = new System.Drawing.Point(507, 13);
            buttonRun.Name = "buttonRun";
            buttonRun.Size = new System.Drawing.Size(78, 26);
            buttonRun.TabIndex = 14;
            buttonRun.Text = Strings.CAP_BTN_RUN;
            buttonRun.UseVisualStyleBackColor = true;
            buttonRun.Click += new System.EventHandler(buttonRun_Click);
            GetButtonsPanel().Controls.Add(buttonRun);
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Copies the page values into the job data; the dialog closes with Yes only if they pass.
            UpdateJobDataFromDialog();
            // _dontClose is inherited. When it is set, DialogResult is left unchanged and the
            // dialog stays open on the current values.
            if (!_dontClose) DialogResult = System.Windows.Forms.DialogResult.Yes;
        }
        
        private void AddFinishButton()
        {
            buttonFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // With None, a Finish click does not close the dialog on its own. Whether it closes is
            // decided by the inherited buttonFinish_Click.
            buttonFinish.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonFinish.Location = new System.Drawing.Point(423, 13);
            buttonFinish.Name = "buttonFinish";
            buttonFinish.Size = new System.Drawing.Size(78, 26);
            buttonFinish.TabIndex = 13;
            buttonFinish.Text = Strings.CAP_BTN_FINISH;
            buttonFinish.UseVisualStyleBackColor = true;
            buttonFinish.Click += new System.EventHandler(buttonFinish_Click);
            GetButtonsPanel().Controls.Add(buttonFinish);
        }
        private void AddCancelButton()
        {
            buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Besides running the inherited buttonCancel_Click, this setting makes a click close
            // the modal dialog with DialogResult.Cancel.
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Location = new System.Drawing.Point(604, 13);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(78, 26);
            buttonCancel.TabIndex = 12;
            buttonCancel.Text = Strings.CAP_BTN_CANCEL;
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
            GetButtonsPanel().Controls.Add(buttonCancel);
        }
    }
}
