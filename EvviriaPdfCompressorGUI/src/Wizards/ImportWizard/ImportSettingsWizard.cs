/*
 * Builds the settings import wizard from five pages in a fixed order and adds a Close button to
 * the base wizard's button panel. All pages receive the same ImportSettingsWizardData instance, so
 * choices made on one page are visible to the others. DontAskAgain reads its flag from that shared
 * object.
 */
using Evviria.PdfCompressor.GUI.ImportWizard.Pages;
using Evviria.PdfCompressor.GUI.Resources;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Wizards.ImportWizard
{
    public class ImportSettingsWizard : BaseWizard
    {
        public bool DontAskAgain => importSettingsWizardData.dontAskAgain;

        Button buttonClose = new Button();

        ImportSettingsWizardData importSettingsWizardData = new ImportSettingsWizardData();

        public ImportSettingsWizard(IPdfCeJobEngine engine, bool isDontAskVisible, bool isDontAskChecked) : base(new List<BaseWizardPage>()
        {
            new WelcomeForm(isDontAskVisible),
            new SettingSelectionForm(),
            new BatchSelectionForm(),
            new DefaultJobPropertiesForm(),
            new ImportForm(engine)
        }, null)
        {
            Text = Strings.CAP_IMPORT_WIZARD;
            AddButtonClose();
            // This is set before SetPageData, so the pages start from the caller's checkbox state.
            importSettingsWizardData.dontAskAgain = isDontAskChecked;

            // set base wizard parameters
            Pages.ForEach(p => p.InitializeControls(this));
            Pages.ForEach(p => p.SetPageData(importSettingsWizardData));
        }

        private void AddButtonClose()
        {
            Button buttonCancel = new Button();
            buttonCancel.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            // With a Cancel dialog result, a click closes the wizard when it is shown as a modal
            // dialog.
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new System.Drawing.Point(604, 13);
            buttonCancel.Name = "buttonClose";
            buttonCancel.Size = new System.Drawing.Size(78, 26);
            buttonCancel.TabIndex = 12;
            buttonCancel.Text = Strings.CAP_BTN_CLOSE;
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
            GetButtonsPanel().Controls.Add(buttonCancel);
        }
    }
}
