/*
 * Opens the license deactivation wizard. It sets the page title, hooks up the support-request link
 * action on the text box, and replaces the designer placeholder with RTF resource text. It has no
 * Next handling of its own, so navigation is left to BaseLicenseDeactivationPage.
 */
using Evviria.Common.Utilities.Controls;
using Evviria.PdfCompressor.GUI.Resources;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation
{
    public class WelcomePage : BaseLicenseDeactivationPage
    {
        public WelcomePage(LicenseDeactivationWizardData wizardData) : base (wizardData)
        {
            InitializeComponent();
            Title = Strings.CAP_LIC_DEACTIVATE_WIZARD_PAGE_WELCOME;

            SetupLinkActionForSupportRequest(descriptionText);
            descriptionText.Rtf = RtfFiles.LicenseDeactivationWelcomeFormText;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.descriptionText = new Evviria.Common.Utilities.Controls.RichTextBoxEx();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(400, 35);
            // 
            // descriptionText
            // 
            this.descriptionText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.descriptionText.BackColor = System.Drawing.SystemColors.Control;
            this.descriptionText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.descriptionText.DetectUrls = false;
            this.descriptionText.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.descriptionText.Location = new System.Drawing.Point(12, 50);
            this.descriptionText.Name = "richTextBoxGeneralImportDescription";
            this.descriptionText.ReadOnly = true;
            this.descriptionText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.descriptionText.Size = new System.Drawing.Size(376, 227);
            this.descriptionText.TabIndex = 0;
            this.descriptionText.Text = "General import description";
            // 
            // WelcomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.descriptionText);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "WelcomePage";
            this.Text = "WelcomeForm";
            this.Controls.SetChildIndex(this.descriptionText, 0);
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.ResumeLayout(false);
        }

        private Evviria.Common.Utilities.Controls.RichTextBoxEx descriptionText;
    }
}
