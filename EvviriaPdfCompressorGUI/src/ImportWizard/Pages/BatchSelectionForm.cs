/*
 * Builds a wizard page that gathers batch script paths (.bat or .cmd) into an
 * ImportSettingsWizardData object supplied by the wizard. The wizard hands that object over
 * through SetPageData. The Add button then merges paths into its batchFilesToImport set, either
 * picked one by one or found in a chosen folder, and the Clear button empties the set. After every
 * change the read-only text box is rebuilt from the whole set, so the set, not the box, holds the
 * page's state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Wizards;
using Evviria.PdfCompressor.GUI.Wizards.ImportWizard;

namespace Evviria.PdfCompressor.GUI.ImportWizard.Pages
{

    /// <summary>
    /// Wizard page that collects .bat and .cmd paths into the shared wizard data; SetPageData must
    /// run before either button is clicked, or the handlers hit a null reference.
    /// </summary>
    public class BatchSelectionForm : Evviria.PdfCompressor.GUI.Wizards.BaseWizardPage
    {
        /// <summary>
        /// Set only by SetPageData; both click handlers and the list refresh read it without a null
        /// check.
        /// </summary>
        private ImportSettingsWizardData importSettingsWizardData;
        
        
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBoxImportFileList;
        private System.Windows.Forms.Button buttonImportBatchAdd;
        private System.Windows.Forms.RichTextBox richTextBoxImportBatchDescription;
        private System.Windows.Forms.RadioButton radioButtonFile;
        private System.Windows.Forms.RadioButton radioButtonFolder;
        private System.Windows.Forms.Button buttonImportBatchClear;

        public BatchSelectionForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because the description box is created there and
            // would still be null before it; the Rtf load then replaces the designer's placeholder
            // text.
            this.Title = Resources.Strings.CAP_IMPORT_WIZARD_BATCH;

            this.richTextBoxImportBatchDescription.Rtf = Resources.RtfFiles.import_wizard_batch;
        }

        public override void SetPageData(Object pageData)
        {
            // A page data object of another type leaves this field null rather than throwing.
            this.importSettingsWizardData = pageData as ImportSettingsWizardData;
        }

        private void buttonImportBatchAdd_Click(object sender, EventArgs e)
        {
            // The designer checks radioButtonFile, so the file picker is the default; with neither
            // button checked, only the list refresh at the end runs.
            if (radioButtonFile.Checked)
            {
                List<string> importBatchFilePaths = MainForm.ShowFileBrowserDialog(
                Resources.Strings.CAP_IMPORT_BATCH_FILE_PATH,
                string.Empty,
                Resources.Strings.FMT_IMPORT_BATCH_FILE_TYPES,
                true);

                // UnionWith keeps the set free of duplicates, so adding the same file twice lists
                // it once. A cancelled dialog returns one empty path, which adds nothing.
                importSettingsWizardData.batchFilesToImport.UnionWith(importBatchFilePaths.Where(path => path.Length > 0));
            }
            else if (radioButtonFolder.Checked)
            {
                string importBatchDirPath = MainForm.ShowFolderBrowserDialog(
                Resources.Strings.CAP_IMPORT_BATCH_FILE_PATH,
                string.Empty);
                // A cancelled dialog returns no folder and adds nothing.
                if (importBatchDirPath.Length == 0) return;

                // Extensions are matched without regard to case, so "RUN.BAT" and "run.Cmd" are
                // both taken.
                List<string> extensions = new List<string> { ".bat",
                                                                ".cmd"};

                // Only the chosen folder itself is searched; scripts in subfolders are not picked
                // up.
                List<string> scriptsList = Directory.GetFiles(importBatchDirPath, "*.*", SearchOption.TopDirectoryOnly).Where(s => extensions.Contains(Path.GetExtension(s), StringComparer.OrdinalIgnoreCase)).ToList();

                // An empty folder adds nothing and shows a notice instead, leaving the list as it
                // was.
                if (scriptsList.Count > 0)
                {
                    importSettingsWizardData.batchFilesToImport.UnionWith(scriptsList);
                }
                else
                {
                    MessageBox.Show(Resources.Strings.CAP_IMPORT_WIZARD_BATCH_NOT_FOUND, Resources.Strings.CAP_IMPORT_WIZARD, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

            // Runs after either branch, so the text box always mirrors the set, even when nothing
            // was added.
            UpdateTextboxImportFileList();
        }

        private void buttonImportBatchClear_Click(object sender, EventArgs e)
        {
            // Empties the shared set itself, so the cleared state carries into the wizard data,
            // not just the display.
            importSettingsWizardData.batchFilesToImport.Clear();
            UpdateTextboxImportFileList();
        }

        private void UpdateTextboxImportFileList()
        {
            // Lists one path per line in the set's enumeration order, not the order of selection.
            textBoxImportFileList.Text = string.Join("\r\n", importSettingsWizardData.batchFilesToImport);
        }

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        
        /// <summary>
        /// Lays out the page: the description is pinned to the top and stretches with the width,
        /// while the radio buttons, the two buttons and the list are anchored to the bottom. Each
        /// SetChildIndex call moves a control to the front, so the last one, the Add button, ends
        /// up topmost in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxImportFileList = new System.Windows.Forms.TextBox();
            this.buttonImportBatchAdd = new System.Windows.Forms.Button();
            this.richTextBoxImportBatchDescription = new System.Windows.Forms.RichTextBox();
            this.radioButtonFile = new System.Windows.Forms.RadioButton();
            this.radioButtonFolder = new System.Windows.Forms.RadioButton();
            this.buttonImportBatchClear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(400, 35);
            // 
            // textBoxImportFileList
            // 
            this.textBoxImportFileList.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.textBoxImportFileList.Location = new System.Drawing.Point(12, 167);
            this.textBoxImportFileList.Multiline = true;
            this.textBoxImportFileList.Name = "textBoxImportBatchPath";
            this.textBoxImportFileList.ReadOnly = true;
            this.textBoxImportFileList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxImportFileList.Size = new System.Drawing.Size(376, 121);
            this.textBoxImportFileList.TabIndex = 2;
            this.textBoxImportFileList.WordWrap = false;
            // 
            // buttonImportBatchAdd
            // 
            this.buttonImportBatchAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonImportBatchAdd.Location = new System.Drawing.Point(202, 138);
            this.buttonImportBatchAdd.Name = "buttonImportBatchAdd";
            this.buttonImportBatchAdd.Size = new System.Drawing.Size(90, 23);
            this.buttonImportBatchAdd.TabIndex = 3;
            this.buttonImportBatchAdd.Text = "CAP_BTN_ADD";
            this.buttonImportBatchAdd.UseVisualStyleBackColor = true;
            this.buttonImportBatchAdd.Click += new System.EventHandler(this.buttonImportBatchAdd_Click);
            // 
            // richTextBoxImportBatchDescription
            // 
            this.richTextBoxImportBatchDescription.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.richTextBoxImportBatchDescription.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxImportBatchDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxImportBatchDescription.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.richTextBoxImportBatchDescription.Location = new System.Drawing.Point(12, 38);
            this.richTextBoxImportBatchDescription.Name = "richTextBoxImportBatchDescription";
            this.richTextBoxImportBatchDescription.ReadOnly = true;
            this.richTextBoxImportBatchDescription.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxImportBatchDescription.Size = new System.Drawing.Size(376, 94);
            this.richTextBoxImportBatchDescription.TabIndex = 6;
            this.richTextBoxImportBatchDescription.Text = "Import batch description";
            // 
            // radioButtonFile
            // 
            this.radioButtonFile.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.radioButtonFile.AutoSize = true;
            this.radioButtonFile.Checked = true;
            this.radioButtonFile.Location = new System.Drawing.Point(12, 141);
            this.radioButtonFile.Name = "radioButtonFile";
            this.radioButtonFile.Size = new System.Drawing.Size(193, 17);
            this.radioButtonFile.TabIndex = 7;
            this.radioButtonFile.TabStop = true;
            this.radioButtonFile.Text = "CAP_RAD_IMPORT_BATCH_FILE";
            this.radioButtonFile.UseVisualStyleBackColor = true;
            // 
            // radioButtonFolder
            // 
            this.radioButtonFolder.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.radioButtonFolder.AutoSize = true;
            this.radioButtonFolder.Location = new System.Drawing.Point(71, 141);
            this.radioButtonFolder.Name = "radioButtonFolder";
            this.radioButtonFolder.Size = new System.Drawing.Size(190, 17);
            this.radioButtonFolder.TabIndex = 8;
            this.radioButtonFolder.Text = "CAP_RAD_IMPORT_BATCH_DIR";
            this.radioButtonFolder.UseVisualStyleBackColor = true;
            // 
            // buttonImportBatchClear
            // 
            this.buttonImportBatchClear.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonImportBatchClear.Location = new System.Drawing.Point(298, 138);
            this.buttonImportBatchClear.Name = "buttonImportBatchClear";
            this.buttonImportBatchClear.Size = new System.Drawing.Size(90, 23);
            this.buttonImportBatchClear.TabIndex = 9;
            this.buttonImportBatchClear.Text = "CAP_BTN_IMPORT_BATCH_CLEAR";
            this.buttonImportBatchClear.UseVisualStyleBackColor = true;
            this.buttonImportBatchClear.Click += new System.EventHandler(this.buttonImportBatchClear_Click);
            // 
            // BatchSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.buttonImportBatchAdd);
            this.Controls.Add(this.buttonImportBatchClear);
            this.Controls.Add(this.radioButtonFolder);
            this.Controls.Add(this.radioButtonFile);
            this.Controls.Add(this.richTextBoxImportBatchDescription);
            this.Controls.Add(this.textBoxImportFileList);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "ImportBatchForm";
            this.Text = "ImportBatchForm";
            this.Controls.SetChildIndex(this.textBoxImportFileList, 0);
            this.Controls.SetChildIndex(this.richTextBoxImportBatchDescription, 0);
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.radioButtonFile, 0);
            this.Controls.SetChildIndex(this.radioButtonFolder, 0);
            this.Controls.SetChildIndex(this.buttonImportBatchClear, 0);
            this.Controls.SetChildIndex(this.buttonImportBatchAdd, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
