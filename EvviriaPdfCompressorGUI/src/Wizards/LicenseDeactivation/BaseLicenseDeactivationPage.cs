using Evviria.Common.Utilities.Controls;

namespace Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation
{
    public class BaseLicenseDeactivationPage : BaseWizardPage
    {
        protected LicenseDeactivationWizardData WizardData { get; private set; }

        /// <summary>
        /// Is here, so the Wizard framework can create types that derive from this Page
        /// </summary>
        public BaseLicenseDeactivationPage() { }

        /// <summary>
        /// The parameterless constructor leaves WizardData null, so pages built that way must not
        /// use the support link.
        /// </summary>
        public BaseLicenseDeactivationPage(LicenseDeactivationWizardData wizardData) { this.WizardData = wizardData; }

        protected void SetupLinkActionForSupportRequest(RichTextBoxEx richTextBox)
        {
            // Wait() blocks the UI thread until the support dialog task completes.
            richTextBox.LinkActions.Add("pdf_compressor@evviria.com", () =>
            {
                WizardData.UIService.ShowSupportRequestDialogAsync(this, WizardData.ErrorReason).Wait();
            });
        }
    }
}
