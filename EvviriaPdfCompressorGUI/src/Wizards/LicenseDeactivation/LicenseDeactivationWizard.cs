/*
 * Hosts the license deactivation pages in order: WelcomePage, DeactivationPage,
 * OnlineStatusTransferPage and FinishedPage. All four share one LicenseDeactivationWizardData
 * instance. The base wizard gets null as job data, and sidebar navigation is switched off. Close
 * is the only button this class adds.
 */
using Evviria.Common.Utilities.Controls;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Services;
using Evviria.PdfCompressor.GUI.Wizards;
using Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation;
using Evviria.PdfcUtils;
using LicensingAPI.Client;
using LicensingAPI.Models;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation
{
    public class LicenseDeactivationWizard : BaseWizard
    {
        LicenseDeactivationWizardData wizardData;
        System.Windows.Forms.Button buttonClose = new System.Windows.Forms.Button();

        public LicenseDeactivationWizard(LicenseDeactivationWizardData wizardData) :
            base(new List<BaseWizardPage>
            {
                new WelcomePage(wizardData),
                new DeactivationPage(wizardData),
                new OnlineStatusTransferPage(wizardData),
                new FinishedPage(wizardData)
            }, null)
        {
            SidebarNavigation = false;

            Text = Strings.CAP_LIC_DEACTIVATE_WIZARD;

            AddButtonClose();

            this.wizardData = wizardData;
            // Each page receives the wizard only after the constructor has finished setting it up,
            // including the Close button and the stored wizard data.
            Pages.ForEach(p => p.InitializeControls(this));
        }

        private void AddButtonClose()
        {
            System.Windows.Forms.Button buttonClose = new System.Windows.Forms.Button();
            buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Close acts as a cancel. It closes the dialog with DialogResult.Cancel and also runs
            // the inherited buttonCancel_Click.
            buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Uses the same location and TabIndex as Cancel in IntroductionWizard, so it sits in
            // the far right slot of the button panel.
            buttonClose.Location = new System.Drawing.Point(604, 13);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(78, 26);
            buttonClose.TabIndex = 12;
            buttonClose.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_BTN_CLOSE;
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += new System.EventHandler(this.buttonCancel_Click);
            GetButtonsPanel().Controls.Add(buttonClose);
        }
    }
}
