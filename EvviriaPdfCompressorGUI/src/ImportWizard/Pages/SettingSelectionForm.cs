/*
 * Lets the user pick which older products' settings to import and turns the checks into file paths
 * in the shared ImportSettingsWizardData when the page is left. Settings files go into
 * settingFilesToImport and watch-folder configuration files go into watchFolderFilesToImport,
 * which the import page later reads and converts.
 */
using Evviria.Compatibility;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Wizards;
using Evviria.PdfCompressor.GUI.Wizards.ImportWizard;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.ImportWizard.Pages
{
    public class SettingSelectionForm : BaseWizardPage
    {
        private ImportSettingsWizardData importSettingsWizardData;

        public SettingSelectionForm()
        {
            InitializeComponent();

            Title = Strings.CAP_IMPORT_WIZARD_SETTINGS;
            // The description comes from an RTF resource and replaces the designer's placeholder
            // text.
            richTextBoxImportSettingsDescription.Rtf = RtfFiles.import_wizard_settings;

            // The Maestro option is offered only when settings for that product exist.
            if (SettingsConverter.IsSolneLinSettingsExisting(SettingsConverter.SolneLinProductID.CVPROD_MAESTRO))
            {
                checkedListBoxSettingsImport.Items.Add(Strings.CAP_CHK_IMPORT_SETTINGS_MAESTRO);
            }
        }

        public override void SetPageData(Object pageData)
        {
            importSettingsWizardData = pageData as ImportSettingsWizardData;
        }

        /// <summary>
        /// Looks the item up by its text. An item that was never added gives -1 and counts as
        /// unchecked, so its branch in LeavePage is skipped.
        /// </summary>
        private bool IsChecked(string itemString)
        {
            int index = checkedListBoxSettingsImport.Items.IndexOf(itemString);
            return index != -1 && checkedListBoxSettingsImport.GetItemChecked(index);
        }

        public override void LeavePage()
        {
            // Both collections are rebuilt each time the page is left, so going back and changing
            // the checks replaces the earlier selection. batchFilesToImport is not touched here.
            importSettingsWizardData.settingFilesToImport.Clear();
            importSettingsWizardData.watchFolderFilesToImport.Clear();

            if (IsChecked(Strings.CAP_CHK_IMPORT_SETTINGS_PDFCOMPRESSOR))
            {
                // collect settings files
                importSettingsWizardData.settingFilesToImport.UnionWith(SettingsConverter.EnumCvSettingsFiles(SettingsConverter.SolneLinProductID.CVPROD_PDFCOMPRESSOR));
                // watch folder
                string watchFolderPath = SettingsConverter.GetWFConfigFilePath(SettingsConverter.SolneLinProductID.CVPROD_PDFCOMPRESSOR);
                // UnionWith merges into a set, so a path found twice is kept once; the
                // watch-folder file is added only when it exists on disk.
                if (File.Exists(watchFolderPath))
                {
                    importSettingsWizardData.watchFolderFilesToImport.Add(watchFolderPath);
                }
            }

            if (IsChecked(Strings.CAP_CHK_IMPORT_SETTINGS_MAESTRO))
            {
                // The old Maestro GUI's files are read with its defaults and settings folders.
                LORROTRO.PdfGUI.ProgramSettings.SetProductLogic("Maestro");
                importSettingsWizardData.settingFilesToImport.UnionWith(SettingsConverter.EnumCvSettingsFiles(SettingsConverter.SolneLinProductID.CVPROD_MAESTRO));
                // Same steps as the branch above, using the Maestro product ID after its product
                // logic has been set.
                string watchFolderPath = SettingsConverter.GetWFConfigFilePath(SettingsConverter.SolneLinProductID.CVPROD_MAESTRO);
                if (File.Exists(watchFolderPath))
                {
                    importSettingsWizardData.watchFolderFilesToImport.Add(watchFolderPath);
                }
            }
        }

        /// <summary>
        /// Frees the designer's component container only on an explicit dispose, then lets the base
        /// page clean up.
        /// </summary>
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
            this.richTextBoxImportSettingsDescription = new System.Windows.Forms.RichTextBox();
            this.checkedListBoxSettingsImport = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(400, 35);
            // 
            // richTextBoxImportSettingsDescription
            // 
            this.richTextBoxImportSettingsDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxImportSettingsDescription.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxImportSettingsDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxImportSettingsDescription.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.richTextBoxImportSettingsDescription.Location = new System.Drawing.Point(12, 38);
            this.richTextBoxImportSettingsDescription.Name = "richTextBoxImportSettingsDescription";
            this.richTextBoxImportSettingsDescription.ReadOnly = true;
            this.richTextBoxImportSettingsDescription.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxImportSettingsDescription.Size = new System.Drawing.Size(376, 172);
            this.richTextBoxImportSettingsDescription.TabIndex = 1;
            this.richTextBoxImportSettingsDescription.Text = "Import settings description";
            // 
            // checkedListBoxSettingsImport
            // 
            this.checkedListBoxSettingsImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.checkedListBoxSettingsImport.BackColor = System.Drawing.SystemColors.Control;
            this.checkedListBoxSettingsImport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBoxSettingsImport.CheckOnClick = true;
            this.checkedListBoxSettingsImport.FormattingEnabled = true;
            this.checkedListBoxSettingsImport.Location = new System.Drawing.Point(12, 243);
            this.checkedListBoxSettingsImport.Name = "checkedListBoxSettingsImport";
            this.checkedListBoxSettingsImport.Size = new System.Drawing.Size(376, 45);
            this.checkedListBoxSettingsImport.TabIndex = 3;
            // 
            // ImportSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.checkedListBoxSettingsImport);
            this.Controls.Add(this.richTextBoxImportSettingsDescription);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "ImportSettingsForm";
            this.Text = "ImportSettingsForm";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.richTextBoxImportSettingsDescription, 0);
            this.Controls.SetChildIndex(this.checkedListBoxSettingsImport, 0);
            this.ResumeLayout(false);

        }

        #region Controls

        private RichTextBox richTextBoxImportSettingsDescription;
        /// <summary>
        /// CheckOnClick is set, so one click toggles an item; items are added only by the
        /// constructor.
        /// </summary>
        private CheckedListBox checkedListBoxSettingsImport;
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
